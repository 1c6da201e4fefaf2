// Stands in for SQL Server's batch execution: runs the translated statements on PostgreSQL,
// keeps T-SQL variables (DECLARE/SET/SELECT @x =), runs IF/ELSE, maps transactions and errors,
// turns the PostgreSQL results into TDS result sets with SQL Server's column types, and inserts
// SqlBulkCopy's rows (insert bulk + BulkLoad message).
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>A T-SQL variable or RPC parameter.</summary>
sealed class Variable
{
    public NpgsqlDbType? Type;   // null: a string (sent as citext)
    public object Value;
}

/// <summary>SQL Server error raised by the stand-in itself.</summary>
sealed class TSqlException : Exception
{
    public int Number;
    public TSqlException(int number, string message) : base(message) { Number = number; }
}

static class Names
{
    static readonly Dictionary<string, Dictionary<string, string>> cache = new();
    static readonly Dictionary<string, List<string>> allNames = new();

    /// <summary>Table, column and schema names of the database, as created, keyed case-insensitively.</summary>
    public static NameMap For(NpgsqlConnection pg, string database)
    {
        Dictionary<string, string> known;
        lock (cache)
        {
            if (!cache.TryGetValue(database, out known))
            {
                known = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using var cmd = new NpgsqlCommand(@"SELECT table_schema FROM information_schema.tables WHERE table_schema NOT IN ('pg_catalog','information_schema')
UNION SELECT table_name FROM information_schema.tables WHERE table_schema NOT IN ('pg_catalog','information_schema')
UNION SELECT column_name FROM information_schema.columns WHERE table_schema NOT IN ('pg_catalog','information_schema')", pg);
                using var r = cmd.ExecuteReader();
                var all = new List<string>();
                while (r.Read()) { known.TryAdd(r.GetString(0), r.GetString(0)); all.Add(r.GetString(0)); }
                cache[database] = known;
                allNames[database] = all;
            }
        }
        var map = new NameMap(known);
        foreach (var n in allNames[database]) map.AddExact(n);
        return map;
    }
}

sealed class BatchRunner : IDisposable
{
    readonly NpgsqlConnection pg;
    readonly NameMap names;
    NpgsqlTransaction tx;
    long txId;
    Dictionary<string, Variable> vars;
    TdsWriter output;
    bool rpc;
    List<(int Ordinal, string Name)> outputs = new();
    bool fmtOnly;          // SET FMTONLY ON: result sets carry their columns only
    List<Tok> bulkTarget;  // the table of the last "insert bulk": the next BulkLoad message's rows go there

    public BatchRunner(NpgsqlConnection pg, NameMap names)
    {
        this.pg = pg;
        this.names = names;
    }

    public void Dispose() { try { tx?.Rollback(); } catch { } }

    /// <summary>A pooled connection taken again: no open transaction, no #temp table.</summary>
    public void ResetConnection()
    {
        if (tx != null) { try { tx.Rollback(); } catch { } tx = null; }
        try { Exec("DISCARD TEMP"); } catch { }
        fmtOnly = false;
    }

    byte[] TxDescriptor => BitConverter.GetBytes(txId);

    // ---------------------------------------------------------------- requests

    public TdsWriter Batch(string sql)
    {
        rpc = false;
        outputs = new List<(int, string)>();
        return Execute(sql, new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase));
    }

