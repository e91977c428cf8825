/*
 * Lists a company's invoice series through a single shared instance. ListEmpresaSerieNF sends the
 * company and fk_adm_cli filters to a stored procedure, reads the rows with NullableDataReader,
 * and passes each row to PopulateObjectReader. It closes the reader in finally.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class EmpresaSerieNFFacade
    {
        /// <summary>
        /// Single shared instance with shared parameter and reader fields.
        /// </summary>
        private static readonly EmpresaSerieNFFacade objEmpresaSerieNFFacade = new EmpresaSerieNFFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        private EmpresaSerieNFFacade()
        {
        }

        public static EmpresaSerieNFFacade Instance
        {
            get { return objEmpresaSerieNFFacade; }
        }

        /// <summary>
        /// Lists a company's invoice series through PR_EMPRESA_SERIE_NF_LISTA; empty list when
        /// none.
        /// </summary>
        public List<EmpresaSerieNF> ListEmpresaSerieNF(EmpresaSerieNF objVO)
        {

            List<EmpresaSerieNF> lista = new List<EmpresaSerieNF>();
            // These locals hide the same-named fields, so each call works on its own array and
            // reader.
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {

                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                // Parameters bind by name, so the names must match those the procedure declares;
                // their order in the array does not matter.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_EMPRESA_SERIE_NF_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    // Rows are added in the order the procedure returns them; no sorting happens
                    // here.
                    lista.Add(this.PopulateObjectReader(dr));
                }
            }
            catch (Exception e)
            {

                // Rethrowing with "throw e" resets the stack trace to this method.
                throw e;
            }
            finally
            {
                //Fechar o DataReader
                // Skipped if dr was never assigned, so the original exception is kept.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lista;
        }

        /// <summary>
        /// Column names must match the procedure's result set.
        /// </summary>
        private EmpresaSerieNF PopulateObjectReader(NullableDataReader dr)
        {

            // fk_adm_cli is read with the "1" variant and fk_cod_emp with the plain one, so choose
            // the variant per column when adding fields.
            EmpresaSerieNF lista = new EmpresaSerieNF()
            {
                //Populando o Objeto

                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),

                inicio_vigencia = UtilitarioDBNull.Instance.DBNullDateTime(dr["inicio_vigencia"]),

                serie_nf = UtilitarioDBNull.Instance.DBNullString(dr["serie_nf"]),

                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"])

            };
            return lista;

        }
    }
}
