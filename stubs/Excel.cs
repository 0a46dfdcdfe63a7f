// Stand-in for the Excel object model (the Excel interop assembly, which NuGet does not serve;
// Excel itself is a host program that can't run here). It holds only what Utils.ToExcel drives
// and the types the interface files in src/Microsoft/Office/Interop/Excel name. The workbook lives
// in memory, and SaveAs writes each sheet's cells to the file as tab-separated rows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool DisplayAlerts { get; set; }

        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        public Workbook Add(object Template)
        {
            Workbook book = new Workbook();
            books.Add(book);
            return book;
        }

        public void Close()
        {
            books.Clear();
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new Sheets(this);
            ActiveSheet = new Worksheet(this);
            Worksheets.list.Add((Worksheet)ActiveSheet);
        }

        public object ActiveSheet { get; internal set; }

        public Sheets Worksheets { get; }

        /// <summary>
        /// Reads '\' in the path as a folder separator, as Excel does on Windows, and makes the
        /// folder when it is missing.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string path = Filename.ToString().Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (StreamWriter writer = new StreamWriter(path))
            {
                foreach (Worksheet sheet in Worksheets.list)
                {
                    sheet.Write(writer);
                }
            }
        }
    }

    public class Sheets
    {
        private readonly Workbook book;
        internal readonly List<Worksheet> list = new List<Worksheet>();

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        /// <summary>
        /// Index counts from 1.
        /// </summary>
        public object this[object Index] => list[Convert.ToInt32(Index) - 1];

        /// <summary>
        /// Adds Count sheets after After, else before Before, else before the active sheet, and
        /// returns the last one added, which becomes the active sheet.
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int index = After is Worksheet ? list.IndexOf((Worksheet)After) + 1 : list.IndexOf((Before as Worksheet) ?? (Worksheet)book.ActiveSheet);
            int count = Count is Missing ? 1 : Convert.ToInt32(Count);
            for (int i = 0; i < count; i++)
            {
                book.ActiveSheet = new Worksheet(book);
                list.Insert(index + i, (Worksheet)book.ActiveSheet);
            }
            return book.ActiveSheet;
        }
    }

    public class Worksheet
    {
        private readonly Workbook book;
        internal readonly Dictionary<Tuple<int, int>, object> cells = new Dictionary<Tuple<int, int>, object>();

        internal Worksheet(Workbook book)
        {
            this.book = book;
        }

        public Range Range => new Range(this, 0, 0);

        public Range Columns => new Range(this, 0, 0);

        public void Activate()
        {
            book.ActiveSheet = this;
        }

        internal void Write(TextWriter writer)
        {
            if (cells.Count == 0)
            {
                return;
            }
            int rows = cells.Keys.Max(k => k.Item1), columns = cells.Keys.Max(k => k.Item2);
            for (int r = 1; r <= rows; r++)
            {
                string[] line = new string[columns];
                for (int c = 1; c <= columns; c++)
                {
                    object value;
                    cells.TryGetValue(Tuple.Create(r, c), out value);
                    line[c - 1] = Convert.ToString(value);
                }
                writer.WriteLine(string.Join("\t", line));
            }
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly Tuple<int, int> cell;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            cell = Tuple.Create(row, column);
        }

        /// <summary>
        /// The cell at an address such as "AB12"; Cell2 is not read.
        /// </summary>
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                Match m = Regex.Match(Cell1.ToString().ToUpper(), "^([A-Z]+)([0-9]+)$");
                int column = 0;
                foreach (char c in m.Groups[1].Value)
                {
                    column = column * 26 + c - 'A' + 1;
                }
                return new Range(sheet, int.Parse(m.Groups[2].Value), column);
            }
        }

        public object Value2
        {
            get
            {
                object value;
                sheet.cells.TryGetValue(cell, out value);
                return value;
            }
            set { sheet.cells[cell] = value; }
        }

        public Font Font { get; } = new Font();

        /// <summary>
        /// Tab-separated rows keep no column widths, so there is nothing to fit.
        /// </summary>
        public object AutoFit() => null;
    }

    public class Font
    {
        public object Bold { get; set; }
    }

    public interface Arc { }
    public interface Border { }
    public interface Button { }
    public interface Characters { }
    public interface Chart { }
    public interface ChartFillFormat { }
    public interface CustomView { }
    public interface DataLabel { }
    public interface GroupObject { }
    public interface Interior { }
    public interface Menu { }
    public interface ShapeRange { }
    public interface TextBox { }
    public interface Watch { }

    public enum XlCreator { }
    public enum XlDataLabelPosition { }
    public enum XlCopyPictureFormat { xlPicture }
    public enum XlPictureAppearance { xlScreen }
    public enum XlWBATemplate { xlWBATWorksheet }
    public enum XlSaveAsAccessMode { xlExclusive }
}
