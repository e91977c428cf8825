/*
 * Runs the stored procedures for rows that tie a cheque group to an account entry and a qtde_de to
 * qtde_ate range, through one shared instance. ListCheque sends seventeen filters to
 * PR_CHEQUE_GRUPO_TIT_LISTA and maps each row with PopulateObjectReader. SalvarBanco,
 * ExcluirCheque and EstornarCheque each run their procedure through the scalar executor and return
 * its value as text, or null. The delete and reversal calls identify rows by id, id_cta_pagar and
 * the qtde_de/qtde_ate pair. The reversal also sends id_cta_receber and cod_dupl_rec. Parameters
 * are built per call, so calls share no state.
 */
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.business;


namespace DrasaZa.controller
{
    public class ChequeGrupoTituloFacade
    {
        /// <summary>
        /// The single instance is created eagerly. Its methods keep their parameter array and reader
        /// in locals, not in the fields below.
        /// </summary>
        private static readonly ChequeGrupoTituloFacade objChequeGrupoTituloFacade = new ChequeGrupoTituloFacade();

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// The private constructor leaves Instance as the only way other code reaches these
        /// methods.
        /// </summary>
        private ChequeGrupoTituloFacade()
        {

        }
        public static ChequeGrupoTituloFacade Instance
        {
            get
            {
                return objChequeGrupoTituloFacade;
            }
        }


