/*
 * Reads rows from the PR_ENQ_IPI_LISTA stored procedure, filtered by the caller's st_ipi value,
 * and turns each row into an EnquadramentoIPI that also carries a combined display text. One
 * shared instance is reached through Instance. ListaEnqIPI runs the procedure, hands each row to
 * PopulateObjectReader, and closes the reader in its finally block whether or not mapping fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class EnquadramentoIPIFacade
    {
        private static readonly EnquadramentoIPIFacade objEnquadramentoIPIFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// The static constructor builds the single instance before first use, and the private
        /// constructor stops other code from creating more.
        /// </summary>
        static EnquadramentoIPIFacade() { objEnquadramentoIPIFacade = new EnquadramentoIPIFacade(); }

        private EnquadramentoIPIFacade() { }

        public static EnquadramentoIPIFacade Instance
        {
            get
            {
                return objEnquadramentoIPIFacade;
            }
        }

        public List<EnquadramentoIPI> ListaEnqIPI(EnquadramentoIPI obj)
        {
            List<EnquadramentoIPI> objlist = new List<EnquadramentoIPI>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[11];
                objSqlParameter[0] = new SqlParameter("@st_ipi", SqlDbType.Char);
                objSqlParameter[0].Value = obj.st_ipi;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ENQ_IPI_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objlist.Add(PopulateObjectReader(dr));

                }


            }
            catch (Exception e) { throw e; }
            finally { if (dr != null) { dr.Close(); dr.Dispose(); } }

            return objlist;
        }

        private EnquadramentoIPI PopulateObjectReader(NullableDataReader dr)
        {
            EnquadramentoIPI objItem = new EnquadramentoIPI();

            objItem.cod_enq = UtilitarioDBNull.Instance.DBNullString(dr["cod_enq"]);
            objItem.grupo_enq = UtilitarioDBNull.Instance.DBNullString(dr["grupo_enq"]);
            objItem.descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]);
            // Joins the three mapped strings with " - ". For cod_enq "A", grupo_enq "B" and
            // descricao "C" the result is "A - B - C".
            objItem.descricao_completa = objItem.cod_enq + " - " + objItem.grupo_enq + " - " + objItem.descricao;

            return objItem;
        }

    }
}
