using System.Collections.Generic;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Ergebnisse der Auswertung nach EN 61000-3-12: zu HarmonicResults kommen PWHD, THD und die
    /// Bedingungen der Tabellen 3 und 4. Die Listen bestehen ab der Erzeugung.
    /// </summary>
    public class HarmonicResults_3_12 : HarmonicResults
    {
        public HarmonicResults_3_12()
        {
            PWHD = new List<double>();
            Incorrect_PWHD = new List<int>();
            Incorrect_THD = new List<int>();
            Incorrect_Table3_lt_5_Percent = new Dictionary<int, List<int>>();
            Incorrect_Table4_lt_5_Percent = new Dictionary<int, List<int>>();
            Incorrect_Table4_between_90_150 = new Dictionary<int, List<int>>();
        }

        public List<double> PWHD { get; private set; }
        public List<int> Incorrect_PWHD { get; private set; }
        public List<int> Incorrect_THD { get; private set; }
        public Dictionary<int, List<int>> Incorrect_Table3_lt_5_Percent { get; private set; }
        public Dictionary<int, List<int>> Incorrect_Table4_lt_5_Percent { get; private set; }
        public Dictionary<int, List<int>> Incorrect_Table4_between_90_150 { get; private set; }
    }
}
