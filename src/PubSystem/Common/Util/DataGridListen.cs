/*
 * Makes clicks on a WinForms DataGrid select rows. The one-argument constructor just highlights
 * the clicked row. The two-argument constructor instead toggles a per-row flag in selectMap and
 * re-applies every flag to the grid after each click. GetSelectDataRowList turns the flagged
 * indexes back into DataRows of the grid's DataTable source. The map is therefore tied to row
 * positions and must be reset with DataGridListenClear whenever the rows change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Data;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class DataGridListen
    {
        DataGrid dataGrid;
        int preIndex;

        bool multi;

        /// <summary>
        /// Maps a row index (int) to a Boolean, where true means selected; entries remain, even
        /// when false, until DataGridListenClear replaces the table.
        /// </summary>
        Hashtable selectMap = new Hashtable();

        public DataGridListen(DataGrid dataGrid)
        {
            this.dataGrid = dataGrid;
            this.dataGrid.Click += new EventHandler(dataGridFuction_Click);
        }

        public DataGridListen(DataGrid dataGrid, Boolean multirowselection)
        {
            this.dataGrid = dataGrid;

            this.multi = multirowselection;

            this.dataGrid.Click += new EventHandler(dataGridFuctionMultiRows_Click);
        }

        private void dataGridFuction_Click(object sender, EventArgs e)
        {
            int curindex = dataGrid.CurrentRowIndex;

            if (curindex >= 0)
            {
                dataGrid.Select(curindex);
                preIndex = curindex;
            }
        }

        private void dataGridFuctionMultiRows_Click(object sender, EventArgs e)
        {
            DataTable dataTable = (DataTable)dataGrid.DataSource;

            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return;
            }

            //当前行
            int curindex = dataGrid.CurrentRowIndex;

            Boolean select = true;

            // Toggle example: the first click on row 2 adds 2→true, the second sets it false, and
            // the third sets it true again.
            if (selectMap.ContainsKey(curindex))
            {
                if ((Boolean)selectMap[curindex])
                {
                    select = false;
                }
                else
                {
                    select = true;
                }

                selectMap[curindex] = select;

            }
            else
            {
                selectMap.Add(curindex, true);
            }

            // Re-applies every entry, not only the clicked one, so rows flagged earlier stay
            // highlighted.
            selectRows();

        }

        private void selectRows()
        {
            if (selectMap.Count != 0)
            {
                int rowindex;

                foreach (Object row in selectMap.Keys)
                {
                    rowindex = (int)row;
                    if ((Boolean)selectMap[rowindex])
                    {
                        dataGrid.Select(rowindex);
                        // The current row ends on whichever selected key the Hashtable enumerates
                        // last, which need not be the row clicked last.
                        dataGrid.CurrentRowIndex = rowindex;
                    }
                    else
                    {
                        dataGrid.UnSelect(rowindex);
                    }
                }

            }
        }

        /// <summary>
        /// 行选中状态初始化（行数变化后，必调）
        /// </summary>
        public void DataGridListenClear()
        {
            selectMap = new Hashtable();
        }

        /// <summary>
        /// 获取选中行的数据
        /// </summary>
        /// <returns></returns>
        public ArrayList GetSelectDataRowList()
        {
            //实体类列表
            if (selectMap == null || selectMap.Count <= 0)
            {
                // Null only when no row was clicked since the last clear; if every flag is false,
                // an empty list is returned instead.
                return null;
            }

            ArrayList selectDataRowList = new ArrayList();

            IEnumerator enumerator = selectMap.Keys.GetEnumerator();

            //选中的行
            int index = -1;

            DataTable dataTable =(DataTable) dataGrid.DataSource;

            //遍历所有的键
            while (enumerator.MoveNext())
            {
                index = (int)enumerator.Current;

                // Rows toggled off are skipped; an index beyond the table's current row count
                // makes Rows[index] throw.
                if ((Boolean)selectMap[enumerator.Current])
                {
                    //添加
                    selectDataRowList.Add(dataTable.Rows[index]);
                }
            }
            return selectDataRowList;
        }

    }
}
