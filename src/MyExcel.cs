/*
 * Opens an Excel instance through COM interop, either on a new blank workbook or on one built from
 * a given file, then edits, saves and closes it. Each constructor starts the application, takes
 * its Workbooks collection and adds one workbook, and these references are held in public fields
 * that all later methods share. The sheet-level methods act on Wsh, which neither constructor
 * assigns, so a caller must set it before using them. SaveExcelFile writes the workbook out, and
 * ExitExcel releases the COM references in reverse order, from sheet and workbook to application,
 * and clears IsOpen.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MExcel = Microsoft.Office.Interop.Excel;

namespace _01C_Show
{
    /// <summary>
    /// Keeps one Excel application, its workbook collection and one workbook in public fields.
    /// Callers can swap or read these fields directly, and ExitExcel tests each for null before it
    /// closes and releases it.
    /// </summary>
    public class MyExcel
    {
        #region 全局属性部分

        /// <summary>
        /// 指向Excel对象
        /// </summary>
        public MExcel.Application App;

        /// <summary>
        /// 指向Excel工作簿集
        /// </summary>
        public MExcel.Workbooks Wbks;

        /// <summary>
        /// 指向Excel工作簿
        /// </summary>
        public MExcel._Workbook Wbk;

        /// <summary>
        /// 指向Excel工作簿中的工作表集
        /// </summary>
        public MExcel.Sheets Shs;

        /// <summary>
        /// 指向Excel工作簿的工作表
        /// </summary>
        public MExcel._Worksheet Wsh;

        /// <summary>
        /// Excel进程是否启动标志
        /// </summary>
        public bool IsOpen = false;

        #endregion

        #region 常用方法部分

        /// <summary>
        /// 重载1：默认构造打开Excel工作簿，Excel进程启动后，在不指定文件名的情况下，Excel工作簿会自动打开空白工作簿
        /// </summary>
        public MyExcel()
        {
            //创建并启动指向Excel工作簿的进程
            this.App = new MExcel.Application();

            //创建一个指向Excel工作簿集的指针对象
            this.Wbks = this.App.Workbooks;

            //在工作簿集上新建一个Excel工作簿，默认自带一个Sheet1工作表
            this.Wbk = this.Wbks.Add(true);

            //将进程启动标识符设置为true（启动）
            this.IsOpen = true;
        }

        /// <summary>
        /// 重载2：打开Excel工作簿，Excel进程启动后打开的工作簿文件是由传入的文件名决定的
        /// </summary>
        /// <param name="fileNamePath">完整的文件路径名及后缀名</param>
        public MyExcel(string fileNamePath)
        {
            //创建并启动指向Excel工作簿的进程
            this.App = new MExcel.Application();

            //创建一个指向Excel工作簿的指针对象
            this.Wbks = this.App.Workbooks;

            //在工作簿集上新建一个Excel工作簿，并且自动加载用户传入的文件，类似于打开
            this.Wbk = this.Wbks.Add(fileNamePath);

            //将进程启动标识符设置为true（启动）
            this.IsOpen = true;
        }

        /// <summary>
        /// 行列的删除与插入操作
        /// </summary>
        public void RowsRange()
        {
            //删除第3行（这里Missing.Value对应Row可选参数）
            ((MExcel.Range)Wsh.Rows[3, Missing.Value]).Delete(MExcel.XlDeleteShiftDirection.xlShiftUp);

            //删除从开始行列（row,col）到结束行列（row,col）之间的单元格，MExcel.XlDeleteShiftDirection.xlShiftToLeft是单元格删除后右边格子左移补位策略
            Wsh.Range[Wsh.Cells[1, 2], Wsh.Cells[Wsh.Rows.Count, 2]].Delete(MExcel.XlDeleteShiftDirection.xlShiftToLeft);

            //在第三行插入一行
            ((MExcel.Range)Wsh.Rows[3, Missing.Value]).Insert(Missing.Value, MExcel.XlInsertShiftDirection.xlShiftToRight);

            //在第二列插入一列
            Wsh.Range[Wsh.Cells[1, 2], Wsh.Cells[Wsh.Rows.Count, 2]].Insert(Missing.Value, MExcel.XlInsertShiftDirection.xlShiftToRight);
        }

        /// <summary>
        /// 单元格基础操作，这里指的只是简单的操作
        /// </summary>
        public void Cells()
        {
            //在1行3列的单元格上赋值Sum():1行3列代表C1单元格，公式不引用自身
            Wsh.Cells[1, 3] = "=Sum(A1/B1)";

            //合并第一行数据
            ((MExcel.Range)Wsh.Rows[1, Missing.Value]).Merge(Missing.Value);

            //可以直接设置行高
            ((MExcel.Range)Wsh.Rows[3, Missing.Value]).RowHeight = 5;

            //可以直接设置列宽
            ((MExcel.Range)Wsh.Columns[3, Missing.Value]).ColumnWidth = 5;

            //设置第三行的背景色
            ((MExcel.Range)Wsh.Rows[3, Missing.Value]).Interior.ColorIndex = 3;

            //设置一行指定的一列字体大小
            ((MExcel.Range)Wsh.Cells[1, "B"])
                .Font.Size = 8;

            //设置第一行字体不加粗
            ((MExcel.Range)Wsh.Rows[1, Missing.Value])
                .Font.Bold = false;

            //设置第一行第二列为居中对齐
            ((MExcel.Range)Wsh.Cells[1, 2])
                .HorizontalAlignment = Microsoft.Office.Core.XlVAlign.xlVAlignCenter;

            //添加左侧边框（粗）
            Wsh
                .get_Range(Wsh.Cells[2, 1], Wsh.Cells[2, 2])
                .Borders[MExcel.XlBordersIndex.xlEdgeLeft]
                .Weight = Microsoft.Office.Core.XlBorderWeight.xlThick;

            //添加右侧边框（粗）
            Wsh.
                get_Range(Wsh.Cells[2, 1], Wsh.Cells[2, 2])
                .Borders[MExcel.XlBordersIndex.xlEdgeRight]
                .Weight = Microsoft.Office.Core.XlBorderWeight.xlThick;

            //添加上侧边框（粗）
            Wsh.
                get_Range(Wsh.Cells[2, 1], Wsh.Cells[2, 2])
                .Borders[MExcel.XlBordersIndex.xlEdgeTop]
                .Weight = Microsoft.Office.Core.XlBorderWeight.xlThick;

            //添加下侧边框（粗）
            Wsh.
                get_Range(Wsh.Cells[2, 1], Wsh.Cells[2, 2])
                .Borders[MExcel.XlBordersIndex.xlEdgeBottom]
                .Weight = Microsoft.Office.Core.XlBorderWeight.xlThick;
        }

        /// <summary>
        /// 保存Excel文件
        /// </summary>
        /// <param name="filePath">输出路径</param>
        public void SaveExcelFile(string filePath)
        {
            //另存Excel工作簿修改后的文件
            this.App.AlertBeforeOverwriting = false;//关闭是否覆原文件提示保存
            // Only the target path and the access mode are given. Missing.Value leaves every other
            // optional SaveAs argument at Excel's default, and xlNoChange keeps the workbook's
            // current access mode. Because AlertBeforeOverwriting was just set to false, an
            // existing file at filePath is replaced with no prompt that would stop an automated
            // run.
            this.Wbk.SaveAs(filePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, MExcel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
        }

        /// <summary>
        ///  退出Excel文件
        /// </summary>
        public void ExitExcel()
        {
            //关闭工作簿
            if (this.Wbk != null)
            {
                // The workbook is closed while its reference is still valid. Its COM object is
                // released only after this, since a released reference can no longer be used to
                // call Close.
                this.Wbk.Close(null, null, null);
                // The sheet and workbook references are released too, or they keep Excel alive.
                if (this.Wsh != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(Wsh);
                // The worksheet is released first and then the workbook that owns it, so the child
                // is let go before its parent.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(Wbk);
                // Setting the field to null keeps code that runs later in this class from using a
                // released COM object.
                Wsh = null;
                // With Wbk set to null, a second call to ExitExcel skips this whole block instead
                // of calling Close on a released workbook.
                Wbk = null;
            }
            //关闭工作簿集
            if (Wbks != null)
            {
                // Closes every workbook still open in this Excel instance, including any added
                // through Wbks after construction and not tracked in Wbk.
                this.Wbks.Close();
                // The Workbooks collection is a COM object of its own, taken from App.Workbooks.
                // It is released apart from the workbook and before the application.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(Wbks);
                // Set to null so a repeated ExitExcel does not close or release the collection
                // again.
                Wbks = null;
            }
            //关闭其指向的Excel进程
            if (App != null)
            {

                // Quit comes only after the workbooks and the collection are closed and released.
                // Because AlertBeforeOverwriting is changed only for saving, any prompt here would
                // come from workbooks that are still open.
                this.App.Quit();
                // The application reference is released last, after every object obtained from it.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(App);
                // Once App is null, the object cannot reach Excel again until a new instance is
                // constructed. IsOpen is then set to false to match.
                App = null;
            }

            //将进程启动标识符设置为false（关闭）
            this.IsOpen = false;
        }

        /// <summary>
        /// 隐藏指定的行
        /// </summary>
        /// <param name="Row">Excel行</param>
        public void HideExcelRange(int Row)
        {
            //隐藏指定的整行
            Wsh.Range[Wsh.Cells[Row, 1], Wsh.Cells[Row, 1]].EntireRow.Hidden = true;
        }

        /// <summary>
        /// 隐藏指定的列
        /// </summary>
        /// <param name="Column">Excel列</param>
        public void HideExcelColumn(int Column)
        {
            //隐藏指定指定整列
            Wsh.Range[Wsh.Cells[19, Column], Wsh.Cells[Wsh.Rows.Count, Column]].EntireColumn.Hidden = true;
        }

        /// <summary>
        /// 定位最后非空行
        /// </summary>
        /// <param name="rowsCount"></param>
        /// <param name="colsCount"></param>
        public void GetLastRowColumn(out int rowsCount, out int colsCount)
        {
            //已使用区域的行数
            rowsCount = Wsh.UsedRange.Rows.Count;

            //已使用区域的列数
            colsCount = Wsh.UsedRange.Columns.Count;

            //取得最后行号
            rowsCount = Wsh.get_Range("A65536", "A65536").get_End(MExcel.XlDirection.xlUp).Row;

            //取得最后列号
            colsCount = Wsh.get_Range("ZZ1", "ZZ1").get_End(MExcel.XlDirection.xlToLeft).Column;
        }

        /// <summary>
        /// 读取单元格（小表小量操作）
        /// </summary>
        public void ReadCells()
        {
        }

        /// <summary>
        /// 写单元格（小表小量操作）
        /// </summary>
        public void WriteCells()
        {
            //写数据
            Microsoft.Office.Interop.Excel.Range range = Wsh.get_Range("A1", Missing.Value);

            // Value2 stores the raw value without the currency and date conversion that Value
            // applies. Because the range is the single cell A1, only that cell receives the text,
            // and the ColorIndex on the next line colors only A1.
            range.Value2 = "Hello";

            //设置背景
            range.Interior.ColorIndex = 6;
        }
        #endregion
    }
}
