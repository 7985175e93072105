// Stand-in for the integration bus: HL7 v2.7 queries of the patient master index and of the physical-exam (PEIS)
// reports (segments end with a line feed, as the client splits them), answered from the query's fields and exams.txt.
using System;
using System.IO;
using System.Linq;

namespace VendorServer
{
    public static class Esb
    {
        public static string Answer(string message)
        {
            string[] msh = Segment(message, "MSH");
            string[] qpd = Segment(message, "QPD");
            string head = "MSH|^~\\&|ESB||" + msh[2] + "||" + DateTime.Now.ToString("yyyyMMddHHmmss") + "||RSP^K22|" + msh[9] + "|P|2.7\n";
            string query = qpd[1].Split('^')[1];
            if (query == "EMPI_QRY_Patient")
            {
                // The patient's numbers in the hospital systems: the HIS number asked for, and the PEIS one ("T" + number).
                string id = qpd[7];
                return head + "MSA|AA|" + msh[9] + "\n" + "PID|1||" + id + "|HIS\nPID|2||T" + id + "|PEIS\n";
            }
            string[][] reports = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exams.txt"))
                .Where(l => l.Length > 0 && !l.StartsWith("#")).Select(l => l.Split('|')).Where(r => r[0] == qpd[3]).ToArray();
            if (query == "QRY_ExaminaReportRecord")
            {
                // RDT: number, report, exam number, exam/report/audit time, category, item, ..., 16 doctor, 17 department.
                return head + "MSA|AA|" + msh[9] + "\n" + string.Concat(reports.Select((r, i) => "RDT|" + (i + 1) + "|" + r[1] + "|" + r[1]
                    + "|" + r[3] + "|" + r[3] + "|" + r[3] + "|体检|" + r[4] + "||||||||^" + r[5] + "|^" + r[6] + "\n"));
            }
            string[] report = reports.FirstOrDefault(r => r[1] == qpd[11]);
            if (query != "QRY_Examine_Detail_Report" || report == null)
            {
                return head + "MSA|AE|" + msh[9] + "|no such query or report\n";
            }
            return head + "MSA|AA|" + msh[9] + "\n"
                + "QPD|" + qpd[1] + "|" + qpd[2] + "|" + qpd[3] + "\n"
                + "PID|1||" + report[0] + "||" + report[8] + "||" + report[10] + "|" + report[9] + "\n"
                + "ORC|RE|" + report[1] + "|||" + report[7] + "||||" + report[2] + "\n"
                + "ZOR|" + report[1] + "|||||http://127.0.0.1/peis/report/" + report[1] + "||http://127.0.0.1/peis/image/" + report[1] + "~\n";
        }

        private static string[] Segment(string message, string name)
        {
            return message.Split(new[] { "\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Split('|')).FirstOrDefault(s => s[0] == name) ?? new string[20];
        }
    }
}
