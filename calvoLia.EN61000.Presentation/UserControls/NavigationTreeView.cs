/*
 * Builds a navigation tree of one of three kinds from an XML file that is read when the control
 * loads, and reports each node selection to subscribers as the node text plus a
 * backslash-separated path. Nodes whose text begins with "-" can be hidden by the result of a
 * license check, and a hidden node also drops its whole subtree. Hovering a node that carries a
 * tooltip provider in its Tag shows a SuperTooltip after the designer timer's 1000 ms delay.
 * Callers can gray out or disable the nodes named "last Flicker" and "last Harmonic", and can save
 * and restore the selected index; restoring the index raises the selection event again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;

using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using calvoLia.EN61000.BusinessLogic;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class NavigationTreeView : UserControl
    {
        #region Public Declarations

        /// <summary>
        /// Chooses which XML file NavigationTreeView_Load reads: Standards.xml, Settings.xml or
        /// Results.xml.
        /// </summary>
        public enum NavigationTypes { Standards, Settings, Results };

        #endregion

        #region Private Declarations

        private NavigationTypes _NavigationType;
        private string _FileName;

		// hier wird der DevComponents.AdvTree verwendet

        private bool _VisibleLastFlicker;
        private bool _VisibleLastHarmonic;
        private bool _DisableLastFlicker;
        private bool _DisableLastHarmonic;

        #endregion

        


        #region Constructors
        /// <summary>Initializes a new instance of NavigationTreeView control</summary>
        /// <param name="NavigationType">the kind of the navigation treeview needed</param>
        public NavigationTreeView(NavigationTypes NavigationType)
        {
            // Must run before the handlers below are attached, because trvNavigation is created
            // inside InitializeComponent.
            InitializeComponent();
            this.NavigationType = NavigationType;
			((Control)trvNavigation).MouseMove += new MouseEventHandler(trvNavigation_MouseMove);
			((Control)trvNavigation).MouseDown += new MouseEventHandler(trvNavigation_MouseDown);
			((Control)trvNavigation).MouseLeave += new EventHandler(trvNavigation_MouseLeave);
        }

        #endregion

        #region Public Properties
        private NavigationTypes NavigationType
        {
            get { return _NavigationType; }
            set { _NavigationType = value; }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        #endregion

        #region Event Handling

        #region NavigationSelectionChanged

        /// <summary>
        /// The sender passed to subscribers is the inner AdvTree, not this user control.
        /// </summary>
        public event NavigateTreeViewEventHandler NavigationSelectionChanged;
        
        private void RaiseSelectionNavigationChangedEvent(string Selection, string Path)
        {
            if (NavigationSelectionChanged != null)
            {
                NavigationSelectionChanged(trvNavigation, new NavigateTreeViewEventArgs(Selection, Path));
            }
        }

		private void trvNavigation_AfterSelect(object sender, AdvTreeNodeEventArgs e)
        {
            // Multi-selection is enabled in the designer, but this collapses any multi-selection
            // back to the node that was just selected.
            if (this.trvNavigation.SelectedNodes.Count > 1)
            {
                this.trvNavigation.SelectedNode = e.Node;
            }

            // FullPath joins node texts with the ";" separator set in the designer; for example
            // "A;B" becomes "A\B".
            string Path = e.Node.FullPath.Replace(this.trvNavigation.PathSeparator, "\\");

            // Because the flag starts true and this class never changes it, clicking the already
            // selected node again raises no event. SelectFirstNode and LoadSelectedNode clear
            // StandardLastTreeNode so that their call still raises one.
            if (StandardCheckForSameTreeNode)
            {
                //Abfrage aktiv, wenn nicht von doppelter Schicht aufgerufen
                if (StandardLastTreeNode != e.Node)
                {
                    RaiseSelectionNavigationChangedEvent(e.Node.Text, Path);
                }
            }
            else
            {
                RaiseSelectionNavigationChangedEvent(e.Node.Text, Path);
            }

            StandardLastTreeNode = e.Node;
        }
        private Node StandardLastTreeNode;

		private void tvNavigation_NodeMouseClick(object sender, TreeNodeMouseEventArgs e)
        {
        }
		
		#endregion

        #endregion

        #region public Methods

		public void NavigationTreeView_Load(object sender, EventArgs e)
        {
            // Hier die Abfrage, ob die Funktionalität vom DevComponents, also vom Visual Stuido verwendet wird oder nicht
            if (!this.DesignMode)
            {
                // Clears the placeholder node1 that the designer adds.
                this.trvNavigation.Nodes.Clear();

                switch (this.NavigationType)
                {
                    case NavigationTypes.Standards:

                        myReadNodesFromXml("Standards.xml");
                        break;

                    case NavigationTypes.Settings:

                        myReadNodesFromXml("Settings.xml");
                        break;

                    case NavigationTypes.Results:

                        myReadNodesFromXml("Results.xml");
                        break;

                    default:
                        // Only reachable with an enum value that was cast from an integer outside
                        // the three named members.
                        throw new Exception(string.Format("NavigationType {0} not implemented", this.NavigationType.ToString()));
                }
            }
        }

        private void myReadNodesFromXml(string FileName)
        {
            // Stores the bare file name; ReadNodesFromXml then replaces it with the full path
            // under the startup folder.
            this.FileName = FileName;

            List<string> LicenseKeys = FileProvider.ReadLicenseKeys(false);

            // Null parents tell ReadNodesFromXml to open the file and to attach the nodes at the
            // tree's top level.
            this.ReadNodesFromXml(null, null, LicenseKeys);
        }

        /// <summary>
        /// Runs once for the document root and then once more for each visible Node that has a
        /// Nodes child. The expected layout is Nodes/Node elements with optional Text,
        /// SelectedImageIndex, ImageIndex, ToolTip_Width, ToolTip_Height, and ToolTip_E or
        /// ToolTip_DE children.
        /// </summary>
        private void ReadNodesFromXml(Node ParentTreeNode, XmlNode ParentXmlNode, List<string> LicenseKeys)
        {
            XmlNode NodeXmlNode;

            if (ParentXmlNode == null)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, external resources such as DTDs or entities are not
                // fetched while the file loads.
                doc.XmlResolver = null;

                this.FileName = System.IO.Path.Combine(Application.StartupPath, this.FileName);

                doc.Load(this.FileName);
                // If the document has no root element named Nodes, this is null and the
                // SelectNodes call below throws.
                NodeXmlNode = doc.SelectSingleNode("Nodes");
            }
            else
            {
                NodeXmlNode = ParentXmlNode;
            }

            // alle XML Nodeelemente auflisten
            XmlNodeList nodeList = NodeXmlNode.SelectNodes("Node");

            foreach (XmlNode itemXmlNode in nodeList)
            {
                // neue TreeNode anlegen
                Node newTreeNode = new Node();

                // das Text Element wird geladen
                XmlNode textXmlElement = itemXmlNode.SelectSingleNode("Text");
                
                // wenn wir einen Wert gefunden haben ...
                if (textXmlElement != null)
                {
                    // wird dieser als Text zugewiesen
                    // fehlt der Eintrag wird kein Fehler erzeugt,
                    // der Text bleibt leer

                    newTreeNode.Text = textXmlElement.InnerText;
                }

                //-----------------------------------------------------------

                // Zuerst das Image für den aufgeklappten Zustand, danach das normale Image
                XmlNode imageTreeNodeSelectEx = itemXmlNode.SelectSingleNode("SelectedImageIndex");
                // Der erste Fragt ab aber wenn da nix drin steht einfach--> bleiben lassen
                if (imageTreeNodeSelectEx != null)
                {
                    // The index refers to folderImages, which holds seven images (0 to 6).
                    // Convert.ToInt32 throws on text that is not a number.
                    newTreeNode.ImageExpandedIndex = Convert.ToInt32(imageTreeNodeSelectEx.InnerText);
                }
                
                XmlNode imageTreeNodeEx = itemXmlNode.SelectSingleNode("ImageIndex");
                if (imageTreeNodeEx != null)
                {
                    newTreeNode.ImageIndex = Convert.ToInt32(imageTreeNodeEx.InnerText);
                }

                //-----------------------------------------------------------

                // Tooltippbehandlung
                
                XmlNode tooltipTabXmlNodeWidth = itemXmlNode.SelectSingleNode("ToolTip_Width");
                // A width or height that is missing or 0 means no tooltip is attached, even when
                // tooltip text exists.
                int tooltipTestWidth = 0;
                if (tooltipTabXmlNodeWidth != null)
                    tooltipTestWidth = Convert.ToInt32(tooltipTabXmlNodeWidth.InnerText);

                XmlNode tooltipTabXmlNodeHeight = itemXmlNode.SelectSingleNode("ToolTip_Height");
                int tooltipTestHeight = 0;
                if (tooltipTabXmlNodeHeight != null)
                    tooltipTestHeight = Convert.ToInt32(tooltipTabXmlNodeHeight.InnerText);

                // The ToolTip_E text takes priority, and ToolTip_DE is used only when ToolTip_E is
                // absent.
                XmlNode tooltipTextXmlNode = itemXmlNode.SelectSingleNode("ToolTip_E");
                // Oder Deutsch
                if (tooltipTextXmlNode == null)
                    tooltipTextXmlNode = itemXmlNode.SelectSingleNode("ToolTip_DE");
                
                if ((tooltipTextXmlNode != null) && (tooltipTestWidth != 0) && (tooltipTestHeight != 0))
                {
                    NodeSuperTooltipProvider tooltip = new NodeSuperTooltipProvider(newTreeNode);
                    // Tag holds the provider, and the hover handlers later read it back from there
                    // to show or hide the tooltip.
                    newTreeNode.Tag = tooltip;

                    superTooltip1.SetSuperTooltip(tooltip, new SuperTooltipInfo("", "", tooltipTextXmlNode.InnerText, null, null, eTooltipColor.Yellow, false, false, new Size(tooltipTestWidth, tooltipTestHeight)));
                }

                // zeige ich alles an

                bool Visible = true;
                // dann bearbeite ich die Lizenzschlüssel
                // aber immer nur wenn's auch einen gibt, sonst ist für mich klar das es immer Sichtbar bleiben soll!
                if(newTreeNode.Text.StartsWith("-") && LicenseKeys.Count!=0)
                {
                    // Only results B and E keep the node visible; any other result hides the node,
                    // and its children are then never read.
                    switch (Licensing.CheckFunction(LicenseKeys, newTreeNode.Text))
                    {
                        // Prüfung ob eine Node mit Value "-" auf "Enabled" gesetzt ist
                        case Licensing.KeyResult.B: // key allows this norm
                        // oder Komplett "All" gesetzt sind
                        case Licensing.KeyResult.E: // test period, every norm
                            Visible = true;
                            break;
                        default:
                            Visible = false;
                            break;
                    }
                }

                if (Visible)
                {
                    XmlNode NodesXmlNode;

                    // hängt den TreeNode an das TreeView (nur der erste Durchlauf)
                    if (ParentTreeNode == null)
                    {
                        // ExpandAll runs before the add and again after the loop, so every level
                        // ends up expanded.
                        this.trvNavigation.ExpandAll();
                        this.trvNavigation.Nodes.Add(newTreeNode);
                    }
                    else
                    {
                        // und die unter geordneten an das TreeView
                        ParentTreeNode.ExpandAll();
                        ParentTreeNode.Nodes.Add(newTreeNode);
                    }

                    // sofern unter XML Node unter geordnete Nodes hat
                    NodesXmlNode = itemXmlNode.SelectSingleNode("Nodes");
                    if (NodesXmlNode != null)
                    {
                        // hier wird es rekursiv
                        ReadNodesFromXml(newTreeNode, NodesXmlNode, LicenseKeys);
                    }
                }
            }
			// Erweitern des trvNavigation-Steuerelements
			this.trvNavigation.ExpandAll();
		}

        #endregion

		#region public Methods_FlickerRange

		/// <summary>
		/// Hides the previous tooltip only when the pointer moves onto a different node or onto
		/// empty space, then starts the delay timer for the new node.
		/// </summary>
		private void trvNavigation_MouseMove(object sender, MouseEventArgs e)
		{
			Node node = this.trvNavigation.GetNodeAt(e.X, e.Y);
			if (node != m_LastMouseOverNode)
			{
				HideNodeTooltip();
				if (node != null)
				{
					this.m_LastMouseOverNode = node;
					tooltipDisplayDelay.Start();
				}
			}
		}

		// Ziel ist es das SuperToolTip am Treeviewnode zu zeigen

		private void ShowNodeTooltip(Node node)
		{
			// Nodes without a tooltip have a null Tag, so they show nothing.
			if (node == null || node.Tag == null)
				return;

			NodeSuperTooltipProvider ttProvider = node.Tag as NodeSuperTooltipProvider;
			ttProvider.Show();
			this.m_LastMouseOverNode = node;
		}

		private void trvNavigation_MouseLeave(object sender, EventArgs e)
		{
			HideNodeTooltip();
			tooltipDisplayDelay.Stop();
		}

		/// <summary>
		/// m_LastMouseOverNode is cleared only when the node has a tooltip, so an untagged node can
		/// stay remembered.
		/// </summary>
		private void HideNodeTooltip()
		{
			if (this.m_LastMouseOverNode != null && this.m_LastMouseOverNode.Tag != null)
			{
				NodeSuperTooltipProvider ttProvider = this.m_LastMouseOverNode.Tag as NodeSuperTooltipProvider;
				ttProvider.Hide();
				this.m_LastMouseOverNode = null;
			}
		}

		private void tooltipDisplayDelay_Tick(object sender, EventArgs e)
		{
			// Stopping the timer first makes each delay fire only once per hover.
			tooltipDisplayDelay.Stop();
			if (this.m_LastMouseOverNode != null)
				ShowNodeTooltip(this.m_LastMouseOverNode);
		}

		private Node m_LastMouseOverNode;
	
		/// <summary>
		/// Clicking closes any tooltip that is showing, so it does not cover the node.
		/// </summary>
		private void trvNavigation_MouseDown(object sender, MouseEventArgs e)
		{
			HideNodeTooltip();

		}

		/// <summary>
		/// These four properties only record the values from the last SetVisibleNodes or
		/// SetDisableNodes call; setting them directly changes no node.
		/// </summary>
		public bool VisibleLastFlicker
		{
			get { return _VisibleLastFlicker; }
			set { this._VisibleLastFlicker = value; }
		}

		public bool VisibleLastHarmonic
		{
			get { return _VisibleLastHarmonic; }
			set { this._VisibleLastHarmonic = value; }
		}

		public bool DisableLastFlicker
		{
			get { return _DisableLastFlicker; }
			set { _DisableLastFlicker = value; }
		}

		public bool DisableLastHarmonic
		{
			get { return _DisableLastHarmonic; }
			set { _DisableLastHarmonic = value; }
		}

		public void SetVisibleNodes(bool VisibleLastFlicker, bool VisibleLastHarmonic)
		{
			this.VisibleLastFlicker = VisibleLastFlicker;
			this.VisibleLastHarmonic = VisibleLastHarmonic;
 
			// SearchNode looks only below each top-level node, so a top-level node with a matching
			// text is left unchanged.
			foreach (Node tparent in this.trvNavigation.Nodes)
			{
					if (!VisibleLastFlicker)
					{
						SearchNode(tparent, "last Flicker", Color.LightGray);
					}
					else
					{
						SearchNode(tparent, "last Flicker", Color.Black);
					}

					if (!VisibleLastHarmonic)
					{
						SearchNode(tparent, "last Harmonic", Color.LightGray);
					}
					else
					{
						SearchNode(tparent, "last Harmonic", Color.Black);
					}
			}
		}

		public void SetDisableNodes(bool DisableLastFlicker, bool DisableLastHarmonic)
		{
			this.DisableLastFlicker = DisableLastFlicker;
			this.DisableLastHarmonic = DisableLastHarmonic;

			foreach (Node tparent in this.trvNavigation.Nodes)
			{
					SearchNode(tparent, "last Flicker", this.DisableLastFlicker);
					SearchNode(tparent, "last Harmonic", this.DisableLastHarmonic);
			}
		}

		
		/// <summary>
		/// Matches exact, case-sensitive text at every depth. The shared NodeStyle is copied before
		/// recoloring, so the color change affects only the matching node and not every node that
		/// uses the default style.
		/// </summary>
		private void SearchNode(Node ParentNode, string Text, Color Col)
		{
			foreach (Node FindNode in ParentNode.Nodes)
			{
				if (FindNode.Text.Equals(Text))
				{
					FindNode.Style = this.trvNavigation.NodeStyle.Copy();
					FindNode.Style.TextColor = Col;
				}
				SearchNode(FindNode, Text, Col);
			}
		}

		
		private void SearchNode(Node ParentNode, string Text, Boolean Disable)
		{
			foreach (Node FindNode in ParentNode.Nodes)
			{
				if (FindNode.Text.Equals(Text))
				{
					// A disabled node is shown but cannot be selected by the user; a true Disable
					// value sets Enabled to false.
					FindNode.Enabled = !Disable;
				}
				SearchNode(FindNode, Text, Disable);
			}
		}

		#endregion

		#region public Methods_Navigation
		
		public void SelectFirstNode()
		{
			// Needs at least one node in the tree, because the handler called below reads e.Node
			// from SelectedNode.
			this.trvNavigation.SelectedIndex = 0;
			this.StandardLastTreeNode = null;
			this.trvNavigation_AfterSelect(null, new AdvTreeNodeEventArgs(eTreeAction.Mouse, this.trvNavigation.SelectedNode));
		}

		private int _SavedSelectedNode;
		
		private int SavedSelectedNode
		{
			get { return _SavedSelectedNode; }
			set
			{
				// A value of -1 (no selection) is ignored, so the last real index is kept. For
				// example, saving index 3 and then saving with nothing selected leaves 3; before
				// any save the value is 0.
				if (value != -1)
				{
					_SavedSelectedNode = value;
				}
			}
		}


		public void SaveSelectedNode()
		{
			this.SavedSelectedNode = this.trvNavigation.SelectedIndex;
		}


		public void LoadSelectedNode()
		{
			this.trvNavigation.SelectedIndex = this.SavedSelectedNode;
			// Clearing the last node forces the selection event even when the restored node was
			// already selected.
			this.StandardLastTreeNode = null;
			this.trvNavigation_AfterSelect(null, new AdvTreeNodeEventArgs(eTreeAction.Mouse, this.trvNavigation.SelectedNode));
		}

		#endregion


        /// <summary>
        /// Turns on the same-node check in trvNavigation_AfterSelect.
        /// </summary>
        private bool StandardCheckForSameTreeNode = true;
    }
}
