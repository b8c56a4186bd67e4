/*
 * Reads a flicker result file into a Parameter and shows banners for an old file version or a
 * stopped measurement. It then builds one tab per measured phase, each with its own result
 * component. InitialisePhases must run first, because it fills DictPhases and the tabs. The tab
 * handler uses each tab's Tag to find that phase's component in DictPhases.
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
    /// <summary>
    /// Twin of HarmonicResultUserControl for flicker result files: one tab per measured phase,
    /// each holding a FlickerResultComponentUserControl that loads when its tab is selected.
    /// </summary>
    public partial class FlickerResultsUserControl : UserControl
    {
        /// <summary>
        /// Maps the 1-based phase number to its component; the same number sits in each tab's Tag.
        /// </summary>
        Dictionary<Int32, FlickerResultComponentUserControl> _DictPhases;
        Parameter _Parameter;

        public String FullPath = "";

        public FlickerResultsUserControl()
        {
            InitializeComponent();
        }

        public Dictionary<Int32, FlickerResultComponentUserControl> DictPhases
        {
            get
            {
                // Created on first read, so the Clear and Add calls in InitialisePhases work even
                // after the setter stores null.
                if (_DictPhases == null)
                {
                    _DictPhases = new Dictionary<Int32, FlickerResultComponentUserControl>();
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
            // The reader fills myParameter through the ref argument and returns a flags value, so
            // each case below is tested bit by bit.
            DataTypes.ReadResultsEnum result = FileProvider.ReadFlickerMeasurementFile(FileName, ref myParameter);

            Parameter = myParameter;

            lblOldVersion.Visible = (result & DataTypes.ReadResultsEnum.DifferentVersion) == DataTypes.ReadResultsEnum.DifferentVersion;

            // The else branch hides the banner, so a stop message from a file loaded earlier does
            // not stay visible.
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

            // Clearing first keeps a reload from adding the same phase key twice, which
            // Dictionary.Add rejects with an exception.
            tcPhases.Tabs.Clear();
            DictPhases.Clear();

            // Phases run from 1 to MeasPhase inclusive: for example, MeasPhase 3 gives tabs "Phase
            // 1" to "Phase 3", and 0 gives no tabs.
            for (int nPhase = 1; nPhase <= Parameter.BasisParameter.MeasPhase; nPhase++)
            {
                TabItem tabItem = new TabItem();
                tabItem.Text = String.Format("Phase {0}", nPhase);
                tabItem.Tag = nPhase;
                tabItem.Visible = true;

                TabControlPanel tabPanel = new TabControlPanel();
                tabPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                tabPanel.Dock = DockStyle.Fill;

                // Every phase component gets the same Parameter read above, plus its own phase
                // number.
                FlickerResultComponentUserControl uc = new FlickerResultComponentUserControl(nPhase, Parameter);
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

        /// <summary>
        /// Created on first read, so the getter does not return null even after null is assigned.
        /// </summary>
        StatusInformation _myStatusInformationPhase1;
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

        private void tcPhases_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Returns early when no tab is selected, for example after the tabs have been cleared.
            if (tcPhases.SelectedTab == null) return;
            // The Tag holds the boxed phase number, and the key check skips any tab that
            // InitialisePhases did not create.
            int nPhase = Convert.ToInt32(tcPhases.SelectedTab.Tag);
            if (DictPhases.ContainsKey(nPhase))
            {
                FlickerResultComponentUserControl uc = DictPhases[nPhase];
                // The DataLoaded flag stops a tab that is selected again from loading its data a
                // second time.
                if (!uc.DataLoaded)
                {
                    uc.LoadData();
                }
            }
        }
    }
}
