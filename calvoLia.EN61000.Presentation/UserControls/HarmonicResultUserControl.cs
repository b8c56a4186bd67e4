/*
 * Shows harmonic measurement results from a result file, with one tab per measured phase.
 * InitialisePhases reads the file into a Parameter and, if the file names an original measurement
 * file, also reads that file for settings and limit values. It then sets the notice labels from
 * the read-result flags and rebuilds the tabs, creating one HarmonicResultComponentUserControl per
 * phase. Each phase's data is loaded only when its tab is first selected. Removing the
 * original-file reference saves the change and runs InitialisePhases again on the same file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Presentation.Properties;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class HarmonicResultUserControl : UserControl
    {
        /// <summary>
        /// Maps each phase number, starting at 1, to its component control. The same number is
        /// stored in that tab's Tag, which is how tab selection finds the control.
        /// </summary>
        Dictionary<Int32, HarmonicResultComponentUserControl> _DictPhases;
        Parameter _Parameter;

        /// <summary>
        /// The copy-link handler copies only the directory part of this path. With the default
        /// empty string, nothing is copied.
        /// </summary>
        public String FullPath = "";
        
        public HarmonicResultUserControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The getter creates an empty dictionary whenever the field is null, including after null
        /// has been assigned through the setter.
        /// </summary>
        public Dictionary<Int32, HarmonicResultComponentUserControl> DictPhases
        {
            get
            {
                if (_DictPhases == null)
                {
                    _DictPhases = new Dictionary<Int32, HarmonicResultComponentUserControl>();
                }
                return _DictPhases;
            }
            set { _DictPhases = value; }
        }

        Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        public void InitialisePhases(String FileName)
        {
            Parameter myParameter = new Parameter(true);
            // The result is a flags value, so each condition below is tested with a bitwise AND.
            // Reading fills myParameter through the ref argument.
            DataTypes.ReadResultsEnum result = FileProvider.ReadHarmonicMeasurementFile(FileName, ref myParameter);

            if (!String.IsNullOrEmpty(myParameter.BasisParameter.OriginalMeasurementFileName))
            {
                // This reads into the same Parameter as the result file, so the original file's
                // values land in the object that the phases use.
                DataTypes.ReadResultsEnum resultOriginalFile = FileProvider.ReadOriginalHarmonicMeasurementFile(myParameter.BasisParameter.OriginalMeasurementFileName, ref myParameter, false);
                // A standard or evaluation mismatch only shows a message; the panel naming the
                // original file is still shown below.
                if ((resultOriginalFile & DataTypes.ReadResultsEnum.NormOrEvalDifferent) == DataTypes.ReadResultsEnum.NormOrEvalDifferent)
                {
                    MessageBox.Show("Can not load file because harmonic standard or evaluation is not similar");
                }
                pnlOriginalFile.Visible = true;
                lblUsingOriginalFile.Text = String.Format("Settings and limit values used from file {0}", myParameter.BasisParameter.OriginalMeasurementFileName);
                lblUsingOriginalFile.Visible = true;
            }
            else
            {
                pnlOriginalFile.Visible = false;
            }

            // This is stored before the Stopped check because the message reads
            // Parameter.StopTime, and before the loop because every phase control receives it.
            Parameter = myParameter;

            lblOldVersion.Visible = (result & DataTypes.ReadResultsEnum.DifferentVersion) == DataTypes.ReadResultsEnum.DifferentVersion;

            if ((result & DataTypes.ReadResultsEnum.Stopped) == DataTypes.ReadResultsEnum.Stopped)
            {
                lblMessage.Text = String.Format("This Measurement was stopped after {0}", Parameter.StopTime.ToString());
                lblMessage.Image = Resources.Info;
                lblMessage.Visible = true;
            }
            else
            {
                lblMessage.Visible = false;
            }

            // Both tabs and dictionary are cleared so a repeated call starts from empty. Otherwise
            // DictPhases.Add would throw on a phase number that is already present.
            tcPhases.Tabs.Clear();
            DictPhases.Clear();

            // MeasPhase 3 gives tabs "Phase 1" to "Phase 3". A value of zero or less creates no
            // tabs.
            for (int nPhase = 1; nPhase <= Parameter.BasisParameter.MeasPhase; nPhase++)
            {
                TabItem tabItem = new TabItem();
                tabItem.Text = String.Format("Phase {0}", nPhase);

                // The boxed phase number is read back with Convert.ToInt32 in
                // tcPhases_SelectedTabChanged.
                tabItem.Tag = nPhase;
                tabItem.Visible = true;

                TabControlPanel tabPanel = new TabControlPanel();
                tabPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                tabPanel.Dock = DockStyle.Fill;

                HarmonicResultComponentUserControl uc = new HarmonicResultComponentUserControl(nPhase, Parameter);
                uc.myStatusInformation.AfterStatusChanged += new EventHandler(myStatusInformation_AfterStatusChanged);
                uc.BackColor = Color.FromArgb(194, 217, 247);
                uc.Visible = true;
                uc.Dock = DockStyle.Fill;
                DictPhases.Add(nPhase, uc);
                tabPanel.Controls.Add(uc);
                tabPanel.TabItem = tabItem;
                tabItem.AttachedControl = tabPanel;

                tcPhases.Controls.Add(tabPanel);
                tcPhases.Tabs.Add(tabItem);

            }

            tcPhases.Refresh();            
        }

        StatusInformation _myStatusInformationPhase1;
        /// <summary>
        /// Created on first read, the same way as DictPhases.
        /// </summary>
        public StatusInformation myStatusInformationPhase1
        {
            get
            {
                if (_myStatusInformationPhase1 == null)
                {
                    _myStatusInformationPhase1 = new StatusInformation();
                }
                return _myStatusInformationPhase1;
            }
            set { _myStatusInformationPhase1 = value; }
        }

        private void myStatusInformation_AfterStatusChanged(object sender, EventArgs e)
        {
        }

        private void lblItmHarmonicsResults_TextChanged(object sender, EventArgs e)
        {
            // Each time the title text changes, the tooltip is rebuilt with that text as its body.
            SuperTooltipInfo superTooltipInfo = new SuperTooltipInfo("", "", lblItmHarmonicsResults.Text, null, null, DevComponents.DotNetBar.eTooltipColor.System);
            superTooltip.SetSuperTooltip(lblItmHarmonicsResults, superTooltipInfo);
        }

        private void lblCopyResultFilePath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String sPath = FullPath;
            if (sPath.Length > 1)
            {
                // For example, "C:\data\run1.res" becomes "C:\data", cutting at the last backslash
                // or forward slash.
                sPath = sPath.Substring(0, sPath.LastIndexOfAny(new char[] { '\\', '/' }));
                Clipboard.SetText(sPath);
            }
        }

        private void tcPhases_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // SelectedTab is null when no tab is selected, so there is no phase to look up.
            if (tcPhases.SelectedTab == null) return;
            int nPhase = Convert.ToInt32(tcPhases.SelectedTab.Tag);
            if (DictPhases.ContainsKey(nPhase))
            {
                HarmonicResultComponentUserControl uc = DictPhases[nPhase];
                // The DataLoaded check makes LoadData run only on a phase's first selection, not
                // on every tab change.
                if (!uc.DataLoaded)
                {
                    uc.LoadData();
                }
            }
        }

        private void btnDeleteOriginalFile_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you really want do remove the reference to the original file?", "Remove", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // The name is cleared before writing so the saved parameters drop the
                    // reference. The reread in InitialisePhases then finds an empty name, hides
                    // the panel and rebuilds the tabs.
                    Parameter.BasisParameter.OriginalMeasurementFileName = "";
                    pnlOriginalFile.Visible = false;
                    FileProvider.WriteParameterChanges(Parameter);
                    InitialisePhases(Parameter.FileName);
                }
                finally
                {
                    // Running in finally restores the cursor even if the write or the reread
                    // throws.
                    Cursor = Cursors.Default;
                }
            }
        }
    }
}
