/*
 * Wraps Drivers.FileProvider for the business layer. Each wrapper copies fields of a Parameter
 * into locals, hands them by ref to the driver, and assigns every one back. Measurement reads are
 * bracketed by Parameter.BeforeRead and AfterRead and set MeasurementType.
 * ReadOriginalHarmonicMeasurementFile reads into a separate Parameter and adopts its data only
 * when norm and evaluation match. Reading the config also fills the static Config paths and sets
 * Globals.LKExits from whether any unexpired license key exists.
 */
using System;
using System.Collections.Generic;
using calvoLia.EN61000.Globals.Data;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic
{
    public static class FileProvider
    {
        /// <summary>
        /// The steps run in a fixed order: BeforeRead, store FileName, copy the seven members into
        /// locals, let the driver fill them, write all of them back, set MeasurementType to
        /// Harmonic, then AfterRead. The driver's ReadResults is returned unchanged.
        /// </summary>
        public static ReadResultsEnum ReadHarmonicMeasurementFile(string FileName, ref Parameter Parameter)
        {
            Parameter.BeforeRead();

            Parameter.FileName = FileName;

            BasisParameter BasisParameter = Parameter.BasisParameter;
            List<string> OscilloscopeFileName = Parameter.OscilloscopeFileNames;
            MeasurementHarmonicParameter MeasurementHarmonicParameter = Parameter.MeasurementHarmonicParameter;
            Dictionary<int, List<Harmonicdaten>> HarmonicData = Parameter.HarmonicData;
            Dictionary<int, List<int>> HarmonicObservationPeriod = Parameter.HarmonicObservationPeriod;
            TimeSpan StopTime = Parameter.StopTime;
            LogFields LogFields = Parameter.LogFields;

            ReadResultsEnum ReadResults = Drivers.FileProvider.ReadHarmonicDataFromFile(FileName, ref BasisParameter, ref OscilloscopeFileName, ref MeasurementHarmonicParameter, ref HarmonicData, ref HarmonicObservationPeriod, ref StopTime, ref LogFields);

            Parameter.BasisParameter = BasisParameter;
            Parameter.OscilloscopeFileNames = OscilloscopeFileName;
            Parameter.MeasurementHarmonicParameter = MeasurementHarmonicParameter;
            Parameter.HarmonicData = HarmonicData;
            Parameter.HarmonicObservationPeriod = HarmonicObservationPeriod;
            Parameter.StopTime = StopTime;
            Parameter.LogFields = LogFields;
            // Set whatever ReadResults reports, so even a problematic read marks Parameter as a
            // harmonic measurement.
            Parameter.MeasurementType = EnumMeasurementType.Harmonic;

            Parameter.AfterRead();

            return ReadResults;
        }

        public static ReadResultsEnum ReadOriginalHarmonicMeasurementFile(string FileName, ref Parameter Parameter, bool MeasurementHarmonicParameter)
        {
            // The file is read into this separate object, so the caller's Parameter changes only
            // when both HarmNorm and HarmEval match.
            Parameter TempParameter = new Parameter(true);
            ReadResultsEnum ReadResults = ReadHarmonicMeasurementFile(FileName, ref TempParameter);

            // On a mismatch the caller's Parameter is left as it was, and NormOrEvalDifferent is
            // combined into the driver's result by bitwise OR.
            if (TempParameter.MeasurementHarmonicParameter.HarmNorm == Parameter.MeasurementHarmonicParameter.HarmNorm &&
                TempParameter.MeasurementHarmonicParameter.HarmEval == Parameter.MeasurementHarmonicParameter.HarmEval)
            {
                // The flag decides whether the file's harmonic settings replace the caller's.
                if (MeasurementHarmonicParameter)
                    Parameter.MeasurementHarmonicParameter = TempParameter.MeasurementHarmonicParameter;

                // The caller's own HarmonicData stays in place. The file's data goes into the
                // Original fields, and the file name is recorded in BasisParameter.
                Parameter.OriginalMeasurementHarmonicData = TempParameter.HarmonicData;
                Parameter.OriginalMeasurementHarmonicObservationPeriod = TempParameter.HarmonicObservationPeriod;
                Parameter.BasisParameter.OriginalMeasurementFileName = FileName;
            }
            else
                ReadResults |= ReadResultsEnum.NormOrEvalDifferent;

            return ReadResults;
        }

        /// <summary>
        /// Same sequence as the harmonic read, but it carries flicker data, has no observation
        /// period, and sets MeasurementType to Flicker.
        /// </summary>
        public static ReadResultsEnum ReadFlickerMeasurementFile(string FileName, ref Parameter Parameter)
        {
            Parameter.BeforeRead();

            Parameter.FileName = FileName;

            BasisParameter BasisParameter = Parameter.BasisParameter;
            List<string> OscilloscopeFileName = Parameter.OscilloscopeFileNames;
            MeasurementFlickerParameter MeasurementFlickerParameter = Parameter.MeasurementFlickerParameter;
            Dictionary<int, List<Flickerdaten>> FlickerData = Parameter.FlickerData;
            TimeSpan StopTime = Parameter.StopTime;
            LogFields LogFields = Parameter.LogFields;

            ReadResultsEnum ReadResults = Drivers.FileProvider.ReadFlickerDataFromFile(FileName, ref BasisParameter, ref OscilloscopeFileName, ref MeasurementFlickerParameter, ref FlickerData, ref StopTime, ref LogFields);

            Parameter.BasisParameter = BasisParameter;
            Parameter.OscilloscopeFileNames = OscilloscopeFileName;
            Parameter.MeasurementFlickerParameter = MeasurementFlickerParameter;
            Parameter.FlickerData = FlickerData;
            Parameter.StopTime = StopTime;
            Parameter.LogFields = LogFields;
            Parameter.MeasurementType = EnumMeasurementType.Flicker;

            Parameter.AfterRead();

            return ReadResults;
        }

        public static void WriteObservationPeriod(string FileName, List<int> ObservationPeriod, int Phase)
        {
            Drivers.FileProvider.WriteHarmonicObservationPeriod(FileName, ObservationPeriod, Phase);
        }

        public static void WriteParameterChanges(Parameter Parameter)
        {
            // Nothing is written when SaveRequired is false. Otherwise LogFields, the harmonic
            // settings and the original measurement file name are written to Parameter.FileName in
            // that order, and AfterSave is called.
            if (Parameter.SaveRequired)
            {
                Drivers.FileProvider.WriteParameterChanges(Parameter.FileName, Parameter.LogFields);
                Drivers.FileProvider.WriteParameterChanges(Parameter.FileName, Parameter.MeasurementHarmonicParameter);
                Drivers.FileProvider.WriteParameterChanges(Parameter.FileName, Parameter.BasisParameter.OriginalMeasurementFileName);

                Parameter.AfterSave();
            }
        }

        public static void ReadConfigFile(ref Parameter Parameter)
        {
            // Only BasisParameter, LogFields and the flicker and harmonic settings are copied out;
            // each is assigned back to Parameter after the driver call.
            BasisParameter BasisParameter = Parameter.BasisParameter;
            MeasurementFlickerParameter MeasurementFlickerParameter = Parameter.MeasurementFlickerParameter;
            MeasurementHarmonicParameter MeasurementHarmonicParameter = Parameter.MeasurementHarmonicParameter;
            LogFields LogFields = Parameter.LogFields;

            // Start empty, are filled by the driver, and end up in the static Config instead of
            // Parameter.
            string LastFlickerFileName = "";
            string LastHarmonicFileName = "";
            string OpenFileDialogPath = "";

            Drivers.FileProvider.ReadConfigDataFromFile(ref BasisParameter, ref MeasurementHarmonicParameter, ref MeasurementFlickerParameter, ref LogFields, ref LastFlickerFileName, ref LastHarmonicFileName, ref OpenFileDialogPath);

            Parameter.BasisParameter = BasisParameter;
            Parameter.MeasurementFlickerParameter = MeasurementFlickerParameter;
            Parameter.MeasurementHarmonicParameter = MeasurementHarmonicParameter;
            Parameter.LogFields = LogFields;

            Config.LastFlickerFileName = LastFlickerFileName;
            Config.LastHarmonicFileName = LastHarmonicFileName;
            Config.OpenFileDialogPath = OpenFileDialogPath;

            List<string> ValidLicenseKeys = ReadLicenseKeys(false);
            // Set true when at least one unexpired key is found.
            Globals.Globals.LKExits = ValidLicenseKeys.Count > 0;
        }

        public static List<string> ReadLicenseKeys(bool IncludingExpired)
        {
            List<string> LicenseKeys = Drivers.FileProvider.ReadLicenseKeysFromFile();

            List<string> ValidLicenseKeys = new List<string>();
            // With IncludingExpired true, the driver's list is returned as read, without any date
            // check.
            if (IncludingExpired == false)
            {
            foreach (string LicenseKey in LicenseKeys)
            {
                DateTime ValidUntil = Licensing.GetValidUntil(LicenseKey);
                // A key is kept only when its expiry date differs from DateTime.MinValue's date
                // and the current time is at or before that expiry. Because the full timestamp is
                // compared, a key expiring at midnight is dropped from that midnight on.
                if (ValidUntil.Date != DateTime.MinValue.Date && DateTime.Now <= ValidUntil)
                    ValidLicenseKeys.Add(LicenseKey);

            }
                return ValidLicenseKeys;
            }
            
            return LicenseKeys;
            
        }

        public static void WriteConfigFile(Parameter Parameter)
        {
            // Writes everything, including Config's new and deleted license key lists, with no
            // SaveRequired check.
            Drivers.FileProvider.WriteConfigDataToFile(Parameter.BasisParameter, Parameter.MeasurementHarmonicParameter, Parameter.MeasurementFlickerParameter, Parameter.LogFields, Config.LastFlickerFileName, Config.LastHarmonicFileName, Config.OpenFileDialogPath, Config.NewLicenseKeys, Config.DeletedLicenseKeys);
        }

        public static bool ConvertHarmonicData(byte[] Data)
        {
            // Forwards the raw bytes to Drivers.DataProvider and returns its result unchanged.
            return Drivers.DataProvider.ConvertHarmonicData(Data);
        }
    }
}
