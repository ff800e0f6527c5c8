// Stand-in for the FastReport reporting engine (FastReport.Net), written for this project: only what
// UCFastReport calls and the report templates (src/Report/*.frx) use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using FastReport.Preview;

namespace FastReport
{
    /// <summary>
    /// A report read from a .frx template. Prepare fills the pages as plain text: the report title
    /// band, then each data band once per row of its data source, with one level of nested data
    /// bands (filtered by their Filter expression). Positions are in FastReport units (pixels at
    /// 96 dpi); a text line is 18.9 high and a character 7.56 wide.
    /// </summary>
    public class Report
    {
        const float LineHeight = 18.9f;
        const float CharWidth = 7.56f;
        const float PixelsPerMm = 3.78f;

        XElement template;
        Dictionary<string, IEnumerable> data = new Dictionary<string, IEnumerable>();
        Dictionary<string, object> parameters = new Dictionary<string, object>();
        // The current row of each data source and the row number of each data band.
        Dictionary<string, object> rows = new Dictionary<string, object>();
        Dictionary<string, int> rowNo = new Dictionary<string, int>();
        // Row# of the band being printed.
        int row;
        List<string> lines;
        float used;
        float pageHeight;
        // The expression being read and the position in it.
        string s;
        int p;

        /// <summary>
        /// The text of each prepared page.
        /// </summary>
        public List<string> PreparedPages { get; } = new List<string>();

        public PreviewControl Preview { get; set; }

        public void Load(Stream stream)
        {
            template = XElement.Load(stream);
            foreach (var parameter in template.Elements("Dictionary").Elements("Parameter"))
            {
                parameters[(string)parameter.Attribute("Name")] = null;
            }
        }

        public void RegisterData(IEnumerable data, string name)
        {
            this.data[name] = data;
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        /// <summary>
        /// This stub always returns true; FastReport returns false when the report could not be
        /// prepared.
        /// </summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            foreach (var page in template.Elements("ReportPage"))
            {
                pageHeight = (Number(page, "PaperHeight", 297) - Number(page, "TopMargin", 10) - Number(page, "BottomMargin", 10)) * PixelsPerMm;
                lines = new List<string>();
                used = 0;
                // Only report title and data bands are printed here; page headers, footers and
                // other bands, which FastReport prints, are skipped in this stub.
                foreach (var band in page.Elements())
                {
                    if (band.Name == "ReportTitleBand")
                    {
                        PrintBand(band);
                    }
                    else if (band.Name == "DataBand")
                    {
                        RunDataBand(band);
                    }
                }
                PreparedPages.Add(string.Join("\r\n", lines));
            }
            return true;
        }

        /// <summary>
        /// With no Preview set this stub throws NullReferenceException, whereas FastReport then
        /// opens its own preview window.
        /// </summary>
        public void ShowPrepared()
        {
            Preview.ShowPages(PreparedPages);
        }

        void RunDataBand(XElement band)
        {
            string source = (string)band.Attribute("DataSource");
            string filter = (string)band.Attribute("Filter");
            int n = 0;
            foreach (object item in data[source])
            {
                rows[source] = item;
                if (filter != null && !(bool)Evaluate(filter))
                {
                    continue;
                }
                n++;
                rowNo[(string)band.Attribute("Name")] = n;
                row = n;
                PrintBand(band);
                foreach (var detail in band.Elements("DataBand"))
                {
                    RunDataBand(detail);
                }
            }
        }

        /// <summary>
        /// Adds the band's text and barcode objects to the page, on a new page when the band does
        /// not fit.
        /// </summary>
        void PrintBand(XElement band)
        {
            float height = Number(band, "Height", 0);
            if (used > 0 && used + height > pageHeight)
            {
                PreparedPages.Add(string.Join("\r\n", lines));
                lines = new List<string>();
                used = 0;
            }
            used += height;

            var text = new List<StringBuilder>();
            while (text.Count < Math.Round(height / LineHeight))
            {
                text.Add(new StringBuilder());
            }
            // Pages are plain text in this stub: text and barcode objects are placed on character
            // lines and every other object is left out, where FastReport draws each object at its
            // exact position.
            foreach (var obj in band.Elements().Where(e => e.Name == "TextObject" || e.Name == "BarcodeObject"))
            {
                string value = Fill((string)obj.Attribute("Text") ?? "");
                if (obj.Name == "BarcodeObject")
                {
                    if ((string)obj.Attribute("Barcode.CalcCheckSum") == "true")
                    {
                        value += CheckDigit(value);
                    }
                    // A barcode comes out as its text between bars followed by the barcode type,
                    // where FastReport draws the bars.
                    value = "||" + value + "|| " + (string)obj.Attribute("Barcode");
                }
                int line = (int)Math.Round(Number(obj, "Top", 0) / LineHeight);
                int column = (int)Math.Round(Number(obj, "Left", 0) / CharWidth);
                foreach (string part in value.Split('\n'))
                {
                    while (text.Count <= line)
                    {
                        text.Add(new StringBuilder());
                    }
                    var sb = text[line++];
                    // Text that runs into the next object pushes it right by one space.
                    sb.Append(' ', sb.Length < column ? column - sb.Length : sb.Length > 0 ? 1 : 0);
                    sb.Append(part.TrimEnd('\r'));
                }
            }
            lines.AddRange(text.Select(sb => sb.ToString()));
        }

