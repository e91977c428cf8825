using System;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.data
{
    /// <summary>
    /// Anexa os parâmetros a um comando como vieram: um parâmetro de entrada com valor null
    /// não leva valor (a procedure usa o seu padrão); posições vazias do vetor são ignoradas.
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
                command.Parameters.Add(p);
            }
        }
    }
}
