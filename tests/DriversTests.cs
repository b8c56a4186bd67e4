/*
 * These tests run the analyser drivers and the data path with no device attached. The first test
 * checks the query line that two drivers build for each measurement type. The second feeds the
 * shunt byte logic through the recording bus of MeasurementFormsTests. The third cuts synthetic
 * answer blocks from HarmonicBlock into fragments, passes them to DataProvider, and reads the
 * result file back through FileProvider. The last writes the config file and reads it back.
 * DataProvider's TimeOut handler, the temp file and the config file are put back in finally
 * blocks, because they are static or shared on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using calvoLia.EN61000.Drivers;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Attribute;
using calvoLia.EN61000.Globals.Data;
using Xunit;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.Tests
{
    public class DriversTests
    {
        /// <summary>
        /// Every harmonic call takes this edition. GetProperties and GetAttributeLength depend on
        /// it, so it fixes both the fields in a block and the list lengths.
        /// </summary>
        const EDIT Norm = EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008;

        [Fact]
        public void AnalysersBuildTheCyclicQueryLinePerPhase()
        {
            // Both drivers must produce exactly the same line for the same arguments, because one
            // set of asserts checks each of them.
            foreach (MeasFlickHarm device in new MeasFlickHarm[] { new LMG95(), new LMG500() })
            {
                // With 2 as the first argument, the line also carries phase-2 queries such as
                // HIOV2 and HUMX2. Indexed lists are queried as ranges: "(0:40)" asks for 41
                // values, orders 0 to 40.
                string harmonic = device.GenerateCommand(2, EnumMeasurementType.Harmonic, Norm, SYSD_Hertz._50Hz);
                Assert.StartsWith("ACTN;HLTR?;HIAM1? (0:40);UTRMS1?;", harmonic);
                Assert.Contains(";HIOV2? (0:3);", harmonic);
                Assert.Contains(";HUMX2? (0:40);", harmonic);

                // Flicker passes no edition. With 1 as the first argument only phase-1 queries are
                // checked, and the FSRM/FSDT lists span 32 values, "(0:31)".
                string flicker = device.GenerateCommand(1, EnumMeasurementType.Flicker, null, SYSD_Hertz._50Hz);
                Assert.StartsWith("ACTN;FLTR?;FSTR?;FSTA?;UTRMS1?;", flicker);
                Assert.Contains(";FLST1?;FLLT1?;", flicker);
                Assert.Contains(";FSRM1? (0:31);FSDT1? (0:31);", flicker);
            }
        }

        [Fact]
        public void ShrByteOfAnInternalShuntMeasurementReachesTheChangedDigitalOutputs()
        {
            // The stub records every command written to it, in order, so the test can check which
            // outputs are switched and in what sequence.
            MeasurementFormsTests.AnalyserAnswers bus = new MeasurementFormsTests.AnalyserAnswers();
            BasisParameter basis = new BasisParameter { MeasPhase = 1, Internal = IEXT.INT, Current = new List<double> { 20 } };
            // Preset 0x07 (binary 0111) means outputs 1 to 3 are on. Against 0x5D (low nibble
            // 1101), output 1 stays on, output 2 goes off, output 3 stays on and output 4 comes
            // on.
            Shr.DigOutputs = 0x07;

            // Phase 1, emission range 7, emission bit: 0x5D. Of the outputs 1 to 4, 2 and 4 change.
            Shr.SetNewShrByte(Shr.CalcShrByte(EnumMeasurementType.Harmonic, basis), bus, new LMG500());

            // Each changed output is sent as DOCOn with its new state and then INIM, lowest output
            // first. Unchanged outputs 1 and 3 send nothing.
            Assert.Equal(new[] { "DOCO2 0", "INIM", "DOCO4 1", "INIM" }, bus.Written);
            Assert.Equal(0x5D, Shr.SHRByteOutputs);
        }

        /// <summary>One analyser answer in the binary block format: '#', digit count, length, data, LF.</summary>
        static byte[] HarmonicBlock(int phases, int hltr, float fifth)
        {
            // Phases follow one another. Inside a phase the fields come in GetProperties order,
            // each value as 4 bytes from BitConverter, so the byte order is the machine's.
            MemoryStream data = new MemoryStream();
            for (int phase = 0; phase < phases; phase++)
            {
                foreach (PropertyInfo p in DataMethods.GetProperties(EnumMeasurementType.Harmonic, Norm))
                {
                    List<int> length = ListLengthAttribute.GetAttributeLength(p, Norm, SYSD_Hertz._50Hz);
                    // A list property adds as many values as the last entry of its length
                    // attribute; a scalar adds one.
                    int count = p.PropertyType.IsGenericType ? length[length.Count - 1] : 1;
                    for (int i = 0; i < count; i++)
                    {
                        // HLTR carries the given value and other int fields carry their index.
                        // Floats are 0.5, except HIAM[5], which carries fifth, so after decoding
                        // each block can be told apart by its 5th current harmonic.
                        bool isInt = p.PropertyType == typeof(int) || p.PropertyType == typeof(List<int>);
                        byte[] b = p.Name == "HLTR" ? BitConverter.GetBytes(hltr)
                            : isInt ? BitConverter.GetBytes(i) : BitConverter.GetBytes(p.Name == "HIAM" && i == 5 ? fifth : 0.5f);
                        data.Write(b, 0, 4);
                    }
                }
            }
            // The header is '#', the number of digits in the length, then the length itself. For
            // example, a 1234-byte payload gives "#41234".
            string len = data.Length.ToString();
            MemoryStream block = new MemoryStream();
            byte[] head = System.Text.Encoding.ASCII.GetBytes("#" + len.Length + len);
            block.Write(head, 0, head.Length);
            data.WriteTo(block);
            // The closing LF is not counted in the length.
            block.WriteByte(10);
            return block.ToArray();
        }

        [Fact]
        public void DataProviderDecodesSplitBlocksIntoResultFileAndEndsAtHltrZero()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".hrm");
            BasisParameter basis = new BasisParameter { MeasPhase = 2, VoltageSyst = SYSD._230V_50Hz, Port = "COM1" };
            MeasurementHarmonicParameter harm = new MeasurementHarmonicParameter { HarmNorm = Norm, HarmEval = EVAL.Class_A };
            // With the header switched on, the result file starts with the settings that
            // ReadHarmonicDataFromFile parses back, which is where MeasPhase and HarmEval are
            // checked.
            DataProvider.CreateHarmonicHeader = true;
            DataProvider.SetStartSettings(file, EnumMeasurementType.Harmonic, basis, new List<string>(), new MeasurementFlickerParameter(), harm, new LogFields(false));
            // The test waits on TimeOut, for at most 5 s, before reading the file.
            ManualResetEvent timeOut = new ManualResetEvent(false);
            EventHandler handler = (s, e) => timeOut.Set();
            DataProvider.TimeOut += handler;
            try
            {
                List<byte> stream = new List<byte>();
                // Three two-phase blocks with HLTR 10, 5 and 0, each with its own fifth-harmonic
                // value.
                stream.AddRange(HarmonicBlock(2, 10, 1.25f));
                stream.AddRange(HarmonicBlock(2, 5, 1.5f));
                stream.AddRange(HarmonicBlock(2, 0, 1.75f));
                bool stop = false;
                // The 37-byte slices cut headers and values in the middle, so ConvertHarmonicData
                // must keep partial input between calls.
                for (int pos = 0; pos < stream.Count; pos += 37)
                    stop |= DataProvider.ConvertHarmonicData(stream.GetRange(pos, Math.Min(37, stream.Count - pos)).ToArray());
                Assert.True(stop);
                Assert.True(timeOut.WaitOne(5000));

                Dictionary<int, List<Harmonicdaten>> data = new Dictionary<int, List<Harmonicdaten>>();
                Dictionary<int, List<int>> period = new Dictionary<int, List<int>>();
                List<string> osc = new List<string>();
                TimeSpan stopTime = new TimeSpan();
                LogFields log = new LogFields(false);
                BasisParameter readBasis = new BasisParameter();
                MeasurementHarmonicParameter readHarm = new MeasurementHarmonicParameter();
                FileProvider.ReadHarmonicDataFromFile(file, ref readBasis, ref osc, ref readHarm, ref data, ref period, ref stopTime, ref log);
                Assert.Equal(2, readBasis.MeasPhase);
                Assert.Equal(EVAL.Class_A, readHarm.HarmEval);
                // The data is keyed by phase and holds one entry per block, in arrival order.
                Assert.Equal(new[] { 10, 5, 0 }, data[2].ConvertAll(h => h.HLTR));
                // Phase 1, second block: the block built with fifth = 1.5.
                Assert.Equal(1.5f, data[1][1].HIAM[5]);
                // HUAM holds orders 0 to 40, that is 41 values, in the third block as well.
                Assert.Equal(41, data[2][2].HUAM.Count);
            }
            finally
            {
                // TimeOut is static, so the handler must be removed, or later tests would still
                // signal this event.
                DataProvider.TimeOut -= handler;
                File.Delete(file);
            }
        }

        [Fact]
        public void ConfigFileWrittenIsReadBackWithTheSameSettings()
        {
            // This is the real config path, so its earlier content is saved here and restored in
            // finally.
            string config = Globals.Globals.GetConfigFilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            string before = File.Exists(config) ? File.ReadAllText(config) : null;
            // The file is seeded with encrypted text and the flag is cleared before the providers
            // run.
            File.WriteAllText(config, Encryption.EncryptText("CE-Test61k"));
            Globals.Globals.ConfigFileDoesNotExists = false;
            try
            {
                BasisParameter basis = new BasisParameter { MeasPhase = 3, VoltageSyst = SYSD._230V_50Hz, GoToResults = true, Port = "COM1" };
                MeasurementHarmonicParameter harm = new MeasurementHarmonicParameter { HarmNorm = Norm, MeasTimeMin = 5, Power = 150 };
                MeasurementFlickerParameter flick = new MeasurementFlickerParameter();
                FileProvider.WriteConfigDataToFile(basis, harm, flick, new LogFields(false), "", "", "/tmp", new List<string>(), new List<string>());

                BasisParameter readBasis = new BasisParameter();
                MeasurementHarmonicParameter readHarm = new MeasurementHarmonicParameter();
                MeasurementFlickerParameter readFlick = new MeasurementFlickerParameter();
                LogFields log = new LogFields(false);
                string lastFlicker = "", lastHarmonic = "", dialogPath = "";
                FileProvider.ReadConfigDataFromFile(ref readBasis, ref readHarm, ref readFlick, ref log, ref lastFlicker, ref lastHarmonic, ref dialogPath);
                Assert.Equal(3, readBasis.MeasPhase);
                Assert.True(readBasis.GoToResults);
                Assert.Equal(5, readHarm.MeasTimeMin);
                Assert.Equal(150, readHarm.Power);
            }
            finally
            {
                // If the config file did not exist before, it is deleted; otherwise its old text
                // is written back.
                if (before == null)
                    File.Delete(config);
                else
                    File.WriteAllText(config, before);
            }
        }
    }
}
