/*
 * Reads the installment rows of one received service record, keyed by fk_id_recbto_serv, through
 * the stored procedure PR_RECEBIMENTO_SERVICOS_DUPLICATA_LISTA, and returns them in one of two
 * shapes. ListRecebimentoServicosDupl reads the result with a NullableDataReader and turns each
 * row into a RecebimentoServicosDupl through PopulateObjectReader. ListaRecebtoDuplicata fills an
 * untyped DataSet on a SqlConnection of its own. Both use only the fk_id_recbto_serv property of
 * the object they are given.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade for the installment rows of a received service invoice. The one instance is
    /// shared by every caller; the methods keep their parameter array and reader in locals, not in
    /// the fields.
    /// </summary>
    public class RecebimentoServicosDuplFacade
    {
        private static readonly RecebimentoServicosDuplFacade objRecebimentoServicosDuplFacade = new RecebimentoServicosDuplFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        private RecebimentoServicosDuplFacade() { }

        /// <summary>
        /// Returns the one instance made by the static initializer; the constructor is private, so
        /// no other instance can be created.
        /// </summary>
        public static RecebimentoServicosDuplFacade Instance
        {
            get
            {
                return objRecebimentoServicosDuplFacade;
            }
        }
        public List<RecebimentoServicosDupl> ListRecebimentoServicosDupl(RecebimentoServicosDupl objVO)
        {
            List<RecebimentoServicosDupl> list = new List<RecebimentoServicosDupl>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                // Locals to this call, so a second call running at the same time on the shared
                // instance cannot replace them.
                objSqlParameter = new SqlParameter[1];
                // Only fk_id_recbto_serv of objVO is sent, so its other properties have no effect
                // on the query. When the procedure returns no rows, the method returns an empty
                // list, not null.
                objSqlParameter[0] = new SqlParameter("@fk_id_recbto_serv", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_id_recbto_serv;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RECEBIMENTO_SERVICOS_DUPLICATA_LISTA", objSqlParameter);
                // Each row is mapped as soon as it is read, so the list keeps the order in which
                // the procedure returns the rows.
                while (dr.Read())
                {
                    list.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // If ExecuteReader throws, dr is still null and there is no reader to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return list;
        }
        /// <summary>
        /// Fills each property from the column of the same name, using the UtilitarioDBNull helper
        /// that matches the property's type. The reader must already be positioned on a row, and
        /// the caller's Read loop ensures that.
        /// </summary>
        private RecebimentoServicosDupl PopulateObjectReader(NullableDataReader dr)
        {
            RecebimentoServicosDupl objVO = new RecebimentoServicosDupl
            {
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                fk_id_recbto_serv = UtilitarioDBNull.Instance.DBNullInt(dr["fk_id_recbto_serv"]),
                numr_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["numr_dupl"]),
                dt_vencto = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_vencto"]),
                vlr_parcela = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_parcela"])
            };
            return objVO;
        }

        public DataSet ListaRecebtoDuplicata(RecebimentoServicosDupl objVO)
        {
            DataSet dt = new DataSet();
            // The connection string is read from DataConexao on every call, and a new connection
            // is built from it that is separate from the reader path above.
            string _compackConnStr = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection Conn = new SqlConnection(_compackConnStr))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_RECEBIMENTO_SERVICOS_DUPLICATA_LISTA", Conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.Parameters.AddWithValue("@fk_id_recbto_serv", objVO.fk_id_recbto_serv);
                            // Fill opens the connection itself if it is closed and closes it again
                            // afterwards, so Conn is never opened here. The using blocks then
                            // dispose the adapter, the command and the connection.
                            da.Fill(dt);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return dt;
        }
    }
}
