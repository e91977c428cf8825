/*
 * Lists and saves RequisicaoCompras records and runs PR_REQUISICAO_COMPRAS_GERA_COTACAO_COMPRAS,
 * all through one static instance. ListRequisicaoCompras sends six filters to the listing
 * procedure and maps each row with PopulateObjectReader. SalvarRequisicaoCompras and
 * GeraCotacaoCompras pass their parameters to the scalar helper and return its result as a string.
 * Every method stores its parameter array in the instance field objSqlParameter, and the listing
 * method keeps its reader in the field dr. These fields are therefore shared by every caller of
 * Instance, and each call replaces what the previous call left in them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;


namespace DrasaZa.controller
{
    /// <summary>
    /// Same singleton pattern as RepresentanteFacade: the static constructor creates one instance
    /// and Instance returns it.
    /// </summary>
    public class RequisicaoComprasFacade {
        /// <summary>
        /// Purpose  : Instância única da classe RequisicaoComprasFacade
        /// </summary>
        private static readonly RequisicaoComprasFacade objRequisicaoComprasFacade;
        /// <summary>
        /// Assigned by every public method before it runs its procedure, and it keeps the last
        /// call's parameters until the next call.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Set only by ListRequisicaoCompras and closed in that method's finally block.
        /// </summary>
        private NullableDataReader dr;

        static RequisicaoComprasFacade() { objRequisicaoComprasFacade = new RequisicaoComprasFacade(); }
        private RequisicaoComprasFacade() { }

        public static RequisicaoComprasFacade Instance
        {
            get { return objRequisicaoComprasFacade; }
        }
        /// <summary>
        /// Purpose  : Método Que retorna uma lista de objetos do tipo RequisicaoCompras
        /// </summary>
        public List<RequisicaoCompras> ListRequisicaoCompras(RequisicaoCompras objVO)
        {
            // When the procedure returns no rows, the caller gets this empty list, not null.
            List<RequisicaoCompras> objListaRequisicaoCompras = new List<RequisicaoCompras>();
            try
            {

                //Parametros recebidos pelo site
                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_requisicao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_requisicao;
                objSqlParameter[2] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.status;
                // The creation-date bounds are typed VarChar, so dt_criacao_ini and dt_criacao_fim
                // reach the procedure as text, not as a date type.
                objSqlParameter[3] = new SqlParameter("@dt_criacao_ini", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.dt_criacao_ini;
                objSqlParameter[4] = new SqlParameter("@dt_criacao_fim", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.dt_criacao_fim;
                objSqlParameter[5] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_cod_func;

                // SP que irá ser executada
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, @"PR_REQUISICAO_COMPRAS_LISTA", objSqlParameter);

                //Popula o objeto e retorna ao site
                while (dr.Read())
                {

                    // PopulateObjectReader reads only the current row, so it has to run before
                    // Read moves the reader on.
                    objListaRequisicaoCompras.Add(PopulateObjectReader(dr));

                }

                return objListaRequisicaoCompras;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the reader held in the field once the loop ends, or when an exception
                // happens after the field was assigned.
                dr.Close();
                dr.Dispose();
            }

        }

        /// <summary>
        /// Purpose  : Método que popula um objeto do tipo RequisicaoCompras
        /// </summary>
        private RequisicaoCompras PopulateObjectReader(NullableDataReader dr)
        {

            // Maps one row. Unlike RepresentanteFacade's mapper, no column here has its own catch,
            // so an error reading any column leaves the method.
            RequisicaoCompras objVO = new RequisicaoCompras();


            // Both keys wrap DBNullInt's int in a Nullable, so they always have a value.
            // fk_cod_func below takes DBNullInt1's result directly.
            objVO.fk_cod_emp = new Nullable<Int32>(UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]));
            objVO.cod_requisicao = new Nullable<Int32>(UtilitarioDBNull.Instance.DBNullInt(dr["cod_requisicao"]));
            objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            // Dates go through DBNullDateTime1 here, where RepresentanteFacade's mapper uses
            // DBNullDateTime.
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_criacao"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]);
            objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objVO.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            objVO.fk_cod_func = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_func"]);


            // nome_func comes only from the listing result; SalvarRequisicaoCompras does not send
            // it.
            objVO.nome_func = UtilitarioDBNull.Instance.DBNullString(dr["nome_func"]);

            return objVO;

        }
        #region Salvar
        /// <summary>
        /// Sends the header fields, five relacao_* strings and flag_inclusao to
        /// PR_REQUISICAO_COMPRAS_SALVAR. It returns the scalar as a string, or null when the helper
        /// returns null.
        /// </summary>
        public string SalvarRequisicaoCompras(RequisicaoCompras objVO)
        {
            try
            {

                //Parametros recebidos pelo site
                objSqlParameter = new SqlParameter[12];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_requisicao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_requisicao;
                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;
                objSqlParameter[3] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.alterado_por;

                // The item data goes as five separate VarChar values for cod_item_requisicao,
                // fk_seq_cod_produto, qtde, status_item and check_aprov. How they are laid out is
                // defined by the procedure that reads them.
                objSqlParameter[4] = new SqlParameter("@relacao_cod_item_requisicao", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_cod_item_requisicao;
                objSqlParameter[5] = new SqlParameter("@relacao_fk_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_fk_seq_cod_produto;
                objSqlParameter[6] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_qtde;
                objSqlParameter[7] = new SqlParameter("@relacao_status_item", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_status_item;
                objSqlParameter[8] = new SqlParameter("@relacao_check_aprov", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_check_aprov;

                objSqlParameter[9] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.observacao;
                objSqlParameter[10] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.fk_cod_func;
                objSqlParameter[11] = new SqlParameter("@flag_inclusao", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.flag_inclusao;

                
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_REQUISICAO_COMPRAS_SALVAR", objSqlParameter);

                if (obj != null)
                {
                    return obj.ToString();
                }
                return null;



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Gera_Cotacao_Compras
        /// <summary>
        /// Sends fk_cod_emp, criado_por and four relacao_* strings, including
        /// relacao_cod_requisicao, to PR_REQUISICAO_COMPRAS_GERA_COTACAO_COMPRAS. Like the save, it
        /// returns the scalar as a string, or null.
        /// </summary>
        public string GeraCotacaoCompras(RequisicaoCompras objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.criado_por;

                objSqlParameter[2] = new SqlParameter("@relacao_cod_requisicao", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_cod_requisicao;
                objSqlParameter[3] = new SqlParameter("@relacao_cod_item_requisicao", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_cod_item_requisicao;
                objSqlParameter[4] = new SqlParameter("@relacao_fk_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_fk_seq_cod_produto;
                objSqlParameter[5] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_qtde;

                // Uses the connection from obterConnection, the same as SalvarRequisicaoCompras.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_REQUISICAO_COMPRAS_GERA_COTACAO_COMPRAS", objSqlParameter);

                if (obj != null)
                {
                    return obj.ToString();
                }
                return null;



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
