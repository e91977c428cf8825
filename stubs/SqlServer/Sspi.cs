// Stand-in for Microsoft SQL Server: the Windows (SSPI) login of TDS, as far as a client's NTLM exchange (raw or inside
// SPNEGO) needs: its NEGOTIATE gets a CHALLENGE, its AUTHENTICATE is accepted for any account (as any SQL login is).
// Nothing is verified. Not the project's own code; see README.md.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SqlServerStandIn
{
    static class Sspi
    {
        static readonly byte[] Signature = Encoding.ASCII.GetBytes("NTLMSSP\0");
        static readonly byte[] NtlmOid = { 0x06, 0x0A, 0x2B, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0A }; // 1.3.6.1.4.1.311.2.2.10

        /// <summary>One leg of the exchange: the answer to send back (null when the client is logged in) and the
        /// account named by its AUTHENTICATE.</summary>
        public static byte[] Answer(byte[] token, out string account)
        {
            account = null;
            bool spnego = token.Length > 0 && (token[0] == 0x60 || token[0] == 0xA1);
            int at = IndexOf(token, Signature);
            int type = at >= 0 && at + 12 <= token.Length ? BitConverter.ToInt32(token, at + 8) : 0;
            if (type == 3)
            {
                account = Account(token, at);
                return null;
            }
            if (type == 1)
            {
                var challenge = Challenge(BitConverter.ToUInt32(token, at + 12));
                return spnego ? NegTokenResp(challenge) : challenge;
            }
            // a SPNEGO offer without an NTLM token: NTLM is the mechanism taken, its NEGOTIATE comes next
            return NegTokenResp(null);
        }

        static byte[] Challenge(uint clientFlags)
        {
            uint flags = clientFlags | 0x00800000 /* target info */ | 0x00010000 /* target type domain */;
            if ((flags & 0x1) != 0) flags &= ~0x2u;                // unicode, not OEM
            if ((flags & 0x00080000) != 0) flags &= ~0x80u;        // extended session security, not LM key
            flags &= ~0x3000u;                                     // the client's own "supplied" flags
            byte[] name = Encoding.Unicode.GetBytes("STANDIN");
            var info = new MemoryStream();
            void Av(ushort id, byte[] value)
            {
                info.Write(BitConverter.GetBytes(id)); info.Write(BitConverter.GetBytes((ushort)value.Length)); info.Write(value);
            }
            Av(2, name);                                                           // NetBIOS domain
            Av(1, Encoding.Unicode.GetBytes("SQLSTANDIN"));                        // NetBIOS computer
            Av(4, Encoding.Unicode.GetBytes("standin.local"));                     // DNS domain
            Av(3, Encoding.Unicode.GetBytes("sqlstandin.standin.local"));          // DNS computer
            Av(7, BitConverter.GetBytes(DateTime.UtcNow.ToFileTimeUtc()));         // timestamp
            Av(0, new byte[0]);
            byte[] targetInfo = info.ToArray();

            var m = new MemoryStream();
            m.Write(Signature);
            m.Write(BitConverter.GetBytes(2));
            Field(m, name.Length, 56);
            m.Write(BitConverter.GetBytes(flags));
            m.Write(RandomNumberGenerator.GetBytes(8));                           // server challenge
            m.Write(new byte[8]);
            Field(m, targetInfo.Length, 56 + name.Length);
            m.Write(new byte[] { 10, 0, 0x61, 0x4A, 0, 0, 0, 15 });               // version, NTLM revision 15
            m.Write(name);
            m.Write(targetInfo);
            return m.ToArray();
        }

        static void Field(Stream m, int length, int offset)
        {
            m.Write(BitConverter.GetBytes((ushort)length)); m.Write(BitConverter.GetBytes((ushort)length)); m.Write(BitConverter.GetBytes(offset));
        }

        /// <summary>DOMAIN\user of an AUTHENTICATE message.</summary>
        static string Account(byte[] t, int at)
        {
            string Text(int field)
            {
                if (at + field + 8 > t.Length) return "";
                int len = BitConverter.ToUInt16(t, at + field), off = BitConverter.ToInt32(t, at + field + 4);
                if (len == 0 || at + off + len > t.Length) return "";
                bool unicode = at + 64 <= t.Length && (BitConverter.ToUInt32(t, at + 60) & 1) != 0;
                return unicode ? Encoding.Unicode.GetString(t, at + off, len) : Encoding.ASCII.GetString(t, at + off, len);
            }
            string domain = Text(28), user = Text(36);
            return domain.Length > 0 ? domain + "\\" + user : user;
        }

        /// <summary>SPNEGO NegTokenResp: accept-incomplete, NTLM as the mechanism, the token when there is one.</summary>
        static byte[] NegTokenResp(byte[] token)
        {
            var parts = new[] { Der(0xA0, Der(0x0A, new byte[] { 1 })), Der(0xA1, NtlmOid) }.ToList();
            if (token != null) parts.Add(Der(0xA2, Der(0x04, token)));
            return Der(0xA1, Der(0x30, parts.SelectMany(p => p).ToArray()));
        }

        static byte[] Der(byte tag, byte[] content)
        {
            var m = new MemoryStream();
            m.WriteByte(tag);
            int n = content.Length;
            if (n < 0x80) m.WriteByte((byte)n);
            else if (n < 0x100) { m.WriteByte(0x81); m.WriteByte((byte)n); }
            else { m.WriteByte(0x82); m.WriteByte((byte)(n >> 8)); m.WriteByte((byte)n); }
            m.Write(content);
            return m.ToArray();
        }

        static int IndexOf(byte[] data, byte[] what)
        {
            for (int i = 0; i + what.Length <= data.Length; i++)
            {
                int k = 0;
                while (k < what.Length && data[i + k] == what[k]) k++;
                if (k == what.Length) return i;
            }
            return -1;
        }
    }
}
