// Stand-in for Microsoft Excel's COM automation (Microsoft.Office.Interop.Excel): the members Ralvator.Agent.Dll.Core calls, working on real .xls/.xlsx files through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NpoiHAlign = NPOI.SS.UserModel.HorizontalAlignment;
using NpoiVAlign = NPOI.SS.UserModel.VerticalAlignment;

namespace Microsoft.Office.Core { public sealed class OfficeCorePlaceholder { } }
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51 }
    public enum XlSaveAsAccessMode { xlExclusive = 3 }
    public enum XlSheetType { xlWorksheet = -4167 }
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlBorderWeight { xlThin = 2, xlMedium = -4138 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlDeleteShiftDirection { xlShiftUp = -4162 }

    /// <summary>
    /// Excel 인스턴스: 열린 통합문서 목록과 활성 통합문서
    /// </summary>
    public class Application
    {
        private readonly Workbooks __Workbooks;
        internal Workbook __ActiveWorkbook;
        internal int __NewBookCount;

        public Application() { __Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get { return __Workbooks; } }
        public Workbook ActiveWorkbook { get { return __ActiveWorkbook; } }
        /// <summary>
        /// Visible and UserControl only store what is set in this stub. In Excel, setting Visible
        /// shows or hides the application window.
        /// </summary>
        public bool Visible { get; set; }
        public bool UserControl { get; set; }

        /// <summary>
        /// 종료: 저장하지 않은 통합문서는 저장 없이 닫힘
        /// </summary>
        public void Quit()
        {
            // This stub drops changed workbooks silently. Excel asks whether to save them unless
            // alerts are turned off.
            __Workbooks.__List.Clear();
            __ActiveWorkbook = null;
        }

        internal static bool Given(object arg) { return arg != null && !(arg is Missing); }
    }

    public class Workbooks
    {
        private readonly Application __App;
        internal readonly List<Workbook> __List = new List<Workbook>();

        internal Workbooks(Application app) { __App = app; }

        /// <summary>
        /// 파일을 열어 활성 통합문서로 함. 같은 경로가 이미 열려 있으면 그 통합문서를 돌려줌 (Excel과 같음)
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // Only Filename is used in this stub. Excel also honours the other arguments, such as
            // ReadOnly and Password.
            string full = Path.GetFullPath(Filename);
            Workbook book = __List.FirstOrDefault(b => b.__Path != null
                && string.Equals(Path.GetFullPath(b.__Path), full, StringComparison.OrdinalIgnoreCase));
            if (book == null)
            {
                IWorkbook wb;
                using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    wb = WorkbookFactory.Create(fs);
                }
                book = new Workbook(__App, wb, Filename, null);
                __List.Add(book);
            }
            __App.__ActiveWorkbook = book;
            return book;
        }

        /// <summary>
        /// 새 통합문서 (Sheet1 하나, 이름 BookN). 형식은 SaveAs에서 정해짐
        /// </summary>
        public Workbook Add(object Template = null)
        {
            // Template is ignored in this stub. In Excel it names a file or sheet type to base the
            // new workbook on.
            IWorkbook wb = new XSSFWorkbook();
            wb.CreateSheet("Sheet1");
            Workbook book = new Workbook(__App, wb, null, "Book" + (++__App.__NewBookCount));
            __List.Add(book);
            __App.__ActiveWorkbook = book;
            return book;
        }
    }

    public class Workbook
    {
        internal readonly Application __App;
        internal IWorkbook __Book;
        internal string __Path;
        private readonly string __Name;
        internal Worksheet __ActiveSheet;
        private readonly Sheets __Sheets;
        private readonly Dictionary<ISheet, Worksheet> __Wrappers = new Dictionary<ISheet, Worksheet>();
        private readonly Dictionary<string, ICellStyle> __Styles = new Dictionary<string, ICellStyle>();

        internal Workbook(Application app, IWorkbook book, string path, string name)
        {
            __App = app;
            __Book = book;
            __Path = path;
            __Name = name;
            __Sheets = new Sheets(this);
            __ActiveSheet = Wrap(book.GetSheetAt(Math.Max(0, Math.Min(book.ActiveSheetIndex, book.NumberOfSheets - 1))));
        }

        public Sheets Worksheets { get { return __Sheets; } }
        public object ActiveSheet { get { return __ActiveSheet; } }
        /// <summary>
        /// Open/SaveAs에 준 경로 그대로 (저장 전에는 BookN)
        /// </summary>
        public string FullName { get { return __Path ?? __Name; } }

        public void Save()
        {
            Write(FullName);
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // Any SaveChanges other than true closes without saving in this stub. In Excel, an
            // omitted SaveChanges makes Excel ask the user when the workbook has unsaved changes.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string) __Path = (string)Filename;
                Save();
            }
            __App.Workbooks.__List.Remove(this);
            if (__App.__ActiveWorkbook == this) __App.__ActiveWorkbook = __App.Workbooks.__List.LastOrDefault();
        }

        /// <summary>
        /// 다른 이름으로 저장: xlOpenXMLWorkbook은 .xlsx (XSSF), xlWorkbookNormal은 .xls (HSSF).
        /// 형식을 주지 않으면 확장자로 정함. 이후 FullName은 주어진 경로
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Password, WriteResPassword, CreateBackup, AccessMode and the later arguments are
            // ignored in this stub. Excel applies them; for example, Password protects the saved
            // file.
            string path = (string)Filename;
            bool bXlsx = __Book is XSSFWorkbook;
            if (Application.Given(FileFormat))
                bXlsx = Convert.ToInt32(FileFormat) == (int)XlFileFormat.xlOpenXMLWorkbook;
            else if (path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                bXlsx = true;
            else if (path.EndsWith(".xls", StringComparison.OrdinalIgnoreCase))
                bXlsx = false;

            if (bXlsx != (__Book is XSSFWorkbook)) ChangeFormat(bXlsx);
            __Path = path;
            Write(path);
        }

        private void Write(string path)
        {
            int idx = __Book.GetSheetIndex(__ActiveSheet.__Sheet);
            __Book.SetActiveSheet(idx);
            __Book.SetSelectedTab(idx);
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                __Book.Write(fs, true);
            }
        }

        /// <summary>
        /// 형식 변경 (.xls ↔ .xlsx): 시트 이름, 순서와 셀 값만 옮겨짐
        /// </summary>
        private void ChangeFormat(bool bXlsx)
        {
            // Styles, comments and merged cells are dropped in this stub. Excel keeps formatting,
            // comments and merges when saving in the other format.
            IWorkbook to = bXlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            for (int i = 0; i < __Book.NumberOfSheets; i++)
            {
                ISheet from = __Book.GetSheetAt(i);
                ISheet sheet = to.CreateSheet(from.SheetName);
                System.Collections.IEnumerator rows = from.GetRowEnumerator();
                while (rows.MoveNext())
                {
                    IRow row = (IRow)rows.Current;
                    IRow newRow = sheet.CreateRow(row.RowNum);
                    foreach (ICell cell in row.Cells)
                    {
                        ICell newCell = newRow.CreateCell(cell.ColumnIndex);
                        switch (cell.CellType)
                        {
                            case CellType.Numeric: newCell.SetCellValue(cell.NumericCellValue); break;
                            case CellType.String: newCell.SetCellValue(cell.StringCellValue); break;
                            case CellType.Boolean: newCell.SetCellValue(cell.BooleanCellValue); break;
                            case CellType.Formula: newCell.SetCellFormula(cell.CellFormula); break;
                            case CellType.Error: newCell.SetCellErrorValue(cell.ErrorCellValue); break;
                        }
                    }
                }
                Worksheet ws;
                if (__Wrappers.TryGetValue(from, out ws))
                {
                    __Wrappers.Remove(from);
                    ws.__Sheet = sheet;
                    __Wrappers[sheet] = ws;
                }
            }
            __Book = to;
            __Styles.Clear();
        }

        internal Worksheet Wrap(ISheet sheet)
        {
            Worksheet ws;
            if (!__Wrappers.TryGetValue(sheet, out ws))
            {
                ws = new Worksheet(this, sheet);
                __Wrappers[sheet] = ws;
            }
            return ws;
        }

        internal void Forget(ISheet sheet) { __Wrappers.Remove(sheet); }

        /// <summary>
        /// from 스타일에 change를 적용한 스타일. 같은 (스타일, 변경)은 한 번만 만듦 (.xls는 스타일 수 제한이 있음)
        /// </summary>
        internal ICellStyle Styled(ICellStyle from, string key, Action<ICellStyle> change)
        {
            ICellStyle style;
            string k = from.Index + "|" + key;
            if (!__Styles.TryGetValue(k, out style))
            {
                style = __Book.CreateCellStyle();
                style.CloneStyleFrom(from);
                change(style);
                __Styles[k] = style;
            }
            return style;
        }
    }

    public class Sheets
    {
        private readonly Workbook __Book;

        internal Sheets(Workbook book) { __Book = book; }

        public int Count { get { return __Book.__Book.NumberOfSheets; } }

        /// <summary>
        /// 1부터 시작하는 위치 또는 이름 (대소문자 무시). 없으면 예외
        /// </summary>
        public object this[object Index]
        {
            get
            {
                IWorkbook wb = __Book.__Book;
                ISheet sheet = null;
                if (Index is string)
                {
                    for (int i = 0; i < wb.NumberOfSheets && sheet == null; i++)
                        if (string.Equals(wb.GetSheetName(i), (string)Index, StringComparison.OrdinalIgnoreCase))
                            sheet = wb.GetSheetAt(i);
                }
                else
                {
                    int i = Convert.ToInt32(Index);
                    if (i >= 1 && i <= wb.NumberOfSheets) sheet = wb.GetSheetAt(i - 1);
                }
                // This stub throws ArgumentException for an unknown sheet. Excel's interop raises
                // a COMException instead.
                if (sheet == null) throw new ArgumentException("Worksheet not found: " + Index);
                return __Book.Wrap(sheet);
            }
        }

        /// <summary>
        /// 새 워크시트 (SheetN): Before/After가 없으면 활성 시트 앞에 넣고 활성 시트로 함
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            IWorkbook wb = __Book.__Book;
            int pos;
            if (Before is Worksheet) pos = wb.GetSheetIndex(((Worksheet)Before).__Sheet);
            else if (After is Worksheet) pos = wb.GetSheetIndex(((Worksheet)After).__Sheet) + 1;
            else pos = wb.GetSheetIndex(__Book.__ActiveSheet.__Sheet);

            int n = Application.Given(Count) ? Convert.ToInt32(Count) : 1;
            Worksheet added = null;
            for (int k = 0; k < n; k++)
            {
                int num = wb.NumberOfSheets + 1;
                while (wb.GetSheetIndex("Sheet" + num) >= 0) num++;
                ISheet sheet = wb.CreateSheet("Sheet" + num);
                wb.SetSheetOrder(sheet.SheetName, pos);
                added = __Book.Wrap(sheet);
            }
            __Book.__ActiveSheet = added;
            return added;
        }
    }

    public interface _Worksheet { void Activate(); }

    public class Worksheet : _Worksheet
    {
        internal readonly Workbook __Book;
        internal ISheet __Sheet;

        internal Worksheet(Workbook book, ISheet sheet)
        {
            __Book = book;
            __Sheet = sheet;
        }

        internal int MaxRows { get { return __Book.__Book.SpreadsheetVersion.MaxRows; } }
        internal int MaxColumns { get { return __Book.__Book.SpreadsheetVersion.MaxColumns; } }

        public string Name
        {
            get { return __Sheet.SheetName; }
            set { __Book.__Book.SetSheetName(__Book.__Book.GetSheetIndex(__Sheet), value); }
        }
        public Range Cells { get { return new Range(this, 1, 1, MaxRows, MaxColumns); } }
        /// <summary>
        /// Columns gives the same all-cells range as Cells in this stub, so indexing it picks a
        /// single cell. In Excel, indexing Columns by one number gives a whole column.
        /// </summary>
        public Range Columns { get { return new Range(this, 1, 1, MaxRows, MaxColumns); } }
        public RangeAccessor Range { get { return new RangeAccessor(this); } }
        public Comments Comments { get { return new Comments(this); } }

        /// <summary>
        /// 시트 삭제. 마지막 한 장은 지울 수 없음 (Excel과 같음)
        /// </summary>
        public void Delete()
        {
            IWorkbook wb = __Book.__Book;
            if (wb.NumberOfSheets == 1) throw new InvalidOperationException("A workbook must contain at least one visible worksheet.");
            int idx = wb.GetSheetIndex(__Sheet);
            wb.RemoveSheetAt(idx);
            __Book.Forget(__Sheet);
            if (__Book.__ActiveSheet == this) __Book.__ActiveSheet = __Book.Wrap(wb.GetSheetAt(Math.Min(idx, wb.NumberOfSheets - 1)));
        }

        public void Activate()
        {
            __Book.__ActiveSheet = this;
            __Book.__App.__ActiveWorkbook = __Book;
        }

        /// <summary>
        /// 두 범위를 감싸는 사각 범위
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1;
            Range b = Application.Given(Cell2) ? (Range)Cell2 : a;
            return new Range(this, Math.Min(a.__Row1, b.__Row1), Math.Min(a.__Col1, b.__Col1),
                Math.Max(a.__Row2, b.__Row2), Math.Max(a.__Col2, b.__Col2));
        }
    }

    public class RangeAccessor
    {
        private readonly Worksheet __Ws;
        internal RangeAccessor(Worksheet ws) { __Ws = ws; }
        public Range this[object Cell1, object Cell2] { get { return __Ws.get_Range(Cell1, Cell2); } }
    }

    /// <summary>
    /// 셀 범위 (행/열 1부터, 양끝 포함)
    /// </summary>
    public class Range
    {
        internal readonly Worksheet __Ws;
        internal readonly int __Row1, __Col1, __Row2, __Col2;

        internal Range(Worksheet ws, int row1, int col1, int row2, int col2)
        {
            if (row1 < 1 || col1 < 1 || row2 > ws.MaxRows || col2 > ws.MaxColumns)
                throw new ArgumentOutOfRangeException("Range", "Cell outside the worksheet: R" + row1 + "C" + col1 + ":R" + row2 + "C" + col2);
            __Ws = ws;
            __Row1 = row1;
            __Col1 = col1;
            __Row2 = row2;
            __Col2 = col2;
        }

        private ISheet Sheet { get { return __Ws.__Sheet; } }
        private bool Single { get { return __Row1 == __Row2 && __Col1 == __Col2; } }

        /// <summary>
        /// 범위 왼쪽 위에서 (RowIndex, ColumnIndex) 위치의 셀
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = __Row1 + Convert.ToInt32(RowIndex) - 1, c = __Col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(__Ws, r, c, r, c);
            }
            set
            {
                int r = __Row1 + Convert.ToInt32(RowIndex) - 1, c = __Col1 + Convert.ToInt32(ColumnIndex) - 1;
                new Range(__Ws, r, c, r, c).Value2 = (object)value;
            }
        }

        private ICell Cell(int row, int col, bool create)
        {
            IRow r = Sheet.GetRow(row - 1);
            if (r == null)
            {
                if (!create) return null;
                r = Sheet.CreateRow(row - 1);
            }
            ICell cell = r.GetCell(col - 1);
            if (cell == null && create) cell = r.CreateCell(col - 1);
            return cell;
        }

        /// <summary>
        /// 범위 안의 모든 셀 (없는 셀은 만듦)
        /// </summary>
        private IEnumerable<ICell> AllCells()
        {
            for (int r = __Row1; r <= __Row2; r++)
                for (int c = __Col1; c <= __Col2; c++)
                    yield return Cell(r, c, true);
        }

        /// <summary>
        /// 범위 안에 이미 있는 셀만
        /// </summary>
        private IEnumerable<ICell> ExistingCells()
        {
            int last = Math.Min(__Row2, Sheet.LastRowNum + 1);
            for (int r = __Row1; r <= last; r++)
            {
                IRow row = Sheet.GetRow(r - 1);
                if (row == null) continue;
                foreach (ICell cell in row.Cells.ToList())
                    if (cell.ColumnIndex + 1 >= __Col1 && cell.ColumnIndex + 1 <= __Col2) yield return cell;
            }
        }

        private ICell TopLeft() { return Cell(__Row1, __Col1, false); }

        private ICellStyle TopLeftStyle()
        {
            ICell cell = TopLeft();
            return cell != null ? cell.CellStyle : __Ws.__Book.__Book.GetCellStyleAt(0);
        }

        internal void Restyle(IEnumerable<ICell> cells, string key, Action<ICellStyle> change)
        {
            foreach (ICell cell in cells)
                cell.CellStyle = __Ws.__Book.Styled(cell.CellStyle, key, change);
        }

        /// <summary>
        /// Excel이 주는 값: 빈 셀 null, 문자 string, 숫자와 날짜 double, 논리 bool, 오류 int (CVErr), 수식은 계산된 값
        /// </summary>
        private static object ValueOf(ICell cell)
        {
            if (cell == null) return null;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Error: return unchecked((int)0x800A0000) + 2000 + cell.ErrorCellValue;
                default: return null;
            }
        }

        private void SetValue(int row, int col, object value)
        {
            if (value == null || (value is string && ((string)value).Length == 0))
            {
                ICell old = Cell(row, col, false);
                if (old != null) old.SetBlank();
                return;
            }
            ICell cell = Cell(row, col, true);
            if (value is string) cell.SetCellValue((string)value);
            else if (value is bool) cell.SetCellValue((bool)value);
            else if (value is DateTime) cell.SetCellValue(((DateTime)value).ToOADate());
            else if (value is IConvertible) cell.SetCellValue(Convert.ToDouble(value));
            else cell.SetCellValue(value.ToString());
        }

        /// <summary>
        /// 한 셀이면 그 값, 여러 셀이면 1부터 시작하는 object[행, 열]. 값 넣기도 같은 모양 (배열보다 큰 부분은 #N/A)
        /// </summary>
        public object Value2
        {
            get
            {
                if (Single) return ValueOf(TopLeft());
                Array values = Array.CreateInstance(typeof(object), new[] { __Row2 - __Row1 + 1, __Col2 - __Col1 + 1 }, new[] { 1, 1 });
                for (int r = __Row1; r <= __Row2; r++)
                    for (int c = __Col1; c <= __Col2; c++)
                        values.SetValue(ValueOf(Cell(r, c, false)), r - __Row1 + 1, c - __Col1 + 1);
                return values;
            }
            set
            {
                Array values = value as Array;
                for (int r = __Row1; r <= __Row2; r++)
                    for (int c = __Col1; c <= __Col2; c++)
                    {
                        if (values == null)
                        {
                            SetValue(r, c, value);
                            continue;
                        }
                        int i = values.GetLowerBound(0) + r - __Row1, j = values.GetLowerBound(1) + c - __Col1;
                        if (i <= values.GetUpperBound(0) && j <= values.GetUpperBound(1))
                            SetValue(r, c, values.GetValue(i, j));
                        else
                            Cell(r, c, true).SetCellErrorValue(FormulaError.NA.Code);
                    }
            }
        }

        public object NumberFormat
        {
            get { return TopLeftStyle().GetDataFormatString(); }
            set
            {
                short fmt = __Ws.__Book.__Book.CreateDataFormat().GetFormat((string)value);
                Restyle(AllCells(), "fmt:" + value, s => s.DataFormat = fmt);
            }
        }

        /// <summary>
        /// Only General, Left, Center and Right are mapped in this stub. Reading any other
        /// alignment throws, and so does setting any other constant. Excel also handles values such
        /// as justify and fill.
        /// </summary>
        private static readonly Dictionary<int, NpoiHAlign> __HAlign = new Dictionary<int, NpoiHAlign>
        {
            { 1, NpoiHAlign.General }, { -4131, NpoiHAlign.Left },
            { -4108, NpoiHAlign.Center }, { -4152, NpoiHAlign.Right },
        };
        private static readonly Dictionary<int, NpoiVAlign> __VAlign = new Dictionary<int, NpoiVAlign>
        {
            { -4160, NpoiVAlign.Top }, { -4108, NpoiVAlign.Center },
            { -4107, NpoiVAlign.Bottom },
        };

        public object HorizontalAlignment
        {
            get { return __HAlign.First(p => p.Value == TopLeftStyle().Alignment).Key; }
            set
            {
                NpoiHAlign align = __HAlign[Convert.ToInt32(value)];
                Restyle(AllCells(), "halign:" + align, s => s.Alignment = align);
            }
        }

        public object VerticalAlignment
        {
            get { return __VAlign.First(p => p.Value == TopLeftStyle().VerticalAlignment).Key; }
            set
            {
                NpoiVAlign align = __VAlign[Convert.ToInt32(value)];
                Restyle(AllCells(), "valign:" + align, s => s.VerticalAlignment = align);
            }
        }

        public object RowHeight
        {
            get
            {
                IRow row = Sheet.GetRow(__Row1 - 1);
                return (double)(row != null ? row.HeightInPoints : Sheet.DefaultRowHeightInPoints);
            }
            set
            {
                for (int r = __Row1; r <= __Row2; r++)
                    (Sheet.GetRow(r - 1) ?? Sheet.CreateRow(r - 1)).HeightInPoints = (float)Convert.ToDouble(value);
            }
        }

        /// <summary>
        /// 왼쪽 위 셀의 메모 (없으면 null)
        /// </summary>
        public Comment Comment
        {
            get
            {
                IComment comment = Sheet.GetCellComment(new CellAddress(__Row1 - 1, __Col1 - 1));
                return comment == null ? null : new Comment(__Ws, comment);
            }
        }

        /// <summary>
        /// 왼쪽 위 셀에 새 메모 (숨김). 이미 있으면 예외 (Excel과 같음). 상자는 셀 오른쪽 위에 놓임
        /// </summary>
        public Comment AddComment(object Text)
        {
            if (Comment != null) throw new InvalidOperationException("The cell already has a comment.");
            ICell cell = Cell(__Row1, __Col1, true);
            IDrawing drawing = Sheet.DrawingPatriarch ?? Sheet.CreateDrawingPatriarch();
            ICreationHelper helper = __Ws.__Book.__Book.GetCreationHelper();
            IClientAnchor anchor = helper.CreateClientAnchor();
            anchor.Row1 = Math.Max(0, __Row1 - 2);
            anchor.Col1 = __Col1;
            // .xlsx keeps a new comment under the anchor's first cell until it is moved to its own cell,
            // so that first cell must not hold a comment already.
            while (Sheet.GetCellComment(new CellAddress(anchor.Row1, anchor.Col1)) != null) anchor.Col1++;
            anchor.Col2 = anchor.Col1 + 2;
            anchor.Row2 = anchor.Row1 + 4;
            IComment comment = drawing.CreateCellComment(anchor);
            comment.String = helper.CreateRichTextString(Application.Given(Text) ? Text.ToString() : "");
            comment.Visible = false;
            cell.CellComment = comment;
            return new Comment(__Ws, comment);
        }

        public void ClearComments()
        {
            foreach (CellAddress at in Sheet.GetCellComments().Keys.ToList())
                if (at.Row + 1 >= __Row1 && at.Row + 1 <= __Row2 && at.Column + 1 >= __Col1 && at.Column + 1 <= __Col2)
                    Cell(at.Row + 1, at.Column + 1, true).RemoveCellComment();
        }

        /// <summary>
        /// 삭제. 행 전체 범위는 행들을 지우고 아래 행들을 위로 올림. 그 밖의 범위는 그 셀들만 지우고
        /// 같은 열의 아래 셀 값들을 위로 올림
        /// </summary>
        public object Delete(object Shift)
        {
            // Shift is ignored in this stub. Ranges that are not whole rows always move only
            // values upward, leaving formats and comments in place. Excel shifts whole cells, and
            // moves them left when given xlShiftToLeft.
            if (__Col1 == 1 && __Col2 == __Ws.MaxColumns)
            {
                foreach (ICell cell in ExistingCells())
                    if (cell.CellComment != null) cell.RemoveCellComment();
                for (int r = __Row1; r <= __Row2; r++)
                {
                    IRow row = Sheet.GetRow(r - 1);
                    if (row != null) Sheet.RemoveRow(row);
                }
                int last = Sheet.LastRowNum;
                if (__Row2 <= last) Sheet.ShiftRows(__Row2, last, -(__Row2 - __Row1 + 1));
                return true;
            }
            int n = __Row2 - __Row1 + 1, end = Sheet.LastRowNum + 1;
            for (int r = __Row1; r <= end; r++)
                for (int c = __Col1; c <= __Col2; c++)
                    new Range(__Ws, r, c, r, c).Value2 = r + n <= end ? new Range(__Ws, r + n, c, r + n, c).Value2 : null;
            return true;
        }

        public Range EntireRow { get { return new Range(__Ws, __Row1, 1, __Row2, __Ws.MaxColumns); } }

        /// <summary>
        /// 범위 바깥 테두리
        /// </summary>
        public object BorderAround(object LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color)
        {
            // Color is ignored in this stub. In Excel, a given Color is used in place of
            // ColorIndex.
            BorderStyle style = Convert.ToInt32(LineStyle) == (int)XlLineStyle.xlLineStyleNone ? BorderStyle.None
                : Weight == XlBorderWeight.xlMedium ? BorderStyle.Medium : BorderStyle.Thin;
            short color = XlColors.Palette(ColorIndex);
            for (int r = __Row1; r <= __Row2; r++)
                for (int c = __Col1; c <= __Col2; c++)
                {
                    bool top = r == __Row1, bottom = r == __Row2, left = c == __Col1, right = c == __Col2;
                    if (!(top || bottom || left || right)) continue;
                    Restyle(new[] { Cell(r, c, true) }, "around:" + top + bottom + left + right + style + color, s =>
                    {
                        if (top) { s.BorderTop = style; s.TopBorderColor = color; }
                        if (bottom) { s.BorderBottom = style; s.BottomBorderColor = color; }
                        if (left) { s.BorderLeft = style; s.LeftBorderColor = color; }
                        if (right) { s.BorderRight = style; s.RightBorderColor = color; }
                    });
                }
            return true;
        }

        public Borders Borders { get { return new Borders(this); } }
        public Interior Interior { get { return new Interior(this); } }
        public Font Font { get { return new Font(this); } }
        public Range EntireColumn { get { return new Range(__Ws, 1, __Col1, __Ws.MaxRows, __Col2); } }

        /// <summary>
        /// 열 전체 범위의 너비를 내용에 맞춤 (Excel처럼 열 전체가 아니면 예외)
        /// </summary>
        public object AutoFit()
        {
            // Whole-row ranges also throw in this stub. In Excel, AutoFit on entire rows fits
            // their heights.
            if (__Row1 != 1 || __Row2 != __Ws.MaxRows) throw new InvalidOperationException("AutoFit method of Range class failed");
            int used = 0;
            System.Collections.IEnumerator rows = Sheet.GetRowEnumerator();
            while (rows.MoveNext()) used = Math.Max(used, ((IRow)rows.Current).LastCellNum);
            for (int c = __Col1; c <= Math.Min(__Col2, used); c++)
                Sheet.AutoSizeColumn(c - 1);
            return true;
        }

        internal ICellStyle StyleForGet() { return TopLeftStyle(); }
        internal IEnumerable<ICell> CellsForSet(bool create) { return create ? AllCells() : ExistingCells(); }
    }

    /// <summary>
    /// Excel 색 번호 (ColorIndex 1..56) ↔ 파일의 팔레트 번호 (8..63)
    /// </summary>
    internal static class XlColors
    {
        internal static short Palette(object colorIndex)
        {
            int n = Convert.ToInt32(colorIndex);
            return n == (int)XlColorIndex.xlColorIndexAutomatic ? IndexedColors.Automatic.Index : (short)(n + 7);
        }

        internal static object ColorIndex(short palette)
        {
            return palette == IndexedColors.Automatic.Index ? (int)XlColorIndex.xlColorIndexAutomatic : palette - 7;
        }
    }

    /// <summary>
    /// 범위 안 모든 셀의 네 변 테두리
    /// </summary>
    public class Borders
    {
        private readonly Range __Range;
        internal Borders(Range range) { __Range = range; }

        public object ColorIndex
        {
            get { return XlColors.ColorIndex(__Range.StyleForGet().TopBorderColor); }
            set
            {
                short color = XlColors.Palette(value);
                // A colour on a side without a line draws a thin line, as Excel does.
                __Range.Restyle(__Range.CellsForSet(true), "bordercolor:" + color, s =>
                {
                    if (s.BorderTop == BorderStyle.None) s.BorderTop = BorderStyle.Thin;
                    if (s.BorderBottom == BorderStyle.None) s.BorderBottom = BorderStyle.Thin;
                    if (s.BorderLeft == BorderStyle.None) s.BorderLeft = BorderStyle.Thin;
                    if (s.BorderRight == BorderStyle.None) s.BorderRight = BorderStyle.Thin;
                    s.TopBorderColor = s.BottomBorderColor = s.LeftBorderColor = s.RightBorderColor = color;
                });
            }
        }

        public object LineStyle
        {
            get { return __Range.StyleForGet().BorderTop == BorderStyle.None ? (int)XlLineStyle.xlLineStyleNone : (int)XlLineStyle.xlContinuous; }
            set
            {
                if (Convert.ToInt32(value) == (int)XlLineStyle.xlLineStyleNone)
                {
                    short auto = IndexedColors.Automatic.Index;
                    __Range.Restyle(__Range.CellsForSet(false).Where(c => c.CellStyle.BorderTop != BorderStyle.None
                        || c.CellStyle.BorderBottom != BorderStyle.None || c.CellStyle.BorderLeft != BorderStyle.None
                        || c.CellStyle.BorderRight != BorderStyle.None), "bordernone", s =>
                    {
                        s.BorderTop = s.BorderBottom = s.BorderLeft = s.BorderRight = BorderStyle.None;
                        s.TopBorderColor = s.BottomBorderColor = s.LeftBorderColor = s.RightBorderColor = auto;
                    });
                }
                else
                {
                    __Range.Restyle(__Range.CellsForSet(true), "borderthin", s =>
                        s.BorderTop = s.BorderBottom = s.BorderLeft = s.BorderRight = BorderStyle.Thin);
                }
            }
        }
    }

    public class Interior
    {
        private readonly Range __Range;
        internal Interior(Range range) { __Range = range; }

        /// <summary>
        /// 채우기 색 (xlColorIndexNone -4142는 채우기 없음)
        /// </summary>
        public object ColorIndex
        {
            get
            {
                ICellStyle style = __Range.StyleForGet();
                return style.FillPattern == FillPattern.NoFill ? -4142 : XlColors.ColorIndex(style.FillForegroundColor);
            }
            set
            {
                int n = Convert.ToInt32(value);
                __Range.Restyle(__Range.CellsForSet(true), "fill:" + n, s =>
                {
                    if (n == -4142)
                    {
                        s.FillPattern = FillPattern.NoFill;
                        return;
                    }
                    s.FillForegroundColor = XlColors.Palette(n);
                    s.FillPattern = FillPattern.SolidForeground;
                });
            }
        }
    }

    public class Font
    {
        private readonly Range __Range;
        internal Font(Range range) { __Range = range; }

        private IWorkbook Book { get { return __Range.__Ws.__Book.__Book; } }

        /// <summary>
        /// from 글꼴에서 굵기/크기만 바꾼 글꼴 (있으면 재사용)
        /// </summary>
        private IFont Like(IFont from, bool bold, double points)
        {
            short height = (short)Math.Round(points * 20);
            IFont font = Book.FindFont(bold, from.Color, height, from.FontName, from.IsItalic, from.IsStrikeout, from.TypeOffset, from.Underline);
            if (font == null)
            {
                font = Book.CreateFont();
                font.FontName = from.FontName;
                font.Color = from.Color;
                font.IsItalic = from.IsItalic;
                font.IsStrikeout = from.IsStrikeout;
                font.TypeOffset = from.TypeOffset;
                font.Underline = from.Underline;
                font.IsBold = bold;
                font.FontHeight = height;
            }
            return font;
        }

        public object Bold
        {
            get { return __Range.StyleForGet().GetFont(Book).IsBold; }
            set
            {
                bool bold = Convert.ToBoolean(value);
                __Range.Restyle(__Range.CellsForSet(true), "bold:" + bold, s =>
                {
                    IFont f = s.GetFont(Book);
                    s.SetFont(Like(f, bold, f.FontHeightInPoints));
                });
            }
        }

        public object Size
        {
            get { return __Range.StyleForGet().GetFont(Book).FontHeightInPoints; }
            set
            {
                double points = Convert.ToDouble(value);
                __Range.Restyle(__Range.CellsForSet(true), "size:" + points, s =>
                {
                    IFont f = s.GetFont(Book);
                    s.SetFont(Like(f, f.IsBold, points));
                });
            }
        }
    }

    public class Comment
    {
        private readonly Worksheet __Ws;
        private readonly IComment __Comment;

        internal Comment(Worksheet ws, IComment comment)
        {
            __Ws = ws;
            __Comment = comment;
        }

        /// <summary>
        /// 메모 글. Text를 주고 Start를 빼면 글 전체를 바꿈; Start를 주면 그 위치에 넣음 (Overwrite면 덮어씀)
        /// </summary>
        public string Text(object Text, object Start, object Overwrite)
        {
            string now = __Comment.String == null ? "" : __Comment.String.String;
            if (Application.Given(Text))
            {
                string add = Text.ToString();
                if (!Application.Given(Start))
                    now = add;
                else
                {
                    int at = Math.Min(Math.Max(Convert.ToInt32(Start) - 1, 0), now.Length);
                    string rest = (Overwrite is bool && (bool)Overwrite) ? now.Substring(Math.Min(now.Length, at + add.Length)) : now.Substring(at);
                    now = now.Substring(0, at) + add + rest;
                }
                __Comment.String = __Ws.__Book.__Book.GetCreationHelper().CreateRichTextString(now);
            }
            return now;
        }

        public bool Visible
        {
            get { return __Comment.Visible; }
            set { __Comment.Visible = value; }
        }
    }

    /// <summary>
    /// 시트의 메모들 (행, 열 순서), 1부터
    /// </summary>
    public class Comments
    {
        private readonly Worksheet __Ws;
        private readonly List<IComment> __List;

        internal Comments(Worksheet ws)
        {
            __Ws = ws;
            // Looked up one by one: in .xlsx only GetCellComment links a comment to its shape, which Visible needs.
            __List = ws.__Sheet.GetCellComments().Keys.OrderBy(a => a.Row).ThenBy(a => a.Column)
                .Select(a => ws.__Sheet.GetCellComment(a)).ToList();
        }

        public int Count { get { return __List.Count; } }
        public Comment this[int Index] { get { return new Comment(__Ws, __List[Index - 1]); } }
    }
}
