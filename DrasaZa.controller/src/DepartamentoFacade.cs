using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade for the department procedures: list, save and delete.
    /// </summary>
    public class DepartamentoFacade
    {
        private static readonly DepartamentoFacade objDepartamentoFacade = new DepartamentoFacade();
        private DepartamentoFacade() { }

        /// <summary>
        /// Shared fields, as in the other facade; the methods below use locals of the same names,
        /// so concurrent calls on the single instance do not share parameters or reader.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Retorna a instância dos métodos de acesso a base de dados.
        /// </summary>
        public static DepartamentoFacade Instance
        {
            get
            {
                return objDepartamentoFacade;
            }
        }

        /// <summary>
        /// Lista lista do objeto Departamento via Objeto Tipo Departamento.
        /// </summary>
        public List<Departamento> ListDepartamento(Departamento objVO)
        {
            var listDepartamento = new List<Departamento>();
            NullableDataReader dr = null;

            try
            {
                #region Parameters

                // Three filters are passed to the listing procedure; a null member leaves that
                // parameter without a value.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.lote;
                // This name has no "@" prefix; the name given is what is sent to the procedure.
                objSqlParameter[2] = new SqlParameter("descricao", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.descricao;

                #endregion

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_DEPARTAMENTO_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    listDepartamento.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            finally
            {
                // Null if ExecuteReader failed; skipped so Close does not throw over the
                // original error.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return listDepartamento;
        }

        /// <summary>
        /// Método privado responsável pela Popular o preenchimento do objeto.
        /// </summary>
        private Departamento PopulateObjectReader(NullableDataReader dr)
        {
            // Needs columns id, lote and descricao in every row.
            return new Departamento
            {
                id = UtilitarioDBNull.Instance.DBNullInt1(dr["id"]),
                lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]),
                descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"])
            };
        }

        /// <summary>
        /// Método responsável por invocar a procedure Salvar Departamento.
        /// </summary>
        public string SalvarDepartamento(Departamento objVO)
        {
            try
            {
                #region Parameters
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.lote;
                objSqlParameter[2] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.descricao;

                #endregion

                // Returns the first column of the first row of the procedure's result, as text;
                // null when the procedure returns no row.
                object retornoProcedure = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_DEPARTAMENTO_SALVAR", objSqlParameter);

                if (retornoProcedure != null)
                {
                    // A DBNull scalar becomes an empty string here, not null.
                    return retornoProcedure.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }

        }

        /// <summary>
        /// Método responsável por invocar a procedure Excluir Departamento.
        /// </summary>
        public string ExcluirDepartamento(Departamento objVO)
        {
            try
            {
                #region Parameters
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                // This name has no "@" prefix, like descricao in ListDepartamento.
                objSqlParameter[0] = new SqlParameter("id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                #endregion

                // Same contract as saving: the first result value as text, or null when there is
                // none.
                object retornoProcedure = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_DEPARTAMENTO_EXCLUIR", objSqlParameter);

                if (retornoProcedure != null)
                {
                    return retornoProcedure.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception objException)
            {
                throw objException;
            }
        }
    }
}