        /// <summary>
        /// The check digit of Interleaved 2 of 5: the digits weighted 3, 1, 3, ... from the right,
        /// and what their sum lacks to a multiple of 10.
        /// </summary>
        static string CheckDigit(string code)
        {
            int sum = 0;
            int weight = 3;
            for (int i = code.Length - 1; i >= 0; i--)
            {
                sum += (code[i] - '0') * weight;
                weight = 4 - weight;
            }
            return ((10 - sum % 10) % 10).ToString();
        }

        static float Number(XElement element, string name, float defaultValue)
        {
            var attribute = element.Attribute(name);
            return attribute == null ? defaultValue : float.Parse(attribute.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The text with each [expression] replaced by its value.
        /// </summary>
        string Fill(string text)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] != '[')
                {
                    sb.Append(text[i]);
                    continue;
                }
                s = text;
                p = i;
                sb.Append(Convert.ToString(Term()));
                i = p - 1;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Expressions are read by a small parser that knows only the forms listed below and throws
        /// FormatException on anything else; FastReport compiles them as script code.
        /// </summary>
        object Evaluate(string expression)
        {
            s = expression;
            p = 0;
            return Expression();
        }

        // The expressions the templates use: [column path], [parameter], [Row#], [Band.RowNo],
        // "text", whole numbers, a + b, a == b and the functions Format, IIf and Choose.
        object Expression()
        {
            object left = Sum();
            Spaces();
            if (p + 1 < s.Length && s[p] == '=' && s[p + 1] == '=')
            {
                p += 2;
                return Convert.ToString(left) == Convert.ToString(Sum());
            }
            return left;
        }

        object Sum()
        {
            object left = Term();
            Spaces();
            while (p < s.Length && s[p] == '+')
            {
                p++;
                object right = Term();
                left = left is int && right is int ? (int)left + (int)right : (object)(Convert.ToString(left) + Convert.ToString(right));
                Spaces();
            }
            return left;
        }

        object Term()
        {
            Spaces();
            if (s[p] == '"')
            {
                int end = s.IndexOf('"', p + 1);
                string text = s.Substring(p + 1, end - p - 1);
                p = end + 1;
                return text;
            }
            if (s[p] == '[')
            {
                p++;
                object value = Expression();
                Spaces();
                Expect(']');
                return value;
            }
            int start = p;
            while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '.' || s[p] == '_' || s[p] == '#'))
            {
                p++;
            }
            string name = s.Substring(start, p - start);
            if (int.TryParse(name, out int number))
            {
                return number;
            }
            Spaces();
            if (p < s.Length && s[p] == '(')
            {
                p++;
                var args = new List<object>();
                while (args.Count == 0 || s[p - 1] == ',')
                {
                    args.Add(Expression());
                    Spaces();
                    p++;
                }
                return Call(name, args, s[p - 1]);
            }
            return Value(name);
        }

        object Call(string name, List<object> args, char end)
        {
            if (end != ')')
            {
                throw new FormatException("Chybí ')' ve výrazu: " + s);
            }
            switch (name)
            {
                case "Format":
                    return string.Format((string)args[0], args.Skip(1).ToArray());
                case "IIf":
                    return (bool)args[0] ? args[1] : args[2];
                case "Choose":
                    int index = Convert.ToInt32(args[0]);
                    return index >= 1 && index < args.Count ? args[index] : null;
                default:
                    throw new FormatException("Neznámá funkce " + name + " ve výrazu: " + s);
            }
        }

        object Value(string name)
        {
            if (name == "Row#")
            {
                return row;
            }
            if (parameters.TryGetValue(name, out object value))
            {
                return value;
            }
            string[] parts = name.Split('.');
            if (parts.Length == 2 && parts[1] == "RowNo" && rowNo.ContainsKey(parts[0]))
            {
                return rowNo[parts[0]];
            }
            if (!rows.TryGetValue(parts[0], out value))
            {
                throw new FormatException("Neznámý název '" + name + "' ve výrazu: " + s);
            }
            foreach (string part in parts.Skip(1))
            {
                if (value == null)
                {
                    return null;
                }
                var property = value.GetType().GetProperty(part);
                if (property == null)
                {
                    throw new FormatException("Neznámý sloupec '" + name + "' ve výrazu: " + s);
                }
                value = property.GetValue(value);
            }
            return value;
        }

        void Expect(char c)
        {
            if (p >= s.Length || s[p] != c)
            {
                throw new FormatException("Chybí '" + c + "' ve výrazu: " + s);
            }
            p++;
        }

        void Spaces()
        {
            while (p < s.Length && s[p] == ' ')
            {
                p++;
            }
        }
    }
}
