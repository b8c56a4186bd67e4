using System;
using System.Data;

namespace calvoLia.EN61000.BusinessLogic.ReportData
{
    /// <summary>
    /// One row per harmonic order (or per frequency under 2-9 kHz) for the harmonic reports; the
    /// column names are the field names the report layouts use.
    /// </summary>
    public class HarmonicDataTable : DataTable
    {
        public HarmonicDataTable()
            : base("HarmonicDataTable")
        {
            Columns.Add("Order", typeof(int));
            Columns.Add("Maximum", typeof(double));
            Columns.Add("MaximumWindow", typeof(int));
            Columns.Add("LimitValue", typeof(double));
            Columns.Add("Greater100", typeof(int));
            Columns.Add("Greater150", typeof(int));
            Columns.Add("Greater200", typeof(int));
            // Column8 and Column9 are 0 in every caller.
            Columns.Add("Column8", typeof(int));
            Columns.Add("Column9", typeof(int));
            Columns.Add("Average", typeof(double));
            Columns.Add("GreaterHPOC", typeof(int));
            Columns.Add("OK", typeof(string));
            Columns.Add("NOK", typeof(string));
        }

        public DataRow AddHarmonicRow(int Order, double Maximum, int MaximumWindow, double LimitValue, int Greater100, int Greater150, int Greater200, int Column8, int Column9, double Average, int GreaterHPOC, string OK, string NOK)
        {
            return Rows.Add(Order, Maximum, MaximumWindow, LimitValue, Greater100, Greater150, Greater200, Column8, Column9, Average, GreaterHPOC, OK, NOK);
        }
    }
}
