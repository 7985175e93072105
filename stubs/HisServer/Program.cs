// Stand-in for the hospital's business server: a Hessian service on 127.0.0.1 over a SQLite copy of the database.
// Usage: HisServer.exe PORT DBFILE  (the database is made anew from his.sql at each start)
using System;
using System.Collections;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using hessiancsharp.io;
using OracleLite;

namespace HisServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string home = AppDomain.CurrentDomain.BaseDirectory;
            string db = Path.GetFullPath(args[1]);
            SQLiteFunction.RegisterFunction(typeof(Md5Function));
            CreateDatabase(db, File.ReadAllText(Path.Combine(home, "his.sql")));
            Rules rules = new Rules(Path.Combine(home, "rules.txt"), "Data Source=" + db);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("HisServer listening on 127.0.0.1:" + args[0] + ", database " + db);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, rules);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                context.Response.Close();
            }
        }

        private static void CreateDatabase(string db, string script)
        {
            File.Delete(db);
            using (DbConnection conn = OracleLiteFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = "Data Source=" + db;
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                foreach (string statement in script.Split(new[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (statement.Trim().Length > 0)
                    {
                        cmd.CommandText = statement;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private static void Answer(HttpListenerContext context, Rules rules)
        {
            object[] args;
            string method = new CHessianInput(context.Request.InputStream).ReadCall(out args);
            MemoryStream reply = new MemoryStream();
            CHessianOutput output = new CHessianOutput(reply);
            if (method == "testConnectIterface")
            {
                output.WriteReply("1");
            }
            else if (method == "doHessianService")
            {
                CHessianMap input = (CHessianMap)args[0];
                string functionId = (string)input["functionId"];
                Hashtable parameters = (Hashtable)((Hashtable)input["inputData"])["dynamicHM"];
                Console.WriteLine(functionId);
                output.WriteReply(rules.Serve(functionId, parameters));
            }
            else
            {
                output.WriteFault("NoSuchMethodException", "no method " + method);
            }
            context.Response.ContentType = "text/xml";
            reply.WriteTo(context.Response.OutputStream);
        }
    }

    /// <summary>
    /// MD5(text): the password digest the hospital database keeps in BM_YGBM00.DLMM00 (upper-case hex of the UTF-8 text).
    /// </summary>
    [SQLiteFunction(Name = "MD5", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class Md5Function : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(Convert.ToString(args[0])))).Replace("-", "");
            }
        }
    }
}
