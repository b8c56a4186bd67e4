namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class HarmonicPhaseXUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlComplete = new System.Windows.Forms.Panel();
            this.pbTable4Between90And150 = new System.Windows.Forms.PictureBox();
            this.pbTable45 = new System.Windows.Forms.PictureBox();
            this.pbTable35 = new System.Windows.Forms.PictureBox();
            this.pbTHD = new System.Windows.Forms.PictureBox();
            this.pbPWHD = new System.Windows.Forms.PictureBox();
            this.pbHPOC = new System.Windows.Forms.PictureBox();
            this.pbCurrBetween150And200 = new System.Windows.Forms.PictureBox();
            this.pbCurr200 = new System.Windows.Forms.PictureBox();
            this.pbCurrAvarage150 = new System.Windows.Forms.PictureBox();
            this.pbCurrAvarage100 = new System.Windows.Forms.PictureBox();
            this.lblTable4Between90And150 = new DevComponents.DotNetBar.LabelX();
            this.lblTable45 = new DevComponents.DotNetBar.LabelX();
            this.lblTable35 = new DevComponents.DotNetBar.LabelX();
            this.lblPWHD = new DevComponents.DotNetBar.LabelX();
            this.lblTHD = new DevComponents.DotNetBar.LabelX();
            this.lblHPOC = new DevComponents.DotNetBar.LabelX();
            this.lblCurrBetween150And200 = new DevComponents.DotNetBar.LabelX();
            this.lblCurr200 = new DevComponents.DotNetBar.LabelX();
            this.lblCurrAvarage150 = new DevComponents.DotNetBar.LabelX();
            this.lblCurrAvarage100 = new DevComponents.DotNetBar.LabelX();
            this.lblCurrAll = new DevComponents.DotNetBar.LabelX();
            this.pbPhi = new System.Windows.Forms.PictureBox();
            this.lblCurr150 = new DevComponents.DotNetBar.LabelX();
            this.lblPhi = new DevComponents.DotNetBar.LabelX();
            this.lblVoltAll = new DevComponents.DotNetBar.LabelX();
            this.pbVolt100 = new System.Windows.Forms.PictureBox();
            this.lblCrestfactor = new DevComponents.DotNetBar.LabelX();
            this.lblFrequency = new DevComponents.DotNetBar.LabelX();
            this.lblVolt100 = new DevComponents.DotNetBar.LabelX();
            this.pbFrequency = new System.Windows.Forms.PictureBox();
            this.lblVolt2 = new DevComponents.DotNetBar.LabelX();
            this.pbCrestfactor = new System.Windows.Forms.PictureBox();
            this.pbCurrAll = new System.Windows.Forms.PictureBox();
            this.pbVoltAll = new System.Windows.Forms.PictureBox();
            this.pbCurr150 = new System.Windows.Forms.PictureBox();
            this.pbVolt2 = new System.Windows.Forms.PictureBox();
            this.ToolTip = new DevComponents.DotNetBar.SuperTooltip();
            this.lblInformation = new DevComponents.DotNetBar.LabelX();
            this.pnlComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTable4Between90And150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTable45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTable35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTHD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPWHD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHPOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrBetween150And200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurr200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrAvarage150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrAvarage100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolt100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCrestfactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVoltAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurr150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolt2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlComplete
            // 
            this.pnlComplete.AutoScroll = true;
            this.pnlComplete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.pnlComplete.Controls.Add(this.pbTable4Between90And150);
            this.pnlComplete.Controls.Add(this.pbTable45);
            this.pnlComplete.Controls.Add(this.pbTable35);
            this.pnlComplete.Controls.Add(this.pbTHD);
            this.pnlComplete.Controls.Add(this.pbPWHD);
            this.pnlComplete.Controls.Add(this.pbHPOC);
            this.pnlComplete.Controls.Add(this.pbCurrBetween150And200);
            this.pnlComplete.Controls.Add(this.pbCurr200);
            this.pnlComplete.Controls.Add(this.pbCurrAvarage150);
            this.pnlComplete.Controls.Add(this.pbCurrAvarage100);
            this.pnlComplete.Controls.Add(this.lblTable4Between90And150);
            this.pnlComplete.Controls.Add(this.lblTable45);
            this.pnlComplete.Controls.Add(this.lblTable35);
            this.pnlComplete.Controls.Add(this.lblPWHD);
            this.pnlComplete.Controls.Add(this.lblTHD);
            this.pnlComplete.Controls.Add(this.lblHPOC);
            this.pnlComplete.Controls.Add(this.lblCurrBetween150And200);
            this.pnlComplete.Controls.Add(this.lblCurr200);
            this.pnlComplete.Controls.Add(this.lblCurrAvarage150);
            this.pnlComplete.Controls.Add(this.lblCurrAvarage100);
            this.pnlComplete.Controls.Add(this.lblCurrAll);
            this.pnlComplete.Controls.Add(this.pbPhi);
            this.pnlComplete.Controls.Add(this.lblCurr150);
            this.pnlComplete.Controls.Add(this.lblPhi);
            this.pnlComplete.Controls.Add(this.lblVoltAll);
            this.pnlComplete.Controls.Add(this.pbVolt100);
            this.pnlComplete.Controls.Add(this.lblCrestfactor);
            this.pnlComplete.Controls.Add(this.lblFrequency);
            this.pnlComplete.Controls.Add(this.lblVolt100);
            this.pnlComplete.Controls.Add(this.pbFrequency);
            this.pnlComplete.Controls.Add(this.lblVolt2);
            this.pnlComplete.Controls.Add(this.pbCrestfactor);
            this.pnlComplete.Controls.Add(this.pbCurrAll);
            this.pnlComplete.Controls.Add(this.pbVoltAll);
            this.pnlComplete.Controls.Add(this.pbCurr150);
            this.pnlComplete.Controls.Add(this.pbVolt2);
            this.pnlComplete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComplete.Location = new System.Drawing.Point(0, 23);
            this.pnlComplete.Name = "pnlComplete";
            this.pnlComplete.Size = new System.Drawing.Size(627, 292);
            this.pnlComplete.TabIndex = 40;
            // 
            // pbTable4Between90And150
            // 
            this.pbTable4Between90And150.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbTable4Between90And150.Location = new System.Drawing.Point(380, 103);
            this.pbTable4Between90And150.Name = "pbTable4Between90And150";
            this.pbTable4Between90And150.Size = new System.Drawing.Size(16, 16);
            this.pbTable4Between90And150.TabIndex = 63;
            this.pbTable4Between90And150.TabStop = false;
            // 
            // pbTable45
            // 
            this.pbTable45.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbTable45.Location = new System.Drawing.Point(380, 81);
            this.pbTable45.Name = "pbTable45";
            this.pbTable45.Size = new System.Drawing.Size(16, 16);
            this.pbTable45.TabIndex = 62;
            this.pbTable45.TabStop = false;
            // 
            // pbTable35
            // 
            this.pbTable35.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbTable35.Location = new System.Drawing.Point(380, 59);
            this.pbTable35.Name = "pbTable35";
            this.pbTable35.Size = new System.Drawing.Size(16, 16);
            this.pbTable35.TabIndex = 61;
            this.pbTable35.TabStop = false;
            // 
            // pbTHD
            // 
            this.pbTHD.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbTHD.Location = new System.Drawing.Point(380, 37);
            this.pbTHD.Name = "pbTHD";
            this.pbTHD.Size = new System.Drawing.Size(16, 16);
            this.pbTHD.TabIndex = 60;
            this.pbTHD.TabStop = false;
            // 
            // pbPWHD
            // 
            this.pbPWHD.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbPWHD.Location = new System.Drawing.Point(380, 15);
            this.pbPWHD.Name = "pbPWHD";
            this.pbPWHD.Size = new System.Drawing.Size(16, 16);
            this.pbPWHD.TabIndex = 59;
            this.pbPWHD.TabStop = false;
            // 
            // pbHPOC
            // 
            this.pbHPOC.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbHPOC.Location = new System.Drawing.Point(15, 147);
            this.pbHPOC.Name = "pbHPOC";
            this.pbHPOC.Size = new System.Drawing.Size(16, 16);
            this.pbHPOC.TabIndex = 58;
            this.pbHPOC.TabStop = false;
            // 
            // pbCurrBetween150And200
            // 
            this.pbCurrBetween150And200.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbCurrBetween150And200.Location = new System.Drawing.Point(15, 125);
            this.pbCurrBetween150And200.Name = "pbCurrBetween150And200";
            this.pbCurrBetween150And200.Size = new System.Drawing.Size(16, 16);
            this.pbCurrBetween150And200.TabIndex = 57;
            this.pbCurrBetween150And200.TabStop = false;
            // 
            // pbCurr200
            // 
            this.pbCurr200.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbCurr200.Location = new System.Drawing.Point(15, 59);
            this.pbCurr200.Name = "pbCurr200";
            this.pbCurr200.Size = new System.Drawing.Size(16, 16);
            this.pbCurr200.TabIndex = 56;
            this.pbCurr200.TabStop = false;
            // 
            // pbCurrAvarage150
            // 
            this.pbCurrAvarage150.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbCurrAvarage150.Location = new System.Drawing.Point(15, 103);
            this.pbCurrAvarage150.Name = "pbCurrAvarage150";
            this.pbCurrAvarage150.Size = new System.Drawing.Size(16, 16);
            this.pbCurrAvarage150.TabIndex = 54;
            this.pbCurrAvarage150.TabStop = false;
            // 
            // pbCurrAvarage100
            // 
            this.pbCurrAvarage100.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbCurrAvarage100.Location = new System.Drawing.Point(15, 81);
            this.pbCurrAvarage100.Name = "pbCurrAvarage100";
            this.pbCurrAvarage100.Size = new System.Drawing.Size(16, 16);
            this.pbCurrAvarage100.TabIndex = 53;
            this.pbCurrAvarage100.TabStop = false;
            // 
            // lblTable4Between90And150
            // 
            this.lblTable4Between90And150.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTable4Between90And150.BackgroundStyle.Class = "";
            this.lblTable4Between90And150.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTable4Between90And150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTable4Between90And150.Location = new System.Drawing.Point(402, 104);
            this.lblTable4Between90And150.Name = "lblTable4Between90And150";
            this.lblTable4Between90And150.Size = new System.Drawing.Size(172, 15);
            this.lblTable4Between90And150.TabIndex = 51;
            this.lblTable4Between90And150.Text = "90 ° < Table 4 <  150 °";
            // 
            // lblTable45
            // 
            this.lblTable45.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTable45.BackgroundStyle.Class = "";
            this.lblTable45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTable45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTable45.Location = new System.Drawing.Point(402, 82);
            this.lblTable45.Name = "lblTable45";
            this.lblTable45.Size = new System.Drawing.Size(70, 15);
            this.lblTable45.TabIndex = 50;
            this.lblTable45.Text = "Table 4 < 5 %";
            // 
            // lblTable35
            // 
            this.lblTable35.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTable35.BackgroundStyle.Class = "";
            this.lblTable35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTable35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTable35.Location = new System.Drawing.Point(402, 60);
            this.lblTable35.Name = "lblTable35";
            this.lblTable35.Size = new System.Drawing.Size(70, 15);
            this.lblTable35.TabIndex = 49;
            this.lblTable35.Text = "Table 3 < 5 %";
            // 
            // lblPWHD
            // 
            this.lblPWHD.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPWHD.BackgroundStyle.Class = "";
            this.lblPWHD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPWHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPWHD.Location = new System.Drawing.Point(402, 16);
            this.lblPWHD.Name = "lblPWHD";
            this.lblPWHD.Size = new System.Drawing.Size(36, 15);
            this.lblPWHD.TabIndex = 48;
            this.lblPWHD.Text = "PWHD";
            // 
            // lblTHD
            // 
            this.lblTHD.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTHD.BackgroundStyle.Class = "";
            this.lblTHD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTHD.Location = new System.Drawing.Point(402, 38);
            this.lblTHD.Name = "lblTHD";
            this.lblTHD.Size = new System.Drawing.Size(25, 15);
            this.lblTHD.TabIndex = 47;
            this.lblTHD.Text = "THD";
            // 
            // lblHPOC
            // 
            this.lblHPOC.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblHPOC.BackgroundStyle.Class = "";
            this.lblHPOC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHPOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHPOC.Location = new System.Drawing.Point(37, 148);
            this.lblHPOC.Name = "lblHPOC";
            this.lblHPOC.Size = new System.Drawing.Size(105, 15);
            this.lblHPOC.TabIndex = 46;
            this.lblHPOC.Text = "HPOC < HPOC Limit";
            // 
            // lblCurrBetween150And200
            // 
            this.lblCurrBetween150And200.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCurrBetween150And200.BackgroundStyle.Class = "";
            this.lblCurrBetween150And200.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrBetween150And200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrBetween150And200.Location = new System.Drawing.Point(37, 126);
            this.lblCurrBetween150And200.Name = "lblCurrBetween150And200";
            this.lblCurrBetween150And200.Size = new System.Drawing.Size(168, 15);
            this.lblCurrBetween150And200.TabIndex = 45;
            this.lblCurrBetween150And200.Text = "150 % < 10 %, 10 min IH < 200 %";
            // 
            // lblCurr200
            // 
            this.lblCurr200.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCurr200.BackgroundStyle.Class = "";
            this.lblCurr200.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurr200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurr200.Location = new System.Drawing.Point(37, 60);
            this.lblCurr200.Name = "lblCurr200";
            this.lblCurr200.Size = new System.Drawing.Size(101, 15);
            this.lblCurr200.TabIndex = 44;
            this.lblCurr200.Text = "Current < 200 %";
            // 
            // lblCurrAvarage150
            // 
            this.lblCurrAvarage150.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCurrAvarage150.BackgroundStyle.Class = "";
            this.lblCurrAvarage150.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrAvarage150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrAvarage150.Location = new System.Drawing.Point(37, 104);
            this.lblCurrAvarage150.Name = "lblCurrAvarage150";
            this.lblCurrAvarage150.Size = new System.Drawing.Size(101, 15);
            this.lblCurrAvarage150.TabIndex = 42;
            this.lblCurrAvarage150.Text = "IH Avarage < 150 %";
            // 
            // lblCurrAvarage100
            // 
            this.lblCurrAvarage100.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCurrAvarage100.BackgroundStyle.Class = "";
            this.lblCurrAvarage100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrAvarage100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrAvarage100.Location = new System.Drawing.Point(37, 83);
            this.lblCurrAvarage100.Name = "lblCurrAvarage100";
            this.lblCurrAvarage100.Size = new System.Drawing.Size(101, 15);
            this.lblCurrAvarage100.TabIndex = 41;
            this.lblCurrAvarage100.Text = "IH Avarage < 100 %";
            // 
            // lblCurrAll
            // 
            this.lblCurrAll.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCurrAll.BackgroundStyle.Class = "";
            this.lblCurrAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrAll.Location = new System.Drawing.Point(37, 17);
            this.lblCurrAll.Name = "lblCurrAll";
            this.lblCurrAll.Size = new System.Drawing.Size(101, 15);
            this.lblCurrAll.TabIndex = 16;
            this.lblCurrAll.Text = "Current all";
            // 
            // pbPhi
            // 
            this.pbPhi.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbPhi.Location = new System.Drawing.Point(218, 147);
            this.pbPhi.Name = "pbPhi";
            this.pbPhi.Size = new System.Drawing.Size(16, 16);
            this.pbPhi.TabIndex = 31;
            this.pbPhi.TabStop = false;
            // 
            // lblCurr150
            // 
            this.lblCurr150.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCurr150.BackgroundStyle.Class = "";
            this.lblCurr150.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurr150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurr150.Location = new System.Drawing.Point(37, 38);
            this.lblCurr150.Name = "lblCurr150";
            this.lblCurr150.Size = new System.Drawing.Size(94, 15);
            this.lblCurr150.TabIndex = 17;
            this.lblCurr150.Text = "Current < 150 %";
            // 
            // lblPhi
            // 
            this.lblPhi.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPhi.BackgroundStyle.Class = "";
            this.lblPhi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhi.Location = new System.Drawing.Point(240, 148);
            this.lblPhi.Name = "lblPhi";
            this.lblPhi.Size = new System.Drawing.Size(101, 15);
            this.lblPhi.TabIndex = 30;
            this.lblPhi.Text = "Phi 87 ° - 93 °";
            // 
            // lblVoltAll
            // 
            this.lblVoltAll.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblVoltAll.BackgroundStyle.Class = "";
            this.lblVoltAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVoltAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltAll.Location = new System.Drawing.Point(240, 16);
            this.lblVoltAll.Name = "lblVoltAll";
            this.lblVoltAll.Size = new System.Drawing.Size(108, 15);
            this.lblVoltAll.TabIndex = 18;
            this.lblVoltAll.Text = "Voltage all";
            // 
            // pbVolt100
            // 
            this.pbVolt100.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbVolt100.Location = new System.Drawing.Point(218, 37);
            this.pbVolt100.Name = "pbVolt100";
            this.pbVolt100.Size = new System.Drawing.Size(16, 16);
            this.pbVolt100.TabIndex = 29;
            this.pbVolt100.TabStop = false;
            // 
            // lblCrestfactor
            // 
            this.lblCrestfactor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCrestfactor.BackgroundStyle.Class = "";
            this.lblCrestfactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCrestfactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrestfactor.Location = new System.Drawing.Point(240, 104);
            this.lblCrestfactor.Name = "lblCrestfactor";
            this.lblCrestfactor.Size = new System.Drawing.Size(56, 15);
            this.lblCrestfactor.TabIndex = 19;
            this.lblCrestfactor.Text = "Crestfactor";
            // 
            // lblFrequency
            // 
            this.lblFrequency.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblFrequency.BackgroundStyle.Class = "";
            this.lblFrequency.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrequency.Location = new System.Drawing.Point(240, 126);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(139, 15);
            this.lblFrequency.TabIndex = 20;
            this.lblFrequency.Text = "Frequency +/- 0,5 %";
            // 
            // lblVolt100
            // 
            this.lblVolt100.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblVolt100.BackgroundStyle.Class = "";
            this.lblVolt100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVolt100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolt100.Location = new System.Drawing.Point(240, 39);
            this.lblVolt100.Name = "lblVolt100";
            this.lblVolt100.Size = new System.Drawing.Size(125, 15);
            this.lblVolt100.TabIndex = 28;
            this.lblVolt100.Text = "Voltage < 100 %";
            // 
            // pbFrequency
            // 
            this.pbFrequency.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbFrequency.Location = new System.Drawing.Point(218, 125);
            this.pbFrequency.Name = "pbFrequency";
            this.pbFrequency.Size = new System.Drawing.Size(16, 16);
            this.pbFrequency.TabIndex = 27;
            this.pbFrequency.TabStop = false;
            // 
            // lblVolt2
            // 
            this.lblVolt2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblVolt2.BackgroundStyle.Class = "";
            this.lblVolt2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVolt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolt2.Location = new System.Drawing.Point(240, 60);
            this.lblVolt2.Name = "lblVolt2";
            this.lblVolt2.Size = new System.Drawing.Size(108, 15);
            this.lblVolt2.TabIndex = 21;
            this.lblVolt2.Text = "Voltage +/- 2 %";
            // 
            // pbCrestfactor
            // 
            this.pbCrestfactor.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbCrestfactor.Location = new System.Drawing.Point(218, 103);
            this.pbCrestfactor.Name = "pbCrestfactor";
            this.pbCrestfactor.Size = new System.Drawing.Size(16, 16);
            this.pbCrestfactor.TabIndex = 26;
            this.pbCrestfactor.TabStop = false;
            // 
            // pbCurrAll
            // 
            this.pbCurrAll.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbCurrAll.Location = new System.Drawing.Point(15, 15);
            this.pbCurrAll.Name = "pbCurrAll";
            this.pbCurrAll.Size = new System.Drawing.Size(16, 16);
            this.pbCurrAll.TabIndex = 22;
            this.pbCurrAll.TabStop = false;
            // 
            // pbVoltAll
            // 
            this.pbVoltAll.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbVoltAll.Location = new System.Drawing.Point(218, 15);
            this.pbVoltAll.Name = "pbVoltAll";
            this.pbVoltAll.Size = new System.Drawing.Size(16, 16);
            this.pbVoltAll.TabIndex = 25;
            this.pbVoltAll.TabStop = false;
            // 
            // pbCurr150
            // 
            this.pbCurr150.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbCurr150.Location = new System.Drawing.Point(15, 37);
            this.pbCurr150.Name = "pbCurr150";
            this.pbCurr150.Size = new System.Drawing.Size(16, 16);
            this.pbCurr150.TabIndex = 23;
            this.pbCurr150.TabStop = false;
            // 
            // pbVolt2
            // 
            this.pbVolt2.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.LedCyan;
            this.pbVolt2.Location = new System.Drawing.Point(218, 59);
            this.pbVolt2.Name = "pbVolt2";
            this.pbVolt2.Size = new System.Drawing.Size(16, 16);
            this.pbVolt2.TabIndex = 24;
            this.pbVolt2.TabStop = false;
            // 
            // lblInformation
            // 
            this.lblInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            // 
            // 
            // 
            this.lblInformation.BackgroundStyle.Class = "";
            this.lblInformation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInformation.ForeColor = System.Drawing.Color.Red;
            this.lblInformation.Location = new System.Drawing.Point(0, 0);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.PaddingLeft = 5;
            this.lblInformation.Size = new System.Drawing.Size(627, 23);
            this.lblInformation.TabIndex = 64;
            this.lblInformation.Text = "No limit values available";
            // 
            // HarmonicPhaseXUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.pnlComplete);
            this.Controls.Add(this.lblInformation);
            this.Name = "HarmonicPhaseXUserControl";
            this.Size = new System.Drawing.Size(627, 315);
            this.pnlComplete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTable4Between90And150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTable45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTable35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTHD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPWHD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHPOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrBetween150And200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurr200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrAvarage150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrAvarage100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolt100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCrestfactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVoltAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurr150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolt2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlComplete;
        private DevComponents.DotNetBar.LabelX lblTable4Between90And150;
        private DevComponents.DotNetBar.LabelX lblTable45;
        private DevComponents.DotNetBar.LabelX lblTable35;
        private DevComponents.DotNetBar.LabelX lblPWHD;
        private DevComponents.DotNetBar.LabelX lblTHD;
        private DevComponents.DotNetBar.LabelX lblHPOC;
        private DevComponents.DotNetBar.LabelX lblCurrBetween150And200;
        private DevComponents.DotNetBar.LabelX lblCurr200;
        private DevComponents.DotNetBar.LabelX lblCurrAvarage150;
        private DevComponents.DotNetBar.LabelX lblCurrAvarage100;
        private DevComponents.DotNetBar.LabelX lblCurrAll;
        private DevComponents.DotNetBar.LabelX lblCurr150;
        private DevComponents.DotNetBar.LabelX lblPhi;
        private DevComponents.DotNetBar.LabelX lblVoltAll;
        private DevComponents.DotNetBar.LabelX lblCrestfactor;
        private DevComponents.DotNetBar.LabelX lblVolt100;
        private DevComponents.DotNetBar.LabelX lblFrequency;
        private DevComponents.DotNetBar.LabelX lblVolt2;
        private System.Windows.Forms.PictureBox pbTable4Between90And150;
        private System.Windows.Forms.PictureBox pbTable45;
        private System.Windows.Forms.PictureBox pbTable35;
        private System.Windows.Forms.PictureBox pbTHD;
        private System.Windows.Forms.PictureBox pbPWHD;
        private System.Windows.Forms.PictureBox pbHPOC;
        private System.Windows.Forms.PictureBox pbCurrBetween150And200;
        private System.Windows.Forms.PictureBox pbCurr200;
        private System.Windows.Forms.PictureBox pbCurrAvarage150;
        private System.Windows.Forms.PictureBox pbCurrAvarage100;
        private System.Windows.Forms.PictureBox pbPhi;
        private System.Windows.Forms.PictureBox pbVolt100;
        private System.Windows.Forms.PictureBox pbFrequency;
        private System.Windows.Forms.PictureBox pbCrestfactor;
        private System.Windows.Forms.PictureBox pbCurrAll;
        private System.Windows.Forms.PictureBox pbVoltAll;
        private System.Windows.Forms.PictureBox pbCurr150;
        private System.Windows.Forms.PictureBox pbVolt2;
        private DevComponents.DotNetBar.SuperTooltip ToolTip;
        private DevComponents.DotNetBar.LabelX lblInformation;


    }
}
