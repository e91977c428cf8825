/*
 * Writes and reads access log entries through a connection the class holds itself. That connection
 * is opened from the getConnectionStringControle entry in the application configuration.
 * SalvarHistorico_Acesso and ListHistoricoAcesso both keep their parameters, reader and connection
 * in instance fields of the one shared object. Each of them wraps its whole body in lock(this), so
 * the two never run at the same time on that object. Every call gets the connection from
 * obterConnection and ends by closing and disposing it in fecharConexao.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.data;
using System.Configuration;

namespace DrasaZa.controller
{
    #region Serializable
    [Serializable]
    public class Historico_AcessoFacade
    {
        private static readonly Historico_AcessoFacade objHistorico_AcessoFacade = new Historico_AcessoFacade();
        /// <summary>
        /// Rebuilt by each locked call; the lock keeps one call from overwriting another's array.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;
        /// <summary>
        /// Shared by every call on the instance. obterConnection opens it and fecharConexao closes
        /// and disposes it.
        /// </summary>
        SqlConnection conn = new SqlConnection();

        private Historico_AcessoFacade() { }

        public static Historico_AcessoFacade Instance
        {
            get
            {
                return objHistorico_AcessoFacade;
            }
        }
        #endregion
        #region Salvar
        /// <summary>
        /// Returns true when the procedure yields no scalar value and false when it returns one. On
        /// failure, the connection is closed and the exception is rethrown.
        /// </summary>
        public bool SalvarHistorico_Acesso(Historico_Acesso objVO)
        {

            lock (this)
            try
            {
                SqlCommand cm = new SqlCommand();
                objSqlParameter = new SqlParameter[10];

                objSqlParameter[0] = new SqlParameter("@cnpj_empresa", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cnpj_empresa;

                objSqlParameter[1] = new SqlParameter("@nome_empresa", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_empresa;

                objSqlParameter[2] = new SqlParameter("@dt_acesso", SqlDbType.DateTime);
                // The value is turned into text and parsed back under the current culture. Text
                // that DateTime.Parse cannot read throws before the procedure runs.
                objSqlParameter[2].Value = DateTime.Parse(objVO.dt_acesso.ToString());

                objSqlParameter[3] = new SqlParameter("@tipo_pdv", SqlDbType.Char);
                // A null tipo_pdv is sent as an empty string, not as a database NULL.
                objSqlParameter[3].Value = (objVO.tipo_pdv == null ? "" : objVO.tipo_pdv);

                objSqlParameter[4] = new SqlParameter("@nome_user", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.nome_user;

                objSqlParameter[5] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.telefone;

                objSqlParameter[6] = new SqlParameter("@cod_municipio", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.cod_municipio;

                objSqlParameter[7] = new SqlParameter("@nome_pc", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.nome_pc;

                objSqlParameter[8] = new SqlParameter("@ip", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.ip;

                objSqlParameter[9] = new SqlParameter("@versao", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.versao;

               
                
                conn = obterConnection();

                

                cm.CommandText = "PR_HISTORICO_ACESSO_SALVAR";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddRange(objSqlParameter);
                cm.Connection = conn;
                
                // ExecuteScalar gives the first column of the first row, or null when the
                // procedure returns no row.
                object retorno = cm.ExecuteScalar();

                if (retorno == null)
                {


                    return true;
                }

                return false;

            }
            catch (Exception erro)
            {
                fecharConexao();
                throw erro;
            }
            finally
            {
                fecharConexao();
            }
        }
        #endregion

        #region Listagem
        /// <summary>
        /// Runs PR_HISTORICO_ACESSO_LISTA with one date parameter and builds one Historico_Acesso
        /// per returned row. No rows gives an empty list.
        /// </summary>
        public List<Historico_Acesso> ListHistoricoAcesso(Historico_Acesso objVO)
        {
            List<Historico_Acesso> retorno = new List<Historico_Acesso>();

            lock (this)
            try
            {
                objSqlParameter = new SqlParameter[1];

                objSqlParameter[0] = new SqlParameter("@dt_inclusao", SqlDbType.DateTime);
                objSqlParameter[0].Value = objVO.dt_inclusao;



                conn = obterConnection();

                SqlCommand cm = new SqlCommand();

                cm.CommandText = "PR_HISTORICO_ACESSO_LISTA";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddRange(objSqlParameter);
                cm.Connection = conn;

                // The dt_inclusao filter built above is attached to the command.
                dr = new NullableDataReader(cm.ExecuteReader());

                while (dr.Read())
                {
                    retorno.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception erro)
            {
                fecharConexao();
                throw erro;
            }
            finally
            {
                fecharConexao();
                dr.Close();
                dr.Dispose();
            }

            return retorno;
        }

        /// <summary>
        /// Only dt_inclusao is filled, read from the column named dt_inclucao. Call it only after
        /// Read has returned true.
        /// </summary>
        private Historico_Acesso PopulateObjectReader(NullableDataReader dr)
        {
            Historico_Acesso objVO = new Historico_Acesso();


                            objVO.dt_inclusao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_inclucao"]);
                        
            return objVO;
        }
        #endregion


        #region Datacess
        public string StrConnectionString
        {
            // ToString on the configuration entry yields its connection string. A missing entry
            // makes the indexer return null, so this line throws.
            get { return ConfigurationManager.ConnectionStrings["getConnectionStringControle"].ToString(); }
        }

        /// <summary>
        /// Opens the shared connection only when its State is Closed. In any other state it is
        /// returned as it is, and the connection string is not reassigned.
        /// </summary>
        public SqlConnection obterConnection()
        {
            if (this.conn.State == System.Data.ConnectionState.Closed)
            {
                this.conn.ConnectionString = this.StrConnectionString;
                this.conn.Open();
            }

            return this.conn;

        }

        /// <summary>
        /// Close and Dispose may both run twice after an error, once in the catch block and once in
        /// finally. Repeating them on a SqlConnection does not throw.
        /// </summary>
        private void fecharConexao()
        {
            this.conn.Close();
            this.conn.Dispose();
        }
        #endregion
    }
}
