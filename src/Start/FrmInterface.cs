/*
 * Hosts one external interface in a generic dialog. The caller supplies an init check, an optional
 * number field and named calls. Each call becomes a button that passes the trimmed number text to
 * its function and shows the returned string. Init runs once through Ui.Run at construction and
 * only sets the status label. Patient and Registration throw CustomedException when nothing is
 * selected, and ReadLog and ReadQueue fetch results back from the client log or the message queue.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 对外接口（医保、外部系统）：初始化一个接口（读开关与地址），按当前用户与病人调用它的各项操作，显示结果
    /// </summary>
    public class FrmInterface : Form
    {
        public Label lblOpen = new Label();
        public TextBox txtNumber = new TextBox();
        public TextBox txtResult = new TextBox();

        /// <param name="init">接口初始化，开启时为 true</param>
        /// <param name="number">操作所用号码的名称（如处方号），null 为不用</param>
        /// <param name="calls">操作名称与操作（参数为号码，返回显示的结果）</param>
        public FrmInterface(string title, Func<bool> init, string number, string numberText, params (string Name, Func<string, string> Call)[] calls)
        {
            Text = title;
            ClientSize = new Size(560, 300);
            StartPosition = FormStartPosition.CenterParent;
            lblOpen.SetBounds(12, 12, 536, 20);
            Controls.Add(lblOpen);
            if (number != null)
            {
                Controls.Add(new Label { Text = number, Location = new Point(12, 43), AutoSize = true });
                txtNumber.SetBounds(100, 40, 200, 23);
                txtNumber.Text = numberText;
                Controls.Add(txtNumber);
            }
            for (int i = 0; i < calls.Length; i++)
            {
                // Copied to a local before the lambda so each button keeps its own call instead of
                // capturing the loop index. Buttons sit 110 px apart, e.g. the fourth at x = 342.
                // When number is null the text box is never added and calls receive an empty
                // string.
                Func<string, string> call = calls[i].Call;
                Controls.Add(Ui.Button(this, calls[i].Name, 12 + i * 110, 72, 104, () => txtResult.Text = call(txtNumber.Text.Trim())));
            }
            txtResult.Multiline = true;
            txtResult.ScrollBars = ScrollBars.Both;
            txtResult.SetBounds(12, 110, 536, 178);
            Controls.Add(txtResult);
            Ui.Run(this, () => lblOpen.Text = init() ? "接口已开启" : "接口未开启：不发送");
        }

        /// <summary>
        /// 当前病人；没有读卡时提示
        /// </summary>
        public static Vw_ys_brxxb0ExtDTO Patient()
        {
            if (SystemUtil.patient == null)
            {
                throw new CustomedException("请先读卡选择病人！");
            }
            return SystemUtil.patient;
        }

        /// <summary>
        /// 当前病人的本次挂号；没有挂号时提示
        /// </summary>
        public static Vw_ys_yxgh00ExtDTO Registration()
        {
            if (SystemUtil.dqghxx00 == null)
            {
                throw new CustomedException("请先读卡选择有挂号的病人！");
            }
            return SystemUtil.dqghxx00;
        }

        /// <summary>
        /// 客户端日志中接口（name）最后记下的一行：返回或报错
        /// </summary>
        public static string ReadLog(string name)
        {
            // Reads the whole successlog.txt under the client folder as GB2312. It returns the
            // last line containing name, or null when no line does.
            return File.ReadAllLines(Application.StartupPath + SystemUtil.secondPath + "\\successlog.txt", Encoding.GetEncoding("gb2312")).LastOrDefault(l => l.Contains(name));
        }

        /// <summary>
        /// 集成平台队列上一个服务（Fid）已推送的消息，逐条取回
        /// </summary>
        public static string ReadQueue(string fid)
        {
            MQDLL.QueueTools queue = new MQDLL.QueueTools();
            string messages = "", message = "";
            queue.connect("");
            // Keeps fetching messages for fid while getMsgById returns 1 and joins them with
            // newlines. Disconnect runs only after the loop ends.
            while (queue.getMsgById(fid, "0", 0, "", ref message) == 1)
            {
                messages += message + Environment.NewLine;
            }
            queue.disconnect();
            return messages;
        }
    }
}
