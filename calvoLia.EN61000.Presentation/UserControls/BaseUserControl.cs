using System;
using System.Windows.Forms;
using calvoLia.EN61000.BusinessLogic;
using DevComponents.DotNetBar;

namespace calvoLia.EN61000.Presentation.BaseUserControls
{
    /// <summary>
    /// Base of the settings pages: a header line above pnlMain, the Parameter the page edits and
    /// its read-only state. When the page loads it binds its lists (FillData), shows the values of
    /// Parameter (SetBasisParamter) and applies the read-only state (SetControlReadOnly).
    /// </summary>
    public class BaseUserControl : UserControl
    {
        #region Controls
        private LabelX lblHeader;
        protected Panel pnlMain;
        #endregion

        #region Constructor
        public BaseUserControl(Parameter Parameter, bool ReadOnly, string name)
        {
            InitializeComponent();
            this.Parameter = Parameter;
            this.ReadOnly = ReadOnly;
            // ReadOnly follows SetControlReadOnly (e.g. while a measurement runs); this keeps
            // what the page was created with.
            this.BeforeLoadReadOnly = ReadOnly;
            SetHeaderText(name);
        }
        #endregion

        #region Properties
        protected Parameter Parameter { get; set; }

        protected bool ReadOnly { get; set; }

        protected bool BeforeLoadReadOnly { get; private set; }

        /// <summary>
        /// Off until the page has loaded its values, so that filling the controls writes nothing
        /// back into Parameter.
        /// </summary>
        protected bool EnableEvents { get; set; }
        #endregion

        #region Methods
        public void SetHeaderText(string HeaderText)
        {
            lblHeader.Text = HeaderText;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FillData();
            SetBasisParamter();
            SetControlReadOnly(ReadOnly);
        }

        protected virtual void FillData()
        {
        }

        protected virtual void SetBasisParamter()
        {
        }

        public virtual void SetControlReadOnly(bool ReadOnly)
        {
            this.ReadOnly = ReadOnly;
        }
        #endregion

        private void InitializeComponent()
        {
            this.lblHeader = new DevComponents.DotNetBar.LabelX();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.PaddingLeft = 10;
            this.lblHeader.Size = new System.Drawing.Size(479, 27);
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            // 
            // BaseUserControl
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblHeader);
            this.ResumeLayout(false);
        }
    }
}
