// Part of the SQL Server Compact stand-in: rewrites the SQL Server idioms that GaldeNor's SQL uses
// into SQLite's, with the same results: convert(nvarchar(n), x, 104 | 108), other convert(),
// getdate(), + joining strings, top N, @@IDENTITY and int IDENTITY(1,1) PRIMARY KEY.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    public static class SqlCeTranslator
    {
        private static readonly Regex tokenizer = new Regex(
            @"\s+|'(?:[^']|'')*'|[A-Za-z_@#\[][A-Za-z0-9_@#$.\]]*|\d+(?:\.\d+)?|<=|>=|<>|!=|\|\||.",
            RegexOptions.Singleline);

        private static readonly Regex identity = new Regex(
            @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s+primary\s+key", RegexOptions.IgnoreCase);

        private struct Item
        {
            internal string text;
            internal bool isText;   // a string literal, a text conversion or a joined string
        }

        public static string Translate(string sql)
        {
            if (sql == null) return null;
            List<string> tokens = new List<string>();
            foreach (Match m in tokenizer.Matches(identity.Replace(sql, "integer primary key autoincrement")))
                tokens.Add(m.Value);
            return process(tokens, 0, tokens.Count);
        }

        private static bool isWs(string t) { return t.Trim().Length == 0; }

        private static bool eq(string t, string word) { return string.Equals(t, word, StringComparison.OrdinalIgnoreCase); }

        private static int nextSignificant(List<string> t, int i, int end)
        {
            while (i < end && isWs(t[i])) i++;
            return i;
        }

        private static int matching(List<string> t, int open, int end)
        {
            int depth = 0;
            for (int i = open; i < end; i++)
            {
                if (t[i] == "(") depth++;
                else if (t[i] == ")" && --depth == 0) return i;
            }
            throw new ArgumentException("Unbalanced parentheses in SQL");
        }

        // Splits the tokens between two parentheses at their top-level commas.
        private static List<int[]> arguments(List<string> t, int open, int close)
        {
            List<int[]> args = new List<int[]>();
            int depth = 0, from = open + 1;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i] == "(") depth++;
                else if (t[i] == ")") depth--;
                else if (t[i] == "," && depth == 0) { args.Add(new[] { from, i }); from = i + 1; }
            }
            args.Add(new[] { from, close });
            return args;
        }

        private static string convert(List<string> t, int open, int close)
        {
            List<int[]> a = arguments(t, open, close);
            string type = process(t, a[0][0], a[0][1]).Trim().ToLowerInvariant();
            string expr = process(t, a[1][0], a[1][1]).Trim();
            string style = a.Count > 2 ? process(t, a[2][0], a[2][1]).Trim() : "";
            if (style == "104") return "strftime('%d.%m.%Y', " + expr + ")";
            if (style == "108") return "strftime('%H:%M:%S', " + expr + ")";
            if (type.Contains("char") || type.Contains("text")) return "cast(" + expr + " as text)";
            if (type.Contains("int")) return "cast(" + expr + " as integer)";
            if (type.StartsWith("float") || type.StartsWith("real") || type.StartsWith("decimal") || type.StartsWith("numeric") || type.StartsWith("money"))
                return "cast(" + expr + " as real)";
            return expr;
        }

        private static bool startsText(List<string> t, int i, int end)
        {
            i = nextSignificant(t, i, end);
            return i < end && (t[i].StartsWith("'") || eq(t[i], "convert"));
        }

        private static string process(List<string> t, int start, int end)
        {
            List<Item> items = new List<Item>();
            string limit = null;
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < end; i++)
            {
                string tok = t[i];
                int next = nextSignificant(t, i + 1, end);
                if (eq(tok, "convert") && next < end && t[next] == "(")
                {
                    int close = matching(t, next, end);
                    items.Add(new Item { text = convert(t, next, close), isText = true });
                    i = close;
                }
                else if (eq(tok, "getdate") && next < end && t[next] == "(")
                {
                    i = matching(t, next, end);
                    items.Add(new Item { text = "datetime('now','localtime')" });
                }
                else if (eq(tok, "@@identity"))
                    items.Add(new Item { text = "last_insert_rowid()" });
                else if (tok == "(")
                {
                    int close = matching(t, i, end);
                    items.Add(new Item { text = "(" + process(t, i + 1, close) + ")" });
                    i = close;
                }
                else if (eq(tok, "top") && next < end && char.IsDigit(t[next][0]) && previousIsSelect(items))
                {
                    limit = t[next];
                    i = next;
                }
                else if (tok == "+")
                {
                    Item prev = lastSignificant(items);
                    bool join = prev.isText || startsText(t, i + 1, end);
                    items.Add(new Item { text = join ? "||" : "+", isText = join });
                }
                else if (tok == ";" && limit != null)
                {
                    items.Add(new Item { text = " limit " + limit + ";" });
                    limit = null;
                }
                else
                    items.Add(new Item { text = tok, isText = tok.StartsWith("'") });
            }
            foreach (Item it in items) sb.Append(it.text);
            if (limit != null) sb.Append(" limit " + limit);
            return sb.ToString();
        }

        private static Item lastSignificant(List<Item> items)
        {
            for (int i = items.Count - 1; i >= 0; i--)
                if (!isWs(items[i].text)) return items[i];
            return new Item { text = "" };
        }

        private static bool previousIsSelect(List<Item> items)
        {
            Item prev = lastSignificant(items);
            return eq(prev.text, "select") || eq(prev.text, "distinct");
        }
    }
}
