/*
 * Saves and lists the change history of payables through two stored procedures. The save method
 * builds nine typed parameters from a ContasPagarHistorico, runs the save procedure as a scalar on
 * the connection DataConexao hands out, and returns the result as text. The list method runs the
 * list procedure through the shared reader helper and turns each row into an object with
 * PopulateObjectReader. The reader is closed in a finally block whether the loop ends or fails.
 * The parameter array and the reader are locals in each method, so calls share no state through
 * this class.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton for the payables change history. Connections are obtained through DataConexao
    /// rather than held here.
    /// </summary>
    public class ContasPagarHistoricoFacade
    {
        private static readonly ContasPagarHistoricoFacade objContasPagarHistoricoFacade = new ContasPagarHistoricoFacade();

        /// <summary>
        /// Both methods declare locals with the same names as these two fields, so neither method
        /// reads or writes the fields.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private ContasPagarHistoricoFacade() { }

        public static ContasPagarHistoricoFacade Instance
        {
            get
            {
                return objContasPagarHistoricoFacade;
            }
        }


        /// <summary>
        /// Records the previous values of a payable. Each relacao_* field is text sent as VarChar,
        /// and they are passed in the order the procedure expects. Returns the scalar result as a
        /// string, or null when there is no row.
        /// </summary>
        public String SalvarContasPagarHistorico(ContasPagarHistorico objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[9];

                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[1] = new SqlParameter("@cod_emp", SqlDbType.Int);
                objSqlParameter[2] = new SqlParameter("@relacao_cod_dupl", SqlDbType.VarChar);
                objSqlParameter[3] = new SqlParameter("@relacao_id_cta_pagar", SqlDbType.VarChar);
                objSqlParameter[4] = new SqlParameter("@relacao_valor_anterior", SqlDbType.VarChar);
                objSqlParameter[5] = new SqlParameter("@relacao_data_anterior", SqlDbType.VarChar);
                objSqlParameter[6] = new SqlParameter("@relacao_cod_tipo_pagto_anterior", SqlDbType.VarChar);
                objSqlParameter[7] = new SqlParameter("@relacao_parcela", SqlDbType.VarChar);
                objSqlParameter[8] = new SqlParameter("@usuario_historico", SqlDbType.VarChar);

                // Each value is set as it is, with no null check. A null property leaves its
                // parameter with no value, and SqlClient does not send it. Only DBNull.Value sends
                // SQL NULL.
                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1].Value = objVO.cod_emp;
                objSqlParameter[2].Value = objVO.relacao_cod_dupl;
                objSqlParameter[3].Value = objVO.relacao_id_cta_pagar;
                objSqlParameter[4].Value = objVO.relacao_valor_anterior;
                objSqlParameter[5].Value = objVO.relacao_data_anterior;
                objSqlParameter[6].Value = objVO.relacao_cod_tipo_pagto_anterior;
                objSqlParameter[7].Value = objVO.relacao_parcela;
                objSqlParameter[8].Value = objVO.usuario_historico;

                // identity is the first column of the first row. A returned 57 gives "57". A
                // DBNull there is not null, so it passes the check below and comes back as an
                // empty string.
                Object identity = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_PAGAR_HISTORICO_SALVAR", objSqlParameter);
                if (identity != null)
                {
                    return identity.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// Lists the history for one payable, filtered by document number, company and payable id.
        /// A result with no rows gives an empty list.
        /// </summary>
        public List<ContasPagarHistorico> ListContasPagarHistorico(ContasPagarHistorico objVO)
        {
            List<ContasPagarHistorico> objList = new List<ContasPagarHistorico>();
            // dr starts as null before the try. If ExecuteReader throws, dr stays null, and the
            // finally block skips the close instead of failing on a null reader.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[1] = new SqlParameter("@cod_emp", SqlDbType.Int);
                objSqlParameter[2] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);

                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1].Value = objVO.cod_emp;
                objSqlParameter[2].Value = objVO.id_cta_pagar;

                // No connection is passed here. The reader helper supplies and manages its own
                // connection for this call.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTAS_PAGAR_HISTORICO_LISTA", objSqlParameter);
                // Each Read moves one row forward. With no rows the loop never runs, and the new
                // empty list is returned.
                while (dr.Read())
                {
                    // If mapping a row throws, the loop stops and the finally block still closes
                    // the reader. The rows added so far are lost with the exception.
                    objList.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception Exp)
            {
                throw Exp;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objList;
        }

        /// <summary>
        /// data_historico is cast from the nullable helper result, so a null in that column throws.
        /// The other fields accept nulls.
        /// </summary>
        private ContasPagarHistorico PopulateObjectReader(NullableDataReader dr)
        {
            ContasPagarHistorico objVO = new ContasPagarHistorico();
            objVO.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);
            objVO.cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["cod_emp"]);
            objVO.cod_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl"]);
            objVO.id_cta_pagar = UtilitarioDBNull.Instance.DBNullInt(dr["id_cta_pagar"]);
            objVO.data_anterior = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_anterior"]);
            objVO.cod_tipo_pagto_anterior = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_pagto_anterior"]);
            objVO.data_historico = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_historico"]);
            objVO.usuario_historico = UtilitarioDBNull.Instance.DBNullString(dr["usuario_historico"]);
            objVO.dsc_forma_pagto = UtilitarioDBNull.Instance.DBNullString(dr["dsc_forma_pagto"]);
            objVO.parcela = UtilitarioDBNull.Instance.DBNullString(dr["parcela"]);

            if (!dr["valor_anterior"].Equals(DBNull.Value))
            {
                objVO.valor_anterior = Convert.ToDouble(dr["valor_anterior"].ToString());
            } 


            return objVO;
        }


    }
}
