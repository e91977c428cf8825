using System;
using System.Data;

namespace DrasaZa.data
{
    /// <summary>
    /// Leitor devolvido por DataExecuteNullableReader: envolve o SqlDataReader e repassa
    /// a ele cada membro de IDataReader (DataTable.Load também o aceita).
    /// dr["coluna"] devolve o valor como o banco o entrega: um NULL chega como DBNull.Value
    /// (as fachadas o tratam com UtilitarioDBNull ou com Equals(DBNull.Value)) e uma coluna
    /// que o result set não traz lança IndexOutOfRangeException, que as fachadas capturam
    /// onde a coluna é opcional.
    /// </summary>
    public class NullableDataReader : IDataReader
    {
        private IDataReader objReader;

        public NullableDataReader(IDataReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");
            objReader = reader;
        }

        public object this[string name]
        {
            get { return objReader[name]; }
        }

        public object this[int i]
        {
            get { return objReader[i]; }
        }

        public bool Read()
        {
            return objReader.Read();
        }

        public bool NextResult()
        {
            return objReader.NextResult();
        }

        /// <summary>
        /// Fecha o leitor; como ele foi aberto com CommandBehavior.CloseConnection, a conexão
        /// própria dele também é fechada.
        /// </summary>
        public void Close()
        {
            objReader.Close();
        }

        public void Dispose()
        {
            objReader.Dispose();
        }

        public int Depth { get { return objReader.Depth; } }
        public bool IsClosed { get { return objReader.IsClosed; } }
        public int RecordsAffected { get { return objReader.RecordsAffected; } }
        public int FieldCount { get { return objReader.FieldCount; } }

        public DataTable GetSchemaTable() { return objReader.GetSchemaTable(); }
        public string GetName(int i) { return objReader.GetName(i); }
        public int GetOrdinal(string name) { return objReader.GetOrdinal(name); }
        public string GetDataTypeName(int i) { return objReader.GetDataTypeName(i); }
        public Type GetFieldType(int i) { return objReader.GetFieldType(i); }
        public object GetValue(int i) { return objReader.GetValue(i); }
        public int GetValues(object[] values) { return objReader.GetValues(values); }
        public bool IsDBNull(int i) { return objReader.IsDBNull(i); }
        public bool GetBoolean(int i) { return objReader.GetBoolean(i); }
        public byte GetByte(int i) { return objReader.GetByte(i); }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { return objReader.GetBytes(i, fieldOffset, buffer, bufferoffset, length); }
        public char GetChar(int i) { return objReader.GetChar(i); }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { return objReader.GetChars(i, fieldoffset, buffer, bufferoffset, length); }
        public Guid GetGuid(int i) { return objReader.GetGuid(i); }
        public short GetInt16(int i) { return objReader.GetInt16(i); }
        public int GetInt32(int i) { return objReader.GetInt32(i); }
        public long GetInt64(int i) { return objReader.GetInt64(i); }
        public float GetFloat(int i) { return objReader.GetFloat(i); }
        public double GetDouble(int i) { return objReader.GetDouble(i); }
        public string GetString(int i) { return objReader.GetString(i); }
        public decimal GetDecimal(int i) { return objReader.GetDecimal(i); }
        public DateTime GetDateTime(int i) { return objReader.GetDateTime(i); }
        public IDataReader GetData(int i) { return objReader.GetData(i); }
    }
}
