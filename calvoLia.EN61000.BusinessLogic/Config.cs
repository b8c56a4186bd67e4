using System;
using System.Collections.Generic;


namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Basic Config File
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Static state is shared by the whole process, and nothing here locks access across
        /// threads.
        /// </summary>
        static string _LastFlickerFileName;
        static string _LastHarmonicFileName;
        static string _OpenFileDialogPath;
        static List<string> _NewLicenseKeys;
        static List<string> _DeletedLicenseKeys;
        /// <summary>
        /// Name of last used Flicker File
        /// </summary>
        public static string LastFlickerFileName
        {
            // The string fields start out null, so reading any of these three properties before it
            // has been set throws NullReferenceException; the getter does not substitute an empty
            // string.
            get { return _LastFlickerFileName.Trim(); }
            // Assigning null also throws here, because value.Trim() runs before the field is
            // stored.
            set { _LastFlickerFileName = value.Trim(); }
        }
        /// <summary>
        /// Name of last used Harmonic File
        /// </summary>
        public static string LastHarmonicFileName
        {
            get { return _LastHarmonicFileName.Trim(); }
            set { _LastHarmonicFileName = value.Trim(); }
        }
        /// <summary>
        /// Folder which is shown in default when using OpenFileDialog
        /// </summary>
        public static string OpenFileDialogPath
        {
            get { return _OpenFileDialogPath.Trim(); }
            set { _OpenFileDialogPath = value.Trim(); }
        }
        /// <summary>
        /// New License Keys
        /// </summary>
        public static List<string> NewLicenseKeys
        {
            get
            {
                // Created lazily, so callers can always add keys without a prior setup step.
                if (_NewLicenseKeys == null)
                {
                    _NewLicenseKeys = new List<string>();
                }
                return _NewLicenseKeys;
            }
            // Setting null is accepted; the next get replaces it with a new empty list.
            set { _NewLicenseKeys = value; }
        }
        /// <summary>
        /// Deleted License Keys
        /// </summary>
        public static List<string> DeletedLicenseKeys
        {
            get
            {
                if (_DeletedLicenseKeys == null)
                {
                    _DeletedLicenseKeys = new List<string>();
                }
                return _DeletedLicenseKeys;
            }
            set { _DeletedLicenseKeys = value; }
        }
    }
}
