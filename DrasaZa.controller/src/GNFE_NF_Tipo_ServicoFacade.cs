using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
  public  class GNFE_NF_Tipo_ServicoFacade
    {

        #region Properties/Atributos
        /// <summary>
        /// The shared instance; the list call keeps its parameters and reader in locals.
        /// </summary>
        private static readonly GNFE_NF_Tipo_ServicoFacade objGNFE_Tipo_ServicoFacade = new GNFE_NF_Tipo_ServicoFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;
        #endregion

        #region Construtores

        private GNFE_NF_Tipo_ServicoFacade() { }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Instancia um novo objeto do tipo GNFE_NF_Tipo_ServicoFacade para ser utilizado e reaproveitado
        /// </summary>
        /// <returns>Instância de GNFE_NF_Tipo_ServicoFacade</returns>
        public static GNFE_NF_Tipo_ServicoFacade Instance
        {
            get { return objGNFE_Tipo_ServicoFacade; }
        }

        /// <summary>
        /// Seleciona tipo de serviço de uma nota fiscal
        /// </summary>
        /// <param name="objVO">Objeto com os filtros da consulta</param>
        /// <returns>List do objeto proveniente do banco de dados.</returns>
        public List<GNFE_NF_Tipo_Servico> ListTipoServico(GNFE_NF_Tipo_Servico objVO)
        {
            List<GNFE_NF_Tipo_Servico> listaTipoServico = new List<GNFE_NF_Tipo_Servico>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_servico", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_servico;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                                                                      "PR_GNFE_NF_TIPO_SERVICO_LISTA",
                                                                      objSqlParameter);
                while (dr.Read())
                {
                    listaTipoServico.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // Rethrowing resets the stack trace.
                throw ex;
            }
            finally
            {
                // When ExecuteReader fails, dr is null and there is nothing to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            
            return listaTipoServico;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Both columns are required in each row.
        /// </summary>
        private GNFE_NF_Tipo_Servico PopulateObjectReader(NullableDataReader dr)
        {
            GNFE_NF_Tipo_Servico vo = new GNFE_NF_Tipo_Servico();
            vo.cod_servico = UtilitarioDBNull.Instance.DBNullInt(dr["cod_servico"]);
            vo.dsc_servico = UtilitarioDBNull.Instance.DBNullString(dr["dsc_servico"]);
            return vo;
        }
        #endregion
    }
}
