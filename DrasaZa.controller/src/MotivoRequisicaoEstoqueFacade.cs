/*
 * Lists and saves MotivoRequisicaoEstoque records through PR_MOTIVO_REQUISICAO_ESTOQUE_LISTAR and
 * PR_MOTIVO_REQUISICAO_ESTOQUE_SALVAR. Unlike the other facades, it has a public default
 * constructor instead of a single Instance. Both methods keep their parameter array in the
 * instance fields, and the listing keeps its reader there too, so calls on the same object share
 * that state.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class MotivoRequisicaoEstoqueFacade
    {
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Filters by id_motivo_req_est only and returns one object per row, holding its id and
        /// description.
        /// </summary>
        public List<MotivoRequisicaoEstoque> ListMotivoRequisicaoEstoque(MotivoRequisicaoEstoque objVO)
        {
            List<MotivoRequisicaoEstoque> colListVO = new List<MotivoRequisicaoEstoque>();
            try
            {
                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@id_motivo_req_est", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_motivo_req_est;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_MOTIVO_REQUISICAO_ESTOQUE_LISTAR", objSqlParameter);
                while (dr.Read())
                {
                    colListVO.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return colListVO;
        }
        private MotivoRequisicaoEstoque PopulateObjectReader(NullableDataReader dr)
        {
            MotivoRequisicaoEstoque objVO = new MotivoRequisicaoEstoque();
            // Here the id uses DBNullInt1, the same helper the other facades use for fk_adm_cli.
            objVO.id_motivo_req_est = UtilitarioDBNull.Instance.DBNullInt1(dr["id_motivo_req_est"]);
            objVO.dsc_motivo_req_est = UtilitarioDBNull.Instance.DBNullString(dr["dsc_motivo_req_est"]);
            return objVO;
        }
        /// <summary>
        /// Sends the id and description along with criado_por and alterado_por, which the listing
        /// does not read back. The scalar result is returned as a string, or null when the call
        /// yields null.
        /// </summary>
        public string SalvarMotivoRequisicaoEstoque(MotivoRequisicaoEstoque objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@id_motivo_req_est", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_motivo_req_est;
                objSqlParameter[1] = new SqlParameter("@dsc_motivo_req_est", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_motivo_req_est;
                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;
                objSqlParameter[3] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.alterado_por;
                object retVal = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MOTIVO_REQUISICAO_ESTOQUE_SALVAR", objSqlParameter);
                if (retVal != null)
                { return retVal.ToString(); }
               return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