        /// <summary>
        /// Sends every filter from objVO to the listing procedure and collects one
        /// ChequeGrupoTitulo per row. An empty result gives an empty list.
        /// </summary>
        public List<ChequeGrupoTitulo> ListCheque(ChequeGrupoTitulo objVO)
        {
            List<ChequeGrupoTitulo> objLista = new List<ChequeGrupoTitulo>();
            // Declared before the try so finally can close it. It stays null if ExecuteReader
            // throws.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[17];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@fk_cheque_grupo", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cheque_grupo;

                objSqlParameter[3] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.id_cta_pagar;

                objSqlParameter[4] = new SqlParameter("@qtde_de", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.qtde_de;

                objSqlParameter[5] = new SqlParameter("@qtde_ate", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.qtde_ate;

                objSqlParameter[6] = new SqlParameter("@flagEstornado", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.flagEstornado;

                objSqlParameter[7] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.id_cta_receber;

                objSqlParameter[8] = new SqlParameter("@cod_dupl_rec", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.cod_dupl_rec;

                // The filters are not all integers: @pendentes_vinc is Char and @fk_nf is VarChar,
                // while the due-date bounds and @criado_por below use DateTime and VarChar.
                objSqlParameter[9] = new SqlParameter("@pendentes_vinc", SqlDbType.Char);
                objSqlParameter[9].Value = objVO.pendentes_vinc;

                objSqlParameter[10] = new SqlParameter("@fk_nf", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.fk_nf;

                objSqlParameter[11] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.fk_cod_tipo_doc;

                objSqlParameter[12] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.fk_cod_func;

                objSqlParameter[13] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.fk_cod_forn;

                // The due-date range is sent as two separate bounds, data_vencto_ini and
                // data_vencto_fim, taken straight from objVO.
                objSqlParameter[14] = new SqlParameter("@data_vencto_ini", SqlDbType.DateTime);
                objSqlParameter[14].Value = objVO.data_vencto_ini;

                objSqlParameter[15] = new SqlParameter("@data_vencto_fim", SqlDbType.DateTime);
                objSqlParameter[15].Value = objVO.data_vencto_fim;

                objSqlParameter[16] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.criado_por;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CHEQUE_GRUPO_TIT_LISTA", objSqlParameter);

                // PopulateObjectReader reads the current row, so it is called only after Read has
                // returned true.
                while (dr.Read())
                {
                    objLista.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes and disposes the reader whether the rows were read fully or an exception
                // cut the loop short.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objLista;
        }


        /// <summary>
        /// Maps the current row into a new ChequeGrupoTitulo by column name through the
        /// UtilitarioDBNull helpers. flagEstornado, id_cta_receber and fk_cheque_grupo_orig use
        /// DBNullInt1 rather than DBNullInt. Each column listed here must exist in the result set
        /// of PR_CHEQUE_GRUPO_TIT_LISTA.
        /// </summary>
        private ChequeGrupoTitulo PopulateObjectReader(NullableDataReader dr)
        {

            ChequeGrupoTitulo objReturn = new ChequeGrupoTitulo()
            {
                id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]),
                fk_cheque_grupo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cheque_grupo"]),
                id_cta_pagar = UtilitarioDBNull.Instance.DBNullInt(dr["id_cta_pagar"]),
                qtde_de = UtilitarioDBNull.Instance.DBNullInt(dr["qtde_de"]),
                qtde_ate = UtilitarioDBNull.Instance.DBNullInt(dr["qtde_ate"]),
                valorGrupo = UtilitarioDBNull.Instance.DBNullDouble(dr["valorGrupo"]),
                saldoGrupo = UtilitarioDBNull.Instance.DBNullDouble(dr["saldoGrupo"]),
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                valorTitulo = UtilitarioDBNull.Instance.DBNullDouble(dr["valorTitulo"]),
                cod_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl"]),
                numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]),
                flagEstornado = UtilitarioDBNull.Instance.DBNullInt1(dr["flagEstornado"]),
                valorEstorno = UtilitarioDBNull.Instance.DBNullDouble(dr["valorEstorno"]),
                id_cta_receber = UtilitarioDBNull.Instance.DBNullInt1(dr["id_cta_receber"]),
                cod_dupl_rec = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl_rec"]),
                fk_cheque_grupo_orig = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cheque_grupo_orig"]),
                criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"])
            };

            return objReturn;
        }

        /// <summary>
        /// Saves ten fields to PR_CHEQUE_GRUPO_TIT_SALVAR. valorGrupo, saldoGrupo, valorTitulo and
        /// criado_por are read when listing but are not sent here. The scalar result comes back as
        /// text, for example 7 as "7", or as null.
        /// </summary>
        public string SalvarBanco(ChequeGrupoTitulo objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[10];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cheque_grupo", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cheque_grupo;

                objSqlParameter[2] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.id_cta_pagar;

                objSqlParameter[3] = new SqlParameter("@qtde_de", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.qtde_de;

                objSqlParameter[4] = new SqlParameter("@qtde_ate", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.qtde_ate;

                objSqlParameter[5] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_cod_emp;

                // valorEstorno is read with DBNullDouble but declared Decimal here, so the double
                // is converted when it is sent.
                objSqlParameter[6] = new SqlParameter("@valorEstorno", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.valorEstorno;

                objSqlParameter[7] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.id_cta_receber;

                objSqlParameter[8] = new SqlParameter("@cod_dupl_rec", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.cod_dupl_rec;

                objSqlParameter[9] = new SqlParameter("@fk_cheque_grupo_orig", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.fk_cheque_grupo_orig;

                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_GRUPO_TIT_SALVAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes using id, id_cta_pagar and the qtde_de/qtde_ate range, so all four fields of
        /// objVO need the values the procedure matches on.
        /// </summary>
        public string ExcluirCheque(ChequeGrupoTitulo objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.id_cta_pagar;

                objSqlParameter[2] = new SqlParameter("@qtde_de", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.qtde_de;

                objSqlParameter[3] = new SqlParameter("@qtde_ate", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.qtde_ate;

                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_GRUPO_TIT_EXCLUIR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the same four identifying fields as ExcluirCheque, plus id_cta_receber and
        /// cod_dupl_rec, to PR_CHEQUE_GRUPO_TIT_ESTORNAR. It returns the scalar as text, or null.
        /// </summary>
        public string EstornarCheque(ChequeGrupoTitulo objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.id_cta_pagar;

                objSqlParameter[2] = new SqlParameter("@qtde_de", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.qtde_de;

                objSqlParameter[3] = new SqlParameter("@qtde_ate", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.qtde_ate;

                objSqlParameter[4] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.id_cta_receber;

                objSqlParameter[5] = new SqlParameter("@cod_dupl_rec", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.cod_dupl_rec;


                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_GRUPO_TIT_ESTORNAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
