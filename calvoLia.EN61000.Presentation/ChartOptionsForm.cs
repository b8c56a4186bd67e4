using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace calvoLia.EN61000.Presentation
{
    public partial class ChartOptionsForm : DevComponents.DotNetBar.Office2007Form
    {
        bool lv90 = false;
        bool lv100 = false;
        bool lv150 = false;
        bool lv200 = false;


        public ChartOptionsForm()
        {
            InitializeComponent();

            cmbQuality.Items.Clear();
            cmbQuality.Items.Add("Best Speed");
            cmbQuality.Items.Add("Best Quality");

            this.cmbQuality.SelectedIndexChanged -= new System.EventHandler(this.cmbQuality_SelectedIndexChanged);
            this.cmbQuality.SelectedIndex = 1;
            this.cmbQuality.SelectedIndexChanged += new System.EventHandler(this.cmbQuality_SelectedIndexChanged);
        }

        private void chkEven_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseEven_CheckedChangedEvent(sender, e);
        }

        public event EventHandler Even_CheckedChanged;

        private void RaiseEven_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.Even_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkOdd_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseOdd_CheckedChangedEvent(sender, e);
        }

        public event EventHandler Odd_CheckedChanged;

        private void RaiseOdd_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.Odd_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseAll_CheckedChangedEvent(sender, e);
        }

        public event EventHandler All_CheckedChanged;

        private void RaiseAll_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.All_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkMaximum_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseMaximum_CheckedChangedEvent(sender, e);
        }

        public event EventHandler Maximum_CheckedChanged;

        private void RaiseMaximum_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.Maximum_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkAverage_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseAvarage_CheckedChangedEvent(sender, e);
        }

        public event EventHandler Avarage_CheckedChanged;

        private void RaiseAvarage_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.Avarage_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkLogarithmic_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseLogarithmic_CheckedChangedEvent(sender, e);
        }

        public event EventHandler Logarithmic_CheckedChanged;

        private void RaiseLogarithmic_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.Logarithmic_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void nudLogarithmicBase_ValueChanged(object sender, EventArgs e)
        {
            this.RaiseLogarithmicBase_ValueChangedEvent(sender, e);
        }

        public event EventHandler LogarithmicBase_ValueChanged;

        private void RaiseLogarithmicBase_ValueChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.LogarithmicBase_ValueChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkFixedYAxis_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseFixedYAxis_CheckedChangedEvent(sender, e);
        }

        public event EventHandler FixedYAxis_CheckedChanged;

        private void RaiseFixedYAxis_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.FixedYAxis_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkZoom_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseZoom_CheckedChangedEvent(sender, e);
        }

        public event EventHandler Zoom_CheckedChanged;

        private void RaiseZoom_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.Zoom_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chk3D_CheckedChanged(object sender, EventArgs e)
        {
            this.Raise_3D_CheckedChangedEvent(sender, e);
        }

        public event EventHandler _3D_CheckedChanged;

        private void Raise_3D_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this._3D_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void cmbQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RaiseQuality_SelectedIndexChangedEvent(sender, e);
        }

        public event EventHandler Quality_SelectedIndexChanged;

        private void RaiseQuality_SelectedIndexChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.Quality_SelectedIndexChanged;
            if (handler != null)
                handler(sender, e);
        }

        public event EventHandler LimitValues90_CheckedChanged;

        private void RaiseLimitValues90_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.LimitValues90_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkLimitValues90_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseLimitValues90_CheckedChangedEvent(sender, e);
        }

        public event EventHandler LimitValues100_CheckedChanged;

        private void RaiseLimitValues100_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.LimitValues100_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkLimitValues100_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseLimitValues100_CheckedChangedEvent(sender, e);
        }

        public event EventHandler LimitValues150_CheckedChanged;

        private void RaiseLimitValues150_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.LimitValues150_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkLimitValues150_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseLimitValues150_CheckedChangedEvent(sender, e);
        }

        public event EventHandler LimitValues200_CheckedChanged;

        private void RaiseLimitValues200_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.LimitValues200_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkLimitValues200_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseLimitValues200_CheckedChangedEvent(sender, e);
        }

        public event EventHandler LimitValuesSourceVoltage_CheckedChanged;

        private void RaiseLimitValuesSourceVoltage_CheckedChangedEvent(object sender, EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler handler = this.LimitValuesSourceVoltage_CheckedChanged;
            if (handler != null)
                handler(sender, e);
        }

        private void chkSourceVoltage_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseLimitValuesSourceVoltage_CheckedChangedEvent(sender, e);
        }

        public event EventHandler ColorEven_Click;

        private void RaiseColorEven_ClickEvent(object sender, EventArgs e)
        {
            EventHandler handler = ColorEven_Click;
            if (handler != null)
                handler(sender, e);
        }

        public event ColorPreviewEventHandler ColorEven_ColorPreview;

        private void RaiseColorEven_ColorPreviewEvent(object sender, ColorPreviewEventArgs e)
        {
            ColorPreviewEventHandler handler = ColorEven_ColorPreview;
            if (handler != null)
                handler(sender, e);
        }

        public event EventHandler ColorOdd_Click;

        private void RaiseColorOdd_ClickEvent(object sender, EventArgs e)
        {
            EventHandler handler = ColorOdd_Click;
            if (handler != null)
                handler(sender, e);
        }

        public event ColorPreviewEventHandler ColorOdd_ColorPreview;

        private void RaiseColorOdd_ColorPreviewEvent(object sender, ColorPreviewEventArgs e)
        {
            ColorPreviewEventHandler handler = ColorOdd_ColorPreview;
            if (handler != null)
                handler(sender, e);
        }

        public event EventHandler ColorAll_Click;

        private void RaiseColorAll_ClickEvent(object sender, EventArgs e)
        {
            EventHandler handler = ColorAll_Click;
            if (handler != null)
                handler(sender, e);
        }

        public event ColorPreviewEventHandler ColorAll_ColorPreview;

        private void RaiseColorAll_ColorPreviewEvent(object sender, ColorPreviewEventArgs e)
        {
            ColorPreviewEventHandler handler = ColorAll_ColorPreview;
            if (handler != null)
                handler(sender, e);
        }

        public event EventHandler ResetColors_Click;

        private void RaiseResetColors_ClickEvent(object sender, EventArgs e)
        {
            EventHandler handler = ResetColors_Click;
            if (handler != null)
                handler(sender, e);
        }

        private void btnColorEven_Click(object sender, EventArgs e)
        {
            this.RaiseColorEven_ClickEvent(sender, e);
        }

        private void btnColorOdd_Click(object sender, EventArgs e)
        {
            this.RaiseColorOdd_ClickEvent(sender, e);
        }

        private void btnResetColors_Click(object sender, EventArgs e)
        {
            this.RaiseResetColors_ClickEvent(sender, e);
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            this.RaiseColorAll_ClickEvent(sender, e);
        }

        private void colorPickerButton1_SelectedColorChanged(object sender, EventArgs e)
        {
            this.RaiseColorAll_ClickEvent(sender, e);
        }

        private void colorPickerButton1_ColorPreview(object sender, ColorPreviewEventArgs e)
        {
            this.RaiseColorAll_ColorPreviewEvent(sender, e);
        }

        private void cpEven_SelectedColorChanged(object sender, EventArgs e)
        {
            this.RaiseColorEven_ClickEvent(sender, e);
        }

        private void cpEven_ColorPreview(object sender, ColorPreviewEventArgs e)
        {
            this.RaiseColorEven_ColorPreviewEvent(sender, e);
        }

        private void cpOdd_SelectedColorChanged(object sender, EventArgs e)
        {
            this.RaiseColorOdd_ClickEvent(sender, e);
        }

        private void cpOdd_ColorPreview(object sender, ColorPreviewEventArgs e)
        {
            this.RaiseColorOdd_ColorPreviewEvent(sender, e);
        }

        public void SetTabControlTypeVisible(bool Visible)
        {
            tabItemType.Visible = Visible;
            tabControlPanel1.Visible = Visible;
        }

        public void VisibleCurrent(bool Visible, bool LimitValue90)
        {
            chkLimitValues90.Visible = LimitValue90 == true ? Visible : false;
            chkLimitValues100.Visible = LimitValue90 == true ? false : Visible;
            chkLimitValues150.Visible = Visible;
            chkLimitValues200.Visible = LimitValue90 == true ? Visible : false;
            chkSourceVoltage.Visible = Visible == true ? false : true;
        }

        public void EnabledLimitValues(bool Enabled)
        {
            this.chkLimitValues90.Enabled = Enabled;
            this.chkLimitValues100.Enabled = Enabled;
            this.chkLimitValues150.Enabled = Enabled;
            this.chkLimitValues200.Enabled = Enabled;
        }

        public bool EnabledLimitValues90
        {
            get { return this.chkLimitValues90.Enabled; }
            set { this.chkLimitValues90.Enabled = value; }
        }

        public bool EnabledLimitValues100
        {
            get { return this.chkLimitValues100.Enabled; }
            set { this.chkLimitValues100.Enabled = value; }
        }

        public bool EnabledLimitValues150
        {
            get { return this.chkLimitValues150.Enabled; }
            set { this.chkLimitValues150.Enabled = value; }
        }

        public bool EnabledLimitValues200
        {
            get { return this.chkLimitValues200.Enabled; }
            set { this.chkLimitValues200.Enabled = value; }
        }

        public bool EnabledSourceVoltage
        {
            get { return this.chkSourceVoltage.Enabled; }
            set { this.chkSourceVoltage.Enabled = value; }
        }

        public bool CheckedCheckBox
        {
            set
            {
                this.chkLimitValues90.Checked = value;
                this.chkLimitValues100.Checked = value;
                this.chkLimitValues150.Checked = value;
                this.chkLimitValues200.Checked = value;
            }
        }

        private void ChartOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Visible = false;
        }

        public void EnabledTabsInTabControl(bool Type, bool ChartSettings, bool LimitValues, bool Colors)
        {
            this.tabControlPanel1.Enabled = Type;
            this.tabControlPanel2.Enabled = ChartSettings;
            this.tabControlPanel3.Enabled = LimitValues;
            this.tabControlPanel5.Enabled = Colors;
        }
    }
}
