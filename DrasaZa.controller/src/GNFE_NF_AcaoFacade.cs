using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Each data-access class is a single shared instance reached through Instance, and its
    /// constructor is private so no other instance can be created.
    /// </summary>
    [Serializable]
    public class GNFE_NF_AcaoFacade
    {
        /// <summary>
        /// This is created once, when the type is first used, and the same object is returned to
        /// every caller.
        /// </summary>
        private static readonly GNFE_NF_AcaoFacade objGNFE_NF_AcaoFacade = new GNFE_NF_AcaoFacade();

        private SqlParameter[] objSqlParameter;

        // Declaracao da variavel de leitura de retorno dos dados. */
        private NullableDataReader dr;

        /// <summary>
        /// Construtor de Classe
        /// </summary>
        private GNFE_NF_AcaoFacade()
        {
        }

        /// <summary>
        /// Instancia da Classe
        /// </summary>
        public static GNFE_NF_AcaoFacade Instance
        {
            get
            {
                return objGNFE_NF_AcaoFacade;
            }
        }

        /// <summary>
        /// Lists invoice actions filtered by code and description, and builds one GNFE_NF_Acao per
        /// row returned by PR_GNFE_ACAO_LISTA.
        /// </summary>
        public List<GNFE_NF_Acao> ListGNFE_NF_Acao(GNFE_NF_Acao objVO)
        {
            // Instancia classe do objeto.
            List<GNFE_NF_Acao> objLista = new List<GNFE_NF_Acao>();
            NullableDataReader dr = null;

            try
            {

                // Define os parametros que serao passado para a procedure.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                // The parameter names must match the procedure's parameter names exactly, because
                // SqlClient binds stored procedure parameters by name.
                objSqlParameter[0] = new SqlParameter("@cod_acao", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_acao;
                objSqlParameter[1] = new SqlParameter("@dsc_acao", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_acao;

                // Executa a procedure.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFE_ACAO_LISTA", objSqlParameter);

                // Reading stops when the result set is exhausted, so an empty result gives an
                // empty list, never null.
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
                // The reader is closed in finally so the connection it holds is released whether
                // reading succeeded or threw.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objLista;

        }

        /// <summary>
        /// Popula o objeto VO com os valores provindos do DataReader
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private GNFE_NF_Acao PopulateObjectReader(NullableDataReader dr)
        {
            GNFE_NF_Acao objVO = new GNFE_NF_Acao();

            // Each column is passed through UtilitarioDBNull so that database NULLs are converted
            // before they are assigned to the typed properties.
            objVO.cod_acao = UtilitarioDBNull.Instance.DBNullString(dr["cod_acao"]);
            objVO.dsc_acao = UtilitarioDBNull.Instance.DBNullString(dr["dsc_acao"]);

            return objVO;
        }

    }
}
