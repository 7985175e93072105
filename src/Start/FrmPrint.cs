/*
 * Looks up the print data for one prescription number through PrintHandler and spreads the
 * returned Hashtable over three grids for Western, patent and herbal medicine, plus a label for
 * the print template. keys and grids are parallel arrays: keys[i] names the table shown in
 * grids[i].
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Handler;
using com.obvivio.his.model.common;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 处方打印数据（PrintHandler）：西药、中成药、中药明细与打印模板
    /// </summary>
    public class FrmPrint : Form
    {
        public TextBox txtCfh = new TextBox();
        public Label lblTemplate = new Label();
        /// <summary>
        /// Kept in the same order as keys and as the titles in the constructor.
        /// </summary>
        public DataGridView[] grids = { new DataGridView(), new DataGridView(), new DataGridView() };
        private static readonly string[] keys = { "sqlPrintDTO", "msqlPrintDTO", "psqlPrintDTO" };

        public FrmPrint()
        {
            Text = "处方打印数据";
            ClientSize = new Size(640, 470);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "处方号", Location = new Point(12, 15), AutoSize = true });
            txtCfh.SetBounds(70, 12, 160, 23);
            txtCfh.Text = "CF20261214001";
            Button query = new Button { Text = "查询" };
            query.SetBounds(240, 10, 75, 27);
            query.Click += (s, e) => Query();
            lblTemplate.SetBounds(330, 15, 300, 20);
            Controls.AddRange(new Control[] { txtCfh, query, lblTemplate });
            string[] titles = { "西药", "中成药", "中药" };
            for (int i = 0; i < grids.Length; i++)
            {
                // Each block is 140 pixels tall, with the label at 45 + 140i and the grid at 63 +
                // 140i; for i = 2 the label is at 325 and the grid runs from 343 to 458, inside
                // the 470 client height.
                Controls.Add(new Label { Text = titles[i], Location = new Point(12, 45 + i * 140), AutoSize = true });
                grids[i].SetBounds(12, 63 + i * 140, 616, 115);
                grids[i].ReadOnly = true;
                grids[i].AllowUserToAddRows = false;
                grids[i].AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                Controls.Add(grids[i]);
            }
        }

        public void Query()
        {
            Ui.Run(this, () =>
            {
                // Three new empty PrintDTO lists are passed in; only the returned Hashtable is
                // read afterwards.
                Hashtable print = PrintHandler.getInstance().getPrintInfoHashMap(txtCfh.Text.Trim(), new List<PrintDTO>(), new List<PrintDTO>(), new List<PrintDTO>());
                for (int i = 0; i < grids.Length; i++)
                {
                    // The as cast gives null when a key is missing or holds something other than a
                    // DataTable, which leaves that grid empty.
                    grids[i].DataSource = print[keys[i]] as DataTable;
                }
                // A missing FRXWJ0 entry is concatenated as empty text.
                lblTemplate.Text = "打印模板：" + print["FRXWJ0"];
            });
        }
    }
}
