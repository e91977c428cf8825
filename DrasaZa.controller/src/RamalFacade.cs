/*
 * Lists, saves and deletes Ramal records through three stored procedures, behind one shared
 * instance. ListRamal filters PR_RAMAL_LISTA by cod_ramal and nome and maps each row with
 * PopulateObjectReader. SalvarRamal sends all six fields plus flag_inclusao to PR_RAMAL_SALVAR,
 * and ExcluirRamal sends cod_ramal and nome to PR_RAMAL_EXCLUIR. Every method rethrows any
 * exception it catches.
 */
using DrasaZa.data;
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class RamalFacade
    {
        #region Propriedades

        /// <summary>
        /// Single shared instance; each method keeps its parameter array and reader in locals, so
        /// concurrent callers do not share them.
        /// </summary>
        private static readonly RamalFacade objRamalFacade;
        private SqlParameter[] objSqlParameter;

        private NullableDataReader dr;

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so every caller shares the
        /// same object.
        /// </summary>
        static RamalFacade()
        {
            objRamalFacade = new RamalFacade();
        }
        #endregion

        #region Construtor
        private RamalFacade()
        {

        }
        #endregion

        #region Propriedades
        public static RamalFacade Instance
        {
            get { return objRamalFacade; }
        }
        #endregion


        #region ListRamal
        /// <summary>
        /// Returns one Ramal per row that PR_RAMAL_LISTA yields for cod_ramal and nome, in reader
        /// order, or an empty list when none match.
        /// </summary>
        public List<Ramal> ListRamal(Ramal objVO)
        {
            List<Ramal> listRamal = new List<Ramal>();
            NullableDataReader dr = null;
            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[] {
                new SqlParameter("@cod_ramal", System.Data.SqlDbType.VarChar),
                new SqlParameter("@nome", System.Data.SqlDbType.VarChar)
                };
                objSqlParameter[0].Value = objVO.cod_ramal;
                objSqlParameter[1].Value = objVO.nome;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RAMAL_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    listRamal.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // The same exception object reaches the caller, after the finally block below has
                // closed any open reader.
                throw ex;
            }
            finally
            {
                // Runs even when ExecuteReader throws; dr is only closed if it was opened.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return listRamal;
        }

        /// <summary>
        /// Copies six text columns of the current row, each through DBNullString; it never advances
        /// the reader.
        /// </summary>
        private Ramal PopulateObjectReader(NullableDataReader dr)
        {
            Ramal objRamal = new Ramal();

            objRamal.cod_ramal = UtilitarioDBNull.Instance.DBNullString(dr["cod_ramal"]);
            objRamal.nome = UtilitarioDBNull.Instance.DBNullString(dr["nome"]);
            objRamal.depto = UtilitarioDBNull.Instance.DBNullString(dr["depto"]);
            objRamal.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objRamal.ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]);
            objRamal.celular = UtilitarioDBNull.Instance.DBNullString(dr["celular"]);

            return objRamal;
        }
        #endregion

        #region SalvarRamal
        /// <summary>
        /// Returns the scalar from PR_RAMAL_SALVAR as text, or null when it is null. Here
        /// flag_inclusao is the last parameter, at index 6, while in SalvarProformaInvoice the
        /// flags come first.
        /// </summary>
        public string SalvarRamal(Ramal objVO)
        {

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[] {
                new SqlParameter("@cod_ramal", System.Data.SqlDbType.VarChar),
                new SqlParameter("@nome", System.Data.SqlDbType.VarChar),
                new SqlParameter("@depto", System.Data.SqlDbType.VarChar),
                new SqlParameter("@email", System.Data.SqlDbType.VarChar),
                new SqlParameter("@ddd", System.Data.SqlDbType.VarChar),
                new SqlParameter("@celular", System.Data.SqlDbType.VarChar),               
                new SqlParameter("@flag_inclusao", System.Data.SqlDbType.VarChar)
                };
                objSqlParameter[0].Value = objVO.cod_ramal;
                objSqlParameter[1].Value = objVO.nome;
                objSqlParameter[2].Value = objVO.depto;
                objSqlParameter[3].Value = objVO.email;
                objSqlParameter[4].Value = objVO.ddd;
                objSqlParameter[5].Value = objVO.celular;
                objSqlParameter[6].Value = objVO.flag_inclusao;

                // The call goes over the connection from DataConexao.Instance.obterConnection(),
                // as in the proforma save.
                Object objCod = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RAMAL_SALVAR", objSqlParameter);
                if (objCod != null) { return objCod.ToString(); }

                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        #endregion

        #region ExcluirRamal
        /// <summary>
        /// Returns true whenever the procedure call completes, because the result does not depend
        /// on the scalar. A failure reaches the caller only as the rethrown exception, never as
        /// false.
        /// </summary>
        public Boolean ExcluirRamal(Ramal objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[] {
                new SqlParameter("@cod_ramal", System.Data.SqlDbType.VarChar),
                new SqlParameter("@nome", System.Data.SqlDbType.VarChar)            
                };
                // Both cod_ramal and nome are sent, and which rows they select is decided by
                // PR_RAMAL_EXCLUIR.
                objSqlParameter[0].Value = objVO.cod_ramal;
                objSqlParameter[1].Value = objVO.nome;

                Object objCod = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RAMAL_EXCLUIR", objSqlParameter);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }
        #endregion


        
    }

}
