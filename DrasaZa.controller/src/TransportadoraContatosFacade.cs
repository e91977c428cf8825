/*
 * Lists, saves and removes the contacts of a carrier through stored procedures, using the one
 * instance that the static constructor builds and Instance returns. Listing filters by carrier key
 * and contact code, and PopulateObjectReader maps each row into a TransportadoraContato. Salvar
 * sends all eight contact fields, and ExcluirTodos sends only the carrier key. Both run as scalar
 * executions on a connection from DataConexao and return the scalar as text, or null when there is
 * none. Each method rethrows whatever the data layer throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade for carrier contacts. Each call builds its own parameter array and reader in
    /// locals, so calls on the shared instance do not share per-call state across threads.
    /// </summary>
    public class TransportadoraContatosFacade
    {
        private static readonly TransportadoraContatosFacade objTransportadoraContatosFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// The runtime runs this once, before the type is first used, so Instance never returns an
        /// unbuilt object.
        /// </summary>
        static TransportadoraContatosFacade()
        {
            objTransportadoraContatosFacade = new TransportadoraContatosFacade();
        }

        /// <summary>
        /// The constructor is private, so callers cannot create further instances and must go
        /// through Instance.
        /// </summary>
        private TransportadoraContatosFacade()
        {
        }

        public static TransportadoraContatosFacade Instance
        {
            get
            {
                return objTransportadoraContatosFacade;
            }
        }

        public List<TransportadoraContato> ListTransportadoraContato(TransportadoraContato objVO)
        {
            List<TransportadoraContato> objList = new List<TransportadoraContato>();
            NullableDataReader dr = null;

            try
            {
                // Both keys are sent as plain ints with no DBNull conversion, so a default value
                // of zero reaches the procedure as zero.
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_transp;

                objSqlParameter[1] = new SqlParameter("@cod_contato", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_contato;

                // The finally block closes this reader. If the call throws before this assignment,
                // dr is still null and there is nothing to close.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_TRANSPORTADORA_CONTATOS_LISTA", objSqlParameter);
                // Each row becomes one contact. No rows gives an empty list, not null.
                while (dr.Read())
                    objList.Add(PopulateObjectReader(dr));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }

            return objList;
        }

        /// <summary>
        /// Reads eight columns by name, so the result set of PR_TRANSPORTADORA_CONTATOS_LISTA must
        /// carry each of these names. Only the two keys are read as ints; every other column,
        /// including ativo_contato, is read as a string.
        /// </summary>
        private TransportadoraContato PopulateObjectReader(NullableDataReader dr)
        {
            return new TransportadoraContato()
            {
                fk_cod_transp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_transp"]),
                cod_contato = UtilitarioDBNull.Instance.DBNullInt(dr["cod_contato"]),
                nome_contato = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato"]),
                ddd_contato = UtilitarioDBNull.Instance.DBNullString(dr["ddd_contato"]),
                telefone_contato = UtilitarioDBNull.Instance.DBNullString(dr["telefone_contato"]),
                email_contato = UtilitarioDBNull.Instance.DBNullString(dr["email_contato"]),
                complemento_contato = UtilitarioDBNull.Instance.DBNullString(dr["complemento_contato"]),
                ativo_contato = UtilitarioDBNull.Instance.DBNullString(dr["ativo_contato"])
            };
        }

        /// <summary>
        /// Sends all eight fields as they stand, including cod_contato. SalvarTipoProduto, by
        /// contrast, converts its code with IntToDbNull. Returns the procedure's scalar result as
        /// text, or null if none comes back.
        /// </summary>
        public string Salvar(TransportadoraContato obj)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[8];

                // The parameter names must match the ones PR_TRANSPORTADORA_CONTATOS_SALVAR
                // declares. The array order follows the columns read back in PopulateObjectReader.
                objSqlParameter[0] = new SqlParameter("@fk_cod_transp", SqlDbType.Int) { Value = obj.fk_cod_transp };
                objSqlParameter[1] = new SqlParameter("@cod_contato", SqlDbType.Int) { Value = obj.cod_contato };
                objSqlParameter[2] = new SqlParameter("@nome_contato", SqlDbType.VarChar) { Value = obj.nome_contato };
                objSqlParameter[3] = new SqlParameter("@ddd_contato", SqlDbType.VarChar) { Value = obj.ddd_contato };
                objSqlParameter[4] = new SqlParameter("@telefone_contato", SqlDbType.VarChar) { Value = obj.telefone_contato };
                objSqlParameter[5] = new SqlParameter("@email_contato", SqlDbType.VarChar) { Value = obj.email_contato };
                objSqlParameter[6] = new SqlParameter("@complemento_contato", SqlDbType.VarChar) { Value = obj.complemento_contato };
                objSqlParameter[7] = new SqlParameter("@ativo_contato", SqlDbType.VarChar) { Value = obj.ativo_contato };

                var objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),
                                                                          "PR_TRANSPORTADORA_CONTATOS_SALVAR",
                                                                             objSqlParameter);
                if (objRetorno != null) return objRetorno.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes only the carrier key, so the procedure receives no contact code and cannot single
        /// out one contact. Unlike ExcluirTipoProduto, it returns the scalar as a string instead of
        /// a fixed true.
        /// </summary>
        public string ExcluirTodos(int fk_cod_transp)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                //@fk_cod_transp int
                objSqlParameter[0] = new SqlParameter("@fk_cod_transp", SqlDbType.Int) { Value = fk_cod_transp };

                var objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),
                                                                          "PR_TRANSPORTADORA_CONTATOS_EXCLUIR",
                                                                             objSqlParameter);
                // A null result means ExecuteScalar gave nothing back. Callers get null here
                // rather than an empty string.
                if (objRetorno != null) return objRetorno.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
