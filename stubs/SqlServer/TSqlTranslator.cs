// Stands in for SQL Server's T-SQL dialect: turns the T-SQL the product emits into PostgreSQL
// (identifiers, TOP, ISNULL, table hints, COLLATE, SCOPE_IDENTITY, #temp tables, OUTER APPLY,
// TRY_CAST, T-SQL functions) and splits a batch into statements and IF/BEGIN/END blocks.
using System.Text;

namespace SqlServerStandIn;

enum TokKind { Str, Num, Word, QIdent, Var, Op }

sealed record Tok(TokKind Kind, string Text)
{
    public bool Is(string word) => (Kind == TokKind.Word || Kind == TokKind.Op) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public override string ToString() => Text;
}

/// <summary>One statement or control node of a batch.</summary>
abstract class Node { }
sealed class StmtNode : Node { public List<Tok> Toks = new(); }
sealed class BlockNode : Node { public List<Node> Items = new(); }
sealed class IfNode : Node { public List<Tok> Cond; public Node Then; public Node Else; }

static class TSqlTranslator
{
    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","FROM","WHERE","AND","OR","NOT","NULL","IS","IN","EXISTS","LIKE","BETWEEN","AS","ON","JOIN","INNER","LEFT","RIGHT",
        "OUTER","FULL","CROSS","APPLY","ORDER","BY","GROUP","HAVING","ASC","DESC","UNION","ALL","DISTINCT","TOP","INSERT","INTO",
        "VALUES","UPDATE","SET","DELETE","CASE","WHEN","THEN","ELSE","END","IF","BEGIN","DECLARE","CREATE","TABLE","DROP","WITH",
        "OVER","PARTITION","ESCAPE","COLLATE","PERCENT","TRAN","TRANSACTION","COMMIT","ROLLBACK","PRIMARY","KEY","IDENTITY","DEFAULT",
        "CONSTRAINT","NOCOUNT","OFF","VIEW","PROCEDURE","PROC","CASCADE","GENERATED","EXCEPT","INTERSECT","TRUE","FALSE","LATERAL","LIMIT","TEMP","RECURSIVE","UNIQUE","CHECK",
        "FOREIGN","REFERENCES","INDEX","TRUNCATE","ROWS","ROW","ONLY","OFFSET","FETCH","NEXT","FIRST","ANY","SOME","OUTPUT","EXEC","EXECUTE","PRINT","RETURN","WHILE",
        "ISOLATION","LEVEL","READ","COMMITTED","UNCOMMITTED","REPEATABLE","SERIALIZABLE","ANSI_NULLS","QUOTED_IDENTIFIER","XACT_ABORT",
        "DATEFORMAT","LANGUAGE","ARITHABORT","CONCAT_NULL_YIELDS_NULL","ANSI_WARNINGS","ANSI_PADDING","NUMERIC_ROUNDABORT","LOCK_TIMEOUT",
        "INT","INTEGER","SMALLINT","BIGINT","TINYINT","NUMERIC","DECIMAL","VARCHAR","NVARCHAR","CHAR","NCHAR","TEXT","NTEXT","DATETIME",
        "SMALLDATETIME","DATE","TIME","DATETIME2","DATETIMEOFFSET","FLOAT","REAL","MONEY","BIT","VARBINARY","BINARY","IMAGE","UNIQUEIDENTIFIER","MAX",
        "TIMESTAMP","BOOLEAN","CITEXT","BYTEA","UUID","DOUBLE","PRECISION","CAST","COALESCE","NOLOCK",
        "information_schema","tables","columns","table_name","table_schema","table_catalog","table_type","column_name","data_type",
        "ordinal_position","is_nullable","character_maximum_length","numeric_precision","numeric_scale","column_default",
    };

    static readonly HashSet<string> TableHints = new(StringComparer.OrdinalIgnoreCase)
    { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "XLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "NOWAIT", "READCOMMITTED", "REPEATABLEREAD", "SERIALIZABLE" };

    /// <summary>
    /// TINYINT becomes smallint, which accepts negative numbers and values above 255 that SQL
    /// Server rejects. DATETIME becomes timestamp, which keeps microseconds, unlike SQL Server's
    /// datetime, which rounds to steps of about 3 ms.
    /// </summary>
    static readonly Dictionary<string, string> TypeMap = new(StringComparer.OrdinalIgnoreCase)
    {
        ["DATETIME"] = "timestamp", ["SMALLDATETIME"] = "timestamp",
        ["DATETIME2"] = "timestamp", ["DATETIMEOFFSET"] = "timestamptz", ["TINYINT"] = "smallint", ["UNIQUEIDENTIFIER"] = "uuid", ["MONEY"] = "numeric(19,4)",
        ["BIT"] = "boolean", ["IMAGE"] = "bytea", ["VARBINARY"] = "bytea", ["BINARY"] = "bytea", ["FLOAT"] = "float8",
    };

    /// <summary>
    /// DATALENGTH becomes octet_length, which counts bytes of the database encoding. In a UTF-8
    /// database N'abc' gives 3 here, while SQL Server gives 6 because nvarchar uses two bytes per
    /// character.
    /// </summary>
    static readonly Dictionary<string, string> FunctionMap = new(StringComparer.OrdinalIgnoreCase)
    {
        ["ISNULL"] = "tsql_isnull", ["LEN"] = "tsql_len", ["YEAR"] = "tsql_year", ["MONTH"] = "tsql_month", ["DAY"] = "tsql_day",
        ["ISNUMERIC"] = "tsql_isnumeric", ["REPLICATE"] = "repeat", ["CHARINDEX"] = "tsql_charindex", ["GETDATE"] = "tsql_getdate",
        ["DATALENGTH"] = "octet_length", ["GETUTCDATE"] = "tsql_getutcdate", ["SERVERPROPERTY"] = "tsql_serverproperty", ["SPACE"] = "tsql_space", ["NEWID"] = "gen_random_uuid", ["COUNT_BIG"] = "count",
        // string functions keep citext (case-insensitive comparisons) on citext input
        ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right", ["SUBSTRING"] = "tsql_substring", ["LTRIM"] = "tsql_ltrim", ["RTRIM"] = "tsql_rtrim",
    };

    // ---------------------------------------------------------------- tokenizer

    public static List<Tok> Tokenize(string sql)
    {
        var list = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? n : end + 2; continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                i++;
                while (i < n)
                {
                    if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                list.Add(new Tok(TokKind.Str, sb.ToString()));
                continue;
            }
            if (c == '[')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; } sb.Append(sql[i++]); }
                list.Add(new Tok(TokKind.QIdent, sb.ToString()));
                continue;
            }
            if (c == '"')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (sql[i] == '"') { if (i + 1 < n && sql[i + 1] == '"') { sb.Append('"'); i += 2; continue; } i++; break; } sb.Append(sql[i++]); }
                list.Add(new Tok(TokKind.QIdent, sb.ToString()));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s = i;
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                list.Add(new Tok(TokKind.Num, sql.Substring(s, i - s)));
                continue;
            }
            if (c == '@')
            {
                int s = i; i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                list.Add(new Tok(TokKind.Var, sql.Substring(s, i - s)));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int s = i;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                list.Add(new Tok(TokKind.Word, sql.Substring(s, i - s)));
                continue;
            }
            if (i + 1 < n)
            {
                string two = sql.Substring(i, 2);
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "::")
                {   // T-SQL's "not less than" / "not greater than" are PostgreSQL's >= / <=
                    list.Add(new Tok(TokKind.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two)); i += 2; continue; }
            }
            list.Add(new Tok(TokKind.Op, c.ToString()));
            i++;
        }
        return list;
    }

    // ---------------------------------------------------------------- batch structure

    static bool IsStarter(Tok t) => t.Kind == TokKind.Word && (t.Is("SELECT") || t.Is("INSERT") || t.Is("UPDATE") || t.Is("DELETE") || t.Is("DECLARE")
        || t.Is("SET") || t.Is("IF") || t.Is("ELSE") || t.Is("BEGIN") || t.Is("END") || t.Is("CREATE") || t.Is("DROP") || t.Is("WITH")
        || t.Is("TRUNCATE") || t.Is("EXEC") || t.Is("EXECUTE") || t.Is("PRINT") || t.Is("RETURN") || t.Is("COMMIT") || t.Is("ROLLBACK"));

    /// <summary>Splits a batch into statement units (each starting with a statement keyword).</summary>
    static List<List<Tok>> SplitUnits(List<Tok> toks)
    {
        var units = new List<List<Tok>>();
        List<Tok> cur = null;
        int depth = 0, caseDepth = 0;
        bool sawValues = false, sawMain = false;
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.Is(";") && depth == 0) { cur = null; continue; }
            if (t.Is("(")) depth++;
            else if (t.Is(")")) depth--;
            bool startsNew = false;
            if (depth == 0 && t.Kind == TokKind.Word)
            {
                if (t.Is("CASE")) caseDepth++;
                else if (t.Is("END") && caseDepth > 0) { caseDepth--; cur?.Add(t); continue; }
                else if (caseDepth > 0) { cur?.Add(t); continue; }
                if (cur == null) startsNew = IsStarter(t);
                else if (IsStarter(t))
                {
                    var first = cur[0];
                    var prev = cur[cur.Count - 1];
                    startsNew = true;
                    if (t.Is("SELECT"))
                    {
                        if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")) startsNew = false;
                        else if (first.Is("INSERT") && !sawValues && !sawMain) startsNew = false;
                        else if (first.Is("WITH") && !sawMain) startsNew = false;
                        else if (first.Is("IF") || first.Is("ELSE")) startsNew = true;
                    }
                    else if (t.Is("INSERT") || t.Is("UPDATE") || t.Is("DELETE"))
                    {
                        if (first.Is("WITH") && !sawMain) startsNew = false;
                    }
                    else if (t.Is("SET")) { if (first.Is("UPDATE")) startsNew = false; }
                    else if (t.Is("WITH"))
                    {
                        // a table hint "WITH (NOLOCK)" or CTE-less WITH stays in the statement
                        if (i + 1 < toks.Count && toks[i + 1].Is("(")) startsNew = false;
                    }
                    else if (t.Is("END") || t.Is("ELSE")) startsNew = true;
                    else if ((t.Is("TRAN") || t.Is("TRANSACTION"))) startsNew = false;
                    if (first.Is("BEGIN") && cur.Count == 1 && (t.Is("TRAN") || t.Is("TRANSACTION"))) startsNew = false;
                    if (first.Is("DROP") && t.Is("TABLE")) startsNew = false;
                    if ((first.Is("COMMIT") || first.Is("ROLLBACK")) && cur.Count == 1) startsNew = false;
                    if (first.Is("WITH") && !startsNew && (t.Is("SELECT") || t.Is("INSERT") || t.Is("UPDATE") || t.Is("DELETE"))) { cur.Add(t); sawMain = true; continue; }
                }
                if (startsNew)
                {
                    cur = new List<Tok>();
                    units.Add(cur);
                    sawValues = false; sawMain = false;
                    cur.Add(t);
                    if (t.Is("IF") || t.Is("ELSE") || t.Is("BEGIN") || t.Is("END"))
                    {
                        // BEGIN TRAN / END stay whole; BEGIN, ELSE, END end their own unit
                        if (t.Is("BEGIN") && i + 1 < toks.Count && (toks[i + 1].Is("TRAN") || toks[i + 1].Is("TRANSACTION"))) continue;
                        if (!t.Is("IF")) cur = null;
                    }
                    continue;
                }
                if (t.Is("VALUES")) sawValues = true;
                if (cur != null && cur[0].Is("INSERT") && t.Is("SELECT")) sawMain = true;
            }
            if (cur == null) { cur = new List<Tok>(); units.Add(cur); }
            cur.Add(t);
        }
        return units;
    }

    public static BlockNode Parse(string sql)
    {
        var toks = Tokenize(sql);
        // CREATE VIEW / CREATE PROCEDURE: the whole batch is the one statement (its body)
        if (toks.Count > 1 && toks[0].Is("CREATE") && (toks[1].Is("VIEW") || toks[1].Is("PROCEDURE") || toks[1].Is("PROC")))
            return new BlockNode { Items = { new StmtNode { Toks = toks } } };
        var units = SplitUnits(toks);
        int pos = 0;
        var block = new BlockNode();
        while (pos < units.Count) block.Items.Add(ParseNode(units, ref pos));
        return block;
    }

    static Node ParseNode(List<List<Tok>> units, ref int pos)
    {
        var u = units[pos++];
        if (u[0].Is("IF"))
        {
            var node = new IfNode { Cond = u.Skip(1).ToList() };
            node.Then = pos < units.Count ? ParseNode(units, ref pos) : new BlockNode();
            if (pos < units.Count && units[pos].Count == 1 && units[pos][0].Is("ELSE"))
            {
                pos++;
                node.Else = pos < units.Count ? ParseNode(units, ref pos) : new BlockNode();
            }
            return node;
        }
        if (u.Count == 1 && u[0].Is("BEGIN"))
        {
            var block = new BlockNode();
            while (pos < units.Count && !(units[pos].Count == 1 && units[pos][0].Is("END")))
                block.Items.Add(ParseNode(units, ref pos));
            pos++;
            return block;
        }
        return new StmtNode { Toks = u };
    }

    // ---------------------------------------------------------------- statement translation

    /// <summary>
    /// Translates one T-SQL statement. Variables/parameters (@x) become $n; <paramref name="vars"/> receives
    /// the variable names in $n order.
    /// </summary>
    public static string Translate(List<Tok> input, NameMap names, List<string> vars)
    {
        var t = new List<Tok>(input);
        RemoveTableHints(t);
        RewriteStringTypes(t);
        RewriteDdl(t);
        // DELETE alias FROM table alias WHERE ... → DELETE FROM table alias WHERE ...
        if (t.Count > 3 && t[0].Is("DELETE") && (t[1].Kind == TokKind.Word || t[1].Kind == TokKind.QIdent) && !t[1].Is("FROM") && t[2].Is("FROM")) t.RemoveAt(1);
        // INSERT [INTO] / DELETE [FROM]: the keyword T-SQL lets out
        if (t.Count > 1 && t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, new Tok(TokKind.Word, "INTO"));
        if (t.Count > 1 && t[0].Is("DELETE") && !t[1].Is("FROM")) t.Insert(1, new Tok(TokKind.Word, "FROM"));
        RewriteTop(t);
        RewriteApply(t);
        RewriteCollate(t);
        var sb = new StringBuilder();
        bool recursive = IsRecursiveCte(t);
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            var next = i + 1 < t.Count ? t[i + 1] : null;
            var prev = i > 0 ? t[i - 1] : null;
            string text;
            switch (k.Kind)
            {
                case TokKind.Str:
                    text = "'" + k.Text.Replace("'", "''") + "'";
                    break;
                case TokKind.Num:
                    text = k.Text;
                    break;
                case TokKind.Var:
                    if (k.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) { text = "CAST(lastval() AS numeric(38,0))"; break; }
                    // @@ERROR always reads 0 in this stub, unlike SQL Server, which gives the
                    // error number of the previous statement.
                    if (k.Text.Equals("@@ERROR", StringComparison.OrdinalIgnoreCase)) { text = "0"; break; }
                    if (k.Text.Equals("@@SPID", StringComparison.OrdinalIgnoreCase)) { text = "pg_backend_pid()"; break; }
                    int idx = vars.FindIndex(v => string.Equals(v, k.Text, StringComparison.OrdinalIgnoreCase));
                    if (idx < 0) { vars.Add(k.Text); idx = vars.Count - 1; }
                    text = "$" + (idx + 1);
                    break;
                case TokKind.QIdent:
                    text = Quote(names.Canonical(k.Text));
                    break;
                case TokKind.Word:
                    text = TranslateWord(t, i, names, recursive);
                    if (text == null) { i = SkipHandled(t, i, sb, names, vars); continue; }
                    break;
                default:
                    text = k.Text;
                    break;
            }
            if (sb.Length > 0) sb.Append(' ');
            sb.Append(text);
        }
        return sb.ToString();
    }

    /// <summary>Handles words that rewrite more than one token (SCOPE_IDENTITY(), TRY_CAST(...), CONVERT(...), date parts).</summary>
    static int SkipHandled(List<Tok> t, int i, StringBuilder sb, NameMap names, List<string> vars)
    {
        var k = t[i];
        if (sb.Length > 0) sb.Append(' ');
        if (k.Is("SCOPE_IDENTITY"))
        {
            sb.Append("CAST(tsql_scope_identity() AS numeric(38,0))");
            return i + 2; // skip "( )"
        }
        if (k.Is("TRY_CAST") || k.Is("TRY_CONVERT") || k.Is("CONVERT"))
        {
            int close = MatchParen(t, i + 1);
            var inner = t.GetRange(i + 2, close - i - 2);
            List<Tok> expr, type;
            if (k.Is("TRY_CAST"))
            {
                int asPos = LastTopLevel(inner, "AS");
                expr = inner.GetRange(0, asPos); type = inner.GetRange(asPos + 1, inner.Count - asPos - 1);
            }
            else
            {
                int comma = FirstTopLevel(inner, ",");
                type = inner.GetRange(0, comma);
                // Only the type and expression arguments of CONVERT are kept. A third style
                // argument, as in CONVERT(varchar, d, 103), is dropped, so the value gets
                // PostgreSQL's default text form rather than the style SQL Server would apply.
                int comma2 = FirstTopLevel(inner.Skip(comma + 1).ToList(), ",");
                expr = comma2 < 0 ? inner.Skip(comma + 1).ToList() : inner.GetRange(comma + 1, comma2);
            }
            string e = Translate(expr, names, vars), ty = TranslateType(type);
            if (k.Is("CONVERT")) sb.Append("CAST((" + e + ") AS " + ty + ")");
            else sb.Append("tsql_try_cast((" + e + ")::text, NULL::" + ty + ")");
            return close;
        }
        if (k.Is("DATEADD") || k.Is("DATEDIFF") || k.Is("DATEPART") || k.Is("DATENAME"))
        {
            // first argument is a date part keyword: pass it as a string
            sb.Append("tsql_" + k.Text.ToLowerInvariant() + "('" + t[i + 2].Text.ToLowerInvariant() + "'");
            return i + 2;
        }
        throw new InvalidOperationException(k.Text);
    }

    /// <summary>Target type of CAST/CONVERT/TRY_CAST (string types are citext already): PostgreSQL spelling; bytea takes no length.</summary>
    static string TranslateType(List<Tok> type)
    {
        if (type.Count == 0) return "citext";
        string name = type[0].Kind == TokKind.Word && TypeMap.TryGetValue(type[0].Text, out var m) ? m : type[0].Text;
        if (name == "bytea" || name == "citext" || name == "timestamp" || type.Count == 1) return name;
        return name + string.Concat(type.Skip(1).Select(k => k.Text));
    }

    static string TranslateWord(List<Tok> t, int i, NameMap names, bool recursive)
    {
        var k = t[i];
        var next = i + 1 < t.Count ? t[i + 1] : null;
        var prev = i > 0 ? t[i - 1] : null;
        bool call = next != null && next.Is("(");
        if (k.Is("SCOPE_IDENTITY") || k.Is("TRY_CAST") || k.Is("TRY_CONVERT") || (k.Is("CONVERT") && call)
            || ((k.Is("DATEADD") || k.Is("DATEDIFF") || k.Is("DATEPART") || k.Is("DATENAME")) && call)) return null;
        if (call && FunctionMap.TryGetValue(k.Text, out var fn)) return fn;
        // A ## name also starts with #, so a global temporary table becomes a session-local TEMP
        // table here. In SQL Server other sessions can see it.
        if (k.Is("TABLE") && prev != null && prev.Is("CREATE") && next != null && next.Text.StartsWith("#")) return "TEMP TABLE";
        if (k.Is("INTO") && next != null && next.Text.StartsWith("#") && t.Count > 0 && t[0].Is("SELECT")) return "INTO TEMP";
        if (k.Is("WITH") && i == 0 && recursive) return "WITH RECURSIVE";
        if (k.Text.StartsWith("#")) return Quote(names.Canonical(k.Text));
        if (TypeMap.TryGetValue(k.Text, out var ty) && !(prev != null && prev.Is("."))) return ty;
        if (Keywords.Contains(k.Text))
        {
            if (k.Is("TRAN")) return "TRANSACTION";
            return k.Text;
        }
        if (call && !names.IsTable(k.Text) && !(prev != null && (prev.Is("WITH") || prev.Is(",") && IsCteName(t, i)))) return k.Text; // a function
        return Quote(names.Canonical(k.Text));
    }

    static bool IsCteName(List<Tok> t, int i)
    {
        if (t.Count == 0 || !t[0].Is("WITH") || i + 1 >= t.Count || !(t[i + 1].Is("AS") || t[i + 1].Is("("))) return false;
        int d = 0;
        for (int j = 0; j < i; j++) { if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--; }
        return d == 0;
    }

    static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    static bool IsRecursiveCte(List<Tok> t)
    {
        if (t.Count < 3 || !t[0].Is("WITH")) return false;
        // a CTE whose body names itself
        var cteNames = new List<string>();
        for (int i = 1; i < t.Count; i++)
            if ((t[i].Kind == TokKind.Word || t[i].Kind == TokKind.QIdent) && i + 1 < t.Count && t[i + 1].Is("AS") && i + 2 < t.Count && t[i + 2].Is("(")
                && (t[i - 1].Is("WITH") || t[i - 1].Is(",")))
            {
                string name = t[i].Text;
                int close = MatchParen(t, i + 2);
                for (int j = i + 3; j < close; j++)
                    if (string.Equals(t[j].Text, name, StringComparison.OrdinalIgnoreCase)) return true;
            }
        return false;
    }

    public static int MatchParen(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].Is("(")) d++;
            else if (t[i].Is(")")) { d--; if (d == 0) return i; }
        }
        return t.Count - 1;
    }

    static int FirstTopLevel(List<Tok> t, string word)
    {
        int d = 0;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Is("(")) d++; else if (t[i].Is(")")) d--;
            else if (d == 0 && t[i].Is(word)) return i;
        }
        return -1;
    }

    static int LastTopLevel(List<Tok> t, string word)
    {
        int d = 0, last = -1;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Is("(")) d++; else if (t[i].Is(")")) d--;
            else if (d == 0 && t[i].Is(word)) last = i;
        }
        return last;
    }

    static readonly HashSet<string> StringTypes = new(StringComparer.OrdinalIgnoreCase) { "VARCHAR", "NVARCHAR", "CHAR", "NCHAR", "TEXT", "NTEXT" };

    /// <summary>
    /// String types in a type position (CAST/CONVERT/DECLARE/CREATE TABLE) become citext without length,
    /// so that values keep comparing case-insensitively.
    /// </summary>
    static void RewriteStringTypes(List<Tok> t)
    {
        for (int i = 1; i < t.Count; i++)
        {
            if (t[i].Kind != TokKind.Word || !StringTypes.Contains(t[i].Text)) continue;
            var prev = t[i - 1];
            bool typePos = prev.Is("AS") || prev.Kind == TokKind.Var || prev.Kind == TokKind.QIdent
                || (prev.Kind == TokKind.Word && !Keywords.Contains(prev.Text) && !prev.Is("CONVERT"))
                || (prev.Is("(") && i >= 2 && (t[i - 2].Is("CONVERT") || t[i - 2].Is("TRY_CONVERT")));
            if (!typePos) continue;
            t[i] = new Tok(TokKind.Word, "citext");
            // The length is removed along with the type name. CAST('abcdef' AS varchar(3))
            // therefore keeps all six characters here, while SQL Server returns 'abc'. A column
            // declared with a length also accepts longer values, where SQL Server by default
            // rejects them as truncation.
            if (i + 1 < t.Count && t[i + 1].Is("(")) t.RemoveRange(i + 1, MatchParen(t, i + 1) - i);
        }
    }

    static readonly HashSet<string> SizedTypes = new(StringComparer.OrdinalIgnoreCase) { "VARBINARY", "BINARY", "DATETIME2", "DATETIMEOFFSET" };

    /// <summary>
    /// Column definitions: "IDENTITY(1,1)" → "GENERATED BY DEFAULT AS IDENTITY"; the length/precision of
    /// varbinary, binary, datetime2 and datetimeoffset dropped (bytea, timestamp and timestamptz take none).
    /// </summary>
    static void RewriteDdl(List<Tok> t)
    {
        for (int i = 1; i + 1 < t.Count; i++)
        {
            if (!t[i + 1].Is("(") || t[i].Kind != TokKind.Word) continue;
            if (SizedTypes.Contains(t[i].Text)) t.RemoveRange(i + 1, MatchParen(t, i + 1) - i);
            else if (t[i].Is("IDENTITY") && t[0].Is("CREATE"))
            {
                // IDENTITY(seed, increment) loses both arguments, so IDENTITY(100,5) numbers from
                // 1 in steps of 1 here. BY DEFAULT also lets an INSERT supply its own value, which
                // SQL Server refuses unless IDENTITY_INSERT is ON.
                t.RemoveRange(i, MatchParen(t, i + 1) - i + 1);
                t.InsertRange(i, new[] { "GENERATED", "BY", "DEFAULT", "AS", "IDENTITY" }.Select(w => new Tok(TokKind.Word, w)));
            }
        }
    }

    /// <summary>Back to T-SQL text (a stored procedure's parameters and body).</summary>
    public static string ToText(IEnumerable<Tok> toks) => string.Join(" ", toks.Select(k => k.Kind switch
    {
        TokKind.Str => "N'" + k.Text.Replace("'", "''") + "'",
        TokKind.QIdent => "[" + k.Text.Replace("]", "]]") + "]",
        _ => k.Text,
    }));

    public static bool IsKeyword(string word) => Keywords.Contains(word);

    /// <summary>Removes "WITH (NOLOCK)" and "(NOLOCK)" table hints.</summary>
    static void RemoveTableHints(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            // Locking and isolation hints such as NOLOCK, UPDLOCK or HOLDLOCK are dropped, not
            // emulated. A read runs under PostgreSQL's own isolation and never sees uncommitted
            // rows, and no update or range locks are taken where SQL Server would take them.
            if (t[i].Is("(") && i + 1 < t.Count && t[i + 1].Kind == TokKind.Word && TableHints.Contains(t[i + 1].Text))
            {
                int close = MatchParen(t, i);
                int start = i > 0 && t[i - 1].Is("WITH") ? i - 1 : i;
                t.RemoveRange(start, close - start + 1);
                i = start - 1;
            }
        }
    }

    /// <summary>SELECT [DISTINCT] TOP n ... → SELECT [DISTINCT] ... LIMIT n (at the end of that query).</summary>
    static void RewriteTop(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("TOP")) continue;
            if (i == 0 || !(t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT"))) continue;
            List<Tok> count;
            int after;
            if (t[i + 1].Is("("))
            {
                int close = MatchParen(t, i + 1);
                count = t.GetRange(i + 1, close - i);
                after = close + 1;
            }
            else { count = new List<Tok> { t[i + 1] }; after = i + 2; }
            // TOP n PERCENT is removed together with its count, and no LIMIT is added, so every
            // row comes back. SQL Server returns only that percentage of the rows.
            if (after < t.Count && t[after].Is("PERCENT")) { t.RemoveRange(i, after - i + 1); i--; continue; }
            t.RemoveRange(i, after - i);
            // find the end of this query: a closing paren at lower depth or the end of the statement
            int d = 0, end = t.Count;
            for (int j = i; j < t.Count; j++)
            {
                if (t[j].Is("(")) d++;
                else if (t[j].Is(")")) { if (d == 0) { end = j; break; } d--; }
                else if (d == 0 && (t[j].Is("UNION") || t[j].Is("EXCEPT") || t[j].Is("INTERSECT"))) { end = j; break; }
            }
            t.Insert(end, new Tok(TokKind.Word, "LIMIT"));
            t.InsertRange(end + 1, count);
        }
    }

    /// <summary>OUTER APPLY (q) a → LEFT JOIN LATERAL (q) a ON TRUE; CROSS APPLY → CROSS JOIN LATERAL.</summary>
    static void RewriteApply(List<Tok> t)
    {
        for (int i = 0; i + 1 < t.Count; i++)
        {
            if (!t[i + 1].Is("APPLY") || !(t[i].Is("OUTER") || t[i].Is("CROSS"))) continue;
            bool outer = t[i].Is("OUTER");
            t.RemoveRange(i, 2);
            if (outer) t.InsertRange(i, new[] { new Tok(TokKind.Word, "LEFT"), new Tok(TokKind.Word, "JOIN"), new Tok(TokKind.Word, "LATERAL") });
            else t.InsertRange(i, new[] { new Tok(TokKind.Word, "CROSS"), new Tok(TokKind.Word, "JOIN"), new Tok(TokKind.Word, "LATERAL") });
            if (!outer) continue;
            int open = i + 3;
            int close = MatchParen(t, open);
            int aliasEnd = close + 1;
            if (aliasEnd < t.Count && t[aliasEnd].Is("AS")) aliasEnd++;
            if (aliasEnd < t.Count && (t[aliasEnd].Kind == TokKind.Word || t[aliasEnd].Kind == TokKind.QIdent)) aliasEnd++;
            t.InsertRange(aliasEnd, new[] { new Tok(TokKind.Word, "ON"), new Tok(TokKind.Word, "TRUE") });
        }
    }

    /// <summary>
    /// "a op b COLLATE x_CS_yy" → "a::text op b::text" (case-sensitive comparison of citext values);
    /// any other COLLATE is dropped (citext compares case-insensitively like Sage's databases).
    /// </summary>
    static void RewriteCollate(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("COLLATE")) continue;
            string coll = i + 1 < t.Count ? t[i + 1].Text : "";
            t.RemoveRange(i, Math.Min(2, t.Count - i));
            if (coll.IndexOf("_CS", StringComparison.OrdinalIgnoreCase) < 0 && coll.IndexOf("_BIN", StringComparison.OrdinalIgnoreCase) < 0) { i--; continue; }
            var cast = new[] { new Tok(TokKind.Op, "::"), new Tok(TokKind.Word, "text") };
            // right operand ends at i-1
            int rightStart = OperandStart(t, i - 1);
            t.InsertRange(i, cast);
            if (rightStart > 1)
            {
                var op = t[rightStart - 1];
                if (op.Is("=") || op.Is("<>") || op.Is("!=") || op.Is("<") || op.Is(">") || op.Is("<=") || op.Is(">=") || op.Is("LIKE"))
                {
                    int leftEnd = rightStart - 2;
                    if (op.Is("LIKE") && leftEnd >= 0 && t[leftEnd].Is("NOT")) leftEnd--;
                    if (leftEnd >= 0 && !t[leftEnd].Is(")")) t.InsertRange(leftEnd + 1, cast);
                    else if (leftEnd >= 0) t.InsertRange(leftEnd + 1, cast);
                }
            }
            i += 1;
        }
    }

    static int OperandStart(List<Tok> t, int end)
    {
        if (end < 0) return 0;
        if (t[end].Is(")"))
        {
            int d = 0;
            for (int j = end; j >= 0; j--)
            {
                if (t[j].Is(")")) d++;
                else if (t[j].Is("(")) { d--; if (d == 0) return j > 0 && t[j - 1].Kind == TokKind.Word && !Keywords.Contains(t[j - 1].Text) ? j - 1 : j; }
            }
            return 0;
        }
        int s = end;
        while (s >= 2 && t[s - 1].Is(".")) s -= 2;
        return s;
    }
}

/// <summary>Canonical (as created) spelling of the identifiers of the database, looked up case-insensitively.</summary>
sealed class NameMap
{
    readonly Dictionary<string, string> known;
    readonly HashSet<string> exact;
    readonly Dictionary<string, string> seen = new(StringComparer.OrdinalIgnoreCase);

    public NameMap(Dictionary<string, string> known)
    {
        this.known = known;
        exact = new HashSet<string>(known.Keys, StringComparer.Ordinal);
    }

    /// <summary>Adds a name of the database whose spelling differs only in case from another (a column named like its table).</summary>
    public void AddExact(string name) => exact.Add(name);

    public bool IsTable(string name) => known.ContainsKey(name);

    public string Canonical(string name)
    {
        if (exact.Contains(name)) return name;
        if (known.TryGetValue(name, out var c)) return c;
        if (seen.TryGetValue(name, out c)) return c;
        seen[name] = name;
        return name;
    }
}
