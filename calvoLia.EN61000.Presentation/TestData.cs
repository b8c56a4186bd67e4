/*
 * Reads a tab-separated log file from the results folder and turns it into a list of byte arrays,
 * one per record. AddData starts a new record at each line whose first field begins with "Data
 * Received", and adds every other non-empty line's first field as a byte. List loads the default
 * log file once, on first read, while Get reads the named file anew on each call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using calvoLia.EN61000.BusinessLogic;

namespace calvoLia.EN61000.Presentation
{
    public class TestData
    {
        public string Filename = Globals.Globals.GetResultsDefaultPath() + "\\" + "Logfile.txt";
        private List<byte[]> _List;
        public List<byte[]> List
        {
            get
            {
                // Assigning through the setter first stores the list in _List, so AddData fills
                // the same list the getter returns, and later reads skip the file.
                if (_List == null)
                {
                    //get List from Logfile
                    List = new List<byte[]>();
                    AddData(Filename, List);
                }
                return _List;
            }
            set {
                _List = value;
            }
        }

        public List<byte[]> Get(string FileName)
        {
            List<byte[]> retrunList = new List<byte[]>();
            AddData(Globals.Globals.GetResultsDefaultPath() + "\\" + FileName, retrunList);
            return retrunList;
        }

        private void AddData(string FileName, List<byte[]> List)
        {
            System.IO.FileStream fs = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.StreamReader sr = new System.IO.StreamReader(fs, Encoding.UTF8);
            string strLine = "";
            List<byte> oData = new List<byte>();
            int I = 0;
            while (!sr.EndOfStream)
            {
                strLine = sr.ReadLine();
                if (!string.IsNullOrEmpty(strLine))
                {
                    String[] A = strLine.Split('\t');
                    // A marker line closes the current record, and a record with no bytes is
                    // dropped. The last record is added after the loop even when it is empty.
                    if (A[0].StartsWith("Data Received"))
                    {
                        if (oData.Count != 0)
                        {
                            List.Add(oData.ToArray());
                        }
                        oData = new List<byte>();
                    }
                    else
                    {
                        // Only the first tab field is used. It must be a decimal number from 0 to
                        // 255, or Convert.ToByte throws.
                        byte B = Convert.ToByte(A[0]);
                        oData.Add(B);
                    }
                    I = I + 1;
                }
            }
            //noch den letzen Datensatz retournieren
            List.Add(oData.ToArray());
            sr.Close();
            fs.Close();
        }
    }
}
