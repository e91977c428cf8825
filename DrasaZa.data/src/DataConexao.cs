using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

using Microsoft.Win32;

namespace DrasaZa.data
{
    public class DataConexao : IDisposable
    {
        /// <summary>
        /// Para verificar se o objeto já foi destruído;
        /// </summary>
        private Boolean _isDisposed;
        
        //Criando a conexão;
        private SqlConnection objSqlConnection = new SqlConnection();
        //Construtor;
        public DataConexao()
        { }
        //Retornar o objeto da Conexão;
        private static readonly DataConexao objDataConexao = new DataConexao();
        //Get;
        public static DataConexao Instance
        {
            // Every caller shares this single instance, so disposing it releases the connection
            // for all of them.
            get { return objDataConexao; }
        }

        /// <summary>
        /// Destrutor no padrão dispose
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Invoca o Dispose de forma que o processo de destruição não seja condicionado
                // à vontade do Garbage Collector
                Dispose(true);

                // Solicita que o garbage collector não execute o método finalize. 
                // Pois ao liberar os recursos os itens já foram destruídos
                GC.SuppressFinalize(this);
            }
            catch (System.Exception ex)
            {
                throw new Exception("O Metodo ou operador não foi implementado.", ex);
            }
        }

        /// <summary>
        /// Destrutor no padrão dispose
        /// </summary>
        /// <param name="bIsDisposing">Libera os recursos dos objetos criados dentro desta classe somente.</param>
        protected virtual void Dispose(bool bIsDisposing)
        {
            // Repeated Dispose calls do nothing after the first.
            if (!_isDisposed)
            {
                if (bIsDisposing)
                {
                    // Destrói os recursos
                    objSqlConnection.Close();
                    objSqlConnection.Dispose();
                    // After disposal the field is null, so a later obterConnection() call on this
                    // instance throws.
                    objSqlConnection = null;
                }
            }
            // Informa que o objeto foi destruído
            _isDisposed = true;
        }

        //Get para pegar a strConnectionString 
        public string StrConnectionString
        {
                get { return StrConnectionStringRegistro(); }
        }

        //Método para abrir a conexão e retornar a conexão aberta
        public SqlConnection obterConnection()  
        {
            // Only a Closed connection is reconfigured and opened; in any other state the same
            // object is returned as is, so the connection string is re-read from the registry only
            // when reopening.
            if (objSqlConnection.State == ConnectionState.Closed) 
            {
                objSqlConnection.ConnectionString = StrConnectionString;
                objSqlConnection.Open();
            }   
            return objSqlConnection;  
        } 

        public string StrConnectionStringRegistro()
        {
            try
			{
                RegistryKey _key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", false);
                // Any failure here (the SOFTWARE\PDV key or the CONNECTIONSTRING value is absent,
                // so a null is dereferenced) is caught below and the configuration file is used
                // instead.
                return _key.OpenSubKey(@"PDV", false).GetValue("CONNECTIONSTRING").ToString();
			}
			catch 
			{
                // Fallback source; the "getConnectionString" entry must exist in the configuration
                // file, or the exception from this line reaches the caller.
                return ConfigurationManager.ConnectionStrings["getConnectionString"].ToString();
			}
        }
    }
}
