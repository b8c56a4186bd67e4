/*
 * Central string constants for user messages, change markers, report error labels and log field
 * captions. Because they are const, assemblies that reference them copy the values in at compile
 * time, so a changed text only shows up in those assemblies after they are recompiled.
 */
namespace calvoLia.EN61000.Globals
{
    /// <summary>
    /// 
    /// Dateiname: Texte.cs
    /// 
    /// </summary>
    public static class Texte
    {
        
        /// <summary>
        /// Text shown for a validity period that has no end.
        /// </summary>
        public const string ValidUntil_Unlimited = "unlimited";


        #region ApplicationText
        /// <summary>
        /// Messages for data, device, connection, config and license failures. Each is a complete
        /// sentence with no format placeholders.
        /// </summary>
        public const string DATA_INCORRECT = "Incorrect data! Measurement will be stopped!";
        public const string CONNECTION_EXISTS = "The connection to the device already exists";
        public const string CONFIG_DONT_EXISTS = "The config file does not exists";
        public const string LICENSEKEY_INVALID = "The licensekey is not valid";
        public const string CHECK_FAILED = "The internal program check failed. Please contact the producer";
        public const string DEVICE_NOT_INITIALIZED = "The connection to the device could not be initialized";
        public const string DEVICE_NOT_CLEARED = "The connection to the device could not be cleared. Please check if device is accessible!";
        public const string DEVICE_NOT_READ = "Could not read from device. Please check the connection to the device!";
        public const string DEVICE_NOT_WRITE = "Could not write to device. Please check the connection to the device!";
        public const string DEVICE_TIMEOUT = "Timeout occurred! Command could not be sent! Please check the connection to the Device";
        public const string BUSTYPE_NOT_IMPLEMENTED = "The bus type is not implemented";
        public const string DEVICE_NOT_IMPLEMENTED = "The device is not implemented";
        public const string WRONG_KEY = "Wrong Licensekey";
        public const string WRONG_DEVICE = "Wrong device selected! Please check Type of Analyser in Settings -> Hardware -> Device";
        public const string KEY_ERROR = "License Key error! No active and fitting License Key found!";
        #endregion ApplicationText

        #region ChangedText
        /// <summary>
        /// Contains &lt;b&gt; markup, so it renders as intended only where that markup is
        /// interpreted; Text_Changed is the plain form of the same asterisk marker.
        /// </summary>
        public const string Text_ManuallyChanged = "<b>*</b> manually changed";

        /// <summary>
        /// Both variants start with a space so they can be appended directly after a value.
        /// </summary>
        public const string Text_Changed_WithHTML = " <b>*</b>";
        public const string Text_Changed = " *";

        /// <summary>
        /// Both end with a space and act as prefixes; for example, Text_FirstOriginal +
        /// FileText_EmployeeName gives exactly FileText_FirstOriginalEmployeeName.
        /// </summary>
        public const string Text_FirstOriginal = "First Original ";
        public const string Text_Original = "Original ";

        #endregion ChangedText

        #region ErrorReport
        /// <summary>
        /// Labels for failed measurement conditions, written into error reports.
        /// </summary>
        public const string ReportErrorText_Volt2 = "Volt +/- 2%";
        public const string ReportErrorText_Frequency05 = "Frequency +/- 0.5%";
        public const string ReportErrorText_Crestfactor = "Crestfactor";
        public const string ReportErrorText_Volt100 = "Volt > 100%";
        public const string ReportErrorText_IHAvarage100 = "IH Avarage > 100%";
        public const string ReportErrorText_IHAvarage150 = "IH Avarage > 150%";
        public const string ReportErrorText_Current150 = "Current > 150%";
        public const string ReportErrorText_Current200 = "Current > 200%";
        public const string ReportErrorText_Between150And200 = "150% < 10%, 10 min IH < 200%";
        /// <summary>
        /// The number in each HENS name is the bit position that Harmonicdaten.CheckHENS tests, so
        /// Bit5 pairs with mask 0x0020 and Bit12 with mask 0x1000.
        /// </summary>
        public const string ReportErrorText_HENS_Bit5 = "60° condition failed in first halfwave";
        public const string ReportErrorText_HENS_Bit6 = "65° condition failed in first halfwave";
        public const string ReportErrorText_HENS_Bit7 = "90° condition failed in first halfwave";
        public const string ReportErrorText_HENS_Bit8 = "Peak value in first halfwave is negative";
        public const string ReportErrorText_HENS_Bit9 = "60° condition failed in second halfwave";
        public const string ReportErrorText_HENS_Bit10 = "65° condition failed in second halfwave";
        public const string ReportErrorText_HENS_Bit11 = "90° condition failed in second halfwave";
        public const string ReportErrorText_HENS_Bit12 = "Peak value in second halfwave is negative";
        /// <summary>
        /// Its name matches the Failed_PHI flag that CheckHUGF reads from bit 5 of HUGF.
        /// </summary>
        public const string ReportErrorText_Phi = "Phi 87° - 93°";
        public const string ReportErrorText_HPOC = "HPOC > Limit";
        public const string ReportErrorText_THD = "THD";
        public const string ReportErrorText_PWHD = "PWHD";
        public const string ReportErrorText_Table3 = "Table 3 > 5%";
        public const string ReportErrorText_Table4 = "Table 4 > 5%";
        public const string ReportErrorText_Table4Between = "90° < Table 4 < 150°";
        #endregion ErrorReport

