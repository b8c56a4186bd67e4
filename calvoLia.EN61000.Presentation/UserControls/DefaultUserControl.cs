/*
 * Placeholder page that fills its whole area with one centered label asking the user to pick a
 * navigation entry.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace calvoLia.EN61000.Presentation.UserControls
{
    /// <summary>
    /// Shown when the selected navigation node has no page of its own.
    /// </summary>
    public class DefaultUserControl : UserControl
    {
        private LabelX lblSelect;

        public DefaultUserControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblSelect = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lblSelect
            // 
            this.lblSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Text = "Please select an entry in the navigation.";
            this.lblSelect.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // DefaultUserControl
            // 
            this.Controls.Add(this.lblSelect);
            this.Name = "DefaultUserControl";
            this.Size = new System.Drawing.Size(479, 354);
            this.ResumeLayout(false);
        }
    }
}
