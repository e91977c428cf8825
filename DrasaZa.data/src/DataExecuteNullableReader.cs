using System;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.data
{
    /// <summary>
    /// Executa um comando (procedure ou SQL em texto) e devolve um NullableDataReader.
    /// Cada leitura abre uma conexão própria com DataConexao.Instance.StrConnectionString e
    /// a entrega ao leitor (CommandBehavior.CloseConnection): fechar o leitor fecha a conexão.
    /// </summary>
    public class DataExecuteNullableReader
    {
        private static readonly DataExecuteNullableReader objDataExecuteNullableReader = new DataExecuteNullableReader();

        private DataExecuteNullableReader()
        { }

        public static DataExecuteNullableReader Instance
        {
            get { return objDataExecuteNullableReader; }
        }

        public NullableDataReader ExecuteReader(CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlConnection objConnection = new SqlConnection(DataConexao.Instance.StrConnectionString);
            try
            {
                SqlCommand objCommand = new SqlCommand(commandText, objConnection);
                objCommand.CommandType = commandType;
                DataParametros.Anexar(objCommand, commandParameters);

                objConnection.Open();
                SqlDataReader objReader = objCommand.ExecuteReader(CommandBehavior.CloseConnection);
                // Os parâmetros ficam livres para serem usados em outro comando.
                objCommand.Parameters.Clear();
                return new NullableDataReader(objReader);
            }
            catch
            {
                objConnection.Dispose();
                throw;
            }
        }
    }
}
