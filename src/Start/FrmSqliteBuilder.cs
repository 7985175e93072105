/*
 * Offers two ways to fill the local SQLite store. One runs the server-side generation through
 * SqliteCreateDbManage and then shows the version number from SqliteDownLoadManage. The other is
 * BuildTable, which copies one database table or view into the local store: it builds a create
 * statement from the table's structure, drops and recreates the local table, runs the generated
 * insert statements with their parameters, and reads the local table back into the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 本地库生成（SqliteCreateDbManage）：服务器按输入法表生成本地库并上传 FTP；按数据库的表结构与数据在本地库中建表
    /// </summary>
    public class FrmSqliteBuilder : Form
    {
        public TextBox txtTable = new TextBox { Text = "VW_BM_YYSFXM" };
        public Label lblResult = new Label();
        public DataGridView grid = new DataGridView();

        public FrmSqliteBuilder()
        {
            Text = "本地库生成";
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            txtTable.SetBounds(12, 12, 200, 23);
            lblResult.SetBounds(12, 50, 576, 20);
            grid.SetBounds(12, 76, 576, 312);
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            Controls.AddRange(new Control[] { txtTable, lblResult, grid,
                Ui.Button(this, "按表结构建表", 220, 8, 120, () => BuildTable(txtTable.Text.Trim())),
                Ui.Button(this, "服务器生成本地库", 348, 8, 140, () => { SqliteCreateDbManage.GetInstance().createSqlite(); lblResult.Text = "服务器已生成本地库，版本 " + SqliteDownLoadManage.getInstance().getMaxBbh000(); }) });
        }

        /// <summary>
        /// 数据库中表（视图）的列成为本地库中的同名表，其各行插入其中
        /// </summary>
        public void BuildTable(string table)
        {
            // An empty create statement is treated as a missing table, and the method throws
            // before any local change.
            string create = SqliteCreateDbManage.createSqliteTableSql(table, SqliteCreateDbManage.queryTableViewByTableViewNames(table));
            if (create == "")
            {
                throw new CustomedException("表" + table + "不存在！");
            }
            // Dropping first means each build starts from a fresh, empty table.
            SqliteDriverManage.UpdateData("drop table if exists " + table, false);
            SqliteDriverManage.UpdateData(create, false);
            Hashtable insert = SqliteCreateDbManage.GetInsertSql(table);
            // The sql and para lists are parallel: statement i runs with parameter list i, so both
            // lists must have the same count.
            ArrayList sqls = (ArrayList)insert["sql"];
            ArrayList paras = (ArrayList)insert["para"];
            for (int i = 0; i < sqls.Count; i++)
            {
                SqliteDriverManage.UpdateData(sqls[i].ToString(), false, ((List<DbParameter>)paras[i]).ToArray());
            }
            // The rows are read back from the local store, not from the server, and the label
            // reports that table's column and row counts.
            DataTable rows = SqliteQueryMgr.getInstance().queryDataSqlite("select * from " + table);
            grid.DataSource = rows;
            lblResult.Text = "本地库表 " + table + "：" + rows.Columns.Count + " 列，" + rows.Rows.Count + " 行";
        }
    }
}
