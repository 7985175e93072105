// Stand-in for Microsoft Excel driven through Microsoft.Office.Interop.Excel: there is no Excel program to show. The workbook
// the caller fills is an NPOI workbook (values and merged cells; the formatting calls - fonts, colours, borders, alignment,
// number format, column widths - are taken and not applied), and SaveAs writes it as a real .xls or .xlsx file.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlFileFormat { xlWorkbookNormal = -4143 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public interface Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        Range Cells { get; }
        Range Columns { get; }
        Range get_Range(object cell1, object cell2);
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }

        public Application Application => this;

        /// <summary>The cells of the active sheet (the first sheet of the workbook added or opened last).</summary>
        public Range Cells => Workbooks.Active.Sheet(1).Cells;

        public Range Columns => Cells;

        public Range get_Range(object cell1, object cell2) => Workbooks.Active.Sheet(1).get_Range(cell1, cell2);

        /// <summary>
        /// Does nothing here, whereas Excel's Quit closes the Excel application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        internal Workbook Active;

        /// <summary>
        /// The template argument is ignored and every call makes a new .xlsx workbook with one
        /// sheet, Sheet1, where Excel builds the workbook from the template given.
        /// </summary>
        public Workbook Add(object template = null)
        {
            return Active = new Workbook(new XSSFWorkbook());
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null)
        {
            using (FileStream file = File.OpenRead(Filename))
            {
                return Active = new Workbook(WorkbookFactory.Create(file));
            }
        }
    }

    public class Workbook
    {
        internal IWorkbook Book;

        internal Workbook(IWorkbook book)
        {
            Book = book;
            if (book.NumberOfSheets == 0)
            {
                book.CreateSheet("Sheet1");
            }
        }

        internal Worksheet Sheet(int index) => new Worksheet(this, Book.GetSheetAt(index - 1));

        /// <summary>Worksheets[n]: the n-th sheet (from 1).</summary>
        public Sheets Worksheets => new Sheets(this);

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null, object ReadOnlyRecommended = null,
            object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null, object AddToMru = null,
            object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string file = (string)Filename;
            bool xls = FileFormat is XlFileFormat ? (XlFileFormat)FileFormat == XlFileFormat.xlWorkbookNormal : file.EndsWith(".xls", StringComparison.OrdinalIgnoreCase);
            IWorkbook target = xls == Book is HSSFWorkbook ? Book : Copy(Book, xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
            using (FileStream stream = File.Create(file))
            {
                target.Write(stream);
            }
        }

        /// <summary>
        /// Does nothing here; Excel closes the workbook and, as SaveChanges asks, saves it first.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
        }

        /// <summary>The values and merged cells of every sheet, in the other file format.</summary>
        private static IWorkbook Copy(IWorkbook from, IWorkbook to)
        {
            for (int s = 0; s < from.NumberOfSheets; s++)
            {
                ISheet source = from.GetSheetAt(s), sheet = to.CreateSheet(source.SheetName);
                for (int r = source.FirstRowNum; r <= source.LastRowNum; r++)
                {
                    IRow row = source.GetRow(r);
                    for (int c = 0; row != null && c < row.LastCellNum; c++)
                    {
                        ICell cell = row.GetCell(c);
                        if (cell != null)
                        {
                            Worksheet.Set(sheet, r, c, cell.CellType == CellType.Numeric ? (object)cell.NumericCellValue : cell.ToString());
                        }
                    }
                }
                for (int m = 0; m < source.NumMergedRegions; m++)
                {
                    sheet.AddMergedRegion(source.GetMergedRegion(m));
                }
            }
            return to;
        }
    }

    public class Sheets
    {
        private readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        /// <summary>
        /// Only a sheet number works here, because Convert.ToInt32 rejects a sheet name that Excel
        /// would accept.
        /// </summary>
        public object this[object index] => book.Sheet(Convert.ToInt32(index));
    }

    public class Worksheet
    {
        private readonly Workbook book;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook book, ISheet sheet)
        {
            this.book = book;
            Sheet = sheet;
        }

        public Range Cells => new Range(Sheet, 1, 1, int.MaxValue, int.MaxValue);

        /// <summary>
        /// Both corners must be Range objects here, so an address text such as "A1", which Excel
        /// accepts, fails this cast.
        /// </summary>
        public Range get_Range(object cell1, object cell2)
        {
            Range from = (Range)cell1, to = (Range)cell2;
            return new Range(Sheet, from.Row, from.Column, to.Row, to.Column);
        }

        public void SaveAs(string Filename, object FileFormat = null, object Password = null, object WriteResPassword = null, object ReadOnlyRecommended = null,
            object CreateBackup = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            book.SaveAs(Filename, FileFormat);
        }

        /// <summary>Writes a value into a cell (rows and columns from 0): numbers as numbers, nothing for null.</summary>
        internal static void Set(ISheet sheet, int row, int column, object value)
        {
            // A null leaves the cell as it was, unlike Excel, where it clears the cell; dates and
            // booleans below are stored as text, not as Excel dates or booleans.
            if (value == null || value is DBNull)
            {
                return;
            }
            ICell cell = (sheet.GetRow(row) ?? sheet.CreateRow(row)).CreateCell(column);
            if (value is string || !(value is IConvertible) || value is DateTime || value is bool)
            {
                cell.SetCellValue(Convert.ToString(value));
            }
            else
            {
                cell.SetCellValue(Convert.ToDouble(value));
            }
        }
    }

    /// <summary>A block of cells, rows and columns counted from 1.</summary>
    public class Range
    {
        private readonly ISheet sheet;
        internal readonly int Row, Column, LastRow, LastColumn;

        internal Range(ISheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        /// <summary>Cells[row, column]: the cell there, relative to this block; setting it writes the value.</summary>
        public object this[object row, object column]
        {
            get { return new Range(sheet, Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1, Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1); }
            set { Worksheet.Set(sheet, Row + Convert.ToInt32(row) - 2, Column + Convert.ToInt32(column) - 2, value); }
        }

        /// <summary>A value goes into the first cell, an array of values over the block.</summary>
        public object Value2
        {
            set
            {
                object[,] values = value as object[,];
                if (values == null)
                {
                    Worksheet.Set(sheet, Row - 1, Column - 1, value);
                    return;
                }
                for (int r = 0; r < values.GetLength(0); r++)
                {
                    for (int c = 0; c < values.GetLength(1); c++)
                    {
                        Worksheet.Set(sheet, Row - 1 + r, Column - 1 + c, values[r, c]);
                    }
                }
            }
        }

        /// <summary>Merges each row of the block (across) or the whole block.</summary>
        public void Merge(object across = null)
        {
            // Without across, a block one column wide is not merged here, while Excel merges it
            // down its rows.
            for (int r = Row; r <= LastRow && LastColumn > Column; r++)
            {
                if (true.Equals(across) || r == Row)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(r - 1, true.Equals(across) ? r - 1 : LastRow - 1, Column - 1, LastColumn - 1));
                }
            }
        }

        public Format Font { get; } = new Format();
        public Format Interior { get; } = new Format();
        public Format Borders { get; } = new Format();
        public object HorizontalAlignment { get; set; }
        public object NumberFormatLocal { get; set; }

        /// <summary>
        /// Column widths stay as they are, unlike Excel, which fits them to the contents.
        /// </summary>
        public object AutoFit()
        {
            return true;
        }
    }

    /// <summary>Font, Interior and Borders: taken, not applied.</summary>
    public class Format
    {
        public object Bold { get; set; }
        public object Size { get; set; }
        public object ColorIndex { get; set; }
        public object LineStyle { get; set; }
    }
}
