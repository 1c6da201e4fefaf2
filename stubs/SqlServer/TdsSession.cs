// Stands in for one SQL Server client session: reads TDS packets (PRELOGIN, LOGIN7, SQL batch,
// RPC sp_executesql, SqlBulkCopy's bulk load, transaction manager requests, attention) and answers them, handing the
// statements to BatchRunner (PostgreSQL through Npgsql).
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

/// <summary>
/// Reads each client message, reassembled from TDS packets, and dispatches it by packet type.
/// PRELOGIN and LOGIN7 are answered here, and later requests go to the BatchRunner created at
/// login. Every reply leaves through SendPacket, split to the negotiated packet size. The Npgsql
/// connection and the runner live for the whole session and are disposed when the loop ends.
/// </summary>
sealed class TdsSession
{
    const byte PktBatch = 0x01, PktRpc = 0x03, PktAttention = 0x06, PktBulkLoad = 0x07, PktTransMgr = 0x0E, PktLogin7 = 0x10, PktPrelogin = 0x12;

    readonly NetworkStream stream;
    readonly Settings settings;
    int packetSize = 4096;
    byte packetId;
    NpgsqlConnection pg;
    BatchRunner runner;

    static TdsSession() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

    public TdsSession(TcpClient client, Settings settings)
    {
        stream = client.GetStream();
        this.settings = settings;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var msg = ReadMessage(out byte type, out byte status);
                if (msg == null) return;
                if ((status & 0x18) != 0 && runner != null) runner.ResetConnection();
                switch (type)
                {
                    case PktPrelogin: Prelogin(); break;
                    case PktLogin7: if (!Login(msg)) return; break;
                    case PktBatch: Send(runner.Batch(Encoding.Unicode.GetString(msg, SkipHeaders(msg), msg.Length - SkipHeaders(msg)))); break;
                    case PktRpc: Send(runner.Rpc(msg, SkipHeaders(msg))); break;
                    case PktBulkLoad: Send(runner.BulkLoad(msg)); break;
                    case PktTransMgr: Send(runner.TransactionManager(msg, SkipHeaders(msg))); break;
                    case PktAttention:
                        // Answers attention with an attention DONE at once. Each request here runs
                        // to completion before the next packet is read, so unlike SQL Server there
                        // is never a running request to cancel.
                        var w = new TdsWriter(); w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); Send(w); break;
                    default:
                        var e = new TdsWriter(); e.Error(40000, 16, "Unsupported TDS packet type " + type); e.Done(0xFD, TdsWriter.DoneError, 0, 0); Send(e); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine("session: " + ex); }
        finally
        {
            runner?.Dispose();
            pg?.Dispose();
            stream.Dispose();
        }
    }

    static int SkipHeaders(byte[] msg) => msg.Length >= 4 ? BitConverter.ToInt32(msg, 0) : 0; // ALL_HEADERS total length

    byte[] ReadMessage(out byte type, out byte status)
    {
        var body = new MemoryStream();
        type = 0; status = 0;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExact(header, 8)) return null;
            type = header[0];
            status = (byte)(status | header[1]);
            int len = (header[2] << 8) | header[3];
            var data = new byte[len - 8];
            if (!ReadExact(data, data.Length)) return null;
            body.Write(data, 0, data.Length);
            if ((header[1] & 0x01) != 0) return body.ToArray();
        }
    }

    bool ReadExact(byte[] buf, int count)
    {
        int off = 0;
        while (off < count)
        {
            int n = stream.Read(buf, off, count - off);
            if (n <= 0) return false;
            off += n;
        }
        return true;
    }

    void Send(TdsWriter w) => SendPacket(0x04, w.ToArray());

    void SendPacket(byte type, byte[] data)
    {
        int max = packetSize - 8, off = 0;
        do
        {
            int len = Math.Min(max, data.Length - off);
            bool last = off + len >= data.Length;
            var pkt = new byte[len + 8];
            pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
            pkt[2] = (byte)((len + 8) >> 8); pkt[3] = (byte)(len + 8);
            pkt[6] = ++packetId;
            Array.Copy(data, off, pkt, 8, len);
            stream.Write(pkt, 0, pkt.Length);
            off += len;
        } while (off < data.Length);
        stream.Flush();
    }

    void Prelogin()
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
        var opts = new (byte Token, byte[] Data)[]
        {
            (0, new byte[] { 13, 0, 0x0F, 0xA1, 0, 0 }),
            (1, new byte[] { 2 }),
            (2, new byte[] { 0 }),
            (3, new byte[0]),
            (4, new byte[] { 0 }),
        };
        var w = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var o in opts)
        {
            w.WriteByte(o.Token); w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
            w.WriteByte((byte)(o.Data.Length >> 8)); w.WriteByte((byte)o.Data.Length);
            offset += o.Data.Length;
        }
        w.WriteByte(0xFF);
        foreach (var o in opts) w.Write(o.Data, 0, o.Data.Length);
        SendPacket(0x04, w.ToArray());
    }

    static string Field(byte[] m, int pos, bool password = false)
    {
        int off = BitConverter.ToUInt16(m, pos), len = BitConverter.ToUInt16(m, pos + 2) * 2;
        if (len == 0 || off + len > m.Length) return "";
        var b = new byte[len];
        Array.Copy(m, off, b, 0, len);
        if (password)
            for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF); }
        return Encoding.Unicode.GetString(b);
    }

    bool Login(byte[] m)
    {
        int requested = BitConverter.ToInt32(m, 8);
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        string user = Field(m, 40), password = Field(m, 44, true), database = Field(m, 68);
        if (string.IsNullOrEmpty(database)) database = settings.DefaultDatabase;
        var w = new TdsWriter();
        // Checks the login against the one configured user and password instead of SQL Server's
        // own logins.
        if (user != settings.User || password != settings.Password)
        {
            w.Error(18456, 14, $"Login failed for user '{user}'.");
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            Send(w);
            return false;
        }
        try
        {
            var csb = new NpgsqlConnectionStringBuilder(settings.Postgres) { Database = database, Enlist = false };
            pg = new NpgsqlConnection(csb.ConnectionString);
            pg.Open();
            runner = new BatchRunner(pg, Names.For(pg, database));
        }
        catch (Exception ex)
        {
            w.Error(4060, 11, $"Cannot open database \"{database}\" requested by the login. The login failed. ({ex.Message})");
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            Send(w);
            return false;
        }
        w.EnvChange(1, database, "master");
        w.Info(5701, $"Changed database context to '{database}'.");
        w.EnvChangeBytes(7, TdsWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck();
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        Send(w);
        return true;
    }
}
