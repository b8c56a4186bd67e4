namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class BusUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblBusType = new DevComponents.DotNetBar.LabelX();
            this.cmbBusType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlRS232 = new System.Windows.Forms.Panel();
            this.lblPort = new DevComponents.DotNetBar.LabelX();
            this.cmbPort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblBaudRate = new DevComponents.DotNetBar.LabelX();
            this.cmbBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblParity = new DevComponents.DotNetBar.LabelX();
            this.cmbParity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblStopBit = new DevComponents.DotNetBar.LabelX();
            this.cmbStopBit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDataBit = new DevComponents.DotNetBar.LabelX();
            this.cmbDataBit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlIEEE = new System.Windows.Forms.Panel();
            this.lblBoardID = new DevComponents.DotNetBar.LabelX();
            this.nudBoardID = new DevComponents.Editors.IntegerInput();
            this.lblDeviceAddress = new DevComponents.DotNetBar.LabelX();
            this.nudDeviceAddress = new DevComponents.Editors.IntegerInput();
            this.pnlMain.SuspendLayout();
            this.pnlRS232.SuspendLayout();
            this.pnlIEEE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBoardID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeviceAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlIEEE);
            this.pnlMain.Controls.Add(this.pnlRS232);
            this.pnlMain.Controls.Add(this.cmbBusType);
            this.pnlMain.Controls.Add(this.lblBusType);
            this.pnlMain.Size = new System.Drawing.Size(479, 327);
            // 
            // lblBusType
            // 
            this.lblBusType.BackColor = System.Drawing.Color.Transparent;
            this.lblBusType.BackgroundStyle.Class = "";
            this.lblBusType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBusType.Location = new System.Drawing.Point(60, 20);
            this.lblBusType.Name = "lblBusType";
            this.lblBusType.Size = new System.Drawing.Size(150, 23);
            this.lblBusType.TabIndex = 0;
            this.lblBusType.Text = "Type of Bus:";
            this.lblBusType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbBusType
            // 
            this.cmbBusType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBusType.FormattingEnabled = true;
            this.cmbBusType.Location = new System.Drawing.Point(216, 20);
            this.cmbBusType.Name = "cmbBusType";
            this.cmbBusType.Size = new System.Drawing.Size(196, 21);
            this.cmbBusType.TabIndex = 1;
            this.cmbBusType.SelectedIndexChanged += new System.EventHandler(this.cmbBusType_SelectedIndexChanged);
            // 
            // pnlRS232
            // 
            this.pnlRS232.Controls.Add(this.cmbDataBit);
            this.pnlRS232.Controls.Add(this.lblDataBit);
            this.pnlRS232.Controls.Add(this.cmbStopBit);
            this.pnlRS232.Controls.Add(this.lblStopBit);
            this.pnlRS232.Controls.Add(this.cmbParity);
            this.pnlRS232.Controls.Add(this.lblParity);
            this.pnlRS232.Controls.Add(this.cmbBaudRate);
            this.pnlRS232.Controls.Add(this.lblBaudRate);
            this.pnlRS232.Controls.Add(this.cmbPort);
            this.pnlRS232.Controls.Add(this.lblPort);
            this.pnlRS232.Location = new System.Drawing.Point(57, 49);
            this.pnlRS232.Name = "pnlRS232";
            this.pnlRS232.Size = new System.Drawing.Size(370, 150);
            this.pnlRS232.TabIndex = 2;
            // 
            // lblPort
            // 
            this.lblPort.BackColor = System.Drawing.Color.Transparent;
            this.lblPort.BackgroundStyle.Class = "";
            this.lblPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPort.Location = new System.Drawing.Point(3, 3);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(150, 23);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Port:";
            this.lblPort.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbPort
            // 
            this.cmbPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Location = new System.Drawing.Point(159, 3);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(196, 21);
            this.cmbPort.TabIndex = 1;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.lblBaudRate.BackgroundStyle.Class = "";
            this.lblBaudRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBaudRate.Location = new System.Drawing.Point(3, 32);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(150, 23);
            this.lblBaudRate.TabIndex = 2;
            this.lblBaudRate.Text = "Baud Rate:";
            this.lblBaudRate.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Location = new System.Drawing.Point(159, 32);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(196, 21);
            this.cmbBaudRate.TabIndex = 3;
            this.cmbBaudRate.SelectedIndexChanged += new System.EventHandler(this.cmbBaudRate_SelectedIndexChanged);
            // 
            // lblParity
            // 
            this.lblParity.BackColor = System.Drawing.Color.Transparent;
            this.lblParity.BackgroundStyle.Class = "";
            this.lblParity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblParity.Location = new System.Drawing.Point(3, 61);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(150, 23);
            this.lblParity.TabIndex = 4;
            this.lblParity.Text = "Parity:";
            this.lblParity.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbParity
            // 
            this.cmbParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Location = new System.Drawing.Point(159, 61);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(196, 21);
            this.cmbParity.TabIndex = 5;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            // 
            // lblStopBit
            // 
            this.lblStopBit.BackColor = System.Drawing.Color.Transparent;
            this.lblStopBit.BackgroundStyle.Class = "";
            this.lblStopBit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStopBit.Location = new System.Drawing.Point(3, 90);
            this.lblStopBit.Name = "lblStopBit";
            this.lblStopBit.Size = new System.Drawing.Size(150, 23);
            this.lblStopBit.TabIndex = 6;
            this.lblStopBit.Text = "Stop Bits:";
            this.lblStopBit.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbStopBit
            // 
            this.cmbStopBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Location = new System.Drawing.Point(159, 90);
            this.cmbStopBit.Name = "cmbStopBit";
            this.cmbStopBit.Size = new System.Drawing.Size(196, 21);
            this.cmbStopBit.TabIndex = 7;
            this.cmbStopBit.SelectedIndexChanged += new System.EventHandler(this.cmbStopBit_SelectedIndexChanged);
            // 
            // lblDataBit
            // 
            this.lblDataBit.BackColor = System.Drawing.Color.Transparent;
            this.lblDataBit.BackgroundStyle.Class = "";
            this.lblDataBit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDataBit.Location = new System.Drawing.Point(3, 119);
            this.lblDataBit.Name = "lblDataBit";
            this.lblDataBit.Size = new System.Drawing.Size(150, 23);
            this.lblDataBit.TabIndex = 8;
            this.lblDataBit.Text = "Data Bits:";
            this.lblDataBit.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbDataBit
            // 
            this.cmbDataBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBit.FormattingEnabled = true;
            this.cmbDataBit.Location = new System.Drawing.Point(159, 119);
            this.cmbDataBit.Name = "cmbDataBit";
            this.cmbDataBit.Size = new System.Drawing.Size(196, 21);
            this.cmbDataBit.TabIndex = 9;
            this.cmbDataBit.SelectedIndexChanged += new System.EventHandler(this.cmbDataBit_SelectedIndexChanged);
            // 
            // pnlIEEE
            // 
            this.pnlIEEE.Controls.Add(this.nudDeviceAddress);
            this.pnlIEEE.Controls.Add(this.lblDeviceAddress);
            this.pnlIEEE.Controls.Add(this.nudBoardID);
            this.pnlIEEE.Controls.Add(this.lblBoardID);
            this.pnlIEEE.Location = new System.Drawing.Point(57, 49);
            this.pnlIEEE.Name = "pnlIEEE";
            this.pnlIEEE.Size = new System.Drawing.Size(370, 150);
            this.pnlIEEE.TabIndex = 2;
            // 
            // lblBoardID
            // 
            this.lblBoardID.BackColor = System.Drawing.Color.Transparent;
            this.lblBoardID.BackgroundStyle.Class = "";
            this.lblBoardID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBoardID.Location = new System.Drawing.Point(3, 3);
            this.lblBoardID.Name = "lblBoardID";
            this.lblBoardID.Size = new System.Drawing.Size(150, 23);
            this.lblBoardID.TabIndex = 0;
            this.lblBoardID.Text = "Board ID:";
            this.lblBoardID.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // nudBoardID
            // 
            this.nudBoardID.AllowEmptyState = false;
            this.nudBoardID.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudBoardID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudBoardID.Location = new System.Drawing.Point(159, 3);
            this.nudBoardID.MaxValue = 1;
            this.nudBoardID.MinValue = 0;
            this.nudBoardID.Name = "nudBoardID";
            this.nudBoardID.ShowUpDown = true;
            this.nudBoardID.Size = new System.Drawing.Size(61, 20);
            this.nudBoardID.TabIndex = 1;
            this.nudBoardID.Value = 0;
            this.nudBoardID.ValueChanged += new System.EventHandler(this.nudBoardID_ValueChanged);
            // 
            // lblDeviceAddress
            // 
            this.lblDeviceAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceAddress.BackgroundStyle.Class = "";
            this.lblDeviceAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeviceAddress.Location = new System.Drawing.Point(3, 32);
            this.lblDeviceAddress.Name = "lblDeviceAddress";
            this.lblDeviceAddress.Size = new System.Drawing.Size(150, 23);
            this.lblDeviceAddress.TabIndex = 2;
            this.lblDeviceAddress.Text = "Device Address:";
            this.lblDeviceAddress.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // nudDeviceAddress
            // 
            this.nudDeviceAddress.AllowEmptyState = false;
            this.nudDeviceAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nudDeviceAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nudDeviceAddress.Location = new System.Drawing.Point(159, 32);
            this.nudDeviceAddress.MaxValue = 31;
            this.nudDeviceAddress.MinValue = 1;
            this.nudDeviceAddress.Name = "nudDeviceAddress";
            this.nudDeviceAddress.ShowUpDown = true;
            this.nudDeviceAddress.Size = new System.Drawing.Size(61, 20);
            this.nudDeviceAddress.TabIndex = 3;
            this.nudDeviceAddress.Value = 1;
            this.nudDeviceAddress.ValueChanged += new System.EventHandler(this.nudDeviceAddress_ValueChanged);
            // 
            // BusUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BusUserControl";
            this.Size = new System.Drawing.Size(479, 354);
            this.pnlMain.ResumeLayout(false);
            this.pnlRS232.ResumeLayout(false);
            this.pnlIEEE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudBoardID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeviceAddress)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lblBusType;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbBusType;
        private System.Windows.Forms.Panel pnlRS232;
        private DevComponents.DotNetBar.LabelX lblPort;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbPort;
        private DevComponents.DotNetBar.LabelX lblBaudRate;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbBaudRate;
        private DevComponents.DotNetBar.LabelX lblParity;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbParity;
        private DevComponents.DotNetBar.LabelX lblStopBit;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbStopBit;
        private DevComponents.DotNetBar.LabelX lblDataBit;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbDataBit;
        private System.Windows.Forms.Panel pnlIEEE;
        private DevComponents.DotNetBar.LabelX lblBoardID;
        public DevComponents.Editors.IntegerInput nudBoardID;
        private DevComponents.DotNetBar.LabelX lblDeviceAddress;
        public DevComponents.Editors.IntegerInput nudDeviceAddress;
    }
}
