// Stand-in for the Microsoft ReportViewer WinForms report renderer (served by no registry).
namespace Microsoft.Reporting.WinForms { }
