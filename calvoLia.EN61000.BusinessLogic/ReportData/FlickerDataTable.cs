/*
 * Defines a DataTable with seventeen fixed typed columns and an AddFlickerRow method that appends
 * one row by handing its arguments to Rows.Add in order.
 */
using System;
using System.Data;

namespace calvoLia.EN61000.BusinessLogic.ReportData
{
    /// <summary>
    /// One row per observation period for the flicker reports: the values of the test object, then
    /// those of the source; the column names are the field names the report layouts use.
    /// </summary>
    public class FlickerDataTable : DataTable
    {
        /// <summary>
        /// The base constructor sets TableName to "FlickerDataTable".
        /// </summary>
        public FlickerDataTable()
            : base("FlickerDataTable")
        {
            Columns.Add("Time", typeof(string));
            Columns.Add("P", typeof(double));
            Columns.Add("Pst", typeof(double));
            Columns.Add("SlidingPlt", typeof(double));
            Columns.Add("dt", typeof(double));
            Columns.Add("dmax", typeof(double));
            Columns.Add("dc", typeof(double));
            Columns.Add("Pass", typeof(string));
            Columns.Add("Failed", typeof(string));
            // The source group repeats the test-object columns after Time in the same order, so it
            // starts at column index 9.
            Columns.Add("SourceP", typeof(double));
            Columns.Add("SourcePst", typeof(double));
            Columns.Add("SourceSlidingPlt", typeof(double));
            Columns.Add("SourceDt", typeof(double));
            Columns.Add("SourceDmax", typeof(double));
            Columns.Add("SourceDc", typeof(double));
            Columns.Add("SourcePass", typeof(string));
            Columns.Add("SourceFailed", typeof(string));
        }

        public DataRow AddFlickerRow(string Time, double P, double Pst, double SlidingPlt, double dt, double dmax, double dc, string Pass, string Failed, double SourceP, double SourcePst, double SourceSlidingPlt, double SourceDt, double SourceDmax, double SourceDc, string SourcePass, string SourceFailed)
        {
            // Rows.Add places values in columns by position, so this argument order must follow
            // the Columns.Add order above. Reordering either list shifts values into the wrong
            // columns.
            return Rows.Add(Time, P, Pst, SlidingPlt, dt, dmax, dc, Pass, Failed, SourceP, SourcePst, SourceSlidingPlt, SourceDt, SourceDmax, SourceDc, SourcePass, SourceFailed);
        }
    }
}
