/*
 * Runs the PR_BACKUP stored procedure through the one shared instance. The database name, message,
 * folder and file name it passes are taken from a Backup object, and any scalar result is handed
 * back through a ref string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class BackupFacade
    {
        private static readonly BackupFacade objBkFacade = new BackupFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Private, so Instance always returns the single object built by the static field
        /// initializer.
        /// </summary>
        private BackupFacade() { }

        public static BackupFacade Instance
        {
            get { return objBkFacade; }
        }

        /// <summary>
        /// Returns true whenever the procedure call completes, so a failure reaches the caller only
        /// as an exception. strRetorno is written only when the scalar result is non-null;
        /// otherwise the caller's value is left unchanged.
        /// </summary>
        public bool ExecutarBackup(Backup objVO, ref String strRetorno)
        {
            try
            {
                // Inicialia os parametros da procedure e passa os valores respectivos.
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@nome_banco", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nome_banco;
                objSqlParameter[1] = new SqlParameter("@mensagem", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.mensagem;
                objSqlParameter[2] = new SqlParameter("@pasta", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.pasta;
                objSqlParameter[3] = new SqlParameter("@nome_arquivo", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.nome_arquivo;

                // Executa a procedure e armazena o retorno caso retorne alguma coisa
                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_BACKUP", objSqlParameter);

                if (objRetorno != null)
                {
                    strRetorno = objRetorno.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }
    }
}
