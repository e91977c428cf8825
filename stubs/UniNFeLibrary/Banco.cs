// Stand-in for: UniNFeLibrary - its reading of the invoice control tables. This stand-in calls the
// same stored procedures the program's facades call, on the program's configured connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;

namespace UniNFeLibrary
{
    internal static class Banco
    {
        /// <summary>Runs a stored procedure and returns its first result set.</summary>
        internal static DataTable Procedure(string nome, params SqlParameter[] parametros)
        {
            using (var con = new SqlConnection(DataConexao.Instance.StrConnectionString))
            using (var cmd = new SqlCommand(nome, con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                foreach (SqlParameter p in parametros)
                {
                    if (p.Value == null) p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                var t = new DataTable();
                con.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                    t.Load(dr);
                return t;
            }
        }

        internal static SqlParameter P(string nome, SqlDbType tipo, object valor)
        {
            return new SqlParameter(nome, tipo) { Value = valor ?? DBNull.Value };
        }

        internal static string Texto(DataRow r, string coluna)
        {
            return r.Table.Columns.Contains(coluna) && r[coluna] != DBNull.Value ? Convert.ToString(r[coluna]) : null;
        }
    }
}
