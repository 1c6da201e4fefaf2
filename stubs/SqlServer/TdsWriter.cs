// Stands in for SQL Server's side of the TDS protocol (7.4): builds the response token stream
// (LOGINACK, ENVCHANGE, COLMETADATA, ROW, DONE, ERROR, RETURNSTATUS) that SqlClient reads.
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>SQL Server column type sent in COLMETADATA.</summary>
enum ColType { TinyInt, SmallInt, Int, BigInt, Decimal, Float, Real, Bit, DateTime, DateTimeOffset, NVarChar, NVarCharMax, VarBinary, VarBinaryMax, Guid }

/// <summary>
/// Builds response token streams in memory for a session to send. Tokens with a length prefix are
/// written through a nested writer, so their size is known before the prefix goes out. Column
/// values follow the COLMETADATA type chosen for each column, with nulls written in the form each
/// type needs.
/// </summary>
sealed class ColumnInfo
{
    public string Name;
    public ColType Type;
    public byte Precision = 38, Scale;
}

sealed class TdsWriter
{
    /// <summary>
    /// Every nvarchar column and the collation ENVCHANGE use this one collation, whereas SQL Server
    /// sends each database's and column's own collation.
    /// </summary>
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;

    readonly MemoryStream ms = new();

    public byte[] ToArray() => ms.ToArray();
    public long Length => ms.Length;

