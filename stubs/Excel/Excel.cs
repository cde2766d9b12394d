// A stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel). Excel is a host
// program that does not run here, so this is not a rebuild of it: it holds only the members that
// ExcelExport and FormGuelphLocation use. It opens a workbook file to learn its sheet names, keeps
// every value, colour and picture written to a sheet, and, when the application is made visible,
// prints them to standard output, which is how a user here sees an export. It prints "quit" when
// the application quits, so a hidden Excel left running shows as a missing "quit".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// Only Filename and ReadOnly are used here, and only a boxed true opens read-only; Excel
    /// applies the other arguments, which this stub ignores.
    /// </summary>
    public enum MsoTriState { msoFalse, msoTrue }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex { xlEdgeLeft, xlInsideHorizontal, xlInsideVertical }

    public enum XlPlatform { xlWindows }

    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();
        private bool visible;

        public Workbooks Workbooks { get { return workbooks; } }

        public bool UserControl { get; set; }

        /// <summary>Making the application visible prints every open workbook.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value && !visible)
                    foreach (Workbook wb in workbooks.Open_)
                        wb.Print(Console.Out);
                visible = value;
            }
        }

        public void Quit()
        {
            Console.WriteLine("quit");
            workbooks.Open_.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Open_ = new List<Workbook>();

        /// <summary>Fails, as Excel does, when the file is missing or is not a workbook.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            if (!File.Exists(Filename))
                throw new COMException("'" + Filename + "' could not be found.");
            Workbook wb = new Workbook(Filename, ReadSheetNames(Filename), Equals(ReadOnly, true));
            Open_.Add(wb);
            return wb;
        }

        private static IEnumerable<string> ReadSheetNames(string filename)
        {
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(filename))
                using (Stream st = zip.GetEntry("xl/workbook.xml").Open())
                    return XDocument.Load(st).Descendants().Where(e => e.Name.LocalName == "sheet")
                        .Select(e => (string)e.Attribute("name")).ToList();
            }
            catch (Exception e)
            {
                throw new COMException("'" + filename + "' is not a workbook: " + e.Message);
            }
        }
    }

    public class Workbook
    {
        private readonly string filename;
        private readonly bool readOnly;

        internal Workbook(string filename, IEnumerable<string> sheetNames, bool readOnly)
        {
            this.filename = filename;
            this.readOnly = readOnly;
            Worksheets = new Sheets(sheetNames);
        }

        public Sheets Worksheets { get; private set; }

        /// <summary>
        /// The body is empty in this stub, so a closed workbook stays in the open list and is still
        /// printed if the application is later made visible; in Excel, Close closes the workbook.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }

        internal void Print(TextWriter w)
        {
            w.WriteLine("workbook\t" + filename + (readOnly ? "\tread-only" : ""));
            foreach (Worksheet ws in Worksheets.All)
                ws.Print(w);
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> All;

        internal Sheets(IEnumerable<string> names)
        {
            All = names.Select(n => new Worksheet(n)).ToList();
        }

        /// <summary>A sheet by name; fails for a sheet the workbook lacks.</summary>
        public object this[object index]
        {
            get
            {
                // The index is always matched as a sheet name, so an integer such as 1 looks for a
                // sheet called "1"; Excel takes a number as the sheet's position from 1.
                Worksheet ws = All.FirstOrDefault(s => s.Name == index.ToString());
                if (ws == null)
                    throw new COMException("The workbook has no sheet '" + index + "'.");
                return ws;
            }
        }
    }

    public class Worksheet
    {
        internal readonly SortedDictionary<Tuple<int, int>, object> Values = new SortedDictionary<Tuple<int, int>, object>();
        internal readonly SortedDictionary<Tuple<int, int>, object> Colours = new SortedDictionary<Tuple<int, int>, object>();
        private readonly Shapes shapes = new Shapes();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Shapes Shapes { get { return shapes; } }

        /// <summary>The whole sheet, indexed by row and column from 1.</summary>
        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }

        public Range get_Range(object Cell1, object Cell2)
        {
            Tuple<int, int> a = ParseCell(Cell1.ToString());
            Tuple<int, int> b = ParseCell((Cell2 ?? Cell1).ToString());
            return new Range(this, Math.Min(a.Item1, b.Item1), Math.Min(a.Item2, b.Item2),
                Math.Max(a.Item1, b.Item1), Math.Max(a.Item2, b.Item2));
        }

        /// <summary>"I35" gives row 35, column 9.</summary>
        internal static Tuple<int, int> ParseCell(string cell)
        {
            int col = 0, i = 0;
            for (; i < cell.Length && char.IsLetter(cell[i]); i++)
                col = col * 26 + char.ToUpperInvariant(cell[i]) - 'A' + 1;
            int row;
            if (col == 0 || !int.TryParse(cell.Substring(i), out row) || row < 1)
                throw new COMException("'" + cell + "' is not a cell.");
            return Tuple.Create(row, col);
        }

        internal static string CellName(int row, int col)
        {
            string letters = "";
            for (; col > 0; col = (col - 1) / 26)
                letters = (char)('A' + (col - 1) % 26) + letters;
            return letters + row;
        }

        internal void Print(TextWriter w)
        {
            w.WriteLine("sheet\t" + Name);
            foreach (KeyValuePair<Tuple<int, int>, object> cell in Values)
                w.WriteLine(CellName(cell.Key.Item1, cell.Key.Item2) + "\t" + cell.Value);
            foreach (KeyValuePair<Tuple<int, int>, object> cell in Colours)
                w.WriteLine("colour\t" + CellName(cell.Key.Item1, cell.Key.Item2) + "\t" + cell.Value);
            foreach (Shape p in shapes.Pictures)
                w.WriteLine("picture\t" + p.Filename + "\t" + p.Left + " " + p.Top + " " + p.Width + " " + p.Height);
        }
    }

    public class Range
    {
        private readonly Worksheet ws;
        private readonly int top, left, bottom, right;

        internal Range(Worksheet ws, int top, int left, int bottom, int right)
        {
            this.ws = ws;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            Borders = new Borders();
            Interior = new Interior(this);
        }

        public Borders Borders { get; private set; }

        public Interior Interior { get; private set; }

        /// <summary>One cell of this range, by row and column from its top-left.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            // The getter gives the stored value here, where Excel gives a Range for that one cell.
            get { return ws.Values.TryGetValue(Key(RowIndex, ColumnIndex), out object v) ? v : null; }
            set { ws.Values[Key(RowIndex, ColumnIndex)] = value; }
        }

        /// <summary>One value fills every cell; a 2-D array is spread over the range.</summary>
        public object Value2
        {
            // Only the top-left cell's value is returned, even for a larger range; Excel gives a
            // 2-D array for a range of more than one cell.
            get { return ws.Values.TryGetValue(Tuple.Create(top, left), out object v) ? v : null; }
            set
            {
                Array array = value as Array;
                if (array != null && array.Rank == 2)
                {
                    for (int r = 0; r < array.GetLength(0) && top + r <= bottom; r++)
                        for (int c = 0; c < array.GetLength(1) && left + c <= right; c++)
                            ws.Values[Tuple.Create(top + r, left + c)] = array.GetValue(r, c);
                }
                else
                    Fill(ws.Values, value);
            }
        }

        internal void Fill(IDictionary<Tuple<int, int>, object> cells, object value)
        {
            for (int r = top; r <= bottom; r++)
                for (int c = left; c <= right; c++)
                    cells[Tuple.Create(r, c)] = value;
        }

        internal void Colour(object value)
        {
            Fill(ws.Colours, value);
        }

        private Tuple<int, int> Key(object row, object col)
        {
            return Tuple.Create(top + Convert.ToInt32(row) - 1, left + Convert.ToInt32(col) - 1);
        }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> borders = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex index]
        {
            get
            {
                if (!borders.ContainsKey(index))
                    borders[index] = new Border();
                return borders[index];
            }
        }
    }

    public class Border
    {
        public object LineStyle { get; set; }
    }

    public class Interior
    {
        private readonly Range range;
        private object color;

        internal Interior(Range range)
        {
            this.range = range;
        }

        public object Color
        {
            get { return color; }
            set
            {
                color = value;
                range.Colour(value);
            }
        }
    }

    public class Shapes
    {
        internal readonly List<Shape> Pictures = new List<Shape>();

        public Shape AddPicture(string Filename, Core.MsoTriState LinkToFile, Core.MsoTriState SaveWithDocument,
            float Left, float Top, float Width, float Height)
        {
            if (!File.Exists(Filename))
                throw new COMException("'" + Filename + "' could not be found.");
            Shape p = new Shape { Filename = Filename, Left = Left, Top = Top, Width = Width, Height = Height };
            Pictures.Add(p);
            return p;
        }
    }

    public class Shape
    {
        internal string Filename;
        internal float Left, Top, Width, Height;
    }
}
