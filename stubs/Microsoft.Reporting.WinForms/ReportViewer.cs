// Stand-in for the ReportViewer library (Microsoft.Reporting.WinForms), which no package serves here.
// It holds only the members GARDAREX.Mail calls. The viewer shows the first data source's table in a
// grid, and Render writes that table as HTML, CSV or XML text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>Report viewer: shows the bound table of its local report in a read-only grid.</summary>
    public class ReportViewer : Control
    {
        private LocalReport _LocalReport = new LocalReport();
        private DataGridView _Grid = new DataGridView();

        public ReportViewer()
        {
            _Grid.Dock = DockStyle.Fill;
            _Grid.ReadOnly = true;
            _Grid.AllowUserToAddRows = false;
            _Grid.AllowUserToDeleteRows = false;
            this.Controls.Add(_Grid);
        }

        public LocalReport LocalReport
        {
            get { return _LocalReport; }
        }

        /// <summary>
        /// ShowToolBar and ShowDocumentMapButton are only stored in this stub, which draws no
        /// toolbar or document map; the real ReportViewer shows or hides them by these values.
        /// </summary>
        public bool ShowToolBar { get; set; } = true;

        public bool ShowDocumentMapButton { get; set; } = true;

        public BorderStyle BorderStyle
        {
            get { return _Grid.BorderStyle; }
            set { _Grid.BorderStyle = value; }
        }

        /// <summary>Drops the report definition, its parameters and data sources.</summary>
        public void Reset()
        {
            _LocalReport = new LocalReport();
            _Grid.DataSource = null;
        }

        /// <summary>Shows the first data source of the local report.</summary>
        public void RefreshReport()
        {
            // The real viewer processes the definition at ReportPath with its parameters and draws
            // the report; this stub ignores both and puts the first data source's value straight
            // into the grid.
            _Grid.DataSource = _LocalReport.DataSources.Count > 0 ? _LocalReport.DataSources[0].Value : null;
        }
    }

    /// <summary>A report definition file (.rdl/.rdlc) with its parameter values and data sources.</summary>
    public sealed class LocalReport
    {
        private readonly Dictionary<string, string> _Values = new Dictionary<string, string>();
        private readonly ReportDataSourceCollection _DataSources = new ReportDataSourceCollection();

        public string ReportPath { get; set; }

        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return _DataSources; }
        }

        /// <summary>The ReportParameter elements of the definition at ReportPath.</summary>
        public ReadOnlyCollection<ReportParameterInfo> GetParameters()
        {
            // Only names are read here; the real LocalReport returns a
            // ReportParameterInfoCollection whose entries also carry each parameter's data type,
            // prompt and values.
            List<ReportParameterInfo> list = new List<ReportParameterInfo>();
            if (!string.IsNullOrEmpty(ReportPath))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(ReportPath);
                foreach (XmlNode node in doc.GetElementsByTagName("*"))
                {
                    if (node.LocalName == "ReportParameter" && node.Attributes["Name"] != null)
                    {
                        list.Add(new ReportParameterInfo(node.Attributes["Name"].Value));
                    }
                }
            }
            return list.AsReadOnly();
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                // Keeps only the first value of each parameter, where the real LocalReport keeps
                // every value of a multi-value parameter.
                _Values[p.Name] = p.Values.Count > 0 ? p.Values[0] : "";
            }
        }

        /// <summary>Writes the first data source's table in the given format: HTML (HTML4.0, HTML5), CSV or XML.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // deviceInfo and the definition's layout are ignored, and streams and warnings always
            // come back empty; the real LocalReport renders the report as laid out in its
            // definition.
            DataTable table = null;
            if (_DataSources.Count > 0)
            {
                object value = _DataSources[0].Value;
                table = value is DataView ? ((DataView)value).ToTable() : value as DataTable;
            }
            if (table == null) { table = new DataTable("Report"); }
            if (string.IsNullOrEmpty(table.TableName)) { table.TableName = "Report"; }

            string text;
            string kind = (format ?? "").ToUpperInvariant();
            if (kind.StartsWith("HTML"))
            {
                StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>\r\n");
                foreach (KeyValuePair<string, string> p in _Values)
                {
                    sb.Append("<p>").Append(Html(p.Key)).Append(": ").Append(Html(p.Value)).Append("</p>\r\n");
                }
                sb.Append("<table border=\"1\">\r\n<tr>");
                foreach (DataColumn col in table.Columns) { sb.Append("<th>").Append(Html(col.Caption)).Append("</th>"); }
                sb.Append("</tr>\r\n");
                foreach (DataRow row in table.Rows)
                {
                    sb.Append("<tr>");
                    foreach (DataColumn col in table.Columns) { sb.Append("<td>").Append(Html(row[col].ToString())).Append("</td>"); }
                    sb.Append("</tr>\r\n");
                }
                sb.Append("</table>\r\n</body></html>\r\n");
                text = sb.ToString(); mimeType = "text/html"; fileNameExtension = "html";
            }
            else if (kind == "CSV")
            {
                StringBuilder sb = new StringBuilder();
                List<string> cells = new List<string>();
                foreach (DataColumn col in table.Columns) { cells.Add(Csv(col.Caption)); }
                sb.Append(string.Join(",", cells)).Append("\r\n");
                foreach (DataRow row in table.Rows)
                {
                    cells.Clear();
                    foreach (DataColumn col in table.Columns) { cells.Add(Csv(row[col].ToString())); }
                    sb.Append(string.Join(",", cells)).Append("\r\n");
                }
                text = sb.ToString(); mimeType = "text/csv"; fileNameExtension = "csv";
            }
            else if (kind == "XML")
            {
                StringWriter sw = new StringWriter();
                table.WriteXml(sw, XmlWriteMode.IgnoreSchema);
                text = sw.ToString(); mimeType = "text/xml"; fileNameExtension = "xml";
            }
            else
            {
                throw new NotSupportedException("The report stand-in renders HTML, CSV or XML, not " + format + ".");
            }

            encoding = "utf-8";
            streams = new string[0];
            warnings = new Warning[0];
            return new UTF8Encoding(false).GetBytes(text);
        }

        private static string Html(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        private static string Csv(string s)
        {
            return s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>A named data source (a DataTable or any list a grid can show).</summary>
    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values { get; } = new StringCollection();
    }

    public sealed class ReportParameterInfo
    {
        internal ReportParameterInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>A rendering warning; the stand-in reports none.</summary>
    public sealed class Warning
    {
    }
}
