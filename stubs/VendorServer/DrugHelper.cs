// Stand-in for the drug-use review vendor's desktop helper (医药交互助手) that YjzcJk.Init starts from clientPath (BM_TYZD00):
// VendorServer.exe started with the helper's arguments (hospitalCode=... userNo=... sessionId=...) signs its session in at the
// VendorServer whose address sits beside it (helper.url), shows each drug leaflet the server holds for its user in a window, and
// ends when its session signs out (yyjhzsLogout), a newer session of the user replaces it, or the server is gone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace VendorServer
{
    public static class DrugHelper
    {
        public static void Run(string[] args)
        {
            Dictionary<string, string> arg = args.Select(a => a.Split(new[] { '=' }, 2)).Where(a => a.Length == 2).ToDictionary(a => a[0], a => a[1]);
            // started by its Windows path (clientPath): the folder ends at the last separator of either kind
            string home = Path.GetDirectoryName(typeof(DrugHelper).Assembly.Location.Replace('\\', '/'));
            string poll = File.ReadAllText(Path.Combine(home, "helper.url")) + "/yjzc/helper?userNo="
                + Uri.EscapeDataString(arg["userNo"]) + "&sessionId=" + arg["sessionId"] + "&shown=";
            WebClient web = new WebClient { Encoding = Encoding.UTF8 };
            int shown = 0;
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                string answer;
                try
                {
                    answer = web.DownloadString(poll + shown);
                }
                catch (WebException)
                {
                    answer = "logout";
                }
                if (answer == "logout")
                {
                    Application.Exit();
                }
                else if (answer != "")
                {
                    shown++;
                    new Form { Text = "药品说明书", Width = 480, Height = 320, Controls = { new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = answer } } }.Show();
                }
            };
            timer.Start();
            Application.Run();
        }
    }
}
