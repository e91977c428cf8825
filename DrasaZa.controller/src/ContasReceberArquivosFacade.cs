/*
 * Saves and lists receivable attachments through two stored procedures. The save method turns a
 * ContasReceberArquivo into six typed parameters, runs them as a scalar on the connection from
 * DataConexao, and returns the result as text. The list method sends four key parameters through
 * the shared reader helper and maps each row in PopulateObjectReader. The reader lives only inside
 * the list call and is closed in its finally block, even when reading fails.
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
    /// Singleton for receivable attachments. The file content is stored as text in the arquivo
    /// column.
    /// </summary>
    public class ContasReceberArquivosFacade
    {
        private static readonly ContasReceberArquivosFacade objContasReceberFacade = new ContasReceberArquivosFacade();

        /// <summary>
        /// ListContasReceberArquivos declares a local dr that hides this field, so the list method
        /// never uses the field.
        /// </summary>
        private NullableDataReader dr;

        private ContasReceberArquivosFacade() { }

        public static ContasReceberArquivosFacade Instance
        {
            get
            {
                return objContasReceberFacade;
            }
        }


        /// <summary>
        /// Saves one attachment. arquivo holds the Base64 text of the file, sent as VarChar.
        /// Returns the scalar result as a string, or null when there is no row.
        /// </summary>
        public String SalvarContasReceberArquivos(ContasReceberArquivo objVO)
        {
            try
            {
                // No Size is set on the VarChar parameters, so SqlClient takes the length from
                // each value. This lets a long Base64 text in @arquivo go through whole.
                SqlParameter[] objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[3] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[4] = new SqlParameter("@arquivoNome", SqlDbType.VarChar);
                objSqlParameter[5] = new SqlParameter("@arquivo", SqlDbType.VarChar);

                // Values are copied in with no null check. A null property leaves its parameter
                // unsent, which is not the same as passing SQL NULL.
                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2].Value = objVO.cod_dupl;
                objSqlParameter[3].Value = objVO.id_cta_receber;
                objSqlParameter[4].Value = objVO.arquivoNome;
                objSqlParameter[5].Value = objVO.arquivo;

                // The first column of the first row comes back. An id of 12 is returned as "12",
                // and a DBNull there becomes an empty string.
                Object identity = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_ARQUIVOS_SALVAR", objSqlParameter);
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
        /// Lists the attachments matching the four keys. A result with no rows gives an empty list.
        /// </summary>
        public List<ContasReceberArquivo> ListContasReceberArquivos(ContasReceberArquivo objVO)
        {
            List<ContasReceberArquivo> objList = new List<ContasReceberArquivo>();
            // This local hides the field of the same name. It starts as null so the finally block
            // can tell when ExecuteReader failed before any reader existed.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[3] = new SqlParameter("@id_cta_receber", SqlDbType.Int);

                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2].Value = objVO.cod_dupl;
                objSqlParameter[3].Value = objVO.id_cta_receber;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTAS_RECEBER_ARQUIVOS_LISTA", objSqlParameter);
                // Every matching row is mapped into memory along with its full file text. A key
                // set that matches many large files loads all of them at once.
                while (dr.Read())
                {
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
        /// id_cta_receber is read with DBNullInt1 while the other ids use DBNullInt. The whole
        /// Base64 content is loaded into each object.
        /// </summary>
        private ContasReceberArquivo PopulateObjectReader(NullableDataReader dr)
        {
            ContasReceberArquivo objVO = new ContasReceberArquivo();
            objVO.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.cod_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl"]);
            objVO.id_cta_receber = UtilitarioDBNull.Instance.DBNullInt1(dr["id_cta_receber"]);
            objVO.arquivoNome = UtilitarioDBNull.Instance.DBNullString(dr["arquivoNome"]);
            objVO.arquivo = UtilitarioDBNull.Instance.DBNullString(dr["arquivo"]);
            return objVO;
        }
    }
}
