// Stand-in for the program's web service WS_WRS2/Service1.asmx (not available): a console program
// that answers the SOAP 1.1 calls Port10 (string) and Port20 (base64 bytes) of the client proxy
// MiriZa.WS_WRS1.Service1 (document/literal, namespace http://tempuri.org/) on 127.0.0.1, runs the
// SQL of the "WS_WRS1.DB_<name>" classes on PostgreSQL (database <name> in lower case, schema mis)
// and keeps the files of "WS_WRS1.wrs1_FileService1" in a folder. Settings: App.config appSettings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using MiriZa;
using Npgsql;
using NpgsqlTypes;

namespace WS_WRS1Server
{
    class Program
    {
        const string Ns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static string cFiles;
        static string cConn;
        static readonly object RunLock = new object();
        // SQL Server allows "delete <table>" and "insert <table> (...)"; PostgreSQL wants from/into.
        static readonly Regex Del = new Regex(@"(^|;)(\s*)delete\s+(?!from\b)(?=[\w\[""])", RegexOptions.IgnoreCase);
        static readonly Regex Ins = new Regex(@"(^|;)(\s*)insert\s+(?!into\b)(?=[\w.\[\]""]+\s*(\(|values\b))", RegexOptions.IgnoreCase);

        static void Main(string[] args)
        {
            var app = ConfigurationManager.AppSettings;
            string cPort = app["Port"] ?? "8099";
            cFiles = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, app["FileFolder"] ?? "files"));
            cConn = "Host=" + (app["PgHost"] ?? "127.0.0.1") + ";Port=" + (app["PgPort"] ?? "5432")
                + ";Username=" + (app["PgUser"] ?? "postgres") + ";Password=" + (app["PgPassword"] ?? "")
                + ";Search Path=mis,public;Database=";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + cPort + "/");
            listener.Start();
            Console.WriteLine("WS_WRS1Server on http://127.0.0.1:" + cPort + "/WS_WRS2/Service1.asmx, files in " + cFiles);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string cLog = ctx.Request.HttpMethod + " " + ctx.Request.RawUrl;
            try
            {
                var doc = new XmlDocument();
                doc.Load(ctx.Request.InputStream);
                XmlElement call = null;
                // The operation is taken from the first element in the SOAP body. The URL path and
                // the SOAPAction header are never checked, so any path on the port answers. An
                // ASP.NET ASMX service serves only its .asmx path and by default routes SOAP 1.1
                // calls by the SOAPAction header.
                foreach (XmlNode n in doc.DocumentElement["Body", SoapNs].ChildNodes)
                    if (call == null && n is XmlElement) call = (XmlElement)n;
                Func<string, string> arg = name => call[name, Ns] == null ? "" : call[name, Ns].InnerText;
                string cOp = call.LocalName, cClass = arg("cClass"), cMethod = arg("cMethod"), cDatabase = arg("cDatabase");
                ArrayList a = new wr_ArrayParameter().Deserialization(arg("cParameter")).getObject();
                object result = Dispatch(cClass, cMethod, a, cDatabase);
                cLog = cOp + " " + cClass + "." + cMethod + (cDatabase == "" ? "" : "(" + cDatabase + ")")
                    + " [" + Short(a.Count > 0 ? a[0] : "", true) + "] -> " + Short(result, false);
                if (cOp == "Port20" && !(result is byte[])) result = null;

                var ms = new MemoryStream();
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    w.WriteStartDocument();
                    w.WriteStartElement("soap", "Envelope", SoapNs);
                    w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                    w.WriteStartElement("Body", SoapNs);
                    w.WriteStartElement(cOp + "Response", Ns);
                    if (result != null)
                    {
                        w.WriteStartElement(cOp + "Result", Ns);
                        if (result is byte[]) w.WriteBase64((byte[])result, 0, ((byte[])result).Length);
                        else w.WriteString(result.ToString());
                        w.WriteEndElement();
                    }
                    w.WriteEndDocument();
                }
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = ms.Length;
                ctx.Response.OutputStream.Write(ms.GetBuffer(), 0, (int)ms.Length);
            }
            catch (Exception ex)
            {
                cLog += " failed: " + ex.Message;
                // A request that fails here gets status 500 with an empty body, where an ASMX
                // service answers a soap:Fault envelope.
                ctx.Response.StatusCode = 500;
            }
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + cLog);
            try { ctx.Response.Close(); } catch { }
        }

        static string Short(object o, bool bTags)
        {
            string s = o is byte[] ? ((byte[])o).Length + " bytes" : (o ?? "null").ToString();
            if (s.StartsWith("<?xml")) s = bTags ? Regex.Replace(s.Substring(s.IndexOf("?>") + 2), "<[^>]*>", " ") : "xml, " + s.Length + " chars";
            s = Regex.Replace(s, @"\s+", " ");
            return s.Length > 200 ? s.Substring(0, 200) + "..." : s;
        }

        static object Dispatch(string cClass, string cMethod, ArrayList a, string cDatabase)
        {
            try
            {
                string cName = cClass.Substring(cClass.LastIndexOf('.') + 1);
                if (cName == "wrs1_FileService1") return FileCall(cMethod, a);
                if (cName == "wrs1_FileService2") return FileCall2(cMethod, a);
                if (!cName.StartsWith("DB_")) return "Error: unknown class " + cClass;
                string cDb = (cName == "DB_MIS0" && cDatabase != "" ? cDatabase : cName.Substring(3)).ToLowerInvariant();
                using (var con = new NpgsqlConnection(cConn + cDb))
                {
                    con.Open();
                    return Sql(con, cMethod, a);
                }
            }
            catch (Exception ex)
            {
                return "Error:" + ex.Message;
            }
        }

        static string Sql(NpgsqlConnection con, string m, ArrayList a)
        {
            string p0 = a.Count > 0 ? a[0].ToString() : "";
            string cField = a.Count > 1 ? a[1].ToString() : null;
            ArrayList para = null;
            if (p0.TrimStart().StartsWith("<?xml") && m != "SQLSelectSchemaSet" && m != "SQLExecuteSet" && !m.StartsWith("SQLExecuteRun"))
            {
                var d = new XmlDocument();
                d.LoadXml(p0);
                if (d.DocumentElement.Name == "wr_GenSQLStatement")
                {
                    var g = new wr_GenSQLStatement().Deserialization(p0);
                    p0 = g.aStmt[0].ToString();
                    para = g.aPara;
                }
            }
            var ds = new DataSet();
            switch (m)
            {
                case "SQLSelectSchema":
                    return Fill(ds, Cmd(con, null, p0, para)) ? Pack(ds) : "0";
                case "SQLSelectSchemaSet":
                    bool any = false;
                    foreach (object s in Unpack(p0)) any |= Fill(ds, Cmd(con, null, s.ToString(), null));
                    return any ? Pack(ds) : "0";
                // Nothing in the program reads the reply of these five: a plain text form,
                // fields joined with '~', rows with '|', "0" when there is no row.
                case "SQLSelect":
                case "SQLSelectRowSet":
                case "SQLSelectRow":
                case "SQLSelectRow2":
                case "SQLSelectRowSet2":
                    if (!Fill(ds, Cmd(con, null, p0, para))) return "0";
                    var rows = new List<string>();
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        rows.Add(m.EndsWith("2") ? r[cField].ToString() : string.Join("~", r.ItemArray));
                        if (m.StartsWith("SQLSelectRow") && !m.StartsWith("SQLSelectRowSet")) break;
                    }
                    return rows.Count == 0 ? "0" : string.Join("|", rows);
                case "SQLExecute":
                    using (var c = Cmd(con, null, p0, para)) return c.ExecuteNonQuery().ToString();
                case "SQLExecuteSet":
                    using (var tx = con.BeginTransaction())
                    {
                        int n = 0;
                        foreach (object s in Unpack(p0))
                            using (var c = Cmd(con, tx, s.ToString(), null)) n += Math.Max(0, c.ExecuteNonQuery());
                        tx.Commit();
                        return n.ToString();
                    }
                case "SQLExecuteRun":
                case "SQLExecuteRun2":
                    lock (RunLock) return Run(con, new wr_GenSQLStatement().Deserialization(p0), m == "SQLExecuteRun2");
            }
            return "Error: unknown method " + m;
        }

        // One transaction: read the counter, make the running number, run the statements with it
        // in place of "$0", then the counter update. Run answers the count, Run2 "count,runningNo".
        static string Run(NpgsqlConnection con, wr_GenSQLStatement g, bool bTwo)
        {
            using (var tx = con.BeginTransaction())
            {
                string cNo = "";
                bool bRun = !string.IsNullOrEmpty(g.cRunSelect);
                if (bRun)
                {
                    var ds = new DataSet();
                    Fill(ds, Cmd(con, tx, g.cRunSelect, g.aPara));
                    cNo = g.cHeadRun.Replace("$0", Convert.ToInt64(ds.Tables[0].Rows[0][g.nFieldRun])
                        .ToString().PadLeft(g.nPadRun, '0'));
                }
                int n = 0;
                foreach (object s in g.aStmt)
                    using (var c = Cmd(con, tx, bRun ? s.ToString().Replace("$0", cNo) : s.ToString(), g.aPara))
                        n += Math.Max(0, c.ExecuteNonQuery());
                if (bRun && !string.IsNullOrEmpty(g.cRunUpdate))
                    using (var c = Cmd(con, tx, g.cRunUpdate, g.aPara)) c.ExecuteNonQuery();
                tx.Commit();
                return bTwo ? n + "," + cNo : n.ToString();
            }
        }

        // aPara[i] is bound as the real parameter @01, @02, ...; strings as Unknown so PostgreSQL
        // types them as it would a literal.
        static NpgsqlCommand Cmd(NpgsqlConnection con, NpgsqlTransaction tx, string cSql, ArrayList para)
        {
            cSql = Ins.Replace(Del.Replace(cSql, "$1$2delete from "), "$1$2insert into ");
            var c = new NpgsqlCommand(cSql, con, tx);
            for (int i = 0; para != null && i < para.Count; i++)
            {
                var p = new NpgsqlParameter((i + 1).ToString("00"), para[i] ?? DBNull.Value);
                if (para[i] is string) p.NpgsqlDbType = NpgsqlDbType.Unknown;
                c.Parameters.Add(p);
            }
            return c;
        }

        // Adds the first result set of the command as table "Table", "Table1", ... (columns even
        // without rows); false when the command gives no result set.
        static bool Fill(DataSet ds, NpgsqlCommand cmd)
        {
            using (cmd)
            using (NpgsqlDataReader r = cmd.ExecuteReader())
                do
                {
                    if (r.FieldCount == 0) continue;
                    DataTable t = ds.Tables.Add("Table" + (ds.Tables.Count == 0 ? "" : ds.Tables.Count.ToString()));
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        string cName = r.GetName(i);
                        for (int k = 1; t.Columns.Contains(cName); k++) cName = r.GetName(i) + k;
                        DataColumn col = t.Columns.Add(cName, r.GetFieldType(i));
                        if (col.DataType == typeof(DateTime)) col.DateTimeMode = DataSetDateTime.Unspecified;
                    }
                    var v = new object[r.FieldCount];
                    while (r.Read())
                    {
                        r.GetValues(v);
                        t.Rows.Add(v);
                    }
                    return true;
                } while (r.NextResult());
            return false;
        }

        static string Pack(DataSet ds)
        {
            var s = new StringWriter();
            var d = new StringWriter();
            ds.WriteXmlSchema(s);
            ds.WriteXml(d);
            return new wr_ArrayParameter(new ArrayList { s.ToString(), d.ToString() }).Serialization();
        }

        static ArrayList Unpack(string x)
        {
            return new wr_ArrayParameter().Deserialization(x).getObject();
        }

        static object FileCall(string m, ArrayList a)
        {
            string f = Path.GetFullPath(Path.Combine(cFiles, a[0].ToString().Replace('\\', '/').TrimStart('/')));
            if (!f.StartsWith(cFiles + "/")) return "Error: file name outside the folder";
            switch (m)
            {
                case "putFile":
                    Directory.CreateDirectory(Path.GetDirectoryName(f));
                    byte[] b = (byte[])a[3];
                    using (var fs = new FileStream(f, FileMode.OpenOrCreate, FileAccess.Write))
                    {
                        fs.Position = Convert.ToInt64(a[1]);
                        fs.Write(b, 0, b.Length);
                    }
                    return b.Length.ToString();
                case "getFile":
                    if (!File.Exists(f)) return null;
                    using (var fs = File.OpenRead(f))
                    {
                        long nPos = Math.Min(Convert.ToInt64(a[1]), fs.Length);
                        var buf = new byte[Math.Min(Convert.ToInt64(a[2]), fs.Length - nPos)];
                        fs.Position = nPos;
                        for (int k = 0, got; k < buf.Length && (got = fs.Read(buf, k, buf.Length - k)) > 0; k += got) { }
                        return buf;
                    }
                case "getFileSize":
                    return File.Exists(f) ? new FileInfo(f).Length.ToString() : "-1";
            }
            return "Error: unknown method " + m;
        }

        // wrs1_FileService2: the last argument names a folder inside the files folder; putFile answers
        // "0" when stored, getFile one zero byte at the end of the file or on an error.
        static object FileCall2(string m, ArrayList a)
        {
            var b = new ArrayList(a);
            b.RemoveAt(b.Count - 1);
            b[0] = a[a.Count - 1].ToString().Replace('\\', '/').Trim('/') + "/" + b[0];
            if (m == "delFile")
            {
                string f = Path.GetFullPath(Path.Combine(cFiles, b[0].ToString().Replace('\\', '/')));
                if (!f.StartsWith(cFiles + "/") || !File.Exists(f)) return "0";
                File.Delete(f);
                return "1";
            }
            object r = FileCall(m, b);
            if (m == "putFile") return r.ToString().StartsWith("Error") ? r : "0";
            if (m == "getFile") return r is byte[] x && x.Length > 0 ? x : new byte[] { 0 };
            return r;
        }
    }
}
