/*
 * Copies grid or table data into Excel through COM interop. ShowExcel and ShowExcelNew put the
 * visible columns and rows of a DataGridView into a new workbook, with a title row, a subtitle
 * row, a header row and a footer line, then autofit the columns and add borders. They differ only
 * in when the Excel window becomes visible. ShowExcelThread unpacks an object array and calls
 * ShowExcel. DataTableToExcel writes a DataTable as text in one block and saves it, and
 * ExportToXnxgbbExcel fills a fixed template row by row, saves it under a path from a dialog or
 * from CreateExcelFile, and quits Excel. Each method starts its own Excel instance, and the
 * methods share no state.
 */
using System;
using System.Reflection;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace Com.Obvivio.PubSystem.Common.Util {
    public class ExceldeDataGridView {
        /// <summary>
        /// Puts the title on row 1, the subtitle on row 2 and the header on row 3, then starts the
        /// data at row 4 and adds the footer after the last visible row. With 5 columns (2 hidden)
        /// and 10 visible rows, the layout spans columns A to C, the data fills rows 4 to 13, the
        /// footer is on row 14, and the borders cover A1:C14. Excel is shown before any cell is
        /// written, so the user watches the sheet fill.
        /// </summary>
        public static void ShowExcel(DataGridView dgv, string title, string title2, string bottomInfo) {
            // Rows.Count includes hidden rows, so a grid whose rows are all hidden still opens
            // Excel and gets the title, header and footer.
            if (dgv.Rows.Count == 0) return;

            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            excel.Application.Workbooks.Add(true);
            excel.Visible = true;

            // Only visible columns count, so every merged or formatted range is exactly as wide as
            // the exported header. With zero visible columns the ranges end at column 0.
            int columnCount = 0;
            for (int k = 0; k < dgv.ColumnCount; k++) {
                if (dgv.Columns[k].Visible) {
                    columnCount++;
                }
            }

            //表格左上角为1,1
            int row = 1, col = 1;

            Microsoft.Office.Interop.Excel.Range range = excel.get_Range(excel.Cells[row, 1], excel.Cells[row, columnCount]);
            // Merges the title cells across the visible-column width so the centered title sits
            // over the whole table.
            range.Merge(true);
            range.Value2 = title;
            range.Font.Bold = true;
            range.Font.Size = 16;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            row++;
            Microsoft.Office.Interop.Excel.Range rangeTitle2 = excel.get_Range(excel.Cells[row, 1], excel.Cells[row, columnCount]);
            rangeTitle2.Merge(true);
            rangeTitle2.Value2 = title2;
            rangeTitle2.Font.Size = 9;

            row++;

            foreach (DataGridViewColumn dc in dgv.Columns) {
                if (dc.Visible) {
                    excel.Cells[row, col] = dc.HeaderText;
                    col++;
                }
            }
            Microsoft.Office.Interop.Excel.Range rangeHeader = excel.get_Range(excel.Cells[row, 1], excel.Cells[row, columnCount]);
            rangeHeader.Font.Bold = true;
            // Gives the header row a fill from Excel's built-in colour palette.
            rangeHeader.Interior.ColorIndex = 15;

            row++;

            col = 1;
            // col goes back to 1 after each row, and row advances only for visible rows, so hidden
            // rows leave no gaps in the sheet.
            foreach (DataGridViewRow dr in dgv.Rows) {
                if (!dr.Visible) continue;

                foreach (DataGridViewColumn dc in dgv.Columns) {
                    if (!dc.Visible) continue;

                    // A null cell value is skipped, which leaves that sheet cell empty; every
                    // other value is written as its ToString() text.
                    if (dr.Cells[dc.Index].Value != null) {
                        excel.Cells[row, col] = dr.Cells[dc.Index].Value.ToString();
                    }
                    col++;
                }
                row++;
                col = 1;
            }

            // row now points one past the last data row, so the footer goes directly under the
            // data.
            Microsoft.Office.Interop.Excel.Range range2 = excel.get_Range(excel.Cells[row, 1], excel.Cells[row, columnCount]);
            range2.Merge(true);
            range2.Value2 = bottomInfo;
            range2.Font.Size = 9;

            // Autofit runs after all values, including the merged title and footer, have been
            // written, so the widths reflect the final content.
            excel.Columns.AutoFit();

            // The border range starts at A1 and ends on the footer row, so the title, subtitle,
            // header, data and footer are all framed.
            Microsoft.Office.Interop.Excel.Range range3 = excel.get_Range(excel.Cells[1, 1], excel.Cells[row, columnCount]);
            range3.Borders.LineStyle = 1;
        }

        /// <summary>
        /// Produces the same layout as ShowExcel, but keeps Excel hidden while cells are written
        /// and shows it only at the end, so the user sees the finished sheet.
        /// </summary>
        public static void ShowExcelNew(DataGridView dgv, string title, string title2, string bottomInfo) {
            if (dgv.Rows.Count == 0) return;

            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            excel.Application.Workbooks.Add(true);
            excel.Visible = false;

            int columnCount = 0;
            for (int k = 0; k < dgv.ColumnCount; k++) {
                if (dgv.Columns[k].Visible) {
                    columnCount++;
                }
            }

            //表格左上角为1,1
            int row = 1, col = 1;

            Microsoft.Office.Interop.Excel.Range range = excel.get_Range(excel.Cells[row, 1], excel.Cells[row, columnCount]);
            range.Merge(true);
            range.Value2 = title;
            range.Font.Bold = true;
            range.Font.Size = 16;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            row++;
            Microsoft.Office.Interop.Excel.Range rangeTitle2 = excel.get_Range(excel.Cells[row, 1], excel.Cells[row, columnCount]);
            rangeTitle2.Merge(true);
            rangeTitle2.Value2 = title2;
            rangeTitle2.Font.Size = 9;

            row++;

            foreach (DataGridViewColumn dc in dgv.Columns) {
                if (dc.Visible) {
                    excel.Cells[row, col] = dc.HeaderText;
                    col++;
                }
            }
            Microsoft.Office.Interop.Excel.Range rangeHeader = excel.get_Range(excel.Cells[row, 1], excel.Cells[row, columnCount]);
            rangeHeader.Font.Bold = true;
            rangeHeader.Interior.ColorIndex = 15;

            row++;

            col = 1;
            foreach (DataGridViewRow dr in dgv.Rows) {
                if (!dr.Visible) continue;

                foreach (DataGridViewColumn dc in dgv.Columns) {
                    if (!dc.Visible) continue;

                    if (dr.Cells[dc.Index].Value != null) {
                        excel.Cells[row, col] = dr.Cells[dc.Index].Value.ToString();
                    }
                    col++;
                }
                row++;
                col = 1;
            }

            Microsoft.Office.Interop.Excel.Range range2 = excel.get_Range(excel.Cells[row, 1], excel.Cells[row, columnCount]);
            range2.Merge(true);
            range2.Value2 = bottomInfo;
            range2.Font.Size = 9;

            excel.Columns.AutoFit();

            Microsoft.Office.Interop.Excel.Range range3 = excel.get_Range(excel.Cells[1, 1], excel.Cells[row, columnCount]);
            range3.Borders.LineStyle = 1;

            // Shows the window only after the borders are set, which is the last formatting step.
            excel.Visible = true;
        }

        /// <summary>
        /// The single object parameter matches a thread-start delegate that takes one object. The
        /// array must hold the grid, title, subtitle and footer text in that order.
        /// </summary>
        public static void ShowExcelThread(object param) {
            try {
                object[] objs = (object[])param;
                DataGridView dgv = (DataGridView)objs[0];
                string title = (string)objs[1];
                string title2 = (string)objs[2];
                string bottomInfo = (string)objs[3];
                // Any exception, whether from a bad cast, a short array or Excel itself, is
                // swallowed, so the caller gets no signal that the export failed.
                ShowExcel(dgv, title, title2, bottomInfo);
            } catch {
            }
        }

        /// <summary>
        /// Writes column names in row 1 and the values below, then saves to filePath. isShowExcle
        /// controls whether the window is visible; a hidden Excel is quit after the save.
        /// </summary>
        public static bool DataTableToExcel(String filePath,System.Data.DataTable dataTable,bool isShowExcle)
        {
                        
            int rowNumber =dataTable.Rows.Count;
            int columnNumber =dataTable.Columns.Count;
            int colIndex = 0;

            
            // An empty table returns false before Excel is started, so no Excel process is left
            // behind.
            if (rowNumber==0)
            {
                return false;
            }

            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Creating the workbook from the single-worksheet template leaves exactly one sheet,
            // which Worksheets[1] then picks.
            Microsoft.Office.Interop.Excel.Workbook excelBook = excel.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
            Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelBook.Worksheets[1];
            excel.Visible = isShowExcle;

            //生成字段名称

            foreach (DataColumn col in dataTable.Columns)
            {
                // colIndex is 1-based to match Excel's cell numbering, so the first DataColumn
                // goes in A1.
                colIndex++;
                excel.Cells[1,colIndex]=col.ColumnName;
            }

            // Copies the whole table into a 2-D array so it can be written with one Range.Value2
            // assignment instead of one COM call per cell.
            object[,] objData = new object[rowNumber, columnNumber];
            for (int r = 0 ; r<rowNumber; r++)
                for (int c = 0 ; c<columnNumber ; c++)
                {
                  objData[r,c]= dataTable.Rows[r][c];
                }

            // The data block starts under the header row and is sized to the array. For example, 3
            // rows and 4 columns give A2:D4, which is rows 2 to rowNumber+1.
            Microsoft.Office.Interop.Excel.Range range = excelWorksheet.get_Range(excel.Cells[2,1],excel.Cells[rowNumber+1,columnNumber]);
            // Text format is applied before the values are written, so codes such as "007" keep
            // their leading zeros.
            range.NumberFormatLocal = "@";
            range.Value2 = objData;
                        
            // The passed-over arguments are Type.Missing, so Excel picks the file format for the
            // path.
            excelWorksheet.SaveAs(filePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);  
            // A hidden Excel is quit once the file is saved; a shown one stays open for the user.
            if (!isShowExcle)
            {
                excel.Quit();
            }
            return true;
        }

        /// <summary>
        /// Writes each DataTable row into the template starting at sheet row 3, with fixed column
        /// positions. Returns false when the template is missing or no target file is chosen, and
        /// rethrows any other failure after logging it. The finally block quits Excel on every
        /// path, including the early returns.
        /// </summary>
        public static bool ExportToXnxgbbExcel(System.Data.DataTable dt) {
            bool flag = false;
            Microsoft.Office.Interop.Excel.Application excelClass = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            string fileName = "";
            try {
                excelClass = new Microsoft.Office.Interop.Excel.ApplicationClass();
                if (null == excelClass) {
                    throw new Exception("未安装Excel应用程序！");
                }
                // The template is read from the ExcelTemplate folder under the application's
                // startup directory.
                string strFilPath = System.Windows.Forms.Application.StartupPath + @"\ExcelTemplate\心脑血管事件报告标准模板.xlsx";
                if (!File.Exists(strFilPath)) {
                    MessageBox.Show("模板文件[.\\ExcelTemplate\\心脑血管事件报告标准模板.xlsx]不存在，请联系系统管理员！");
                    return false;
                }

                DateTime now = SystemUtil.Now;
                // When the system parameter is "Y", a plain save dialog is shown. Otherwise
                // CreateExcelFile proposes a name in the configured export folder. Both build the
                // name from a timestamp that includes seconds.
                if (SystemUtil.GetSystemParameter("YS_XNXGDCPFXZ", "N") == "Y") {
                    SaveFileDialog excelFile = new SaveFileDialog();
                    excelFile.InitialDirectory = "c:\\";
                    excelFile.Filter = "EXCEL（*.xls）|*.xls";
                    excelFile.FileName = "心脑血管事件报告" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                    if (excelFile.ShowDialog() == DialogResult.OK) {
                        // If the dialog is not confirmed, fileName stays empty and the method
                        // stops at the next check.
                        fileName = excelFile.FileName;
                    }
                } else {
                    fileName = CreateExcelFile("心脑血管事件报告" + System.DateTime.Now.ToString("yyyyMMddHHmmss"));
                }

                if (fileName == "") return false;

                excelClass.Visible = true;
                // Turning alerts off suppresses Excel's prompts, such as the confirmation before
                // SaveAs replaces an existing file.
                excelClass.DisplayAlerts = false;
                Workbooks workbooks = excelClass.Workbooks;

                // Opens the template itself, so the changes go only into the SaveAs copy; the
                // template file is closed unsaved later on.
                workbook = workbooks.Open(strFilPath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                Worksheet sheet = (Worksheet)workbook.Worksheets[1];

                // Template rows 1 and 2 are left as they are, and data row i goes to sheet row 3 +
                // i.
                int startRow = 3;
                for (int i = 0; i < dt.Rows.Count; i ++ ) {
                    DataRow row = dt.Rows[i];
                    sheet.Cells[startRow + i, 1] = row["BGDZS0"].ToString();//卡片状态
                    sheet.Cells[startRow + i, 2] = row["BGDZCS"].ToString();//卡片来源
                    sheet.Cells[startRow + i, 3] = row["BGDZXQ"].ToString();//数据类型
                    sheet.Cells[startRow + i, 4] = row["MJZH00"].ToString();//门（急）诊号/住院号/体检编号
                    sheet.Cells[startRow + i, 5] = row["ZHY000"].ToString();//住院号
                    sheet.Cells[startRow + i, 6] = row["HZXM00"].ToString();//患者姓名
                    sheet.Cells[startRow + i, 7] = "";//卡套号
                    sheet.Cells[startRow + i, 8] = row["SFZH00"].ToString();//身份证号
                    sheet.Cells[startRow + i, 9] = row["QTZJH0"].ToString();//其他证件号
                    sheet.Cells[startRow + i, 10] = row["BRXB00"].ToString();//性别
                    // Dates are expected as at least eight characters: a four-digit year, a
                    // two-digit month and a two-digit day. The dashes are inserted between them.
                    // An empty value leaves the cell blank, and a shorter non-empty value makes
                    // Substring throw, which the catch logs and rethrows. Later date columns
                    // follow the same rule.
                    string brcsrq = row["BRCSRQ"].ToString();//出生日期
                    if (!string.IsNullOrEmpty(brcsrq))
                        sheet.Cells[startRow + i, 11] = brcsrq.Substring(0, 4) + "-" + brcsrq.Substring(4, 2) + "-" + brcsrq.Substring(6, 2);
                    sheet.Cells[startRow + i, 12] = row["BRMZ00"].ToString();//民族
                    sheet.Cells[startRow + i, 13] = row["BRZY00"].ToString();//职业
                    sheet.Cells[startRow + i, 14] = row["BRHYZK"].ToString();//婚姻状况
                    sheet.Cells[startRow + i, 15] = row["BRDH00"].ToString();//患者联系电话
                    sheet.Cells[startRow + i, 16] = row["GZDW00"].ToString();//工作单位
                    sheet.Cells[startRow + i, 17] = row["LXRXM0"].ToString();//联系人姓名
                    sheet.Cells[startRow + i, 18] = row["LXRDH0"].ToString();//联系人电话
                    sheet.Cells[startRow + i, 19] = row["HJDSF0"].ToString();//户籍地【省（直辖市）】
                    sheet.Cells[startRow + i, 20] = row["HJDSX0"].ToString();//户籍地【城市】
                    // Column 21 is skipped here, and column 27 in the address block below, so
                    // those cells keep what the template has.
                    sheet.Cells[startRow + i, 22] = row["HJDJD0"].ToString();//户籍地【乡镇（街道）】
                    sheet.Cells[startRow + i, 23] = row["HJDJWH"].ToString();//户籍地【居委会（村）】
                    sheet.Cells[startRow + i, 24] = row["HJDMPH"].ToString();//户籍地【门牌号】
                    sheet.Cells[startRow + i, 25] = row["XZZSF0"].ToString();//现住址【省（直辖市）】
                    sheet.Cells[startRow + i, 26] = row["XZZSX0"].ToString();//现住址【城市】
                    sheet.Cells[startRow + i, 28] = row["XZZJD0"].ToString();//现住址【乡镇（街道）】
                    sheet.Cells[startRow + i, 29] = row["XZZJWH"].ToString();//现住址【居委会（村）】
                    sheet.Cells[startRow + i, 30] = row["XZZMPH"].ToString();//现住址【门牌号】
                    sheet.Cells[startRow + i, 31] = row["XQLXJZ"].ToString();//患者详细地址
                    string fbrq = row["FBRQ00"].ToString();//发病日期
                    if (!string.IsNullOrEmpty(fbrq))
                        sheet.Cells[startRow + i, 32] = fbrq.Substring(0, 4) + "-" + fbrq.Substring(4, 2) + "-" + fbrq.Substring(6, 2);
                    // Written only when the field is non-empty, so otherwise the cell keeps the
                    // template's content rather than being cleared.
                    if (row["SFCCFB"].ToString() != "")
                        sheet.Cells[startRow + i, 33] = row["SFCCFB"].ToString();//是否为再发病例

                    string zdrq = row["ZDRQ00"].ToString();//诊断日期
                    if (!string.IsNullOrEmpty(zdrq))
                        sheet.Cells[startRow + i, 34] = zdrq.Substring(0, 4) + "-" + zdrq.Substring(4, 2) + "-" + zdrq.Substring(6, 2);
                    sheet.Cells[startRow + i, 35] = row["ZD0000"].ToString();//最终诊断
                    sheet.Cells[startRow + i, 36] = row["XJTCS0"].ToString();//心肌梗死Q波数量
                    sheet.Cells[startRow + i, 37] = row["NCZ000"].ToString();//心肌梗死Q波存在的导联
                    sheet.Cells[startRow + i, 38] = row["XZXCS0"].ToString();//心脏性猝死类型

                    //TDMJZ0 突发目击者情况
                    string tdmjz="";
                    // Only the codes "1" and "2" produce text; any other value writes an empty
                    // cell. Just one phrase is ever appended, so TrimEnd only drops its trailing
                    // full-width comma.
                    if (row["TDMJZ0"].ToString() == "1") {
                        tdmjz += "有目击者情况下发病1h内死亡且排除可能非心脏原因死亡，";
                    }
                    else if (row["TDMJZ0"].ToString() == "2") {
                        tdmjz += "无目击者情况下24h内突发死亡且排除可能非心脏原因死亡，";
                    }
                    sheet.Cells[startRow + i, 39] = tdmjz.TrimEnd('，');

                    sheet.Cells[startRow + i, 40] = row["ICDBM0"].ToString();//ICD编码

                    //ZhengCi_JieGuo 症次结果
                    string zhcijieguo="";
                    // Each field is "flag,result"; a flag of 1 lists the finding. The same holds
                    // for each check below.
                    if(row["LCZZTZ"].ToString().StartsWith("1,"))
                    {
                       // Matching findings are joined with full-width commas. For example, "1,..."
                       // in LCZZTZ and XDT000 with all other flags not 1 gives two names separated
                       // by one comma.
                       zhcijieguo+="临床症状体征，";
                    }
                    if(row["SHBZW0"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "生化标志物，";
                    }
                    if(row["XDT000"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "心电图，";
                    }
                    if(row["XGZY00"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "血管造影，";
                    }
                    if(row["CSXDT0"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "超声心动图，";
                    }
                    if(row["CT0000"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "CT/CTA/SPECT，";
                    }
                    if(row["MRI000"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "MRI，";
                    }
                    if(row["YC0000"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "腰穿，";
                    }
                    if(row["SS0000"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "手术，";
                    }
                    if(row["SJHBL0"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "尸检或病理，";
                    }
                    if(row["BF0000"].ToString().StartsWith("1,"))
                    {
                        zhcijieguo += "补发，";
                    }
                    // Trimming removes the comma after the last name. When no flag is 1, the cell
                    // is empty.
                    sheet.Cells[startRow + i, 41] = zhcijieguo.TrimEnd('，');

                    //LCZZTZ 症状体征 只取结果
                    sheet.Cells[startRow + i, 42] = row["LCZZTZ"].ToString().Split(',')[1];
                    //SHBZW0    生化标志物  只取结果
                    sheet.Cells[startRow + i, 43] = row["SHBZW0"].ToString().Split(',')[1];
                    //XDT000    心电图  只取结果
                    sheet.Cells[startRow + i, 44] = row["XDT000"].ToString().Split(',')[1];
                    //XGZY00    血管造影    只取结果
                    sheet.Cells[startRow + i, 45] = row["XGZY00"].ToString().Split(',')[1];
                    //CSXDT0    超声心动图  只取结果
                    sheet.Cells[startRow + i, 46] = row["CSXDT0"].ToString().Split(',')[1];
                    //CT0000    CT/CTA/SPECT    只取结果
                    sheet.Cells[startRow + i, 47] = row["CT0000"].ToString().Split(',')[1];
                    //MRI000    MRI 只取结果
                    sheet.Cells[startRow + i, 48] = row["MRI000"].ToString().Split(',')[1];
                    //YC0000    腰穿  只取结果
                    sheet.Cells[startRow + i, 49] = row["YC0000"].ToString().Split(',')[1];
                    //SS0000    手术  只取结果
                    sheet.Cells[startRow + i, 50] = row["SS0000"].ToString().Split(',')[1];
                    //SJHBL0    尸检或病理  只取结果
                    sheet.Cells[startRow + i, 51] = row["SJHBL0"].ToString().Split(',')[1];
                    //BF0000    补发  只取结果
                    sheet.Cells[startRow + i, 52] = row["BF0000"].ToString().Split(',')[1];
                    sheet.Cells[startRow + i, 53] = "";//报告单位选择其它的其它诊断结果
                    //SHBZW0    生化标志物  只取结果
                    sheet.Cells[startRow + i, 54] = row["SHBZW0"].ToString().Split(',')[1];
                    sheet.Cells[startRow + i, 55] = "";//报告单位选择其它的其它诊断结果
                    sheet.Cells[startRow + i, 56] = row["ZDWD00"].ToString();//紧急预案文档编码

                    string zdwdjb = "";
                    // Codes 1 to 3 map to the three level names, and any other value writes an
                    // empty cell.
                    if (row["ZDWDJB"].ToString() == "1") {
                        zdwdjb = "一级";
                    }
                    else if (row["ZDWDJB"].ToString() == "2") {
                        zdwdjb = "二级";
                    }
                    else if (row["ZDWDJB"].ToString() == "3") {
                        zdwdjb = "三级";
                    }
                    sheet.Cells[startRow + i, 57] = zdwdjb;//紧急预案文档类型
                    // The value is trimmed before the comparison. Only "1" gives the survival
                    // text; anything else, including an empty field, gives the death text.
                    sheet.Cells[startRow + i, 58] = row["ZG0000"].ToString().Trim() == "1" ? "存活" : "死亡";//存活

                    string swrq = row["SWRQ00"].ToString();//死亡日期
                    // Besides empty values, the literal 00010101 is also skipped, so the cell
                    // stays blank for it.
                    if (!string.IsNullOrEmpty(swrq) && swrq != "00010101") {
                        sheet.Cells[startRow + i, 59] = swrq.Substring(0, 4) + "-" + swrq.Substring(4, 2) + "-" + swrq.Substring(6, 2);
                    }

                    sheet.Cells[startRow + i, 60] = row["GBSY00"].ToString();//死亡原因
                    sheet.Cells[startRow + i, 61] = row["SYICD0"].ToString();//死亡ICD码
                    sheet.Cells[startRow + i, 62] = row["BGDW00"].ToString();//报告单位
                    sheet.Cells[startRow + i, 63] = row["BGKSMC"].ToString();//报告科室
                    sheet.Cells[startRow + i, 64] = row["BGYSXM"].ToString();//报告医师
                    string bgrq = row["BGRQ00"].ToString();//报告日期
                    if (!string.IsNullOrEmpty(bgrq))
                        sheet.Cells[startRow + i, 65] = bgrq.Substring(0, 4) + "-" + bgrq.Substring(4, 2) + "-" + bgrq.Substring(6, 2);
                }

               
                // The normal workbook format matches the .xls extension that both file dialogs
                // propose.
                workbook.SaveAs(fileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                    Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                    Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                // Closing without saving leaves the template on disk unchanged, since its content
                // has already gone to fileName.
                workbook.Close(false, "", null);


                flag = true;
            }
            catch (Exception ex) {
                SystemUtil.LogError(ex, "");
                // Logs through SystemUtil and then rethrows, so the caller still receives the
                // failure.
                throw ex;
            }
            finally {
                // Quits Excel even after an early return false or an exception, so an Excel
                // started here does not stay running. GC.Collect prompts collection of the
                // now-unreferenced COM wrappers.
                if (null != excelClass) {
                    workbook = null;
                    excelClass.Quit();
                    excelClass = null;
                    GC.Collect();
                }
            }

            return flag;
        }

        /// <summary>
        /// Returns the full path the user confirms in a save dialog, or an empty string on Cancel,
        /// which callers treat as a stop. Errors such as a failed directory creation are logged and
        /// rethrown.
        /// </summary>
        public static string CreateExcelFile(string title){
            try {
                // The export folder comes from the "main" section of resident.ini in the startup
                // directory. A null or empty value falls back to "D:".
                string exportpath = OtherTool.ReadValueFromIniFile("main", "exportpath", System.Windows.Forms.Application.StartupPath + "\\resident.ini");
                if (exportpath == null || exportpath == "")
                    exportpath = "D:";
                // Creates the folder up front so the dialog can open on the proposed path.
                if (!Directory.Exists(exportpath)) {
                    Directory.CreateDirectory(exportpath);
                }
                string fileExt = title + ".xls";//生成文件的名称
                SaveFileDialog excelFile = new SaveFileDialog();//另存为
                excelFile.Filter = "Excel文件(*.xls)|*.xls";
                // For the title "X" and the fallback folder, the proposed file name is "D:\X.xls".
                // The user can still choose another place.
                excelFile.FileName = exportpath + "\\" + fileExt;
                if (excelFile.ShowDialog() == DialogResult.Cancel) return "";
                string result = excelFile.FileName;
                string path = result.Substring(0, result.LastIndexOf(Path.DirectorySeparatorChar));//文件夹路径(不含文件名)

                return result;
            }
            catch (Exception ex) {
                SystemUtil.LogError(ex, "");
                throw ex;
            }
        }
    }

}
