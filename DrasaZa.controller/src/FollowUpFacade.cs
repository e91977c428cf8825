/*
 * Reads and saves follow-up records through stored procedures. ListFollowUp and ListaFollowUp both
 * run PR_FOLLOW_UP_LISTA with the same five filters taken from a FollowUp object. The first
 * streams rows through DataExecuteNullableReader and maps each one with PopulateObjectReader into
 * a typed list. The second fills an untyped DataSet over its own SqlConnection. SalvarFollowUp
 * sends sixteen fields to PR_FOLLOW_UP_SALVAR and returns the procedure's scalar result as a
 * string. Callers reach the class through the Instance singleton, and the methods keep their
 * working state in locals, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class FollowUpFacade
    {
        /// <summary>
        /// Built once by the static field initializer, and Instance always returns this same
        /// object.
        /// </summary>
        private static readonly FollowUpFacade objPedidoVendasHistoricoFacade = new FollowUpFacade();

        /// <summary>
        /// These fields belong to the shared instance. Each method declares locals of the same
        /// names instead, so concurrent calls do not share them.
        /// </summary>
        private SqlParameter[] objSqlParameter; 
        private DrasaZa.data.NullableDataReader dr;

        /// <summary>
        /// Private, so callers cannot construct their own copies and must go through Instance.
        /// </summary>
        private FollowUpFacade()
        {
        }

        public static FollowUpFacade Instance
        {
            get
            {
                return objPedidoVendasHistoricoFacade;
            }
        }

        /// <summary>
        /// Returns one FollowUp per row from PR_FOLLOW_UP_LISTA, in the order the reader yields
        /// them. An empty result gives an empty list, never null, and objVO only supplies filter
        /// values.
        /// </summary>
        public List<DrasaZa.business.FollowUp> ListFollowUp(DrasaZa.business.FollowUp objVO)
        {
            List<DrasaZa.business.FollowUp> list = new List<DrasaZa.business.FollowUp>();
            DrasaZa.data.NullableDataReader dr = null;

            try
            {
                // The filter properties are assigned to Value directly, whereas ListaFollowUp
                // substitutes DBNull.Value for unset filters itself.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_pedido;
                objSqlParameter[2] = new SqlParameter("@item_follow_up", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item_follow_up;
                objSqlParameter[3] = new SqlParameter("@retorno_de", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.retorno_de;
                objSqlParameter[4] = new SqlParameter("@flag_pendencia_retorno", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.flag_pendencia_retorno;
                
                // No connection is passed here, so the helper supplies it. If this call throws, dr
                // is still null and the finally block skips closing it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_FOLLOW_UP_LISTA", objSqlParameter);
                
                // Each Read advances one row, and an exception while mapping any row abandons the
                // whole list.
                while (dr.Read())
                    list.Add(PopulateObjectReader(dr));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the reader is closed even when mapping a row
                // throws.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return list;
        }

        /// <summary>
        /// Copies the current row into a new FollowUp by column name, so the procedure's result set
        /// has to supply every name listed here. Each raw value goes through a UtilitarioDBNull
        /// helper chosen per column. data_hora_retorno uses DBNullDateTime1 while the other dates
        /// use DBNullDateTime, so keep that pairing when touching these lines. No read is guarded,
        /// so any exception here propagates out through ListFollowUp.
        /// </summary>
        private DrasaZa.business.FollowUp PopulateObjectReader(NullableDataReader dr)
        {
            DrasaZa.business.FollowUp objVO = new DrasaZa.business.FollowUp
            {
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]),
                fk_cod_pedido = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_pedido"]),
                item_follow_up = UtilitarioDBNull.Instance.DBNullInt1(dr["item_follow_up"]),
                retorno_de = UtilitarioDBNull.Instance.DBNullInt1(dr["retorno_de"]),
                retorno_ate = UtilitarioDBNull.Instance.DBNullInt1(dr["retorno_ate"]),
                dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]),
                criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]),
                dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]),
                alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]),
                data_hora = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_hora"]),
                assunto = UtilitarioDBNull.Instance.DBNullString(dr["assunto"]),
                descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]),
                fk_cod_contato = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_contato"]),
                data_hora_retorno = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_hora_retorno"]),
                assunto_retorno = UtilitarioDBNull.Instance.DBNullString(dr["assunto_retorno"]),
                fk_retorno_de = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_retorno_de"]),
                resultado = UtilitarioDBNull.Instance.DBNullInt1(dr["resultado"]),

                /* Nova quantidade de campos */
                nome_contato = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato"]),
                ddd_contato = UtilitarioDBNull.Instance.DBNullString(dr["ddd_contato"]),
                telefone_contato = UtilitarioDBNull.Instance.DBNullString(dr["telefone_contato"]),
                email_contato = UtilitarioDBNull.Instance.DBNullString(dr["email_contato"]),
                item_retorno_descricao = UtilitarioDBNull.Instance.DBNullString(dr["item_retorno_descricao"]),
            };

            return objVO;
        }

        /// <summary>
        /// Runs the same procedure with the same filters as ListFollowUp but returns the raw rows
        /// in a DataSet, without mapping them to FollowUp objects.
        /// </summary>
        public DataSet ListaFollowUp(FollowUp objVO)
        {
            DataSet objDataSet = new DataSet();

            var strConn = DataConexao.Instance.StrConnectionString;
            try
            {
                // The nested using blocks dispose the adapter, command and connection whether Fill
                // succeeds or throws.
                using (SqlConnection objConn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_FOLLOW_UP_LISTA", objConn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objAdap = new SqlDataAdapter())
                        {
                            objAdap.SelectCommand = cmd;

                            // Each filter is added either as its value or as DBNull.Value, so the
                            // procedure always receives all five parameters, with SQL NULL meaning
                            // an unset filter. AddWithValue infers the SQL type from the value
                            // instead of using the explicit types declared in ListFollowUp.
                            if (objVO.fk_cod_emp.HasValue)
                                objAdap.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                objAdap.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (objVO.fk_cod_pedido.HasValue)
                                objAdap.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", objVO.fk_cod_pedido);
                            else
                                objAdap.SelectCommand.Parameters.AddWithValue("@fk_cod_pedido", DBNull.Value);

                            if (objVO.item_follow_up.HasValue)
                                objAdap.SelectCommand.Parameters.AddWithValue("@item_follow_up", objVO.item_follow_up);
                            else
                                objAdap.SelectCommand.Parameters.AddWithValue("@item_follow_up", DBNull.Value);

                            /* FILTRA OS REGISTROS QUE SÃO RETORNOS DE OUTROS */
                            if (objVO.retorno_de.HasValue)
                                objAdap.SelectCommand.Parameters.AddWithValue("@retorno_de", objVO.retorno_de);
                            else
                                objAdap.SelectCommand.Parameters.AddWithValue("@retorno_de", DBNull.Value);

                            // flag_pendencia_retorno is compared with null rather than tested with
                            // HasValue, so a null reference is what marks this filter as unset.
                            if(objVO.flag_pendencia_retorno != null)
                                objAdap.SelectCommand.Parameters.AddWithValue("@flag_pendencia_retorno", objVO.flag_pendencia_retorno);
                            else
                                objAdap.SelectCommand.Parameters.AddWithValue("@flag_pendencia_retorno", DBNull.Value);
                            
                            // Fill opens the still-closed connection for this call and closes it
                            // again, and each result set the procedure returns becomes a table in
                            // objDataSet.
                            objAdap.Fill(objDataSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objDataSet;
        }

        /* ACAO: SALVAR INFORMAÇÕES */
        public string SalvarFollowUp(DrasaZa.business.FollowUp objVO)
        {
            try {
                // Fourteen of these are fields that PopulateObjectReader also reads back.
                // flag_inclusao and flag_retorno are sent only here, while dt_criacao and
                // dt_alteracao are read but never sent.
                SqlParameter[] objSqlParameter = new SqlParameter[16];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_pedido;
                objSqlParameter[2] = new SqlParameter("@item_follow_up", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item_follow_up;
                objSqlParameter[3] = new SqlParameter("@retorno_de", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.retorno_de;
                objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.criado_por;
                objSqlParameter[5] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.alterado_por;
                objSqlParameter[6] = new SqlParameter("@data_hora", SqlDbType.DateTime);
                objSqlParameter[6].Value = objVO.data_hora;
                objSqlParameter[7] = new SqlParameter("@assunto", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.assunto;
                objSqlParameter[8] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.descricao;
                objSqlParameter[9] = new SqlParameter("@fk_cod_contato", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.fk_cod_contato;
                objSqlParameter[10] = new SqlParameter("@data_hora_retorno", SqlDbType.DateTime);
                objSqlParameter[10].Value = objVO.data_hora_retorno;
                objSqlParameter[11] = new SqlParameter("@assunto_retorno", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.assunto_retorno;
                objSqlParameter[12] = new SqlParameter("@fk_retorno_de", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.fk_retorno_de;
                objSqlParameter[13] = new SqlParameter("@resultado", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.resultado;
                objSqlParameter[14] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[14].Value = objVO.flag_inclusao;
                objSqlParameter[15] = new SqlParameter("@flag_retorno", SqlDbType.Char);
                objSqlParameter[15].Value = objVO.flag_retorno;

                // Unlike the list call, this passes an explicit connection from DataConexao, and
                // only the single value from ExecuteScalar is kept.
                object returnValue = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_FOLLOW_UP_SALVAR", objSqlParameter);
                
                // A non-null result is returned through ToString, so a numeric result such as 42
                // reaches the caller as "42". A null from the helper becomes a null return.
                if (returnValue != null)
                {
                    return returnValue.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
