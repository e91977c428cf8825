/*
 * Lists, saves and deletes stock reservations through three stored procedures. The list method
 * returns a DataSet that DataExecuteCommad fills on a connection built from the connection string.
 * Saving and deleting run ExecuteScalar on a connection from DataConexao and return the scalar as
 * text, or null. Several string values go through UtilitarioDBNull.StringToDbNull before they are
 * bound. PopulateObjectReader maps a reader row to an EstoqueReserva one column at a time.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DrasaZa.business;
using DrasaZa.data;

/// <summary>
/// Summary description for EstoqueReservaFacade
/// </summary>
namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton over the stock-reservation procedures. Each call keeps its parameter array in a
    /// local; the objSqlParameter and dr fields are not used.
    /// </summary>
    public class EstoqueReservaFacade
    {
        private static readonly EstoqueReservaFacade objEstoqueReservaFacade = new EstoqueReservaFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #region Construtor Privado
        private EstoqueReservaFacade()
        {
            
        }
        #endregion

        #region Intancia da classe
        public static EstoqueReservaFacade Instance
        {
            get
            {
                return objEstoqueReservaFacade;
            }
        }
        #endregion

        #region Populando
        /// <summary>
        /// The DataSet comes back as DataExecuteCommad fills it from PR_ESTOQUE_RESERVA_LISTA; no
        /// mapping to EstoqueReserva happens here. Exceptions reach the caller.
        /// </summary>
        public DataSet ListEstoqueReserva(EstoqueReserva objVO)
        {
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                // The order key is sent as VarChar here, while the save and delete methods send it
                // as Int; all three take it from the same fk_cod_pedido property.
                objSqlParameter[1] = new SqlParameter("@fk_cod_pedido", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_cod_pedido;

                objSqlParameter[2] = new SqlParameter("@fk_item_pedido", SqlDbType.Int);
                // Only the item, product and status filters pass through StringToDbNull; company
                // and order are bound unchanged. @fk_item_pedido and @status are Int parameters
                // fed from string properties, so their text must convert to an integer when the
                // command runs or execution fails.
                objSqlParameter[2].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_item_pedido);

                objSqlParameter[3] = new SqlParameter("@fk_cod_produto", SqlDbType.VarChar);
                objSqlParameter[3].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_cod_produto);

                objSqlParameter[4] = new SqlParameter("@status", SqlDbType.Int);
                objSqlParameter[4].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.status);

                // A new SqlConnection is built from the connection string for this call, rather
                // than taken from obterConnection as the save and delete methods do.
                string connection = DataConexao.Instance.StrConnectionString;
                System.Data.SqlClient.SqlConnection sqlconn = new System.Data.SqlClient.SqlConnection(connection);

                ds = DataExecuteCommad.ExecuteDataset(sqlconn, CommandType.StoredProcedure, "PR_ESTOQUE_RESERVA_LISTA", objSqlParameter);

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each column is read in its own try/catch. A column the reader lacks, or one a helper
        /// cannot convert, leaves only that property at its default; the other properties are still
        /// filled and no read error escapes the method.
        /// </summary>
        private EstoqueReserva PopulateObjectReader(NullableDataReader dr)
        {
            EstoqueReserva objVO = new EstoqueReserva();
            
            try
            {
                objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]); 
            }
            catch
            { 
            }

            try
            {
                objVO.fk_cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pedido"]);
            }
            catch
            { 
            }

            try
            {
                objVO.fk_item_pedido = UtilitarioDBNull.Instance.DBNullString(dr["fk_item_pedido"]); 
            }
            catch
            { 
            }

            try
            {
                objVO.fk_cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_produto"]); 
            }
            catch
            { 
            }

            try
            {
                objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            }
            catch
            { 
            }

            try
            {
                objVO.quantidade = UtilitarioDBNull.Instance.DBNullString(dr["quantidade"]); 
            }
            catch
            { 
            }

            try
            {
                objVO.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]); 
            }
            catch
            { 
            }

            try
            {
                objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            }
            catch
            { 
            }


            return objVO;
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Salva Estoque Reserva
        /// </summary>
        /// <param name="objVO">value object</param>
        /// <returns>Último ID inserido</returns>
        public string SalvarEstoqueReserva(EstoqueReserva objVO)
        {
            // Binds seven parameters for PR_ESTOQUE_RESERVA_SALVAR and returns the procedure's
            // scalar as text, or null when ExecuteScalar gives null. The bare throw in the catch
            // rethrows the exception with its original stack trace.
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_pedido;

                objSqlParameter[2] = new SqlParameter("@fk_item_pedido", SqlDbType.VarChar);
                objSqlParameter[2].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_item_pedido);

                // Property names differ from parameter names here: fk_cod_produto fills
                // @relacao_produto, quantidade fills @relacao_quantidade and lote fills
                // @relacao_lote. All three are VarChar and pass through StringToDbNull.
                objSqlParameter[3] = new SqlParameter("@relacao_produto", SqlDbType.VarChar);
                objSqlParameter[3].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_cod_produto);

                objSqlParameter[4] = new SqlParameter("@relacao_quantidade", SqlDbType.VarChar);
                objSqlParameter[4].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.quantidade);

                objSqlParameter[5] = new SqlParameter("@relacao_lote", SqlDbType.VarChar);
                objSqlParameter[5].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.lote);

                // @status is VarChar here but Int in the list method; the same status string feeds
                // both.
                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[6].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.status);


                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_RESERVA_SALVAR", objSqlParameter);
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Excluir Estoque Reserva
        /// </summary>
        /// <param name="objVO">value object</param>
        /// <returns>Retorno da procedure de exclusão</returns>
        public string ExcluirEstoqueReserva(EstoqueReserva objVO)
        {
            // Deletes by company, order and product. The product code is bound as-is, without
            // StringToDbNull, so a null product leaves the parameter unsupplied, as SqlClient
            // treats a null Value. The result follows the same rule as the save: the scalar's
            // text, or null.
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_pedido;

                objSqlParameter[2] = new SqlParameter("@fk_cod_produto", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_produto;


                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_RESERVA_EXCLUIR", objSqlParameter);
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
