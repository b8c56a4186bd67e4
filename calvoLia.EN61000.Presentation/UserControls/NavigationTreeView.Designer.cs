namespace calvoLia.EN61000.Presentation.UserControls
{
    partial class NavigationTreeView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationTreeView));
			this.folderImages = new System.Windows.Forms.ImageList(this.components);
			this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
			this.tooltipDisplayDelay = new System.Windows.Forms.Timer(this.components);
			this.trvNavigation = new DevComponents.AdvTree.AdvTree();
			this.node1 = new DevComponents.AdvTree.Node();
			this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
			this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
			((System.ComponentModel.ISupportInitialize)(this.trvNavigation)).BeginInit();
			this.SuspendLayout();
			// 
			// folderImages
			// 
			this.folderImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("folderImages.ImageStream")));
			this.folderImages.TransparentColor = System.Drawing.Color.Transparent;
			this.folderImages.Images.SetKeyName(0, "Document2.png");
			this.folderImages.Images.SetKeyName(1, "FolderClosed.png");
			this.folderImages.Images.SetKeyName(2, "FolderOpen.png");
			this.folderImages.Images.SetKeyName(3, "LedBlack.ico");
			this.folderImages.Images.SetKeyName(4, "LedWhite.ico");
			this.folderImages.Images.SetKeyName(5, "LedBlue.ico");
			this.folderImages.Images.SetKeyName(6, "LedNone.ico");
			// 
			// superTooltip1
			// 
			this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			// 
			// tooltipDisplayDelay
			// 
			this.tooltipDisplayDelay.Interval = 1000;
			this.tooltipDisplayDelay.Tick += new System.EventHandler(this.tooltipDisplayDelay_Tick);
			// 
			// trvNavigation
			// 
			this.trvNavigation.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			this.trvNavigation.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
			this.trvNavigation.AllowUserToReorderColumns = false;
			this.trvNavigation.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.trvNavigation.BackgroundStyle.Class = "TreeBorderKey";
			this.trvNavigation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.trvNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trvNavigation.DragDropEnabled = false;
			this.trvNavigation.DragDropNodeCopyEnabled = false;
			this.trvNavigation.ImageList = this.folderImages;
			this.trvNavigation.Location = new System.Drawing.Point(0, 0);
			this.trvNavigation.MultiSelect = true;
			this.trvNavigation.MultiSelectRule = DevComponents.AdvTree.eMultiSelectRule.AnyNode;
			this.trvNavigation.Name = "trvNavigation";
			this.trvNavigation.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
			// 
			// 
			// 
			this.trvNavigation.NodesConnector = this.nodeConnector1;
			this.trvNavigation.NodeStyle = this.elementStyle1;
			this.trvNavigation.PathSeparator = ";";
			this.trvNavigation.Size = new System.Drawing.Size(166, 255);
			this.trvNavigation.Styles.Add(this.elementStyle1);
			this.trvNavigation.TabIndex = 0;
			this.trvNavigation.Text = "advTree1";
			this.trvNavigation.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.trvNavigation_AfterSelect);
			// 
			// node1
			// 
			this.node1.Expanded = true;
			this.node1.Name = "node1";
			this.node1.Text = "node1";
			// 
			// nodeConnector1
			// 
			this.nodeConnector1.LineColor = System.Drawing.Color.DarkGray;
			// 
			// elementStyle1
			// 
			this.elementStyle1.Class = "";
			this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.elementStyle1.Name = "elementStyle1";
			this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
			// 
			// NavigationTreeView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.trvNavigation);
			this.Name = "NavigationTreeView";
			this.Size = new System.Drawing.Size(166, 255);
			this.Load += new System.EventHandler(this.NavigationTreeView_Load);
			((System.ComponentModel.ISupportInitialize)(this.trvNavigation)).EndInit();
			this.ResumeLayout(false);
		}


        #endregion

        public System.Windows.Forms.ImageList folderImages;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.Timer tooltipDisplayDelay;
        private DevComponents.AdvTree.AdvTree trvNavigation;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
    }
}