    public void Byte(byte b) => ms.WriteByte(b);
    public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
    public void UShort(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void Long(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    // ---------------------------------------------------------------- tokens

    void Token(byte token, Action<TdsWriter> body)
    {
        var inner = new TdsWriter();
        body(inner);
        var b = inner.ToArray();
        Byte(token); UShort(b.Length); Bytes(b);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        Token(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
        Token(0xE3, w => { w.Byte(type); w.Byte((byte)newValue.Length); w.Bytes(newValue); w.Byte((byte)oldValue.Length); w.Bytes(oldValue); });

    public void LoginAck() => Token(0xAD, w =>
    {
        w.Byte(1);
        w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.BVarChar("Microsoft SQL Server");
        // The LOGINACK always reports this fixed version rather than that of a real server.
        w.Bytes(new byte[] { 13, 0, 0x0F, 0xA1 }); // 13.0.4001
    });

    public void Error(int number, byte @class, string message, byte state = 1) => Token(0xAA, w =>
    {
        w.Int(number); w.Byte(state); w.Byte(@class); w.UsVarChar(message); w.BVarChar("SqlServerStandIn"); w.BVarChar(""); w.Int(1);
    });

    public void Info(int number, string message) => Token(0xAB, w =>
    {
        w.Int(number); w.Byte(1); w.Byte(0); w.UsVarChar(message); w.BVarChar("SqlServerStandIn"); w.BVarChar(""); w.Int(1);
    });

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        Byte(token); UShort(status); UShort(curCmd); Long(rows);
    }

    public void ReturnStatus(int v) { Byte(0x79); Int(v); }

    /// <summary>RETURNVALUE of an output parameter of the RPC.</summary>
    public void ReturnValue(int ordinal, string name, object value)
    {
        var col = new ColumnInfo
        {
            Name = "",
            Type = value switch
            {
                short => ColType.SmallInt, int => ColType.Int, long => ColType.BigInt, decimal => ColType.Decimal, double => ColType.Float,
                bool => ColType.Bit, DateTime => ColType.DateTime, Guid => ColType.Guid, byte[] => ColType.VarBinary, string => ColType.NVarChar,
                _ => ColType.Int,
            },
        };
        if (value is decimal d) col.Scale = (byte)((decimal.GetBits(d)[3] >> 16) & 0xFF);
        Byte(0xAC); UShort(ordinal); BVarChar(name); Byte(1);
        var meta = new TdsWriter();
        meta.ColMetadata(new[] { col });
        var m = meta.ToArray();
        Bytes(m.AsSpan(3, m.Length - 4).ToArray()); // user type, flags, TYPE_INFO (without the empty column name)
        Value(col, value);
    }

    public void ColMetadata(IList<ColumnInfo> cols)
    {
        Byte(0x81); UShort(cols.Count);
        foreach (var c in cols)
        {
            Int(0);          // user type
            UShort(0x0009);  // nullable, updatable
            switch (c.Type)
            {
                case ColType.TinyInt: Byte(0x26); Byte(1); break;
                case ColType.SmallInt: Byte(0x26); Byte(2); break;
                case ColType.Int: Byte(0x26); Byte(4); break;
                case ColType.BigInt: Byte(0x26); Byte(8); break;
                case ColType.Decimal: Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
                case ColType.Float: Byte(0x6D); Byte(8); break;
                case ColType.Real: Byte(0x6D); Byte(4); break;
                case ColType.Bit: Byte(0x68); Byte(1); break;
                case ColType.DateTime: Byte(0x6F); Byte(8); break;
                case ColType.DateTimeOffset: Byte(0x2B); Byte(7); break;
                case ColType.Guid: Byte(0x24); Byte(16); break;
                case ColType.NVarChar: Byte(0xE7); UShort(8000); Bytes(Collation); break;
                case ColType.NVarCharMax: Byte(0xE7); UShort(0xFFFF); Bytes(Collation); break;
                case ColType.VarBinary: Byte(0xA5); UShort(8000); break;
                case ColType.VarBinaryMax: Byte(0xA5); UShort(0xFFFF); break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(IList<ColumnInfo> cols, object[] values)
    {
        Byte(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
    }

    void Value(ColumnInfo c, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (c.Type)
        {
            case ColType.TinyInt: if (isNull) Byte(0); else { Byte(1); Byte(Convert.ToByte(v)); } break;
            case ColType.SmallInt: if (isNull) Byte(0); else { Byte(2); Bytes(BitConverter.GetBytes(Convert.ToInt16(v))); } break;
            case ColType.Int: if (isNull) Byte(0); else { Byte(4); Int(Convert.ToInt32(v)); } break;
            case ColType.BigInt: if (isNull) Byte(0); else { Byte(8); Long(Convert.ToInt64(v)); } break;
            case ColType.Float: if (isNull) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
            case ColType.Real: if (isNull) Byte(0); else { Byte(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); } break;
            case ColType.Bit: if (isNull) Byte(0); else { Byte(1); Byte((byte)(Convert.ToBoolean(v) ? 1 : 0)); } break;
            case ColType.Guid: if (isNull) Byte(0); else { Byte(16); Bytes(((Guid)v).ToByteArray()); } break;
            case ColType.DateTime:
                if (isNull) { Byte(0); break; }
                {
                    var dt = (DateTime)v;
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / 10000.0 * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    Byte(8); Int(days); Int((int)ticks);
                }
                break;
            case ColType.DateTimeOffset: // scale 7: 5 bytes of 100 ns since midnight UTC, 3 bytes of days, offset 0
                if (isNull) { Byte(0); break; }
                {
                    // Values are converted to UTC and sent with offset zero, so the client loses
                    // the original offset, which SQL Server would keep and return.
                    var utc = v is DateTimeOffset o ? o.UtcDateTime : ((DateTime)v).ToUniversalTime();
                    Byte(10);
                    Bytes(BitConverter.GetBytes(utc.TimeOfDay.Ticks).AsSpan(0, 5).ToArray());
                    Bytes(BitConverter.GetBytes(utc.Date.Ticks / TimeSpan.TicksPerDay).AsSpan(0, 3).ToArray());
                    UShort(0);
                }
                break;
            case ColType.Decimal:
                if (isNull) { Byte(0); break; }
                {
                    decimal d = Convert.ToDecimal(v);
                    int[] bits = decimal.GetBits(d);
                    var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    int scale = (bits[3] >> 16) & 0xFF;
                    if (c.Scale >= scale) mant *= BigInteger.Pow(10, c.Scale - scale);
                    else
                    {
                        var div = BigInteger.Pow(10, scale - c.Scale);
                        var q = BigInteger.DivRem(mant, div, out var rem);
                        if (rem * 2 >= div) q++;
                        mant = q;
                    }
                    Byte(17); Byte((byte)(d < 0 ? 0 : 1));
                    var mb = mant.ToByteArray(isUnsigned: true, isBigEndian: false);
                    var buf = new byte[16];
                    Array.Copy(mb, buf, Math.Min(16, mb.Length));
                    Bytes(buf);
                }
                break;
            case ColType.NVarChar:
                if (isNull) { UShort(0xFFFF); break; }
                { var b = Encoding.Unicode.GetBytes(v.ToString()); UShort(b.Length); Bytes(b); }
                break;
            case ColType.VarBinary:
                if (isNull) { UShort(0xFFFF); break; }
                { var b = (byte[])v; UShort(b.Length); Bytes(b); }
                break;
            case ColType.NVarCharMax:
            case ColType.VarBinaryMax:
                if (isNull) { Long(-1); break; }
                {
                    var b = c.Type == ColType.NVarCharMax ? Encoding.Unicode.GetBytes(v.ToString()) : (byte[])v;
                    Long(b.Length);
                    if (b.Length > 0) { Int(b.Length); Bytes(b); }
                    Int(0);
                }
                break;
        }
    }
}
