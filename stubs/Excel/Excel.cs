// Stand-in for Microsoft Excel driven through COM interop (Excel and COM cannot be had here).
// It has only the members this program calls. Cells are kept in memory and SaveAs writes them
// to a minimal .xlsx file; charts are kept as objects but not drawn or saved.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlSaveConflictResolution { xlUserResolution = 1 }
    public enum XlChartType { xlXYScatter = -4169 }
    public enum XlAxisType { xlCategory = 1, xlValue = 2 }
    public enum XlAxisGroup { xlPrimary = 1, xlSecondary = 2 }

    public class Application
    {
        readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one worksheet named "Sheet1".</summary>
        public Workbook Add(object Template = null)
        {
            return new Workbook();
        }
    }

    public interface _Workbook
    {
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local);
    }

    public class Workbook : _Workbook
    {
        readonly Sheets sheets;

        internal Workbook()
        {
            sheets = new Sheets(this);
            sheets.Add(null, null, null, null);
        }

        public Sheets Worksheets { get { return sheets; } }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local)
        {
            string path = Filename as string;
            if (string.IsNullOrEmpty(path)) throw new ArgumentException("SaveAs needs a file name.", "Filename");
            XlsxWriter.Write(path, sheets.List);
        }
    }

    public class Sheets
    {
        readonly Workbook workbook;
        readonly List<Worksheet> list = new List<Worksheet>();
        int lastNumber;

        internal Sheets(Workbook workbook) { this.workbook = workbook; }

        internal List<Worksheet> List { get { return list; } }

        public int Count { get { return list.Count; } }

        /// <summary>The sheet at a 1-based position, or the sheet with that name.</summary>
        public object this[object Index]
        {
            get
            {
                string name = Index as string;
                if (name != null)
                {
                    foreach (Worksheet s in list)
                        if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s;
                    throw new ArgumentException("No sheet named " + name + ".", "Index");
                }
                int i = Convert.ToInt32(Index, CultureInfo.InvariantCulture);
                if (i < 1 || i > list.Count) throw new ArgumentOutOfRangeException("Index");
                return list[i - 1];
            }
        }

        /// <summary>
        /// Adds one worksheet before Before, or after After, or at the end when both are missing.
        /// Count and Type are not used.
        /// </summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            string name;
            do { name = "Sheet" + (++lastNumber).ToString(CultureInfo.InvariantCulture); }
            while (FindByName(name) != null);
            Worksheet sheet = new Worksheet(this, name);

            Worksheet before = Before as Worksheet;
            Worksheet after = After as Worksheet;
            if (before != null && list.Contains(before)) list.Insert(list.IndexOf(before), sheet);
            else if (after != null && list.Contains(after)) list.Insert(list.IndexOf(after) + 1, sheet);
            else list.Add(sheet);
            return sheet;
        }

        internal Worksheet FindByName(string name)
        {
            foreach (Worksheet s in list)
                if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s;
            return null;
        }
    }

    public class Worksheet
    {
        readonly Sheets owner;
        readonly ChartObjects chartObjects = new ChartObjects();
        string name;

        // Row number -> (column number -> value); values are numbers (double, int, decimal, ...),
        // strings or bools.
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> CellValues =
            new SortedDictionary<int, SortedDictionary<int, object>>();

        internal Worksheet(Sheets owner, string name)
        {
            this.owner = owner;
            this.name = name;
        }

        /// <summary>Sheet name: 1 to 31 characters, none of : \ / ? * [ ], unique in the workbook.</summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (string.IsNullOrEmpty(value) || value.Length > 31 || value.IndexOfAny(new[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0)
                    throw new ArgumentException("Invalid sheet name: " + value);
                Worksheet other = owner.FindByName(value);
                if (other != null && other != this)
                    throw new ArgumentException("A sheet named " + value + " already exists.");
                name = value;
            }
        }

        /// <summary>All cells of the sheet; Cells[row, column] is 1-based.</summary>
        public Range Cells { get { return new Range(this, 1, 1, CellRef.MaxRow, CellRef.MaxColumn); } }

        /// <summary>A range from A1-style addresses ("A2", "C11", "A2:C11") or from Range objects.</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            int r1, c1, r2, c2;
            Corners(Cell1, out r1, out c1, out r2, out c2);
            if (Cell2 != null && !(Cell2 is Missing))
            {
                int r3, c3, r4, c4;
                Corners(Cell2, out r3, out c3, out r4, out c4);
                r1 = Math.Min(r1, r3); c1 = Math.Min(c1, c3);
                r2 = Math.Max(r2, r4); c2 = Math.Max(c2, c4);
            }
            return new Range(this, r1, c1, r2, c2);
        }

        /// <summary>The sheet's chart objects, or with a 1-based index the chart object at it.</summary>
        public object ChartObjects(object Index = null)
        {
            if (Index == null || Index is Missing) return chartObjects;
            return chartObjects.Item(Convert.ToInt32(Index, CultureInfo.InvariantCulture));
        }

        void Corners(object cell, out int r1, out int c1, out int r2, out int c2)
        {
            Range range = cell as Range;
            if (range != null)
            {
                r1 = range.FirstRow; c1 = range.FirstColumn; r2 = range.LastRow; c2 = range.LastColumn;
                return;
            }
            string text = cell as string;
            if (text == null) throw new ArgumentException("A cell address is needed.");
            string[] parts = text.Split(':');
            if (parts.Length > 2) throw new ArgumentException("Invalid range address: " + text);
            CellRef.Parse(parts[0], out r1, out c1);
            if (parts.Length == 2) CellRef.Parse(parts[1], out r2, out c2);
            else { r2 = r1; c2 = c1; }
            if (r2 < r1) { int t = r1; r1 = r2; r2 = t; }
            if (c2 < c1) { int t = c1; c1 = c2; c2 = t; }
        }

        internal void SetValue(int row, int column, object value)
        {
            if (value is Missing) value = null;
            string text = value as string;
            if (text != null && text.StartsWith("'", StringComparison.Ordinal)) value = text.Substring(1);

            SortedDictionary<int, object> cells;
            if (value == null)
            {
                if (CellValues.TryGetValue(row, out cells))
                {
                    cells.Remove(column);
                    if (cells.Count == 0) CellValues.Remove(row);
                }
                return;
            }
            if (!CellValues.TryGetValue(row, out cells))
            {
                cells = new SortedDictionary<int, object>();
                CellValues[row] = cells;
            }
            cells[column] = value;
        }
    }

    /// <summary>A block of cells on one sheet.</summary>
    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int FirstRow, FirstColumn, LastRow, LastColumn;

        internal Range(Worksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            Sheet = sheet;
            FirstRow = firstRow; FirstColumn = firstColumn;
            LastRow = lastRow; LastColumn = lastColumn;
        }

        /// <summary>
        /// The cell at a 1-based row and column counted from the range's top-left cell. Getting
        /// gives that cell as a Range; setting stores the value in the sheet.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r, c;
                Locate(RowIndex, ColumnIndex, out r, out c);
                return new Range(Sheet, r, c, r, c);
            }
            set
            {
                int r, c;
                Locate(RowIndex, ColumnIndex, out r, out c);
                Sheet.SetValue(r, c, value);
            }
        }

        void Locate(object rowIndex, object columnIndex, out int row, out int column)
        {
            row = FirstRow - 1 + Convert.ToInt32(rowIndex, CultureInfo.InvariantCulture);
            string letters = columnIndex as string;
            column = letters != null
                ? FirstColumn - 1 + CellRef.ColumnNumber(letters)
                : FirstColumn - 1 + Convert.ToInt32(columnIndex, CultureInfo.InvariantCulture);
            if (row < 1 || row > CellRef.MaxRow || column < 1 || column > CellRef.MaxColumn)
                throw new ArgumentOutOfRangeException("RowIndex", "Cell is outside the sheet.");
        }
    }

    public class ChartObjects
    {
        readonly List<ChartObject> list = new List<ChartObject>();

        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            ChartObject item = new ChartObject(Left, Top, Width, Height);
            list.Add(item);
            return item;
        }

        public int Count { get { return list.Count; } }

        internal ChartObject Item(int index)
        {
            if (index < 1 || index > list.Count) throw new ArgumentOutOfRangeException("Index");
            return list[index - 1];
        }
    }

    public class ChartObject
    {
        readonly Chart chart = new Chart();
        internal readonly double Left, Top, Width, Height;

        internal ChartObject(double left, double top, double width, double height)
        {
            Left = left; Top = top; Width = width; Height = height;
        }

        public Chart Chart { get { return chart; } }
    }

    public class Chart
    {
        readonly ChartTitle chartTitle = new ChartTitle();
        readonly SeriesCollection series = new SeriesCollection();
        readonly Dictionary<string, Axis> axes = new Dictionary<string, Axis>();

        public XlChartType ChartType { get; set; }
        public bool HasTitle { get; set; }
        public ChartTitle ChartTitle { get { return chartTitle; } }

        /// <summary>The chart's series, or with a 1-based index the series at it.</summary>
        public object SeriesCollection(object Index = null)
        {
            if (Index == null || Index is Missing) return series;
            return series.Item(Convert.ToInt32(Index, CultureInfo.InvariantCulture));
        }

        /// <summary>The axis of a type (XlAxisType) in an axis group; the same object each time.</summary>
        public object Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            int type = Convert.ToInt32(Type, CultureInfo.InvariantCulture);
            string key = type.ToString(CultureInfo.InvariantCulture) + "/" + ((int)AxisGroup).ToString(CultureInfo.InvariantCulture);
            Axis axis;
            if (!axes.TryGetValue(key, out axis))
            {
                axis = new Axis();
                axes[key] = axis;
            }
            return axis;
        }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class SeriesCollection
    {
        readonly List<Series> list = new List<Series>();

        public Series NewSeries()
        {
            Series s = new Series();
            list.Add(s);
            return s;
        }

        public int Count { get { return list.Count; } }

        internal Series Item(int index)
        {
            if (index < 1 || index > list.Count) throw new ArgumentOutOfRangeException("Index");
            return list[index - 1];
        }
    }

    public class Series
    {
        public object XValues { get; set; }
        public object Values { get; set; }
        public string Name { get; set; }
        public XlAxisGroup AxisGroup { get; set; }

        internal Series() { AxisGroup = XlAxisGroup.xlPrimary; }
    }

    public class Axis
    {
        readonly AxisTitle axisTitle = new AxisTitle();

        public bool HasTitle { get; set; }
        public AxisTitle AxisTitle { get { return axisTitle; } }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
    }

    /// <summary>A1-style cell addresses.</summary>
    static class CellRef
    {
        internal const int MaxRow = 1048576;
        internal const int MaxColumn = 16384;

        internal static void Parse(string address, out int row, out int column)
        {
            string a = address.Replace("$", "").Trim().ToUpperInvariant();
            int i = 0;
            while (i < a.Length && a[i] >= 'A' && a[i] <= 'Z') i++;
            if (i == 0 || i == a.Length || !int.TryParse(a.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out row))
                throw new ArgumentException("Invalid cell address: " + address);
            column = ColumnNumber(a.Substring(0, i));
            if (row < 1 || row > MaxRow) throw new ArgumentException("Invalid cell address: " + address);
        }

        internal static int ColumnNumber(string letters)
        {
            int n = 0;
            foreach (char ch in letters.ToUpperInvariant())
            {
                if (ch < 'A' || ch > 'Z') throw new ArgumentException("Invalid column: " + letters);
                n = n * 26 + (ch - 'A' + 1);
                if (n > MaxColumn) throw new ArgumentException("Invalid column: " + letters);
            }
            if (n == 0) throw new ArgumentException("Invalid column: " + letters);
            return n;
        }

        internal static string ColumnLetters(int column)
        {
            StringBuilder sb = new StringBuilder();
            while (column > 0)
            {
                int rem = (column - 1) % 26;
                sb.Insert(0, (char)('A' + rem));
                column = (column - 1) / 26;
            }
            return sb.ToString();
        }
    }

    /// <summary>Writes sheets as a minimal SpreadsheetML (.xlsx) package.</summary>
    static class XlsxWriter
    {
        const string MainNs = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        const string PkgRelNs = "http://schemas.openxmlformats.org/package/2006/relationships";
        const string TypesNs = "http://schemas.openxmlformats.org/package/2006/content-types";

        internal static void Write(string path, List<Worksheet> sheets)
        {
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", w =>
                {
                    w.WriteStartElement("Types", TypesNs);
                    Default(w, "rels", "application/vnd.openxmlformats-package.relationships+xml");
                    Default(w, "xml", "application/xml");
                    Override(w, "/xl/workbook.xml", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml");
                    for (int i = 1; i <= sheets.Count; i++)
                        Override(w, "/xl/worksheets/sheet" + N(i) + ".xml", "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml");
                    w.WriteEndElement();
                });

                Part(zip, "_rels/.rels", w =>
                {
                    w.WriteStartElement("Relationships", PkgRelNs);
                    Relationship(w, "rId1", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument", "xl/workbook.xml");
                    w.WriteEndElement();
                });

                Part(zip, "xl/workbook.xml", w =>
                {
                    w.WriteStartElement("workbook", MainNs);
                    w.WriteAttributeString("xmlns", "r", null, RelNs);
                    w.WriteStartElement("sheets", MainNs);
                    for (int i = 1; i <= sheets.Count; i++)
                    {
                        w.WriteStartElement("sheet", MainNs);
                        w.WriteAttributeString("name", sheets[i - 1].Name);
                        w.WriteAttributeString("sheetId", N(i));
                        w.WriteAttributeString("id", RelNs, "rId" + N(i));
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                });

                Part(zip, "xl/_rels/workbook.xml.rels", w =>
                {
                    w.WriteStartElement("Relationships", PkgRelNs);
                    for (int i = 1; i <= sheets.Count; i++)
                        Relationship(w, "rId" + N(i), "http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet", "worksheets/sheet" + N(i) + ".xml");
                    w.WriteEndElement();
                });

                for (int i = 1; i <= sheets.Count; i++)
                {
                    Worksheet sheet = sheets[i - 1];
                    Part(zip, "xl/worksheets/sheet" + N(i) + ".xml", w => WriteSheet(w, sheet));
                }
            }
        }

        static void WriteSheet(XmlWriter w, Worksheet sheet)
        {
            w.WriteStartElement("worksheet", MainNs);
            w.WriteStartElement("sheetData", MainNs);
            foreach (KeyValuePair<int, SortedDictionary<int, object>> row in sheet.CellValues)
            {
                w.WriteStartElement("row", MainNs);
                w.WriteAttributeString("r", N(row.Key));
                foreach (KeyValuePair<int, object> cell in row.Value)
                    WriteCell(w, CellRef.ColumnLetters(cell.Key) + N(row.Key), cell.Value);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }

        static void WriteCell(XmlWriter w, string reference, object value)
        {
            w.WriteStartElement("c", MainNs);
            w.WriteAttributeString("r", reference);
            string number = NumberText(value);
            if (number != null)
            {
                w.WriteElementString("v", MainNs, number);
            }
            else if (value is bool)
            {
                w.WriteAttributeString("t", "b");
                w.WriteElementString("v", MainNs, (bool)value ? "1" : "0");
            }
            else
            {
                string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                w.WriteAttributeString("t", "inlineStr");
                w.WriteStartElement("is", MainNs);
                w.WriteStartElement("t", MainNs);
                if (text.Length > 0 && (char.IsWhiteSpace(text[0]) || char.IsWhiteSpace(text[text.Length - 1])))
                    w.WriteAttributeString("xml", "space", null, "preserve");
                w.WriteString(text);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        /// <summary>Invariant text of a finite number, or null if the value is not one.</summary>
        static string NumberText(object value)
        {
            if (value is double)
            {
                double d = (double)value;
                return double.IsNaN(d) || double.IsInfinity(d) ? null : d.ToString("R", CultureInfo.InvariantCulture);
            }
            if (value is float)
            {
                float f = (float)value;
                return float.IsNaN(f) || float.IsInfinity(f) ? null : f.ToString("R", CultureInfo.InvariantCulture);
            }
            if (value is decimal || value is int || value is long || value is short || value is byte
                || value is sbyte || value is uint || value is ulong || value is ushort)
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return null;
        }

        static void Part(ZipArchive zip, string name, Action<XmlWriter> body)
        {
            ZipArchiveEntry entry = zip.CreateEntry(name, CompressionLevel.Optimal);
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
            using (Stream s = entry.Open())
            using (XmlWriter w = XmlWriter.Create(s, settings))
            {
                w.WriteStartDocument(true);
                body(w);
                w.WriteEndDocument();
            }
        }

        static void Default(XmlWriter w, string extension, string contentType)
        {
            w.WriteStartElement("Default", TypesNs);
            w.WriteAttributeString("Extension", extension);
            w.WriteAttributeString("ContentType", contentType);
            w.WriteEndElement();
        }

        static void Override(XmlWriter w, string partName, string contentType)
        {
            w.WriteStartElement("Override", TypesNs);
            w.WriteAttributeString("PartName", partName);
            w.WriteAttributeString("ContentType", contentType);
            w.WriteEndElement();
        }

        static void Relationship(XmlWriter w, string id, string type, string target)
        {
            w.WriteStartElement("Relationship", PkgRelNs);
            w.WriteAttributeString("Id", id);
            w.WriteAttributeString("Type", type);
            w.WriteAttributeString("Target", target);
            w.WriteEndElement();
        }

        static string N(int n) { return n.ToString(CultureInfo.InvariantCulture); }
    }
}
