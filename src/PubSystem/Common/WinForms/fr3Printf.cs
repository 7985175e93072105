/*
 * Renders every table in the Hashtable as plain "column: value" lines under a title taken from the
 * .frx file name. The output goes both into a preview bitmap shown in the window and onto the
 * printed page. The .frx file itself is never read. Draw is the one routine behind both outputs,
 * so layout changes show in preview and print alike.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.WinForms
{
    /// <summary>
    /// 报表打印：报表文件（.frx）名为标题，数据表的每行排成一张单据，预览后打印到默认打印机
    /// </summary>
    public class fr3Printf : Form
    {
        private readonly PrintDocument document = new PrintDocument();
        private readonly Hashtable data;

        public fr3Printf(string frx, Hashtable data, bool preview)
        {
            this.data = data;
            Text = Path.GetFileNameWithoutExtension(frx);
            document.DocumentName = Text;
            // HasMorePages is never set, so everything prints on one page and lines past its
            // bottom do not appear.
            document.PrintPage += (sender, e) => Draw(e.Graphics, e.MarginBounds.Location);
            Button print = new Button { Text = "打印", Dock = DockStyle.Top, Height = 30 };
            print.Click += (sender, e) =>
            {
                try
                {
                    // Close runs only after Print returns. On failure the message is shown and the
                    // window stays open for another try.
                    document.Print();
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打印失败：" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            // The preview is a fixed 600 by 500 image, so longer output is cut off in the preview.
            Bitmap page = new Bitmap(600, 500);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                Draw(g, new Point(30, 30));
            }
            // The Fill picture is added before the Top button, so the button docks first and the
            // picture takes only the space below it. With preview false, only the button shows.
            Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = page, Visible = preview });
            Controls.Add(print);
            Size = new Size(640, 580);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 标题，其下每行数据的各列（列名：值）
        /// </summary>
        private void Draw(Graphics g, Point origin)
        {
            Font font = new Font("宋体", 11F);
            float y = origin.Y;
            g.DrawString(Text, new Font("宋体", 15F, FontStyle.Bold), Brushes.Black, origin.X, y);
            // Hashtable order is not defined, so with several tables their order on the page need
            // not follow key order.
            foreach (DataTable table in data.Values)
            {
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        // Each line moves down 1.5 font heights, so the first field sits one and a
                        // half lines below the top of the title, and rows follow each other with
                        // no separator.
                        y += font.Height * 1.5F;
                        g.DrawString(column.ColumnName + "：" + row[column], font, Brushes.Black, origin.X, y);
                    }
                }
            }
        }
    }
}
