/*
 * Creates the main window's settings pages around one Parameter set up as at program start,
 * changes their controls, and checks what follows in the Parameter, the static Globals switches,
 * Config.cfg and result files. Every page created from the same Parameter edits that same object,
 * so a standard chosen on one page affects the file reads that follow. The constructor puts the
 * machine's Config.cfg bytes aside and writes a minimal encrypted config, and Dispose closes the
 * forms and restores that config or deletes it. Each page is shown before its controls are
 * changed, because pages load when their form is shown. The xUnit collection name keeps these
 * tests from running alongside others that use Config.cfg.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Drivers;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Presentation.UserControls;
using Xunit;
using static calvoLia.EN61000.Globals.DataTypes;
using FileProvider = calvoLia.EN61000.BusinessLogic.FileProvider;

namespace calvoLia.EN61000.Tests
{
    /// <summary>
    /// The settings pages of the main window, each created with a Parameter as MainForm does.
    /// The pages read the licence keys from Config.cfg, so the machine's config is kept aside
    /// and put back after each test.
    /// </summary>
    [Collection("Config.cfg")]
    public class SettingsPagesTests : IDisposable
    {
        readonly string config = Globals.Globals.GetConfigFilePath();
        /// <summary>
        /// This stays null when no config existed beforehand, and Dispose then deletes the config
        /// these tests wrote.
        /// </summary>
        readonly byte[] savedConfig;
        readonly List<Form> forms = new List<Form>();

        public SettingsPagesTests()
        {
            savedConfig = File.Exists(config) ? File.ReadAllBytes(config) : null;
            // A config in its plainest form, without licence key.
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            // The single line is passed through Encryption.EncryptText before it is written, so
            // the file contains only that encrypted line.
            File.WriteAllText(config, Encryption.EncryptText("CE-Test61k" + Environment.NewLine));
            // The flag is cleared so that the pages and ReadConfigFile treat the config as
            // present.
            Globals.Globals.ConfigFileDoesNotExists = false;
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            if (savedConfig != null)
                File.WriteAllBytes(config, savedConfig);
            else
                File.Delete(config);
        }

        /// <summary>The Parameter of a started program (MainForm_Load).</summary>
        static Parameter NewParameter()
        {
            Parameter p = new Parameter(false);
            // Reads the minimal config and then overwrites device, port and bus, so every test
            // starts from the same values whatever the config holds.
            FileProvider.ReadConfigFile(ref p);
            // What an earlier session has stored.
            p.BasisParameter.MeasDevice = EnumMeasDevConfig.LMG95;
            p.BasisParameter.Port = "COM1";
            p.BasisParameter.BusType = EnumBusType.IEEE488;
            return p;
        }

        /// <summary>Shows the page in a window, which loads it as the main window does.</summary>
        T Show<T>(T page) where T : Control
        {
            Form form = new Form();
            form.Controls.Add(page);
            form.Show();
            // Processes the messages that showing the form queued, so the page has finished
            // loading before a test changes it.
            Application.DoEvents();
            forms.Add(form);
            return page;
        }

        static T Find<T>(Control page, string name) where T : Control
        {
            // Searches child controls recursively by Name. A name that is not found throws on [0]
            // instead of returning null.
            return (T)page.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StandardNodesSetStandardAndClass()
        {
            Parameter p = NewParameter();
            HarmonicUserControl harmonic = Show(new HarmonicUserControl(p, false));
            // The path is the tree's node texts joined with backslashes, and SelectionChanged
            // returns whether the page recognised it. Class D shows the power input and hides
            // Rsce.
            Assert.True(harmonic.SelectionChanged("EN 61000\\-3-2\\:2006\\:2006 + A1:2009 + A2:2009/4-7:2008\\Class D"));
            Assert.Equal(EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008, p.MeasurementHarmonicParameter.HarmNorm);
            Assert.Equal(EVAL.Class_D, p.MeasurementHarmonicParameter.HarmEval);
            Assert.True(harmonic.nudPower.Visible);
            Assert.False(harmonic.nudRsce.Visible);

            FlickerUserControl flicker = Show(new FlickerUserControl(p, false));
            // Annex B2 swaps the measurement time input for the Annex B one.
            Assert.True(flicker.SelectionChanged("EN 61000\\-3-3\\:2008 Annex B2"));
            Assert.Equal(FNRM.EN61000_3_3_2008_Annex_B2, p.MeasurementFlickerParameter.FlickerNorm);
            Assert.True(flicker.nudAnnexBMeasTimeMin.Visible);
            Assert.False(flicker.nudMeasTimeMin.Visible);
        }

        [Fact]
        public void EveryLeafOfTheStandardsTreeIsHandled()
        {
            Parameter p = NewParameter();
            HarmonicUserControl harmonic = Show(new HarmonicUserControl(p, false));
            FlickerUserControl flicker = Show(new FlickerUserControl(p, false));
            XmlDocument doc = new XmlDocument();
            // Standards.xml is read from the test assembly's folder.
            doc.Load(Path.Combine(Path.GetDirectoryName(typeof(SettingsPagesTests).Assembly.Location), "Standards.xml"));
            List<string> leaves = new List<string>();
            Action<XmlNode, string> walk = null;
            walk = (node, path) =>
            {
                foreach (XmlNode child in node.SelectNodes("Node"))
                {
                    // Each Node contributes its Text to the path. A Node without Nodes is a leaf,
                    // and one with Nodes is walked with a backslash appended.
                    string childPath = path + child.SelectSingleNode("Text").InnerText;
                    XmlNode nodes = child.SelectSingleNode("Nodes");
                    if (nodes == null)
                        leaves.Add(childPath);
                    else
                        walk(nodes, childPath + "\\");
                }
            };
            walk(doc.SelectSingleNode("Nodes"), "");

            // Adding or removing a leaf in the tree changes this count and stops the test here.
            Assert.Equal(36, leaves.Count);
            foreach (string leaf in leaves)
            {
                // MainForm.Navigation_SelectionStandardChanged sends these paths to the harmonic page.
                bool handled = leaf.Contains("-3-2") || leaf.Contains("-3-12") || leaf.Contains("-4-7")
                    ? harmonic.SelectionChanged(leaf) : flicker.SelectionChanged(leaf);
                Assert.True(handled, leaf);
            }
        }

        [Fact]
        public void DevicePageSetsDevicePhasesShuntAndRanges()
        {
            Parameter p = NewParameter();
            DeviceUserControl device = Show(new DeviceUserControl(p, false));
            // Every selection writes into the Parameter immediately, with no save step.
            device.cmbMeasDevice.SelectedValue = (int)EnumMeasDevConfig.LMG500;
            device.cmbShunt.SelectedValue = (int)IEXT.EXT;
            device.cmbPhase.SelectedValue = (int)Phases.L3;
            device.cmbVoltageSyst.SelectedValue = (int)SYSD._120V_60Hz;
            // The system is set to 120 V/60 Hz before this index is chosen, and index 2 is
            // expected to put 12.5 into the Voltage list.
            device.cmbVoltage3.SelectedIndex = 2;

            Assert.Equal(EnumMeasDevConfig.LMG500, p.BasisParameter.MeasDevice);
            Assert.Equal(IEXT.EXT, p.BasisParameter.Internal);
            // Choosing L3 sets MeasPhase to 3, and the third current range combo becomes visible.
            Assert.Equal(3, p.BasisParameter.MeasPhase);
            Assert.True(device.cmbCurrent3.Visible);
            Assert.Equal(SYSD._120V_60Hz, p.BasisParameter.VoltageSyst);
            Assert.Contains(12.5, p.BasisParameter.Voltage);
        }

        [Fact]
        public void BusPageSetsRs232AndIeeeFields()
        {
            Parameter p = NewParameter();
            BusUserControl bus = Show(new BusUserControl(p, false));
            // NewParameter chose IEEE488, so the RS232 fields start out hidden.
            Assert.False(bus.cmbBaudRate.Visible);
            bus.cmbBusType.SelectedValue = (int)EnumBusType.RS232;
            bus.cmbBaudRate.SelectedValue = (int)EnumBaudRate._57600;
            bus.cmbParity.SelectedValue = (int)Parity.Even;
            // The stop bit combo is set through SelectedItem with a StopBits value, while the
            // others are set through SelectedValue with an int.
            bus.cmbStopBit.SelectedItem = StopBits.Two;
            bus.cmbDataBit.SelectedValue = (int)EnumDataBit._7;

            Assert.Equal(EnumBusType.RS232, p.BasisParameter.BusType);
            Assert.True(bus.cmbBaudRate.Visible);
            Assert.False(bus.nudDeviceAddress.Visible);
            Assert.Equal(EnumBaudRate._57600, p.BasisParameter.BaudRate);
            Assert.Equal(Parity.Even, p.BasisParameter.Parity);
            Assert.Equal(StopBits.Two, p.BasisParameter.StopBit);
            Assert.Equal(EnumDataBit._7, p.BasisParameter.DataBit);

            // Switching back to IEEE488 keeps the RS232 values and makes the board and address
            // inputs editable.
            bus.cmbBusType.SelectedValue = (int)EnumBusType.IEEE488;
            bus.nudBoardID.Value = 1;
            bus.nudDeviceAddress.Value = 12;
            Assert.Equal(EnumBusType.IEEE488, p.BasisParameter.BusType);
            Assert.Equal(1, p.BasisParameter.BoardID);
            Assert.Equal(12, p.BasisParameter.DeviceAddress);
        }

        [Fact]
        public void SoftwareCheckBoxesSetTheGlobalSwitches()
        {
            Parameter p = NewParameter();
            CheckBox halfwave = Find<CheckBox>(Show(new SettingsHarmonicUserControl(p, false)), "chkDisableFirstAndSecondHalfwaveAnalysis");
            CheckBox source = Find<CheckBox>(Show(new SettingsFlickerUserControl(p, false)), "chkDisableFlickerSourceAnalysis");

            halfwave.Checked = true;
            source.Checked = true;
            // These switches are static, so they outlive the page and its Parameter. The test
            // leaves both false.
            Assert.True(Globals.Globals.DisableFirstAndSecondHalfwaveAnalysis);
            Assert.True(Globals.Globals.DisableFlickerSourceAnalysis);

            halfwave.Checked = false;
            source.Checked = false;
            Assert.False(Globals.Globals.DisableFirstAndSecondHalfwaveAnalysis);
            Assert.False(Globals.Globals.DisableFlickerSourceAnalysis);
        }

        [Fact]
        public void LogFieldsPageEditsLogFields()
        {
            Parameter p = NewParameter();
            LogFieldsUserControl log = Show(new LogFieldsUserControl(p, false));
            log.txtEUT.Focus();
            log.txtEUT.Text = "Kettle 2 kW";
            // The text is committed when txtEUT loses focus, so focus moves on and DoEvents lets
            // the leave be handled.
            log.txtCompany.Focus();
            Application.DoEvents();

            Assert.Equal("Kettle 2 kW", p.LogFields.EUT);
        }

        [Fact]
        public void OpenAndRemoveLinkAnEarlierHarmonicFile()
        {
            Parameter p = NewParameter();
            HarmonicUserControl harmonic = Show(new HarmonicUserControl(p, false));
            // The header is written under Class A, so the file carries Class A as its evaluation.
            harmonic.SelectionChanged("EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class A");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".hrm");
            File.WriteAllText(file, new Header().CreateHarmonicHeader(p.BasisParameter, new List<string>(), p.MeasurementFlickerParameter, p.MeasurementHarmonicParameter, p.LogFields));
            try
            {
                // The call btnOpen_Click makes with the file chosen in its dialog.
                harmonic.SelectionChanged("EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class B");
                // The result is a flags value, so only the NormOrEvalDifferent bit is compared.
                // With Class B selected, the file is rejected and no name is stored.
                ReadResultsEnum result = FileProvider.ReadOriginalHarmonicMeasurementFile(file, ref p, true);
                Assert.Equal(ReadResultsEnum.NormOrEvalDifferent, result & ReadResultsEnum.NormOrEvalDifferent);
                Assert.True(string.IsNullOrEmpty(p.BasisParameter.OriginalMeasurementFileName));

                harmonic.SelectionChanged("EN 61000\\-3-2\\:2006\\:2006/4-7:2008\\Class A");
                // With Class A selected again, the same file is accepted and its path is stored as
                // the original.
                result = FileProvider.ReadOriginalHarmonicMeasurementFile(file, ref p, true);
                Assert.Equal(ReadResultsEnum.None, result & ReadResultsEnum.NormOrEvalDifferent);
                Assert.Equal(file, p.BasisParameter.OriginalMeasurementFileName);

                // A log field left on the main window (which has no result file) writes nothing;
                // left on a result view, it lands in that file.
                Action<Parameter, bool> typeName = (parameter, watch) =>
                {
                    LogFieldsUserControl log = Show(new LogFieldsUserControl(parameter, watch));
                    log.txtEmpName.Text = "A. Tester";
                    // The leave handler is called directly, so the check does not depend on focus.
                    log.GetType().GetMethod("txtEmpName_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(log, new object[] { null, EventArgs.Empty });
                };
                // With watch false, only the Parameter changes.
                typeName(p, false);
                Assert.Equal("A. Tester", p.LogFields.EmployeeName);
                Parameter resultView = new Parameter(true);
                FileProvider.ReadHarmonicMeasurementFile(file, ref resultView);
                // Read from the file into a Parameter(true) and shown with watch true, the same
                // edit is written into that file's header.
                typeName(resultView, true);
                Assert.Contains("Employee Name: A. Tester", File.ReadAllText(file));

                // The remove button clears the stored original file name to an empty string.
                Find<Button>(harmonic, "btnRemoveFile").PerformClick();
                Assert.Equal("", p.BasisParameter.OriginalMeasurementFileName);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SettingsPersistInConfigAndShowAgainAfterRestart()
        {
            Parameter p = NewParameter();
            BusUserControl bus = Show(new BusUserControl(p, false));
            bus.cmbBusType.SelectedValue = (int)EnumBusType.RS232;
            bus.cmbBaudRate.SelectedValue = (int)EnumBaudRate._38400;
            // The address input refuses what the bus cannot address.
            bus.cmbBusType.SelectedValue = (int)EnumBusType.IEEE488;
            // The value entered is 40, but the Parameter is expected to hold 31.
            bus.nudDeviceAddress.Value = 40;
            Assert.Equal(31, p.BasisParameter.DeviceAddress);
            // The bus type returns to RS232, while the clamped address stays in the Parameter.
            bus.cmbBusType.SelectedValue = (int)EnumBusType.RS232;
            FlickerUserControl flicker = Show(new FlickerUserControl(p, false));
            flicker.nudMeasTimeMin.Value = 10;
            flicker.cmbDmax.SelectedValue = (int)dmax._6;
            flicker.nudNumberOfLoops.Value = 12;
            // ZRef is chosen after switching to part 3-11.
            flicker.SelectionChanged("EN 61000\\-3-11\\:2000");
            flicker.cmbZRef.SelectedItem = EnumZref._0_40_plus_j0_25_Ω;
            Find<CheckBox>(Show(new SettingsHarmonicUserControl(p, false)), "chkDisableFirstAndSecondHalfwaveAnalysis").Checked = true;
            // This writes to the config prepared in the constructor, which Dispose then replaces
            // with the saved bytes.
            FileProvider.WriteConfigFile(p);

            // A fresh Parameter filled only from the config stands for a restarted program.
            Parameter restarted = new Parameter(false);
            FileProvider.ReadConfigFile(ref restarted);
            Assert.Equal(EnumBusType.RS232, restarted.BasisParameter.BusType);
            Assert.Equal(EnumBaudRate._38400, restarted.BasisParameter.BaudRate);
            Assert.Equal(31, restarted.BasisParameter.DeviceAddress);
            Assert.Equal(10, restarted.MeasurementFlickerParameter.MeasTimeMin);
            Assert.Equal(dmax._6, restarted.MeasurementFlickerParameter.DMax);
            Assert.Equal(12, restarted.MeasurementFlickerParameter.NumberOfLoops);
            Assert.Equal(EnumZref._0_40_plus_j0_25_Ω, restarted.MeasurementFlickerParameter.ZRef);
            Assert.True(restarted.BasisParameter.DisableFirstAndSecondHalfwaveAnalysis);

            // Pages built from the restarted Parameter show the stored values in their controls.
            BusUserControl shown = Show(new BusUserControl(restarted, false));
            Assert.Equal((int)EnumBaudRate._38400, shown.cmbBaudRate.SelectedValue);
            FlickerUserControl shownFlicker = Show(new FlickerUserControl(restarted, false));
            Assert.Equal(10, shownFlicker.nudMeasTimeMin.Value);
            Assert.Equal((int)dmax._6, shownFlicker.cmbDmax.SelectedValue);
            Assert.Equal(12, shownFlicker.nudNumberOfLoops.Value);
        }
    }
}
