/*
 * Writes Excel workbooks with NPOI. DictionaryToExcelByHead builds one sheet per ';'-separated
 * sheet name from a compact header string and fills each sheet from its own list of dictionaries.
 * It relies on GetRowCount, GetRowSpan and GetColSpan to decide how many header rows there are and
 * which cells are merged. BuildSwitchData writes a fixed 16-column .xls layout from a DataTable.
 * Both public methods create the folder if needed and replace any existing file at
 * fullpath/fileName; on any exception they show a message box and return false instead of
 * throwing.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using BorderStyle = NPOI.SS.UserModel.BorderStyle;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class NpoiHelper
    {
        /// <summary>
        /// 按照指定表头生成Excel
        /// </summary>
        /// <param name="fullpath">文件完整路径</param>
        /// <param name="fileName">文件名称</param>
        /// <param name="sheetName">工作表名称 多表用;隔开 如果为新表头eg:"单复癫疾病;非药物疗法#经颅磁刺激(rTMS)#经颅霍性电刺激（tDCS）#物理治疗#作业治疗#经皮穴位电刺激（TENS）#神经生理疗法#言语康复；心理治疗#认知心理治疗#领悟心理治疗#沙盘心理治疗#绘画心理治疗#支持性心理治疗#家庭治疗#精神分析"</param>
        /// <param name="header">表头</param>
        /// <param name="list">数据</param>
        /// <returns></returns>
        public static bool DictionaryToExcelByHead(string fullpath, string fileName, string sheetName, string header, List<List<IDictionary>> list)
        {
            // Header grammar as parsed below: ';' separates sheets, '#' separates column units
            // within a sheet, a space separates a unit's text for successive header rows, and ','
            // splits a unit into side-by-side columns. For example "Name#Info Age,Sex" gives two
            // header rows: Name merged over rows 0-1 in column 0, Info merged across columns 1-2
            // in row 0, and Age and Sex in row 1 columns 1 and 2.
            try
            {
                IWorkbook workbook;
                //支持XLS和XLSX导出
                if (fileName.EndsWith("xls"))
                {
                    workbook = new HSSFWorkbook();
                }
                else if (fileName.EndsWith("xlsx"))
                {
                    workbook = new XSSFWorkbook();
                }
                else return false;
                //多表分割符号
                string[] newHeaders = header.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                //单行分割符
                string[] unitDataRow = null;
                string[] tmpCol = null;
                //单格分割符
                string     unitHeader = string.Empty;
                string[] unitSheetName = sheetName.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                //统一表头行数
                int rows = GetRowCount(header);
                //重新计算列数
                int rowIndex = 0;
                int colIndex = 0;
                int rowSpan = 0;
                int colSpan = 0;

                // 统一目前2层表头 
                int cols = GetColCount(header);

                // 优先取1
                HSSFSheet sheet = null;
                XSSFSheet sheet1 = null;
                IRow row1 = null;
                // headerStyle (10 pt, thin borders) is applied to data cells, and titleStyle (14
                // pt bold) to header cells.
                ICellStyle headerStyle = workbook.CreateCellStyle(); //表头样式
                headerStyle.Alignment = HorizontalAlignment.Center;//文字水平对齐方式
                headerStyle.VerticalAlignment = VerticalAlignment.Center; //文字垂直对齐方式
                headerStyle.WrapText = true;//自动换行
                headerStyle.BorderBottom = BorderStyle.Thin;//边框
                headerStyle.BorderLeft = BorderStyle.Thin;//边框
                headerStyle.BorderRight = BorderStyle.Thin;//边框
                headerStyle.BorderTop = BorderStyle.Thin;//边框
                //设置字体
                IFont font = workbook.CreateFont();
                font.FontHeightInPoints = 10;//字号
                font.FontName = "宋体";//字体名称
                headerStyle.SetFont(font);//选择需要用到的字体格式

                ICellStyle titleStyle = workbook.CreateCellStyle();//表格标题样式
                titleStyle.Alignment = HorizontalAlignment.Center;//文字水平对齐方式
                titleStyle.VerticalAlignment = VerticalAlignment.Center; //文字垂直对齐方式
                titleStyle.WrapText = true;//自动换行
                titleStyle.BorderBottom = BorderStyle.Thin;//边框
                titleStyle.BorderLeft = BorderStyle.Thin;//边框
                titleStyle.BorderRight  = BorderStyle.Thin;//边框
                titleStyle.BorderTop = BorderStyle.Thin;//边框
                //设置字体
                IFont fontTitle = workbook.CreateFont();
                fontTitle.FontHeightInPoints = 14;//字号
                fontTitle.FontName = "宋体";//字体名称
                fontTitle.Boldweight = (short)FontBoldWeight.Bold;
                titleStyle.SetFont(fontTitle);//选择需要用到的字体格式
                // Header sections and data lists are indexed by the sheet-name position, so the
                // header needs at least as many ';' sections, and a non-empty list at least as
                // many entries, as there are sheet names; otherwise the index exception ends in
                // the catch below.
                for (int num_newHeaders = 0; num_newHeaders < unitSheetName.Length; num_newHeaders++)
                {
                    unitDataRow = newHeaders[num_newHeaders].Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);

                    // 优先设置XLS对象
                    if (fileName.EndsWith("xls"))
                    {
                        sheet = (HSSFSheet)workbook.CreateSheet(unitSheetName[num_newHeaders]);
                    }
                    //设置XLSX对象
                    else if (fileName.EndsWith("xlsx"))
                    {
                        sheet1 = (XSSFSheet)workbook.CreateSheet(unitSheetName[num_newHeaders]);
                    }

                    // Each header row is rebuilt by walking every unit from column 0; colIndex
                    // must advance identically on every row so that merges made on row 0 line up
                    // with the texts written on later rows.
                    for (rowIndex = 0; rowIndex < rows; rowIndex++)
                    {
                        colIndex = 0;
                        for (int num_newHeader = 0; num_newHeader < unitDataRow.Length; num_newHeader++)
                        {
                            //获取单头
                            unitHeader = unitDataRow[num_newHeader];
                            //设置合并行
                            rowSpan = GetRowSpan(unitHeader, rows);
                            //设置列差
                            colSpan = GetColSpan(unitHeader);
                            //设置表头
                            tmpCol = unitHeader.Split(new char[] { ' ' });
                            // A unit with one token per header row contributes its rowIndex-th
                            // token; a shorter unit uses its first token, which is only written on
                            // row 0 through the merge branch below.
                            if (tmpCol.Length == rows) unitHeader = tmpCol[rowIndex]; else unitHeader = tmpCol[0];
                            // rowSpan 1 means the unit has text on every header row, so a cell is
                            // written on each of them.
                            if (1 == rowSpan)
                            {
                                // 优先设置XLS对象
                                if (fileName.EndsWith("xls"))
                                {
                                    //设置第一行
                                    row1 = sheet.GetRow(rowIndex);
                                    // GetRow is tried first because earlier units have usually
                                    // already created this row.
                                    if (row1 == null) row1 = sheet.CreateRow(rowIndex);  //尝试在第rowIndex创建新行
                                }
                                else if (fileName.EndsWith("xlsx"))
                                {
                                    //设置第一行
                                    row1 = sheet1.GetRow(rowIndex);
                                    if (row1 == null) row1 = sheet1.CreateRow(rowIndex);  //尝试在第rowIndex创建新行
                                }
                                // Height is in twentieths of a point, so 625 is 31.25 pt.
                                row1.Height = 625;
                                if (1 == colSpan)
                                {
                                    //设置列名(无框)单位行单列
                                    row1.CreateCell(colIndex).SetCellValue(unitHeader);
                                    row1.GetCell(colIndex).CellStyle = titleStyle;
                                }
                                else
                                {
                                    // The current row's text is split again: with commas
                                    // ("Age,Sex") each piece gets its own cell from colIndex on;
                                    // without ("Info" above them) the text is merged across all
                                    // colSpan columns of this row.
                                    tmpCol = unitHeader.Split(new char[] { ',' });
                                    if (tmpCol.Length > 1)
                                    {
                                        for (int num_tmpCol = 0; num_tmpCol < tmpCol.Length; num_tmpCol++)
                                        {
                                            //设置列名(无框)单位行多列
                                            row1.CreateCell(num_tmpCol + colIndex).SetCellValue(tmpCol[num_tmpCol]);
                                            row1.GetCell(num_tmpCol + colIndex).CellStyle = titleStyle;
                                        }
                                    }
                                    else
                                    {
                                        //设置合并格式
                                        CellRangeAddress region = new CellRangeAddress(rowIndex, rowIndex, colIndex, colIndex + colSpan - 1);// 参数：起始行号，终止行号， 起始列号，终止列号 
                                        // 优先设置XLS对象
                                        if (fileName.EndsWith("xls"))
                                        {
                                            sheet.AddMergedRegion(region);
                                        }
                                        else if (fileName.EndsWith("xlsx"))
                                        {
                                            sheet1.AddMergedRegion(region);
                                        }
                                        //设置合并头
                                        row1.CreateCell(colIndex).SetCellValue(unitHeader);
                                        row1.GetCell(colIndex).CellStyle = titleStyle;
                                    }
                                    //当前列数减一,因为该单元格是合并而来
                                    colIndex = colIndex + colSpan - 1;
                                }
                            }
                            else if (rowSpan > 1 && rowIndex > 0)
                            {
                                //已在首行合并,仅保持列位置
                                colIndex = colIndex + colSpan - 1;
                            }
                            else if (rowSpan > 1 && rowIndex < 2)
                            {
                                //设置第一行
                                // 优先设置XLS对象
                                if (fileName.EndsWith("xls"))
                                {
                                    row1 = sheet.GetRow(rowIndex);
                                    if (row1 == null) row1 = sheet.CreateRow(rowIndex);  //尝试在第rowIndex创建新行
                                }
                                else if (fileName.EndsWith("xlsx"))
                                {
                                    row1 = sheet1.GetRow(rowIndex);
                                    if (row1 == null) row1 = sheet1.CreateRow(rowIndex);  //尝试在第rowIndex创建新行
                                }
                                row1.Height = 625;
                                if (1 == colSpan)
                                {
                                    //设置合并格式
                                    CellRangeAddress region = new CellRangeAddress(rowIndex, rowSpan - 1, colIndex, colIndex);
                                    if (fileName.EndsWith("xls"))
                                    {
                                        sheet.AddMergedRegion(region);
                                    }
                                    else if (fileName.EndsWith("xlsx"))
                                    {
                                        sheet1.AddMergedRegion(region);
                                    }
                                    //设置合并头
                                    row1.CreateCell(colIndex).SetCellValue(unitHeader);
                                    row1.GetCell(colIndex).CellStyle = titleStyle;
                                }
                                else
                                {
                                    //设置合并格式
                                    CellRangeAddress region = new CellRangeAddress(rowIndex, rowSpan - 1, colIndex, colIndex+colSpan-1);
                                    if (fileName.EndsWith("xls"))
                                    {
                                        sheet.AddMergedRegion(region);
                                    }
                                    else if (fileName.EndsWith("xlsx"))
                                    {
                                        sheet1.AddMergedRegion(region);
                                    }
                                    //设置合并头
                                    row1.CreateCell(colIndex).SetCellValue(unitHeader);
                                    row1.GetCell(colIndex).CellStyle = titleStyle;
                                    //当前列数减一,因为该单元格是合并而来
                                    colIndex = colIndex + colSpan - 1;
                                }
                            }

                            // Width 4296 is in 1/256 of a character, about 16.8 characters; for a
                            // multi-column span colIndex sits on the span's last column here, so
                            // only that column receives it.
                            if (fileName.EndsWith("xls"))
                            {
                                sheet.SetColumnWidth(colIndex, 4296);
                            }
                            else if (fileName.EndsWith("xlsx"))
                            {
                                sheet1.SetColumnWidth(colIndex, 4296);
                            }
                            colIndex++;
                        }
                    }
                    // 在对应的SHEET中添加数据
                    if (list != null && list.Count > 0)
                    {
                        List<IDictionary> unitList = list[num_newHeaders];
                        int rowIndex_list = rows;
                        if (list != null && list.Count > 0)
                        {
                            foreach (IDictionary row in unitList)
                            {
                                if (row != null)
                                {
                                    IRow row2 = null;
                                    // 优先设置XLS对象
                                    if (fileName.EndsWith("xls"))
                                    {
                                        row2 = sheet.CreateRow(rowIndex_list);
                                    }
                                    else if (fileName.EndsWith("xlsx"))
                                    {
                                        row2 = sheet1.CreateRow(rowIndex_list);
                                    }
                                    int j_list = 0;
                                    foreach (var key in row.Keys)
                                    {
                                        var cell = row2.CreateCell(j_list);
                                        // Non-null values are written as text through ToString, so
                                        // numbers become string cells.
                                        string val = row[key] == null ? null : row[key].ToString();
                                        cell.CellStyle = headerStyle;
                                        cell.SetCellValue(val);
                                        j_list++;
                                    }
                                    rowIndex_list++;
                                }
                                else
                                {
                                    // A null dictionary ends the whole export with false before
                                    // anything is written to disk.
                                    return false;
                                }
                            }
                        }
                    }
                }

                // The output path is fullpath + "/" + fileName; an existing file is deleted first
                // and then recreated with FileMode.Create.
                if (!Directory.Exists(fullpath))
                {
                    Directory.CreateDirectory(fullpath);
                }
                if (File.Exists(fullpath + "/" + fileName))
                {
                    File.Delete(fullpath + "/" + fileName);
                }
                FileStream fs = new FileStream(fullpath + "/" + fileName, FileMode.Create);
                workbook.Write(fs);
                fs.Close();
                workbook.Close();
                fs.Dispose();
                return true;
            }
            catch (Exception e)
            {
                // Every failure, including the format exception from GetRowSpan and index errors
                // from mismatched sheet counts, is shown in a message box and mapped to false.
                MessageBox.Show(e.Message, "保存模板", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }           
        }
        /// <summary>
        /// 获取表头行数
        /// </summary>
        /// <param name="newHeaders">新表头</param>
        /// <returns>新表头行数</returns>
        private static int GetRowCount(string newHeaders)
        {
            // Returns the largest number of space-separated tokens in any unit. With an '@' in the
            // header, units are split on '@' only; otherwise on '#' and ';'. E.g. "Name#Info
            // Age,Sex" gives counts 1 and 2, so 2. Empty tokens are kept here, so two adjacent
            // spaces count as an extra token.
            string[] headers = newHeaders.Split(new char[] { '@' });

            int  rows = 0;
            // ';' is split as well, so the last unit of one sheet and the first of the next are
            // counted separately.
            if (headers.Length <= 1)
            {
                 headers = newHeaders.Split(new char[] { '#', ';' });
            }
            foreach (string unitCols in headers)
            {
                int     count = unitCols.Split(new char[] { ' ' }).Length;
                if (count > rows)
                    rows = count;
            }
          return rows;
        }
        /// <summary>
        /// 获取新表头列数
        /// </summary>
        /// <param name="newHeaders">新表头</param>
        /// <returns>表头列数</returns>
        private static int GetColCount(string newHeaders)
        {
            // Counts one column per unit plus one more for each comma inside it: "Name#Info
            // Age,Sex" has 2 units and one comma, giving 3. Without '@' only '#' is split, so a
            // ';' does not start a new unit in this count.
            string[] headers = newHeaders.Split(new char[] { '@' });

            int  cols = 0;
            if (headers.Length <= 1)
            {
                 headers = newHeaders.Split(new char[] { '#' });
            }
            cols=headers.Length;
            foreach (string unitCols in headers)
            {
                int     count = unitCols.Split(new char[] { ',' }).Length;
                if(count >1)
                    cols += (count -1) ;
            }
          return cols;
        }
        /// <summary>
        /// 获取合并列跨列数
        /// </summary>
        /// <param name="newHeaders">新表头</param>
        /// <returns>新表头纵跨数</returns>
        private static int GetColSpan(string newHeaders)
        {
            // Number of comma-separated pieces in the whole unit, commas on any header row
            // included: "Info Age,Sex" gives 2 and "Name" gives 1.
            return newHeaders.Split(',').Count();
        }
        /// <summary>
        /// 获取合并行数
        /// </summary>
        /// <param name="newHeaders">新表头</param>
        /// <param name="rows">表头行数</param>
        /// <remarks> 换算方式： 2 = 1 + ((2-1)*1)= 1 + ((3-1)*1)= 1 + ((4-1)*1)：1等于行本身 而 X是指需要融合的行 但当表头已满行时 那么为其赋值1 按照2行进行计算换算
        /// </remarks>
        /// <returns>新表头横跨数</returns>
        private static int GetRowSpan(string newHeaders, int rows)
        {
            // Counts non-empty space tokens t. With rows 2, t = 2 gives 1 because the unit fills
            // every row, and t = 1 gives 1 + (2 - 1) = 2, so its text is merged down two rows; a t
            // larger than rows throws, which DictionaryToExcelByHead turns into a message box.
            int rowspan = newHeaders.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Length;
            if (rows == rowspan)
                rowspan = 1;
            else if (rowspan < rows)
                rowspan = 1 + (rows - rowspan);
            else
                throw new Exception("表头格式不正确！");
            return rowspan;
        }
     
         //------------------------------------------------------------------维护疼痛平台数据

        /// <summary>
        ///     填充XSL文件
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="fullpath">文件路径</param>
        /// <param name="fileName">文件名称</param>
        /// <returns></returns>
        public static bool BuildSwitchData(DataTable dt, string fullpath, string fileName)
        {
                       
            // Always builds an HSSF (.xls) workbook whatever the extension of fileName, with one
            // sheet: row 0 is a title merged across columns 0-15, row 1 holds 16 column headers,
            // and DataTable row i goes to sheet row i + 2.
            try
            {
                //创建一个Workbook
                HSSFWorkbook workbook = new HSSFWorkbook();

                //创建一个Sheet
                HSSFSheet sheet = (HSSFSheet)workbook.CreateSheet("患者疼痛测评查询");

                HSSFCellStyle headerStyle = (HSSFCellStyle)workbook.CreateCellStyle();  //表头样式

                headerStyle.Alignment    = HorizontalAlignment.Center;    //文字水平对齐方式
                headerStyle.VerticalAlignment = VerticalAlignment.Center; //文字垂直对齐方式
                headerStyle.WrapText = true;//自动换行
                                           //设置边框
                headerStyle.BorderBottom= BorderStyle.Thin;
                headerStyle.BorderLeft  = BorderStyle.Thin;
                headerStyle.BorderRight = BorderStyle.Thin;
                headerStyle.BorderTop = BorderStyle.Thin;

                //设置字体
                HSSFFont font = (HSSFFont)workbook.CreateFont();
                font.Boldweight = (short)FontBoldWeight.Bold;
                font.FontHeightInPoints = 12;
                headerStyle.SetFont(font);//选择需要用到的字体格式
                // The merge spans columns 0 to 15, matching the 16 header and data columns written
                // below.
                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, 15));
                HSSFRow row = (HSSFRow)sheet.CreateRow(0);
                HSSFCell cel = (HSSFCell)row.CreateCell(0);
                cel.SetCellValue("门诊患者疼痛测评");
                cel.CellStyle = headerStyle;

                HSSFRow row1 = (HSSFRow)sheet.CreateRow(1);
                row1.HeightInPoints = 19.5f;


                // tuCellStyle (10 pt, thin borders) is used for data cells, and headerStyle (bold
                // 12 pt) for the title and the column headers.
                ICellStyle tuCellStyle = workbook.CreateCellStyle();  //表头样式

                tuCellStyle.Alignment = HorizontalAlignment.Center;    //文字水平对齐方式
                tuCellStyle.VerticalAlignment = VerticalAlignment.Center; //文字垂直对齐方式
                tuCellStyle.WrapText = true;//自动换行
                                           //设置边框
                tuCellStyle.BorderBottom = BorderStyle.Thin;
                tuCellStyle.BorderLeft = BorderStyle.Thin;
                tuCellStyle.BorderRight = BorderStyle.Thin;
                tuCellStyle.BorderTop = BorderStyle.Thin;
                //设置字体
                IFont tuFont = workbook.CreateFont();
                tuFont.FontHeightInPoints = 10;//字号

                tuFont.FontName = "宋体";//字体名称
                tuCellStyle.SetFont(tuFont);//选择需要用到的字体格式
                
                // Widths are in 1/256 of a character: column 0 is 40 * 320 = 12800, about 50
                // characters, columns 1-3 get 24, 37 and 22 characters, and columns 4-15 get 20
                // each.
                sheet.SetColumnWidth(0, 40 * 320);
                sheet.SetColumnWidth(1, 24 * 256);
                sheet.SetColumnWidth(2, 37 * 256);
                sheet.SetColumnWidth(3, 22 * 256);
                sheet.SetColumnWidth(4, 20 * 256);
                sheet.SetColumnWidth(5, 20 * 256);
                sheet.SetColumnWidth(6, 20 * 256);
                sheet.SetColumnWidth(7, 20 * 256);
                sheet.SetColumnWidth(8, 20 * 256);
                sheet.SetColumnWidth(9, 20 * 256);
                sheet.SetColumnWidth(10, 20 * 256);
                sheet.SetColumnWidth(11, 20 * 256);
                sheet.SetColumnWidth(12, 20 * 256);
                sheet.SetColumnWidth(13, 20 * 256);
                sheet.SetColumnWidth(14, 20 * 256);
                sheet.SetColumnWidth(15, 20 * 256);
                // Header text for column i; the same 16 names are used as DataTable column names
                // in the data loop below, so both switches must keep the same order.
                for (int i = 0; i < 16; i++)
                {
                    HSSFCell cell = (HSSFCell)row1.CreateCell(i);
                    cell.CellStyle = headerStyle;            
                    switch (i)
                    {
                        case 0:
                            cell.SetCellValue("姓名");                           
                            break;
                        case 1:
                            cell.SetCellValue("性别");
                           
                            break;
                        case 2:
                            cell.SetCellValue("年龄");
                          
                            break;
                        case 3:
                            cell.SetCellValue("籍贯");                           
                            break;
                        case 4:
                            cell.SetCellValue("家庭地址");
                           
                            break;
                        case 5:
                            cell.SetCellValue("就诊日期");                          
                            break;
                        case 6:
                            cell.SetCellValue("疼痛部位");
                           
                            break;
                        case 7:
                            cell.SetCellValue("疼痛持续时间");
                        
                            break;
                        case 8:
                            cell.SetCellValue("是否影响睡眠");
                            
                            break;
                        case 9:
                            cell.SetCellValue("目前接受什么治疗");
                          
                            break;
                        case 10:
                            cell.SetCellValue("目前服用药物");
                           
                            break;
                        case 11:
                            cell.SetCellValue("过敏药物");
                         
                            break;
                        case 12:
                            cell.SetCellValue("疼痛部位是否接受手术治疗");
                          
                            break;
                        case 13:
                            cell.SetCellValue("基础疾病");
                          
                            break;
                        case 14:
                            cell.SetCellValue("疼痛评分");
                         
                            break;
                        case 15:
                            cell.SetCellValue("放射部位");
                           
                            break;
                    }
                }
                HSSFCellStyle cellStyle = (HSSFCellStyle)workbook.CreateCellStyle();  //表头样式
                cellStyle.Alignment = HorizontalAlignment.Center;    //文字水平对齐方式
                cellStyle.VerticalAlignment = VerticalAlignment.Center; //文字垂直对齐方式
                // dt must contain all 16 named columns, because a missing one makes the DataRow
                // indexer throw ArgumentException, which ends in the message box. DBNull values
                // become empty strings through ToString, and an empty table yields only the title
                // and header rows.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HSSFRow rowtu = (HSSFRow)sheet.CreateRow(i + 2);
                    rowtu.HeightInPoints = 16f;
                    for (int j = 0; j < 16; j++)
                    {      
                     
                        HSSFCell celltu = (HSSFCell)rowtu.CreateCell(j);
                        celltu.CellStyle = tuCellStyle;
                        switch (j)
                        {
                            case 0:
                                celltu.SetCellValue(dt.Rows[i]["姓名"].ToString());
                                break;
                            case 1:
                                celltu.SetCellValue(dt.Rows[i]["性别"].ToString());
                                break;
                            case 2:
                                celltu.SetCellValue(dt.Rows[i]["年龄"].ToString());
                              
                                break;
                            case 3:
                                celltu.SetCellValue(dt.Rows[i]["籍贯"].ToString());                             
                                break;
                            case 4:
                                celltu.SetCellValue(dt.Rows[i]["家庭地址"].ToString());                                
                                break;
                            case 5:
                                celltu.SetCellValue(dt.Rows[i]["就诊日期"].ToString());
                                break;
                            case 6:
                                celltu.SetCellValue(dt.Rows[i]["疼痛部位"].ToString());
                                
                                break;
                            case 7:
                                celltu.SetCellValue(dt.Rows[i]["疼痛持续时间"].ToString());
                               
                                break;
                            case 8:
                                celltu.SetCellValue(dt.Rows[i]["是否影响睡眠"].ToString());                               
                                break;
                            case 9:
                                celltu.SetCellValue(dt.Rows[i]["目前接受什么治疗"].ToString());
                               
                                break;
                            case 10:
                                celltu.SetCellValue(dt.Rows[i]["目前服用药物"].ToString());
                                
                                break;
                            case 11:
                                celltu.SetCellValue(dt.Rows[i]["过敏药物"].ToString());
                              
                                break;
                            case 12:
                                celltu.SetCellValue(dt.Rows[i]["疼痛部位是否接受手术治疗"].ToString());                                
                                break;
                            case 13:
                                celltu.SetCellValue(dt.Rows[i]["基础疾病"].ToString());
                              
                                break;
                            case 14:
                                celltu.SetCellValue(dt.Rows[i]["疼痛评分"].ToString());
                                
                                break;
                            case 15:
                                celltu.SetCellValue(dt.Rows[i]["放射部位"].ToString());
                               
                                break;
                        }

                    }
                }

                // Same write sequence as DictionaryToExcelByHead: create the folder if needed,
                // delete any existing file, then write the workbook to fullpath/fileName.
                if (!Directory.Exists(fullpath))
                {
                    Directory.CreateDirectory(fullpath);
                }
                if (File.Exists(fullpath + "/" + fileName))
                {
                    File.Delete(fullpath + "/" + fileName);
                }
                FileStream fs = new FileStream(fullpath + "/" + fileName, FileMode.Create);
                workbook.Write(fs);
                fs.Close();
                workbook.Close();
                fs.Dispose();
                return true;                
            }
            catch (Exception e)
            {
                // Errors are shown under the same caption as in DictionaryToExcelByHead and are
                // reported as false.
                MessageBox.Show(e.Message, "保存模板", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

    }
}
