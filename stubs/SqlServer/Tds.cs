// Stand-in for Microsoft SQL Server: the TDS wire format (types, tokens, values) as far as the
// program's System.Data.SqlClient (Mono 6.8) uses it. Not the project's own code; see README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    static class TdsType
    {
        public const byte Null = 0x1F, Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, DateTim4 = 0x3A,
            Flt4 = 0x3B, Money = 0x3C, DateTime = 0x3D, Flt8 = 0x3E, Money4 = 0x7A, Int8 = 0x7F,
            Guid = 0x24, IntN = 0x26, Decimal = 0x37, Numeric = 0x3F, BitN = 0x68, DecimalN = 0x6A,
            NumericN = 0x6C, FltN = 0x6D, MoneyN = 0x6E, DateTimN = 0x6F, DateN = 0x28, TimeN = 0x29,
            DateTime2N = 0x2A, DateTimeOffsetN = 0x2B, BigVarBin = 0xA5, BigVarChar = 0xA7,
            BigBinary = 0xAD, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF, Image = 0x22, Text = 0x23,
            NText = 0x63, Xml = 0xF1, Variant = 0x62;

        public static int FixedLength(byte t)
        {
            switch (t)
            {
                case Null: return 0;
                case Int1: case Bit: return 1;
                case Int2: return 2;
                case Int4: case DateTim4: case Flt4: case Money4: return 4;
                case Money: case DateTime: case Flt8: case Int8: return 8;
                default: return -1;
            }
        }
    }

    /// <summary>TYPE_INFO of a parameter or column.</summary>
    sealed class TypeInfo
    {
        public byte Type;
        public int MaxLen;
        public byte Precision, Scale;
        public byte[] Collation;

        public bool IsFixed => TdsType.FixedLength(Type) >= 0;
        public bool IsByteLen => Type == TdsType.IntN || Type == TdsType.BitN || Type == TdsType.FltN ||
            Type == TdsType.MoneyN || Type == TdsType.DateTimN || Type == TdsType.Guid ||
            Type == TdsType.DecimalN || Type == TdsType.NumericN || Type == TdsType.Decimal ||
            Type == TdsType.Numeric || Type == TdsType.DateN || Type == TdsType.TimeN ||
            Type == TdsType.DateTime2N || Type == TdsType.DateTimeOffsetN;
        public bool IsUShortLen => Type == TdsType.BigVarBin || Type == TdsType.BigVarChar ||
            Type == TdsType.BigBinary || Type == TdsType.BigChar || Type == TdsType.NVarChar || Type == TdsType.NChar;
        public bool IsLongLen => Type == TdsType.Image || Type == TdsType.Text || Type == TdsType.NText;
        public bool IsPlp => (IsUShortLen && MaxLen == 0xFFFF) || Type == TdsType.Xml;
        public bool IsUnicode => Type == TdsType.NVarChar || Type == TdsType.NChar || Type == TdsType.NText || Type == TdsType.Xml;
        public bool IsAnsi => Type == TdsType.BigVarChar || Type == TdsType.BigChar || Type == TdsType.Text;
        public bool IsBinary => Type == TdsType.BigVarBin || Type == TdsType.BigBinary || Type == TdsType.Image;

        public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        public static TypeInfo IntN(int len) => new TypeInfo { Type = TdsType.IntN, MaxLen = len };
        public static TypeInfo BitN() => new TypeInfo { Type = TdsType.BitN, MaxLen = 1 };
        public static TypeInfo FltN() => new TypeInfo { Type = TdsType.FltN, MaxLen = 8 };
        public static TypeInfo MoneyN(int len) => new TypeInfo { Type = TdsType.MoneyN, MaxLen = len };
        public static TypeInfo DateTimN() => new TypeInfo { Type = TdsType.DateTimN, MaxLen = 8 };
        public static TypeInfo DecimalN(byte precision, byte scale) =>
            new TypeInfo { Type = TdsType.DecimalN, MaxLen = DecimalLength(precision), Precision = precision, Scale = scale };
        public static TypeInfo NVarChar(bool max) =>
            new TypeInfo { Type = TdsType.NVarChar, MaxLen = max ? 0xFFFF : 8000, Collation = DefaultCollation };
        public static TypeInfo VarBinary(bool max) => new TypeInfo { Type = TdsType.BigVarBin, MaxLen = max ? 0xFFFF : 8000 };

        public static int DecimalLength(int precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;

        /// <summary>The same type as a nullable one (for RETURNVALUE), long text as (n)varchar(max).</summary>
        public TypeInfo Nullable()
        {
            switch (Type)
            {
                case TdsType.Int1: return IntN(1);
                case TdsType.Int2: return IntN(2);
                case TdsType.Int4: return IntN(4);
                case TdsType.Int8: return IntN(8);
                case TdsType.Bit: return BitN();
                case TdsType.Flt4: return new TypeInfo { Type = TdsType.FltN, MaxLen = 4 };
                case TdsType.Flt8: return FltN();
                case TdsType.Money: return MoneyN(8);
                case TdsType.Money4: return MoneyN(4);
                case TdsType.DateTime: return DateTimN();
                case TdsType.DateTim4: return new TypeInfo { Type = TdsType.DateTimN, MaxLen = 4 };
                case TdsType.Decimal: return new TypeInfo { Type = TdsType.DecimalN, MaxLen = MaxLen, Precision = Precision, Scale = Scale };
                case TdsType.Numeric: return new TypeInfo { Type = TdsType.NumericN, MaxLen = MaxLen, Precision = Precision, Scale = Scale };
                case TdsType.Text: return new TypeInfo { Type = TdsType.BigVarChar, MaxLen = 0xFFFF, Collation = Collation ?? DefaultCollation };
                case TdsType.NText: case TdsType.Xml: return NVarChar(true);
                case TdsType.Image: return VarBinary(true);
                case TdsType.Null: return NVarChar(false);
                case TdsType.Variant: return NVarChar(true);
                default: return this;
            }
        }

        /// <summary>Column type as SQL Server would declare it, used when the stand-in creates a column.</summary>
        public string SqlDeclaration()
        {
            switch (Type)
            {
                case TdsType.Int1: return "TINYINT";
                case TdsType.Int2: return "SMALLINT";
                case TdsType.Int4: return "INT";
                case TdsType.Int8: return "BIGINT";
                case TdsType.IntN: return MaxLen == 1 ? "TINYINT" : MaxLen == 2 ? "SMALLINT" : MaxLen == 8 ? "BIGINT" : "INT";
                case TdsType.Bit: case TdsType.BitN: return "BIT";
                case TdsType.Flt4: case TdsType.Flt8: case TdsType.FltN: return "FLOAT";
                case TdsType.Money: return "MONEY";
                case TdsType.Money4: return "SMALLMONEY";
                case TdsType.MoneyN: return MaxLen == 4 ? "SMALLMONEY" : "MONEY";
                case TdsType.Decimal: case TdsType.Numeric: case TdsType.DecimalN: case TdsType.NumericN:
                    // At least 18 digits of precision are declared whatever was asked, so
                    // DECIMAL(5,2) becomes DECIMAL(18,2), while SQL Server keeps the precision
                    // given.
                    return "DECIMAL(" + Math.Max((int)Precision, 18) + "," + Scale + ")";
                // datetime2 and datetimeoffset are declared as DATETIME, unlike SQL Server, which
                // keeps their own types.
                case TdsType.DateTime: case TdsType.DateTime2N: case TdsType.DateTimeOffsetN: return "DATETIME";
                case TdsType.DateTim4: return "SMALLDATETIME";
                case TdsType.DateTimN: return MaxLen == 4 ? "SMALLDATETIME" : "DATETIME";
                case TdsType.DateN: return "DATE";
                // time is declared as text, unlike SQL Server's TIME type.
                case TdsType.TimeN: return "VARCHAR(16)";
                case TdsType.Guid: return "UNIQUEIDENTIFIER";
                case TdsType.BigChar: return "CHAR";
                case TdsType.NChar: return "NCHAR";
                case TdsType.BigVarChar: return "VARCHAR";
                case TdsType.NVarChar: return "NVARCHAR";
                case TdsType.Text: return "TEXT";
                case TdsType.NText: return "NTEXT";
                case TdsType.Xml: return "XML";
                case TdsType.BigVarBin: case TdsType.BigBinary: return "VARBINARY";
                case TdsType.Image: return "IMAGE";
                default: return "";
            }
        }
    }

    /// <summary>Reads the little-endian fields of a request payload.</summary>
    sealed class TdsReader
    {
        readonly byte[] _b;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }
        public int Length => _b.Length;
        public bool AtEnd => Pos >= _b.Length;
        public byte Byte() => _b[Pos++];
        public byte Peek() => _b[Pos];
        public ushort UShort() { var v = BitConverter.ToUInt16(_b, Pos); Pos += 2; return v; }
        public short Short() { var v = BitConverter.ToInt16(_b, Pos); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(_b, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(_b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(_b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { var s = Encoding.Unicode.GetString(_b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());
        public string UsVarChar() => Unicode(UShort());

        /// <summary>Skips ALL_HEADERS and returns the transaction descriptor found there (0 if none).</summary>
        public long AllHeaders()
        {
            long descriptor = 0;
            int start = Pos;
            int total = Int();
            while (Pos < start + total)
            {
                int hstart = Pos;
                int len = Int();
                ushort type = UShort();
                if (type == 2) descriptor = BitConverter.ToInt64(_b, Pos);
                Pos = hstart + len;
            }
            Pos = start + total;
            return descriptor;
        }

        public TypeInfo TypeInfo()
        {
            var ti = new TypeInfo { Type = Byte() };
            if (ti.IsFixed) { ti.MaxLen = TdsType.FixedLength(ti.Type); return ti; }
            switch (ti.Type)
            {
                case TdsType.IntN: case TdsType.BitN: case TdsType.FltN: case TdsType.MoneyN:
                case TdsType.DateTimN: case TdsType.Guid:
                    ti.MaxLen = Byte(); break;
                case TdsType.Decimal: case TdsType.Numeric: case TdsType.DecimalN: case TdsType.NumericN:
                    ti.MaxLen = Byte(); ti.Precision = Byte(); ti.Scale = Byte(); break;
                case TdsType.DateN: ti.MaxLen = 3; break;
                case TdsType.TimeN: case TdsType.DateTime2N: case TdsType.DateTimeOffsetN:
                    ti.Scale = Byte(); break;
                case TdsType.BigVarBin: case TdsType.BigBinary:
                    ti.MaxLen = UShort(); break;
                case TdsType.BigVarChar: case TdsType.BigChar: case TdsType.NVarChar: case TdsType.NChar:
                    ti.MaxLen = UShort(); ti.Collation = Bytes(5); break;
                case TdsType.Image: ti.MaxLen = Int(); break;
                case TdsType.Text: case TdsType.NText: ti.MaxLen = Int(); ti.Collation = Bytes(5); break;
                case TdsType.Variant: ti.MaxLen = Int(); break;
                case TdsType.Xml:
                    if (Byte() != 0) { BVarChar(); BVarChar(); UsVarChar(); }
                    break;
                default:
                    throw new NotSupportedException("TDS type 0x" + ti.Type.ToString("X2") + " is not supported by the stand-in");
            }
            return ti;
        }

        byte[] Plp()
        {
            ulong total = ULong();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0) break;
                ms.Write(_b, Pos, chunk);
                Pos += chunk;
            }
            return ms.ToArray();
        }

        /// <summary>Reads one value of the given type; null for SQL NULL.</summary>
        public object Value(TypeInfo ti)
        {
            byte[] data;
            if (ti.IsFixed) data = Bytes(ti.MaxLen);
            else if (ti.IsPlp) data = Plp();
            else if (ti.IsByteLen) { int n = Byte(); data = n == 0 ? null : Bytes(n); }
            else if (ti.IsUShortLen) { int n = UShort(); data = n == 0xFFFF ? null : Bytes(n); }
            else if (ti.IsLongLen || ti.Type == TdsType.Variant)
            {
                int n = Int();
                data = (n == -1 || (n == 0 && ti.Type == TdsType.Variant)) ? null : Bytes(n);
            }
            else throw new NotSupportedException("TDS type 0x" + ti.Type.ToString("X2"));
            if (data == null || ti.Type == TdsType.Null) return null;
            return Decode(ti, data);
        }

        static object Decode(TypeInfo ti, byte[] d)
        {
            switch (ti.Type)
            {
                case TdsType.Int1: case TdsType.Int2: case TdsType.Int4: case TdsType.Int8: case TdsType.IntN:
                    return d.Length == 1 ? d[0] : d.Length == 2 ? BitConverter.ToInt16(d, 0) :
                        d.Length == 4 ? (long)BitConverter.ToInt32(d, 0) : BitConverter.ToInt64(d, 0);
                case TdsType.Bit: case TdsType.BitN: return d[0] != 0;
                case TdsType.Flt4: case TdsType.Flt8: case TdsType.FltN:
                    return d.Length == 4 ? (double)BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
                case TdsType.Money: case TdsType.Money4: case TdsType.MoneyN:
                    if (d.Length == 4) return BitConverter.ToInt32(d, 0) / 10000m;
                    return ((long)BitConverter.ToInt32(d, 0) << 32 | BitConverter.ToUInt32(d, 4)) / 10000m;
                case TdsType.DateTime: case TdsType.DateTim4: case TdsType.DateTimN:
                    if (d.Length == 4)
                        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, 0))
                        .AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * (10000000.0 / 300.0)));
                case TdsType.Decimal: case TdsType.Numeric: case TdsType.DecimalN: case TdsType.NumericN:
                {
                    var mag = new byte[d.Length]; // little-endian magnitude plus a zero sign byte
                    Array.Copy(d, 1, mag, 0, d.Length - 1);
                    var bi = new BigInteger(mag);
                    if (d[0] == 0) bi = -bi;
                    return (decimal)bi / Pow10(ti.Scale);
                }
                case TdsType.Guid: return new Guid(d).ToString().ToUpperInvariant();
                case TdsType.DateN: return DateFrom3(d, 0);
                case TdsType.TimeN: return TimeFrom(d, 0, d.Length, ti.Scale).ToString();
                case TdsType.DateTime2N:
                    return DateFrom3(d, d.Length - 3).Add(TimeFrom(d, 0, d.Length - 3, ti.Scale));
                case TdsType.DateTimeOffsetN:
                {
                    // The offset is added to the UTC time and then dropped, so the result is a
                    // plain DateTime. For example, 10:00 UTC with offset +120 minutes gives 12:00
                    // with no offset, where SQL Server keeps the UTC time together with its
                    // offset.
                    var utc = DateFrom3(d, d.Length - 5).Add(TimeFrom(d, 0, d.Length - 5, ti.Scale));
                    return utc.AddMinutes(BitConverter.ToInt16(d, d.Length - 2));
                }
                case TdsType.BigVarChar: case TdsType.BigChar: case TdsType.Text:
                    return Codec.Ansi.GetString(d);
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.NText: case TdsType.Xml:
                    return Encoding.Unicode.GetString(d);
                case TdsType.BigVarBin: case TdsType.BigBinary: case TdsType.Image:
                    return d;
                case TdsType.Variant:
                {
                    var inner = new TdsReader(d);
                    var vt = new TypeInfo { Type = inner.Byte() };
                    int props = inner.Byte();
                    int start = inner.Pos;
                    if (vt.Type == TdsType.DecimalN || vt.Type == TdsType.NumericN) { vt.Precision = inner.Byte(); vt.Scale = inner.Byte(); }
                    else if (vt.Type == TdsType.TimeN || vt.Type == TdsType.DateTime2N || vt.Type == TdsType.DateTimeOffsetN) vt.Scale = inner.Byte();
                    inner.Pos = start + props;
                    var rest = inner.Bytes(d.Length - inner.Pos);
                    if (vt.IsUShortLen || vt.IsFixed || vt.IsByteLen) return Decode(vt, rest);
                    // Only fixed, one-byte-length and two-byte-length inner types are read; any
                    // other sql_variant content gives null, where SQL Server keeps the value.
                    return null;
                }
            }
            throw new NotSupportedException("TDS type 0x" + ti.Type.ToString("X2"));
        }

        static DateTime DateFrom3(byte[] d, int at) => new DateTime(1, 1, 1).AddDays(d[at] | d[at + 1] << 8 | d[at + 2] << 16);

        static TimeSpan TimeFrom(byte[] d, int at, int len, int scale)
        {
            long v = 0;
            for (int i = len - 1; i >= 0; i--) v = (v << 8) | d[at + i];
            for (int i = scale; i < 7; i++) v *= 10;
            return new TimeSpan(v);
        }

        internal static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    }

    /// <summary>Builds a response: tokens written into a buffer, sent afterwards in packets.</summary>
    sealed class TdsWriter
    {
        readonly MemoryStream _ms = new MemoryStream();
        public byte[] ToArray() => _ms.ToArray();
        public long Length => _ms.Length;
        public void Byte(byte v) => _ms.WriteByte(v);
        public void Bytes(byte[] v) => _ms.Write(v, 0, v.Length);
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void UInt(uint v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void Unicode(string s) => Bytes(Encoding.Unicode.GetBytes(s ?? ""));
        public void BVarChar(string s) { s = s ?? ""; Byte((byte)s.Length); Unicode(s); }
        public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Unicode(s); }

        // ---- tokens ----

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var body = new TdsWriter();
            body.Byte(type); body.BVarChar(newValue); body.BVarChar(oldValue);
            Byte(0xE3); UShort((int)body.Length); Bytes(body.ToArray());
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            newValue = newValue ?? new byte[0]; oldValue = oldValue ?? new byte[0];
            Byte(0xE3); UShort(3 + newValue.Length + oldValue.Length);
            Byte(type); Byte((byte)newValue.Length); Bytes(newValue); Byte((byte)oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(string progName)
        {
            var body = new TdsWriter();
            body.Byte(1);                                  // SQL_TSQL
            body.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            body.BVarChar(progName);
            body.Bytes(new byte[] { 13, 0, 0x10, 0x00 });   // 13.0.4096
            Byte(0xAD); UShort((int)body.Length); Bytes(body.ToArray());
        }

        public void Message(bool error, int number, byte state, byte severity, string text, string server, string proc)
        {
            var body = new TdsWriter();
            body.Int(number); body.Byte(state); body.Byte(severity);
            // The line number is always 1, where SQL Server sends the line in the batch that
            // raised the message.
            body.UsVarChar(text); body.BVarChar(server); body.BVarChar(proc); body.Int(1);
            Byte(error ? (byte)0xAA : (byte)0xAB); UShort((int)body.Length); Bytes(body.ToArray());
        }

        public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public void Done(byte token, int status, int curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void ReturnStatus(int v) { Byte(0x79); Int(v); }

        public void ColMetadata(IList<ResultColumn> cols)
        {
            Byte(0x81); UShort(cols.Count);
            foreach (var c in cols)
            {
                Int(0);            // user type
                UShort(0x0009);    // nullable, updateable unknown
                TypeInfo(c.Type);
                BVarChar(c.Name);
            }
        }

        public void Row(IList<ResultColumn> cols, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, values[i]);
        }

        public void ReturnValue(int ordinal, string name, TypeInfo ti, object value)
        {
            Byte(0xAC); UShort(ordinal); BVarChar(name); Byte(0x01); Int(0); UShort(0x0009);
            TypeInfo(ti); Value(ti, value);
        }

        public void TypeInfo(TypeInfo ti)
        {
            Byte(ti.Type);
            if (ti.IsFixed) return;
            switch (ti.Type)
            {
                case TdsType.IntN: case TdsType.BitN: case TdsType.FltN: case TdsType.MoneyN:
                case TdsType.DateTimN: case TdsType.Guid:
                    Byte((byte)ti.MaxLen); break;
                case TdsType.Decimal: case TdsType.Numeric: case TdsType.DecimalN: case TdsType.NumericN:
                    Byte((byte)ti.MaxLen); Byte(ti.Precision); Byte(ti.Scale); break;
                case TdsType.DateN: break;
                case TdsType.TimeN: case TdsType.DateTime2N: case TdsType.DateTimeOffsetN: Byte(ti.Scale); break;
                case TdsType.BigVarBin: case TdsType.BigBinary: UShort(ti.MaxLen); break;
                case TdsType.BigVarChar: case TdsType.BigChar: case TdsType.NVarChar: case TdsType.NChar:
                    UShort(ti.MaxLen); Bytes(ti.Collation ?? global::SqlServerStandIn.TypeInfo.DefaultCollation); break;
                default: throw new NotSupportedException("cannot send TDS type 0x" + ti.Type.ToString("X2"));
            }
        }

        /// <summary>Writes one value in the given (nullable or sized) type; null writes SQL NULL.</summary>
        public void Value(TypeInfo ti, object v)
        {
            if (ti.IsPlp)
            {
                if (v == null) { Long(-1); return; }
                byte[] data = ti.IsBinary ? Codec.ToBytes(v) : ti.IsUnicode ? Encoding.Unicode.GetBytes(Codec.ToText(v)) : Codec.Ansi.GetBytes(Codec.ToText(v));
                Long(data.Length);
                if (data.Length > 0) { Int(data.Length); Bytes(data); }
                Int(0);
                return;
            }
            if (ti.IsUShortLen)
            {
                if (v == null) { UShort(0xFFFF); return; }
                byte[] data = ti.IsBinary ? Codec.ToBytes(v) : ti.IsUnicode ? Encoding.Unicode.GetBytes(Codec.ToText(v)) : Codec.Ansi.GetBytes(Codec.ToText(v));
                if (data.Length > ti.MaxLen) Array.Resize(ref data, ti.MaxLen);
                UShort(data.Length); Bytes(data);
                return;
            }
            if (v == null) { Byte(0); return; }
            switch (ti.Type)
            {
                case TdsType.IntN:
                {
                    long l = Codec.ToLong(v);
                    Byte((byte)ti.MaxLen);
                    if (ti.MaxLen == 1) Byte((byte)l);
                    else if (ti.MaxLen == 2) UShort((short)l);
                    else if (ti.MaxLen == 4) Int((int)l);
                    else Long(l);
                    break;
                }
                case TdsType.BitN: Byte(1); Byte(Codec.ToBool(v) ? (byte)1 : (byte)0); break;
                case TdsType.FltN:
                    if (ti.MaxLen == 4) { Byte(4); Bytes(BitConverter.GetBytes((float)Codec.ToDouble(v))); }
                    else { Byte(8); Bytes(BitConverter.GetBytes(Codec.ToDouble(v))); }
                    break;
                case TdsType.MoneyN:
                {
                    long units = (long)Math.Round(Codec.ToDecimal(v) * 10000m);
                    if (ti.MaxLen == 4) { Byte(4); Int((int)units); }
                    else { Byte(8); Int((int)(units >> 32)); UInt((uint)units); }
                    break;
                }
                case TdsType.DateTimN:
                {
                    var dt = Codec.ToDateTime(v);
                    if (ti.MaxLen == 4)
                    {
                        var m = (int)Math.Round(dt.TimeOfDay.TotalMinutes);
                        int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                        if (m >= 1440) { m -= 1440; days++; }
                        Byte(4); UShort(days); UShort(m);
                    }
                    else
                    {
                        int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                        long t = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / 10000000.0);
                        if (t >= 300L * 86400) { t -= 300L * 86400; days++; }
                        Byte(8); Int(days); UInt((uint)t);
                    }
                    break;
                }
                case TdsType.DecimalN: case TdsType.NumericN:
                {
                    decimal dv = Math.Round(Codec.ToDecimal(v), ti.Scale, MidpointRounding.AwayFromZero);
                    var bi = new BigInteger(dv * global::SqlServerStandIn.TdsReader.Pow10(ti.Scale));
                    int len = ti.MaxLen;
                    Byte((byte)len);
                    Byte(bi.Sign < 0 ? (byte)0 : (byte)1);
                    var mag = BigInteger.Abs(bi).ToByteArray();
                    var fixedMag = new byte[len - 1];
                    Array.Copy(mag, fixedMag, Math.Min(mag.Length, fixedMag.Length));
                    Bytes(fixedMag);
                    break;
                }
                case TdsType.Guid:
                    Byte(16); Bytes((v is Guid g ? g : Guid.Parse(Codec.ToText(v))).ToByteArray()); break;
                case TdsType.DateN:
                {
                    int days = (Codec.ToDateTime(v).Date - new DateTime(1, 1, 1)).Days;
                    Byte(3); Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                    break;
                }
                case TdsType.TimeN: case TdsType.DateTime2N: case TdsType.DateTimeOffsetN:
                {
                    DateTime dt = ti.Type == TdsType.TimeN ? new DateTime(1900, 1, 1).Add(TimeSpan.TryParse(Codec.ToText(v), out var ts) ? ts : TimeSpan.Zero) : Codec.ToDateTime(v);
                    int tlen = ti.Scale <= 2 ? 3 : ti.Scale <= 4 ? 4 : 5;
                    long units = dt.TimeOfDay.Ticks;
                    for (int i = ti.Scale; i < 7; i++) units /= 10;
                    int len = tlen + (ti.Type == TdsType.TimeN ? 0 : 3) + (ti.Type == TdsType.DateTimeOffsetN ? 2 : 0);
                    Byte((byte)len);
                    for (int i = 0; i < tlen; i++) Byte((byte)(units >> (8 * i)));
                    if (ti.Type != TdsType.TimeN)
                    {
                        int days = (dt.Date - new DateTime(1, 1, 1)).Days;
                        Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                    }
                    // The offset is always written as 0, so a datetimeoffset goes back as +00:00
                    // with its time unchanged, unlike SQL Server, which returns the offset it
                    // stored.
                    if (ti.Type == TdsType.DateTimeOffsetN) UShort(0);
                    break;
                }
                default:
                    throw new NotSupportedException("cannot send TDS type 0x" + ti.Type.ToString("X2"));
            }
        }
    }

    sealed class ResultColumn
    {
        public string Name;
        public TypeInfo Type;
        public ResultColumn(string name, TypeInfo type) { Name = name; Type = type; }
    }

    /// <summary>Conversions between the stored (SQLite) values and the values TDS sends.</summary>
    static class Codec
    {
        public static readonly Encoding Ansi;
        static Codec()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Ansi = Encoding.GetEncoding(1252);
        }

        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyyMMdd"
        };

        /// <summary>A request value as it goes into the store.</summary>
        public static object ToStore(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                // Decimals go into the store as doubles, so 12345678901234567.89 loses its last
                // digits, where SQL Server's DECIMAL keeps every digit.
                case decimal d: return (double)d;
                // Dates are kept as text to the millisecond in DateFormat, so ticks below a
                // millisecond are dropped, where SQL Server's datetime2 keeps steps of 100
                // nanoseconds.
                case DateTime dt: return dt.ToString(DateFormat, CultureInfo.InvariantCulture);
                case byte by: return (long)by;
                case short s: return (long)s;
                case int i: return (long)i;
                default: return v;
            }
        }

        public static bool TryDate(object v, out DateTime dt)
        {
            if (v is DateTime d) { dt = d; return true; }
            if (v is string s)
                return DateTime.TryParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)
                    || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
            if (v is double || v is long)
            {   // a number stored in a date column: SQL Server's day count from 1900-01-01
                dt = new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, CultureInfo.InvariantCulture)); return true;
            }
            dt = default; return false;
        }

        public static DateTime ToDateTime(object v)
        {
            if (TryDate(v, out var dt)) return dt;
            throw new FormatException("not a date: " + v);
        }

        public static long ToLong(object v)
        {
            switch (v)
            {
                case long l: return l;
                case bool b: return b ? 1 : 0;
                case double d: return (long)Math.Round(d);
                case decimal m: return (long)Math.Round(m);
                case string s: return long.Parse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                default: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }

        public static double ToDouble(object v)
        {
            if (v is string s) return double.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            if (v is bool b) return b ? 1 : 0;
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        public static decimal ToDecimal(object v)
        {
            if (v is string s) return decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            if (v is double d) return (decimal)d;
            if (v is bool b) return b ? 1 : 0;
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        public static bool ToBool(object v)
        {
            switch (v)
            {
                case bool b: return b;
                case long l: return l != 0;
                case double d: return d != 0;
                case string s:
                    s = s.Trim();
                    if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                    if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                    throw new FormatException("not a bit: " + s);
                default: return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
            }
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case DateTime dt: return dt.ToString(DateFormat, CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                case byte[] bytes: return "0x" + Convert.ToHexString(bytes);
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        public static byte[] ToBytes(object v) => v as byte[] ?? Encoding.UTF8.GetBytes(ToText(v));

        /// <summary>Smallest scale that shows the stored number exactly (at most 10).</summary>
        public static int ScaleOf(object v)
        {
            decimal d;
            try { d = ToDecimal(v); } catch { return 0; }
            d = d / 1.000000000000000000000000000000000m; // drop trailing zeros
            int scale = (decimal.GetBits(d)[3] >> 16) & 0xFF;
            return Math.Min(scale, 10);
        }
    }
}
