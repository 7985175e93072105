/*
 * Loads the whole charge item table once in the constructor and lets the Paging control choose
 * which 20-row slice the grid shows. On each EventPaging, ShowPage reports the total row count
 * back to the control and copies the current page's rows into a new table for the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Controls.Multipage;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 收费项目一览：查询结果按页显示（Paging 分页栏，每页 20 条）
    /// </summary>
    public class FrmPagingGrid : Form
    {
        public DataGridView grid = new DataGridView();
        public Paging paging = new Paging();
        private DataTable items;

        public FrmPagingGrid()
        {
            Text = "收费项目（分页）";
            ClientSize = new Size(700, 460);
            StartPosition = FormStartPosition.CenterParent;
            grid.SetBounds(12, 12, 676, 390);
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            paging.Location = new Point(12, 410);
            // Widens the form when the paging bar plus a 12-pixel margin on each side is wider
            // than 700 pixels.
            ClientSize = new Size(Math.Max(700, paging.Width + 24), 460);
            Controls.AddRange(new Control[] { grid, paging });
            // items must be set before the handler is attached and Bind is called, because
            // ShowPage reads it.
            items = SqliteQueryMgr.getInstance().queryDataServiceOracle("select SFXMID, XMMC00, PYSM00, DJ0000, DW0000 from BM_YYSFXM order by SFXMID");
            paging.PageSize = 20;
            paging.EventPaging += ShowPage;
            paging.Bind();
        }

        /// <summary>
        /// 分页栏要求当前页：给出总数与该页的行
        /// </summary>
        private void ShowPage(EventArgs e)
        {
            paging.TotalCount = items.Rows.Count;
            DataTable page = items.Clone();
            // Clone copies the columns but no rows. For example, page 3 with size 20 skips 40 rows
            // and takes rows 41 to 60; a short last page takes what remains.
            foreach (DataRow row in items.Rows.Cast<DataRow>().Skip((paging.CurrentPage - 1) * paging.PageSize).Take(paging.PageSize))
            {
                // ImportRow copies the row, because a DataRow already in items cannot be added to
                // a second table.
                page.ImportRow(row);
            }
            grid.DataSource = page;
        }
    }
}
