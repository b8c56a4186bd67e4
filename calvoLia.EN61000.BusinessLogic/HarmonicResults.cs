/*
 * Holds the pass/fail flags, the per-window failure records and the harmonic tables of one
 * harmonic measurement, and evaluates them. GenerateHarmonicData walks the list of measurement
 * windows and skips the ones not selected. From the rest it fills Werte, the maximum of each row
 * with the window it came from, the average of each row, and the window with the highest ITRMS.
 * AnalyseHarmonicData reads the dictionaries keyed by window index, together with Failed_Phi, for
 * one window. From them it builds a per-harmonic pass list, a result code and a list of reasons.
 * Collection properties create an empty instance on first read, so a read never returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Attribute;
using calvoLia.EN61000.Globals.Data;
namespace calvoLia.EN61000.BusinessLogic
{
    public class HarmonicResults : MeasurementResults
    {
        #region const xmls property names
        /// <summary>
        /// Each value here equals the PropertyName attribute string on the Failed_* property of the
        /// matching name below.
        /// </summary>
        public const string Failed_CurrentAll_Name = "Failed_CurrentAll";
        public const string Failed_CurrentLess150_Name = "Failed_CurrentLess150";
        public const string Failed_CurrentLess200_Name = "Failed_CurrentLess200";
        public const string Failed_VoltageAll_Name = "Failed_VoltageAll";
        public const string Failed_VoltateLess100_Name = "Failed_VoltateLess100";
        public const string Failed_Voltage2_Name = "Failed_Voltage2";
        public const string Failed_HPOCLessHPOCLimit_Name = "Failed_HPOCLessHPOCLimit";
        public const string Failed_Crestfactor_Name = "Failed_Crestfactor";
        public const string Failed_Frequency_Name = "Failed_Frequency";
        public const string Failed_Phi_Name = "Failed_Phi";
        public const string Failed_PWHD_Name = "Failed_PWHD";
        public const string Failed_THD_Name = "Failed_THD";
        /// <summary>
        /// This value, with its doubled prefix, equals the PropertyName attribute on
        /// Failed_Table3Less5, not that property's C# name.
        /// </summary>
        public const string Failed_Table3Less5_Name = "Failed_Failed_Table3Less5";
        public const string Failed_Table4Less5_Name = "Failed_Table4Less5";
        public const string Failed_Table4Between90And150_Name = "Failed_Table4Between90And150";
        #endregion
        #region Fields
        /// <summary>
        /// Each Visible_* field backs the public property of the same name below, which is a plain
        /// get/set with no checks or side effects.
        /// </summary>
        private bool _Visible_CurrentAll;
        private bool _Visible_CurrentLess150;
        private bool _Visible_CurrentLess200;
        private bool _Visible_CurrentAvarageLess100;
        private bool _Visible_CurrentAvarageLess150;
        private bool _Visible_CurrentBetween150And200;
        private bool _Visible_VoltageAll;
        private bool _Visible_VoltateLess100;
        private bool _Visible_Voltage2;
        private bool _Visible_HPOCLessHPOCLimit;
        private bool _Visible_Crestfactor;
        private bool _Visible_Frequency;
        private bool _Visible_Phi;
        private bool _Visible_PWHD;
        private bool _Visible_THD;
        private bool _Visible_Table3Less5;
        private bool _Visible_Table4Less5;
        private bool _Visible_Table4Between90And150;
        #endregion
        #region Properties
        public bool Visible_CurrentAll
        {
            get { return _Visible_CurrentAll; }
            set { _Visible_CurrentAll = value; }
        }
        public bool Visible_CurrentLess150
        {
            get { return _Visible_CurrentLess150; }
            set { _Visible_CurrentLess150 = value; }
        }
        public bool Visible_CurrentLess200
        {
            get { return _Visible_CurrentLess200; }
            set { _Visible_CurrentLess200 = value; }
        }
        public bool Visible_CurrentAvarageLess100
        {
            get { return _Visible_CurrentAvarageLess100; }
            set { _Visible_CurrentAvarageLess100 = value; }
        }
        public bool Visible_CurrentAvarageLess150
        {
            get { return _Visible_CurrentAvarageLess150; }
            set { _Visible_CurrentAvarageLess150 = value; }
        }
        public bool Visible_CurrentBetween150And200
        {
            get { return _Visible_CurrentBetween150And200; }
            set { _Visible_CurrentBetween150And200 = value; }
        }
        public bool Visible_VoltageAll
        {
            get { return _Visible_VoltageAll; }
            set { _Visible_VoltageAll = value; }
        }
        public bool Visible_VoltateLess100
        {
            get { return _Visible_VoltateLess100; }
            set { _Visible_VoltateLess100 = value; }
        }
        public bool Visible_Voltage2
        {
            get { return _Visible_Voltage2; }
            set { _Visible_Voltage2 = value; }
        }
        public bool Visible_HPOCLessHPOCLimit
        {
            get { return _Visible_HPOCLessHPOCLimit; }
            set { _Visible_HPOCLessHPOCLimit = value; }
        }
        public bool Visible_Crestfactor
        {
            get { return _Visible_Crestfactor; }
            set { _Visible_Crestfactor = value; }
        }
        public bool Visible_Frequency
        {
            get { return _Visible_Frequency; }
            set { _Visible_Frequency = value; }
        }
        public bool Visible_Phi
        {
            get { return _Visible_Phi; }
            set { _Visible_Phi = value; }
        }
        public bool Visible_PWHD
        {
            get { return _Visible_PWHD; }
            set { _Visible_PWHD = value; }
        }
        public bool Visible_THD
        {
            get { return _Visible_THD; }
            set { _Visible_THD = value; }
        }
        public bool Visible_Table3Less5
        {
            get { return _Visible_Table3Less5; }
            set { _Visible_Table3Less5 = value; }
        }
        public bool Visible_Table4Less5
        {
            get { return _Visible_Table4Less5; }
            set { _Visible_Table4Less5 = value; }
        }
        public bool Visible_Table4Between90And150
        {
            get { return _Visible_Table4Between90And150; }
            set { _Visible_Table4Between90And150 = value; }
        }
        #endregion
        #region Fields
        /// <summary>
        /// Each Failed_* field backs the property of the same name. The value true means the check
        /// failed, which the Description attributes show as a red LED.
        /// </summary>
        private bool _Failed_CurrentAll;
        private bool _Failed_CurrentLess150;
        private bool _Failed_CurrentLess200;
        private bool _Failed_CurrentAvarageLess100;
        private bool _Failed_CurrentAvarageLess150;
        private bool _Failed_CurrentBetween150And200;
        private bool _Failed_VoltageAll;
        private bool _Failed_VoltateLess100;
        private bool _Failed_Voltage2;
        private bool _Failed_HPOCLessHPOCLimit;
        private bool _Failed_Crestfactor;
        private bool _Failed_Frequency;
        private bool _Failed_Phi;
        private bool _Failed_PWHD;
        private bool _Failed_THD;
        private bool _Failed_Table3Less5;
        private bool _Failed_Table4Less5;
        private bool _Failed_Table4Between90And150;
        #endregion
        #region Properties
        #region Current
        [Description("Red LED if the total current evaluation failed. Green LED otherwise"),
        PropertyName("Failed_CurrentAll")]
        public bool Failed_CurrentAll
        {
            get { return _Failed_CurrentAll; }
            set { _Failed_CurrentAll = value; }
        }
        [Description("Red LED if any harmonic is > 150% of limits. Green LED otherwise"),
        PropertyName("Failed_CurrentLess150")]
        public bool Failed_CurrentLess150
        {
            get { return _Failed_CurrentLess150; }
            set { _Failed_CurrentLess150 = value; }
        }
        [Description("Red LED if any of the harmonics was > 200% of the allowed limit. Green LED otherwise"),
        PropertyName("Failed_CurrentLess200")]
        public bool Failed_CurrentLess200
        {
            get { return _Failed_CurrentLess200; }
            set { _Failed_CurrentLess200 = value; }
        }
        /// <summary>
        /// This property and the next two carry no PropertyName or Description attribute and have
        /// no matching name constant above.
        /// </summary>
        public bool Failed_CurrentAvarageLess100
        {
            get { return _Failed_CurrentAvarageLess100; }
            set { _Failed_CurrentAvarageLess100 = value; }
        }
        public bool Failed_CurrentAvarageLess150
        {
            get { return _Failed_CurrentAvarageLess150; }
            set { _Failed_CurrentAvarageLess150 = value; }
        }
        public bool Failed_CurrentBetween150And200
        {
            get { return _Failed_CurrentBetween150And200; }
            set { _Failed_CurrentBetween150And200 = value; }
        }
        #endregion
        #region Voltage
        [PropertyName("Failed_VoltageAll"),
        Description("Red LED if the total voltage evaluation failed. Green LED otherwise")]
        public bool Failed_VoltageAll
        {
            get { return _Failed_VoltageAll; }
            set { _Failed_VoltageAll = value; }
        }
        [Description("Red LED if any of the harmonics was > 100% of the allowed limit. Green LED otherwise"),
        PropertyName("Failed_VoltateLess100")]
        public bool Failed_VoltateLess100
        {
            get { return _Failed_VoltateLess100; }
            set { _Failed_VoltateLess100 = value; }
        }
        [Description("Red LED if the voltage amplitude was not within the limit. Green LED otherwise"),
        PropertyName("Failed_Voltage2")]
        public bool Failed_Voltage2
        {
            get { return _Failed_Voltage2; }
            set { _Failed_Voltage2 = value; }
        }
        [PropertyName("Failed_HPOCLessHPOCLimit"),
        Description("Red LED if the Partial Odd Harmonic Current was not within the limit. Green LED otherwise")]
        public bool Failed_HPOCLessHPOCLimit
        {
            get { return _Failed_HPOCLessHPOCLimit; }
            set { _Failed_HPOCLessHPOCLimit = value; }
        }
        [Description("Red LED if the crest factor was not within the limit. Green LED otherwise"),
        PropertyName("Failed_Crestfactor")]
        public bool Failed_Crestfactor
        {
            get { return _Failed_Crestfactor; }
            set { _Failed_Crestfactor = value; }
        }
        [Description("Red LED if the frequency was not within the limit. Green LED otherwise"),
        PropertyName("Failed_Frequency")]
        public bool Failed_Frequency
        {
            get { return _Failed_Frequency; }
            set { _Failed_Frequency = value; }
        }
        /// <summary>
        /// AnalyseHarmonicData reads this one flag for every window index it is given. It is not a
        /// per-window value like the index-keyed dictionaries.
        /// </summary>
        [PropertyName("Failed_Phi"),
        Description("Red LED if the phase angle in degree between current and voltage was not within the limit. Green LED otherwise")]
        public bool Failed_Phi
        {
            get { return _Failed_Phi; }
            set { _Failed_Phi = value; }
        }
        #endregion
        #region Flicker

        #endregion
        #region Troughput METC
        [PropertyName("Failed_PWHD"),
        Description("Red LED if the PWHD was not within the limit. Green LED otherwise")]
        public bool Failed_PWHD
        {
            get { return _Failed_PWHD; }
            set { _Failed_PWHD = value; }
        }
        #endregion
        #region THD Compliance
        [PropertyName("Failed_THD"),
        Description("Red LED if the THD was not within the limit. Green LED otherwise")]
        public bool Failed_THD
        {
            get { return _Failed_THD; }
            set { _Failed_THD = value; }
        }
        #region A3
        [PropertyName("Failed_Failed_Table3Less5"),
        Description("Red LED if the 3rd harmonic current was 5% above of the reference fundamental current. Green LED otherwise")]
        public bool Failed_Table3Less5
        {
            get { return _Failed_Table3Less5; }
            set { _Failed_Table3Less5 = value; }
        }
        #endregion
        #region A4
        [Description("Red LED if the 5th and 7th harmonic currents are 5% above of the reference fundamental current. Green LED otherwise"),
        PropertyName("Failed_Table4Less5")]
        public bool Failed_Table4Less5
        {
            get { return _Failed_Table4Less5; }
            set { _Failed_Table4Less5 = value; }
        }
        #endregion
        #region A5
        [PropertyName("Failed_Table4Between90And150"),
        Description("Red LED if the phase angle of the 5th harmonic current was not within the limit. Green LED otherwise")]
        public bool Failed_Table4Between90And150
        {
            get { return _Failed_Table4Between90And150; }
            set { _Failed_Table4Between90And150 = value; }
        }
        #endregion
        #endregion
        #endregion
        #region Messdatenauswertung 

        #region Ab_Hier

        #region ZwischenErgebnisse

        #region Ausfallbegruendung 

        #region 8_3_3
        /// <summary>
        /// AnalyseHarmonicData takes the source-voltage reason from Incorrect_SourceVoltage, not
        /// from this flag.
        /// </summary>
        public bool Failed_SourceVoltage
        {
            get { return _Failed_SourceVoltage; }
            set { _Failed_SourceVoltage = value; }
        }
        /// <summary>
        /// The dictionary is created empty on first read, so ContainsKey and Add work without a
        /// null check. Because the setter is private, outside code can only fill the instance
        /// returned here. AnalyseHarmonicData only tests whether a window's list is non-empty.
        /// </summary>
        public Dictionary<int, List<int>> Incorrect_SourceVoltage
        {
            get
            {
                if (_Incorrect_SourceVoltage == null)
                {
                    _Incorrect_SourceVoltage = new Dictionary<int, List<int>>();
                }
                return _Incorrect_SourceVoltage;
            }
            private set { _Incorrect_SourceVoltage = value; }
        }

        #endregion

        #region 8_4_4
        #region  8_4_4_a_1
        /// <summary>
        /// Uses the same lazy creation and private setter as Incorrect_SourceVoltage. The meaning
        /// of key and list is given on the backing field.
        /// </summary>
        public Dictionary<int, List<int>> Incorrect_IH_gt_100
        {
            get
            {
                if (_Incorrect_IH_gt_100 == null)
                {
                    _Incorrect_IH_gt_100 = new Dictionary<int, List<int>>();
                }
                return _Incorrect_IH_gt_100;
            }
            private set { _Incorrect_IH_gt_100 = value; }
        }
        #endregion
        #region  8_4_4_a_2
        /// <summary>
        /// AnalyseHarmonicData uses each listed number as an index into its 41-entry pass list, so
        /// the entries must lie in the range 0 to 40.
        /// </summary>
        public Dictionary<int, List<int>> Incorrect_IH_gt_150
        {
            get
            {
                if (_Incorrect_IH_gt_150 == null)
                {
                    _Incorrect_IH_gt_150 = new Dictionary<int, List<int>>();
                }
                return _Incorrect_IH_gt_150;
            }
            private set { _Incorrect_IH_gt_150 = value; }
        }
        #endregion
        #region  8_4_4_a_3
        /// <summary>
        /// The same 0 to 40 range applies to the listed numbers, because AnalyseHarmonicData marks
        /// them in the pass list in the same way.
        /// </summary>
        public Dictionary<int, List<int>> Incorrect_IHmittel_gt_100
        {
            get
            {
                if (_Incorrect_IHmittel_gt_100 == null)
                {
                    _Incorrect_IHmittel_gt_100 = new Dictionary<int, List<int>>();
                }
                return _Incorrect_IHmittel_gt_100;
            }
            private set { _Incorrect_IHmittel_gt_100 = value; }
        }
        #endregion
        #region 8_4_4_b
        /// <summary>
        /// A window counts as failed only if its key is present and maps to true. A missing key and
        /// a false value both pass in AnalyseHarmonicData.
        /// </summary>
        public Dictionary<int, bool> List_Amplitude
        {
            get
            {
                if (_List_Amplitude == null)
                {
                    _List_Amplitude = new Dictionary<int, bool>();
                }
                return _List_Amplitude;
            }
            private set { _List_Amplitude = value; }
        }
        #endregion
        #region 8_4_4_c
        public Dictionary<int, bool> List_Frequency
        {
            get
            {
                if (_List_Frequency == null)
                {
                    _List_Frequency = new Dictionary<int, bool>();
                }
                return _List_Frequency;
            }
            private set { _List_Frequency = value; }
        }
        #endregion
        #region 8_4_4_d
        public Dictionary<int, bool> List_Crestfactor
        {
            get
            {
                if (_List_Crestfactor == null)
                {
                    _List_Crestfactor = new Dictionary<int, bool>();
                }
                return _List_Crestfactor;
            }
            private set { _List_Crestfactor = value; }
        }
        #endregion
        #region 8_4_4_e
        public Dictionary<int, bool> List_Phi
        {
            get
            {
                if (_List_Phi == null)
                {
                    _List_Phi = new Dictionary<int, bool>();
                }
                return _List_Phi;
            }
            private set { _List_Phi = value; }
        }
        #endregion
        #endregion

        #region 8_8        
        /// <summary>
        /// Unlike the dictionaries above, these have public setters. Assigning null is harmless,
        /// because the next read creates a fresh empty dictionary.
        /// </summary>
        public Dictionary<int, double> THDV
        {
            get
            {
                if (_THDV == null)
                {
                    _THDV = new Dictionary<int, double>();
                }
                return _THDV;
            }
            set { _THDV = value; }
        }

        public Dictionary<int, double> THDI
        {
            get
            {
                if (_THDI == null)
                {
                    _THDI = new Dictionary<int, double>();
                }
                return _THDI;
            }
            set { _THDI = value; }
        }

        public Dictionary<int, double> THV
        {
            get
            {
                if (_THV == null)
                {
                    _THV = new Dictionary<int, double>();
                }
                return _THV;
            }
            set { _THV = value; }
        }
        public Dictionary<int, double> POHV
        {
            get
            {
                if (_POHV == null)
                {
                    _POHV = new Dictionary<int, double>();
                }
                return _POHV;
            }
            set { _POHV = value; }
        }
        public Dictionary<int, double> POHC
        {
            get
            {
                if (_POHC == null)
                {
                    _POHC = new Dictionary<int, double>();
                }
                return _POHC;
            }
            set { _POHC = value; }
        }
        #endregion
        #endregion

        #endregion
        #region Fields

        #region Ausfallbegruendung
        #region 8_3_3
        private bool _Failed_SourceVoltage;
        private Dictionary<int, List<int>> _Incorrect_SourceVoltage;
        #endregion

        #region 8_4_4
        #region 8_4_4_a_1
        /// <summary>
        /// int = Window index. List_Int = List of FHi wich are greater than 1
        /// </summary>
        private Dictionary<int, List<int>> _Incorrect_IH_gt_100;
        #endregion
        #region 8_4_4_a_2
        /// <summary>
        /// int = Window index. List_Int = List of FHi wich are greater than 1.5
        /// </summary>
        private Dictionary<int, List<int>> _Incorrect_IH_gt_150;
        #endregion
        #region 8_4_4_a_3
        /// <summary>
        /// int = Window index. List_Int = List of FHi avarage wich are greater than 1
        /// </summary>
        private Dictionary<int, List<int>> _Incorrect_IHmittel_gt_100;
        #endregion
        #region 8_4_4_b
        /// <summary>
        /// int = Index, bool = fehlgeschlagen?
        /// </summary>
        private Dictionary<int, bool> _List_Amplitude;
        #endregion
        #region 8_4_4_c
        /// <summary>
        /// int = Index, bool = fehlgeschlagen?
        /// </summary>
        private Dictionary<int, bool> _List_Frequency;
        #endregion
        #region 8_4_4_d
        /// <summary>
        /// int = Index, bool = fehlgeschlagen?
        /// </summary>
        private Dictionary<int, bool> _List_Crestfactor;
        #endregion
        #region 8_4_4_e
        /// <summary>
        /// int = Index, bool = fehlgeschlagen?
        /// </summary>
        private Dictionary<int, bool> _List_Phi;
        #endregion
        #endregion

        #region 8_8          
        /// <summary>
        /// Total harmonic distortion factor of the voltage in % (usually k=40)
        /// </summary>
        private Dictionary<int, double> _THDV;
        /// <summary>
        /// Total harmonic distortion factor of the current in % (usually k=40)
        /// </summary>
        private Dictionary<int, double> _THDI;
        /// <summary>
        /// Total harmonic voltage in % (usually k=40)
        /// </summary>
        private Dictionary<int, double> _THV;
        /// <summary>
        /// Partial Odd harmonic voltage in % (usually h=21 to k=40)
        /// </summary>
        private Dictionary<int, double> _POHV;
        /// <summary>
        /// Partial Odd harmonic current in % (usually h=21 to k=40)
        /// </summary>
        private Dictionary<int, double> _POHC;
        #endregion
        #endregion

        #endregion

        /// <summary>
        /// All measurement data. Contains the harmonics of all used harmonic windows one after another.
        /// </summary>
        private List<object> _Werte;
        #endregion
        #region Properties

        /// <summary>
        /// After GenerateHarmonicData, the entries are boxed floats laid out window by window. Each
        /// window contributes its HIAM values in row order, with NaN replaced by 0, and skipped
        /// windows contribute nothing.
        /// </summary>
        public List<object> Werte
        {
            get
            {
                if (_Werte == null)
                {
                    _Werte = new List<object>();
                }
                return _Werte;
            }
            set { _Werte = value; }
        }
        /// <summary>
        /// Maximum value of each harmonic over all used harmonic windows.
        /// </summary>
        private List<object> _MaximumWerte;

        /// <summary>
        /// GenerateHarmonicData replaces this list and fills it with boxed floats, one per harmonic
        /// row.
        /// </summary>
        public List<object> MaximumWerte
        {
            get
            {
                if (_MaximumWerte == null)
                {
                    _MaximumWerte = new List<object>();
                }
                return _MaximumWerte;
            }
            set { _MaximumWerte = value; }
        }

        /// <summary>
        /// Avarage current of all chosen harmonic windows
        /// </summary>
        private List<object> _AvarageWerte;

        public List<object> AvarageWerte
        {
            get
            {
                if (_AvarageWerte == null)
                {
                    _AvarageWerte = new List<object>();
                }
                return _AvarageWerte;
            }
            set { _AvarageWerte = value; }
        }

        /// <summary>
        /// List with the window of each maximum measured harmonic. Index = harmonic row.
        /// </summary>
        private List<int> _MaximumWindow;

        /// <summary>
        /// Each value is the window's index in the full input list, skipped windows included, so it
        /// points back into that list.
        /// </summary>
        public List<int> MaximumWindow
        {
            get
            {
                if (_MaximumWindow == null)
                {
                    _MaximumWindow = new List<int>();
                }
                return _MaximumWindow;
            }
            set { _MaximumWindow = value; }
        }

        /// <summary>
        /// Window with highest current.
        /// </summary>
        private Harmonicdaten _MaxItrms;

        /// <summary>
        /// Holds the Harmonicdaten element from the input list itself, with no copy made.
        /// </summary>
        public Harmonicdaten MaxItrms
        {
            get { return _MaxItrms; }
            set { _MaxItrms = value; }
        }

        private int _MaxItrmsWindow;

        /// <summary>
        /// This is the index of MaxItrms in the full input list, counting skipped windows.
        /// </summary>
        public int MaxItrmsWindow
        {
            get { return _MaxItrmsWindow; }
            set { _MaxItrmsWindow = value; }
        }

        /// <summary>
        /// GenerateHarmonicData sets this to the number of windows visited, skipped ones included,
        /// so it counts windows and not harmonic rows.
        /// </summary>
        private int RowsCount;
        #endregion

        #region Methodes

        /// <summary>
        /// Generates the Data of the chosen measure windows
        /// </summary>      
        public void GenerateHarmonicData(List<Harmonicdaten> HarmonicDaten, List<int> SelectedHarmonicData, bool UseSelectedHarmonicData)
        {
            /// <summary>
            /// Index of the selected harmonic window.
            /// </summary>
            int lTemp = 0;
            /// <summary>
            /// True if it is the first changeable harmonic window.
            /// </summary>
            bool lFirst = true;
            // Counts only the windows that pass the selection filter and serves as the divisor for
            // the averages, while lTemp counts skipped windows as well.
            int lUsedWindows = 0;
            // The maxima, their windows and the averages are rebuilt on every call, while Werte is
            // never cleared here and is only appended to.
            MaximumWerte = new List<object>();
            MaximumWindow = new List<int>();
            AvarageWerte = new List<object>();

            // Starts at 0, so a window becomes MaxItrms only if its ITRMS is above 0 and above
            // that of every earlier window; on a tie the earlier window stays. If no window
            // exceeds 0, MaxItrms and MaxItrmsWindow keep the values they had before the call.
            double lMaxItrms = 0;

            foreach (Harmonicdaten lHD in HarmonicDaten)
            {
                // A window is skipped only when UseSelectedHarmonicData is true and its index is
                // missing from SelectedHarmonicData. Contains runs first, so SelectedHarmonicData
                // must be non-null even when selection is off. lTemp still advances, so stored
                // indices are those of the full list. Example: with four windows and selection {1,
                // 3}, windows 1 and 3 are used, lUsedWindows ends at 2 and RowsCount at 4.
                if (!(SelectedHarmonicData.Contains(lTemp)) && UseSelectedHarmonicData != false) // Einträge, welche von den Berechnungen ausgenommen werden sollen
                {
                    lTemp++;
                    continue;
                }

                if (lHD.ITRMS > lMaxItrms)
                {
                    lMaxItrms = lHD.ITRMS;
                    MaxItrms = lHD;
                    MaxItrmsWindow = lTemp;
                }

                // The first used window sets the number of rows. Each later used window must have
                // no more HIAM entries than that window, or MaximumWerte[lRow] goes out of range.
                List<float> lList = lHD.HIAM;
                /// <summary>
                /// Row of a single harmonic.
                /// </summary>
                int lRow = 0;
                foreach (float lValue in lList) //Eiltente Werte
                {

                    //Convert nan to 0
                    float internvalue = lValue;
                    // float.Equals treats NaN as equal to NaN, whereas == is always false for NaN.
                    // NaN values therefore count as 0 in Werte, in the maxima and in the sums.
                    if (internvalue.Equals(float.NaN))
                    {
                        internvalue = 0;
                    }

                    // The first used window seeds each row. The maximum starts at float.MinValue
                    // so the comparison below takes this window's value, and the average starts
                    // with the value itself so the later branch does not add it twice.
                    if (lFirst)
                    {
                        MaximumWerte.Add(float.MinValue);
                        MaximumWindow.Add(0);
                        AvarageWerte.Add(internvalue);
                    }
                    // This unboxing cast works because MaximumWerte only ever holds boxed floats.
                    float maxrow = (float)MaximumWerte[lRow];
                    Werte.Add(internvalue);
                    // The strict > keeps the earlier window when two windows share the same row
                    // maximum.
                    if (internvalue > maxrow)
                    {
                        MaximumWerte[lRow] = internvalue;
                        MaximumWindow[lRow] = lTemp;
                    }
                    if (!lFirst)
                    {
                        AvarageWerte[lRow] = internvalue + Convert.ToDouble(AvarageWerte[lRow]);
                    }

                    lRow++;
                }
                lFirst = false;
                lUsedWindows++;
                lTemp++;
            }
            RowsCount = lTemp;
            // Avaragewert berechnen
            for (int i = 0; i < AvarageWerte.Count; i++)
            {
                // Each row sum is divided by the number of used windows. Example: a row with
                // values 2, 4 and 6 in three used windows sums to 12 and averages to 4. With no
                // used window AvarageWerte is empty, so the loop never divides by zero.
                AvarageWerte[i] = Convert.ToDouble(AvarageWerte[i]) / lUsedWindows;
            }
        }


        /// <summary>
        /// Analyse the data of a harmonic window. Recomendation: DIN IEC/TR 61000-3-4 (VDE V 0838-3-4):2012-03
        /// </summary>
        /// <param name="index">Index of the harmonic window.</param>
        /// <returns>Return a True flag of each harmonic if it passed the test, else a False flag.</returns>
        public virtual List<bool> AnalyseHarmonicData(int index, ref int Result, ref List<string> ReasonForFailing)
        {
            // Result starts at 1, and every failing check below sets it to 0. Nothing sets it
            // back, so 0 means at least one check failed for this window.
            Result = 1;
            List<bool> lErgebniss = new List<bool>();
            // The pass list has 41 entries, for indices 0 to 40, and harmonic numbers from the
            // dictionaries index it directly.
            for (int i = 0; i <= 40; i++)
            {
                lErgebniss.Add(true);
            }

            String _8_3_3;
            // Only a list that is present, non-null and non-empty counts as a failure. The numbers
            // in it are not marked in the pass list, and the loop adds the reason text at most
            // once.
            if (Incorrect_SourceVoltage.ContainsKey(index) && Incorrect_SourceVoltage[index] != null && Incorrect_SourceVoltage[index].Count != 0)
            {
                Result = 0;
                foreach (int test in Incorrect_SourceVoltage[index])
                {
                    _8_3_3 = "Volt > 100%";
                    // ReasonForFailing is passed by ref and must be non-null. Across calls for
                    // several windows it collects each reason text once, in the order the checks
                    // run here.
                    if (!ReasonForFailing.Contains(_8_3_3))
                    {
                        ReasonForFailing.Add(_8_3_3);
                    }
                }
            }

            String _8_4_4_a_3;
            // Each harmonic number listed for this window is set to false in the pass list, in
            // addition to setting Result to 0.
            if (Incorrect_IHmittel_gt_100.ContainsKey(index) && Incorrect_IHmittel_gt_100[index] != null && Incorrect_IHmittel_gt_100[index].Count != 0)
            {
                Result = 0;
                foreach (int test in Incorrect_IHmittel_gt_100[index])
                {
                    lErgebniss[test] = false;
                    _8_4_4_a_3 = "IH Avarage > 100%";
                    if (!ReasonForFailing.Contains(_8_4_4_a_3))
                    {
                        ReasonForFailing.Add(_8_4_4_a_3);
                    }
                }
            }


            String _8_4_4_a_2;
            // Example: if Incorrect_IH_gt_150[2] is {5, 7}, entries 5 and 7 become false, Result
            // becomes 0 and "Current > 150%" is added once.
            if (Incorrect_IH_gt_150.ContainsKey(index) && Incorrect_IH_gt_150[index] != null && Incorrect_IH_gt_150[index].Count != 0)
            {
                Result = 0;
                foreach (int test in Incorrect_IH_gt_150[index])
                {
                    lErgebniss[test] = false;
                    _8_4_4_a_2 = "Current > 150%";
                    if (!ReasonForFailing.Contains(_8_4_4_a_2))
                    {
                        ReasonForFailing.Add(_8_4_4_a_2);
                    }
                }
            }

            String _8_4_4_b;
            // A true value marks the window as failed, while a missing key or false leaves Result
            // unchanged. This check, like the frequency and crest factor checks, changes only
            // Result and the reasons, not the pass list.
            if (List_Amplitude.ContainsKey(index) && List_Amplitude[index])
            {
                Result = 0;
                _8_4_4_b = "Volt +/- 2%";
                if (!ReasonForFailing.Contains(_8_4_4_b))
                {
                    ReasonForFailing.Add(_8_4_4_b);
                }
            }

            String _8_4_4_c;
            // This check follows the same rule as the amplitude check and is keyed by window
            // index.
            if (List_Frequency.ContainsKey(index) && List_Frequency[index])
            {
                Result = 0;
                _8_4_4_c = "Frequency +/- 0.5%";
                if (!ReasonForFailing.Contains(_8_4_4_c))
                {
                    ReasonForFailing.Add(_8_4_4_c);
                }
            }

            String _8_4_4_d;
            // This check follows the same rule as the amplitude check and is keyed by window
            // index.
            if (List_Crestfactor.ContainsKey(index) && List_Crestfactor[index])
            {
                Result = 0;
                _8_4_4_d = "Crestfactor";
                if (!ReasonForFailing.Contains(_8_4_4_d))
                {
                    ReasonForFailing.Add(_8_4_4_d);
                }
            }

            String _8_4_4_e;
            // Failed_Phi is one flag for the whole result and is not keyed by index. When it is
            // set, every window analysed gets this reason and a Result of 0.
            if (Failed_Phi)
            {
                Result = 0;
                _8_4_4_e = "Phi 87° - 93°";
                if (!ReasonForFailing.Contains(_8_4_4_e))
                {
                    ReasonForFailing.Add(_8_4_4_e);
                }
            }

            // The pass list can be all true while Result is 0, because failures from source
            // voltage, amplitude, frequency, crest factor and phase leave the list untouched.
            return lErgebniss;
        }

        #endregion
        #endregion
    }
}
