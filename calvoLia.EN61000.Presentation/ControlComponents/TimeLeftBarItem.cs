/*
 * Holds one labelled entry made of a phase number, a title, a text, a unit and an untyped data
 * object, all set by the constructor and changeable later through plain properties. The title also
 * serves as the button name and as the ToString result, so a list control showing the item
 * displays its title. The text also serves as the check box name.
 */
using System.Windows.Forms;
using calvoLia.EN61000.BusinessLogic;


namespace calvoLia.EN61000.Presentation.ControlComponents
{
    public class TimeLeftBarItem
    {
        private string _Title;
        private string _Text;
        private string _Unit;

        /// <summary>
        /// Stored as object, so readers must cast it back to whatever type the creator put in.
        /// </summary>
        private object _Data;

        private int _Phase;
        public TimeLeftBarItem(int Phase,string Title, string Text, string Unit, object Data)
        {
            this.Title = Title;            
            this.Unit = Unit;
            this.Data = Data;
            this.Phase = Phase;
            this.Text = Text;
        }

        public string ButtonName
        {
            get {
                return Title;
            }
        }

        public string CheckBoxName
        {
            get
            {
                return  this.Text;
            }
        }
    
        public override string ToString()
        {
            return Title;
        }

        #region Member
      
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }

        }


        public object Data
        {
            get { return _Data; }
            set { _Data = value; }

        }

        public int Phase
        {
            get { return _Phase; }
            set { _Phase = value; }
        }

        #endregion


    }
}
