/*
 * Stores and lists attachment records for payable accounts through stored procedures, and moves
 * file contents between disk and Base64 text. The save and list methods build typed parameters and
 * pass them to the DataExecuteScalar and DataExecuteNullableReader helpers, with rows mapped by
 * PopulateObjectReader. EncodeFile turns a file into a Base64 string, and DecodeFile writes such a
 * string back to a file under the temp directory and returns that path. IsBigFile applies a 5 MB
 * size test to a file on disk.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

using System.IO;

namespace DrasaZa.controller
{
    public class ContasPagarArquivosFacade
    {
        private static readonly ContasPagarArquivosFacade objContasPagarFacade = new ContasPagarArquivosFacade();

        /// <summary>
        /// Reader for ListContasPagarArquivos, held in an instance field of the shared singleton
        /// rather than in a local.
        /// </summary>
        private NullableDataReader dr;

        private ContasPagarArquivosFacade() { }

        public static ContasPagarArquivosFacade Instance
        {
            get
            {
                return objContasPagarFacade;
            }
        }


        public String SalvarContasPagarArquivos(ContasPagarArquivo objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[3] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[4] = new SqlParameter("@arquivoNome", SqlDbType.VarChar);
                objSqlParameter[5] = new SqlParameter("@arquivo", SqlDbType.VarChar);

                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2].Value = objVO.cod_dupl;
                objSqlParameter[3].Value = objVO.id_cta_pagar;
                objSqlParameter[4].Value = objVO.arquivoNome;
                objSqlParameter[5].Value = objVO.arquivo;

                // The returned value is turned into text; no row gives null, while a database NULL
                // comes back as DBNull and becomes an empty string.
                Object identity = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_PAGAR_ARQUIVOS_SALVAR", objSqlParameter);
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


        public List<ContasPagarArquivo> ListContasPagarArquivos(ContasPagarArquivo objVO)
        {
            List<ContasPagarArquivo> objList = new List<ContasPagarArquivo>();
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[3] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);

                objSqlParameter[0].Value = objVO.numr_dupl;
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2].Value = objVO.cod_dupl;
                objSqlParameter[3].Value = objVO.id_cta_pagar;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTAS_PAGAR_ARQUIVOS_LISTA", objSqlParameter);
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
                dr.Close();
                dr.Dispose();
            }
            return objList;
        }

        /// <summary>
        /// Every listed column must be present in the procedure's result set, because none of the
        /// reads is guarded.
        /// </summary>
        private ContasPagarArquivo PopulateObjectReader(NullableDataReader dr)
        {
            ContasPagarArquivo objVO = new ContasPagarArquivo();
            objVO.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.cod_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl"]);
            objVO.id_cta_pagar = UtilitarioDBNull.Instance.DBNullInt1(dr["id_cta_pagar"]);
            objVO.arquivoNome = UtilitarioDBNull.Instance.DBNullString(dr["arquivoNome"]);
            objVO.arquivo = UtilitarioDBNull.Instance.DBNullString(dr["arquivo"]);
            return objVO;
        }

        /// <summary>
        /// Throws if the file does not exist, since FileStream opens it with FileMode.Open.
        /// </summary>
        public bool IsBigFile(string filePath)
        {
            if (String.IsNullOrEmpty(filePath)) return false;
            // verifica se o arquivo é maior que 5MB
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Integer division floors to whole kilobytes, so the test is true from 5121 KB:
                // 5,242,880 bytes (5 MB exactly) gives 5120 and false, while 5,243,904 bytes gives
                // 5121 and true.
                if((fs.Length/1024) > 5120) return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the whole file into memory, and the result is larger than the file: Base64 makes 4
        /// characters from each 3 bytes, so a 3,000-byte file gives 4,000 characters before line
        /// breaks.
        /// </summary>
        public string EncodeFile(string filePath)
        {
            if (String.IsNullOrEmpty(filePath)) return null;
            
            // transforma bytes em string
            byte[] fileBytes;
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                fileBytes = new byte[fs.Length];
                fs.Read(fileBytes, 0, Convert.ToInt32(fs.Length));
            }
            // InsertLineBreaks breaks the output every 76 characters; Convert.FromBase64String in
            // DecodeFile ignores that white space.
            return System.Convert.ToBase64String(fileBytes, Base64FormattingOptions.InsertLineBreaks);
        }

        public string DecodeFile(string fileName, string fileEncoded)
        {

            if (String.IsNullOrEmpty(fileEncoded)) return null;

            // salva o arquivo e retorna onde reside
            fileName = Path.GetFileName(fileName);
            string path = Path.Combine(System.IO.Path.GetTempPath(), fileName);

            try
            {
                if (File.Exists(path)) File.Delete(path);
            }
            catch
            {
                // If an existing file with that name cannot be deleted, a fresh folder named by a
                // GUID in 32-digit hex form is made under the temp path, so the file name is kept
                // and the clash avoided.
                path = Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"), fileName);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            }

            byte[] fileByte = System.Convert.FromBase64String(fileEncoded);
            // CreateNew throws if the file already exists, which is why the old file is deleted or
            // a new folder is used above.
            FileStream fs = new FileStream(path, FileMode.CreateNew, FileAccess.Write, FileShare.None);
            fs.Write(fileByte, 0, fileByte.Length);
            fs.Close();
            return path;
        }
        
    }
}
