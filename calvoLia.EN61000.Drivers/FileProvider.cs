/*
 * Static helpers that save program settings and read measurement result files. Both kinds of file
 * are line-oriented "Key: value" text. The settings file is read through DecryptText and written
 * through EncryptText, then split on Environment.NewLine, and each line is offered to several
 * Read* helpers that act only on the prefixes they know; the Write* helpers emit those same
 * prefixes. Measurement files mix such key lines with table rows starting with ';': the first row
 * is a header whose run lengths go into static fields, and each later row is cut into per-phase
 * Flickerdaten or Harmonicdaten objects by walking a reflected property list. WriteChanges,
 * WriteHarmonicObservationPeriod and WriteStop edit an existing measurement file in place, and a
 * settings write puts back the file times captured by the read just before it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Data;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.Drivers
{
	/// <summary>
	/// Every member is static, so the fields below are shared by all callers and all files; the
	/// header layout and time state belong to whichever read ran last.
	/// </summary>
	public static class FileProvider
    {
		/// <summary>
		/// Run lengths of equal neighbouring cells in the header row of the measurement file being
		/// read; CreateFlickerData and CreateHarmonicData index it by property position to know how
		/// many cells a list property takes. A new list is made by each Read*DataFromFile call.
		/// </summary>
		private static List<int> RealLengthCount;
		/// <summary>
		/// Total of RealLengthCount; a data row is used only when it has exactly this many cells.
		/// </summary>
		private static Int32 RealLengthSum;
		/// <summary>
		/// Zero point for the seconds arithmetic on the FLTR and HLTR columns: StartTime is built
		/// on it and StopTime is a difference taken against it.
		/// </summary>
		private static DateTime MinDate = new DateTime(1753, 1, 1, 0, 0, 0);
		/// <summary>
		/// MinDate plus the first FLTR or HLTR value seen since the current read began; later rows
		/// are subtracted from it to give StopTime.
		/// </summary>
		private static DateTime StartTime;
		/// <summary>
		/// True until the first data row has set StartTime; each Read*DataFromFile sets it back to
		/// true.
		/// </summary>
		private static bool FirstRow;
		/// <summary>
		/// Times captured by SaveDateTime and written back by SetDateTime after
		/// WriteConfigDataToFile rewrites the settings file; while one is still null, SetDateTime
		/// leaves that time of the file unchanged.
		/// </summary>
		private static DateTime? CreationTime = null;
		private static DateTime? LastAccessTime = null;
		private static DateTime? LastWriteTime = null;

		/// <summary>
		/// Loads the settings file into the ref arguments and into Globals. Each decrypted line is
		/// checked against every key below and also passed to five shared readers, so lines
		/// matching nothing are ignored and section order does not matter. If the file is missing,
		/// ConfigFileDoesNotExists is set before the exception, and from then on
		/// WriteConfigDataToFile returns without writing. A last-file path replaces the caller's
		/// value only if that file exists now.
		/// </summary>
		public static void ReadConfigDataFromFile(ref BasisParameter BasisParameter,
			ref MeasurementHarmonicParameter MeasurementHarmonicParameter,
			ref MeasurementFlickerParameter MeasurementFlickerParameter,
			ref LogFields LogFields,
			ref string lastFlicker, ref string lastHarmonic, ref string OpenFileDialogPath)
		{
			string FileName = Globals.Globals.GetConfigFilePath();

			// The folder is created before the existence check, so it is present even when this
			// call throws.
			if (!Directory.Exists(Globals.Globals.GetDefaultPath()))
			{
				Directory.CreateDirectory(Globals.Globals.GetDefaultPath());
			}

			if (!File.Exists(FileName))
			{
				Globals.Globals.ConfigFileDoesNotExists = true;
				throw new Exception("Config File not found");
			}

			// SubTotal is set to today's date as a whole-day OLE Automation number; the value
			// stored in the file goes to CacheSub below, and WriteConfigDataToFile compares the
			// two.
			Globals.Globals.SubTotal = DateTime.Now.Date.ToOADate();
			// Captures creation, access and write times of the settings file so that SetDateTime
			// can restore them after a rewrite.
			SaveDateTime(FileName);

			CultureInfo Culture = CultureInfo.InvariantCulture;
			Version ver = Globals.Globals.GetCurrentVersion();

			// Number culture: the current culture only when the running program's version is older
			// than CultureVersion, otherwise the invariant culture. The same rule is repeated in
			// ReadLicenseKeysFromFile, WriteConfigDataToFile and GetCulture.
			if (ver.CompareTo(Globals.Globals.CultureVersion) < 0)
			{
				Culture = CultureInfo.CurrentCulture;
			}

			string Text = File.ReadAllText(FileName, Encoding.UTF8);
			// The stored file is one encrypted block; only after DecryptText does it become the
			// key lines that WriteConfigDataToFile built.
			Text = Encryption.DecryptText(Text);

			// Splits on Environment.NewLine only, which is also what the writer uses between
			// lines.
			string[] lines = Text.Split((new string[] { Environment.NewLine }), StringSplitOptions.None);

			foreach (string item in lines)
			{
				if (item.StartsWith("Last Harmonic File: "))
				{
					string data = item.Substring(19);

					if (File.Exists(data))
					{
						lastHarmonic = data;
					}
				}

				if (item.StartsWith("Last Flicker File: "))
				{
					string data = item.Substring(18);

					if (File.Exists(data))
					{
						lastFlicker = data;
					}
				}

				if (item.StartsWith("OpenFileDialogPath: "))
				{
					OpenFileDialogPath = item.Substring(19);
				}

				// The stored SubTotal goes to CacheSub, not SubTotal: SubTotal always holds today,
				// CacheSub the day saved last time.
				if (item.StartsWith("SubTotal: "))
				{
					Globals.Globals.CacheSub = Convert.ToDouble(item.Substring(9), Culture);
				}

				// Any CacheSubTotal value ends up in Marker2; the writer emits this line with the
				// value 1 whenever Marker2 is non-zero, so once written it is written on every
				// later save.
				if (item.StartsWith("CacheSubTotal: "))
				{
					Globals.Globals.Marker2 = Convert.ToDouble(item.Substring(14), Culture);
				}

				//*******************Flags*****************************
				if (item.StartsWith("fs" + ": "))
				{
					Globals.Globals.FlagS = Convert.ToInt32(item.Substring(3));
				}

				if (item.StartsWith("fc" + ": "))
				{
					Globals.Globals.FlagC = Convert.ToInt32(item.Substring(3));
				}

				// Each line goes to both measurement readers as well as the device, bus and log
				// readers, so a key both measurement readers know, such as "Norm: ", is parsed by
				// each. Passing true keeps the log Date from being taken from the settings file.
				ReadMeasurementHarmonicParameter(item, ref MeasurementHarmonicParameter, Culture);
				ReadMeasurementFlickerParameter(item, ref MeasurementFlickerParameter, Culture);
				ReadDeviceParameter(item, ref BasisParameter, Culture);
				ReadBusParameter(item, ref BasisParameter, Culture);
				ReadLogParameter(item, ref LogFields, Culture, true);

				// ReadInformation reads these four flags from measurement files too; here the two
				// Disable flags are also copied into Globals.
				if (item.StartsWith("GoToResults: "))
				{
					BasisParameter.GoToResults = Convert.ToBoolean(item.Substring(12).Trim());
				}

				if (item.StartsWith("CheckedOscilloscope: "))
				{
					BasisParameter.Oscilloscope = Convert.ToBoolean(item.Substring(20).Trim());
				}

				if (item.StartsWith("DisableFlickerSourceAnalysis: "))
				{
					BasisParameter.DisableFlickerSourceAnalysis = Convert.ToBoolean(item.Substring(29).Trim());
					Globals.Globals.DisableFlickerSourceAnalysis = BasisParameter.DisableFlickerSourceAnalysis;
				}

				if (item.StartsWith("DisableFirstAndSecondHalfwaveAnalysis: "))
				{
					BasisParameter.DisableFirstAndSecondHalfwaveAnalysis = Convert.ToBoolean(item.Substring(38).Trim());
					Globals.Globals.DisableFirstAndSecondHalfwaveAnalysis = BasisParameter.DisableFirstAndSecondHalfwaveAnalysis;
				}
			}

		}

		/// <summary>
		/// Returns the value of every "lk: " line in file order, trimmed; duplicates and empty
		/// values are kept. A missing file throws and sets ConfigFileDoesNotExists as in
		/// ReadConfigDataFromFile. The SaveDateTime call here is what lets WriteConfigDataToFile
		/// restore the file times after it overwrites the file.
		/// </summary>
		public static List<string> ReadLicenseKeysFromFile()
		{
			string FileName = Globals.Globals.GetConfigFilePath();


			if (!Directory.Exists(Globals.Globals.GetDefaultPath()))
			{
				Directory.CreateDirectory(Globals.Globals.GetDefaultPath());
			}

			if (!File.Exists(FileName))
			{
				Globals.Globals.ConfigFileDoesNotExists = true;
				throw new Exception("Config File not found");
			}

			SaveDateTime(FileName);

			CultureInfo Culture = CultureInfo.InvariantCulture;
			Version ver = Globals.Globals.GetCurrentVersion();

			if (ver.CompareTo(Globals.Globals.CultureVersion) < 0)
			{
				Culture = CultureInfo.CurrentCulture;
			}

			List<string> LicenseKeys = new List<string>();
			string Text = File.ReadAllText(FileName, Encoding.UTF8);
			Text = Encryption.DecryptText(Text);

			string[] lines = Text.Split((new string[] { Environment.NewLine }), StringSplitOptions.None);

			foreach (string item in lines)
			{
				if (item.StartsWith("lk: "))
				{
					LicenseKeys.Add(item.Substring(3).Trim());
				}
			}

			return LicenseKeys;

		}

		/// <summary>
		/// Rebuilds the whole settings file from the arguments and Globals, encrypts it and
		/// overwrites the file, then puts back the times captured before the overwrite. License
		/// keys are merged: first those already in the file, then NewLicenseKeys, each left out if
		/// its trimmed form is in DeletedLicenseKeys; a key present in both lists is written twice.
		/// </summary>
		public static void WriteConfigDataToFile(BasisParameter BasisParameter, MeasurementHarmonicParameter MeasurementHarmonicParameter, MeasurementFlickerParameter MeasurementFlickerParameter, 
			LogFields LogFields, string lastFlicker, string lastHarmonic, string OpenFileDialogPath, List<string> NewLicenseKeys, List<string> DeletedLicenseKeys)
		{
			string FileName = Globals.Globals.GetConfigFilePath();

			if (!Directory.Exists(Globals.Globals.GetDefaultPath()))
			{
				Directory.CreateDirectory(Globals.Globals.GetDefaultPath());
			}

			// Once ConfigFileDoesNotExists is set, by a failed read or by the branch below, every
			// later call returns here without writing. When the file is missing only now, an empty
			// file is created so the license-key read below finds it, and this call still goes on
			// to fill it.
			if (Globals.Globals.ConfigFileDoesNotExists)
			{
				return;
			}
			else if (!File.Exists(FileName))
			{
				Globals.Globals.ConfigFileDoesNotExists = true;
				FileStream fs = File.Create(FileName);
				fs.Close();
			}

			CultureInfo Culture = CultureInfo.InvariantCulture;
			Version ver = Globals.Globals.GetCurrentVersion();

			if (ver.CompareTo(Globals.Globals.CultureVersion) < 0)
			{
				Culture = CultureInfo.CurrentCulture;
			}
					
			StringBuilder sb = new StringBuilder();


			// Today's whole-day number; the SubTotal line writes the larger of this and CacheSub,
			// so the stored day never moves backwards. Example: stored 100 and today 98 writes 100
			// plus a CacheSubTotal line; stored 98 and today 100 writes 100 alone.
			Globals.Globals.SubTotal = DateTime.Now.Date.ToOADate();

			// Paths to files that no longer exist are written as empty values, which the reader
			// then leaves unused because File.Exists fails for them.
			if (!File.Exists(lastFlicker))
			{
				lastFlicker = "";
			}

			if (!File.Exists(lastHarmonic))
			{
				lastHarmonic = "";
			}

			// Has to run before the StreamWriter below, which empties the file when it opens;
			// reading afterwards would find no keys. This read also captures the file times that
			// SetDateTime restores in the finally block.
			List<string> LicenseKeys = ReadLicenseKeysFromFile();
			StreamWriter file = new StreamWriter(FileName, false, Encoding.UTF8);

			try
			{
				sb.AppendFormat("CE-Test61k{0}{0}", Environment.NewLine);
				sb.AppendFormat("Last Harmonic File: {0}{1}", lastHarmonic, Environment.NewLine);
				sb.AppendFormat("Last Flicker File: {0}{1}", lastFlicker, Environment.NewLine);
				sb.AppendLine();

				//*********************Backup of Total Time**************************
				sb.AppendFormat("SubTotal: {0}{1}", Globals.Globals.CacheSub > Globals.Globals.SubTotal ? Globals.Globals.CacheSub : Globals.Globals.SubTotal, Environment.NewLine);

				if (Globals.Globals.CacheSub > Globals.Globals.SubTotal || Globals.Globals.Marker2 != 0)
				{
					sb.AppendFormat("CacheSubTotal: {0}{1}", 1, Environment.NewLine);
				}

				sb.AppendLine();

				//********************Saving Last Parameter**************************
				WriteMeasurementFlickerParameter(ref sb, MeasurementFlickerParameter, Culture);

				sb.AppendLine();
				WriteMeasurementHarmonicParameter(ref sb, MeasurementHarmonicParameter, Culture);



				sb.AppendLine();
				foreach (string key in LicenseKeys)
				{
					if (!DeletedLicenseKeys.Contains(key.Trim()))
					{
						sb.AppendFormat("lk: {0}{1}", key.Trim(), Environment.NewLine);
					}
				}

				// Contains compares whole trimmed strings, so a key is dropped only when
				// DeletedLicenseKeys holds exactly the same text.
				foreach (string key in NewLicenseKeys)
				{
					if (!DeletedLicenseKeys.Contains(key.Trim()))
					{
						sb.AppendFormat("lk: {0}{1}", key.Trim(), Environment.NewLine);
					}
				}

				sb.AppendLine();
				WriteDeviceParameter(ref sb, BasisParameter, Culture);

				sb.AppendLine();
				WriteBusParameter(ref sb, BasisParameter, Culture);

				sb.AppendLine();
				WriteLogParameter(ref sb, LogFields, Culture, false);

				sb.AppendLine();
				WriteInformation(ref sb, BasisParameter, Culture);

				sb.AppendFormat("OpenFileDialogPath: {0}{1}", OpenFileDialogPath, Environment.NewLine);
				sb.AppendLine();


				//*******************Flags**********************
				foreach (int c in new[] { 'f', 's', ':', ' ' })
				{
					sb.Append((char)c);
				}

				sb.AppendFormat("{0}{1}", Globals.Globals.FlagS.ToString(), Environment.NewLine);

				foreach (int c in new[] { 'f', 'c', ':', ' ' })
				{
					sb.Append((char)c);
				}

				sb.AppendFormat("{0}{1}", Globals.Globals.FlagC.ToString(), Environment.NewLine);
				//**********************************************


				file.WriteLine(Encryption.EncryptText(sb.ToString()));
			}
			finally
			{
				// Runs even if building the text throws; by then the StreamWriter constructor has
				// already emptied the file, so such a failure leaves an empty settings file with
				// its earlier times restored.
				file.Close();
				SetDateTime(FileName);
			}
		}

		/// <summary>
		/// Parses a flicker measurement file line by line. Lines starting with ';' are table rows:
		/// the first defines the column grouping, later ones become one Flickerdaten per phase, and
		/// rows whose cell count differs from the header are skipped. Other lines go to the key
		/// readers; once the header row has been seen, the next non-table line is still read and
		/// then ends the loop. The result gains 1 for a Version line older than CultureVersion or
		/// newer than the running program, and 2 for a Stop line.
		/// </summary>
		public static Globals.DataTypes.ReadResultsEnum ReadFlickerDataFromFile(string FileName, ref BasisParameter BasisParameter, ref List<string> OscilloscopeFileNames, ref MeasurementFlickerParameter MeasurementFlickerParameter,
			ref Dictionary<Int32, List<Flickerdaten>> FlickerData, ref TimeSpan StopTime, ref LogFields LogFields)
		{
			Globals.DataTypes.ReadResultsEnum Result = new Globals.DataTypes.ReadResultsEnum();

			if (!File.Exists(FileName))
			{
				throw new Exception("File does not exists");
			}

			// Clears earlier measurement state on the parameter object and resets the static
			// header and time fields, which CreateFlickerData reads.
			MeasurementFlickerParameter.ClearHarmonicMeasDaten();
			RealLengthCount = new List<int>();
			RealLengthSum = 0;

			StartTime = MinDate;
			FirstRow = true;

			CultureInfo Culture = CultureInfo.InvariantCulture;
			// _FirstRow marks the header row of this file; the static FirstRow instead marks the
			// first data row for the time calculation.
			bool _FirstRow = true;

            using (StreamReader sr = File.OpenText(FileName))
            {
				
				string line = "";
                try
                {
                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();

                        // Splitting a row that starts with ';' yields an empty first element,
                        // which RemoveAt(0) drops. Example: ";A;B;B" becomes [A, B, B].
                        if (line.StartsWith(";"))
                        {
                            string[] Data = line.Split(';');
                            List<string> Temp = new List<string>(Data);

                            Temp.RemoveAt(0);

                            if (!_FirstRow)
                            {
                                // Rows with another cell count, such as a cut-off last line, are
                                // passed over here, whereas the harmonic reader throws for them.
                                if (Temp.Count == RealLengthSum)
                                {
                                    CreateFlickerData(Temp, ref BasisParameter, ref FlickerData, ref StopTime, Culture);

                                }
                            }
                            else
                            {
                                // Header pass counting runs of equal neighbouring cells. For [A,
                                // B, B, B, C] it stores 1, 3, 1 and the sum is 5. The last cell
                                // always takes the else branch, so every cell closes in exactly
                                // one run and the sum always equals the cell count.
                                int i = 1;
                                int _count = 1;
                                int tempInt = 0;

                                foreach (string item in Temp)
                                {
                                    // i is one ahead of the current item, so the bound check stops
                                    // the comparison at the last cell.
                                    if (i < Temp.Count && item.Equals(Temp[i]))
                                    {
                                        _count++;
                                    }
                                    else
                                    {
                                        RealLengthCount.Add(_count);
                                        _count = 1;
                                    }

                                    i++;
                                }

                                foreach (int item in RealLengthCount)
                                {
                                    tempInt += item;
                                }

                                RealLengthSum = tempInt;
                            }

                            _FirstRow = false;
                        }
                        else
                        {
                            // Culture is passed by ref: a Version line older than CultureVersion
                            // switches to the current culture for every later line and table row
                            // of this file, so it only affects rows that follow it.
                            ReadInformation(line, ref Result, ref Culture, ref BasisParameter);

                            ReadDeviceParameter(line, ref BasisParameter, Culture);

                            ReadBusParameter(line, ref BasisParameter, Culture);

                            ReadLogParameter(line, ref LogFields, Culture, false);

                            ReadMeasurementFlickerParameter(line, ref MeasurementFlickerParameter, Culture);

                            ReadOscilloscopeParameter(line, ref OscilloscopeFileNames);

                            // After the header row, the first non-table line ends the read, so of
                            // any key lines placed after the table only that one line is
                            // processed.
                            if (!_FirstRow)
                            {
                                break;
                            }
                        }


                    }
                }
                finally
                {
                    sr.Close();
                }

                
            }

			return Result;
		}

		/// <summary>
		/// Same layout rules as ReadFlickerDataFromFile with three differences: a data row whose
		/// cell count differs from the header throws "Data is invalid", every line to the end of
		/// the file is read, and observation-period lines fill HarmonicObservationPeriod.
		/// CreateHarmonicData picks its columns by HarmNorm, so the Norm line must come before the
		/// first data row to take effect.
		/// </summary>
		public static Globals.DataTypes.ReadResultsEnum ReadHarmonicDataFromFile(string FileName, ref BasisParameter BasisParameter, ref List<string> OscilloscopeFileNames, ref MeasurementHarmonicParameter MeasurementHarmonicParameter,
			ref Dictionary<Int32, List<Harmonicdaten>> HarmonicData, ref Dictionary<Int32, List<Int32>> HarmonicObservationPeriod, ref TimeSpan StopTime, ref LogFields LogFields)
		{
			Globals.DataTypes.ReadResultsEnum Result = new Globals.DataTypes.ReadResultsEnum();

			if (!File.Exists(FileName))
			{
				throw new Exception("File does not exists");
			}

			// Resets what the previous file left: measurement data on the parameter object and the
			// static header and time fields used by CreateHarmonicData.
			MeasurementHarmonicParameter.ClearHarmonicMeasDaten();
			RealLengthCount = new List<int>();
			RealLengthSum = 0;

			StartTime = MinDate;
			FirstRow = true;


			bool _FirstRow = true;

			CultureInfo Culture = CultureInfo.InvariantCulture;

			using (StreamReader sr = File.OpenText(FileName))
			{
				string line = "";
				try
				{
					while (!sr.EndOfStream)
					{
						line = sr.ReadLine();

						if (line.StartsWith(";"))
						{
							string[] Data = line.Split(';');
							List<string> Temp = new List<string>(Data);
							Temp.RemoveAt(0);

							if (!_FirstRow)
							{
								if (Temp.Count == RealLengthSum)
								{
									CreateHarmonicData(Temp, ref BasisParameter, ref HarmonicData, ref StopTime, Culture, ref MeasurementHarmonicParameter);
								}
								else
								{
									// Throwing here leaves the ref dictionaries holding the rows
									// already parsed before the bad one.
									throw new Exception("Data is invalid");
								}
							}
							else
							{
								// Same run-length header pass as in the flicker reader.
								int i = 1;
								int _count = 1;
								int tempInt = 0;

								foreach (string item in Temp)
								{
									if (i < Temp.Count && item.Equals(Temp[i]))
									{
										_count++;
									}
									else
									{
										RealLengthCount.Add(_count);
										_count = 1;
									}

									i++;
								}

								foreach (int item in RealLengthCount)
								{
									tempInt += item;
								}

								RealLengthSum = tempInt;
							}

							_FirstRow = false;
						}
						else
						{
							ReadInformation(line, ref Result, ref Culture, ref BasisParameter);

							ReadDeviceParameter(line, ref BasisParameter, Culture);

							ReadBusParameter(line, ref BasisParameter, Culture);

							ReadLogParameter(line, ref LogFields, Culture, false);

							ReadMeasurementHarmonicParameter(line, ref MeasurementHarmonicParameter, Culture);

							// Observation periods may appear anywhere, including after the table,
							// because this loop never stops early.
							ReadHarmonicObservationPeriod(line, ref HarmonicObservationPeriod);

							ReadOscilloscopeParameter(line, ref OscilloscopeFileNames);


						}


					}
				}
				finally
				{
					sr.Close();
				}

				
			}

			return Result;
		}


		/// <summary>
		/// Turns one data row into one Flickerdaten per phase, 1 to MeasPhase, stored under the
		/// phase number. Index runs across the whole row and is not reset per phase, so phase 2
		/// takes the cells after those of phase 1; a row with fewer cells than MeasPhase passes
		/// need ends in an index exception. Property types other than float, int and the two list
		/// types take no cells.
		/// </summary>
		public static void CreateFlickerData(List<string> Data, ref BasisParameter BasisParameter, ref Dictionary<Int32, List<Flickerdaten>> FlickerData, ref TimeSpan StopTime, CultureInfo Culture)
		{
			// The order of this array is the column order expected in each row.
			PropertyInfo[] Properties = DataMethods.GetProperties(Globals.DataTypes.EnumMeasurementType.Flicker);

			int Index = 0;

			for (Int32 Phase = 1; Phase <= BasisParameter.MeasPhase; Phase++)
			{
				Flickerdaten flickerData;

				int count = 0;
				flickerData = new Flickerdaten();

				for ( ; count < Properties.Length; count++)
				{
					if (Properties[count].PropertyType == typeof(float))
					{
						float temp = 0;
						// Single floats are tried with the file's culture, then invariant, then
						// German. Example: "1,5" fails invariant parsing under NumberStyles.Float,
						// which has no thousands separator, and de-de reads it as 1.5; text that
						// none of the three accepts throws.
						bool parsable = float.TryParse(Data[Index], NumberStyles.Float, Culture, out temp);

						if (parsable)
						{
							Properties[count].SetValue(flickerData, temp, null);
						}
						else if (float.TryParse(Data[Index], NumberStyles.Float, CultureInfo.InvariantCulture, out temp))
						{
							Properties[count].SetValue(flickerData, temp, null);
						}
						else if (float.TryParse(Data[Index], NumberStyles.Float, new CultureInfo("de-de"), out temp))
						{
							Properties[count].SetValue(flickerData, temp, null);
						}
						else
						{
							throw new Exception("Could not parse Data in CreateFlickerData");
						}

						Index++;
					}
					else if (Properties[count].PropertyType == typeof(Int32))
					{
						Int32 temp = 0;
						// Integers are parsed with NumberStyles.Float, so "3.0" gives 3 and "1E3"
						// gives 1000, while "3.5" is rejected; unlike floats there is no German
						// fallback.
						bool parsable = Int32.TryParse(Data[Index], NumberStyles.Float, Culture, out temp);

						if (parsable)
						{
							Properties[count].SetValue(flickerData, temp, null);
						}
						else if (Int32.TryParse(Data[Index], NumberStyles.Float, CultureInfo.InvariantCulture, out temp))
						{
							Properties[count].SetValue(flickerData, temp, null);
						}
						else
						{
							throw new Exception("Could not parse Data in CreateFlickerData");
						}

						// FLTR is the time column. The first FLTR value since the read began sets
						// StartTime to MinDate plus that many seconds, and each row sets StopTime
						// to the first value minus its own. Example: first 600, current 120 gives
						// StopTime 480 seconds. With several phases this runs once per phase, so
						// the last phase's cell decides StopTime.
						if (Properties[count].Name.Equals("FLTR"))
						{
							if (FirstRow)
							{
								StartTime = StartTime.AddSeconds(temp);
								FirstRow = false;
							}

							StopTime = StartTime.Subtract(MinDate.AddSeconds(temp));
						}

						Index++;
					}
					else if (Properties[count].PropertyType == typeof(List<Int32>))
					{
						// Values are appended to the list the new object already holds, and the
						// same list is set back.
						List<Int32> temp = (List<Int32>)Properties[count].GetValue(flickerData, null);

						int timeIndex = 0;
						// This loop starts at 0. It reads Data[Index] through Data[Index+n-1]
						// for a group of n columns and advances Index by n. For n = 3 it adds
						// three values and Index grows by 3.
						for ( ; timeIndex <= RealLengthCount[count] - 1; timeIndex++)
						{
							Int32 tempValue;

							if (Int32.TryParse(Data[Index + timeIndex], NumberStyles.Float, Culture, out tempValue))
							{
								temp.Add(tempValue);
							}
							else if (Int32.TryParse(Data[Index + timeIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out tempValue))
							{
								temp.Add(tempValue);
							}
							else
							{
								throw new Exception("Could not parse Data in CreateFlickerData");
							}
						}

						Properties[count].SetValue(flickerData, temp, null);

						Index += timeIndex;
					}
					else if (Properties[count].PropertyType == typeof(List<float>))
					{

						// Float lists follow the same group rule as integer lists, with culture
						// then invariant and no German fallback.
						List<float> temp = (List<float>)Properties[count].GetValue(flickerData, null);

						int timeIndex = 0;
						for ( ; timeIndex <= RealLengthCount[count] - 1; timeIndex++)
						{
							float tempValue;

							if (float.TryParse(Data[Index + timeIndex], NumberStyles.Float, Culture, out tempValue))
							{
								temp.Add(tempValue);
							}
							else if (float.TryParse(Data[Index + timeIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out tempValue))
							{
								temp.Add(tempValue);
							}
							else
							{
								throw new Exception("Could not parse Data in CreateFlickerData");
							}
						}

						Properties[count].SetValue(flickerData, temp, null);

						Index += timeIndex;
					}
				}

				// Rows are appended in file order, so FlickerData[Phase][k] is the k-th accepted
				// row for that phase; entries already in the dictionary before the call are kept.
				if (FlickerData.ContainsKey(Phase))
				{
					FlickerData[Phase].Add(flickerData);
				}
				else
				{
					List<Flickerdaten> temp = new List<Flickerdaten>();
					temp.Add(flickerData);
					FlickerData.Add(Phase, temp);
				}

			}
		}

		/// <summary>
		/// Harmonic counterpart of CreateFlickerData: the same cell walk across phases, culture
		/// fallbacks and per-phase storage, with the column set taken from the property list for
		/// the current HarmNorm.
		/// </summary>
		public static void CreateHarmonicData(List<string> Data, ref BasisParameter BasisParameter,
			ref Dictionary<Int32, List<Harmonicdaten>> HarmonicData, ref TimeSpan StopTime, 
			CultureInfo Culture, ref MeasurementHarmonicParameter MeasurementHarmonicParameter)
		{
			// A different HarmNorm gives a different property list and so a different expected row
			// layout; RealLengthCount is still indexed by position in it.
			PropertyInfo[] Properties = DataMethods.GetProperties(Globals.DataTypes.EnumMeasurementType.Harmonic, MeasurementHarmonicParameter.HarmNorm);
			int Index = 0;

			for (Int32 Phase = 1; Phase <= BasisParameter.MeasPhase; Phase++)
			{
				Harmonicdaten harmonicData;
				int count = 0;
				harmonicData = new Harmonicdaten();

				for ( ; count < Properties.Length; count++)
				{
					if (Properties[count].PropertyType == typeof(float))
					{
						float temp = 0;
						bool parsable = float.TryParse(Data[Index], NumberStyles.Float, Culture, out temp);

						if (parsable)
						{
							Properties[count].SetValue(harmonicData, temp, null);
						}
						else if (float.TryParse(Data[Index], NumberStyles.Float, CultureInfo.InvariantCulture, out temp))
						{
							Properties[count].SetValue(harmonicData, temp, null);
						}
						else if (float.TryParse(Data[Index], NumberStyles.Float, new CultureInfo("de-de"), out temp))
						{
							Properties[count].SetValue(harmonicData, temp, null);
						}
						else
						{
							throw new Exception("Could not parse Data in CreateHarmonicData");
						}

						Index++;
					}
					else if (Properties[count].PropertyType == typeof(Int32))
					{
						Int32 temp = 0;
						bool parsable = Int32.TryParse(Data[Index], NumberStyles.Float, Culture, out temp);

						if (parsable)
						{
							Properties[count].SetValue(harmonicData, temp, null);
						}
						else if (Int32.TryParse(Data[Index], NumberStyles.Float, CultureInfo.InvariantCulture, out temp))
						{
							Properties[count].SetValue(harmonicData, temp, null);
						}
						else
						{
							throw new Exception("Could not parse Data in CreateHarmonicData");
						}

						// HLTR drives StartTime and StopTime exactly as FLTR does for flicker
						// rows.
						if (Properties[count].Name.Equals("HLTR"))
						{
							if (FirstRow)
							{
								StartTime = StartTime.AddSeconds(temp);
								FirstRow = false;
							}

							StopTime = StartTime.Subtract(MinDate.AddSeconds(temp));
						}

						Index++;
					}
					else if (Properties[count].PropertyType == typeof(List<Int32>))
					{
						List<Int32> temp = (List<Int32>)Properties[count].GetValue(harmonicData, null);

						// Integer lists read all n fields of their group, as in the flicker version.
						int timeIndex = 0;
						for ( ; timeIndex <= RealLengthCount[count] - 1; timeIndex++)
						{
							Int32 tempValue;

							if (Int32.TryParse(Data[Index + timeIndex], NumberStyles.Float, Culture, out tempValue))
							{
								temp.Add(tempValue);
							}
							else if (Int32.TryParse(Data[Index + timeIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out tempValue))
							{
								temp.Add(tempValue);
							}
							else
							{
								throw new Exception("Could not parse Data in CreateHarmonicData");
							}
						}

						Properties[count].SetValue(harmonicData, temp, null);

						Index += timeIndex;
					}
					else if (Properties[count].PropertyType == typeof(List<float>))
					{

						// Float lists: culture then invariant, without the German fallback that
						// single floats get.
						List<float> temp = (List<float>)Properties[count].GetValue(harmonicData, null);

						int timeIndex = 0;
						for ( ; timeIndex <= RealLengthCount[count] - 1; timeIndex++)
						{
							float tempValue;

							if (float.TryParse(Data[Index + timeIndex], NumberStyles.Float, Culture, out tempValue))
							{
								temp.Add(tempValue);
							}
							else if (float.TryParse(Data[Index + timeIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out tempValue)) 
							{
								temp.Add(tempValue);
							}
							else
							{
								throw new Exception("Could not parse Data in CreateHarmonicData");
							}
						}

						Properties[count].SetValue(harmonicData, temp, null);

						Index += timeIndex;
					}
				}

				// Appending keeps file order per phase, as in CreateFlickerData.
				if (HarmonicData.ContainsKey(Phase))
				{
					HarmonicData[Phase].Add(harmonicData);
				}
				else
				{
					List<Harmonicdaten> temp = new List<Harmonicdaten>();
					temp.Add(harmonicData);
					HarmonicData.Add(Phase, temp);
				}
			}
		}

		/// <summary>
		/// Replaces or appends one phase's observation-period line in a measurement file. The new
		/// text is a line break, then "Observation Period{Phase}: " and the values joined with ';'.
		/// Example: phase 2 with 3, 5 and 8 gives "Observation Period2: 3;5;8". With an empty list
		/// matching lines become empty lines, and if none match an empty line is added at the end.
		/// </summary>
		public static void WriteHarmonicObservationPeriod(string FileName, List<int> ObservationPeriod, int Phase)
		{
			string lines = "";
			string[] splitter = { "\r\n", "\n" };

			string _Text1 = String.Format("{0}Observation Period{1}: ", Environment.NewLine, Phase);
			string _Text2 = String.Format("Observation Period{0}: ", Phase);
			string NewText = "";

			if (ObservationPeriod.Count > 0)
			{
				NewText = _Text1;
			}

			foreach (int item in ObservationPeriod)
			{
				NewText += String.Format("{0};", item);
			}

			if (NewText.Length > 0)
			{
				// Drops the trailing ';' after the last value; the length check keeps an empty
				// list from reaching Remove with a negative index.
				NewText = NewText.Remove(NewText.Length - 1);
			}

			// The whole file is read and the reader closed before the writer below opens the same
			// path and empties it.
			using (StreamReader sr = new StreamReader(FileName, Encoding.UTF8))
			{
				try
				{
					lines = sr.ReadToEnd();
				}
				finally
				{
					sr.Close();
				}

				List<string> _text;

				using (StreamWriter outputFile = new StreamWriter(FileName))
				{
					_text = new List<string>();
					// Splits on both CRLF and LF, so either line end is read; the rebuilt text
					// uses CRLF throughout.
					_text.AddRange(lines.Split(splitter, StringSplitOptions.None));

					bool Updated = false;
					lines = "";

					foreach (string item in _text)
					{
						// Phase 1 also replaces a line starting "Observation Period:" with no
						// number, which ReadHarmonicObservationPeriod reads as phase 1 too; every
						// matching line is replaced, not only the first.
						if ((Phase == 1 && (item.StartsWith("Observation Period:") || item.StartsWith(_Text1))) ||
							((item.StartsWith(_Text1) || item.StartsWith(_Text2))))
						{
							lines += NewText + "\r\n";
							Updated = true;
						}
						else if (item.Length == 0)
						{
							lines += item;
						}
						else
						{
							lines += item + "\r\n";
						}
					}

					// With no matching line the entry goes at the end of the file.
					if (!Updated)
					{
						lines += NewText + "\r\n";
					}

                    try
                    {						
						outputFile.Write(lines);
					}
					finally
					{
						outputFile.Close();
					}
				}
			}
		}

		/// <summary>
		/// Rewrites the log-field block of a measurement file: the block, First Original values
		/// included, takes the place of the first line whose key is listed below, and the other
		/// listed lines are removed.
		/// </summary>
		public static void WriteParameterChanges(string FileName, LogFields LogFields)
		{
			StringBuilder sb = new StringBuilder();
			WriteLogParameter(ref sb, LogFields, GetCulture(), true);
			List<string> _Text = new List<string>();

			// "Date:" is not in this list, so a Date line already in the file is not removed along
			// with the block; WriteChanges instead keeps only the first Date line it meets in the
			// file.
			_Text.Add("Employee Name:");
			_Text.Add("Employee Departure:");
			_Text.Add("EUT:");
			_Text.Add("Tech Specification:");
			_Text.Add("Env Conditions:");
			_Text.Add("Company:");
			_Text.Add("Manufacturer:");
			_Text.Add("Serial:");
			_Text.Add("EUT Comment:");
			_Text.Add("Result Comment:");
			_Text.Add("Other Comment:");

			_Text.Add("First Original Employee Name:");
			_Text.Add("First Original Employee Departure:");
			_Text.Add("First Original Date:");
			_Text.Add("First Original EUT:");
			_Text.Add("First Original Tech Specification:");
			_Text.Add("First Original Env Conditions:");
			_Text.Add("First Original Company:");
			_Text.Add("First Original Manufacturer:");
			_Text.Add("First Original Serial:");
			_Text.Add("First Original EUT Comment:");
			_Text.Add("First Original Result Comment:");
			_Text.Add("First Original Other Comment:");

			WriteChanges(FileName, sb, _Text);
		}
		/// <summary>
		/// Rewrites only the two Class C Table 2 lines, with the same rule of replacing the first
		/// listed line and dropping the rest; on reading, both values are also copied into their
		/// Original fields.
		/// </summary>
		public static void WriteParameterChanges(string FileName, MeasurementHarmonicParameter HarmonicParameter)
		{
			StringBuilder sb = new StringBuilder();
			WriteClassCTable2Parameter(ref sb, HarmonicParameter, GetCulture());
			List<string> _Text = new List<string>();

			_Text.Add("Class C Table 2 Fund. Current Setting:");
			_Text.Add("Class C Table 2 Power Factor Setting:");
			
			WriteChanges(FileName, sb, _Text);
		}
		/// <summary>
		/// Replaces the "Original Measurement File Name:" line, which ReadInformation reads back
		/// into BasisParameter.
		/// </summary>
		public static void WriteParameterChanges(string FileName, string OriginalMeasurementFileName)
		{
			StringBuilder sb = new StringBuilder();
			WriteOriginalMeasurementFileNameParameter(ref sb, OriginalMeasurementFileName, GetCulture());
			List<string> _Text = new List<string>();

			_Text.Add("Original Measurement File Name:");

			WriteChanges(FileName, sb, _Text);
		}

		/// <summary>
		/// Same version rule as the readers: current culture only when the running program is older
		/// than CultureVersion.
		/// </summary>
		private static CultureInfo GetCulture()
		{
			CultureInfo Culture = CultureInfo.InvariantCulture;
			Version ver = Globals.Globals.GetCurrentVersion();

			if (ver.CompareTo(Globals.Globals.CultureVersion) < 0)
			{
				Culture = CultureInfo.CurrentCulture;
			}

			return Culture;
		}
		/// <summary>
		/// Reads the file, rebuilds it line by line and overwrites it. A line's key is its text up
		/// to and including the first ':'; the first line whose key is in FileTexte is replaced by
		/// the whole sb block, and later lines with listed keys are removed. If no line matches,
		/// the block is never inserted and the file is only tidied: only the first Date line is
		/// kept and at most two blank lines in a row.
		/// </summary>
		private static void WriteChanges(string FileName, StringBuilder sb, List<string> FileTexte)
		{
			string[] splitter = { "\r\n", "\n" };
			StringBuilder _Text = new StringBuilder();

			using (StreamReader reader = new StreamReader(FileName, Encoding.UTF8))
			{
				try
				{
					_Text = new StringBuilder(reader.ReadToEnd());

				}
				finally
				{
					reader.Close();
				}
			}

			int IndexDate = 0;
			int NumberOfEmptyLines = 0;
			int MaximumNumberOfEmptyLines = 3;

			List<string> _text = new List<string>();
			string Result = _Text.ToString();

			_text.AddRange(Result.Split(splitter, StringSplitOptions.None));

			bool yesWrite = false;

			_Text = new StringBuilder();
			string _line;

			foreach (string line in _text)
			{
				if (line.Contains(":"))
				{
					// Example: "Time: 10:00" gives the key "Time:"; a line without ':' is its own
					// key, so it matches only a listed key that equals it exactly.
					_line = line.Substring(0, line.IndexOf(':') + 1);
				}
				else
				{
					_line = line;
				}

				// Counts consecutive blank lines; four in a row count 1, 2, 3, 4 and only the
				// first two are kept.
				if (line.Trim() == "")
				{
					NumberOfEmptyLines++;
				}
				else
				{
					NumberOfEmptyLines = 0;
				}

				if (_line.StartsWith("Date:"))
				{
					IndexDate++;
				}

				if (!yesWrite && FileTexte.Contains(_line))
				{
					// AppendLine adds a break after the block, whose last line already ends in
					// one, so a blank line follows the inserted block.
					_Text.AppendLine(sb.ToString());
					yesWrite = true;
				}
				else if (!yesWrite || (yesWrite && !FileTexte.Contains(_line)))
				{
					// IndexDate counts Date lines of the file as read, not those inside the
					// inserted block, so the file's second and later Date lines are skipped.
					if (!(IndexDate > 1 && _line.StartsWith("Date:")))
					{
						if (!(NumberOfEmptyLines >= MaximumNumberOfEmptyLines) || line.Trim() != "")
						{
							_Text.AppendLine(line);
						}
					}
				}
			}

			// This StreamWriter empties the file on opening; the read above has finished and its
			// reader is closed by then.
			using (StreamWriter file = new StreamWriter(FileName))
			{
				try
				{
					file.Write(_Text.ToString());
				}
				finally
				{
					file.Close();
				}
			}
		}


		/// <summary>
		/// Handles the lines of a measurement file that set the return value, the culture and some
		/// BasisParameter values. A line that is exactly "Stop" after trimming is the one WriteStop
		/// appends. Two Version lines or two Stop lines each add again.
		/// </summary>
		private static void ReadInformation(string Line, ref Globals.DataTypes.ReadResultsEnum Result, ref CultureInfo Culture, ref BasisParameter BasisParameter)
		{
			if (Line.StartsWith("Version: "))
			{
				Version _testVer = Globals.Globals.GetCurrentVersion();
				// Text that Version cannot parse throws and ends the whole read.
				Version _fileVer = new Version(Line.Substring(9));

				if (_fileVer.CompareTo(Globals.Globals.CultureVersion) < 0)
				{
					// Adding to the enum value combines results: a file with an old version and a
					// Stop line returns 3.
					Result += 1;
					Culture = CultureInfo.CurrentCulture;
				}
				else if (_fileVer.CompareTo(_testVer) > 0)
				{
					Result += 1;
				}

			}

			if (Line.Trim() == "Stop")
			{
				Result += 2;
			}

			if (Line.StartsWith("GoToResults: "))
			{
				BasisParameter.GoToResults = Convert.ToBoolean(Line.Substring(12).Trim());
			}

			if (Line.StartsWith("CheckedOscilloscope: "))
			{
				BasisParameter.Oscilloscope = Convert.ToBoolean(Line.Substring(20).Trim());
			}

			if (Line.StartsWith("DisableFlickerSourceAnalysis: "))
			{
				BasisParameter.DisableFlickerSourceAnalysis = Convert.ToBoolean(Line.Substring(29).Trim());
			}

			if (Line.StartsWith("DisableFirstAndSecondHalfwaveAnalysis: "))
			{
				BasisParameter.DisableFirstAndSecondHalfwaveAnalysis = Convert.ToBoolean(Line.Substring(38).Trim());
			}

			string text = "Original Measurement File Name: ";
			if (Line.StartsWith(text))
			{
				BasisParameter.OriginalMeasurementFileName = Line.Substring(text.Length).Trim();
			}
		}

		/// <summary>
		/// Reads analyser type, phase count and per-phase lists from key lines. Enum names are
		/// parsed ignoring case, and an unknown name throws. The MeasPhase set here is what the
		/// Create*Data methods loop over, so "Phase of EUT" has to come before the table.
		/// </summary>
		private static void ReadDeviceParameter(string Line, ref BasisParameter BasisParameter, CultureInfo Culture)
		{
			if (Line.StartsWith("Type of Analyser: "))
			{
				BasisParameter.MeasDevice = (EnumMeasDevConfig)Enum.Parse(typeof(EnumMeasDevConfig), Line.Substring(18), true);
			}

			if (Line.StartsWith("Phase of EUT: "))
			{
				BasisParameter.MeasPhase = Convert.ToInt32(Line.Substring(13));
			}

			if (Line.StartsWith("Voltage System: "))
			{
				BasisParameter.VoltageSyst = (SYSD)Enum.Parse(typeof(SYSD), Line.Substring(15), true);
			}

			if (Line.StartsWith("Shunt: "))
			{
				BasisParameter.Internal = (IEXT)Enum.Parse(typeof(IEXT), Line.Substring(6), true);
			}

			// The key without a number fills the first entry, just as Current1 does.
			if (Line.StartsWith("Current: "))
			{
				if (BasisParameter.Current.Count >= 1)
				{
					BasisParameter.Current[0] = Convert.ToDouble(Line.Substring(8), Culture);
				}
				else
				{
					BasisParameter.Current.Add(Convert.ToDouble(Line.Substring(8), Culture));
				}
			}

			if (Line.StartsWith("Current1: "))
			{
				if (BasisParameter.Current.Count >= 1)
				{
					BasisParameter.Current[0] = Convert.ToDouble(Line.Substring(9), Culture);
				}
				else
				{
					BasisParameter.Current.Add(Convert.ToDouble(Line.Substring(9), Culture));
				}
			}

			// A list shorter than the target index gets the value appended, not placed: Current2
			// on an empty list ends up at index 0. The writer always emits 1, 2 and 3 in that
			// order, so its own files fill 0, 1 and 2.
			if (Line.StartsWith("Current2: "))
			{
				if (BasisParameter.Current.Count >= 2)
				{
					BasisParameter.Current[1] = Convert.ToDouble(Line.Substring(9), Culture);
				}
				else
				{
					BasisParameter.Current.Add(Convert.ToDouble(Line.Substring(9), Culture));
				}
			}

			if (Line.StartsWith("Current3: "))
			{
				if (BasisParameter.Current.Count >= 3)
				{
					BasisParameter.Current[2] = Convert.ToDouble(Line.Substring(9), Culture);
				}
				else
				{
					BasisParameter.Current.Add(Convert.ToDouble(Line.Substring(9), Culture));
				}
			}

			if (Line.StartsWith("Voltage: "))
			{
				if (BasisParameter.Voltage.Count >= 1)
				{
					BasisParameter.Voltage[0] = Convert.ToDouble(Line.Substring(8), Culture);
				}
				else
				{
					BasisParameter.Voltage.Add(Convert.ToDouble(Line.Substring(8), Culture));
				}
			}

			if (Line.StartsWith("Voltage1: "))
			{
				if (BasisParameter.Voltage.Count >= 1)
				{
					BasisParameter.Voltage[0] = Convert.ToDouble(Line.Substring(9), Culture);
				}
				else
				{
					BasisParameter.Voltage.Add(Convert.ToDouble(Line.Substring(9), Culture));
				}
			}

			if (Line.StartsWith("Voltage2: "))
			{
				if (BasisParameter.Voltage.Count >= 2)
				{
					BasisParameter.Voltage[1] = Convert.ToDouble(Line.Substring(9), Culture);
				}
				else
				{
					BasisParameter.Voltage.Add(Convert.ToDouble(Line.Substring(9), Culture));
				}
			}

			if (Line.StartsWith("Voltage3: "))
			{
				if (BasisParameter.Voltage.Count >= 3)
				{
					BasisParameter.Voltage[2] = Convert.ToDouble(Line.Substring(9), Culture);
				}
				else
				{
					BasisParameter.Voltage.Add(Convert.ToDouble(Line.Substring(9), Culture));
				}
			}

			if (Line.StartsWith("Scale: "))
			{
				if (BasisParameter.Scale.Count >= 1)
				{
					BasisParameter.Scale[0] = Convert.ToDouble(Line.Substring(6), Culture);
				}
				else
				{
					BasisParameter.Scale.Add(Convert.ToDouble(Line.Substring(6), Culture));
				}
			}

			if (Line.StartsWith("Scale1: "))
			{
				if (BasisParameter.Scale.Count >= 1)
				{
					BasisParameter.Scale[0] = Convert.ToDouble(Line.Substring(7), Culture);
				}
				else
				{
					BasisParameter.Scale.Add(Convert.ToDouble(Line.Substring(7), Culture));
				}
			}

			if (Line.StartsWith("Scale2: "))
			{
				if (BasisParameter.Scale.Count >= 2)
				{
					BasisParameter.Scale[1] = Convert.ToDouble(Line.Substring(7), Culture);
				}
				else
				{
					BasisParameter.Scale.Add(Convert.ToDouble(Line.Substring(7), Culture));
				}
			}

			if (Line.StartsWith("Scale3: "))
			{
				if (BasisParameter.Scale.Count >= 3)
				{
					BasisParameter.Scale[2] = Convert.ToDouble(Line.Substring(7), Culture);
				}
				else
				{
					BasisParameter.Scale.Add(Convert.ToDouble(Line.Substring(7), Culture));
				}
			}
		}
		/// <summary>
		/// Reads the communication settings; Parity and StopBits are System.IO.Ports enums, so the
		/// text must name one of their members, case ignored. Port is kept as trimmed text.
		/// </summary>
		private static void ReadBusParameter(string Line, ref BasisParameter BasisParameter, CultureInfo Culture)
		{
			if (Line.StartsWith("Type of Bus: "))
			{
				BasisParameter.BusType = (EnumBusType)Enum.Parse(typeof(EnumBusType), Line.Substring(12), true);
			}

			if (Line.StartsWith("Board ID: "))
			{
				BasisParameter.BoardID = Convert.ToInt32(Line.Substring(9), Culture);
			}

			if (Line.StartsWith("Device Address: "))
			{
				// Convert.ToByte throws for values outside 0 to 255.
				BasisParameter.DeviceAddress = Convert.ToByte(Line.Substring(15), Culture);
			}

			if (Line.StartsWith("Port: "))
			{
				BasisParameter.Port = Line.Substring(5).Trim();
			}

			if (Line.StartsWith("Baud Rate: "))
			{
				BasisParameter.BaudRate = (EnumBaudRate)Enum.Parse(typeof(EnumBaudRate), Line.Substring(10), true);
			}

			if (Line.StartsWith("Parity: "))
			{
				BasisParameter.Parity = (Parity)Enum.Parse(typeof(Parity), Line.Substring(7), true);
			}

			if (Line.StartsWith("Stop Bit: "))
			{
				BasisParameter.StopBit = (StopBits)Enum.Parse(typeof(StopBits), Line.Substring(9), true);
			}

			if (Line.StartsWith("Data Bit: "))
			{
				BasisParameter.DataBit = (EnumDataBit)Enum.Parse(typeof(EnumDataBit), Line.Substring(9), true);
			}
		}
		/// <summary>
		/// Reads the test log fields. Values are trimmed and %%nl%% is turned back into CRLF,
		/// undoing WriteLogParameter, except for Serial, Date and their First Original
		/// counterparts. Any First Original key also sets FirstOriginalValuesSet. The Date key is
		/// skipped when LoadFromConfigFile is true.
		/// </summary>
		private static void ReadLogParameter(string Line, ref LogFields LogFields, CultureInfo Culture, bool LoadFromConfigFile)
		{

			// Each key includes the space after its colon, so "EUT: " does not match "EUT Comment:
			// ".
			string Key = String.Format(@"{0} ", "Employee Name:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.EmployeeName = temp;
			}

			Key = String.Format(@"{0} ", "Company:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.Company = temp;
			}

			Key = String.Format(@"{0} ", "Employee Departure:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.EmployeeDepartment = temp;
			}

			Key = String.Format(@"{0} ", "Manufacturer:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.Manufacturer = temp;
			}

			Key = String.Format(@"{0} ", "Date:");
			if (Line.StartsWith(Key) && !LoadFromConfigFile)
			{
				// Convert.ToDateTime parses with the current culture, as Date.ToString() in
				// WriteLogParameter formats with it.
				LogFields.Date = Convert.ToDateTime(Line.Substring(Key.Length).Trim());
			}

			Key = String.Format(@"{0} ", "Serial:");
			if (Line.StartsWith(Key))
			{
				LogFields.Serial = (Line.Substring(Key.Length).Trim());
			}

			Key = String.Format(@"{0} ", "EUT:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.EUT = temp;
			}

			Key = String.Format(@"{0} ", "EUT Comment:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.EUTComment = temp;
			}

			Key = String.Format(@"{0} ", "Tech Specification:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.TechSpecification = temp;
			}

			Key = String.Format(@"{0} ", "Result Comment:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.ResultComment = temp;
			}

			Key = String.Format(@"{0} ", "Env Conditions:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.EnvConditions = temp;
			}

			Key = String.Format(@"{0} ", "Other Comment:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.OtherComment = temp;
			}

			//**********************************First Original values********************************

			Key = String.Format(@"{0} ", "First Original Employee Name:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalEmployeeName = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Company:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalCompany = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Employee Departure:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalEmployeeDepartment = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Manufacturer:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalManufacturer = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Date:");
			if (Line.StartsWith(Key))
			{
				// Key.Length - 1 keeps the space before the value, which Trim then removes; the
				// result is the same as cutting at Key.Length.
				LogFields.FirstOriginalDate = Convert.ToDateTime(Line.Substring(Key.Length - 1).Trim());
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Serial:");
			if (Line.StartsWith(Key))
			{
				LogFields.FirstOriginalSerial = (Line.Substring(Key.Length - 1).Trim());
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original EUT:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalEUT = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original EUT Comment:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalEUTComment = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Tech Specification:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalTechSpecification = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Result Comment:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalResultComment = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Env Conditions:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalEnvConditions = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}

			Key = String.Format(@"{0} ", "First Original Other Comment:");
			if (Line.StartsWith(Key))
			{
				string temp = Line.Substring(Key.Length).Trim().Replace("%%nl%%", "\r\n");
				LogFields.FirstOriginalOtherComment = (temp);
				LogFields.FirstOriginalValuesSet = true;
			}
		}
		/// <summary>
		/// Durations are minutes:seconds; the text after the key is prefixed with "0:" and read as
		/// a time of day, so "10:30" yields 10 minutes and 30 seconds, and minutes of 60 or more
		/// cannot parse and throw. Both the Flicker-prefixed and the plain duration keys fill the
		/// same fields.
		/// </summary>
		private static void ReadMeasurementFlickerParameter(string Line, ref MeasurementFlickerParameter MeasurementFlickerParameter, CultureInfo Culture)
		{
			if (Line.StartsWith("Flicker Test AnnexB Duration: "))
			{
				DateTime temp = DateTime.Parse("0:" + Line.Substring(29));
				MeasurementFlickerParameter.AnnexBMeasTimeMin = temp.Minute;
				MeasurementFlickerParameter.AnnexBMeasTimeSek = temp.Second;
			}

			if (Line.StartsWith("Time: "))
			{
				MeasurementFlickerParameter.StartTime = DateTime.Parse(Line.Substring(5), Culture);
			}

			if (Line.StartsWith("AnnexB Periods: "))
			{
				MeasurementFlickerParameter.AnnexBNumberOfLoops = Convert.ToInt32(Line.Substring(15), Culture);
			}

			if (Line.StartsWith("Test AnnexB Duration: "))
			{
				DateTime temp = DateTime.Parse("0:" + Line.Substring(21), Culture);
				MeasurementFlickerParameter.AnnexBMeasTimeMin = temp.Minute;
				MeasurementFlickerParameter.AnnexBMeasTimeSek = temp.Second;
			}

			if (Line.StartsWith("Periods: "))
			{
				MeasurementFlickerParameter.NumberOfLoops = Convert.ToInt32(Line.Substring(8), Culture);
			}

			// The harmonic reader also looks for "Norm: " and parses it into a different enum; the
			// data readers call only one of the two, the settings reader calls both.
			if (Line.StartsWith("Norm: "))
			{
				MeasurementFlickerParameter.FlickerNorm = (FNRM)Enum.Parse(typeof(FNRM), Line.Substring(5), true);
			}

			if (Line.StartsWith("Flicker Test Duration: "))
			{
				DateTime temp = DateTime.Parse("0:" + Line.Substring(22), Culture);
				MeasurementFlickerParameter.MeasTimeMin = temp.Minute;
				MeasurementFlickerParameter.MeasTimeSek = temp.Second;
			}

			if (Line.StartsWith("Test Duration: "))
			{
				DateTime temp = DateTime.Parse("0:" + Line.Substring(14), Culture);
				MeasurementFlickerParameter.MeasTimeMin = temp.Minute;
				MeasurementFlickerParameter.MeasTimeSek = temp.Second;
			}

			if (Line.StartsWith("dmax: "))
			{
				MeasurementFlickerParameter.DMax = (dmax)Enum.Parse(typeof(dmax), Line.Substring(5), true);
			}

			if (Line.StartsWith("Cool down time: "))
			{
				MeasurementFlickerParameter.CoolDownTime = Convert.ToInt32(Line.Substring(15), Culture);
			}

			if (Line.StartsWith("Ztest: "))
			{
				MeasurementFlickerParameter.ZTest = Convert.ToDouble(Line.Substring(6), Culture);
			}

			if (Line.StartsWith("Zref: "))
			{
				MeasurementFlickerParameter.ZRef = (EnumZref)Enum.Parse(typeof(EnumZref), Line.Substring(5), true);
			}
		}
		/// <summary>
		/// Durations here are hours:minutes:seconds read as a time of day, so each part must be a
		/// valid clock value, 23:59:59 at most.
		/// </summary>
		private static void ReadMeasurementHarmonicParameter(string Line, ref MeasurementHarmonicParameter MeasurementHarmonicParameter, CultureInfo Culture)
		{
			if (Line.StartsWith("Waiting Time before start: "))
			{
				DateTime temp = DateTime.Parse(Line.Substring(26));
				MeasurementHarmonicParameter.WaitingTimeBeforeStartHour = temp.Hour;
				MeasurementHarmonicParameter.WaitingTimeBeforeStartMinute = temp.Minute;
				MeasurementHarmonicParameter.WaitingTimeBeforeStartSecond = temp.Second;
			}

			if (Line.StartsWith("Harmonic Test Duration: "))
			{
				DateTime temp = DateTime.Parse(Line.Substring(23));
				MeasurementHarmonicParameter.MeasTimeHour = temp.Hour;
				MeasurementHarmonicParameter.MeasTimeMin = temp.Minute;
				MeasurementHarmonicParameter.MeasTimeSek = temp.Second;
			}

			if (Line.StartsWith("Evaluation: "))
			{
				MeasurementHarmonicParameter.HarmEval = (EVAL)Enum.Parse(typeof(EVAL), Line.Substring(11).Trim(), true);
			}

			// Three other names are mapped onto EDIT members before Enum.Parse; any other text
			// must name an EDIT member, case ignored.
			if (Line.StartsWith("Norm: "))
			{
				string temp = Line.Substring(5).Trim();
				if (temp == "EN61000_3_2_2008_und_EN61000_4_7_1993")
				{
					MeasurementHarmonicParameter.HarmNorm = EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993;
				}
				else if (temp == "EN61000_3_2_2006" || temp == "EN61000_3_2_2008" || temp == "EN61000_3_2_2008_und_EN61000_4_7_2008")
				{
					MeasurementHarmonicParameter.HarmNorm = EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008;
				}
				else
				{
					MeasurementHarmonicParameter.HarmNorm = (EDIT)Enum.Parse(typeof(EDIT), Line.Substring(5).Trim(), true);
				}
			}

			// Matches "Test Duration:" with or without a following space; "Harmonic Test Duration:
			// " does not match because StartsWith compares from the first character.
			if (Line.StartsWith("Test Duration:"))
			{
				DateTime temp = DateTime.Parse(Line.Substring(14).Trim(), Culture);
				MeasurementHarmonicParameter.MeasTimeHour = temp.Hour;
				MeasurementHarmonicParameter.MeasTimeMin = temp.Minute;
				MeasurementHarmonicParameter.MeasTimeSek = temp.Second;
			}

			if (Line.StartsWith("Fund. Current: "))
			{
				MeasurementHarmonicParameter.HarmCurrent = Convert.ToDouble(Line.Substring(14).Trim(), Culture);
			}

			if (Line.StartsWith("Power: "))
			{
				MeasurementHarmonicParameter.Power = Convert.ToInt32(Line.Substring(6).Trim(), Culture);
			}

			if (Line.StartsWith("Power Factor: "))
			{
				MeasurementHarmonicParameter.PowerFactor = Convert.ToDouble(Line.Substring(13).Trim(), Culture);
			}

			if (Line.StartsWith("Smooth: "))
			{
				MeasurementHarmonicParameter.Smooth = (SMOO)Enum.Parse(typeof(SMOO), Line.Substring(7).Trim(), true);
			}

			if (Line.StartsWith("Rsce: "))
			{
				MeasurementHarmonicParameter.Rsce = Convert.ToDouble(Line.Substring(5).Trim(), Culture);
			}

			if (Line.StartsWith("Hybrid equipment: "))
			{
				MeasurementHarmonicParameter.HybridEquipment = Convert.ToBoolean(Line.Substring(17).Trim(), Culture);
			}

			if (Line.StartsWith("Only balanced three-phase part: "))
			{
				MeasurementHarmonicParameter.OnlyBalancedThreePhasePart = Convert.ToBoolean(Line.Substring(31).Trim(), Culture);
			}

			if (Line.StartsWith("Balanced equipment: "))
			{
				MeasurementHarmonicParameter.BalancedEquipment = Convert.ToBoolean(Line.Substring(19).Trim(), Culture);
			}

			if (Line.StartsWith("5th harmonic current has no preferential value: "))
			{
				MeasurementHarmonicParameter.PreferentialValue = Convert.ToBoolean(Line.Substring(47).Trim(), Culture);
			}

			if (Line.StartsWith("Class C Table 2 Fund. Current Setting: "))
			{
				// The setting and its Original copy get the same parsed value, so right after a
				// read they are equal.
				MeasurementHarmonicParameter.ClassCTable2FundCurrentSetting = (Globals.DataTypes.ClassCTable2FundCurrentSetting)Enum.Parse(typeof(Globals.DataTypes.ClassCTable2FundCurrentSetting), Line.Substring("Class C Table 2 Fund. Current Setting: ".Length - 1).Trim(), true);
				MeasurementHarmonicParameter.ClassCTable2FundCurrentOriginal = MeasurementHarmonicParameter.ClassCTable2FundCurrentSetting;
			}

			if (Line.StartsWith("Class C Table 2 Power Factor Setting: "))
			{
				MeasurementHarmonicParameter.ClassCTable2PowerFactorSetting = (Globals.DataTypes.ClassCTable2PowerFactorSetting)Enum.Parse(typeof(Globals.DataTypes.ClassCTable2PowerFactorSetting), Line.Substring("Class C Table 2 Power Factor Setting: ".Length - 1).Trim(), true);
				MeasurementHarmonicParameter.ClassCTable2PowerFactorOriginal = MeasurementHarmonicParameter.ClassCTable2PowerFactorSetting;
			}
		}
		/// <summary>
		/// Reads one observation-period line into the dictionary under its phase, replacing any
		/// list stored there. The unnumbered key and Period1 both mean phase 1. Each ';'-separated
		/// part goes through Convert.ToInt32, so an empty part, as from a trailing ';', throws.
		/// </summary>
		private static void ReadHarmonicObservationPeriod(string Line, ref Dictionary<Int32, List<Int32>> HarmonicObservationPeriod)
		{
			List<string> _data = new List<string>();
			int _phase = 0;

			if (Line.StartsWith("Observation Period: "))
			{
				_data.AddRange(Line.Substring(19).Split(';'));
				_phase = 1;
			}
			else if (Line.StartsWith("Observation Period1: "))
			{
				_data.AddRange(Line.Substring(20).Split(';'));
				_phase = 1;
			}
			else if (Line.StartsWith("Observation Period2: "))
			{
				_data.AddRange(Line.Substring(20).Split(';'));
				_phase = 2;
			}
			else if (Line.StartsWith("Observation Period3: "))
			{
				_data.AddRange(Line.Substring(20).Split(';'));
				_phase = 3;
			}

			if (_phase != 0)
			{
				List<int> _temp = new List<int>();

				foreach (var item in _data)
				{
					_temp.Add(Convert.ToInt32(item));
				}

				if (HarmonicObservationPeriod.ContainsKey(_phase))
				{
					HarmonicObservationPeriod[_phase] = _temp;
				}
				else
				{
					HarmonicObservationPeriod.Add(_phase, _temp);
				}
			}

		}
		/// <summary>
		/// Only paths to files that exist now are added; entries are appended to whatever the
		/// caller's list already holds.
		/// </summary>
		private static void ReadOscilloscopeParameter(string Line, ref List<string> OscilloscopeFileNames)
		{
			if (Line.StartsWith("Oscilloscope: "))
			{
				string temp = Line.Substring(13).Trim();

				if (File.Exists(temp))
				{
					OscilloscopeFileNames.Add(temp);
				}
			}
		}

		/// <summary>
		/// Writes the four flag lines that ReadInformation and ReadConfigDataFromFile read back,
		/// then the original file name line; the bools come out as True or False, which
		/// Convert.ToBoolean accepts.
		/// </summary>
		public static void WriteInformation(ref StringBuilder sb, BasisParameter BasisParameter, CultureInfo Culture)
		{
			sb.AppendFormat("CheckedOscilloscope: {0}{1}", BasisParameter.Oscilloscope, Environment.NewLine);
			sb.AppendFormat("GoToResults: {0}{1}", BasisParameter.GoToResults, Environment.NewLine);
			sb.AppendFormat("DisableFlickerSourceAnalysis: {0}{1}", BasisParameter.DisableFlickerSourceAnalysis, Environment.NewLine);
			sb.AppendFormat("DisableFirstAndSecondHalfwaveAnalysis: {0}{1}", BasisParameter.DisableFirstAndSecondHalfwaveAnalysis, Environment.NewLine);
			WriteOriginalMeasurementFileNameParameter(ref sb, BasisParameter.OriginalMeasurementFileName, Culture);
		}
		/// <summary>
		/// Always writes three numbered entries per list, with 0 for a missing one, so a file read
		/// back yields three entries even if fewer were set.
		/// </summary>
		public static void WriteDeviceParameter(ref StringBuilder sb, BasisParameter BasisParameter, CultureInfo Culture)
		{
			sb.AppendFormat("Type of Analyser: {0}{1}", BasisParameter.MeasDevice.ToString(), Environment.NewLine);
			sb.AppendFormat("Phase of EUT: {0}{1}", BasisParameter.MeasPhase.ToString(), Environment.NewLine);
			sb.AppendFormat("Voltage System: {0}{1}", BasisParameter.VoltageSyst.ToString(), Environment.NewLine);
			sb.AppendFormat("Shunt: {0}{1}", BasisParameter.Internal.ToString(), Environment.NewLine);

			double tempCurrent1 = 0;
			if (BasisParameter.Current.Count >= 1) { tempCurrent1 = BasisParameter.Current[0]; }
			sb.AppendFormat("Current1: {0}{1}", tempCurrent1.ToString(Culture), Environment.NewLine);
			tempCurrent1 = 0;
			if (BasisParameter.Current.Count >= 2) { tempCurrent1 = BasisParameter.Current[1]; }
			sb.AppendFormat("Current2: {0}{1}", tempCurrent1.ToString(Culture), Environment.NewLine);
			tempCurrent1 = 0;
			if (BasisParameter.Current.Count >= 3) { tempCurrent1 = BasisParameter.Current[2]; }
			sb.AppendFormat("Current3: {0}{1}", tempCurrent1.ToString(Culture), Environment.NewLine);

			double tempVoltage1 = 0;
			if (BasisParameter.Voltage.Count >= 1) { tempVoltage1 = BasisParameter.Voltage[0]; }
			sb.AppendFormat("Voltage1: {0}{1}", tempVoltage1.ToString(Culture), Environment.NewLine);
			tempVoltage1 = 0;
			if (BasisParameter.Voltage.Count >= 2) { tempVoltage1 = BasisParameter.Voltage[1]; }
			sb.AppendFormat("Voltage2: {0}{1}", tempVoltage1.ToString(Culture), Environment.NewLine);
			tempVoltage1 = 0;
			if (BasisParameter.Voltage.Count >= 3) { tempVoltage1 = BasisParameter.Voltage[2]; }
			sb.AppendFormat("Voltage3: {0}{1}", tempVoltage1.ToString(Culture), Environment.NewLine);

			double tempScale1 = 0;
			if (BasisParameter.Scale.Count >= 1) { tempScale1 = BasisParameter.Scale[0]; }
			sb.AppendFormat("Scale1: {0}{1}", tempScale1.ToString(Culture), Environment.NewLine);
			tempScale1 = 0;
			if (BasisParameter.Scale.Count >= 2) { tempScale1 = BasisParameter.Scale[1]; }
			sb.AppendFormat("Scale2: {0}{1}", tempScale1.ToString(Culture), Environment.NewLine);
			tempScale1 = 0;
			if (BasisParameter.Scale.Count >= 3) { tempScale1 = BasisParameter.Scale[2]; }
			sb.AppendFormat("Scale3: {0}{1}", tempScale1.ToString(Culture), Environment.NewLine);
		}
		public static void WriteBusParameter(ref StringBuilder sb, BasisParameter BasisParameter, CultureInfo Culture)
		{
			sb.AppendFormat("Type of Bus: {0}{1}", BasisParameter.BusType.ToString(), Environment.NewLine);
			sb.AppendFormat("Board ID: {0}{1}", BasisParameter.BoardID.ToString(Culture), Environment.NewLine);
			sb.AppendFormat("Device Address: {0}{1}", BasisParameter.DeviceAddress.ToString(Culture), Environment.NewLine);
			sb.AppendFormat("Port: {0}{1}", BasisParameter.Port.ToString(Culture), Environment.NewLine);
			sb.AppendFormat("Baud Rate: {0}{1}", BasisParameter.BaudRate.ToString(), Environment.NewLine);
			sb.AppendFormat("Parity: {0}{1}", BasisParameter.Parity.ToString(), Environment.NewLine);
			sb.AppendFormat("Stop Bit: {0}{1}", BasisParameter.StopBit.ToString(), Environment.NewLine);
			sb.AppendFormat("Data Bit: {0}{1}", BasisParameter.DataBit.ToString(), Environment.NewLine);
		}
		/// <summary>
		/// Only CRLF pairs are replaced by %%nl%%, keeping each value on one line. The First
		/// Original block is written only when asked: the settings file leaves it out,
		/// WriteParameterChanges includes it.
		/// </summary>
		public static void WriteLogParameter(ref StringBuilder sb, LogFields LogFields, CultureInfo Culture, bool IncludeFirstOriginalValues)
		{
			sb.AppendFormat("{0} {1}{2}", "Employee Name:", LogFields.EmployeeName.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Company:", LogFields.Company.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Employee Departure:", LogFields.EmployeeDepartment.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Manufacturer:", LogFields.Manufacturer.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Date:", LogFields.Date.ToString(), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Serial:", LogFields.Serial.ToString(), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "EUT:", LogFields.EUT.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "EUT Comment:", LogFields.EUTComment.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Tech Specification:", LogFields.TechSpecification.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Result Comment:", LogFields.ResultComment.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Env Conditions:", LogFields.EnvConditions.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			sb.AppendFormat("{0} {1}{2}", "Other Comment:", LogFields.OtherComment.Replace("\r\n", "%%nl%%"), Environment.NewLine);

			if (IncludeFirstOriginalValues)
			{
				sb.AppendFormat("{0} {1}{2}", "First Original Employee Name:", LogFields.FirstOriginalEmployeeName.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Company:", LogFields.FirstOriginalCompany.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Employee Departure:", LogFields.FirstOriginalEmployeeDepartment.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Manufacturer:", LogFields.FirstOriginalManufacturer.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Date:", LogFields.FirstOriginalDate.ToString(), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Serial:", LogFields.FirstOriginalSerial, Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original EUT:", LogFields.FirstOriginalEUT.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original EUT Comment:", LogFields.FirstOriginalEUTComment.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Tech Specification:", LogFields.FirstOriginalTechSpecification.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Result Comment:", LogFields.FirstOriginalResultComment.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Env Conditions:", LogFields.FirstOriginalEnvConditions.Replace("\r\n", "%%nl%%"), Environment.NewLine);
				sb.AppendFormat("{0} {1}{2}", "First Original Other Comment:", LogFields.FirstOriginalOtherComment.Replace("\r\n", "%%nl%%"), Environment.NewLine);
			}
		}
		/// <summary>
		/// Format placeholder 0 is the line break and the values start at 1; durations are written
		/// as minutes:seconds without zero padding, so 5 and 7 become "5:7".
		/// </summary>
		public static void WriteMeasurementFlickerParameter(ref StringBuilder sb, MeasurementFlickerParameter MeasurementFlickerParameter, CultureInfo Culture)
		{
			sb.AppendFormat("AnnexB Periods: {1}{0}", Environment.NewLine, MeasurementFlickerParameter.AnnexBNumberOfLoops.ToString(Culture));
			sb.AppendFormat("Flicker Test AnnexB Duration: {1}:{2}{0}", Environment.NewLine, MeasurementFlickerParameter.AnnexBMeasTimeMin.ToString(Culture), MeasurementFlickerParameter.AnnexBMeasTimeSek.ToString(Culture));
			sb.AppendFormat("Cool down time: {1}{0}", Environment.NewLine, MeasurementFlickerParameter.CoolDownTime.ToString(Culture));
			sb.AppendFormat("Periods: {1}{0}", Environment.NewLine, MeasurementFlickerParameter.NumberOfLoops.ToString(Culture));
			sb.AppendFormat("Flicker Test Duration: {1}:{2}{0}", Environment.NewLine, MeasurementFlickerParameter.MeasTimeMin.ToString(Culture), MeasurementFlickerParameter.MeasTimeSek.ToString(Culture));
			sb.AppendFormat("dmax: {1}{0}", Environment.NewLine, MeasurementFlickerParameter.DMax);
			sb.AppendFormat("Ztest: {1}{0}", Environment.NewLine, MeasurementFlickerParameter.ZTest.ToString(Culture));
			sb.AppendFormat("Zref: {1}{0}", Environment.NewLine, MeasurementFlickerParameter.ZRef);
		}
		public static void WriteMeasurementHarmonicParameter(ref StringBuilder sb, MeasurementHarmonicParameter MeasurementHarmonicParameter, CultureInfo Culture)
		{
			// This line starts with an extra line break, so the harmonic block is preceded by a
			// blank line.
			sb.AppendFormat("{0}Harmonic Test Duration: {1}:{2}:{3}{0}", Environment.NewLine, MeasurementHarmonicParameter.MeasTimeHour.ToString(Culture), MeasurementHarmonicParameter.MeasTimeMin.ToString(Culture), MeasurementHarmonicParameter.MeasTimeSek.ToString(Culture));
			sb.AppendFormat("Fund. Current: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.HarmCurrent.ToString(Culture));
			sb.AppendFormat("Power: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.Power.ToString(Culture));
			sb.AppendFormat("Power Factor: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.PowerFactor.ToString(Culture));
			sb.AppendFormat("Smooth: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.Smooth);
			sb.AppendFormat("Rsce: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.Rsce.ToString(Culture));
			sb.AppendFormat("Hybrid equipment: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.HybridEquipment);
			sb.AppendFormat("Only balanced three-phase part: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.OnlyBalancedThreePhasePart);
			sb.AppendFormat("Balanced equipment: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.BalancedEquipment);
			sb.AppendFormat("5th harmonic current has no preferential value: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.PreferentialValue);
			sb.AppendFormat("Waiting Time before start: {1}:{2}:{3}{0}", Environment.NewLine, MeasurementHarmonicParameter.WaitingTimeBeforeStartHour.ToString(Culture), MeasurementHarmonicParameter.WaitingTimeBeforeStartMinute.ToString(Culture), MeasurementHarmonicParameter.WaitingTimeBeforeStartSecond.ToString(Culture));
			WriteClassCTable2Parameter(ref sb, MeasurementHarmonicParameter, Culture);
		}
		/// <summary>
		/// Shared by the full harmonic block and by the WriteParameterChanges overload that updates
		/// only these two lines, so both emit the same keys.
		/// </summary>
		public static void WriteClassCTable2Parameter(ref StringBuilder sb, MeasurementHarmonicParameter MeasurementHarmonicParameter, CultureInfo Culture)
		{
			sb.AppendFormat("Class C Table 2 Fund. Current Setting: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.ClassCTable2FundCurrentSetting.ToString());
			sb.AppendFormat("Class C Table 2 Power Factor Setting: {1}{0}", Environment.NewLine, MeasurementHarmonicParameter.ClassCTable2PowerFactorSetting.ToString());
		}
		public static void WriteOriginalMeasurementFileNameParameter(ref StringBuilder sb, string OriginalMeasurementFileName, CultureInfo Culture)
		{
			sb.AppendFormat("Original Measurement File Name: {1}{0}", Environment.NewLine, OriginalMeasurementFileName);
		}

		/// <summary>
		/// Stores all three times in the static fields, replacing the set captured by any earlier
		/// call.
		/// </summary>
		private static void SaveDateTime(string FullFilePath)
		{						
			CreationTime = File.GetCreationTime(FullFilePath);
			LastAccessTime = File.GetLastAccessTime(FullFilePath);
			LastWriteTime = File.GetLastWriteTime(FullFilePath);
		}
		/// <summary>
		/// Each non-null stored time is written back; WriteConfigDataToFile calls this after its
		/// writer is closed, so the close cannot overwrite the restored write time.
		/// </summary>
		private static void SetDateTime(string FullFilePath)
		{
			if (CreationTime != null)
			{
				File.SetCreationTime(FullFilePath, CreationTime.Value);
			}

			if (LastAccessTime != null)
			{
				File.SetLastAccessTime(FullFilePath, LastAccessTime.Value);
			}

			if (LastWriteTime != null)
			{
				File.SetLastWriteTime(FullFilePath, LastWriteTime.Value);
			}
		}

		/// <summary>
		/// Appends a line "Stop" to the measurement file named by DataProvider.MeasFileName, in
		/// Windows-1252; ReadInformation turns it into the +2 result. Append mode creates the file
		/// if it is missing.
		/// </summary>
		public static void WriteStop()
		{
			string FileName = DataProvider.MeasFileName;

			if (!Directory.Exists(Globals.Globals.GetDefaultPath()))
			{
				Directory.CreateDirectory(Globals.Globals.GetDefaultPath());
			}

			StreamWriter file = new StreamWriter(FileName, true, Encoding.GetEncoding("Windows-1252"));
			file.WriteLine("Stop");
			file.Close();
		}
	}
}
