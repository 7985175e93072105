/*
 * Shows the values from an OutPutData's BeanMap in text boxes, and its optional Base64 photo in
 * pictureBox1, then closes itself after a countdown. The constructor fills the controls and starts
 * timer1; timer1_Tick shows and decrements the shared counter i, and buttonX2 closes the form at
 * once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using System.IO;

namespace Com.Obvivio.PubSystem.Common.Frm
{
    public partial class FrmYhxx : Form
    {
        public FrmYhxx(OutPutData outPutData)
        {
            try
            {
                // Must run first, because the text boxes, picture box and timer are created here.
                InitializeComponent();
                this.textBoxX1.Text = outPutData.BeanMap["card_no"] == null ? "" : outPutData.BeanMap["card_no"].ToString();
                this.textBoxX2.Text = outPutData.BeanMap["user_name"] == null ? "" : outPutData.BeanMap["user_name"].ToString();
                this.textBoxX3.Text = outPutData.BeanMap["user_sex"] == null ? "" : outPutData.BeanMap["user_sex"].ToString();
                this.textBoxX4.Text = outPutData.BeanMap["birthday"] == null ? "" : outPutData.BeanMap["birthday"].ToString();
                this.textBoxX5.Text = outPutData.BeanMap["id_no"] == null ? "" : outPutData.BeanMap["id_no"].ToString();
                this.textBoxX6.Text = outPutData.BeanMap["mobile_phone"] == null ? "" : outPutData.BeanMap["mobile_phone"].ToString();
                this.textBoxX7.Text = outPutData.BeanMap["address"] == null ? "" : outPutData.BeanMap["address"].ToString();
                this.textBoxX7.Text = outPutData.BeanMap["work_unit"] == null ? "" : outPutData.BeanMap["work_unit"].ToString();
                String photoInfo = outPutData.BeanMap["photo_info"] == null ? "" : outPutData.BeanMap["photo_info"].ToString();

                // A missing or empty photo_info leaves the picture box blank.
                if (String.IsNullOrEmpty(photoInfo) == false)
                {
                    byte[] arr =Convert.FromBase64String(photoInfo);
                    this.pictureBox1.Image = Image.FromStream(new System.IO.MemoryStream(arr));
                }
                // Started last, so any failure above leaves the form open without the countdown.
                this.timer1.Start();
            }
            catch (Exception e)
            {
                // Errors are shown but not rethrown, so the caller still gets the constructed
                // form.
                MessageBoxX.Show(e.Message, e.ToString(), "电子健康卡", MessageBoxIconX.Error);
            }
        }


    

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            labelX8.Text = i.ToString();
            // With i starting at 3 and a 1000 ms interval, the label shows 3, 2, 1 and 0, and the
            // form closes on the fourth tick.
            if (i == 0)
            {
                timer1.Stop();
                this.Close();
            }
            i = i - 1;
        }

        
    }

    
}