    public TdsWriter Rpc(byte[] m, int pos)
    {
        rpc = true;
        var r = new TdsReader(m, pos);
        int nameLen = r.UShort();
        string proc = nameLen == 0xFFFF ? "#" + r.UShort() : r.Chars(nameLen);
        r.UShort(); // option flags
        var ps = new List<(string Name, Variable Value)>();
        outputs = new List<(int, string)>();
        while (!r.End)
        {
            byte b = r.Peek();
            if (b == 0x80 || b == 0xFF) break; // next RPC of a batch: not used
            string name = r.Chars(r.Byte());
            byte status = r.Byte();
            if ((status & 1) != 0) outputs.Add((ps.Count, name.StartsWith("@") ? name : "@" + name));
            ps.Add((name, r.TypedValue()));
        }
        // Only sp_executesql, by name or by procedure id 10, runs here. SQL Server runs any stored
        // procedure sent by RPC, but every other name gets error 2812 from this stub.
        if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var w = new TdsWriter();
            w.Error(2812, 16, $"Could not find stored procedure '{proc}'.");
            w.Done(0xFE, TdsWriter.DoneError, 0, 0);
            return w;
        }
        string stmt = ps[0].Value.Value?.ToString() ?? "";
        var v = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in ps.Skip(2)) v[p.Name.StartsWith("@") ? p.Name : "@" + p.Name] = p.Value;
        return Execute(stmt, v);
    }

    public TdsWriter TransactionManager(byte[] m, int pos)
    {
        var r = new TdsReader(m, pos);
        int request = r.UShort();
        var w = new TdsWriter();
        try
        {
            switch (request)
            {
                case 5: // TM_BEGIN_XACT
                    {
                        byte iso = r.Byte();
                        string name = r.End ? "" : r.Chars(r.Byte());
                        Begin(iso, w);
                        break;
                    }
                case 7: // TM_COMMIT_XACT
                    {
                        string name = r.End ? "" : r.Chars(r.Byte());
                        Commit(w);
                        if (!r.End && r.Byte() == 1) { byte iso = r.End ? (byte)0 : r.Byte(); Begin(iso, w); }
                        break;
                    }
                case 8: // TM_ROLLBACK_XACT
                    {
                        string name = r.End ? "" : r.Chars(r.Byte());
                        if (name.Length > 0) { Exec($"ROLLBACK TO SAVEPOINT \"{name}\""); break; }
                        Rollback(w);
                        if (!r.End && r.Byte() == 1) { byte iso = r.End ? (byte)0 : r.Byte(); Begin(iso, w); }
                        break;
                    }
                case 9: // TM_SAVE_XACT
                    {
                        string name = r.Chars(r.Byte());
                        Exec($"SAVEPOINT \"{name}\"");
                        break;
                    }
                default:
                    throw new TSqlException(40000, "Unsupported transaction manager request " + request);
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception ex)
        {
            WriteError(w, ex);
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }
        return w;
    }

    void Begin(byte iso, TdsWriter w)
    {
        var level = iso switch
        {
            1 => System.Data.IsolationLevel.ReadUncommitted,
            3 => System.Data.IsolationLevel.RepeatableRead,
            4 => System.Data.IsolationLevel.Serializable,
            5 => System.Data.IsolationLevel.Snapshot,
            _ => System.Data.IsolationLevel.ReadCommitted,
        };
        // A second BEGIN while a transaction is open fails here with 3902. SQL Server nests it and
        // raises @@TRANCOUNT instead, so @@TRANCOUNT in this stub is never more than 1.
        if (tx != null) throw new TSqlException(3902, "A transaction is already open.");
        tx = pg.BeginTransaction(level);
        txId++;
        w.EnvChangeBytes(8, TxDescriptor, Array.Empty<byte>());
    }

    void Commit(TdsWriter w)
    {
        if (tx == null) throw new TSqlException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tx.Commit(); tx = null;
        w.EnvChangeBytes(9, Array.Empty<byte>(), TxDescriptor);
    }

    void Rollback(TdsWriter w)
    {
        if (tx == null) throw new TSqlException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tx.Rollback(); tx = null;
        w.EnvChangeBytes(10, Array.Empty<byte>(), TxDescriptor);
    }

    void Exec(string sql)
    {
        using var cmd = new NpgsqlCommand(sql, pg, tx);
        cmd.ExecuteNonQuery();
    }

    // ---------------------------------------------------------------- batch execution

    TdsWriter Execute(string sql, Dictionary<string, Variable> variables)
    {
        vars = variables;
        vars["@@ROWCOUNT"] = new Variable { Type = NpgsqlDbType.Integer, Value = 0 };
        vars["@@TRANCOUNT"] = new Variable { Type = NpgsqlDbType.Integer, Value = tx != null ? 1 : 0 };
        output = new TdsWriter();
        bool savepoint = tx != null;
        try
        {
            // If any statement fails, the whole batch stops, and the savepoint undoes the work of
            // its earlier statements. SQL Server, for most errors such as a key violation, ends
            // only the failing statement and goes on with the rest of the batch.
            if (savepoint) Exec("SAVEPOINT tds_batch");
            var block = TSqlTranslator.Parse(sql);
            Run(block);
            if (savepoint && tx != null) Exec("RELEASE SAVEPOINT tds_batch");
            if (rpc)
            {
                output.ReturnStatus(0);
                foreach (var o in outputs) output.ReturnValue(o.Ordinal, o.Name, vars.TryGetValue(o.Name, out var ov) ? ov.Value : null);
                output.Done(0xFE, 0, 0xE0, 0);
            }
            else output.Done(0xFD, 0, 0, 0);
        }
        catch (Exception ex)
        {
            if (savepoint && tx != null) { try { Exec("ROLLBACK TO SAVEPOINT tds_batch"); } catch { } }
            Console.Error.WriteLine($"error: {ex.Message}\n  in: {sql.Trim()}");
            WriteError(output, ex);
            if (rpc) { output.ReturnStatus(0); output.Done(0xFE, TdsWriter.DoneError, 0xE0, 0); }
            else output.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }
        return output;
    }

    static void WriteError(TdsWriter w, Exception ex)
    {
        switch (ex)
        {
            // Every error goes out with severity 16. SQL Server gives some numbers another
            // severity: 1205, for example, is raised with severity 13.
            case TSqlException t: w.Error(t.Number, 16, t.Message); break;
            // The message text is PostgreSQL's own, not SQL Server's message for the mapped
            // number, so clients that parse the message text will not find SQL Server's wording.
            case PostgresException p: w.Error(ErrorNumber(p.SqlState), 16, p.MessageText + (p.Detail != null ? " " + p.Detail : "")); break;
            default: w.Error(50000, 16, ex.Message); break;
        }
    }

    /// <summary>SQL Server error numbers for the PostgreSQL SQLSTATEs the code can meet.</summary>
    static int ErrorNumber(string state) => state switch
    {
        "23505" => 2627,  // unique key violation
        "23502" => 515,   // NULL into a NOT NULL column
        "23503" => 547,   // constraint conflict
        "42P01" => 208,   // invalid object name
        "42703" => 207,   // invalid column name
        "42601" => 102,   // incorrect syntax
        "42883" => 195,   // not a recognized built-in function
        "22P02" => 245,   // conversion failed
        "22003" => 8115,  // arithmetic overflow
        "22012" => 8134,  // divide by zero
        "22001" => 8152,  // string or binary data would be truncated
        "40P01" => 1205,  // deadlock victim
        "40001" => 1205,
        "55P03" => 1222,  // lock request time out
        "42P07" => 2714,  // there is already an object named
        _ => 50000,
    };

    void Run(Node node)
    {
        switch (node)
        {
            case BlockNode b: foreach (var n in b.Items) Run(n); break;
            case IfNode f:
                var cond = new List<Tok> { new(TokKind.Word, "SELECT"), new(TokKind.Word, "CASE"), new(TokKind.Word, "WHEN") };
                cond.AddRange(f.Cond);
                cond.AddRange(new[] { new Tok(TokKind.Word, "THEN"), new Tok(TokKind.Num, "1"), new Tok(TokKind.Word, "ELSE"), new Tok(TokKind.Num, "0"), new Tok(TokKind.Word, "END") });
                if (Convert.ToInt32(Scalar(cond)) == 1) Run(f.Then);
                else if (f.Else != null) Run(f.Else);
                break;
            case StmtNode s: Statement(s.Toks); break;
        }
    }

    void Statement(List<Tok> t)
    {
        var first = t[0];
        if (first.Is("DECLARE")) { Declare(t); return; }
        if (first.Is("SET"))
        {
            if (t.Count > 2 && t[1].Kind == TokKind.Var && t[2].Is("="))
            {
                var expr = new List<Tok> { new(TokKind.Word, "SELECT") };
                expr.AddRange(t.Skip(3));
                // @@ROWCOUNT keeps its earlier value after this assignment. SQL Server sets it to
                // 1 after a simple SET assignment.
                Assign(t[1].Text, Scalar(expr));
            }
            // Every SET other than a variable assignment and FMTONLY has no effect. SET NOCOUNT ON
            // still leaves row counts in the DONE tokens, and SET TRANSACTION ISOLATION LEVEL does
            // not change the read committed level that BEGIN TRANSACTION always takes here.
            if (t.Count > 2 && t[1].Is("FMTONLY")) fmtOnly = t[2].Is("ON");
            return; // SET NOCOUNT, SET TRANSACTION ISOLATION LEVEL, ...: session options
        }
        if (first.Is("BEGIN") && t.Count > 1) { Begin(2, output); return; }
        if (first.Is("COMMIT")) { Commit(output); return; }
        // ROLLBACK always ends the whole transaction, even when a savepoint name follows. In SQL
        // Server, ROLLBACK TRANSACTION with a savepoint name rolls back only to that savepoint and
        // keeps the transaction open.
        if (first.Is("ROLLBACK")) { Rollback(output); return; }
        if (first.Is("SELECT") && t.Count > 2 && t[1].Kind == TokKind.Var && t[2].Is("=")) { SelectAssign(t); return; }
        if (first.Is("DROP") && t.Count > 2 && t[2].Text.StartsWith("#")) { Query(new List<Tok> { t[0], t[1], new(TokKind.Word, "IF"), new(TokKind.Word, "EXISTS") }.Concat(t.Skip(2)).ToList()); return; }
        if ((first.Is("EXEC") || first.Is("EXECUTE")) && t.Any(x => x.Is("CB_IsRecordLock")))
        {
            // Sage's record lock probe: no Sage application holds a lock on this database
            int outPos = t.FindIndex(x => x.Is("OUTPUT"));
            if (outPos > 0 && t[outPos - 1].Kind == TokKind.Var) Assign(t[outPos - 1].Text, 0);
            return;
        }
        // Sage's record lock and unlock (CB_LockRecord, CB_UnlockRecord): granted, as no other Sage application runs here
        if ((first.Is("EXEC") || first.Is("EXECUTE")) && t.Any(x => x.Is("CB_LockRecord") || x.Is("CB_UnlockRecord"))) return;
        // SqlBulkCopy: "insert bulk table (col type, ...)", its rows follow in a BulkLoad message
        if (first.Is("INSERT") && t.Count > 2 && t[1].Is("BULK")) { bulkTarget = t.Skip(2).TakeWhile(k => !k.Is("(")).ToList(); return; }
        if ((first.Is("EXEC") || first.Is("EXECUTE")) && t.Any(x => x.Is("sp_tablecollations_100"))) { TableCollations(t[t.Count - 1].Text); return; }
        if (first.Is("EXEC") || first.Is("EXECUTE")) { CallProcedure(t, 1, Procedure(t, 1)); return; }
        if (first.Is("CREATE") && (t[1].Is("PROCEDURE") || t[1].Is("PROC"))) { CreateProcedure(t); return; }
        // a procedure called without EXEC (first statement of the batch)
        if ((first.Kind == TokKind.QIdent || (first.Kind == TokKind.Word && !TSqlTranslator.IsKeyword(first.Text))) && Procedure(t, 0) is { } proc)
        {
            CallProcedure(t, 0, proc);
            return;
        }
        Query(t);
    }

    /// <summary>Position of the last part of the (schema-qualified) name starting at <paramref name="start"/>.</summary>
    static int NameEnd(List<Tok> t, int start)
    {
        int i = start;
        while (i + 2 < t.Count && t[i + 1].Is(".")) i += 2;
        return i;
    }

    /// <summary>CREATE PROCEDURE name @a type, ... AS body: kept in public.tsql_procedure (T-SQL text).</summary>
    void CreateProcedure(List<Tok> t)
    {
        int nameEnd = NameEnd(t, 2), asPos = nameEnd + 1, d = 0;
        for (; asPos < t.Count; asPos++)
        {
            if (t[asPos].Is("(")) d++; else if (t[asPos].Is(")")) d--;
            else if (d == 0 && t[asPos].Is("AS")) break;
        }
        using var cmd = new NpgsqlCommand("INSERT INTO public.tsql_procedure (proc_name, proc_parameters, proc_body) VALUES ($1, $2, $3)", pg, tx);
        cmd.Parameters.Add(new NpgsqlParameter { Value = t[nameEnd].Text, DataTypeName = "citext" });
        cmd.Parameters.Add(new NpgsqlParameter { Value = TSqlTranslator.ToText(t.Skip(nameEnd + 1).Take(asPos - nameEnd - 1)) });
        cmd.Parameters.Add(new NpgsqlParameter { Value = TSqlTranslator.ToText(t.Skip(asPos + 1)) });
        cmd.ExecuteNonQuery();
    }

    /// <summary>The parameters and body of the procedure named at <paramref name="start"/>, or null.</summary>
    (string Parameters, string Body)? Procedure(List<Tok> t, int start)
    {
        if (t.Count <= start) return null;
        using var cmd = new NpgsqlCommand("SELECT proc_parameters, proc_body FROM public.tsql_procedure WHERE proc_name = $1", pg, tx);
        cmd.Parameters.Add(new NpgsqlParameter { Value = t[NameEnd(t, start)].Text, DataTypeName = "citext" });
        using var r = cmd.ExecuteReader();
        return r.Read() ? (r.GetString(0), r.GetString(1)) : null;
    }

    /// <summary>[EXEC] name arg, @p = arg, ...: runs the procedure's body with its parameters set from the arguments.</summary>
    void CallProcedure(List<Tok> t, int start, (string Parameters, string Body)? proc)
    {
        int nameEnd = NameEnd(t, start);
        if (proc == null) throw new TSqlException(2812, $"Could not find stored procedure '{(t.Count > nameEnd ? t[nameEnd].Text : "")}'.");
        var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        var positional = new List<object>();
        foreach (var arg in SplitTopLevel(t.Skip(nameEnd + 1).Where(k => !k.Is("OUTPUT") && !k.Is("OUT")).ToList()))
        {
            bool isNamed = arg.Count > 2 && arg[0].Kind == TokKind.Var && arg[1].Is("=");
            var expr = new List<Tok> { new(TokKind.Word, "SELECT") };
            expr.AddRange(isNamed ? arg.Skip(2) : arg);
            if (isNamed) named[arg[0].Text] = Scalar(expr); else positional.Add(Scalar(expr));
        }
        var caller = vars;
        vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase) { ["@@ROWCOUNT"] = new Variable { Type = NpgsqlDbType.Integer, Value = 0 } };
        try
        {
            var toks = TSqlTranslator.Tokenize(proc.Value.Parameters);
            if (toks.Count > 1 && toks[0].Is("(") && TSqlTranslator.MatchParen(toks, 0) == toks.Count - 1) toks = toks.GetRange(1, toks.Count - 2);
            var declared = SplitTopLevel(toks);
            for (int i = 0; i < declared.Count; i++)
            {
                var p = declared[i];
                string name = p[0].Text;
                var type = p.Skip(1).SkipWhile(k => k.Is("AS")).FirstOrDefault();
                vars[name] = new Variable { Type = TypeOf(type?.Text ?? "VARCHAR") };
                if (named.TryGetValue(name, out var value)) Assign(name, value);
                else if (i < positional.Count) Assign(name, positional[i]);
                else
                {
                    int eq = p.FindIndex(k => k.Is("="));
                    if (eq > 0) Assign(name, Scalar(new List<Tok> { new(TokKind.Word, "SELECT") }.Concat(p.Skip(eq + 1)).ToList()));
                }
            }
            Run(TSqlTranslator.Parse(proc.Value.Body));
        }
        finally { vars = caller; }
    }

    static List<List<Tok>> SplitTopLevel(List<Tok> t)
    {
        var parts = new List<List<Tok>>();
        var cur = new List<Tok>();
        int d = 0;
        foreach (var k in t)
        {
            if (k.Is("(")) d++; else if (k.Is(")")) d--;
            if (d == 0 && k.Is(",")) { parts.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(k);
        }
        if (cur.Count > 0) parts.Add(cur);
        return parts;
    }

    void Declare(List<Tok> t)
    {
        // DECLARE @a [AS] type [= expr], @b ...
        int i = 1;
        while (i < t.Count)
        {
            string name = t[i++].Text;
            if (i < t.Count && t[i].Is("AS")) i++;
            var type = new List<Tok>();
            int d = 0;
            while (i < t.Count && !(d == 0 && (t[i].Is(",") || t[i].Is("="))))
            {
                if (t[i].Is("(")) d++; else if (t[i].Is(")")) d--;
                type.Add(t[i++]);
            }
            // Only the first word of the type is kept, so lengths, precision and scale are
            // dropped. SQL Server cuts a string to the declared length of a varchar(n) variable
            // and rounds a decimal to its declared scale; here the value is stored whole.
            vars[name] = new Variable { Type = TypeOf(type.Count > 0 ? type[0].Text : "VARCHAR") };
            if (i < t.Count && t[i].Is("="))
            {
                i++;
                var expr = new List<Tok> { new(TokKind.Word, "SELECT") };
                d = 0;
                while (i < t.Count && !(d == 0 && t[i].Is(",")))
                {
                    if (t[i].Is("(")) d++; else if (t[i].Is(")")) d--;
                    expr.Add(t[i++]);
                }
                Assign(name, Scalar(expr));
            }
            if (i < t.Count && t[i].Is(",")) i++;
        }
    }

    static NpgsqlDbType? TypeOf(string sqlType) => sqlType.ToUpperInvariant() switch
    {
        "INT" or "INTEGER" => NpgsqlDbType.Integer,
        "SMALLINT" or "TINYINT" => NpgsqlDbType.Smallint,
        "BIGINT" => NpgsqlDbType.Bigint,
        "NUMERIC" or "DECIMAL" or "MONEY" => NpgsqlDbType.Numeric,
        "FLOAT" or "REAL" => NpgsqlDbType.Double,
        "BIT" => NpgsqlDbType.Boolean,
        "DATETIME" or "SMALLDATETIME" or "DATE" or "DATETIME2" => NpgsqlDbType.Timestamp,
        "DATETIMEOFFSET" => NpgsqlDbType.TimestampTz,
        "UNIQUEIDENTIFIER" => NpgsqlDbType.Uuid,
        "VARBINARY" or "BINARY" or "IMAGE" => NpgsqlDbType.Bytea,
        _ => null,
    };

    void Assign(string name, object value)
    {
        if (!vars.TryGetValue(name, out var v)) throw new TSqlException(137, $"Must declare the scalar variable \"{name}\".");
        if (value == null || value is DBNull) { v.Value = null; return; }
        v.Value = v.Type switch
        {
            NpgsqlDbType.Integer => Convert.ToInt32(value),
            NpgsqlDbType.Smallint => Convert.ToInt16(value),
            NpgsqlDbType.Bigint => Convert.ToInt64(value),
            NpgsqlDbType.Numeric => Convert.ToDecimal(value),
            NpgsqlDbType.Double => Convert.ToDouble(value),
            NpgsqlDbType.Boolean => Convert.ToBoolean(value),
            null => Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture),
            _ => value,
        };
    }

    void SelectAssign(List<Tok> t)
    {
        // SELECT @a = expr, @b = expr FROM ... → SELECT expr, expr FROM ...; the last row assigns
        var q = new List<Tok> { t[0] };
        var targets = new List<string>();
        int d = 0;
        for (int i = 1; i < t.Count; i++)
        {
            if (t[i].Is("(")) d++; else if (t[i].Is(")")) d--;
            if (d == 0 && t[i].Kind == TokKind.Var && i + 1 < t.Count && t[i + 1].Is("=") && (t[i - 1].Is("SELECT") || t[i - 1].Is(",")))
            {
                targets.Add(t[i].Text); i++; continue;
            }
            q.Add(t[i]);
        }
        // @@ROWCOUNT is not set from these rows. SQL Server sets it to the number of rows that the
        // assigning SELECT read.
        var rows = Rows(q);
        if (rows.Count == 0) return;
        var last = rows[rows.Count - 1];
        for (int i = 0; i < targets.Count; i++) Assign(targets[i], last[i]);
    }

    object Scalar(List<Tok> t)
    {
        var rows = Rows(t);
        return rows.Count > 0 && rows[0].Length > 0 ? rows[0][0] : null;
    }

    List<object[]> Rows(List<Tok> t)
    {
        var list = new List<object[]>();
        using var cmd = Command(t, out _);
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            r.GetValues(row);
            list.Add(row);
        }
        return list;
    }

    NpgsqlCommand Command(List<Tok> t, out string sql)
    {
        var order = new List<string>();
        sql = TSqlTranslator.Translate(t, names, order);
        var cmd = new NpgsqlCommand(sql, pg, tx);
        foreach (var name in order)
        {
            if (!vars.TryGetValue(name, out var v)) throw new TSqlException(137, $"Must declare the scalar variable \"{name}\".");
            var p = new NpgsqlParameter { Value = v.Value ?? DBNull.Value };
            if (v.Type == null) p.DataTypeName = "citext";
            else p.NpgsqlDbType = v.Type.Value;
            cmd.Parameters.Add(p);
        }
        return cmd;
    }

    /// <summary>sp_tablecollations_100 N'schema.[table]', SqlBulkCopy's probe: colid, name, tds_collation_100, collation_name per column.</summary>
    void TableCollations(string target)
    {
        string table = target.Substring(target.LastIndexOf('.') + 1).Trim('[', ']');
        using var cmd = new NpgsqlCommand(@"SELECT a.attnum::int, a.attname::text, CASE WHEN t.typcategory = 'S' THEN 'SQL_Latin1_General_CP1_CI_AS' END
FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid
WHERE a.attrelid = to_regclass($1) AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum", pg, tx);
        cmd.Parameters.Add(new NpgsqlParameter { Value = "\"" + names.Canonical(table).Replace("\"", "\"\"") + "\"" });
        var cols = new List<ColumnInfo>
        {
            new() { Name = "colid", Type = ColType.Int }, new() { Name = "name", Type = ColType.NVarChar },
            new() { Name = "tds_collation_100", Type = ColType.VarBinary }, new() { Name = "collation_name", Type = ColType.NVarChar },
        };
        var rows = new List<object[]>();
        using (var r = cmd.ExecuteReader())
            while (r.Read()) rows.Add(new object[] { r.GetInt32(0), r.GetString(1), r.IsDBNull(2) ? null : TdsWriter.Collation, r.IsDBNull(2) ? null : r.GetString(2) });
        if (rows.Count == 0) throw new TSqlException(208, $"Invalid object name '{table}'.");
        output.ColMetadata(cols);
        foreach (var row in rows) output.Row(cols, row);
        output.Done(0xFD, (ushort)(TdsWriter.DoneMore | TdsWriter.DoneCount), 0xC1, rows.Count);
    }

    /// <summary>
    /// SqlBulkCopy's BulkLoad message (after "insert bulk"): COLMETADATA, ROW tokens, DONE. Each row is
    /// inserted into the "insert bulk" table. Column types: those SqlClient sends back for the stand-in's
    /// own COLMETADATA of a smallint, int or nvarchar column (INTN, NVARCHAR).
    /// </summary>
    public TdsWriter BulkLoad(byte[] m)
    {
        var w = new TdsWriter();
        int count = 0;
        try
        {
            if (bulkTarget == null) throw new TSqlException(4804, "A BulkLoad message came without an \"insert bulk\" statement.");
            var r = new TdsReader(m, 0);
            if (r.Byte() != 0x81) throw new TSqlException(4804, "The BulkLoad message does not start with COLMETADATA.");
            int n = r.UShort();
            var cols = new List<(byte Type, int Len, string Name)>();
            for (int i = 0; i < n; i++)
            {
                r.Int(); r.UShort(); // user type, flags
                byte type = r.Byte();
                // Only INTN and NVARCHAR columns are read. Any other column type that SqlBulkCopy
                // can send, such as datetime, decimal or varbinary, ends the load with 4816, while
                // SQL Server accepts them.
                int len = type switch
                {
                    0x26 => r.Byte(),
                    0xE7 => r.UShort(),
                    _ => throw new TSqlException(4816, $"Invalid column type 0x{type:X2} in the BulkLoad message."),
                };
                if (type == 0xE7) r.Take(5); // collation
                cols.Add((type, len, r.Chars(r.Byte())));
            }
            var insert = new List<Tok> { new(TokKind.Word, "INSERT"), new(TokKind.Word, "INTO") };
            insert.AddRange(bulkTarget);
            insert.Add(new Tok(TokKind.Op, "("));
            for (int i = 0; i < n; i++) { if (i > 0) insert.Add(new Tok(TokKind.Op, ",")); insert.Add(new Tok(TokKind.QIdent, cols[i].Name)); }
            insert.AddRange(new[] { new Tok(TokKind.Op, ")"), new Tok(TokKind.Word, "VALUES"), new Tok(TokKind.Op, "(") });
            for (int i = 0; i < n; i++) { if (i > 0) insert.Add(new Tok(TokKind.Op, ",")); insert.Add(new Tok(TokKind.Var, "@bulk" + i)); }
            insert.Add(new Tok(TokKind.Op, ")"));
            vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            while (!r.End && r.Peek() == 0xD1)
            {
                r.Byte();
                for (int i = 0; i < n; i++)
                {
                    if (cols[i].Type == 0x26)
                    {
                        int len = r.Byte();
                        vars["@bulk" + i] = len switch
                        {
                            0 => new Variable { Type = cols[i].Len == 2 ? NpgsqlDbType.Smallint : NpgsqlDbType.Integer },
                            2 => new Variable { Type = NpgsqlDbType.Smallint, Value = (short)r.UShort() },
                            _ => new Variable { Type = NpgsqlDbType.Integer, Value = r.Int() },
                        };
                    }
                    else
                    {
                        int len = r.UShort();
                        vars["@bulk" + i] = new Variable { Value = len == 0xFFFF ? null : Encoding.Unicode.GetString(r.Take(len)) };
                    }
                }
                // Each row is sent as its own INSERT, so PostgreSQL always checks constraints and
                // fires triggers. SqlBulkCopy by default asks SQL Server to skip CHECK constraints
                // and triggers unless CheckConstraints or FireTriggers is set, and any options
                // that follow the "insert bulk" column list are ignored here.
                using var cmd = Command(insert, out _);
                cmd.ExecuteNonQuery();
                count++;
            }
            w.Done(0xFD, TdsWriter.DoneCount, 0, count);
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine($"error: {ex.Message}\n  in: BulkLoad into {TSqlTranslator.ToText(bulkTarget ?? new List<Tok>())}");
            WriteError(w, ex);
            w.Done(0xFD, TdsWriter.DoneError, 0, count);
        }
        bulkTarget = null;
        return w;
    }

    void Query(List<Tok> t)
    {
        using var cmd = Command(t, out string sql);
        using var r = cmd.ExecuteReader();
        var first = t[0];
        ushort curCmd = first.Is("INSERT") ? (ushort)0xC3 : first.Is("UPDATE") ? (ushort)0xC5 : first.Is("DELETE") ? (ushort)0xC4 : first.Is("SELECT") || first.Is("WITH") ? (ushort)0xC1 : (ushort)0;
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        if (r.FieldCount == 0)
        {
            int affected = r.RecordsAffected;
            r.Close();
            vars["@@ROWCOUNT"] = new Variable { Type = NpgsqlDbType.Integer, Value = Math.Max(affected, 0) };
            if (curCmd != 0 && curCmd != 0xC1) output.Done(done, (ushort)(TdsWriter.DoneMore | TdsWriter.DoneCount), curCmd, Math.Max(affected, 0));
            else output.Done(done, TdsWriter.DoneMore, curCmd, 0);
            return;
        }
        var schema = r.GetColumnSchema();
        var rows = new List<object[]>();
        while (!fmtOnly && r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                try { row[i] = r.GetValue(i); }
                catch (InvalidCastException) { row[i] = r.GetFieldValue<string>(i); }
            }
            rows.Add(row);
        }
        var cols = new List<ColumnInfo>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            var c = new ColumnInfo { Name = r.GetName(i) };
            var s = schema[i];
            if (c.Name == "?column?" || (s.TableOID == 0 && c.Name == c.Name.ToLowerInvariant() && !sql.Contains("\"" + c.Name + "\"", StringComparison.Ordinal)))
                c.Name = "";
            Type ft;
            try { ft = r.GetFieldType(i); } catch { ft = typeof(string); }
            // Column types come from the .NET type that Npgsql reads, not from SQL Server's
            // declared type. A bigint column whose rows all fit in 32 bits goes out as int, and a
            // date column goes out as datetime.
            if (ft == typeof(short)) c.Type = ColType.SmallInt;
            else if (ft == typeof(int)) c.Type = ColType.Int;
            else if (ft == typeof(long) || ft == typeof(uint))
                c.Type = rows.All(x => x[i] is DBNull || (Convert.ToInt64(x[i]) >= int.MinValue && Convert.ToInt64(x[i]) <= int.MaxValue)) ? ColType.Int : ColType.BigInt;
            else if (ft == typeof(decimal))
            {
                c.Type = ColType.Decimal;
                if (s.NumericPrecision is int p && p > 0 && p <= 38) { c.Precision = (byte)p; c.Scale = (byte)(s.NumericScale ?? 0); }
                else
                {
                    int scale = 0;
                    foreach (var x in rows) if (x[i] is decimal dv) scale = Math.Max(scale, (decimal.GetBits(dv)[3] >> 16) & 0xFF);
                    c.Precision = 38; c.Scale = (byte)Math.Min(scale, 20);
                }
            }
            else if (ft == typeof(double)) c.Type = ColType.Float;
            else if (ft == typeof(float)) c.Type = ColType.Real;
            else if (ft == typeof(bool)) c.Type = ColType.Bit;
            else if (ft == typeof(DateTime)) c.Type = r.GetDataTypeName(i) == "timestamp with time zone" ? ColType.DateTimeOffset : ColType.DateTime;
            else if (ft == typeof(Guid)) c.Type = ColType.Guid;
            else if (ft == typeof(byte[])) c.Type = rows.Any(x => x[i] is byte[] b && b.Length > 8000) ? ColType.VarBinaryMax : ColType.VarBinary;
            else
            {
                foreach (var x in rows) if (!(x[i] is DBNull) && !(x[i] is string)) x[i] = Convert.ToString(x[i], System.Globalization.CultureInfo.InvariantCulture);
                // Any type not matched above, varchar and char included, is sent as nvarchar text.
                // SQL Server would report varchar, char or the column's own type.
                c.Type = rows.Any(x => x[i] is string sv && sv.Length > 4000) ? ColType.NVarCharMax : ColType.NVarChar;
            }
            cols.Add(c);
        }
        vars["@@ROWCOUNT"] = new Variable { Type = NpgsqlDbType.Integer, Value = rows.Count };
        output.ColMetadata(cols);
        foreach (var row in rows) output.Row(cols, row);
        output.Done(done, (ushort)(TdsWriter.DoneMore | TdsWriter.DoneCount), 0xC1, rows.Count);
    }
}

