// Stand-in for the Microsoft ReportViewer WinForms report renderer (served by no registry).
// Written from how this program calls it: LocalReport names the layout file (.rdlc) to show and
// holds the data sources and parameter values handed in for it.
using System.Collections.Generic;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private List<ReportDataSource> _DataSources = new List<ReportDataSource>();
        internal Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public string ReportPath { get; set; }

        public List<ReportDataSource> DataSources
        {
            get { return _DataSources; }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
                Parameters[p.Name] = p.Value;
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