        #region LogFileds
        /// <summary>
        /// Captions for the log fields, without a trailing colon.
        /// </summary>
        public const string LogFieldsText_EmployeeName = "Employee Name";
        public const string LogFieldsText_EmployeeDepartment = "Employee Department";
        public const string LogFieldsText_Date = "Date";
        public const string LogFieldsText_EUT = "EUT";
        public const string LogFieldsText_TechSpecification = "Tech. Specification";
        public const string LogFieldsText_EnvConditions = "Env. Conditions";
        public const string LogFieldsText_Company = "Company";
        public const string LogFieldsText_Manufacturer = "Manufacturer";
        public const string LogFieldsText_Serial = "Serial";
        public const string LogFieldsText_EUTComment = "EUT Comment";
        public const string LogFieldsText_ResultComment = "Result Comment";
        public const string LogFieldsText_OtherComment = "Other Comment";

        /// <summary>
        /// Colon-terminated labels for the same set of log fields.
        /// </summary>
        public const string FileText_EmployeeName = "Employee Name:";
        public const string FileText_EmployeeDepartment = "Employee Departure:";
        public const string FileText_Date = "Date:";
        public const string FileText_EUT = "EUT:";
        public const string FileText_TechSpecification = "Tech Specification:";
        public const string FileText_EnvConditions = "Env Conditions:";
        public const string FileText_Company = "Company:";
        public const string FileText_Manufacturer = "Manufacturer:";
        public const string FileText_Serial = "Serial:";
        public const string FileText_EUTComment = "EUT Comment:";
        public const string FileText_ResultComment = "Result Comment:";
        public const string FileText_OtherComment = "Other Comment:";

        /// <summary>
        /// Each one equals Text_FirstOriginal followed by the matching FileText label, so changing
        /// either side breaks that match unless both are updated together.
        /// </summary>
        public const string FileText_FirstOriginalEmployeeName = "First Original Employee Name:";
        public const string FileText_FirstOriginalEmployeeDepartment = "First Original Employee Departure:";
        public const string FileText_FirstOriginalDate = "First Original Date:";
        public const string FileText_FirstOriginalEUT = "First Original EUT:";
        public const string FileText_FirstOriginalTechSpecification = "First Original Tech Specification:";
        public const string FileText_FirstOriginalEnvConditions = "First Original Env Conditions:";
        public const string FileText_FirstOriginalCompany = "First Original Company:";
        public const string FileText_FirstOriginalManufacturer = "First Original Manufacturer:";
        public const string FileText_FirstOriginalSerial = "First Original Serial:";
        public const string FileText_FirstOriginalEUTComment = "First Original EUT Comment:";
        public const string FileText_FirstOriginalResultComment = "First Original Result Comment:";
        public const string FileText_FirstOriginalOtherComment = "First Original Other Comment:";
        #endregion LogFileds

        /// <summary>
        /// Caption for the tab that groups the log fields.
        /// </summary>
        public const string ResultsTabTexte_LogFields = "Log Fields";

    }
}
