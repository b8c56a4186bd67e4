/*
 * Process-wide static settings and helpers: version lookup, paths for the config file, results
 * folder and manuals, runtime switches such as the halfwave-analysis flag read by
 * Harmonicdaten.CheckHENS, and a routine that forces garbage collection and trims the working set.
 * All fields are plain statics without locking, so every caller and thread shares, and can change,
 * the same values. The base paths are computed once, when the class is first used.
 */
using DevComponents.DotNetBar;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace calvoLia.EN61000.Globals
{
    /// <summary>
    /// 
    /// Dateiname: Globals.cs
    /// 
    /// </summary>
    public static class Globals
    {
        public static Version CultureVersion = new Version(1, 0, 3, 6);

        /// <summary>
        /// Win32 call used by FlushMemory; passing -1 for both sizes asks Windows to remove as many
        /// pages as possible from the process working set.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        #region SubVersion
        public const int OldLKMaxValitUnitl = 40330;

        public enum EnumProgramType { Test, Demo, Full }
        public static EnumProgramType ProgramType = EnumProgramType.Demo;

        public static bool LKExits = false;
        public static bool ConfigFileDoesNotExists = false;

        #region ApplicationText
        /// <summary>
        /// Evaluated once at type initialization. CONFIG_PATH is the all-users application data
        /// folder, and DEFAULT_PATH is the folder that holds this assembly's file.
        /// </summary>
        private static string CONFIG_PATH = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        private static string DEFAULT_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        #endregion ApplicationText
        #endregion SubVersion

        #region FilesText
        private const string CONFIG_FILE_NAME = "Config.cfg";
        private const string MANUAL_GERMAN_FILE_NAME = "Manual_german.pdf";
        private const string MANUAL_ENGLISH_FILE_NAME = "Manual_english.pdf";
        #endregion FilesText

        #region BaseOutput
        public const eTooltipColor ToolTipColor = eTooltipColor.System;
        #endregion BaseOutput

        #region Methods
        /// <summary>
        /// Reads the version of the process entry assembly rather than this library, so it reports
        /// the host program's version.
        /// </summary>
        public static Version GetCurrentVersion()
        {
            return Assembly.GetEntryAssembly().GetName().Version;
        }
        public static string GetConfigFilePath()
        {
            string Return = "";
            // Example result: <CommonApplicationData>\DALTALIX\CE-Test61k\Config.cfg.
            Return = Path.Combine(CONFIG_PATH + "\\DALTALIX" + "\\CE-Test61k", CONFIG_FILE_NAME);
            return Return;
        }
        public static string GetDefaultPath()
        {
            return Globals.DEFAULT_PATH;
        }
        /// <summary>
        /// Built by string concatenation with a backslash instead of Path.Combine, giving
        /// &lt;install folder&gt;\Results. The folder is not created here.
        /// </summary>
        public static string GetResultsDefaultPath()
        {
            return Globals.DEFAULT_PATH + "\\" + "Results";
        }
        public static string GetTempPath()
        {
            return Path.GetTempPath();
        }
        public static string GetManualGermanPath()
        {
            return Path.Combine(Globals.DEFAULT_PATH, Globals.MANUAL_GERMAN_FILE_NAME);
        }
        public static string GetManualEnglishPath()
        {
            return Path.Combine(Globals.DEFAULT_PATH, Globals.MANUAL_ENGLISH_FILE_NAME);
        }
        #endregion Methods

        #region Propterties

        private static int _FlagS;
        public static int FlagS
        {
            get { return _FlagS; }
            set { _FlagS = value; }
        }

        private static int _FlagC;
        public static int FlagC
        {
            get { return _FlagC; }
            set { _FlagC = value; }
        }

        private static bool _DisableFlickerSourceAnalysis = false;
        public static bool DisableFlickerSourceAnalysis
        {
            get { return _DisableFlickerSourceAnalysis; }
            set { _DisableFlickerSourceAnalysis = value; }
        }
        /// <summary>
        /// When true, CheckHENS returns all eight halfwave flags as false.
        /// </summary>
        private static bool _DisableFirstAndSecondHalfwaveAnalysis = false;
        public static bool DisableFirstAndSecondHalfwaveAnalysis
        {
            get { return _DisableFirstAndSecondHalfwaveAnalysis; }
            set { _DisableFirstAndSecondHalfwaveAnalysis = value; }
        }
        #endregion Propterties

        #region MemoryManagement
        public static double Marker2 = 0;
        /// <summary>
        /// Both totals start from OldLKMaxValitUnitl instead of zero.
        /// </summary>
        public static double SumTotal = OldLKMaxValitUnitl;
        public static double SumSoftwareTotal = OldLKMaxValitUnitl;
        public static double SubTotal = 0;
        public static double CacheSub = 0;
        #endregion MemoryManagement

        #region FlushMemory
        /// <summary>
        /// Collects garbage, then waits for finalizers so that objects they release can be freed by
        /// a later collection. On Windows NT platforms it then trims the working set, which lowers
        /// resident memory but does not shrink the managed heap.
        /// </summary>
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        #endregion FlushMemory
    }
}
