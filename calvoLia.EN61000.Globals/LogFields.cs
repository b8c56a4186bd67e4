/*
 * Keeps the twelve text and date properties marked [LogField] and tracks whether they differ from
 * two snapshots: the values at the last save or read, and the first values seen. AfterSave,
 * AfterRead and SetFirstOriginalValues find the marked properties by reflection. They copy each
 * current value into the snapshot field named after the property with an Original or FirstOriginal
 * prefix. The *Changed properties compare a snapshot with the current value, but only while
 * WatchChanges is true. Call BeforeRead before loading so that AfterRead can capture fresh first
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using DevComponents.DotNetBar;
using System.Reflection;
using calvoLia.EN61000.Globals.Attribute;

namespace calvoLia.EN61000.Globals
{
    namespace Data
    {
        public class LogFields
        {
            /// <summary>
            /// Gate for all tracking. While false, every *Changed property returns false and the
            /// Save*Value helpers write nothing. SetFirstOriginalValues leaves it false on return,
            /// whatever it was before.
            /// </summary>
            private bool _WatchChanges;
            public bool WatchChanges
            {
                get { return _WatchChanges; }
                set { _WatchChanges = value; }
            }

            #region first originals

            /// <summary>
            /// Set once SetFirstOriginalValues has filled the FirstOriginal fields. While it is
            /// true, SaveFirstOriginalValue does nothing, so AfterRead cannot overwrite these
            /// fields until BeforeRead clears the flag.
            /// </summary>
            public bool FirstOriginalValuesSet = false;
            /// <summary>
            /// Snapshot of the first values seen, compared by the First*Changed properties.
            /// SaveFirstOriginalValue fills a field only while it is null or empty (or MinValue for
            /// the date). Each name must be FirstOriginal followed by the exact name of a
            /// [LogField] property, because the reflection lookup builds that string.
            /// </summary>
            public string FirstOriginalEmployeeName = "";
            public string FirstOriginalEmployeeDepartment = "";
            public DateTime FirstOriginalDate = DateTime.MinValue;
            public string FirstOriginalEUT = "";
            public string FirstOriginalTechSpecification = "";
            public string FirstOriginalEnvConditions = "";
            public string FirstOriginalCompany = "";
            public string FirstOriginalManufacturer = "";
            public string FirstOriginalSerial = "";
            public string FirstOriginalEUTComment = "";
            public string FirstOriginalResultComment = "";
            public string FirstOriginalOtherComment = "";

            #endregion
            
            #region originals

            /// <summary>
            /// Private snapshot from the last AfterSave or AfterRead, compared by the unprefixed
            /// *Changed properties, with names following the Original&lt;Property&gt; pattern. The
            /// text defaults match what an unset string property reads, so untouched text fields do
            /// not count as changed. OriginalDate starts at MinValue, which the Date getter never
            /// returns, so DateChanged is true while watching until a snapshot is taken.
            /// </summary>
            string OriginalEmployeeName = "";
            string OriginalEmployeeDepartment = "";
            DateTime OriginalDate = DateTime.MinValue;
            string OriginalEUT = "";
            string OriginalTechSpecification = "";
            string OriginalEnvConditions = "";
            string OriginalCompany = "";
            string OriginalManufacturer = "";
            string OriginalSerial = "";
            string OriginalEUTComment = "";
            string OriginalResultComment = "";
            string OriginalOtherComment = "";

            #endregion
            #region words

            /// <summary>
            /// Current values behind the [LogField] properties. Null, or MinValue for _Date, means
            /// unset, and the getters replace it on first read.
            /// </summary>
            private string _EmployeeName = null;
            private string _EmployeeDepartment = null;
            private DateTime _Date = DateTime.MinValue;
            private string _EUT = null;
            private string _TechSpecification = null;
            private string _EnvConditions = null;
            private string _Company = null;
            private string _Manufacturer = null;
            private string _Serial = null;
            private string _EUTComment = null;
            private string _ResultComment = null;
            private string _OtherComment = null;

            #endregion

            /// <summary>
            /// Only records the tracking flag. All snapshots keep their defaults until AfterSave,
            /// AfterRead or SetFirstOriginalValues runs.
            /// </summary>
            public LogFields(bool WatchChanges)
            {
                this.WatchChanges = WatchChanges;
            }

            #region changes
            /// <summary>
            /// Returns true if any is changed among the Original ones
            /// </summary>
            public bool LogFieldsHasOriginalChanges
            {
                get
                {
                    // Each term already includes WatchChanges, so the whole result is false while
                    // watching is off. Evaluation stops at the first changed field.
                    return EmployeeNameChanged ||
                    EmployeeDepartmentChanged ||
                    DateChanged ||
                    EUTChanged ||
                    TechSpecificationChanged ||
                    EnvConditionsChanged ||
                    CompanyChanged ||
                    ManufacturerChanged ||
                    SerialChanged ||
                    EUTCommentChanged ||
                    ResultCommentChanged ||
                    OtherCommentChanged;
                }

            }

            /// <summary>
            /// Same idea, but against the first-seen snapshot. AfterSave does not touch that
            /// snapshot, so this stays true after a save if any field differs from its first value,
            /// even when nothing changed since the save.
            /// </summary>
            public bool LogFieldsHasFirstOriginalChanges
            {
                get
                {
                    return FirstEmployeeNameChanged ||
                    FirstEmployeeDepartmentChanged ||
                    FirstDateChanged ||
                    FirstEUTChanged ||
                    FirstTechSpecificationChanged ||
                    FirstEnvConditionsChanged ||
                    FirstCompanyChanged ||
                    FirstManufacturerChanged ||
                    FirstSerialChanged ||
                    FirstEUTCommentChanged ||
                    FirstResultCommentChanged ||
                    FirstOtherCommentChanged;
                }
            }

            /// <summary>
            /// Compares the private snapshot with the current value using string value equality.
            /// Because the getter turns null into an empty string, a field never set compares equal
            /// to the default snapshot.
            /// </summary>
            public bool EmployeeNameChanged
            {
                get
                {
                    return WatchChanges && this.OriginalEmployeeName != this.EmployeeName;
                }
            }

            public bool EmployeeDepartmentChanged
            {
                get
                {
                    return WatchChanges && this.OriginalEmployeeDepartment != this.EmployeeDepartment;
                }
            }

            public bool DateChanged
            {
                get
                {
                    // Both sides are whole dates: the snapshot is read through the Date getter,
                    // which strips the time.
                    return WatchChanges && this.OriginalDate != this.Date;
                }
            }

            public bool EUTChanged
            {
                get
                {
                    return WatchChanges && this.OriginalEUT != this.EUT;
                }
            }

            public bool TechSpecificationChanged
            {
                get
                {
                    return WatchChanges && this.OriginalTechSpecification != this.TechSpecification;
                }
            }

            public bool EnvConditionsChanged
            {
                get
                {
                    return WatchChanges && this.OriginalEnvConditions != this.EnvConditions;
                }
            }

            public bool CompanyChanged
            {
                get
                {
                    return WatchChanges && this.OriginalCompany != this.Company;
                }
            }

            public bool ManufacturerChanged
            {
                get
                {
                    return WatchChanges && this.OriginalManufacturer != this.Manufacturer;
                }
            }

            public bool SerialChanged
            {
                get
                {
                    return WatchChanges && this.OriginalSerial != this.Serial;
                }
            }

            public bool EUTCommentChanged
            {
                get
                {
                    return WatchChanges && this.OriginalEUTComment != this.EUTComment;
                }
            }

            public bool ResultCommentChanged
            {
                get
                {
                    return WatchChanges && this.OriginalResultComment != this.ResultComment;
                }
            }

            public bool OtherCommentChanged
            {
                get
                {
                    return WatchChanges && this.OriginalOtherComment != this.OtherComment;
                }
            }

            /// <summary>
            /// The First* variants compare against the public FirstOriginal fields instead of the
            /// private Original ones, using the same WatchChanges gate.
            /// </summary>
            public bool FirstEmployeeNameChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalEmployeeName != this.EmployeeName;
                }
            }

            public bool FirstEmployeeDepartmentChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalEmployeeDepartment != this.EmployeeDepartment;
                }
            }

            public bool FirstDateChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalDate != this.Date;
                }
            }

            public bool FirstEUTChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalEUT != this.EUT;
                }
            }

            public bool FirstTechSpecificationChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalTechSpecification != this.TechSpecification;
                }
            }

            public bool FirstEnvConditionsChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalEnvConditions != this.EnvConditions;
                }
            }

            public bool FirstCompanyChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalCompany != this.Company;
                }
            }

            public bool FirstManufacturerChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalManufacturer != this.Manufacturer;
                }
            }

            public bool FirstSerialChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalSerial != this.Serial;
                }
            }

            public bool FirstEUTCommentChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalEUTComment != this.EUTComment;
                }
            }

            public bool FirstResultCommentChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalResultComment != this.ResultComment;
                }
            }

            public bool FirstOtherCommentChanged
            {
                get
                {
                    return WatchChanges && this.FirstOriginalOtherComment != this.OtherComment;
                }
            }

            #endregion

            #region save after save/read

            /// <summary>
            /// Copies each [LogField] property's current value into its Original field. After a
            /// save, the unprefixed *Changed properties all report false, while the First* ones
            /// still compare with the first values. If WatchChanges is false, SaveOriginalValue
            /// returns at once and no snapshot changes.
            /// </summary>
            public void AfterSave()
            {
                List<PropertyInfo> Pinfo = new List<PropertyInfo>();
                PropertyInfo[] PropertyArray = typeof(LogFields).GetProperties();
                Pinfo.AddRange(PropertyArray);
                foreach (PropertyInfo pi in Pinfo)
                {
                    object[] atts = pi.GetCustomAttributes(typeof(LogFieldAttribute), false);
                    if (atts != null && atts.Length > 0)
                    {

                        string FirstOriginalName = string.Format("{0}{1}", "First Original ", pi.Name).Replace(" ", "");
                        string OriginalName = string.Format("{0}{1}", "Original ", pi.Name).Replace(" ", "");

                        object value = pi.GetValue(this, null);
                        // NonPublic is required because the Original fields are private. GetField
                        // returns null when no field has the built name, so every [LogField]
                        // property needs a matching Original field of the same type.
                        FieldInfo fi = typeof(LogFields).GetField(OriginalName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        SaveOriginalValue(value, fi);
                    }
                }
            }

            /// <summary>
            /// Clears the first-seen snapshot and unlocks it. AfterRead only fills fields that are
            /// still empty, so without this call the previous record's first values would stay in
            /// place.
            /// </summary>
            public void BeforeRead()
            {
                FirstOriginalValuesSet = false;
                FirstOriginalEmployeeName = "";
                FirstOriginalEmployeeDepartment = "";
                FirstOriginalDate = DateTime.MinValue;
                FirstOriginalEUT = "";
                FirstOriginalTechSpecification = "";
                FirstOriginalEnvConditions = "";
                FirstOriginalCompany = "";
                FirstOriginalManufacturer = "";
                FirstOriginalSerial = "";
                FirstOriginalEUTComment = "";
                FirstOriginalResultComment = "";
                FirstOriginalOtherComment = "";
            }

            /// <summary>
            /// For each [LogField] property, first tries to fill the FirstOriginal field, which
            /// works only if the snapshot is unlocked and the field is still empty, then overwrites
            /// the Original field. After BeforeRead and a read with watching on, both groups of
            /// change properties report false for the values just loaded.
            /// </summary>
            public void AfterRead()
            {
                List<PropertyInfo> Pinfo = new List<PropertyInfo>();
                PropertyInfo[] PropertyArray = typeof(LogFields).GetProperties();
                Pinfo.AddRange(PropertyArray);
                foreach (PropertyInfo pi in Pinfo)
                {
                    object[] atts = pi.GetCustomAttributes(typeof(LogFieldAttribute), false);
                    if (atts != null && atts.Length > 0)
                    {

                        // Name example: property Serial gives "First Original Serial", which
                        // becomes "FirstOriginalSerial" once the spaces are removed. This matches
                        // the public field name exactly.
                        string FirstOriginalName = string.Format("{0}{1}", "First Original ", pi.Name).Replace(" ", "");
                        string OriginalName = string.Format("{0}{1}", "Original ", pi.Name).Replace(" ", "");

                        object value = pi.GetValue(this, null);
                        FieldInfo fi = typeof(LogFields).GetField(FirstOriginalName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        SaveFirstOriginalValue(value, fi);
                        // The same FieldInfo variable is reused for the private Original field of
                        // the same property.
                        fi = typeof(LogFields).GetField(OriginalName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        SaveOriginalValue(value, fi);
                    }
                }
            }

            #region save PrivateAttribute

            private void SaveOriginalValue(object OldValue, object NewValue, FieldInfo OriginalValue)
            {
                if (!WatchChanges)
                    return;
                if (OldValue != NewValue)
                    OriginalValue.SetValue(this, NewValue);
            }

            /// <summary>
            /// Overwrites the snapshot field unconditionally while watching. The field passed in
            /// must have been found by the caller's name lookup.
            /// </summary>
            private void SaveOriginalValue(object Value, FieldInfo OriginalValue)
            {
                if (!WatchChanges)
                    return;
                OriginalValue.SetValue(this, Value);
            }

            /// <summary>
            /// Writes only while watching, while the snapshot is unlocked, and while the target
            /// field still holds a null-or-empty string or DateTime.MinValue. A field that already
            /// has a value keeps it, and fields of any other type are never written.
            /// </summary>
            private void SaveFirstOriginalValue(object Value, FieldInfo FirstOriginalValue)
            {
                if (!WatchChanges || FirstOriginalValuesSet)
                    return;

                // The decision uses the runtime type of the field's current value, which for the
                // FirstOriginal fields is string or DateTime.
                object tmp = FirstOriginalValue.GetValue(this);
                if (tmp.GetType() == typeof(string))
                {
                    string tmpstr = (string)tmp;
                    if (string.IsNullOrEmpty(tmpstr))
                        FirstOriginalValue.SetValue(this, Value);
                }
                else if (tmp.GetType() == typeof(DateTime))
                {
                    DateTime tmpDateTime = (DateTime)tmp;
                    if (tmpDateTime == DateTime.MinValue)
                        FirstOriginalValue.SetValue(this, Value);
                }


            }

            #endregion

            /// <summary>
            /// Captures the current values as the first-seen snapshot. It turns watching on so the
            /// helper writes, fills each still-empty FirstOriginal field, then locks the snapshot
            /// and turns watching off. Afterwards every *Changed property returns false until
            /// WatchChanges is set true again, and AfterRead leaves the FirstOriginal fields alone
            /// until BeforeRead runs.
            /// </summary>
            public void SetFirstOriginalValues()
            {
                // Must come before the loop, because SaveFirstOriginalValue returns at once while
                // WatchChanges is false or the flag is set.
                WatchChanges = true;
                FirstOriginalValuesSet = false;
                List<PropertyInfo> Pinfo = new List<PropertyInfo>();
                PropertyInfo[] PropertyArray = typeof(LogFields).GetProperties();
                Pinfo.AddRange(PropertyArray);
                foreach (PropertyInfo pi in Pinfo)
                {
                    object[] atts = pi.GetCustomAttributes(typeof(LogFieldAttribute), false);
                    if (atts != null && atts.Length > 0)
                    {

                        string FirstOriginalName = string.Format("{0}{1}", "First Original ", pi.Name).Replace(" ", "");
                        string OriginalName = string.Format("{0}{1}", "Original ", pi.Name).Replace(" ", "");

                        object value = pi.GetValue(this, null);
                        FieldInfo fi = typeof(LogFields).GetField(FirstOriginalName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        SaveFirstOriginalValue(value, fi);
                    }
                }
                // Set after the loop, not before, since the helper skips every field while this
                // flag is true.
                FirstOriginalValuesSet = true;
                WatchChanges = false;

            }
            #endregion

            #region LogFields

            /// <summary>
            /// Found by reflection through [LogField]. Renaming this property requires renaming its
            /// Original and FirstOriginal fields to match. The getter stores an empty string in
            /// place of null, so readers and comparisons never see null, and a null assigned
            /// through the setter is replaced on the next read.
            /// </summary>
            [LogField]
            public string EmployeeName
            {
                get
                {
                    if (_EmployeeName == null)
                        _EmployeeName = "";
                    return _EmployeeName;
                }
                set
                {
                    _EmployeeName = value;
                }
            }

            [LogField]
            public string EmployeeDepartment
            {
                get
                {
                    if (_EmployeeDepartment == null)
                        _EmployeeDepartment = "";
                    return _EmployeeDepartment;
                }
                set
                {
                    _EmployeeDepartment = value;
                }
            }

            /// <summary>
            /// Reading an unset date stores today's date, so the first read fixes the value, and
            /// later reads on following days return that same day. Assigning MinValue makes the
            /// next read store the current day again.
            /// </summary>
            [LogField]
            public DateTime Date
            {
                get
                {
                    if (_Date == DateTime.MinValue)
                        _Date = DateTime.Now.Date;
                    return _Date.Date;
                }
                set
                {
                    // The time of day is dropped, so a value with hours and minutes is stored as
                    // midnight of its day. This keeps it equal to a snapshot taken from the
                    // getter.
                    _Date = value.Date;
                }
            }

            /// <summary>
            /// Same null-to-empty getter as EmployeeName. The snapshot fields are OriginalEUT and
            /// FirstOriginalEUT.
            /// </summary>
            [LogField]
            public string EUT
            {
                get
                {
                    if (_EUT == null)
                        _EUT = "";
                    return _EUT;
                }
                set
                {
                    _EUT = value;
                }
            }

            [LogField]
            public string TechSpecification
            {
                get
                {
                    if (_TechSpecification == null)
                        _TechSpecification = "";
                    return _TechSpecification;
                }
                set
                {
                    _TechSpecification = value;
                }
            }

            [LogField]
            public string EnvConditions
            {
                get
                {
                    if (_EnvConditions == null)
                        _EnvConditions = "";
                    return _EnvConditions;
                }
                set
                {
                    _EnvConditions = value;
                }
            }

            /// <summary>
            /// Same pattern. The lookup expects the fields OriginalCompany and
            /// FirstOriginalCompany.
            /// </summary>
            [LogField]
            public string Company
            {
                get
                {
                    if (_Company == null)
                        _Company = "";
                    return _Company;
                }
                set
                {
                    _Company = value;
                }
            }

            [LogField]
            public string Manufacturer
            {
                get
                {
                    if (_Manufacturer == null)
                        _Manufacturer = "";
                    return _Manufacturer;
                }
                set
                {
                    _Manufacturer = value;
                }
            }

            /// <summary>
            /// Same pattern, matched to OriginalSerial and FirstOriginalSerial.
            /// </summary>
            [LogField]
            public string Serial
            {
                get
                {
                    if (_Serial == null)
                        _Serial = "";
                    return _Serial;
                }
                set
                {
                    _Serial = value;
                }
            }

            [LogField]
            public string EUTComment
            {
                get
                {
                    if (_EUTComment == null)
                        _EUTComment = "";
                    return _EUTComment;
                }
                set
                {
                    _EUTComment = value;
                }
            }

            /// <summary>
            /// Same pattern, matched to OriginalResultComment and FirstOriginalResultComment.
            /// </summary>
            [LogField]
            public string ResultComment
            {
                get
                {
                    if (_ResultComment == null)
                        _ResultComment = "";
                    return _ResultComment;
                }
                set
                {
                    _ResultComment = value;
                }
            }

            /// <summary>
            /// Last of the twelve [LogField] properties, matched to OriginalOtherComment and
            /// FirstOriginalOtherComment. A thirteenth property would need both fields and an extra
            /// term in each aggregate change property.
            /// </summary>
            [LogField]
            public string OtherComment
            {
                get
                {
                    if (_OtherComment == null)
                        _OtherComment = "";
                    return _OtherComment;
                }
                set
                {
                    _OtherComment = value;
                }
            }

            #endregion
        }
    }
}
