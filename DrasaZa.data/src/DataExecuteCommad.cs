using System;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.data
{
    /// <summary>
    /// Executa um comando na conexão recebida e devolve o DataSet com todos os result sets.
    /// A conexão fechada é aberta para o Fill e fechada por ele ao final.
    /// </summary>
    public static class DataExecuteCommad
    {
        public static DataSet ExecuteDataset(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            DataSet ds = new DataSet();
            using (SqlCommand objCommand = new SqlCommand(commandText, connection))
            {
                objCommand.CommandType = commandType;
                DataParametros.Anexar(objCommand, commandParameters);
                using (SqlDataAdapter da = new SqlDataAdapter(objCommand))
                {
                    da.Fill(ds);
                }
                objCommand.Parameters.Clear();
            }
            return ds;
        }
    }
}
