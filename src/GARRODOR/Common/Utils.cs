/*
 * Helper layer for WinForms screens over an OLE DB database. It builds paged SELECT text and runs
 * it through SqlHelper's shared connection, fills combo boxes, list boxes and grids from
 * DataTables, makes dated bill numbers, and exports tables, grids or readers to an .xls file on
 * the desktop through Excel interop. GetResult counts the matching rows first, stores the count on
 * the pager, clamps the page and then asks GetFindAllQuery for that page's SQL. GetPY maps each
 * character to an initial letter through LetterItem ranges, and NumCHN writes an amount in Chinese
 * capital numerals with units.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using GARRODOR.Common.Controls;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using System.Runtime;
using Excel = Microsoft.Office.Interop.Excel;
using GARRODOR.DBUtility;
using System.IO;
using Microsoft.Win32;

namespace GARRODOR.Common
{
  public  class Utils
    {
        /// <summary>
        /// 按分页排序获得DataTable
        /// </summary>
        /// <param name="pager">分页控件</param>
        /// <param name="str">为字符串数组，元素依次是表名 字段名 条件 排序 [主键 分组]</param>
        /// <returns></returns>
        public static DataTable GetResult(WinFormPager pager, string[] str, int pageindex)
        {
            
            // The str array is read by position: [0] table, [1] field list, [2] WHERE condition
            // without the keyword (empty for none), [3] ORDER BY list (empty for none), optional
            // [4] key column and optional [5] GROUP BY list. groupby is taken only when exactly
            // six elements are given.
            int limit = pager.PageSize; //共取多少记录
            string pkey = str.Length >= 5 ? str[4] : "ID"; //主健，默认是ID
            string sql = "SELECT COUNT(*) FROM " + str[0]; 
            string groupby = str.Length == 6 ? str[5] : "";
            if (str[2] != "")
            {
                sql += " WHERE " + str[2];
            }
            // RecordCount is set before PageCount is read below. The count query carries no GROUP
            // BY, so it counts matching source rows.
            pager.RecordCount = SqlHelper.GetValue(sql);
            // An out-of-range page is clamped to the last page, then to 1. The order matters when
            // PageCount is 0: the first clamp gives 0 and the second lifts it to 1, so an empty
            // result asks for offset 0.
            if (pageindex > pager.PageCount)
            {
                pageindex = pager.PageCount;
            }
            if (pageindex <= 0)
            {
                pageindex = 1;
            }
            // The offset skips whole earlier pages, e.g. PageSize 20 and page 3 give limit 20 and
            // offset 40.
            sql = GetFindAllQuery(str[0], pkey, str[1], str[2], groupby, str[3], limit, limit * (pageindex - 1));
            return SqlHelper.GetTable(sql);

        }

        /// <summary>
        /// 分页查询组合SQL语句
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="pkey">主键或唯一键</param>
        /// <param name="fields">要查询的字段</param>
        /// <param name="condition">条件</param>
        /// <param name="groupby">汇总分组</param>
        /// <param name="orderby">排序</param>
        /// <param name="limit">取多少记录</param>
        /// <param name="offset">从第（offset+1）行开始取记录</param>
        /// <returns>拼装好的SQL字符串</returns>
        public static string GetFindAllQuery(string table, string pkey, string fields, string condition, string groupby, string orderby, int limit, int offset)
        {
            // Paging uses TOP only; rows before the page are excluded by key rather than skipped
            // by an offset clause.
            string str = "SELECT TOP " + limit + " " + fields + " FROM " + table;
            // strCount collects the WHERE and ORDER BY for the inner subquery, so it picks the
            // same leading rows that the outer query would see.
            string strCount = "";
            // First page: a plain TOP query, e.g. limit 20 gives SELECT TOP 20 fields FROM T,
            // followed by WHERE, GROUP BY and ORDER BY when given.
            if (offset == 0)
            {
                if (condition != "")
                {
                    str += " WHERE " + condition;
                }
                if (groupby != "")
                {
                    str += " GROUP BY " + groupby;
                }
                if (orderby != "")
                {
                    str += " ORDER BY " + orderby;
                }
            }
            else
            {
                // Later pages exclude the first offset keys of the same filtered, ordered set.
                // Example: table T, key ID, condition A=1, order ID, limit 20 and offset 40 give
                // SELECT TOP 20 fields FROM T WHERE A=1 AND ID NOT IN (SELECT TOP 40 ID FROM T
                // WHERE A=1 ORDER BY ID) ORDER BY ID. The key must be unique per row, and the
                // subquery has no GROUP BY.
                str += " WHERE ";
                if (condition != "")
                {
                    strCount += " WHERE " + condition;
                    // The trailing AND joins the caller's condition to the NOT IN clause appended
                    // next.
                    str += condition + " AND "; //where
                }
                if (orderby != "")
                {
                    strCount += " ORDER BY " + orderby;
                }
                str += pkey + " NOT IN (SELECT TOP " + offset + " " + pkey + " FROM " + table + strCount + ")";
                if (groupby != "")
                {
                    str += " GROUP BY " + groupby;
                }
                if (orderby != "")
                {
                    str += " ORDER BY " + orderby;
                }
            }
            return str;
        }
        /// <summary>
        /// 获得拼音
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetPY(string text)
        {
            // One letter is appended per character that lands in a range. Characters that fit no
            // range add nothing, so the result can be shorter than text.
            string s = "";
            //暂存所有对应值的列表
            List<LetterItem> letterList = new List<LetterItem>();
            letterList.Add(new LetterItem("A", 0XB0A1, 0XB0C4));
            letterList.Add(new LetterItem("B", 0XB0C5, 0XB2C0));
            letterList.Add(new LetterItem("C", 0XB2C1, 0XB4ED));
            letterList.Add(new LetterItem("D", 0XB4EE, 0XB6E9));
            letterList.Add(new LetterItem("E", 0XB6EA, 0XB7A1));
            letterList.Add(new LetterItem("F", 0XB7A2, 0XB8C0));
            letterList.Add(new LetterItem("G", 0XB8C1, 0XB9FD));
            letterList.Add(new LetterItem("H", 0XB9FE, 0XBBF6));
            letterList.Add(new LetterItem("J", 0XBBF7, 0XBFA5));
            letterList.Add(new LetterItem("K", 0XBFA6, 0XC0AB));
            letterList.Add(new LetterItem("L", 0XC0AC, 0XC2E7));
            letterList.Add(new LetterItem("M", 0XC2E8, 0XC4C2));
            letterList.Add(new LetterItem("N", 0XC4C3, 0XC5B5));
            letterList.Add(new LetterItem("O", 0XC5B6, 0XC5BD));
            letterList.Add(new LetterItem("P", 0XC5BE, 0XC6D9));
            letterList.Add(new LetterItem("Q", 0XC6DA, 0XC8BA));
            letterList.Add(new LetterItem("R", 0XC8BB, 0XC8F5));
            letterList.Add(new LetterItem("S", 0XC8F6, 0XCBF9));
            letterList.Add(new LetterItem("T", 0XCBFA, 0XCDD9));
            letterList.Add(new LetterItem("W", 0XCDDA, 0XCEF3));
            letterList.Add(new LetterItem("X", 0XCEF4, 0XD1B8));
            letterList.Add(new LetterItem("Y", 0XD1B9, 0XD4D0));
            letterList.Add(new LetterItem("Z", 0XD4D1, 0XD7F9));

            for (int i = 0; i < text.Length; i++)
            {
                //中文字
                char unit= text[i];
                // Each character is encoded as GB2312 on its own. A one-byte result, such as
                // ASCII, is kept and upper-cased, e.g. "a1" gives "A1".
                byte[] array = Encoding.GetEncoding("GB2312").GetBytes(unit.ToString());
                if (array.Length == 1)
                    s += unit.ToString().ToUpper();
                else
                {
                    // Two-byte codes are combined high byte first, e.g. bytes 0xB2 and 0xC1 give
                    // 0xB2C1. That value is the lower bound of the "C" item, so "C" is appended.
                    long asc = array[0] * 256 + array[1];
                    foreach (LetterItem li in letterList)
                    {
                        if (asc >= li.MinValue && asc <= li.MaxValue)
                            s += li.Letter;
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="dt"></param>
        public static void LoadComboBox(ComboBox comboBox, DataTable dt, bool flag)
        {
            // Existing items are dropped before reloading. DisplayMember and ValueMember must
            // already name columns of dt.
            comboBox.Items.Clear();
            // With flag set, a blank row (text "", value 0) is inserted at position 0 of the
            // caller's own table. dt keeps that row afterwards, so loading twice from the same
            // table gives two blanks.
            if (flag)
            {
                DataRow empty = dt.NewRow();
                empty[comboBox.DisplayMember] = "";
                empty[comboBox.ValueMember] = 0;
                dt.Rows.InsertAt(empty, 0);
            }
            // Items are the DataRowView objects of a DataView over dt in row order; SelectComboBox
            // casts them back to DataRowView.
            DataView dv = new DataView(dt);
            for (int i = 0; i < dv.Count; i++)
            {
                comboBox.Items.Add(dv[i]);
            }
        }

        /// <summary>
        /// 绑定列表框
        /// </summary>
        /// <param name="listBox"></param>
        /// <param name="dt"></param>
        public static void LoadListBox(ListBox listBox, DataTable dt, bool flag)
        {
            // Same steps as LoadComboBox: the optional blank row goes into the caller's table, and
            // the items are DataRowView objects.
            listBox.Items.Clear();
            if (flag)
            {
                DataRow empty = dt.NewRow();
                empty[listBox.DisplayMember] = "";
                empty[listBox.ValueMember] = 0;
                dt.Rows.InsertAt(empty, 0);
            }
            DataView dv = new DataView(dt);
            for (int i = 0; i < dv.Count; i++)
            {
                listBox.Items.Add(dv[i]);
            }
        }

        /// <summary>
        /// 下拉列表选中指定value的记录
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="value"></param>
        public static void SelectComboBox(ComboBox comboBox, object value)
        {
            // Values are compared as strings, so 5 matches "5". The first match is selected and
            // the loop stops, and no match leaves the selection unchanged. Every item must be a
            // DataRowView, and a null value throws NullReferenceException.
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (((DataRowView)comboBox.Items[i])[comboBox.ValueMember].ToString() == value.ToString())
                {
                    comboBox.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 列表框选中指定value的记录
        /// </summary>
        /// <param name="listBox"></param>
        /// <param name="value"></param>
        public static void SelectListBox(ListBox listBox, object value)
        {
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                // Same string comparison as SelectComboBox: the first match wins, and no match
                // leaves the selection as it was.
                if (((DataRowView)listBox.Items[i])[listBox.ValueMember].ToString() == value.ToString())
                {
                    listBox.SelectedIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// 得到类似于这样的单据号XS2006010001,CG2006010001
        /// </summary>
        /// <param name="prefix">前缀，如XS</param>
        /// <param name="table">使用的表</param>
        /// <param name="field">要读取的字段</param>
        /// <returns></returns>
        public static string GetNO(string prefix, string table, string field)
        {
            DateTime now = DateTime.Now;

            // The date part is the year's last two digits followed by a two-digit month and day,
            // so a bill number is the prefix, six date digits and a four-digit daily counter.
            string datestr = now.Year.ToString().Substring(2) + now.Month.ToString("00") + now.Day.ToString("00");
            int number = 1;
            // The LIKE filter always runs on BillNum, while MAX is taken over field. The prefix
            // and date are quote-escaped for the literal.
            object obj = SqlHelper.ExecuteScalar("SELECT MAX(" + field + ") FROM " + table + " WHERE BillNum LIKE '" + SqlHelper.Escape(prefix + datestr) + "%'");
            // MAX over no matching rows yields NULL, so the first bill of the day gets 0001.
            if (obj != DBNull.Value)
            {
                string maxid = obj.ToString();
                // The last four characters of the current maximum are the counter: a maximum
                // ending in 0007 gives 8 and the suffix 0008. A counter past 9999 formats as five
                // digits, and a non-numeric tail makes int.Parse throw.
                number = int.Parse(maxid.Substring(maxid.Length - 4)) + 1;
            }
            return prefix + datestr + number.ToString("0000");
        }

        /// <summary>
        /// 日期类型的DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDateTypeTable()
        {
            // Both columns are strings. Value runs from "0" to "9" in the order the rows are
            // added, so each row's index equals its numeric code.
            DataTable dt = new DataTable();
            dt.Columns.Add("Text");
            dt.Columns.Add("Value");
            DataRow dr = dt.NewRow();
            dr["Text"] = "今天";
            dr["Value"] = "0";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Text"] = "昨天";
            dr["Value"] = "1";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Text"] = "前天";
            dr["Value"] = "2";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Text"] = "本周";
            dr["Value"] = "3";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Text"] = "上周";
            dr["Value"] = "4";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Text"] = "本月";
            dr["Value"] = "5";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Text"] = "上月";
            dr["Value"] = "6";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Text"] = "今年";
            dr["Value"] = "7";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Text"] = "去年";
            dr["Value"] = "8";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Text"] = "全部";
            dr["Value"] = "9";
            dt.Rows.Add(dr);
            return dt;
        }

        /// <summary>
        /// 绑定dataGridView——DataTable列名必须与DataGridView列的DataPropertyName相同
        /// </summary>
        /// <param name="dgv">要绑定的DataGridView</param>
        /// <param name="dt">数据源</param>
        public static void LoadDataGridView(DataGridView dgv,DataTable dt)
        {
            // Rows are added by hand, so the grid must have no DataSource set. Row i of dt fills
            // grid row i.
            dgv.Rows.Clear();            
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dgv.Rows.Add();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Columns with an empty DataPropertyName stay blank. A name that dt lacks
                    // makes the DataRow indexer throw ArgumentException.
                    string columnName = dgv.Columns[j].DataPropertyName;
                    if (columnName != "")
                    {
                        if (dt.Rows[i][columnName] != null)
                        {
                            dgv.Rows[i].Cells[j].Value = dt.Rows[i][columnName];
                        }
                    }
                }
                
            }
        }
        #region 类型转换
        /// <summary>
        /// 获得字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetString(object value)
        {
            // Null gives "". DBNull also ends up as "", through its own ToString.
            if (value == null)
            {
                return "";
            }
            return value.ToString();
        }
        /// <summary>
        /// 获得decimal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal GetDecimal(object value)
        {
            // Null and empty text count as 0, and DBNull, whose text is empty, does too. Other
            // text goes through decimal.Parse with the current culture, so "abc" throws
            // FormatException.
            if (value == null || value.ToString() == "")
            {
                return 0;
            }
            return decimal.Parse(value.ToString());
        }
        #endregion

        public static void ToExcel(DataTable dt, string filename)
        {
            // All three overloads share one sequence: check for Excel, build the desktop path,
            // fill a new one-sheet workbook, save, close and quit, then in finally force a
            // collection and open the file if it exists.
            if (!IsExcelInstalled())
            {
                MessageBox.Show("Excel未安装，不能导出Excel！");
                return;
            }
            //保存名称、地址         
            string save_path = GetExcelSavePath(filename);
            try
            {
                try
                {
                    Excel.Application xApp = new Excel.ApplicationClass();
                    if (xApp == null)
                    {
                        return;
                    }
                    Excel.Workbook wBook = xApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                    Excel.Worksheet wSheet = (Excel.Worksheet)wBook.ActiveSheet;
                    // Row 1 holds bold column names and data starts at row 2. GetCellStr takes a
                    // zero-based column, so column i lands in sheet column i+1.
                    int r = 1; //行索引
                    int colCount = dt.Columns.Count; //列数
                    for (int i = 0; i < colCount; i++) //填充列标题
                    {
                        Excel.Range rg = wSheet.Range[GetCellStr(r, i), Missing.Value];
                        rg.Value2 = dt.Columns[i].ColumnName;
                        rg.Font.Bold = true;
                    }

                    foreach (DataRow row in dt.Rows)
                    {
                        r++;
                        // Writing stops once r passes 65535, so at most 65534 data rows are
                        // exported and the rest are not written.
                        if (r > 65535)
                        {
                            break;
                        }
                        for (int j = 0; j < colCount; j++)
                        {
                            Excel.Range rg = wSheet.Range[GetCellStr(r, j), Missing.Value];
                            rg.Value2 = row[dt.Columns[j].ColumnName];
                        }
                    }
                    wSheet.Columns.AutoFit();
                    // With alerts off, SaveAs replaces an existing file of the same name without a
                    // prompt.
                    xApp.DisplayAlerts = false;
                    wBook.SaveAs(save_path, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Excel.XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    xApp.Workbooks.Close();
                    xApp.Quit();

 
                    wSheet = null;
                    wBook = null;
                    xApp = null;
                }
                catch (Exception e)
                {
                    // The rethrow keeps only the message, not the original exception type or
                    // stack, and the finally block still runs.
                    throw new Exception(e.Message);
                }
            }
            finally
            {
                // This runs on every path, including errors and the early return. The file is
                // opened whenever one exists at save_path, whether or not this call saved it.
                GC.Collect();//强行销毁
                if (File.Exists(save_path))
                {
                    // Process.Start on a file path opens it with the program associated with .xls.
                    Process.Start(save_path);
                }
            }
        }

        public static void ToExcel(DataGridView gv, string filename)
        {
            if (!IsExcelInstalled())
            {
                MessageBox.Show("Excel未安装，不能导出Excel！");
                return;
            }
            //保存名称、地址         
            string save_path = GetExcelSavePath(filename);
            try
            {
                try
                {
                    Excel.Application xApp = new Excel.ApplicationClass();
                    if (xApp == null)
                    {
                        return;
                    }
                    Excel.Workbook wBook = xApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                    Excel.Worksheet wSheet = (Excel.Worksheet)wBook.ActiveSheet;
                    // r is the sheet row and c the sheet column. c advances only for visible
                    // columns, so hidden grid columns leave no gaps.
                    int r = 1; int c = 0;
                    for (int i = 0; i < gv.Columns.Count; i++) //填充列标题
                    {
                        if (gv.Columns[i].Visible)
                        {
                          Excel.Range  rg = wSheet.Range[GetCellStr(r, c), Missing.Value];
                          rg.Value2 = gv.Columns[i].HeaderText;
                          rg.Font.Bold = true;
                          c++;
                        }
                        
                    }

                    // c resets for each row. The grid index j and the sheet column c drift apart
                    // after a hidden column, e.g. with grid column 1 hidden, grid column 2 goes to
                    // sheet column B.
                    foreach (DataGridViewRow row in gv.Rows)
                    {
                        c = 0;
                        r++;
                        if (r > 65535)
                        {
                            break;
                        }
                        for (int j = 0; j < row.Cells.Count; j++)
                        {
                            if (gv.Columns[j].Visible)
                            {
                                Excel.Range rg = wSheet.Range[GetCellStr(r, c), Missing.Value];
                                // Cell values are written as they are; the headers above come from
                                // HeaderText rather than column names.
                                rg.Value2 = row.Cells[j].Value;
                                c++;
                            }                            
                        }
                    }
                    wSheet.Columns.AutoFit();
                    xApp.DisplayAlerts = false;
                    wBook.SaveAs(save_path, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Excel.XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    xApp.Workbooks.Close();
                    xApp.Quit();


                    wSheet = null;
                    wBook = null;
                    xApp = null;
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }
            finally
            {
                GC.Collect();//强行销毁
                if (File.Exists(save_path))
                {
                    Process.Start(save_path);
                }
            }
        }

        public static void ToExcel(OleDbDataReader odr, string filename)
        {
            if (!IsExcelInstalled())
            {
                MessageBox.Show("Excel未安装，不能导出Excel！");
                return;
            }
            //保存名称、地址         
            string save_path = GetExcelSavePath(filename);
            try
            {
                try
                {
                    Excel.Application xApp = new Excel.ApplicationClass();
                    if (xApp == null)
                    {
                        return;
                    }
                    Excel.Workbook wBook = xApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                    Excel.Worksheet wSheet = (Excel.Worksheet)wBook.ActiveSheet;
                    // r is the next row on the current sheet and count is the sheet number. r == 1
                    // means a new sheet needs its header row.
                    int r = 1; //行索引
                    int count = 1; //工作表标志
                    // An empty reader writes nothing, not even headers, and a blank workbook is
                    // saved.
                    while (odr.Read())
                    {
                        if (r == 1) //填充列标题
                        {
                            // Sheets after the first are added after the current one, so the
                            // sheets follow reader order.
                            if (count > 1)
                            {
                                wSheet = (Excel.Worksheet)wBook.Worksheets.Add(Missing.Value, wSheet, 1, Type.Missing);

                            }
                            for (int i = 0; i < odr.FieldCount; i++)
                            {
                                Excel.Range rg = wSheet.Range[GetCellStr(r, i), Missing.Value];
                                rg.Value2 = odr.GetName(i);
                                rg.Font.Bold = true;
                            }
                            r++;
                        }


                        for (int j = 0; j < odr.FieldCount; j++)
                        {
                            Excel.Range rg = wSheet.Range[GetCellStr(r, j), Missing.Value];
                            rg.Value2 = odr[j];
                        }
                        // Once row 65535 has been written, the sheet is full: it is autofitted and
                        // r resets, so the next record starts a new sheet. Each sheet holds 65534
                        // data rows, and the loop stops after sheet 255, when count reaches 256.
                        if (r == 65535)
                        {
                            wSheet.Columns.AutoFit();
                            r = 1;
                            count++;
                            if (count > 255)
                            {
                                break;
                            }
                        }
                        else
                        {
                            r++;
                        }

                    }
                    // The reader is disposed after the last record, so callers must not reuse it.
                    // An exception before this line leaves disposal to the caller.
                    odr.Dispose();
                    wSheet.Columns.AutoFit();
                    ((Excel.Worksheet)wBook.Worksheets[1]).Activate();
                    xApp.DisplayAlerts = false;
                    wBook.SaveAs(save_path, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Excel.XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    xApp.Workbooks.Close();
                    xApp.Quit();


                    wSheet = null;
                    wBook = null;
                    xApp = null;
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }
            finally
            {
                GC.Collect();//强行销毁
                if (File.Exists(save_path))
                {
                    Process.Start(save_path);
                }
            }
        }
        /// <summary>
        /// 获取excel文件的保存路径
        /// </summary>
        /// <param name="filename">导出文件的文件名</param>
        /// <returns>文件路径</returns>
       public static string GetExcelSavePath(string filename)
        {
            // The file goes to the current user's desktop as filename plus ".xls", so every export
            // with the same name targets the same file.
            string save_path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            save_path = save_path + "\\" + filename + ".xls";
            return save_path;
        }
        /// <summary>
        /// 获取excel的列
        /// </summary>
        /// <param name="r">行</param>
        /// <param name="c">列</param>
        /// <returns></returns>
        private static string GetCellStr(int r, int c)
        {
            // c is zero-based and r is appended as is. A column below 26 gets one letter,
            // otherwise two: c = 27 gives A (27/26-1 = 0) then B (27%26 = 1), so "AB1" for row 1.
            // This works up to c = 701 ("ZZ"); from 702 the first index is 26 and indexing throws
            // IndexOutOfRangeException.
            string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string rel = "";
            if (c >= 26)
            {
                rel += letters[c / 26 - 1];
            }

            rel += letters[c % 26];
            rel += r.ToString();
            return rel;
        }

        /// <summary>
        /// 判断excel是否安装
        /// </summary>
        /// <returns></returns>
        public static bool IsExcelInstalled()
        {
            Type officeType;
            try
            {
                // Looks up the Excel COM registration by ProgID. A null type is the only case that
                // returns false.
                officeType = Type.GetTypeFromProgID("Excel.Application");
            }
            catch (NotImplementedException)
            {
                //没有COM时（如Mono），使用编译进来的Excel
                officeType = typeof(Excel.ApplicationClass);
            }
            if (officeType == null)
                return false;
            return true;
        }

        public static string NumCHN(decimal Num)
        {
            // Writes an amount in capital numerals with units. For example, 1005.30 gives 壹仟零伍元叁角
            // and 0 gives 零元整.
            string szNum = "零壹贰叁肆伍陆柒捌玖";
            // szUnit has fourteen units ending in 分, and digits are matched to units from the
            // right. That allows two decimals and up to twelve integer digits, 999999999999.99 at
            // most; more digits make ln negative and Substring throws.
            string szUnit = "仟佰拾亿仟佰拾万仟佰拾元角分";
            string szCHN = string.Empty;

            if (Num < 0)
            {
                szCHN += "负";
                Num = -Num;
            }
            // "F" rounds to the culture's default decimal digits, and removing the point leaves a
            // digit string whose last two digits are 角 and 分. For example, 1005.3 becomes
            // "1005.30" and then "100530".
            string szNumber = Num.ToString("F");
            if (szNumber.IndexOf(".") < 0)
            {
                szNumber += "00";
            }
            else
            {
                szNumber = szNumber.Replace(".", string.Empty);
            }
            // Zero starts as 零. The zero at 元 then appends 元 under the section rule below, and the
            // end steps make 零元整.
            if (Num == 0)
            {
                szCHN = "零";
            }

            // ln aligns the first digit with its unit: "100530" has six digits, so ln = 14 - 6 =
            // 8, the thousands 仟 just after 万.
            int ln = szUnit.Length - szNumber.Length;
            for (int i = 0; i < szNumber.Length; i++)
            {
                string szChar = szNumber.Substring(i, 1);
                // This loop only finds the digit's value n. A nonzero digit writes its numeral and
                // then its unit; a zero takes the branch below.
                for (int n = 0; n < 10; n++)
                {
                    if (int.Parse(szChar) == n)
                    {
                        if (int.Parse(szChar) == 0)
                        {
                            string szSection = szUnit.Substring(ln, 1);
                            // Example for 100000, digits "10000000": 1 writes 壹拾 and the zero at 万
                            // appends 万. The zero at 仟 adds one 零 and the next zeros are skipped.
                            // The zero at 元 removes that 零 and appends 元, giving 壹拾万元.
                            if ("亿万元".Contains(szSection))
                            {
                                //亿、万、元位上的零：去掉前面的零，前面有数字时仍写单位（亿后不写万）
                                if (szCHN.Length > 1 && szCHN.EndsWith("零"))
                                {
                                    szCHN = szCHN.Substring(0, szCHN.Length - 1);
                                }
                                if (szCHN.TrimStart('负') != "" && !(szSection == "万" && szCHN.EndsWith("亿")))
                                {
                                    szCHN += szSection;
                                }
                                break;
                            }
                            // A zero at a plain unit writes a single 零 without a unit. Following
                            // zeros are skipped, so a run of zeros collapses to one 零.
                            if (szCHN.LastIndexOf("零") == szCHN.Length - 1)
                            {
                                break;
                            }
                            szCHN += szNum.Substring(n, 1);
                            break;
                        }
                        szCHN += szNum.Substring(n, 1);
                        szCHN += szUnit.Substring(ln, 1);
                    }
                }
                ln++;
            }
            // A trailing 零, e.g. from a zero 分, is dropped, so 壹仟零伍元叁角零 becomes 壹仟零伍元叁角. A lone 零
            // is kept.
            if (szCHN.LastIndexOf("零") == szCHN.Length - 1 && szCHN.Length > 1)
            {
                szCHN = szCHN.Substring(0, szCHN.Length - 1);
            }
            // 整 is added only when neither 角 nor 分 was written, e.g. 壹拾万元 becomes 壹拾万元整.
            if (szCHN.IndexOf("角") < 0 && szCHN.IndexOf("分") < 0)
            {
                szCHN += "整";
            }
            return szCHN;
        }

    }

    /// <summary>
    /// Holds a letter and an inclusive code range that cannot change after construction. GetPY
    /// builds a list of these and appends Letter when a code lies between MinValue and MaxValue.
    /// </summary>
    public class LetterItem
    {
        private string fLetter;
        private long fMinValue;
        private long fMaxValue;

        /// <summary>
        /// 字母
        /// </summary>
        public string Letter
        {
            get
            {
                return fLetter;
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        public long MinValue
        {
            get
            {
                return fMinValue;
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        public long MaxValue
        {
            get
            {
                return fMaxValue;
            }
        }

        public LetterItem(string fLetter, long fMinValue, long fMaxValue)
        {
            this.fLetter = fLetter;
            this.fMinValue = fMinValue;
            this.fMaxValue = fMaxValue;
        }
    }
}
