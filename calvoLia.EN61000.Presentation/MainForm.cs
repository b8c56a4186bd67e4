/*
 * Runs the main window of a measurement application, where a navigation pane with three trees
 * (standards, settings, results) decides which lazily built user controls are visible in the
 * detail and result areas. Picking a standard or setting shows the matching input control, while
 * the results tree loads a saved flicker or harmonic file into a freshly rebuilt result control. A
 * measurement starts through a save dialog, locks the settings controls and shows a modal
 * countdown form whose expiry event calls the business layer; a stop click or a time-out stops it,
 * unlocks the controls and may jump to the results. Status changes go through one
 * StatusInformation object whose event refreshes the status bar, and the configuration is read on
 * load and written back on closing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Presentation.UserControls;

using StatusInformationEnum = calvoLia.EN61000.Presentation.StatusInformation.StatusInformationEnum;
using EnumMeasurementType = calvoLia.EN61000.Globals.DataTypes.EnumMeasurementType;
using FNRM = calvoLia.EN61000.Globals.DataTypes.FNRM;

namespace calvoLia.EN61000.Presentation
{
	public class MainForm : Office2007Form
	{
		/// <summary>
		/// FlushTimer_Tick calls this with -1 for both sizes, which asks Windows to trim the
		/// working set of the current process.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int SetProcessWorkingSetSize(
			IntPtr process,
			int minimumWorkingSetSize, int maximumWorkingSetSize);

		#region Designer
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.SplitContainer scBase;
		public System.Windows.Forms.SplitContainer scDetail;
		private System.Windows.Forms.OpenFileDialog opFDResult;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private DevComponents.DotNetBar.NavigationPane npNavigation;
		private DevComponents.DotNetBar.NavigationPanePanel pnlNavigationSettings;
		private DevComponents.DotNetBar.ButtonItem btnNavigationSettings;
		private DevComponents.DotNetBar.NavigationPanePanel pnlNavigationResults;
		private DevComponents.DotNetBar.ButtonItem btnNavigationResults;
		private DevComponents.DotNetBar.NavigationPanePanel pnlNavigationStandards;
		private DevComponents.DotNetBar.ButtonItem btnNavigationStandards;
		private DevComponents.DotNetBar.Bar barStatusStrip;
		private DevComponents.DotNetBar.LabelItem lblInformation;
		private DevComponents.DotNetBar.ButtonItem btnItmFile;
		private DevComponents.DotNetBar.ButtonItem btnItmExit;
		private DevComponents.DotNetBar.ButtonItem btnItmResults;
		private DevComponents.DotNetBar.ButtonItem btnItmOpenFile;
		private DevComponents.DotNetBar.ButtonItem btnItmHelp;
		private DevComponents.DotNetBar.ButtonItem btnItemAbout;
		private DevComponents.DotNetBar.Bar barMenu;
		private DevComponents.DotNetBar.ButtonItem btnImgTesting;
		private DevComponents.DotNetBar.ButtonItem btnImgSendCommands;
		private System.Windows.Forms.Panel pnlNavigation;
		private System.Windows.Forms.Panel pnlMain;
		private DevComponents.DotNetBar.ExpandableSplitter splNavigation;
		private System.Windows.Forms.Panel pnlUserControls;
		private System.Windows.Forms.Panel pnlLogFields;
		private DevComponents.DotNetBar.ButtonItem btnItemLicence;
		private DevComponents.DotNetBar.ButtonItem btnManualGerman;
		private DevComponents.DotNetBar.ButtonItem btnManualEnglish;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the static layout: menu bar docked at the top, status strip at the bottom,
		/// navigation pane docked left behind an expandable splitter, and pnlMain filling the rest,
		/// with scDetail splitting it into the input panel above and the log panel below. It also
		/// wires the menu and navigation click handlers and the form's Load and FormClosing events;
		/// the user controls are added later in MainForm_Load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.scBase = new System.Windows.Forms.SplitContainer();
			this.npNavigation = new DevComponents.DotNetBar.NavigationPane();
			this.pnlNavigationStandards = new DevComponents.DotNetBar.NavigationPanePanel();
			this.btnNavigationStandards = new DevComponents.DotNetBar.ButtonItem();
			this.pnlNavigationSettings = new DevComponents.DotNetBar.NavigationPanePanel();
			this.btnNavigationSettings = new DevComponents.DotNetBar.ButtonItem();
			this.pnlNavigationResults = new DevComponents.DotNetBar.NavigationPanePanel();
			this.btnNavigationResults = new DevComponents.DotNetBar.ButtonItem();
			this.scDetail = new System.Windows.Forms.SplitContainer();
			this.pnlUserControls = new System.Windows.Forms.Panel();
			this.pnlLogFields = new System.Windows.Forms.Panel();
			this.opFDResult = new System.Windows.Forms.OpenFileDialog();
			this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.barStatusStrip = new DevComponents.DotNetBar.Bar();
			this.lblInformation = new DevComponents.DotNetBar.LabelItem();
			this.btnItmFile = new DevComponents.DotNetBar.ButtonItem();
			this.btnItmExit = new DevComponents.DotNetBar.ButtonItem();
			this.btnItmResults = new DevComponents.DotNetBar.ButtonItem();
			this.btnItmOpenFile = new DevComponents.DotNetBar.ButtonItem();
			this.btnItmHelp = new DevComponents.DotNetBar.ButtonItem();
			this.btnItemAbout = new DevComponents.DotNetBar.ButtonItem();
			this.btnManualGerman = new DevComponents.DotNetBar.ButtonItem();
			this.btnManualEnglish = new DevComponents.DotNetBar.ButtonItem();
			this.btnItemLicence = new DevComponents.DotNetBar.ButtonItem();
			this.barMenu = new DevComponents.DotNetBar.Bar();
			this.btnImgTesting = new DevComponents.DotNetBar.ButtonItem();
			this.btnImgSendCommands = new DevComponents.DotNetBar.ButtonItem();
			this.pnlNavigation = new System.Windows.Forms.Panel();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.splNavigation = new DevComponents.DotNetBar.ExpandableSplitter();
			this.scBase.SuspendLayout();
			this.npNavigation.SuspendLayout();
			this.scDetail.Panel1.SuspendLayout();
			this.scDetail.Panel2.SuspendLayout();
			this.scDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barStatusStrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
			this.pnlNavigation.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// scBase
			// 
			this.scBase.Location = new System.Drawing.Point(0, 25);
			this.scBase.Name = "scBase";
			this.scBase.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.scBase.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.scBase.Size = new System.Drawing.Size(494, 373);
			this.scBase.SplitterDistance = 113;
			this.scBase.TabIndex = 2;
			// 
			// npNavigation
			// 
			this.npNavigation.ConfigureItemVisible = false;
			this.npNavigation.Controls.Add(this.pnlNavigationResults);
			this.npNavigation.Controls.Add(this.pnlNavigationStandards);
			this.npNavigation.Controls.Add(this.pnlNavigationSettings);
			this.npNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.npNavigation.ItemPaddingBottom = 2;
			this.npNavigation.ItemPaddingTop = 2;
			this.npNavigation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.btnNavigationStandards,
				this.btnNavigationSettings,
				this.btnNavigationResults});
			this.npNavigation.Location = new System.Drawing.Point(0, 0);
			this.npNavigation.Name = "npNavigation";
			this.npNavigation.NavigationBarHeight = 113;
			this.npNavigation.Padding = new System.Windows.Forms.Padding(1);
			this.npNavigation.Size = new System.Drawing.Size(312, 633);
			this.npNavigation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.npNavigation.TabIndex = 3;
			// 
			// 
			// 
			this.npNavigation.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.npNavigation.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.npNavigation.TitlePanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.npNavigation.TitlePanel.Location = new System.Drawing.Point(1, 1);
			this.npNavigation.TitlePanel.Name = "panelTitle";
			this.npNavigation.TitlePanel.Size = new System.Drawing.Size(310, 24);
			this.npNavigation.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.npNavigation.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.npNavigation.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			this.npNavigation.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.npNavigation.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.npNavigation.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.npNavigation.TitlePanel.Style.GradientAngle = 90;
			this.npNavigation.TitlePanel.Style.MarginLeft = 4;
			this.npNavigation.TitlePanel.TabIndex = 0;
			this.npNavigation.TitlePanel.Text = "Results";
			// 
			// pnlNavigationStandards
			// 
			this.pnlNavigationStandards.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.pnlNavigationStandards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNavigationStandards.Location = new System.Drawing.Point(1, 1);
			this.pnlNavigationStandards.Name = "pnlNavigationStandards";
			this.pnlNavigationStandards.ParentItem = this.btnNavigationStandards;
			this.pnlNavigationStandards.Size = new System.Drawing.Size(310, 631);
			this.pnlNavigationStandards.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.pnlNavigationStandards.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.pnlNavigationStandards.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.pnlNavigationStandards.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.pnlNavigationStandards.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnlNavigationStandards.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.pnlNavigationStandards.Style.GradientAngle = 90;
			this.pnlNavigationStandards.TabIndex = 2;
			// 
			// btnNavigationStandards
			// 
			this.btnNavigationStandards.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnNavigationStandards.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Document2;
			this.btnNavigationStandards.Name = "btnNavigationStandards";
			this.btnNavigationStandards.OptionGroup = "navBar";
			this.btnNavigationStandards.Text = "Measurement Standards";
			this.btnNavigationStandards.Click += new System.EventHandler(this.btnImgMeasurementStandards_Click);
			// 
			// pnlNavigationSettings
			// 
			this.pnlNavigationSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.pnlNavigationSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNavigationSettings.Location = new System.Drawing.Point(1, 1);
			this.pnlNavigationSettings.Name = "pnlNavigationSettings";
			this.pnlNavigationSettings.ParentItem = this.btnNavigationSettings;
			this.pnlNavigationSettings.Size = new System.Drawing.Size(310, 631);
			this.pnlNavigationSettings.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.pnlNavigationSettings.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.pnlNavigationSettings.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.pnlNavigationSettings.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnlNavigationSettings.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.pnlNavigationSettings.Style.GradientAngle = 90;
			this.pnlNavigationSettings.TabIndex = 3;
			// 
			// btnNavigationSettings
			// 
			this.btnNavigationSettings.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnNavigationSettings.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Tools;
			this.btnNavigationSettings.Name = "btnNavigationSettings";
			this.btnNavigationSettings.OptionGroup = "navBar";
			this.btnNavigationSettings.Text = "Settings";
			this.btnNavigationSettings.Click += new System.EventHandler(this.btnImgSettings_Click);
			// 
			// pnlNavigationResults
			// 
			this.pnlNavigationResults.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.pnlNavigationResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNavigationResults.Location = new System.Drawing.Point(1, 25);
			this.pnlNavigationResults.Name = "pnlNavigationResults";
			this.pnlNavigationResults.ParentItem = this.btnNavigationResults;
			this.pnlNavigationResults.Size = new System.Drawing.Size(310, 494);
			this.pnlNavigationResults.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.pnlNavigationResults.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.pnlNavigationResults.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.pnlNavigationResults.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnlNavigationResults.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.pnlNavigationResults.Style.GradientAngle = 90;
			this.pnlNavigationResults.TabIndex = 4;
			// 
			// btnNavigationResults
			// 
			this.btnNavigationResults.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnNavigationResults.Checked = true;
			this.btnNavigationResults.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Document;
			this.btnNavigationResults.Name = "btnNavigationResults";
			this.btnNavigationResults.OptionGroup = "navBar";
			this.btnNavigationResults.Text = "Results";
			this.btnNavigationResults.Click += new System.EventHandler(this.btnImgResults_Click);
			// 
			// scDetail
			// 
			this.scDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scDetail.IsSplitterFixed = true;
			this.scDetail.Location = new System.Drawing.Point(0, 0);
			this.scDetail.Name = "scDetail";
			this.scDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scDetail.Panel1
			// 
			this.scDetail.Panel1.Controls.Add(this.pnlUserControls);
			// 
			// scDetail.Panel2
			// 
			this.scDetail.Panel2.Controls.Add(this.pnlLogFields);
			this.scDetail.Size = new System.Drawing.Size(568, 633);
			this.scDetail.SplitterDistance = 305;
			this.scDetail.SplitterWidth = 1;
			this.scDetail.TabIndex = 0;
			// 
			// pnlUserControls
			// 
			this.pnlUserControls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlUserControls.Location = new System.Drawing.Point(0, 0);
			this.pnlUserControls.Name = "pnlUserControls";
			this.pnlUserControls.Size = new System.Drawing.Size(568, 305);
			this.pnlUserControls.TabIndex = 6;
			// 
			// pnlLogFields
			// 
			this.pnlLogFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLogFields.Location = new System.Drawing.Point(0, 0);
			this.pnlLogFields.Name = "pnlLogFields";
			this.pnlLogFields.Size = new System.Drawing.Size(568, 327);
			this.pnlLogFields.TabIndex = 1;
			// 
			// opFDResult
			// 
			this.opFDResult.Filter = "Text files|*.txt";
			// 
			// barStatusStrip
			// 
			this.barStatusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barStatusStrip.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.barStatusStrip.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.lblInformation});
			this.barStatusStrip.Location = new System.Drawing.Point(0, 658);
			this.barStatusStrip.Name = "barStatusStrip";
			this.barStatusStrip.Size = new System.Drawing.Size(885, 21);
			this.barStatusStrip.Stretch = true;
			this.barStatusStrip.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.barStatusStrip.TabIndex = 4;
			this.barStatusStrip.TabStop = false;
			this.barStatusStrip.Text = "bar1";
			// 
			// lblInformation
			// 
			this.lblInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInformation.ForeColor = System.Drawing.Color.Black;
			this.lblInformation.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Info;
			this.lblInformation.Name = "lblInformation";
			this.lblInformation.Text = "Information";
			this.lblInformation.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// btnItmFile
			// 
			this.btnItmFile.AutoExpandOnClick = true;
			this.btnItmFile.Name = "btnItmFile";
			this.btnItmFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.btnItmExit});
			this.btnItmFile.Text = "&File";
			// 
			// btnItmExit
			// 
			this.btnItmExit.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Exit;
			this.btnItmExit.Name = "btnItmExit";
			this.btnItmExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
			this.btnItmExit.Text = "E&xit";
			this.btnItmExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// btnItmResults
			// 
			this.btnItmResults.AutoExpandOnClick = true;
			this.btnItmResults.BeginGroup = true;
			this.btnItmResults.Name = "btnItmResults";
			this.btnItmResults.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.btnItmOpenFile});
			this.btnItmResults.Text = "Results";
			// 
			// btnItmOpenFile
			// 
			this.btnItmOpenFile.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.OpenFile;
			this.btnItmOpenFile.Name = "btnItmOpenFile";
			this.btnItmOpenFile.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
			this.btnItmOpenFile.Text = "&Open File...";
			this.btnItmOpenFile.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
			// 
			// btnItmHelp
			// 
			this.btnItmHelp.AutoExpandOnClick = true;
			this.btnItmHelp.BeginGroup = true;
			this.btnItmHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnItmHelp.Name = "btnItmHelp";
			this.btnItmHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.btnItemAbout,
				this.btnManualGerman,
				this.btnManualEnglish,
				this.btnItemLicence});
			this.btnItmHelp.Text = "&Help";
			// 
			// btnItemAbout
			// 
			this.btnItemAbout.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Info;
			this.btnItemAbout.Name = "btnItemAbout";
			this.btnItemAbout.Text = "About...";
			this.btnItemAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// btnManualGerman
			// 
			this.btnManualGerman.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Help;
			this.btnManualGerman.Name = "btnManualGerman";
			this.btnManualGerman.Text = "German Manual";
			this.btnManualGerman.Click += new System.EventHandler(this.btnManualGerman_Click);
			// 
			// btnManualEnglish
			// 
			this.btnManualEnglish.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Help;
			this.btnManualEnglish.Name = "btnManualEnglish";
			this.btnManualEnglish.Text = "English Manual";
			this.btnManualEnglish.Click += new System.EventHandler(this.btnManualEnglish_Click);
			// 
			// btnItemLicence
			// 
			this.btnItemLicence.BeginGroup = true;
			this.btnItemLicence.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Key;
			this.btnItemLicence.Name = "btnItemLicence";
			this.btnItemLicence.Text = "Licensing...";
			this.btnItemLicence.Click += new System.EventHandler(this.btnLicence_Click);
			// 
			// barMenu
			// 
			this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
			this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.btnItmFile,
				this.btnImgTesting,
				this.btnItmResults,
				this.btnItmHelp});
			this.barMenu.Location = new System.Drawing.Point(0, 0);
			this.barMenu.Name = "barMenu";
			this.barMenu.Size = new System.Drawing.Size(885, 25);
			this.barMenu.Stretch = true;
			this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.barMenu.TabIndex = 6;
			this.barMenu.TabStop = false;
			// 
			// btnImgTesting
			// 
			this.btnImgTesting.AutoExpandOnClick = true;
			this.btnImgTesting.BeginGroup = true;
			this.btnImgTesting.Name = "btnImgTesting";
			this.btnImgTesting.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.btnImgSendCommands});
			this.btnImgTesting.Text = "Testing";
			// 
			// btnImgSendCommands
			// 
			this.btnImgSendCommands.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Harddrive;
			this.btnImgSendCommands.Name = "btnImgSendCommands";
			this.btnImgSendCommands.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
			this.btnImgSendCommands.Text = "&Send commands...";
			this.btnImgSendCommands.Click += new System.EventHandler(this.btnImgSendCommands_Click);
			// 
			// pnlNavigation
			// 
			this.pnlNavigation.Controls.Add(this.npNavigation);
			this.pnlNavigation.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNavigation.Location = new System.Drawing.Point(0, 25);
			this.pnlNavigation.Name = "pnlNavigation";
			this.pnlNavigation.Size = new System.Drawing.Size(312, 633);
			this.pnlNavigation.TabIndex = 7;
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.scDetail);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(317, 25);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(568, 633);
			this.pnlMain.TabIndex = 8;
			// 
			// splNavigation
			// 
			this.splNavigation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.splNavigation.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.splNavigation.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splNavigation.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.splNavigation.ExpandableControl = this.pnlNavigation;
			this.splNavigation.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.splNavigation.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splNavigation.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.splNavigation.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splNavigation.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.splNavigation.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splNavigation.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.splNavigation.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.splNavigation.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
			this.splNavigation.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
			this.splNavigation.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.splNavigation.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.splNavigation.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.splNavigation.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splNavigation.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.splNavigation.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splNavigation.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.splNavigation.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splNavigation.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.splNavigation.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.splNavigation.Location = new System.Drawing.Point(312, 25);
			this.splNavigation.Name = "splNavigation";
			this.splNavigation.Size = new System.Drawing.Size(5, 633);
			this.splNavigation.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
			this.splNavigation.TabIndex = 7;
			this.splNavigation.TabStop = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(885, 679);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.splNavigation);
			this.Controls.Add(this.pnlNavigation);
			this.Controls.Add(this.scBase);
			this.Controls.Add(this.barMenu);
			this.Controls.Add(this.barStatusStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(874, 610);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TitleText = "<b><font color=\"#903C39\">AuditingStudio</font> for Standard EN61000</b>";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.scBase.ResumeLayout(false);
			this.npNavigation.ResumeLayout(false);
			this.scDetail.Panel1.ResumeLayout(false);
			this.scDetail.Panel2.ResumeLayout(false);
			this.scDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barStatusStrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
			this.pnlNavigation.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Command-line arguments kept by the constructor; MainForm_Load only looks at the first
		/// one, to open a result file directly.
		/// </summary>
		private string[] args;
		/// <summary>
		/// True while a licence-check timer is running, so a second click on the check button does
		/// not start another one; cleared when the check finishes.
		/// </summary>
		private bool Started;
		/// <summary>
		/// Set by InspectText only when it runs to its end; the licence timer keeps calling
		/// InspectText until this is true.
		/// </summary>
		private bool Inspected;

        /// <summary>
        /// Its Filename is deleted at the start of each measurement so a file from an earlier run
        /// does not carry over.
        /// </summary>
        TestData td = new TestData();
		string Pfad = "";

        /// <summary>
        /// Code-point array that btnCheck_MouseClick turns character by character into the licence
        /// label text when the evaluated flags are accepted; nvr below is used in every other case.
        /// </summary>
        int[] vr = new int[]{0x004C,0x0069,0x0063,0x0065,0x006E,0x0073,0x0065,0x0020,0x004B,0x0065,0x0079,0x0020,0x0069,0x0073,0x0020,0x0076,0x0061,0x006C,0x0069,0x0064};
        int[] nvr = new int[] { 0x004C, 0x0069, 0x0063, 0x0065, 0x006E, 0x0073, 0x0065, 0x0020, 0x004B, 0x0065, 0x0079, 0x0020, 0x0069, 0x0073, 0x0020, 0x006E, 0x006F, 0x0074, 0x0020, 0x0076, 0x0061, 0x006C, 0x0069, 0x0064 };
        /// <summary>
        /// Path of the results node selected last; selecting the same "from ... File" node twice in
        /// a row opens the file dialog again even when the load flags would skip it.
        /// </summary>
        string oldPath = "";
		/// <summary>
		/// When true, the next "from Flicker File" selection prompts for a file; it is cleared
		/// after a file was loaded that way and set again once "last Flicker" reloads the last
		/// measured file.
		/// </summary>
		bool LoadFromFlicker = true;
		/// <summary>
		/// When true, the flicker result view does not show the last measured file, so "last
		/// Flicker" has to reload it; the two harmonic flags below follow the same scheme.
		/// </summary>
		bool FromFlickerFileLoaded = true;
		bool LoadFromHarmonic = true;
		bool FromHarmonicFileLoaded = true;
		/// <summary>
		/// Keeps GoToResults from navigating more than once per measurement; each
		/// Start...Measurement method sets it back to false.
		/// </summary>
		bool ShowedGoToResults = true;
		bool wait = true;
        

		/// <summary>
		/// Ticks once a minute after MainForm_Load starts it, forcing a garbage collection and a
		/// working-set trim.
		/// </summary>
		private System.Windows.Forms.Timer FlushTimer = new System.Windows.Forms.Timer();
	
		#region Konstruktor
		public MainForm(string[] args)
		{
			// The designer controls must exist before InitializeMainForm writes to lblInformation.
			InitializeComponent();
			InitializeMainForm();
			this.args = args;

			// Replaces the designer's title and caption with the values supplied by Program.
			base.TitleText = Program.GetTitleText();
			this.Text = Program.GetProgamName();
		}

		/// <summary>
		/// Reading StatusInfo here creates the StatusInformation object and hooks its change event,
		/// so the status bar starts with its initial message and icon.
		/// </summary>
		private void InitializeMainForm()
		{
			this.lblInformation.Text = this.StatusInfo.GetStatusMessage();
			this.lblInformation.Image = this.StatusInfo.GetIcon();
		}
		#endregion

		#region Form Events
		private void MainForm_Load(object sender, EventArgs e)
		{
			
            // Parameter must be assigned before any lazy user-control property is read, because
            // those getters pass this.Parameter into the control constructors.
            BusinessLogic.Parameter myParameter = new Parameter(false);

            // The first start installs the Config.cfg shipped beside the exe (it holds no licence key).
            if (!File.Exists(Globals.Globals.GetConfigFilePath()))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Globals.Globals.GetConfigFilePath()));
                File.Copy(Path.Combine(Application.StartupPath, "Config.cfg"), Globals.Globals.GetConfigFilePath());
            }
            // Fills myParameter from the configuration file through the ref argument; the form
            // then keeps that object as the shared Parameter.
            FileProvider.ReadConfigFile(ref myParameter);

            this.Parameter = myParameter;

			// Each Add reads a lazy property, so this is where the input controls are constructed
			// with the loaded Parameter; all of them share pnlUserControls, and
			// setVisibilityControls later shows only the wanted ones.
			pnlUserControls.Controls.Add(this.ucDefault);
			pnlUserControls.Controls.Add(this.ucHarmonic);
			pnlUserControls.Controls.Add(this.ucBus);
			pnlUserControls.Controls.Add(this.ucDevice);
			pnlUserControls.Controls.Add(this.ucFlicker);
			pnlUserControls.Controls.Add(this.ucSettingsFlicker);
			pnlUserControls.Controls.Add(this.ucSettingsHarmonic);

			
			// The result controls sit directly in pnlMain next to scDetail; the result paths pass
			// Detail false, which hides scDetail so the visible result control fills pnlMain.
			pnlMain.Controls.Add(this.ucHarmonicResult);
			pnlMain.Controls.Add(this.ucFlickerResult);

			
			pnlLogFields.Controls.Add(this.ucLogFields);

			
			pnlNavigationStandards.Controls.Add(this.ucNavigationStandards);
			pnlNavigationSettings.Controls.Add(this.ucNavigationSettings);
			pnlNavigationResults.Controls.Add(this.ucNavigationResults);
			// Opens on the standards tree: the click handler saves the other trees' selections and
			// restores this tree's node, and the button is marked checked to match.
			btnImgMeasurementStandards_Click(null, null);
            this.btnNavigationStandards.Checked = true;


			// One minute expressed in milliseconds, 60000.
			this.FlushTimer.Interval = System.Convert.ToInt32(System.TimeSpan.FromMinutes(1).TotalMilliseconds);
            
			this.FlushTimer.Tick += new System.EventHandler(this.FlushTimer_Tick);
			this.FlushTimer.Start();


			// A file given on the command line opens in the results view; the test is on the raw
			// ending, so "run.flck" goes to the FlickerFile branch, "run.hrm" to HarmonicFile, and
			// any other argument is ignored.
			if (args.Length > 0)
			{
				if (args[0].EndsWith("flck") || args[0].EndsWith("hrm"))
				{
					this.btnNavigationResults.Checked = true;
					btnImgResults_Click(null, null);
					if (args[0].EndsWith("flck"))
					{ 
						this.Navigation_SelectionResultChanged(null, new NavigateTreeViewEventArgs(args[0], @"Results\FlickerFile"));
					}
					else
					{
						this.Navigation_SelectionResultChanged(null, new NavigateTreeViewEventArgs(args[0], @"Results\HarmonicFile"));
					}
				}
			}
		}
		#endregion

		#region Control Access

		#region StatusInfo
		StatusInformation _StatusInfo = null;
		/// <summary>
		/// Created on first access, when myStatusInformation_AfterStatusChanged is subscribed, so
		/// every later Status assignment refreshes the status-bar label and icon.
		/// </summary>
		private StatusInformation StatusInfo
		{
			get
			{
				if (this._StatusInfo == null)
				{
					_StatusInfo = new StatusInformation();
					this._StatusInfo.AfterStatusChanged += new EventHandler(myStatusInformation_AfterStatusChanged);
				}
				return this._StatusInfo;
			}
			set
			{
				this._StatusInfo = value;
			}
		}
		/// <summary>
		/// Forwards a status change from a result control's own StatusInformation to the form's
		/// one, which in turn updates the status bar.
		/// </summary>
		private void myStatusInformationPhase1_AfterStatusChanged(object sender, EventArgs e)
		{
			this.StatusInfo.Status = ((StatusInformation)sender).Status;
		}
		#endregion

		#region Navigation
		#region ucNavigationStandards
		NavigationTreeView _ucNavigationStandards;
		/// <summary>
		/// Standards tree, created on first use, docked to fill its panel, with its selection event
		/// routed to Navigation_SelectionStandardChanged.
		/// </summary>
		private NavigationTreeView ucNavigationStandards
		{
			get
			{
				if (this._ucNavigationStandards == null)
				{
					_ucNavigationStandards = new NavigationTreeView(NavigationTreeView.NavigationTypes.Standards);
					this._ucNavigationStandards.NavigationSelectionChanged
						+= new NavigateTreeViewEventHandler(Navigation_SelectionStandardChanged);
					this._ucNavigationStandards.Dock = DockStyle.Fill;
				}
				return this._ucNavigationStandards;
			}
			set
			{
				this._ucNavigationStandards = value;
			}
		}
		#endregion
		#region ucNavigationSettings
		NavigationTreeView _ucNavigationSettings;
		/// <summary>
		/// Settings tree, built the same way, with its selection event routed to
		/// Navigation_SelectionSettingChanged.
		/// </summary>
		private NavigationTreeView ucNavigationSettings
		{
			get
			{
				if (this._ucNavigationSettings == null)
				{
					_ucNavigationSettings = new NavigationTreeView(NavigationTreeView.NavigationTypes.Settings);
					this._ucNavigationSettings.NavigationSelectionChanged
						+= new NavigateTreeViewEventHandler(Navigation_SelectionSettingChanged);
					this._ucNavigationSettings.Dock = DockStyle.Fill;
				}
				return this._ucNavigationSettings;
			}
			set
			{
				this._ucNavigationSettings = value;
			}
		}
		#endregion
		#region ucNavigationResults
		NavigationTreeView _ucNavigationResults;
		/// <summary>
		/// Results tree; besides routing its selection to Navigation_SelectionResultChanged, it is
		/// the tree whose nodes get disabled during a measurement.
		/// </summary>
		private NavigationTreeView ucNavigationResults
		{
			get
			{
				if (this._ucNavigationResults == null)
				{
					_ucNavigationResults = new NavigationTreeView(NavigationTreeView.NavigationTypes.Results);
					this._ucNavigationResults.NavigationSelectionChanged
						+= new NavigateTreeViewEventHandler(Navigation_SelectionResultChanged);
					this._ucNavigationResults.Dock = DockStyle.Fill;
				}
				return this._ucNavigationResults;
			}
			set
			{
				this._ucNavigationResults = value;
			}
		}
		#endregion
		#endregion

		#region ucDefault
		DefaultUserControl _ucDefault = null;
		/// <summary>
		/// Placeholder page shown whenever no specific standard or setting page applies.
		/// </summary>
		public DefaultUserControl ucDefault
		{
			get
			{
				if (this._ucDefault == null)
				{
					_ucDefault = new DefaultUserControl();
					this._ucDefault.Dock = DockStyle.Fill;
					this._ucDefault.BorderStyle = BorderStyle.None;
				}
				return this._ucDefault;
			}
			set
			{
				this._ucDefault = value;
			}
		}
		#endregion
		#region ucHarmonic
		HarmonicUserControl _ucHarmonic;
		/// <summary>
		/// Harmonic input page; its start, stop and time-left events lead into this form's harmonic
		/// measurement workflow.
		/// </summary>
		public HarmonicUserControl ucHarmonic
		{
			get
			{
				if (this._ucHarmonic == null)
				{
					_ucHarmonic = new HarmonicUserControl(this.Parameter, false);
					this._ucHarmonic.Dock = DockStyle.Fill;
					this._ucHarmonic.BorderStyle = BorderStyle.None;
					this._ucHarmonic.StartHarmonicClick += new System.EventHandler(harmonicUserControlMain_StartHarmonicClick);
					this._ucHarmonic.StopHarmonicClick += new EventHandler(harmonicUserControlMain_StopHarmonicClick);
					this._ucHarmonic.TimeLeftHarmonicClick += new EventHandler(harmonicUserControlMain_TimeLeftHarmonicClick);
				}
				return this._ucHarmonic;
			}
			set
			{
				this._ucHarmonic = value;
			}
		}
		#endregion
		#region ucBus
		BusUserControl _ucBus;
		/// <summary>
		/// Bus settings page, built with the shared Parameter on first access.
		/// </summary>
		public BusUserControl ucBus
		{
			get
			{
				if (this._ucBus == null)
				{
					_ucBus = new BusUserControl(this.Parameter, false);
					this._ucBus.Dock = DockStyle.Fill;
					this._ucBus.BorderStyle = BorderStyle.None;
				}
				return this._ucBus;
			}
			set
			{
				this._ucBus = value;
			}
		}
		#endregion
		#region ucDevice
		DeviceUserControl _ucDevice;
		/// <summary>
		/// Device settings page, built with the shared Parameter on first access.
		/// </summary>
		public DeviceUserControl ucDevice
		{
			get
			{
				if (this._ucDevice == null)
				{
					_ucDevice = new DeviceUserControl(this.Parameter, false);
					this._ucDevice.Dock = DockStyle.Fill;
					this._ucDevice.BorderStyle = BorderStyle.None;
				}
				return this._ucDevice;
			}
			set
			{
				this._ucDevice = value;
			}
		}
		#endregion
		#region ucSettingsFlicker
		SettingsFlickerUserControl _ucSettingsFlicker;
		/// <summary>
		/// Flicker software settings page, shown for the "Software\Flicker" node.
		/// </summary>
		SettingsFlickerUserControl ucSettingsFlicker
		{
			get
			{
				if (this._ucSettingsFlicker == null)
				{
					_ucSettingsFlicker = new SettingsFlickerUserControl(this.Parameter, false);
					this._ucSettingsFlicker.Dock = DockStyle.Fill;
					this._ucSettingsFlicker.BorderStyle = BorderStyle.None;
				}
				return this._ucSettingsFlicker;
			}
			set
			{
				this._ucSettingsFlicker = value;
			}
		}
		#endregion
		#region ucSettingsHarmonic
		SettingsHarmonicUserControl _ucSettingsHarmonic;
		/// <summary>
		/// Harmonic software settings page, shown for the "Software\Harmonic" node.
		/// </summary>
		SettingsHarmonicUserControl ucSettingsHarmonic
		{
			get
			{
				if (this._ucSettingsHarmonic == null)
				{
					_ucSettingsHarmonic = new SettingsHarmonicUserControl(this.Parameter, false);
					this._ucSettingsHarmonic.Dock = DockStyle.Fill;
					this._ucSettingsHarmonic.BorderStyle = BorderStyle.None;
				}
				return this._ucSettingsHarmonic;
			}
			set
			{
				this._ucSettingsHarmonic = value;
			}
		}
		#endregion
		#region ucFlicker
		FlickerUserControl _ucFlicker;
		/// <summary>
		/// Flicker input page; its start, stop and time-left events drive the flicker measurement
		/// workflow in the same way as the harmonic page.
		/// </summary>
		public FlickerUserControl ucFlicker
		{
			get
			{
				if (this._ucFlicker == null)
				{
					_ucFlicker = new FlickerUserControl(this.Parameter, false);
					this._ucFlicker.Dock = DockStyle.Fill;
					this._ucFlicker.BorderStyle = BorderStyle.None;

					this._ucFlicker.StartFlickerClick += new System.EventHandler(flickerUserControlMain_StartFlickerClick);
					this._ucFlicker.StopFlickerClick += new EventHandler(flickerUserControlMain_StopFlickerClick);
					this._ucFlicker.TimeLeftFlickerClick += new EventHandler(flickerUserControlMain_TimeLeftFlickerClick);

				}
				return this._ucFlicker;
			}
			set
			{
				this._ucFlicker = value;
			}
		}
		#endregion
		#region ucLogFields
		LogFieldsUserControl _ucLogFields;
		/// <summary>
		/// Log fields page in the lower half of scDetail; it is disabled while a measurement runs.
		/// </summary>
		public LogFieldsUserControl ucLogFields
		{
			get
			{
				if (this._ucLogFields == null)
				{
					_ucLogFields = new LogFieldsUserControl(this.Parameter, false);
					this._ucLogFields.Dock = DockStyle.Fill;
					this._ucLogFields.BorderStyle = BorderStyle.None;
				}
				return this._ucLogFields;
			}
			set
			{
				this._ucLogFields = value;
			}
		}

		#endregion

		#region HarmonicResult
		HarmonicResultUserControl _ucHarmonicResult;
		/// <summary>
		/// Harmonic result view; its phase status object is forwarded into the form's status bar.
		/// </summary>
		public HarmonicResultUserControl ucHarmonicResult
		{
			get
			{
				if (this._ucHarmonicResult == null)
				{
					_ucHarmonicResult = new HarmonicResultUserControl();
					this._ucHarmonicResult.Dock = DockStyle.Fill;
					this._ucHarmonicResult.BorderStyle = BorderStyle.None;
					this._ucHarmonicResult.myStatusInformationPhase1.AfterStatusChanged += new EventHandler(myStatusInformationPhase1_AfterStatusChanged);
				}
				return this._ucHarmonicResult;
			}
			set
			{
				this._ucHarmonicResult = value;
			}
		}

		/// <summary>
		/// Rebuilds the harmonic result view for a file: every phase table of the old control is
		/// cleared, the control is removed and the field nulled so the next property read
		/// constructs a new one, which is added to pnlMain and sets up its phases from FileName.
		/// </summary>
		private void ClearHarmonicResult(string FileName)
		{			
			foreach (KeyValuePair<int, HarmonicResultComponentUserControl> pair in this.ucHarmonicResult.DictPhases)
			{
				pair.Value.ucData.ClearTable();
			}

			pnlMain.Controls.Remove(this._ucHarmonicResult);
			this._ucHarmonicResult = null;
			pnlMain.Controls.Add(this.ucHarmonicResult);
			this.ucHarmonicResult.InitialisePhases(FileName);
		}
		#endregion
		#region FlickerResult
		FlickerResultsUserControl _ucFlickerResult;
		/// <summary>
		/// Flicker result view, created and hooked up like the harmonic one.
		/// </summary>
		public FlickerResultsUserControl ucFlickerResult
		{
			get
			{
				if (this._ucFlickerResult == null)
				{
					_ucFlickerResult = new FlickerResultsUserControl();
					this._ucFlickerResult.Dock = DockStyle.Fill;
					this._ucFlickerResult.BorderStyle = BorderStyle.None;
					this._ucFlickerResult.myStatusInformationPhase1.AfterStatusChanged += new EventHandler(myStatusInformationPhase1_AfterStatusChanged);
				}
				return this._ucFlickerResult;
			}
			set
			{
				this._ucFlickerResult = value;
			}
		}

		/// <summary>
		/// Same rebuild as ClearHarmonicResult, for the flicker result view.
		/// </summary>
		private void ClearFlickerResults(string FileName)
		{
			foreach (KeyValuePair<int, FlickerResultComponentUserControl> pair in this.ucFlickerResult.DictPhases)
			{
				pair.Value.ucData.ClearTable();
			}

			pnlMain.Controls.Remove(this._ucFlickerResult);
			this._ucFlickerResult = null;
			pnlMain.Controls.Add(this.ucFlickerResult);
			this.ucFlickerResult.InitialisePhases(FileName);
		}
		#endregion
		#region LicenceForm
		LicenseForm _frmLicense;
		/// <summary>
		/// Licence form created on first use with its check button wired to btnCheck_MouseClick;
		/// btnLicence_Click opens a separate new LicenseForm rather than this one.
		/// </summary>
		private LicenseForm frmLicense
		{
			get
			{
				if (this._frmLicense == null)
				{
					_frmLicense = new LicenseForm();
					this._frmLicense.btnCheck.MouseClick += new MouseEventHandler(btnCheck_MouseClick);
				}
				return this._frmLicense;
			}
			set
			{
				this._frmLicense = value;
			}
		}
		#endregion
		#endregion

		#region Navigation
		//angeklickter Menüpunkt im Navigationsbaum
		private void Navigation_SelectionStandardChanged(object sender, NavigateTreeViewEventArgs e)
		{
			// The path is matched by substrings, so any node whose path contains one of the listed
			// parts selects the harmonic or flicker page; for example a path containing "-3-12"
			// shows the harmonic page with Detail and LogFields.
			Pfad = e.Path.ToString();

			bool done = false;
			if (e.Path.Contains("-3-2") ||
				e.Path.Contains("-3-12") ||
                e.Path.Contains("-4-7"))
			{
				// Harmonic
                setVisibilityControls(false, false, false, false, true, false, true, false, false, true, false, false);

				// SelectionChanged reports whether the page accepted this path; false falls
				// through to the default page below.
				done = ucHarmonic.SelectionChanged(e.Path);
			}
			else if (e.Path.Contains("-3-3") ||
					 e.Path.Contains("-3-11"))
			{
				// Flicker
                setVisibilityControls(false, false, false, true, false, false, true, false, false, true, false, false);

				done = ucFlicker.SelectionChanged(e.Path);
			}

			// Reached also for paths matching neither group, since done stays false there.
			if (!done)
			{
				setVisibilityControls(false, true, false, false, false, false, true, false, false, true, false, false);
			}
		}

		private void Navigation_SelectionSettingChanged(object sender, NavigateTreeViewEventArgs e)
		{
			// Settings nodes are matched by exact path; each branch keeps Detail and LogFields
			// visible and shows one page whose header is set from the path.
			if (e.Path == @"Hardware\Device")
			{
                setVisibilityControls(false, false, true, false, false, false, true, false, false, true, false, false);

				ucDevice.SetHeaderText(e.Path);
			}
			else if (e.Path == @"Hardware\Bus")
			{
                setVisibilityControls(true, false, false, false, false, false, true, false, false, true, false, false);

				ucBus.SetHeaderText(e.Path);
			}
			else if (e.Path == @"Software\Harmonic")
			{
                setVisibilityControls(false, false, false, false, false, false, true, false, false, true, false, true);

				ucSettingsHarmonic.SetHeaderText(e.Path);
			}
			else if (e.Path == @"Software\Flicker")
			{
                setVisibilityControls(false, false, false, false, false, false, true, false, false, true, true, false);

				ucSettingsFlicker.SetHeaderText(e.Path);
			}
			else
			{
				// Default
				setVisibilityControls(false, true, false, false, false, false, true, false, false, true, false, false);
			}
		}

		private void Navigation_SelectionResultChanged(object sender, NavigateTreeViewEventArgs e)
		{
			// An empty string means no file was chosen or loaded, and the branches below skip the
			// result update in that case.
			string fileLoaded = "";

			if (e.Path == @"Results\last Flicker")
			{
					// With no last flicker file in Config, nothing changes on screen for this
					// node.
					if (!string.IsNullOrEmpty(Config.LastFlickerFileName))
					{
						// Reloads only when the view does not already show the last measured file,
						// so repeated clicks on "last Flicker" do no work.
						if (this.FromFlickerFileLoaded)
						{
							fileLoaded = this.ReadData(true);
							if (!fileLoaded.Equals(""))
							{
								this.CreateNewFlickerResult(fileLoaded);
								// The view now shows the last file; the next "from Flicker File"
								// click must prompt again.
								this.FromFlickerFileLoaded = false;
								this.LoadFromFlicker = true;
							}
						}

						this.setVisibilityControls(false, false, false, false, false, true, false, false, false, false, false, false);
					}
			}
			else if (e.Path == @"Results\from Flicker File")
			{
				this.setVisibilityControls(false, false, false, false, false, true, false, false, false, false, false, false);

				// Prompts when the last action loaded something else, or when this node is clicked
				// again, which lets the user pick another file.
				if (this.LoadFromFlicker || oldPath == e.Path)
				{
					fileLoaded = this.OpenFileAndReadData(true);
					if (!fileLoaded.Equals(""))
					{
						this.CreateNewFlickerResult(fileLoaded);
						this.FromFlickerFileLoaded = true;
						this.LoadFromFlicker = false;
					}
				}
			}
			else if (e.Path == @"Results\last Harmonic")
			{
					if (!string.IsNullOrEmpty(Config.LastHarmonicFileName))
					{
					   if (this.FromHarmonicFileLoaded)
					   {
						   fileLoaded = this.ReadData(false);
						   if (!fileLoaded.Equals(""))
						   {
							   this.CreateNewHarmonicResult(fileLoaded);
							   this.FromHarmonicFileLoaded = false;
							   this.LoadFromHarmonic = true;
					   }
					   }

						this.setVisibilityControls(false, false, false, false, false, false, false, true, false, false, false, false);
					}
			}
			else if (e.Path == @"Results\from Harmonic File")
			{
				this.setVisibilityControls(false, false, false, false, false, false, false, true, false, false, false, false);

				if (this.LoadFromHarmonic || oldPath == e.Path)
				{
					fileLoaded = this.OpenFileAndReadData(false);
					if (!fileLoaded.Equals(""))
					{
						this.CreateNewHarmonicResult(fileLoaded);
						this.FromHarmonicFileLoaded = true;
						this.LoadFromHarmonic = false;
					}
				}
			}
			else if (e.Path == @"Results\FlickerFile")
			{
				this.setVisibilityControls(false, false, false, false, false, true, false, false, false, false, false, false);

				// For the direct file nodes the file path travels in Selection, as set by
				// MainForm_Load, GoToResults and OpenFileAndReadData.
				fileLoaded = e.Selection;
				pnlMain.Controls.Remove(this.ucFlickerResult);
                this.ClearFlickerResults(fileLoaded);
				if (!fileLoaded.Equals(""))
				{
					this.CreateNewFlickerResult(fileLoaded);
					this.FromFlickerFileLoaded = true;
					this.LoadFromFlicker = false;
				}
			}
			else if (e.Path == @"Results\HarmonicFile")
			{
				fileLoaded = e.Selection;
				this.setVisibilityControls(false, false, false, false, false, false, false, true, false, false, false, false);
				pnlMain.Controls.Remove(this.ucHarmonicResult);
                this.ClearHarmonicResult(fileLoaded);
				if (!fileLoaded.Equals(""))
				{
					this.CreateNewHarmonicResult(fileLoaded);
					this.FromHarmonicFileLoaded = true;
					this.LoadFromHarmonic = false;
				}
			}
            else if (e.Path == @"Protocoll\last")
            {
                // The protocol nodes hide every page, including scDetail and the log fields.
                this.setVisibilityControls(false, false, false, false, false, false, false, false, false, false, false, false);
            }
            else if (e.Path == @"Protocoll\from File")
            {
                this.setVisibilityControls(false, false, false, false, false, false, false, false, false, false, false, false);
            }
            else
			{
				// Unknown result paths show the default page, with scDetail visible but log fields
				// hidden.
				setVisibilityControls(false, true, false, false, false, false, true, false, false, false, false, false);
			}

			// Remembered so that selecting the same node twice can be detected on the next call.
			this.oldPath = e.Path;
		}

		private void CreateNewFlickerResult(string FileName)
		{
			// Keeps the part after the last slash or backslash: "C:\Results\run1.flck" gives
			// "run1.flck"; with no separator LastIndexOfAny returns -1, so the start index is 0
			// and the whole string is kept.
			string p = FileName.Substring(FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
			this.ucFlickerResult.lblItmFlickerResults.Text = "Flicker Results - " + p;
			this.ucFlickerResult.FullPath = FileName;
			this.setVisibilityControls(false, false, false, false, false, true, false, false, false, false, false, false);
		}

		private void CreateNewHarmonicResult(string FileName)
		{
			string p = FileName.Substring(FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
			this.ucHarmonicResult.lblItmHarmonicsResults.Text = "Harmonic Results - " + p;
			this.ucHarmonicResult.FullPath = FileName;
			this.setVisibilityControls(false, false, false, false, false, false, false, true, false, false, false, false);
		}
		#endregion

		/// <summary>
		/// Every control is read through its lazy property, so a call creates any page that does
		/// not exist yet; pnlUserControls is forced visible each time, and result views pass Detail
		/// false so scDetail is hidden.
		/// </summary>
		public void setVisibilityControls(
            bool Bus, 
            bool Default, 
            bool Device,
			bool Flicker, 
            bool Harmonic,
			bool FlickerResult, 
            bool Detail,
            bool HarmResult, 
            bool HarmonicAnalysis,
            bool LogFields,
            bool SettingsFlicker,
            bool SettingsHarmonic 
            )
		{
            this.pnlUserControls.Visible = true;

            this.ucDefault.Visible = Default;
			this.ucDevice.Visible = Device;
            this.ucBus.Visible = Bus;
			this.ucHarmonic.Visible = Harmonic;
			this.ucFlicker.Visible = Flicker;
			this.ucFlickerResult.Visible = FlickerResult;
			this.ucHarmonicResult.Visible = HarmResult;
			this.scDetail.Visible = Detail;
			this.ucLogFields.Visible = LogFields;
			this.ucSettingsFlicker.Visible = SettingsFlicker;
			this.ucSettingsHarmonic.Visible = SettingsHarmonic;
		}

        #region ucHarmonic

        private void harmonicUserControlMain_StartHarmonicClick(object sender, System.EventArgs e)
        {
            // All three time fields at zero means no duration, so the user is warned, focus goes
            // to minutes and nothing starts.
            if (this.ucHarmonic.nudTimeHour.Value == 0 && 
                this.ucHarmonic.nudTimeMin.Value == 0 &&
                this.ucHarmonic.nudTimeSec.Value == 0)
            {
				MessageBox.Show("Please fill in the time!",
				   "", 
				   MessageBoxButtons.OK, 
				   MessageBoxIcon.Warning, 
				   MessageBoxDefaultButton.Button1);

				this.ucHarmonic.nudTimeMin.Focus();
                return;
            }
            StartHarmonicMeasurement();
        }


		/// <summary>
		/// Countdown form of the current measurement; replaced on each start and when it is
		/// reopened through the time-left button.
		/// </summary>
		BaseTimeLeftForm _TimeLeftForm = null;
		public BaseTimeLeftForm TimeLeftForm
		{
			get { return _TimeLeftForm; }
			set { _TimeLeftForm = value; }
		}
		
		// Begin: Phase 1 Harmonics

		// Harmonics Start-button needs the workflow

		private void StartHarmonicMeasurement()
		{
			if (File.Exists(td.Filename))
			{
				 File.Delete(td.Filename);
            }
			
			// With the oscilloscope option set, the user must confirm a preview dialog with OK
			// before the workflow goes on.
			if (this.Parameter.BasisParameter.Oscilloscope)
			{
                OscilloscopeForm oscilloscopeForm = new OscilloscopeForm(this.Parameter);
                DialogResult dresult = oscilloscopeForm.ShowDialog();
                if (dresult != DialogResult.OK)
                {
                    return;
                }
            }

			this.SaveFileDialog.Filter = "Harmonic files (*.hrm)|*.hrm";
			this.SaveFileDialog.DefaultExt = ".hrm";
			this.SaveFileDialog.AddExtension = true;

			// Suggested file name derived from the harmonic measurement parameters.
			string fileName = Files.GetMeasurementFileName(this.Parameter.MeasurementHarmonicParameter);
			this.SaveFileDialog.FileName = fileName;

			bool exists = Directory.Exists(Globals.Globals.GetResultsDefaultPath());
			if (!exists)
			{
				Directory.CreateDirectory(Globals.Globals.GetResultsDefaultPath());
			}
			string path = Globals.Globals.GetResultsDefaultPath();
			// The last used folder takes precedence over the default results folder, which is
			// created above if missing.
			if (!string.IsNullOrEmpty(Config.OpenFileDialogPath))
			{
				path = Config.OpenFileDialogPath;
			}
			this.SaveFileDialog.InitialDirectory = path;


			// Cancelling the save dialog returns before any state or control has changed.
			if (this.SaveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			this.WaitingAndStatusSettings(true, StatusInformationEnum.InitializeHarmonicMeas);

			// The chosen path becomes the measurement's output file and the "last harmonic" entry
			// in Config, and its folder is remembered for later dialogs.
			this.Parameter.FileName = this.SaveFileDialog.FileName;

			DirectoryInfo di = Directory.GetParent(this.SaveFileDialog.FileName);
			Config.OpenFileDialogPath = di.ToString();
			Config.LastHarmonicFileName = this.Parameter.FileName;
			
			// An existing file of the same name is deleted so the new run starts with an empty
			// file.
			if (System.IO.File.Exists(this.Parameter.FileName))
			{
				System.IO.File.Delete(this.Parameter.FileName);
			}
			
			// Makes the next "last Harmonic" selection reload, since the view does not show this
			// new file yet.
			this.FromHarmonicFileLoaded = true;
			this.ShowedGoToResults = false;
			
			// MeasurementType decides which branch the expiry, stop and time-left handlers take
			// later.
			this.Parameter.MeasurementType = EnumMeasurementType.Harmonic;

			// Locks navigation, settings pages and the send-commands menu item, and makes both
			// measurement pages read-only, so parameters cannot change during the run.
			this.DisableStartingControls();
			this.EnabledMenuBar(false);
			this.ucHarmonic.SetControlReadOnly(true);
			this.ucHarmonic.setStopEnabled(true);
			this.ucFlicker.SetControlReadOnly(true);


            // The measurement itself starts from this form's WaitingTimeBeforeStartExpired event,
            // not here; its StopClick stops the run.
            TimeLeftForm = new HarmonicTimeLeftForm(this.Parameter.MeasurementHarmonicParameter.HarmEval, this.Parameter);

			TimeLeftForm.StopClick += new System.EventHandler(harmonicUserControlMain_StopHarmonicClick);
			TimeLeftForm.WaitingTimeBeforeStartExpired += new System.EventHandler(TimeLeftForm_WaitingTimeBeforeStartExpired);

			this.ucHarmonic.visibleTimeLeft(true);

			this.WaitingAndStatusSettings(false, StatusInformationEnum.Clear);

			// ShowDialog blocks here until the countdown form closes, which StopMeasurement does.
			if (!(TimeLeftForm == null) && !this.TimeLeftForm.IsDisposed)
			{
				this.TimeLeftForm.ShowDialog();
			}
		}

		private void TimeLeftForm_WaitingTimeBeforeStartExpired(object sender, EventArgs e)
		{
			// Runs when the countdown's waiting time ends; it starts the measurement in the
			// business layer and sets the running status on the matching page.
			bool error = false;
			StatusInformationEnum finalStatus;
			// Only Flicker and Harmonic are handled; any other type throws before the start is
			// attempted.
			switch (this.Parameter.MeasurementType)
			{
				case EnumMeasurementType.Flicker:
					this.WaitingAndStatusSettings(true, StatusInformationEnum.InitializeFlickerMeas);
					break;
				case EnumMeasurementType.Harmonic:
					this.WaitingAndStatusSettings(true, StatusInformationEnum.InitializeHarmonicMeas);
					break;
				default:
					throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", this.Parameter.MeasurementType));
			}
			try
			{
				// Subscribed at each start; a time-out event ends the run through
				// StopMeasurement(false).
				BusinessLogic.Measurement.TimeOut += new EventHandler(Measurement_TimeOut);
				BusinessLogic.Measurement.StartMeasurement(Parameter);
			}
			catch (Exception)
			{
				// The error flag makes the finally block unlock the pages and clear the status
				// before the exception leaves this handler.
				error = true;
				throw;
			}
			finally
			{
				EnableRunControls();

				if (error)
				{
					this.ucHarmonic.SetControlReadOnly(false);
					this.ucHarmonic.setStopEnabled(false);
					this.ucFlicker.SetControlReadOnly(false);
					this.ucFlicker.setStopEnabled(false);
					finalStatus = StatusInformationEnum.Clear;

					EnableControls();
				}
				else
				{
					// On success the running status makes WaitingAndStatusSettings put the cancel
					// hint on the matching page.
					switch (this.Parameter.MeasurementType)
					{
						case EnumMeasurementType.Flicker:
							finalStatus = StatusInformationEnum.FlickerMeasIsRunning;
							break;
						case EnumMeasurementType.Harmonic:
							finalStatus = StatusInformationEnum.HarmonicMeasIsRunning;
							break;
						default:
							throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", this.Parameter.MeasurementType));
					}
				}
				this.WaitingAndStatusSettings(false, finalStatus);
			}
		}

		private void DisableStartingControls()
		{
			// EnableControls undoes exactly these changes; the result tree nodes are disabled
			// through SetDisableNodes.
			this.npNavigation.Enabled = false;

            this.ucBus.Enabled = false;
			this.ucDevice.Enabled = false;
			this.ucSettingsHarmonic.Enabled = false;
			this.ucSettingsFlicker.Enabled = false;
			this.ucLogFields.Enabled = false;

			ucNavigationResults.SetDisableNodes(true, true);
		}
		private void EnableRunControls()
		{

		}
		private void EnableControls()
		{
			this.npNavigation.Enabled = true;

            this.ucBus.Enabled = true;
			this.ucDevice.Enabled = true;
			this.ucSettingsFlicker.Enabled = true;
			this.ucSettingsHarmonic.Enabled = true;
			this.ucLogFields.Enabled = true;

			ucNavigationResults.SetDisableNodes(false, false);
		}
		#endregion

		#region ucFlicker
		// Begin: Phase 2 Flicker

		private void flickerUserControlMain_StartFlickerClick(object sender, System.EventArgs e)
		{
			// Only the visible pair of time fields is checked, normal or Annex B: minutes 0 and
			// seconds 0 is refused, while 0 minutes and 30 seconds passes.
			if ((this.ucFlicker.nudMeasTimeMin.Visible && this.ucFlicker.nudMeasTimeMin.Value == 0 && this.ucFlicker.nudMeasTimeSek.Value == 0) ||
				(this.ucFlicker.nudAnnexBMeasTimeMin.Visible && this.ucFlicker.nudAnnexBMeasTimeMin.Value == 0 && this.ucFlicker.nudAnnexBMeasTimeSek.Value == 0))
			{
				MessageBox.Show("Please fill in the time!",
				   "", 
				   MessageBoxButtons.OK, 
				   MessageBoxIcon.Warning, 
				   MessageBoxDefaultButton.Button1);

				this.ucFlicker.nudMeasTimeMin.Focus();
				return;
			}

			StartFlickerMeasurement();
		}


		// Flicker Start needs the workflow

		private void StartFlickerMeasurement()
		{
			// Same workflow as StartHarmonicMeasurement, with flicker file filter, parameters,
			// Config entry and countdown form.
			if (File.Exists(td.Filename))
			{
				File.Delete(td.Filename);
			}	
		

			if (this.Parameter.BasisParameter.Oscilloscope)
			{
                OscilloscopeForm oscilloscopeForm = new OscilloscopeForm(this.Parameter);
                DialogResult dresult = oscilloscopeForm.ShowDialog();
                if (dresult != DialogResult.OK)
                {
                    return;
                }
            }

			this.SaveFileDialog.Filter = "Flicker files (*.flck)|*.flck";
			this.SaveFileDialog.DefaultExt = ".flck";
			this.SaveFileDialog.AddExtension = true;

			string fileName = Files.GetMeasurementFileName(this.Parameter.MeasurementFlickerParameter);
			this.SaveFileDialog.FileName = fileName;

			bool exists = Directory.Exists(Globals.Globals.GetResultsDefaultPath());
			if (!exists)
			{
				Directory.CreateDirectory(Globals.Globals.GetResultsDefaultPath());
			}
			string path = Globals.Globals.GetResultsDefaultPath();
			if (!string.IsNullOrEmpty(Config.OpenFileDialogPath))
			{
				path = Config.OpenFileDialogPath;
			}
			this.SaveFileDialog.InitialDirectory = path;

			if (this.SaveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			this.WaitingAndStatusSettings(true, StatusInformationEnum.InitializeFlickerMeas);

			this.Parameter.FileName = this.SaveFileDialog.FileName;

			DirectoryInfo di = Directory.GetParent(this.SaveFileDialog.FileName);
			Config.OpenFileDialogPath = di.ToString();
			Config.LastFlickerFileName = this.Parameter.FileName;
			
			if (System.IO.File.Exists(this.Parameter.FileName))
			{
				System.IO.File.Delete(this.Parameter.FileName);
			}
			
			this.FromFlickerFileLoaded = true;
			this.ShowedGoToResults = false;

			this.Parameter.MeasurementType = EnumMeasurementType.Flicker;

			this.DisableStartingControls();
			this.EnabledMenuBar(false);
			this.ucFlicker.SetControlReadOnly(true);
			this.ucFlicker.setStopEnabled(true);
			this.ucHarmonic.SetControlReadOnly(true);

			// The Annex B2 norm gets its own countdown form type; every other norm uses
			// FlickerTimeLeftForm.
			if (Parameter.MeasurementFlickerParameter.FlickerNorm== FNRM.EN61000_3_3_2008_Annex_B2)
			{			
				TimeLeftForm = new FlickerAnnexBTimeLeftForm(this.Parameter);
			}
			else
			{
				TimeLeftForm = new FlickerTimeLeftForm(this.Parameter);
			}

			TimeLeftForm.StopClick += new System.EventHandler(flickerUserControlMain_StopFlickerClick);
			TimeLeftForm.WaitingTimeBeforeStartExpired += new System.EventHandler(TimeLeftForm_WaitingTimeBeforeStartExpired);

			this.ucFlicker.visibleTimeLeft(true);

			this.WaitingAndStatusSettings(false, StatusInformationEnum.Clear);

			if (!(TimeLeftForm == null) && !this.TimeLeftForm.IsDisposed)
			{
				this.TimeLeftForm.ShowDialog();
			}
		}

		private void flickerUserControlMain_TimeLeftFlickerClick(object sender, EventArgs e)
		{
			ShowTimeLeftForm();
		}

		private void harmonicUserControlMain_TimeLeftHarmonicClick(object sender, EventArgs e)
		{
			ShowTimeLeftForm();
		}

		/// <summary>
		/// Used by the time-left buttons of both pages to bring the countdown back.
		/// </summary>
		private void ShowTimeLeftForm()
		{
			//wenn wieder anzeigen gedrückt wird und measForm geschlossen ist dann wieder anzeigen
			if (!(TimeLeftForm == null) && !this.TimeLeftForm.IsDisposed && !this.TimeLeftForm.Visible)
			{
				// A closed but undisposed countdown is replaced by a new form of the type for the
				// running measurement, shown modally; only its StopClick is wired, not
				// WaitingTimeBeforeStartExpired.
				if (this.Parameter.MeasurementType == EnumMeasurementType.Flicker)
				{
					ucFlicker.visibleTimeLeft(true);
					if (Parameter.MeasurementFlickerParameter.FlickerNorm == FNRM.EN61000_3_3_2008_Annex_B2)
					{
						TimeLeftForm = new FlickerAnnexBTimeLeftForm(this.Parameter);
					}
					else
					{
						TimeLeftForm = new FlickerTimeLeftForm(this.Parameter);
					}
					TimeLeftForm.StopClick += new EventHandler(flickerUserControlMain_StopFlickerClick);
					TimeLeftForm.ShowDialog();
				}
				else if (this.Parameter.MeasurementType == EnumMeasurementType.Harmonic)
				{
					ucHarmonic.visibleTimeLeft(true);
					TimeLeftForm = new HarmonicTimeLeftForm(this.Parameter.MeasurementHarmonicParameter.HarmEval, this.Parameter);
					TimeLeftForm.StopClick += new EventHandler(harmonicUserControlMain_StopHarmonicClick);
					TimeLeftForm.ShowDialog();
				}
				else
				{
					throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", this.Parameter.MeasurementType));
				}
			}

			// Vordergrundanzeige
			if (!(TimeLeftForm == null) && !this.TimeLeftForm.IsDisposed && TimeLeftForm.WindowState == FormWindowState.Minimized)
			{
				// A minimized countdown form is restored before being brought to the front.
				TimeLeftForm.WindowState = FormWindowState.Normal;
			}
			if (!(TimeLeftForm == null) && !this.TimeLeftForm.IsDisposed)
			{
				TimeLeftForm.BringToFront();
			}
		}

		private void flickerUserControlMain_StopFlickerClick(object sender, EventArgs e)
		{
			this.StopMeasurement(true);
		}

		// Harmonics Stop-button needs the workflow
		private void harmonicUserControlMain_StopHarmonicClick(object sender, EventArgs e)
		{
			this.StopMeasurement(true);
		}

		/// <summary>
		/// ManuallyStopped is true from the stop buttons and form closing and false from the
		/// time-out; it is passed on to the business layer.
		/// </summary>
		private void StopMeasurement(bool ManuallyStopped)
		{
			// The finally block restores the cursor even if stopping throws; in that case
			// GoToResults below is not reached.
			this.Cursor = Cursors.WaitCursor;

			try
			{
				BusinessLogic.Measurement.StopMeasurement(ManuallyStopped);

				this.EnabledMenuBar(true);
				this.EnableControls();

				if (!(TimeLeftForm == null) && !this.TimeLeftForm.IsDisposed)
				{
					// Closing the countdown ends its ShowDialog call in the Start...Measurement
					// method.
					this.TimeLeftForm.Close();
				}

				this.ucFlicker.SetControlReadOnly(false);
				this.ucHarmonic.SetControlReadOnly(false);
	
				// Only the page of the finished type gets its stop button disabled, time-left
				// hidden and finished status, which also clears its information text.
				switch (this.Parameter.MeasurementType)
				{
					case EnumMeasurementType.Flicker:
						this.ucFlicker.setStopEnabled(false);
						this.ucFlicker.visibleTimeLeft(false);
						this.WaitingAndStatusSettings(false, StatusInformationEnum.FlickerMeasFinished);
						break;
					case EnumMeasurementType.Harmonic:
						this.ucHarmonic.setStopEnabled(false);
						this.ucHarmonic.visibleTimeLeft(false);
						this.WaitingAndStatusSettings(false, StatusInformationEnum.HarmonicMeasFinished);
						break;
					default:
						throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", this.Parameter.MeasurementType));

				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

			this.GoToResults();
		}

		private void Measurement_TimeOut(object sender, EventArgs e)
		{
			this.StopMeasurement(false);
		}

		private void GoToResults()
		{
			// Navigates once per measurement, and only when the GoToResults option is set.
			if (this.ShowedGoToResults)
			{
				return;
			}
			if (this.Parameter.BasisParameter.GoToResults)
			{
				this.ShowedGoToResults = true;
				// Blocks the UI thread for 200 ms before the view switches to the results pane.
				Thread.Sleep(200);
				this.btnNavigationResults.Checked = true;
				btnImgResults_Click(null, null);
				// Files ending in ".flck" open as flicker results; anything else is treated as a
				// harmonic file.
				if (this.Parameter.FileName.EndsWith(".flck"))
				{
					this.Navigation_SelectionResultChanged(null, new NavigateTreeViewEventArgs(this.Parameter.FileName, @"Results\FlickerFile"));
				}
				else
				{
					this.Navigation_SelectionResultChanged(null, new NavigateTreeViewEventArgs(this.Parameter.FileName, @"Results\HarmonicFile"));
				}
			}
		}
		#endregion


		BusinessLogic.Parameter _Parameter;
		/// <summary>
		/// Shared settings object, loaded in MainForm_Load and passed to every page and dialog; the
		/// measurement workflow writes FileName and MeasurementType into it.
		/// </summary>
		private BusinessLogic.Parameter Parameter
		{
			get { return _Parameter; }
			set { _Parameter = value; }
		}

		#region Phase 1 - 2

		private void tInspect_TextChanged(object sender, EventArgs e)
		{

		}

		private void btnCheck_MouseClick(object sender, MouseEventArgs e)
		{
			
			
			// Starts a check only for keys of at least 32 characters and only when no check is
			// already running.
			if ((this.frmLicense.txtLicenseKey.Text.Length >= 32) && !this.Started)
			{
				Started = true;
				this.Inspected = false;
				// Polls every 100 ms; the lambda captures t so it can stop and dispose its own
				// timer once the result is shown.
				System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
				t.Interval = 100;
				t.Tick += new EventHandler((i, g) => 
				{
					if (this.Inspected)
					{
						// Reports only after the key was evaluated and the licence form shows its
						// checking state through CheckStarted and lblValid.
						if (this.frmLicense.CheckStarted && this.frmLicense.lblValid.Visible==true)
						{
							t.Stop();
							t.Dispose();
							t = null;
							this.InspectText(this.frmLicense.txtLicenseKey.Text);
							int[] str;

							// Accepted only when both flags are set and neither holds its
							// rejecting value, SEP_FV or CRC_NT.
							if (Measurement.FlagSEP != Measurement.EnumSEP.None &&
								Measurement.FlagCRC != Measurement.EnumCRC.None &&
								Measurement.FlagSEP != Measurement.EnumSEP.SEP_FV &&
								Measurement.FlagCRC != Measurement.EnumCRC.CRC_NT)
							{
								str = vr;
								this.frmLicense.lblLicenseKeyValid.ForeColor = System.Drawing.Color.Black;
							    this.frmLicense.lblInformation.Visible = true;
								this.frmLicense.btnRestart.Visible = true;
							}
							else
							{
								str = nvr;
								this.frmLicense.lblLicenseKeyValid.ForeColor = System.Drawing.Color.Red;
							    this.frmLicense.lblInformation.Visible = false;
								this.frmLicense.btnRestart.Visible = false;
							}
							this.frmLicense.lblLicenseKeyValid.Text = "";
							// Builds the label text from the chosen code-point array, one
							// character per entry.
							foreach (int q in str)
							{
								this.frmLicense.lblLicenseKeyValid.Text += (char)q;
							}
							str = null;
							this.frmLicense.lblLicenseKeyValid.Visible = true;
							this.frmLicense.lblValid.Visible = false;
							this.frmLicense.txtLicenseKey.Enabled = false;
							// Set after every completed check, whichever array was shown.
							Globals.Globals.LKExits = true;
							this.Started = false;
						}
					}
					else
					{
						// Not evaluated yet: InspectText runs again on each tick, and DoEvents
						// keeps the form responsive meanwhile.
						InspectText(this.frmLicense.txtLicenseKey.Text);

						if (Inspected == false) t.Interval = 100;
						Application.DoEvents();
					}
				});
				t.Start();
			}
		}
		#endregion


		#region Menu
		
		/// <summary>
		/// Switches to the results pane first; the null argument lets the dialog accept either file
		/// type.
		/// </summary>
		private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.btnNavigationResults.Checked = true;
			btnImgResults_Click(null, null);
			this.OpenFileAndReadData(null);
		}

		/// <summary>
		/// FlickerFile true or false restricts the dialog to one type and refuses a file of the
		/// other; null accepts both and navigates to the matching result node. Returns the chosen
		/// path, or an empty string on cancel or a refused file.
		/// </summary>
		private string OpenFileAndReadData(bool? FlickerFile)
		{
			if (FlickerFile.HasValue)
			{
				if (FlickerFile.Value)
				{
					this.opFDResult.Filter = "Flicker files|*.flck";
				}
				else
				{
					this.opFDResult.Filter = "Harmonic files|*.hrm";
				}
			}
			else
			{
				this.opFDResult.Filter = "Measurement files(*.flck; *.hrm)|*.flck;*.hrm|All files|*.*";
			}

			string path = Globals.Globals.GetResultsDefaultPath();
			if (!string.IsNullOrEmpty(Config.OpenFileDialogPath))
			{
				path = Config.OpenFileDialogPath;
			}
			this.opFDResult.InitialDirectory = path;

			DialogResult result = this.opFDResult.ShowDialog();

			if (result == DialogResult.OK)
			{
				DirectoryInfo di = Directory.GetParent(this.opFDResult.FileName);
				// The chosen file's folder becomes the starting folder of later open and save
				// dialogs.
				Config.OpenFileDialogPath = di.ToString();
				
				string fileName = this.opFDResult.FileName;
				if (FlickerFile.HasValue)
				{
					// The extension test uses Contains on the whole path, so ".flck" anywhere in
					// the name counts.
					if (this.opFDResult.FileName.Contains(".flck") && FlickerFile.Value)
					{
						pnlMain.Controls.Remove(this.ucFlickerResult);
						this.ClearFlickerResults(fileName);
					}
					else if (this.opFDResult.FileName.Contains(".hrm") && !FlickerFile.Value)
					{
						pnlMain.Controls.Remove(this.ucHarmonicResult);
						this.ClearHarmonicResult(fileName);
					}
					else
					{
						MessageBox.Show("Error! Wrong File");
						return "";
					}
				}
				else
				{
					if (this.opFDResult.FileName.Contains(".flck"))
					{
						pnlMain.Controls.Remove(this.ucFlickerResult);
						this.ClearFlickerResults(fileName);
						// With no fixed type the method also selects the result node itself, which
						// rebuilds and labels the view for this file.
						this.Navigation_SelectionResultChanged(null, new NavigateTreeViewEventArgs(fileName, @"Results\FlickerFile"));

					}
					else if (this.opFDResult.FileName.Contains(".hrm"))
					{
						pnlMain.Controls.Remove(this.ucHarmonicResult);
						this.ClearHarmonicResult(fileName);
						this.Navigation_SelectionResultChanged(null, new NavigateTreeViewEventArgs(fileName, @"Results\HarmonicFile"));
					}
				}

				return fileName;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Rebuilds the result view from the last measured file named in Config and returns that
		/// name, showing a loading status meanwhile.
		/// </summary>
		private string ReadData(bool FlickerFile)
		{
			if (FlickerFile)
			{
				this.WaitingAndStatusSettings(true, StatusInformationEnum.LoadFlickerFile);
			}
			else
			{
				this.WaitingAndStatusSettings(true, StatusInformationEnum.LoadHarmonicFile);
			}

			string fileName = "";
			
			if (FlickerFile)
			{
				fileName = Config.LastFlickerFileName;
				pnlMain.Controls.Remove(this.ucFlickerResult);
				this.ClearFlickerResults(fileName);
			}
			else
			{
				fileName = Config.LastHarmonicFileName;
				pnlMain.Controls.Remove(this.ucHarmonicResult);
				this.ClearHarmonicResult(fileName);
			}
			
			this.WaitingAndStatusSettings(false, StatusInformationEnum.Clear);

			return fileName;
		}
		#endregion


		#region Control Settings
		/// <summary>
		/// Sets the wait cursor, updates the measurement pages for running and finished states, and
		/// then stores the status; the store fires AfterStatusChanged, which rewrites the
		/// status-bar label.
		/// </summary>
		private void WaitingAndStatusSettings
			(bool WaitCursor, StatusInformationEnum Status)
		{
			if (WaitCursor)
			{
				this.Cursor = Cursors.WaitCursor;
			}
			else
			{
				this.Cursor = Cursors.Default;
			}
			if (Status == StatusInformationEnum.HarmonicMeasIsRunning)
		    {
				this.ucHarmonic.TextInformation = "Measurement is running... To cancel click the stop button.";
			}
			else if (Status == StatusInformationEnum.FlickerMeasIsRunning)
			{
				this.ucFlicker.TextInformation = "Measurement is running... To cancel click the stop button.";
			}
			else if (Status == StatusInformationEnum.HarmonicMeasFinished ||
				Status == StatusInformationEnum.StopHarmonicMeas)
			{
				// Finished or stopped states let the page run its end-of-measurement handling and
				// clear the running hint.
				this.ucHarmonic.MeasurementFinished();
				this.ucHarmonic.TextInformation = "";
			}
			else if (Status == StatusInformationEnum.FlickerMeasFinished ||
				Status == StatusInformationEnum.StopFlickerMeas)
			{
				this.ucFlicker.MeasurementFinished();
				this.ucFlicker.TextInformation = "";
			}

			this.StatusInfo.Status = Status;
		}

		

		private void Tick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Rewrites the status-bar text and icon from the current status; wired in the StatusInfo
		/// getter.
		/// </summary>
		private void myStatusInformation_AfterStatusChanged(object sender, EventArgs e)
		{
			this.lblInformation.Text = this.StatusInfo.GetStatusMessage();
			this.lblInformation.Image = this.StatusInfo.GetIcon();
		}
		#endregion


		#region Closing
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Moving focus to the menu bar first takes it away from the input fields before the
			// form closes.
			this.barMenu.Focus();
			this.IsClosing = true;
			try
			{
				// A measurement type other than None makes the close go through StopMeasurement
				// first.
				if (this.Parameter.MeasurementType != EnumMeasurementType.None)
				{
					this.StopMeasurement(true);
				}

				this.WaitingAndStatusSettings(true,
					StatusInformationEnum.CloseProgram);

				// Settings are written back on every close; an exception here is rethrown, and the
				// finally block still resets cursor and status.
				FileProvider.WriteConfigFile(this.Parameter);
			}
			catch
			{
				throw;
			}
			finally
			{
				this.WaitingAndStatusSettings(false, StatusInformationEnum.Clear);
			}
		}

		private bool _IsClosing;
		private bool IsClosing
		{
			get { return this._IsClosing; }
			set { this._IsClosing = value; }
		}
		#endregion


		#region Menu Controls

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{ 
			this.Close();
		}

		/// <summary>
		/// Each pane button saves the current node of the other two trees and restores the selected
		/// node of its own.
		/// </summary>
		private void btnImgMeasurementStandards_Click(object sender, EventArgs e)
		{
			this.ucNavigationSettings.SaveSelectedNode();

			this.ucNavigationResults.SaveSelectedNode();

			ucNavigationStandards.LoadSelectedNode();
		}

		private void btnImgSettings_Click(object sender, EventArgs e)
		{
			this.ucNavigationStandards.SaveSelectedNode();

			this.ucNavigationResults.SaveSelectedNode();

			ucNavigationSettings.LoadSelectedNode();
		}

		private void btnImgResults_Click(object sender, EventArgs e)
		{
			this.ucNavigationStandards.SaveSelectedNode();

			this.ucNavigationSettings.SaveSelectedNode();

			// The "last" result nodes are shown only when Config holds a last file of that type.
			ucNavigationResults.SetVisibleNodes(!string.IsNullOrEmpty(Config.LastFlickerFileName), !string.IsNullOrEmpty(Config.LastHarmonicFileName));
			ucNavigationResults.LoadSelectedNode();
		}

		/// <summary>
		/// Only the send-commands menu item is toggled; it stays disabled for the length of a
		/// measurement.
		/// </summary>
		private void EnabledMenuBar(bool SendCommands)
		{
			this.btnImgSendCommands.Enabled = SendCommands;
		}


		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutForm about = new AboutForm();
			about.Show();
			about.BringToFront();
		}

		/// <summary>
		/// A Retry result from the licence dialog restarts the whole application.
		/// </summary>
		private void btnLicence_Click(object sender, EventArgs e)
		{
			LicenseForm license = new LicenseForm();
			DialogResult res = license.ShowDialog();
			if (res == DialogResult.Retry)
			{
				Application.Restart();
			}
		}


		private void btnImgSendCommands_Click(object sender, System.EventArgs e)
		{
			// Opened modelessly with the shared Parameter, so it stays usable next to the main
			// window.
			SendCommandsForm myForm = new SendCommandsForm(this.Parameter);
			myForm.Show();
			myForm.BringToFront();
		}

		private void btnManualGerman_Click(object sender, System.EventArgs e)
		{
			// The manual path comes from Globals and is started only when the file exists;
			// otherwise the click does nothing.
			string path = Globals.Globals.GetManualGermanPath();
			if (File.Exists(path))
			{
				Process myProcess = new Process();
				myProcess.StartInfo.FileName = path;
				myProcess.Start();
			}
		}

		private void btnManualEnglish_Click(object sender, System.EventArgs e)
		{
			string path = Globals.Globals.GetManualEnglishPath();
			if (File.Exists(path))
			{
				Process myProcess = new Process();
				myProcess.StartInfo.FileName = path;
				myProcess.Start();
			}
		}

		#endregion

		private void splNavigation_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
		{
			pnlNavigation.Visible = this.splNavigation.Expanded;
		}


		/// <summary>
		/// Evaluates a licence key into the static Measurement flags FlagSEP, FlagCRC and FlagSum,
		/// and sets Inspected when it reaches the end.
		/// </summary>
		private void InspectText(string Text)
		{
			int sum1 = 0;
			int sum2 = 1;
			int Zahl = 0;
			// A key without the fixed suffix resets all three flags and returns, leaving Inspected
			// false.
			if (!Text.EndsWith("2" + "H"))
			{
				Measurement.FlagSum = 0;
				Measurement.FlagSEP = Measurement.EnumSEP.None;
				Measurement.FlagCRC = Measurement.EnumCRC.None;
				return;
			}
			try
			{
				// The first three characters are parsed as a number and multiplied by a pair
				// count; on parse failure Zahl stays 0 and a fallback score is used instead.
				Zahl = int.Parse(Text.Substring(0, 3));
				sum1 = Zahl * checkSeperator(Text);
			}
			catch
			{
				sum1 = checkDelimiter(Text) * 87;
			}

			// A prefix number outside 102 to 110 returns early, leaving the flags as they were and
			// Inspected false, so the polling timer calls again.
			if (Zahl < 102 || Zahl > 110 || Zahl == 22) { return; }

			// The ranges are tested in order and the first match picks FlagSEP; a score matching
			// none gives SEP_FV, which the check button treats as rejected.
			if (sum1 >= 306 && sum1 <= 510)
			{
				Measurement.FlagSEP = Measurement.EnumSEP.SEP_TV;
			}
			else if (sum1 >= 348 && sum1 <= 350)
			{
				Measurement.FlagSEP = Measurement.EnumSEP.SEP_DV;
			}
			else if (sum1 >= 204 && sum1 <= 220)
			{
				Measurement.FlagSEP = Measurement.EnumSEP.SEP_WV;
			}
			else if (sum1 == 119)
			{
				Measurement.FlagSEP = Measurement.EnumSEP.SEP_AV;
			}
			else
			{
				Measurement.FlagSEP = Measurement.EnumSEP.SEP_FV;
			}
			sum1 = 0;

			try
			{
				// Reads two digits four places from the end and subtracts the three-digit prefix
				// minus the key length plus the digit at index 6 plus 4; for example 30, 105,
				// length 40 and 5 give 30 - (105 - 40 + 5 + 4) = -44.
				sum2 = int.Parse(Text.Substring(Text.Length - 4, 2)) - (int.Parse(Text.Substring(0, 3)) - Text.Length + int.Parse(Text.Substring(6, 1)) + 4);
			}
			catch
			{
				// A key too short for these substrings, or non-digits there, makes the fallback
				// score decide.
				sum2 = CheckSum(Text) * checkDelimiter(Text);
			}

			// Only four exact values select an accepted CRC flag; every other value gives CRC_NT.
			if (sum2 == 22)
			{
				Measurement.FlagCRC = Measurement.EnumCRC.CRC_FT;
			}
			else if (sum2 == 23)
			{
				Measurement.FlagCRC = Measurement.EnumCRC.CRC_ST;
			}
			else if (sum2 == 14)
			{
				Measurement.FlagCRC = Measurement.EnumCRC.CRC_DT;
			}
			else if (sum2 == 16)
			{
				Measurement.FlagCRC = Measurement.EnumCRC.CRC_TT;
			}
			else
			{
				Measurement.FlagCRC = Measurement.EnumCRC.CRC_NT;
			}

			sum2 = 0;

			// FlagSum is the sum of the two enum values just chosen.
			Measurement.FlagSum = (int)Measurement.FlagSEP + (int)Measurement.FlagCRC;

			Inspected = true;

			Text = "";

			Application.DoEvents();
		}

		/// <summary>
		/// Appends a fixed tail to Text and counts separator pairs in the result through
		/// checkSeperator, then counts each '2' directly followed by 'J' in the original text;
		/// returns 3 plus both counts, so "a2Jb2J" adds 2 to that base.
		/// </summary>
		private int checkDelimiter(string Text)
		{
			int number = 3;
			string Ing = "";
			Ing = Text + "F" + number + "(" + number + 7;


			// Copies Ing character by character, so str ends up equal to Ing.
			string str = "";
			foreach (char s in Ing)
			{
				str += s;
			}
			Ing = "2";

			int p = checkSeperator(str);

			bool flag = false;
			foreach (char r in Text)
			{
				if (flag == true && r == 'J')
				{
					number++;
					flag = false;
				}
				else
				{
					flag = false;
				}
				// The flag is tested before it is set for the current character, so only a '2'
				// directly before a 'J' counts.
				if (r == Convert.ToChar(Ing)) { flag = true; }
			}
			return number + p;
		}

		/// <summary>
		/// Counts how often the first separator character is directly followed by the second; with
		/// A and B for the two, "ABxAB" gives 2 and "AAB" gives 1.
		/// </summary>
		private int checkSeperator(string Text)
		{
			int number = 0;
			// Built while number is still 0, so both separator characters are fixed values.
			char[] seperats = 
				{
					(char)(12 + 38 + number), 
					(char)(41 + 32 + number) 
				};
			bool flag = false;

			foreach (char s in Text)
			{
				if (flag == true && s == seperats[1])
				{
					number++;
					flag = false;
				}
				else
				{
					flag = false;
				}
				if (s == seperats[0]) { flag = true; }
			}
			return number;
		}

		/// <summary>
		/// Reduces a string to a small number: each digit adds its value plus its zero-based
		/// position, each other character adds -1, and the sum replaces the string until it is
		/// below 10.
		/// </summary>
		private static int CheckSum(string value)
		{
			bool b = true;
			int num = 0;
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 150;
			t.Tick += new EventHandler((i, g) => 
			{
				b = false;
				num = 3;
			});
			int n = 0;
			while (b)
			{
				n = 1;
				int sum = 0;

				// Example: "99" gives 9 + 0 + 9 + 1 = 19, then "19" gives 1 + 9 + 1 = 11, then
				// "11" gives 1 + 1 + 1 = 3.
				foreach (char ch in value.ToString())
				{
					int x = 1;
					if (Int32.TryParse(ch.ToString(), out x))
					{
						x += ((n - 1));
					}
					else
					{
						x -= 1;
					}
					sum += x;
					n++;
				}

				// Negative sums also end the loop: "ab" gives -1 + -1 = -2, which is below 10.
				if (sum < 10)
				{
					value = sum.ToString();
					break;
				}
				else
				{
					value = sum.ToString();
				}
			}
			// The final value is always a number produced by the loop, so TryParse returns it.
			if (Int32.TryParse(value.ToString(), out num))
			{
				return num;
			}
			else
			{
				return n;
			}
		}
		/// <summary>
		/// Runs every minute: a full collection and finalizer wait, then a working-set trim when
		/// running on Windows NT.
		/// </summary>
		private void FlushTimer_Tick(object sender, EventArgs e)
		{
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
			if (System.Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				SetProcessWorkingSetSize(
					System.Diagnostics.Process.GetCurrentProcess().Handle,
					-1, -1);
			}
		}
	}
}
