/*
 * Lists, saves and deletes chart-of-accounts rows through stored procedures. ListPlanoContas and
 * SalvarPlanoContas send the same ten named parameters taken from a PlanoContas object. The list
 * reads rows through a NullableDataReader mapped by PopulateObjectReader. Save and delete go
 * through DataExecuteScalar on a connection from DataConexao and hand back the scalar as a string,
 * or null when there is none. The mapper also fills analitico_formatado and nivel, which are read
 * back but never sent.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Façade over the chart-of-accounts procedures. It is a single shared instance, and each call
    /// builds its own parameters and reader so that calls running at the same moment stay apart.
    /// </summary>
    public class PlanoContasFacade
    {
        /// <summary>
        /// Built once at type initialization; the private constructor leaves Instance as the only
        /// access point.
        /// </summary>
        private static readonly PlanoContasFacade objPlanoContasFacade = new PlanoContasFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private PlanoContasFacade() { }

        public static PlanoContasFacade Instance
        {
            get { return PlanoContasFacade.objPlanoContasFacade; }
        }

        /// <summary>
        /// Returns one PlanoContas per row of PR_PLANO_CONTA_LISTA, in procedure order; no rows
        /// gives an empty list, never null. All ten properties are sent as filters whatever their
        /// values, so how an unset field narrows the result is decided by the procedure.
        /// </summary>
        public List<PlanoContas> ListPlanoContas(PlanoContas objVO)
        {
            List<PlanoContas> lstVO = new List<PlanoContas>();
            NullableDataReader dr = null;

            try
            {
                // Gerar um Array com o Tamanho de parametros que vai passar
                SqlParameter[] objSqlParameter = new SqlParameter[10];
                objSqlParameter[0] = new SqlParameter("@cod_seq_plano", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_seq_plano;
                objSqlParameter[1] = new SqlParameter("@cod_plano", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plano;
                objSqlParameter[2] = new SqlParameter("@reduzida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.reduzida;
                objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_emp;
                objSqlParameter[4] = new SqlParameter("@analitico", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.analitico;
                objSqlParameter[5] = new SqlParameter("@desc_conta", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.desc_conta;
                objSqlParameter[6] = new SqlParameter("@caixa", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.caixa;
                objSqlParameter[7] = new SqlParameter("@custo", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.custo;
                objSqlParameter[8] = new SqlParameter("@natureza", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.natureza;
                objSqlParameter[9] = new SqlParameter("@cod_seq_plano_pai", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.cod_seq_plano_pai;

                //executa a procedure
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PLANO_CONTA_LISTA", objSqlParameter);

                // Each Read advances one row, and PopulateObjectReader builds a fresh object for
                // it, so the list holds no shared instances.
                while (dr.Read())
                {
                    lstVO.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If the reader was never opened in this call, dr is null and there is nothing to
                // close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lstVO;
        }

        /// <summary>
        /// Maps one row to a PlanoContas. None of the reads is guarded, so every column named here
        /// must be in the procedure's result. A missing one throws out of ListPlanoContas, whose
        /// finally still closes the reader.
        /// </summary>
        private PlanoContas PopulateObjectReader(NullableDataReader dr)
        {

            PlanoContas objVO = new PlanoContas();

            objVO.cod_seq_plano = UtilitarioDBNull.Instance.DBNullInt(dr["cod_seq_plano"]);
            objVO.cod_plano = UtilitarioDBNull.Instance.DBNullInt(dr["cod_plano"]);
            objVO.reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.analitico = UtilitarioDBNull.Instance.DBNullString(dr["analitico"]);
            objVO.analitico_formatado = UtilitarioDBNull.Instance.DBNullString(dr["analitico_formatado"]);
            objVO.desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]);
            objVO.caixa = UtilitarioDBNull.Instance.DBNullString(dr["caixa"]);
            objVO.custo = UtilitarioDBNull.Instance.DBNullString(dr["custo"]);
            objVO.natureza = UtilitarioDBNull.Instance.DBNullString(dr["natureza"]);
            // cod_seq_plano_pai is read through DBNullInt1, unlike the other integer columns that
            // use DBNullInt; keep that helper when changing how this column is read.
            objVO.cod_seq_plano_pai = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_seq_plano_pai"]);
            // nivel and analitico_formatado are filled only from the result; neither is sent by
            // ListPlanoContas or SalvarPlanoContas.
            objVO.nivel = UtilitarioDBNull.Instance.DBNullInt(dr["nivel"]);            return objVO;
        }

        /// <summary>
        /// Sends the same ten values as ListPlanoContas to PR_PLANO_CONTA_SALVAR, including
        /// cod_seq_plano and cod_seq_plano_pai, and returns the scalar the executor yields as text.
        /// </summary>
        public String SalvarPlanoContas(PlanoContas objVO)
        {
            try
            {
                // Gerar um Array com o Tamanho de parametros que vai passar
                SqlParameter[] objSqlParameter = new SqlParameter[10];
                objSqlParameter[0] = new SqlParameter("@cod_seq_plano", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_seq_plano;
                objSqlParameter[1] = new SqlParameter("@cod_plano", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plano;
                objSqlParameter[2] = new SqlParameter("@reduzida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.reduzida;
                objSqlParameter[3] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_emp;
                objSqlParameter[4] = new SqlParameter("@analitico", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.analitico;
                objSqlParameter[5] = new SqlParameter("@desc_conta", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.desc_conta;
                objSqlParameter[6] = new SqlParameter("@caixa", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.caixa;
                objSqlParameter[7] = new SqlParameter("@custo", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.custo;
                objSqlParameter[8] = new SqlParameter("@natureza", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.natureza;
                objSqlParameter[9] = new SqlParameter("@cod_seq_plano_pai", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.cod_seq_plano_pai;

                //executa a procedure
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PLANO_CONTA_SALVAR", objSqlParameter);

                // A null scalar gives null; otherwise ToString is used, so a numeric result such
                // as 15 is returned as "15".
                if (obj != null)
                {
                    return obj.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletion is keyed by cod_seq_plano alone; every other property of objVO is ignored. The
        /// scalar comes back as text or null, as in SalvarPlanoContas.
        /// </summary>
        public String ExcluirPlanoContas(PlanoContas objVO)
        {
            try
            {
                // Gerar um Array com o Tamanho de parametros que vai passar
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_seq_plano", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_seq_plano;

                //executa a procedure
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PLANO_CONTA_EXCLUIR", objSqlParameter);

                if (obj != null)
                {
                    return obj.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
