using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    ///   GNFSE_LoteFacade: Classe que representa a camada de controle re memÛria da tabela tbGNFSE_Lote.
    /// </summary>

    public class GNFSE_LoteFacade
    {
        /// <summary>
        /// The single instance is created once when the class is first used, and every caller
        /// shares it through Instance.
        /// </summary>
        private static readonly GNFSE_LoteFacade objGNFSE_LoteFacade = new GNFSE_LoteFacade();

        /// <summary>
        /// These fields are not used by the methods, which keep their parameters and reader in
        /// locals.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        //Construtor
        private GNFSE_LoteFacade()
        {
        }

        /// <summary>
        /// Usa um padr„o de projeto Singleton que permite o acesso aos métodos da classe de conex„o apenas como uma instýncia.
        /// Isso permite um melhor gerenciamento dos recursos de memória, a partir do mýtodo Instance, que retorna a referýncia a instýncia da classe.
        /// </summary>     
        public static GNFSE_LoteFacade Instance
        {
            get
            {
                return objGNFSE_LoteFacade;
            }
        }

        /// <summary>
        /// Mýtodo para lista de consulta da tabela de controle da NFSE.
        /// </summary>
        public List<GNFSE_Lote> ListGNFSE_Lote(GNFSE_Lote objVO)
        {
            //Instýncia da lista objVO     
            List<GNFSE_Lote> objDados = new List<GNFSE_Lote>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@numr_nf", SqlDbType.Int); objSqlParameter[0].Value = objVO.numr_nf;
                objSqlParameter[1] = new SqlParameter("@serie", SqlDbType.Char); objSqlParameter[1].Value = objVO.serie;
                objSqlParameter[2] = new SqlParameter("@cod_emp", SqlDbType.Int); objSqlParameter[2].Value = objVO.cod_emp;

                // The rows returned by PR_GNFSE_CONTROL_LISTA are mapped with the lot mapper
                // below, which expects the column id_lote.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFSE_CONTROL_LISTA", objSqlParameter);
                //Instýncia da lista objVO  
                while (dr.Read())
                {
                    // If the procedure returns no rows, the method returns an empty list.
                    objDados.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing here frees the reader and its connection on both the success path and
                // the error path.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return objDados;
        }

        /// <summary>
        /// Mýtodo para popular o objeto objVO usando DataReader
        /// </summary>
        private GNFSE_Lote PopulateObjectReader(NullableDataReader dr)
        {
            GNFSE_Lote objVO = new GNFSE_Lote();

            // All four columns are read without a guard, so a result set without id_lote makes the
            // whole call fail.
            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            objVO.serie = UtilitarioDBNull.Instance.DBNullString(dr["serie"]);
            objVO.cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["cod_emp"]);
            objVO.id_lote = UtilitarioDBNull.Instance.DBNullInt(dr["id_lote"]);

            return objVO;
        }

        /// <summary>
        /// Mýtodo para gravańŃo do controle da NFSE.
        /// </summary>
        public string SalvarLoteNFSE(GNFSE_Lote objVO)
        {
            try
            {
                // Both overloads send the same four parameters to PR_GNFSE_LOTE_SALVAR and differ
                // only in which object supplies the values.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@numr_nf", SqlDbType.Int); objSqlParameter[0].Value = objVO.numr_nf;
                objSqlParameter[1] = new SqlParameter("@serie", SqlDbType.Char); objSqlParameter[1].Value = objVO.serie;
                objSqlParameter[2] = new SqlParameter("@cod_emp", SqlDbType.Int); objSqlParameter[2].Value = objVO.cod_emp;
                objSqlParameter[3] = new SqlParameter("@relacao_nf", SqlDbType.VarChar); objSqlParameter[3].Value = objVO.relacao_nf;

                object id = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_GNFSE_LOTE_SALVAR", objSqlParameter);

                // A null scalar becomes a null return, and any other value is returned as its
                // string form.
                if (id != null)
                    return id.ToString();
                else
                    return null; // Se n„o conseguir atualizar
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mýtodo para gravańŃo do controle da NFSE.
        /// </summary>
        public string SalvarLoteNFSE(GNFSE_Header objVO)
        {
            try
            {
                // This overload takes the key and relacao_nf straight from a header, so a lot can
                // be saved without building a GNFSE_Lote first.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@numr_nf", SqlDbType.Int); objSqlParameter[0].Value = objVO.numr_nf;
                objSqlParameter[1] = new SqlParameter("@serie", SqlDbType.Char); objSqlParameter[1].Value = objVO.serie;
                objSqlParameter[2] = new SqlParameter("@cod_emp", SqlDbType.Int); objSqlParameter[2].Value = objVO.cod_emp;
                objSqlParameter[3] = new SqlParameter("@relacao_nf", SqlDbType.VarChar); objSqlParameter[3].Value = objVO.relacao_nf;

                object id = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_GNFSE_LOTE_SALVAR", objSqlParameter);

                // A null scalar becomes a null return, and any other value is returned as its
                // string form.
                if (id != null)
                    return id.ToString();
                else
                    return null; // Se n„o conseguir atualizar
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
