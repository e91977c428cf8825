using System;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.data
{
    /// <summary>
    /// Executa uma stored procedure na conexão recebida e devolve a primeira coluna da
    /// primeira linha (null quando não há linha; DBNull.Value quando o valor é NULL).
    /// A conexão é aberta se estiver fechada e fechada ao final.
    /// </summary>
    public class DataExecuteScalar
    {
        private static readonly DataExecuteScalar objDataExecuteScalar = new DataExecuteScalar();

        private DataExecuteScalar()
        { }

        public static DataExecuteScalar Instance
        {
            get { return objDataExecuteScalar; }
        }

        public object ExecuteScalar(SqlConnection connection, string procName, params SqlParameter[] commandParameters)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            SqlCommand objCommand = new SqlCommand(procName, connection);
            objCommand.CommandType = CommandType.StoredProcedure;
            DataParametros.Anexar(objCommand, commandParameters);
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                return objCommand.ExecuteScalar();
            }
            finally
            {
                objCommand.Parameters.Clear();
                objCommand.Dispose();
                connection.Close();
            }
        }

        /// <summary>
        /// Forma com valores: cada valor vai, na ordem, para o parâmetro de entrada
        /// correspondente da procedure (lidos do servidor). Sem valores, executa a
        /// procedure sem parâmetros.
        /// </summary>
        public object ExecuteScalar(SqlConnection connection, string procName, params object[] parameterValues)
        {
            if (parameterValues == null || parameterValues.Length == 0)
                return ExecuteScalar(connection, procName, new SqlParameter[0]);

            if (connection.State != ConnectionState.Open)
                connection.Open();
            SqlCommand objDerive = new SqlCommand(procName, connection);
            objDerive.CommandType = CommandType.StoredProcedure;
            SqlCommandBuilder.DeriveParameters(objDerive);

            System.Collections.Generic.List<SqlParameter> listaParametros = new System.Collections.Generic.List<SqlParameter>();
            foreach (SqlParameter p in objDerive.Parameters)
            {
                if (p.Direction == ParameterDirection.ReturnValue)
                    continue;
                listaParametros.Add(p);
            }
            objDerive.Parameters.Clear();
            objDerive.Dispose();

            if (listaParametros.Count != parameterValues.Length)
                throw new ArgumentException("A quantidade de valores não corresponde à quantidade de parâmetros de " + procName + ".");
            for (int i = 0; i < parameterValues.Length; i++)
                listaParametros[i].Value = parameterValues[i];

            return ExecuteScalar(connection, procName, listaParametros.ToArray());
        }
    }
}
