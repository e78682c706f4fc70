// Stand-in for Microsoft.Office.Interop.Excel and Microsoft.Office.Core: Excel is a host program
// that no package registry here serves. Only the types and members that src/MyExcel.cs names are
// here, so that it compiles; they hold values and do nothing else. No job of the program reaches them.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool AlertBeforeOverwriting { get; set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        public _Workbook Add(object template) { return new _Workbook(); }
        public void Close() { }
    }

    public class _Workbook
    {
        /// <summary>
        /// Writes no file in this stub, whereas Excel's SaveAs saves the workbook under the given
        /// name.
        /// </summary>
        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword,
            object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution,
            object addToMru, object textCodepage, object textVisualLayout, object local) { }
        public void Close(object saveChanges, object filename, object routeWorkbook) { }
    }

    public class Sheets { }

    public class _Worksheet
    {
        public Range Rows { get; } = new Range();
        public Range Columns { get; } = new Range();
        public Range Cells { get; } = new Range();
        public Range UsedRange { get; } = new Range();
        /// <summary>C# cannot declare the indexed property Range[a, b], so its type holds the indexer.</summary>
        public RangeIndexer Range { get; } = new RangeIndexer();
        public Range get_Range(object cell1, object cell2) { return new Range(); }
    }

    public class RangeIndexer
    {
        public Range this[object cell1, object cell2] { get { return new Range(); } }
    }

    public class Range
    {
        public object this[object row, object column] { get { return new Range(); } set { } }
        public int Count { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }
        public object RowHeight { get; set; }
        public object ColumnWidth { get; set; }
        public object HorizontalAlignment { get; set; }
        public object Hidden { get; set; }
        public object Value2 { get; set; }
        public Interior Interior { get; } = new Interior();
        public Font Font { get; } = new Font();
        public Borders Borders { get; } = new Borders();
        /// <summary>
        /// Rows, Columns, EntireRow and EntireColumn return this same range in this stub, whereas
        /// Excel returns the rows, columns or whole rows and columns the range covers.
        /// </summary>
        public Range Rows { get { return this; } }
        public Range Columns { get { return this; } }
        public Range EntireRow { get { return this; } }
        public Range EntireColumn { get { return this; } }
        public object Delete(object shift) { return true; }
        public object Insert(object shift, object copyOrigin) { return true; }
        public object Merge(object across) { return true; }
        /// <summary>
        /// Returns this same range, whereas Excel returns the cell at the edge of the data region
        /// in that direction.
        /// </summary>
        public Range get_End(XlDirection direction) { return this; }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }

    public class Font
    {
        public object Size { get; set; }
        public object Bold { get; set; }
    }

    public class Borders
    {
        public Border this[XlBordersIndex index] { get { return new Border(); } }
    }

    public class Border
    {
        public object Weight { get; set; }
    }

    public enum XlDeleteShiftDirection { xlShiftToLeft = -4159, xlShiftUp = -4162 }
    public enum XlInsertShiftDirection { xlShiftToRight = -4161 }
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlDirection { xlUp = -4162, xlToLeft = -4159 }
}

namespace Microsoft.Office.Core
{
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlBorderWeight { xlThick = 4 }
}
