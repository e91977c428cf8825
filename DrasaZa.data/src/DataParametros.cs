using System;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.data
{
    /// <summary>
    /// Anexa os parâmetros a um comando. Parâmetro de entrada com valor null vai como
    /// DBNull.Value (senão o SqlClient nem o envia e a procedure não o recebe);
    /// posições vazias do vetor são ignoradas.
    /// </summary>
    internal static class DataParametros
    {
        internal static void Anexar(SqlCommand command, SqlParameter[] commandParameters)
        {
            if (commandParameters == null)
                return;

            foreach (SqlParameter p in commandParameters)
            {
                if (p == null)
                    continue;
                // O mesmo vetor pode ter sido usado por um comando anterior.
                if (p.Value == null &&
                    (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput))
                {
                    p.Value = DBNull.Value;
                }
                command.Parameters.Add(p);
            }
        }
    }
}
