// Stand-in for the company server that reads the accounting database: it answers the terminal's
// requests (framing and contents as in /work/shared/protocol.md) from a SQLite file, running the
// SQL Server dialect through the SqlServerCe stand-in.
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GaldeNorServer
{
    internal static class Program
    {
        private static SqlCeConnection db;
        private static readonly object dbLock = new object();
        private const int MaxRequest = 64 * 1024 * 1024;

        private static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 3600;
            string file = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(dir, "accounting.db"));
            bool fresh = !File.Exists(file);
            db = new SqlCeConnection("Data Source=" + file);
            db.Open();
            if (fresh)
            {
                try
                {
                    foreach (string statement in Split(File.ReadAllText(Path.Combine(dir, "seed.sql"), Encoding.UTF8)))
                        new SqlCeCommand(statement, db).ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    db.Dispose();
                    File.Delete(file);
                    Console.Error.WriteLine("seed.sql failed: " + e.Message);
                    return 1;
                }
                Console.Error.WriteLine("created " + file + " from seed.sql");
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.Error.WriteLine("listening on 127.0.0.1:" + port + ", database " + file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Socket s = client.Client;
                    s.ReceiveTimeout = 30000;
                    MemoryStream buffer = new MemoryStream();
                    byte[] chunk = new byte[32768];
                    string command = null;
                    while (command == null)
                    {
                        int n = s.Receive(chunk);
                        if (n == 0 || buffer.Length + n > MaxRequest)
                            return;
                        buffer.Write(chunk, 0, n);
                        if (buffer.GetBuffer()[0] != (byte)'$')
                            return;
                        command = Complete(buffer);
                    }
                    string p = Compress(Execute(command));
                    s.Send(Encoding.ASCII.GetBytes(p.Length + "|" + p));
                    // Read what the client may still send until it closes, so that closing never resets.
                    s.Shutdown(SocketShutdown.Send);
                    s.ReceiveTimeout = 5000;
                    while (s.Receive(chunk) > 0)
                    {
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        // The request is whole when the Base64 text after "$" inflates to the declared length.
        private static string Complete(MemoryStream buffer)
        {
            try
            {
                string text = Encoding.ASCII.GetString(buffer.GetBuffer(), 1, (int)buffer.Length - 1);
                if (text.Length % 4 != 0)
                    return null;
                int declared = BitConverter.ToInt32(Convert.FromBase64String(text), 0);
                string command = Decompress(text);
                return Encoding.UTF8.GetByteCount(command) == declared ? command : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string Execute(string command)
        {
            List<string[]> rows = ParseTable(command);
            string sql = rows.Count > 0 && rows[0].Length > 2 ? rows[0][2] : "";
            string shortSql = sql.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ');
            if (shortSql.Length > 150)
                shortSql = shortSql.Substring(0, 150) + "...";
            try
            {
                if (sql.Trim().Length == 0)
                    throw new InvalidDataException("no SQL in the request");
                List<string[]> result = null;
                lock (dbLock)
                {
                    foreach (string statement in Split(sql))
                    {
                        SqlCeCommand cmd = new SqlCeCommand(statement, db);
                        for (int i = 1; i < rows.Count; i++)
                            cmd.Parameters.AddWithValue(rows[i][0], rows[i].Length > 1 ? rows[i][1] : null);
                        SqlCeDataReader reader = cmd.ExecuteReader();
                        try
                        {
                            if (reader.FieldCount > 0)
                            {
                                result = new List<string[]>();
                                while (reader.Read())
                                {
                                    string[] row = new string[reader.FieldCount];
                                    for (int c = 0; c < row.Length; c++)
                                        row[c] = Format(reader.GetValue(c));
                                    result.Add(row);
                                }
                            }
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " OK " + (result == null ? "-" : result.Count + " rows") + "  " + shortSql);
                return "OK" + (result == null ? "" : WriteTable(result));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " ER " + e.Message.Replace('\r', ' ').Replace('\n', ' ') + "  " + shortSql);
                return "ER" + "Err";
            }
        }

        private static string Format(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        // Splits SQL at ";" outside string literals, quoted names, "--" comments (which are dropped)
        // and BEGIN/CASE ... END blocks such as trigger bodies.
        internal static List<string> Split(string sql)
        {
            List<string> parts = new List<string>();
            StringBuilder sb = new StringBuilder();
            int depth = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    char close = c == '[' ? ']' : c;
                    int j = sql.IndexOf(close, i + 1);
                    while (j >= 0 && c != '[' && j + 1 < sql.Length && sql[j + 1] == close)
                        j = sql.IndexOf(close, j + 2);
                    if (j < 0)
                        j = sql.Length - 1;
                    sb.Append(sql, i, j - i + 1);
                    i = j;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    int j = sql.IndexOf('\n', i);
                    i = (j < 0 ? sql.Length : j) - 1;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    int j = i;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || "_@#$".IndexOf(sql[j]) >= 0))
                        j++;
                    string word = sql.Substring(i, j - i).ToLowerInvariant();
                    if (word == "case" || (word == "begin" && IsBlock(sql, j)))
                        depth++;
                    else if (word == "end" && depth > 0)
                        depth--;
                    sb.Append(sql, i, j - i);
                    i = j - 1;
                }
                else if (c == ';' && depth == 0)
                {
                    AddStatement(parts, sb);
                }
                else
                    sb.Append(c);
            }
            AddStatement(parts, sb);
            return parts;
        }

        // BEGIN opens a block unless it starts a transaction.
        private static bool IsBlock(string sql, int i)
        {
            while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                i++;
            if (i >= sql.Length || sql[i] == ';')
                return false;
            int j = i;
            while (j < sql.Length && char.IsLetter(sql[j]))
                j++;
            string word = sql.Substring(i, j - i).ToLowerInvariant();
            return Array.IndexOf(new[] { "tran", "transaction", "deferred", "immediate", "exclusive" }, word) < 0;
        }

        private static void AddStatement(List<string> parts, StringBuilder sb)
        {
            string statement = sb.ToString().Trim();
            if (statement.Length > 0)
                parts.Add(statement);
            sb.Clear();
        }

        private static List<string[]> ParseTable(string text)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in text.Split('\n'))
            {
                if (line.Length == 0)
                    continue;
                string[] fields = line.Split('\t');
                for (int i = 0; i < fields.Length; i++)
                    fields[i] = Unescape(fields[i]);
                rows.Add(fields);
            }
            return rows;
        }

        private static string Unescape(string field)
        {
            StringBuilder sb = new StringBuilder(field.Length);
            for (int i = 0; i < field.Length; i++)
            {
                char c = field[i];
                if (c == '\\' && i + 1 < field.Length)
                {
                    char e = field[++i];
                    sb.Append(e == 't' ? '\t' : e == 'n' ? '\n' : e == 'r' ? '\r' : e);
                }
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private static string WriteTable(List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            for (int r = 0; r < rows.Count; r++)
            {
                if (r > 0)
                    sb.Append('\n');
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (c > 0)
                        sb.Append('\t');
                    sb.Append(rows[r][c].Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"));
                }
            }
            return sb.ToString();
        }

        // Compress and Decompress are those of GaldeNor's Configuration.
        private static string Compress(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            MemoryStream ms = new MemoryStream();
            using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
            }
            ms.Position = 0;
            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);
            byte[] gzBuffer = new byte[compressed.Length + 4];
            System.Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
            System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);
            return Convert.ToBase64String(gzBuffer);
        }

        private static string Decompress(string compressedText)
        {
            byte[] gzBuffer = Convert.FromBase64String(compressedText);
            using (MemoryStream ms = new MemoryStream())
            {
                int msgLength = BitConverter.ToInt32(gzBuffer, 0);
                if (msgLength < 0)
                    throw new InvalidDataException();
                ms.Write(gzBuffer, 4, gzBuffer.Length - 4);
                ms.Position = 0;
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
                using (MemoryStream outStream = new MemoryStream())
                {
                    byte[] chunk = new byte[8192];
                    int read;
                    while (outStream.Length < msgLength &&
                           (read = zip.Read(chunk, 0, (int)Math.Min(chunk.Length, msgLength - outStream.Length))) > 0)
                    {
                        outStream.Write(chunk, 0, read);
                    }
                    return Encoding.UTF8.GetString(outStream.GetBuffer(), 0, (int)outStream.Length);
                }
            }
        }
    }
}
