/*
 * Holds the file-dialog filters and extensions for harmonic and flicker measurement files, and
 * builds measurement file names from the current local time.
 */
using calvoLia.EN61000.Globals.Data;
using System;

namespace calvoLia.EN61000.Globals
{
    /// <summary>
    /// 
    /// Dateiname: Files.cs
    /// 
    /// </summary>
    public static class Files
    {
        public const string HarmonicFilter = "Harmonic files (*.hrm)|*.hrm";
        public const string HarmonicFileExtension = ".hrm";

        public const string FlickerFilter = "Flicker files (*.flck)|*.flck";
        public const string FlickerFileExtension = ".flck";

        /// <summary>
        /// The pattern uses only argument 0, so the result is local time down to the minute in the
        /// form yyyyMMdd_HHmm. Two calls within the same minute return the same name.
        /// </summary>
        public static string GetMeasurementFileName(MeasurementHarmonicParameter MeasurementHarmonicParameter)
        {
            DateTime DateTimeNow = DateTime.Now;

            string File = string.Format("{0:yyyy}{0:MM}{0:dd}_{0:HH}{0:mm}", DateTimeNow, HarmonicFileExtension);

            return File;
        }

        /// <summary>
        /// Uses the same format as the harmonic overload, so harmonic and flicker names created in
        /// the same minute are identical.
        /// </summary>
        public static string GetMeasurementFileName(MeasurementFlickerParameter MeasurementFlickerParameter)
        {
            DateTime DateTimeNow = DateTime.Now;

            string File = string.Format("{0:yyyy}{0:MM}{0:dd}_{0:HH}{0:mm}", DateTimeNow, FlickerFileExtension);

            return File;
        }
    }
}
