using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using calvoLia.EN61000.Globals.Data;
using System.Globalization;
using System.Reflection;
using System.IO;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Header der Logdateien
    /// </summary>
    public class Header
    {
        /// <summary>
        /// Erstellt den Header für die Flickerlogdateien
        /// </summary>
        /// <param name="BasisParameter"></param>
        /// <param name="OscilloscopeFileNames"></param>
        /// <param name="MeasurementFlickerParameter"></param>
        /// <param name="MeasurementHarmonicParameter"></param>
        /// <param name="LogFields"></param>
        /// <returns>der String, der in die Logdatei geschrieben werden soll</returns>
        public string CreateFlickerHeader(BasisParameter BasisParameter,
                                          List<string> OscilloscopeFileNames,
                                          MeasurementFlickerParameter MeasurementFlickerParameter,
                                          MeasurementHarmonicParameter MeasurementHarmonicParameter,
                                          LogFields LogFields)
        {
            // The flag picks the flicker title and parameter block. Both parameter objects are
            // still passed through.
            return GetMeasurementHeader(true, BasisParameter, OscilloscopeFileNames, MeasurementFlickerParameter, MeasurementHarmonicParameter, LogFields);
        }

        /// <summary>
        /// Erstellt den Header für die Harmonicslogdateien
        /// </summary>
        /// <param name="BasisParameter"></param>
        /// <param name="OscilloscopeFileNames"></param>
        /// <param name="MeasurementFlickerParameter"></param>
        /// <param name="MeasurementHarmonicParameter"></param>
        /// <param name="LogFields"></param>
        /// <returns>der String, der in die Logdatei geschrieben werden soll</returns>
        public string CreateHarmonicHeader(BasisParameter BasisParameter,
                                           List<string> OscilloscopeFileNames,
                                           MeasurementFlickerParameter MeasurementFlickerParameter,
                                           MeasurementHarmonicParameter MeasurementHarmonicParameter,
                                           LogFields LogFields)
        {
            // Same as the flicker header, but the false flag picks the harmonic title and
            // parameter block.
            return GetMeasurementHeader(false, BasisParameter, OscilloscopeFileNames, MeasurementFlickerParameter, MeasurementHarmonicParameter, LogFields);
        }

        #region "Private"
        /// <summary>
        /// Ruft die Header-Informationen zusammen
        /// </summary>
        /// <param name="Flicker"></param>
        /// <param name="BasisParameter"></param>
        /// <param name="OscilloscopeFileNames"></param>
        /// <param name="MeasurementFlickerParameter"></param>
        /// <param name="MeasurementHarmonicParameter"></param>
        /// <param name="LogFields"></param>
        /// <returns>der String, der in die Logdatei geschrieben werden soll</returns>
        private string GetMeasurementHeader(bool Flicker,
                                            BasisParameter BasisParameter,
                                            List<string> OscilloscopeFileNames,
                                            MeasurementFlickerParameter MeasurementFlickerParameter,
                                            MeasurementHarmonicParameter MeasurementHarmonicParameter,
                                            LogFields LogFields)
        {
            // The time is read once so that hour, minute and second come from the same moment.
            // Only the time of day is written, not the date.
            DateTime jetzt = DateTime.Now;

            StringBuilder builder = new StringBuilder();

            string TitleString = "";
            if (Flicker)
            {
                TitleString = "Flicker ";
            }
            else
            {
                TitleString = "Harmonic ";
            }

            // Argument {1} comes first, so the title precedes the word: "Flicker Measurement" or
            // "Harmonic Measurement".
            builder.Append(string.Format("{1}Measurement{0}", Environment.NewLine, TitleString));

            //Programmversion
            builder.Append(string.Format("{0}Version: {1}",
                                         Environment.NewLine,
                                         Assembly.GetEntryAssembly().GetName().Version.ToString()));
            //Start der Messung
            builder.Append(string.Format("{0}Time: {1}:{2}:{3}{0}",
                                         Environment.NewLine,
                                         jetzt.Hour,
                                         jetzt.Minute,
                                         jetzt.Second));

            //Oszilloskop-Messdaten, sofern vorhanden
            foreach (string OscilloscopeFileName in OscilloscopeFileNames)
            {
                if (File.Exists(OscilloscopeFileName))
                {
                    // Only files that exist on disk are listed. Missing ones are skipped without
                    // notice. A null list throws in the foreach.
                    builder.Append(string.Format("{0}Oscilloscope: {1}",
                                                Environment.NewLine,
                                                OscilloscopeFileName));
                }
            }

            // This line break closes the general block before the norm section.
            builder.AppendLine();

            if (Flicker)
            {
                // In this branch only the flicker parameter object is read.
                builder.AppendFormat("{0}Norm: {1}{0}", Environment.NewLine, MeasurementFlickerParameter.FlickerNorm);
                //CultureInfo.InvariantCulture wird verwendet, damit auch das Standardseparator (.) genutzt wird
                FileProvider.WriteMeasurementFlickerParameter(ref builder, MeasurementFlickerParameter, CultureInfo.InvariantCulture);
            }
            else
            {
                // In this branch only the harmonic parameter object is read, including its
                // evaluation setting.
                builder.AppendFormat("{0}Norm: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.HarmNorm);
                builder.AppendFormat("{0}Evaluation: {1}", Environment.NewLine, MeasurementHarmonicParameter.HarmEval);

                //CultureInfo.InvariantCulture wird verwendet, damit auch das Standardseparator (.) genutzt wird
                FileProvider.WriteMeasurementHarmonicParameter(ref builder, MeasurementHarmonicParameter, CultureInfo.InvariantCulture);
            }

            // After the measurement-specific block, the order is always device, bus, log fields,
            // then information. Readers of the log rely on this fixed sequence.
            builder.AppendLine();
            //CultureInfo.InvariantCulture wird verwendet, damit auch das Standardseparator (.) genutzt wird
            FileProvider.WriteDeviceParameter(ref builder, BasisParameter, CultureInfo.InvariantCulture);
            //CultureInfo.InvariantCulture wird verwendet, damit auch das Standardseparator (.) genutzt wird
            FileProvider.WriteBusParameter(ref builder, BasisParameter, CultureInfo.InvariantCulture);
            //CultureInfo.InvariantCulture wird verwendet, damit auch das Standardseparator (.) genutzt wird
            FileProvider.WriteLogParameter(ref builder, LogFields, CultureInfo.InvariantCulture, true);
            //CultureInfo.InvariantCulture wird verwendet, damit auch das Standardseparator (.) genutzt wird
            FileProvider.WriteInformation(ref builder, BasisParameter, CultureInfo.InvariantCulture);
            builder.AppendLine();

            // The header always ends with an empty line after the last section.
            builder.AppendLine();
            return builder.ToString();
        }
        #endregion
    }
}
