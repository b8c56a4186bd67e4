using System.Drawing;

namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class LogFieldsUserControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {          
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSerial = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtEmpName = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtManufacturer = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtEmpDept = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtCompany = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.lblEmpName = new DevComponents.DotNetBar.LabelX();
            this.txtOtherComment = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtResultComment = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCompany = new DevComponents.DotNetBar.LabelX();
            this.txtEUTComment = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCond = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEmpDept = new DevComponents.DotNetBar.LabelX();
            this.lblOtherComment = new DevComponents.DotNetBar.LabelX();
            this.lblResultComment = new DevComponents.DotNetBar.LabelX();
            this.txtTechSpez = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDate = new DevComponents.DotNetBar.LabelX();
            this.lblEUTComment = new DevComponents.DotNetBar.LabelX();
            this.lblEUT = new DevComponents.DotNetBar.LabelX();
            this.lblSerial = new DevComponents.DotNetBar.LabelX();
            this.lblTechSpez = new DevComponents.DotNetBar.LabelX();
            this.lblManufacturer = new DevComponents.DotNetBar.LabelX();
            this.lblCond = new DevComponents.DotNetBar.LabelX();
            this.dtpDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtEUT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblChanged = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelX1.Size = new System.Drawing.Size(0, 0);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Employee Name";
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX1.Location = new System.Drawing.Point(110, 84);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX1.Size = new System.Drawing.Size(28, 26);
            this.textBoxX1.TabIndex = 23;
            // 
            // ribbonClientPanel1
            // 
            // 
            // 
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(200, 100);
            // 
            // 
            // 
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            this.ribbonClientPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClientPanel1.StyleMouseOver.Class = "";
            this.ribbonClientPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.txtSerial, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtEmpName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtManufacturer, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtEmpDept, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCompany, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEmpName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtOtherComment, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtResultComment, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtEUTComment, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCond, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblEmpDept, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOtherComment, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblResultComment, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTechSpez, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblEUTComment, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblEUT, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSerial, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTechSpez, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblManufacturer, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCond, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.dtpDate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtEUT, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.823313F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.823313F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.823313F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.51002F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.51002F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.51002F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(652, 310);
            this.tableLayoutPanel1.TabIndex = 24;
            // 
            // txtSerial
            // 
            // 
            // 
            // 
            this.txtSerial.BackgroundStyle.Class = "TextBoxBorder";
            this.txtSerial.ButtonClear.Visible = true;
            this.txtSerial.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerial.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.txtSerial.Location = new System.Drawing.Point(467, 63);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(182, 19);
            this.txtSerial.TabIndex = 11;
            this.txtSerial.Text = "";
            this.txtSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSerial.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtSerial.Leave += new System.EventHandler(this.txtSerial_Leave);
            // 
            // txtEmpName
            // 
            // 
            // 
            // 
            this.txtEmpName.BackgroundStyle.Class = "TextBoxBorder";
            this.txtEmpName.ButtonClear.Visible = true;
            this.txtEmpName.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmpName.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.txtEmpName.Location = new System.Drawing.Point(127, 13);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new System.Drawing.Size(180, 19);
            this.txtEmpName.TabIndex = 1;
            this.txtEmpName.Text = "";
            this.txtEmpName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEmpName.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtEmpName.Leave += new System.EventHandler(this.txtEmpName_Leave);
            // 
            // txtManufacturer
            // 
            // 
            // 
            // 
            this.txtManufacturer.BackgroundStyle.Class = "TextBoxBorder";
            this.txtManufacturer.ButtonClear.Visible = true;
            this.txtManufacturer.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManufacturer.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.txtManufacturer.Location = new System.Drawing.Point(467, 38);
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Size = new System.Drawing.Size(182, 19);
            this.txtManufacturer.TabIndex = 7;
            this.txtManufacturer.Text = "";
            this.txtManufacturer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManufacturer.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtManufacturer.Leave += new System.EventHandler(this.txtManufacturer_Leave);
            // 
            // txtEmpDept
            // 
            // 
            // 
            // 
            this.txtEmpDept.BackgroundStyle.Class = "TextBoxBorder";
            this.txtEmpDept.ButtonClear.Visible = true;
            this.txtEmpDept.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtEmpDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmpDept.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.txtEmpDept.Location = new System.Drawing.Point(127, 38);
            this.txtEmpDept.Name = "txtEmpDept";
            this.txtEmpDept.Size = new System.Drawing.Size(180, 19);
            this.txtEmpDept.TabIndex = 5;
            this.txtEmpDept.Text = "";
            this.txtEmpDept.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEmpDept.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtEmpDept.Leave += new System.EventHandler(this.txtEmpDept_Leave);
            // 
            // txtCompany
            // 
            // 
            // 
            // 
            this.txtCompany.BackgroundStyle.Class = "TextBoxBorder";
            this.txtCompany.ButtonClear.Visible = true;
            this.txtCompany.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompany.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.txtCompany.Location = new System.Drawing.Point(467, 13);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(182, 19);
            this.txtCompany.TabIndex = 3;
            this.txtCompany.Text = "";
            this.txtCompany.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCompany.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtCompany.Leave += new System.EventHandler(this.txtCompany_Leave);
            // 
            // lblEmpName
            // 
            this.lblEmpName.AutoSize = true;
            // 
            // 
            // 
            this.lblEmpName.BackgroundStyle.Class = "";
            this.lblEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmpName.Location = new System.Drawing.Point(3, 13);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblEmpName.Size = new System.Drawing.Size(84, 15);
            this.lblEmpName.TabIndex = 0;
            this.lblEmpName.Text = "Employee Name";
            // 
            // txtOtherComment
            // 
            // 
            // 
            // 
            this.txtOtherComment.Border.Class = "";
            this.txtOtherComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOtherComment.Location = new System.Drawing.Point(467, 230);
            this.txtOtherComment.Multiline = true;
            this.txtOtherComment.Name = "txtOtherComment";
            this.txtOtherComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOtherComment.Size = new System.Drawing.Size(182, 67);
            this.txtOtherComment.TabIndex = 23;
            this.txtOtherComment.Leave += new System.EventHandler(this.txtOtherComment_Leave);
            // 
            // txtResultComment
            // 
            // 
            // 
            // 
            this.txtResultComment.Border.Class = "";
            this.txtResultComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResultComment.Location = new System.Drawing.Point(467, 159);
            this.txtResultComment.Multiline = true;
            this.txtResultComment.Name = "txtResultComment";
            this.txtResultComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResultComment.Size = new System.Drawing.Size(182, 65);
            this.txtResultComment.TabIndex = 19;
            this.txtResultComment.Leave += new System.EventHandler(this.txtResultComment_Leave);
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            // 
            // 
            // 
            this.lblCompany.BackgroundStyle.Class = "";
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(343, 13);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCompany.Size = new System.Drawing.Size(50, 15);
            this.lblCompany.TabIndex = 2;
            this.lblCompany.Text = "Company";
            // 
            // txtEUTComment
            // 
            // 
            // 
            // 
            this.txtEUTComment.Border.Class = "";
            this.txtEUTComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEUTComment.Location = new System.Drawing.Point(467, 88);
            this.txtEUTComment.Multiline = true;
            this.txtEUTComment.Name = "txtEUTComment";
            this.txtEUTComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEUTComment.Size = new System.Drawing.Size(182, 65);
            this.txtEUTComment.TabIndex = 15;
            this.txtEUTComment.Leave += new System.EventHandler(this.txtEUTComment_Leave);
            // 
            // txtCond
            // 
            // 
            // 
            // 
            this.txtCond.Border.Class = "";
            this.txtCond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCond.Location = new System.Drawing.Point(127, 230);
            this.txtCond.Multiline = true;
            this.txtCond.Name = "txtCond";
            this.txtCond.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCond.Size = new System.Drawing.Size(180, 67);
            this.txtCond.TabIndex = 21;
            this.txtCond.Leave += new System.EventHandler(this.txtCond_Leave);
            // 
            // lblEmpDept
            // 
            this.lblEmpDept.AutoSize = true;
            // 
            // 
            // 
            this.lblEmpDept.BackgroundStyle.Class = "";
            this.lblEmpDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmpDept.Location = new System.Drawing.Point(3, 38);
            this.lblEmpDept.Name = "lblEmpDept";
            this.lblEmpDept.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblEmpDept.Size = new System.Drawing.Size(112, 15);
            this.lblEmpDept.TabIndex = 4;
            this.lblEmpDept.Text = "Employee Department";
            // 
            // lblOtherComment
            // 
            this.lblOtherComment.AutoSize = true;
            // 
            // 
            // 
            this.lblOtherComment.BackgroundStyle.Class = "";
            this.lblOtherComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherComment.Location = new System.Drawing.Point(343, 230);
            this.lblOtherComment.Name = "lblOtherComment";
            this.lblOtherComment.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblOtherComment.Size = new System.Drawing.Size(81, 15);
            this.lblOtherComment.TabIndex = 22;
            this.lblOtherComment.Text = "Other Comment";
            // 
            // lblResultComment
            // 
            this.lblResultComment.AutoSize = true;
            // 
            // 
            // 
            this.lblResultComment.BackgroundStyle.Class = "";
            this.lblResultComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResultComment.Location = new System.Drawing.Point(343, 159);
            this.lblResultComment.Name = "lblResultComment";
            this.lblResultComment.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblResultComment.Size = new System.Drawing.Size(84, 15);
            this.lblResultComment.TabIndex = 18;
            this.lblResultComment.Text = "Result Comment";
            // 
            // txtTechSpez
            // 
            // 
            // 
            // 
            this.txtTechSpez.Border.Class = "";
            this.txtTechSpez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechSpez.Location = new System.Drawing.Point(127, 159);
            this.txtTechSpez.Multiline = true;
            this.txtTechSpez.Name = "txtTechSpez";
            this.txtTechSpez.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTechSpez.Size = new System.Drawing.Size(180, 65);
            this.txtTechSpez.TabIndex = 17;
            this.txtTechSpez.Leave += new System.EventHandler(this.txtTechSpez_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            // 
            // 
            // 
            this.lblDate.BackgroundStyle.Class = "";
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(3, 63);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblDate.Size = new System.Drawing.Size(26, 15);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "Date";
            // 
            // lblEUTComment
            // 
            this.lblEUTComment.AutoSize = true;
            // 
            // 
            // 
            this.lblEUTComment.BackgroundStyle.Class = "";
            this.lblEUTComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEUTComment.Location = new System.Drawing.Point(343, 88);
            this.lblEUTComment.Name = "lblEUTComment";
            this.lblEUTComment.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblEUTComment.Size = new System.Drawing.Size(75, 15);
            this.lblEUTComment.TabIndex = 14;
            this.lblEUTComment.Text = "EUT Comment";
            // 
            // lblEUT
            // 
            this.lblEUT.AutoSize = true;
            // 
            // 
            // 
            this.lblEUT.BackgroundStyle.Class = "";
            this.lblEUT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEUT.Location = new System.Drawing.Point(3, 88);
            this.lblEUT.Name = "lblEUT";
            this.lblEUT.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblEUT.Size = new System.Drawing.Size(24, 15);
            this.lblEUT.TabIndex = 12;
            this.lblEUT.Text = "EUT";
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            // 
            // 
            // 
            this.lblSerial.BackgroundStyle.Class = "";
            this.lblSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSerial.Location = new System.Drawing.Point(343, 63);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblSerial.Size = new System.Drawing.Size(31, 15);
            this.lblSerial.TabIndex = 10;
            this.lblSerial.Text = "Serial";
            // 
            // lblTechSpez
            // 
            this.lblTechSpez.AutoSize = true;
            // 
            // 
            // 
            this.lblTechSpez.BackgroundStyle.Class = "";
            this.lblTechSpez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTechSpez.Location = new System.Drawing.Point(3, 159);
            this.lblTechSpez.Name = "lblTechSpez";
            this.lblTechSpez.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblTechSpez.Size = new System.Drawing.Size(95, 15);
            this.lblTechSpez.TabIndex = 16;
            this.lblTechSpez.Text = "Tech. Specification";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            // 
            // 
            // 
            this.lblManufacturer.BackgroundStyle.Class = "";
            this.lblManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblManufacturer.Location = new System.Drawing.Point(343, 38);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblManufacturer.Size = new System.Drawing.Size(67, 15);
            this.lblManufacturer.TabIndex = 6;
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // lblCond
            // 
            this.lblCond.AutoSize = true;
            // 
            // 
            // 
            this.lblCond.BackgroundStyle.Class = "";
            this.lblCond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCond.Location = new System.Drawing.Point(3, 230);
            this.lblCond.Name = "lblCond";
            this.lblCond.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCond.Size = new System.Drawing.Size(80, 15);
            this.lblCond.TabIndex = 20;
            this.lblCond.Text = "Env. Conditions";
            // 
            // dtpDate
            // 
            this.dtpDate.AllowEmptyState = false;
            // 
            // 
            // 
            this.dtpDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpDate.ButtonDropDown.Visible = true;
            this.dtpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDate.Location = new System.Drawing.Point(127, 63);
            // 
            // 
            // 
            this.dtpDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtpDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtpDate.MonthCalendar.DisplayMonth = new System.DateTime(2008, 2, 1, 0, 0, 0, 0);
            this.dtpDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtpDate.MonthCalendar.TodayButtonVisible = true;
            this.dtpDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(180, 20);
            this.dtpDate.TabIndex = 9;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // txtEUT
            // 
            // 
            // 
            // 
            this.txtEUT.Border.Class = "";
            this.txtEUT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEUT.Location = new System.Drawing.Point(127, 88);
            this.txtEUT.Multiline = true;
            this.txtEUT.Name = "txtEUT";
            this.txtEUT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEUT.Size = new System.Drawing.Size(180, 65);
            this.txtEUT.TabIndex = 13;
            this.txtEUT.Leave += new System.EventHandler(this.txtEUT_Leave);
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(652, 1);
            this.panel1.TabIndex = 24;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblChanged);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(10, 311);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(652, 21);
            this.pnlBottom.TabIndex = 25;
            // 
            // lblChanged
            // 
            // 
            // 
            // 
            this.lblChanged.BackgroundStyle.Class = "";
            this.lblChanged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChanged.Location = new System.Drawing.Point(0, 0);
            this.lblChanged.Name = "lblChanged";
            this.lblChanged.Size = new System.Drawing.Size(652, 21);
            this.lblChanged.TabIndex = 0;
            this.lblChanged.Text = "<b>*</b>manually changed";
            // 
            // LogFieldsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel1);
            this.Name = "LogFieldsUserControl";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Size = new System.Drawing.Size(672, 332);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public DevComponents.DotNetBar.LabelX lblEmpName;
        public DevComponents.DotNetBar.Controls.TextBoxX txtOtherComment;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResultComment;
        public DevComponents.DotNetBar.LabelX lblCompany;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEUTComment;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCond;
        public DevComponents.DotNetBar.LabelX lblEmpDept;
        public DevComponents.DotNetBar.LabelX lblOtherComment;
        public DevComponents.DotNetBar.LabelX lblResultComment;
        public DevComponents.DotNetBar.Controls.TextBoxX txtTechSpez;
        public DevComponents.DotNetBar.LabelX lblDate;
        public DevComponents.DotNetBar.LabelX lblEUTComment;
        public DevComponents.DotNetBar.LabelX lblEUT;
        public DevComponents.DotNetBar.LabelX lblSerial;
        public DevComponents.DotNetBar.LabelX lblTechSpez;
        public DevComponents.DotNetBar.LabelX lblManufacturer;
        public DevComponents.DotNetBar.LabelX lblCond;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtEmpName;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDate;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtEmpDept;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEUT;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSerial; 
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtManufacturer;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtCompany;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlBottom;
        private DevComponents.DotNetBar.LabelX lblChanged;
    }
}