/// <summary>Reads the RPC request body: names and typed parameter values.</summary>
sealed class TdsReader
{
    readonly byte[] m;
    int pos;
    static readonly Encoding Latin = Encoding.GetEncoding(1252);

    public TdsReader(byte[] m, int pos) { this.m = m; this.pos = pos; }

    public bool End => pos >= m.Length;
    public byte Peek() => m[pos];
    public byte Byte() => m[pos++];
    public int UShort() { int v = BitConverter.ToUInt16(m, pos); pos += 2; return v; }
    public int Int() { int v = BitConverter.ToInt32(m, pos); pos += 4; return v; }
    public long Long() { long v = BitConverter.ToInt64(m, pos); pos += 8; return v; }
    public byte[] Take(int n) { var b = new byte[n]; Array.Copy(m, pos, b, 0, n); pos += n; return b; }
    public string Chars(int n) => Encoding.Unicode.GetString(Take(n * 2));

    byte[] Plp()
    {
        long total = Long();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int len = Int();
            if (len == 0) break;
            ms.Write(Take(len));
        }
        return ms.ToArray();
    }

    /// <summary>TYPE_INFO followed by the value, as an Npgsql-typed variable.</summary>
    public Variable TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26: // INTN
                {
                    Byte(); int len = Byte();
                    return len switch
                    {
                        0 => new Variable { Type = NpgsqlDbType.Integer },
                        1 => new Variable { Type = NpgsqlDbType.Smallint, Value = (short)Byte() },
                        2 => new Variable { Type = NpgsqlDbType.Smallint, Value = (short)UShort() },
                        4 => new Variable { Type = NpgsqlDbType.Integer, Value = Int() },
                        _ => new Variable { Type = NpgsqlDbType.Bigint, Value = Long() },
                    };
                }
            case 0x30: return new Variable { Type = NpgsqlDbType.Smallint, Value = (short)Byte() };
            case 0x34: return new Variable { Type = NpgsqlDbType.Smallint, Value = (short)UShort() };
            case 0x38: return new Variable { Type = NpgsqlDbType.Integer, Value = Int() };
            case 0x7F: return new Variable { Type = NpgsqlDbType.Bigint, Value = Long() };
            case 0x32: return new Variable { Type = NpgsqlDbType.Boolean, Value = Byte() != 0 };
            case 0x68: { Byte(); int len = Byte(); return new Variable { Type = NpgsqlDbType.Boolean, Value = len == 0 ? null : Byte() != 0 }; }
            case 0x6A: case 0x6C: // DECIMALN / NUMERICN
                {
                    Byte(); Byte(); int scale = Byte(); int len = Byte();
                    if (len == 0) return new Variable { Type = NpgsqlDbType.Numeric };
                    bool positive = Byte() == 1;
                    var mag = Take(len - 1);
                    var bi = new System.Numerics.BigInteger(mag, isUnsigned: true, isBigEndian: false);
                    decimal d = (decimal)bi / (decimal)System.Numerics.BigInteger.Pow(10, scale);
                    return new Variable { Type = NpgsqlDbType.Numeric, Value = positive ? d : -d };
                }
            case 0x6D: { Byte(); int len = Byte(); return new Variable { Type = NpgsqlDbType.Double, Value = len == 0 ? null : len == 4 ? (double)BitConverter.ToSingle(Take(4)) : BitConverter.ToDouble(Take(8)) }; }
            case 0x3B: return new Variable { Type = NpgsqlDbType.Double, Value = (double)BitConverter.ToSingle(Take(4)) };
            case 0x3E: return new Variable { Type = NpgsqlDbType.Double, Value = BitConverter.ToDouble(Take(8)) };
            case 0x6F: { Byte(); int len = Byte(); return new Variable { Type = NpgsqlDbType.Timestamp, Value = len == 0 ? null : DateTimeValue(len) }; }
            case 0x3D: return new Variable { Type = NpgsqlDbType.Timestamp, Value = DateTimeValue(8) };
            case 0x3A: return new Variable { Type = NpgsqlDbType.Timestamp, Value = DateTimeValue(4) };
            case 0x2B: // DATETIMEOFFSETN: UTC time and date, then the offset (minutes)
                {
                    int scale = Byte(); int len = Byte();
                    if (len == 0) return new Variable { Type = NpgsqlDbType.TimestampTz };
                    var tb = Take(len - 5);
                    long units = 0;
                    for (int i = tb.Length - 1; i >= 0; i--) units = (units << 8) | tb[i];
                    var b = Take(3); UShort();
                    var utc = new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddDays(b[0] | b[1] << 8 | b[2] << 16).AddTicks(units * (long)Math.Pow(10, 7 - scale));
                    return new Variable { Type = NpgsqlDbType.TimestampTz, Value = utc };
                }
            case 0x24: { Byte(); int len = Byte(); return new Variable { Type = NpgsqlDbType.Uuid, Value = len == 0 ? null : new Guid(Take(16)) }; }
            case 0x28: // DATEN
                {
                    int len = Byte();
                    if (len == 0) return new Variable { Type = NpgsqlDbType.Timestamp };
                    var b = Take(3);
                    return new Variable { Type = NpgsqlDbType.Timestamp, Value = new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16) };
                }
            case 0x2A: case 0x29: // DATETIME2N, TIMEN
                {
                    int scale = Byte(); int len = Byte();
                    if (len == 0) return new Variable { Type = NpgsqlDbType.Timestamp };
                    int tlen = type == 0x2A ? len - 3 : len;
                    var tb = Take(tlen);
                    long units = 0;
                    for (int i = tlen - 1; i >= 0; i--) units = (units << 8) | tb[i];
                    long ticks = units * (long)Math.Pow(10, 7 - scale);
                    if (type == 0x29) return new Variable { Type = NpgsqlDbType.Interval, Value = new TimeSpan(ticks) };
                    var b = Take(3);
                    return new Variable { Type = NpgsqlDbType.Timestamp, Value = new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16).AddTicks(ticks) };
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: // (N)VARCHAR / (N)CHAR
                {
                    // The 5 collation bytes are skipped, and non-Unicode text is always decoded
                    // with code page 1252. SQL Server decodes it with the code page of the
                    // collation that is sent.
                    int max = UShort(); Take(5);
                    byte[] data;
                    if (max == 0xFFFF) data = Plp();
                    else { int len = UShort(); data = len == 0xFFFF ? null : Take(len); }
                    bool unicode = type == 0xE7 || type == 0xEF;
                    return new Variable { Value = data == null ? null : (unicode ? Encoding.Unicode : Latin).GetString(data) };
                }
            case 0x23: case 0x63: // TEXT / NTEXT
                {
                    Int(); Take(5);
                    int len = Int();
                    var data = len < 0 ? null : Take(len);
                    return new Variable { Value = data == null ? null : (type == 0x63 ? Encoding.Unicode : Latin).GetString(data) };
                }
            case 0xA5: case 0xAD: // VARBINARY / BINARY
                {
                    int max = UShort();
                    byte[] data;
                    if (max == 0xFFFF) data = Plp();
                    else { int len = UShort(); data = len == 0xFFFF ? null : Take(len); }
                    return new Variable { Type = NpgsqlDbType.Bytea, Value = data };
                }
            case 0x22: // IMAGE
                {
                    Int(); int len = Int();
                    return new Variable { Type = NpgsqlDbType.Bytea, Value = len < 0 ? null : Take(len) };
                }
            default:
                // TDS types such as money, xml and table-valued parameters are not read here and
                // fail with 8016. SQL Server accepts them as RPC parameters.
                throw new TSqlException(8016, $"The incoming RPC has a parameter of unsupported TDS type 0x{type:X2}.");
        }
    }

    DateTime DateTimeValue(int len)
    {
        if (len == 4)
        {
            int days = UShort(), minutes = UShort();
            return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes);
        }
        int d = Int(); uint t = (uint)Int();
        return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(t * 10000000.0 / 300.0));
    }
}
