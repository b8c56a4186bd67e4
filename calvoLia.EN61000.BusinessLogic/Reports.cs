/*
 * Keeps one measurement's printable results as properties and hands out LocalReport objects for
 * fixed layout files. Most properties store and return values unchanged; FileName trims the
 * directory on read, ms rejects zero on read, PltText wraps its stored count in wording on read,
 * and TestResultOfDmax blanks "-1" on write. Each Print method builds a new report from the entry
 * assembly's folder plus "Reports" plus one layout name, sets only its path and returns it, so
 * data sources and parameters are added by whoever receives it. The Print methods read none of the
 * result properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using calvoLia.EN61000.Globals.Data;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Holds one measurement's results for printing and builds the report layouts from the files
    /// next to the program.
    /// </summary>
    public class Reports
    {
        /// <summary>
        /// Starts as null because the constructor assigns nothing, and the FileName getter calls
        /// Substring on it, so FileName must be assigned before it is read.
        /// </summary>
        private string _FileName;
        /// <summary>
        /// The setter stores the caller's list object itself, so later changes to that list show up
        /// here; until it is set, it is null.
        /// </summary>
        private List<string> _ReasonForFailing;
        private Harmonicdaten _Harmonic;
        /// <summary>
        /// TimeWindow and Time are plain stores; Time is kept as text, so its format is whatever
        /// the caller put in.
        /// </summary>
        private int _TimeWindow;
        private string _Time;
        private OverallResultEnum _OverallResult;
        /// <summary>
        /// Reads as TimeSpan.Zero until assigned.
        /// </summary>
        private TimeSpan _ValidDurationTime;
        /// <summary>
        /// These six ratio fields start at 0.0 when never assigned; nothing here marks them as
        /// unset.
        /// </summary>
        private double _THDI;
        private double _THDV;
        private double _THV;
        private double _PWHD;
        private double _POHV;
        private double _POHC;
        /// <summary>
        /// Starts at 0, so the ms getter throws until a non-zero value is assigned.
        /// </summary>
        private int _ms;
        private int _Power;
        private double _Plt;
        private double _SourcePlt;
        /// <summary>
        /// Holds the raw period count as text; the PltText getter calls Equals on it, so it must be
        /// non-null before PltText is read.
        /// </summary>
        private string _PltText;
        private OverallResultEnum _SourceOverallResult;
        private string _TestResultOfDmax;

        /// <summary>
        /// The numeric order of these members is part of the enum; adding members in the middle
        /// shifts their values.
        /// </summary>
        public enum OverallResultEnum
        {
            /// <summary>
            /// EUTPassed is member 0, so OverallResult and SourceOverallResult read as EUTPassed
            /// until assigned, the same as a passing result.
            /// </summary>
            EUTPassed,
            EUTFailed,
            TestInvalid
        }

        /// <summary>
        /// Leaves every field at its default: strings and the list null, numbers 0, results
        /// EUTPassed; callers fill the values through the setters.
        /// </summary>
        public Reports() { }

        public string FileName
        {
            get
            {
                // Only the part after the last backslash or slash is returned, so "C:\\data\\run.xml" reads
                // as "run.xml"; a name without either comes back whole.
                if (_FileName != "")
                    return _FileName.Substring(_FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                else
                    return _FileName;
            }
            // The setter keeps the full path and only the getter trims it: for "C:\data/run.xml"
            // LastIndexOfAny finds the slash at index 7 and Substring(8) gives "run.xml", while
            // with no separator the index -1 plus 1 is 0 and the whole name comes back.
            set { _FileName = value; }
        }

        public List<string> ReasonForFailing
        {
            get { return _ReasonForFailing; }
            set { _ReasonForFailing = value; }
        }

        public Harmonicdaten Harmonic
        {
            get { return _Harmonic; }
            set { _Harmonic = value; }
        }

        public int TimeWindow
        {
            get { return _TimeWindow; }
            set { _TimeWindow = value; }
        }

        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public OverallResultEnum OverallResult
        {
            get { return _OverallResult; }
            set { _OverallResult = value; }
        }

        public TimeSpan ValidDurationTime
        {
            get { return _ValidDurationTime; }
            set { _ValidDurationTime = value; }
        }

        public double THDI
        {
            get { return _THDI; }
            set { _THDI = value; }
        }

        public double THDV
        {
            get { return _THDV; }
            set { _THDV = value; }
        }

        public double THV
        {
            get { return _THV; }
            set { _THV = value; }
        }

        public double PWHD
        {
            get { return _PWHD; }
            set { _PWHD = value; }
        }

        public double POHV
        {
            get { return _POHV; }
            set { _POHV = value; }
        }

        public double POHC
        {
            get { return _POHC; }
            set { _POHC = value; }
        }

        /// <summary>
        /// A value of zero makes reading throw, so ms must be set to non-zero before any report
        /// reads it.
        /// </summary>
        public int ms
        {
            get
            {
                // Only exactly zero is rejected; a negative value such as -5 passes and is
                // returned.
                if (_ms == 0)
                {
                    throw new Exception("0 is not allowed for ms");
                }
                return _ms;
            }
            // The setter accepts 0 without complaint, so a zero is only detected on the next read.
            set { _ms = value; }
        }

        public int Power
        {
            get { return _Power; }
            set { _Power = value; }
        }

        public double Plt
        {
            get { return _Plt; }
            set { _Plt = value; }
        }

        public double SourcePlt
        {
            get { return _SourcePlt; }
            set { _SourcePlt = value; }
        }

        public string PltText
        {
            get
            {
                // Chooses singular or plural wording: "1" gives "(calculated over 1 period)", "10"
                // gives "(calculated over 10 periods)".
                if (_PltText.Equals("1"))
                {
                    // Only the exact string "1" reaches this branch; "01", " 1" or "1.0" take the
                    // plural wording.
                    return string.Format("(calculated over {0} period)", _PltText);
                }
                else
                {
                    return string.Format("(calculated over {0} periods)", _PltText);
                }
            }
            // The setter expects the bare count; because the getter adds wording on every read,
            // passing a read value back in wraps it twice, giving "(calculated over (calculated
            // over 10 periods) periods)".
            set { _PltText = value; }
        }

        public OverallResultEnum SourceOverallResult
        {
            get { return _SourceOverallResult; }
            set { _SourceOverallResult = value; }
        }

        /// <summary>
        /// The value "-1" is stored as an empty string, so a report shows an empty field instead of
        /// -1.
        /// </summary>
        public string TestResultOfDmax
        {
            get { return _TestResultOfDmax; }
            set
            {
                // The match is an exact string compare, so "-1.0" or " -1" are stored unchanged,
                // and null is stored as null.
                if (value == "-1")
                    value = "";

                // Storing the substituted value means the getter never returns "-1".
                _TestResultOfDmax = value;
            }
        }

        /// <summary>
        /// Every Print method points a new report at a layout file in the "Reports" folder beside
        /// the entry assembly; the file is only read when the report renders, so a missing layout
        /// shows up then, not here.
        /// </summary>
        public LocalReport PrintHarmonicStandardChart()
        {
            // Each call creates a separate LocalReport, so two calls never share data sources or
            // parameters.
            LocalReport _report = new LocalReport();
            // The entry assembly is used rather than the working directory, so the reports load no
            // matter where the program was started from.
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            // Path.Combine adds the directory separator, so for a program in C:\App the result is
            // C:\App\Reports\HarmonicStandardChart.rdlc.
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicStandardChart.rdlc");
            // Only ReportPath is set; no data source or parameter is added here.
            _report.ReportPath = Execlocation;
            return _report;
        }

        /// <summary>
        /// Same steps as the method above; only the layout file name differs, and it must match a
        /// file in the Reports folder exactly.
        /// </summary>
        public LocalReport PrintHarmonicTimeWindowChart()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicTimeWindowChart.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintHarmonicTimeWindowTableChart()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicTimeWindowTableChart.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintHarmonicStandardTable()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicStandardTable.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintHarmonicTableChart()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicTableChart.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintHarmonicTimeWindowTable()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicTimeWindowTable.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        /// <summary>
        /// The flicker layouts follow the same pattern; nothing in this class chooses between
        /// harmonic and flicker layouts, so the caller picks the method that fits the measurement
        /// type.
        /// </summary>
        public LocalReport PrintFlickerStandardTable()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "FlickerStandardTable.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintFlickerStandardChart()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "FlickerStandardChart.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintFlickerTableChart()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "FlickerTableChart.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        /// <summary>
        /// The 2-9 kHz layouts have a hyphen in their file names while the method names use
        /// underscores; renaming either side breaks the lookup.
        /// </summary>
        public LocalReport PrintHarmonicStandardChart_2_9kHz()
        {
            // Apart from the hyphenated file name, these methods repeat the same path construction
            // as the others.
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicStandardChart_2-9kHz.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintHarmonicStandardTable_2_9kHz()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicStandardTable_2-9kHz.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintHarmonicTimeWindowTable_2_9kHz()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicTimeWindowTable_2-9kHz.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        public LocalReport PrintHarmonicTableChart_2_9kHz()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicTableChart_2-9kHz.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }

        /// <summary>
        /// A change to the folder name "Reports" has to be made in every Print method, since each
        /// builds its path separately.
        /// </summary>
        public LocalReport PrintHarmonicTimeWindowTableChart_2_9kHz()
        {
            LocalReport _report = new LocalReport();
            string Execlocation = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            Execlocation = Path.Combine(Execlocation, "Reports");
            Execlocation = Path.Combine(Execlocation, "HarmonicTimeWindowTableChart_2-9kHz.rdlc");
            _report.ReportPath = Execlocation;
            return _report;
        }
    }
}
