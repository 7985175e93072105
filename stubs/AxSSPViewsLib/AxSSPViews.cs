// Stand-in for the stamp viewer control (ActiveX): shows a document's page (a picture, a stamped .SSP page, or a blank page that
// names any other file), puts a stamp on it (a red seal with the time) and saves the page as the .SSP file (a PNG picture);
// without a document it does nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AxSSPViewsLib
{
    public class AxSSPViews : Control, ISupportInitialize
    {
        private Bitmap page;

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void OpenSSP(string path)
        {
            ContVertDoc(path);
        }

        public void ContVertDoc(string path)
        {
            try
            {
                using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
                {
                    page = new Bitmap(image);
                }
            }
            catch (ArgumentException)
            {
                page = new Bitmap(595, 842);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    g.DrawString(Path.GetFileName(path), Font, Brushes.Black, 40, 40);
                }
            }
            Invalidate();
        }

        public void Stamp()
        {
            if (page == null)
            {
                return;
            }
            using (Graphics g = Graphics.FromImage(page))
            using (Pen pen = new Pen(Color.Red, 4))
            {
                Rectangle seal = new Rectangle(page.Width - 180, page.Height - 180, 150, 150);
                g.DrawEllipse(pen, seal);
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString("电子签章\n" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), Font, Brushes.Red, seal, center);
            }
            Invalidate();
        }

        public void SaveSSP(string path)
        {
            page?.Save(path, ImageFormat.Png);
        }

        /// <summary>
        /// The viewer's own toolbar: this stand-in has none.
        /// </summary>
        public void DisplayButton(short show)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (page != null)
            {
                e.Graphics.DrawImage(page, 0, 0);
            }
        }
    }
}
