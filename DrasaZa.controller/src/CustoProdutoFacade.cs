/*
 * Lists, reports on and saves product cost data through stored procedures. ListCustoProduto runs
 * PR_CUSTO_PRODUTO_LISTAR through the shared reader helper and maps each row with
 * PopulateObjectReader, which tolerates failures on its later columns. ListaCustoProduto and
 * ListaRelCustoProduto instead open their own SqlConnection from the connection string and fill a
 * DataSet for report screens, sending DBNull for null filters. SalvarCustoProduto and
 * AtualizarCustoProduto send a cost list through scalar procedures and return the result as text
 * or null. Every public method rethrows any exception it catches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for product costs. It is a singleton like the other facades, so the parameter
    /// array field is shared by all callers; ListCustoProduto keeps its own, and its reader, in locals.
    /// </summary>
    public class CustoProdutoFacade
    {

        /// <summary>
        /// Built once at type initialisation; the private constructor leaves Instance as the only
        /// way to reach the facade.
        /// </summary>
        private static readonly CustoProdutoFacade objCustoProdutoFacade = new CustoProdutoFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;
        
        
        
        // Note: a construtora é private
        private CustoProdutoFacade()
        {
        }
        //*******************************************************
        //Método responsável para instaciar o objeto já criado
        public static CustoProdutoFacade Instance
        {
            get
            {
                return objCustoProdutoFacade;
            }
        }

        //*******************************************************
        // Lista os dados sobre os listacustoproduto
        public List<CustoProduto> ListCustoProduto(CustoProduto objVO)
        {
            List<CustoProduto> listCustoProduto = new List<CustoProduto>();
            SqlParameter[] objSqlParameter;
            // Starts as null so the finally block can tell whether ExecuteReader got far enough to
            // return a reader.
            NullableDataReader dr = null;
            #region sp_listlistacustoproduto
            try
            {
                // Eight parameters in the names and types PR_CUSTO_PRODUTO_LISTAR declares;
                // fk_cod_grupo is sent as VarChar text, unlike the other integer keys.
                objSqlParameter = new SqlParameter[8];
                objSqlParameter[0] = new SqlParameter("@flag_tipo_pesq", SqlDbType.Char); objSqlParameter[0].Value = objVO.flag_tipo_pesq;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_cod_forn", SqlDbType.Int); objSqlParameter[2].Value = objVO.fk_cod_forn;
                objSqlParameter[3] = new SqlParameter("@fk_cod_grupo", SqlDbType.VarChar); objSqlParameter[3].Value = objVO.fk_cod_grupo;
                // Period bounds go as DateTime with their time of day kept, unlike
                // ListaCustoProduto, which trims them to the date.
                objSqlParameter[4] = new SqlParameter("@periodo_ini", SqlDbType.DateTime); objSqlParameter[4].Value = objVO.periodo_ini;
                objSqlParameter[5] = new SqlParameter("@periodo_fim", SqlDbType.DateTime); objSqlParameter[5].Value = objVO.periodo_fim;
                objSqlParameter[6] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int); objSqlParameter[6].Value = objVO.fk_seq_cod_produto;
                // @fk_adm_cli is sent here but not by ListaCustoProduto, which calls the same
                // procedure.
                objSqlParameter[7] = new SqlParameter("@fk_adm_cli", SqlDbType.Int); objSqlParameter[7].Value = objVO.fk_adm_cli;

                // The reader is kept in a local variable so that the finally block can close and
                // dispose it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CUSTO_PRODUTO_LISTAR", objSqlParameter);

                // Each row becomes one CustoProduto in result order; no rows give an empty list,
                // never null.
                while (dr.Read())
                {
                    listCustoProduto.Add(PopulateObjectReader(dr));
                }

            }//fim try
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // dr is still null when ExecuteReader throws, so the check keeps the finally block
                // from replacing the original error with a null reference.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            #endregion

            return listCustoProduto;

        }

        // Lista Custo do Produto na interface [RELATORIO]
        public DataSet ListaCustoProduto(CustoProduto objVO)
        {
            // Runs the same procedure as ListCustoProduto but returns the raw result as a DataSet;
            // the using blocks dispose the connection, command and adapter even when Fill throws.
            DataSet ds = new DataSet();
            string conexao = DataConexao.Instance.StrConnectionString;
            try
            {
                // The connection is never opened here: SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again when done.
                using (SqlConnection conn = new SqlConnection(conexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_CUSTO_PRODUTO_LISTAR", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // Every filter follows this pattern: a non-null value is sent as its
                            // text form through AddWithValue, which types the parameter as a
                            // string and leaves SQL Server to convert it to the procedure's
                            // declared type, while null becomes DBNull.Value so the procedure sees
                            // SQL NULL.
                            if (objVO.flag_tipo_pesq != null) { da.SelectCommand.Parameters.AddWithValue("@flag_tipo_pesq", objVO.flag_tipo_pesq.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@flag_tipo_pesq", DBNull.Value); }
                            if (objVO.fk_cod_emp != null) { da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value); }
                            if (objVO.fk_cod_forn != null) { da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value); }
                            if (objVO.fk_cod_grupo != null) { da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value); }
                            // The date is turned into text, parsed back under the current culture
                            // and formatted as yyyy-MM-dd, so the time of day is dropped and the
                            // procedure receives the start of that day; text the current culture
                            // cannot parse throws FormatException, which is rethrown.
                            if (objVO.periodo_ini != null) { da.SelectCommand.Parameters.AddWithValue("@periodo_ini", DateTime.Parse(objVO.periodo_ini.ToString()).ToString("yyyy-MM-dd")); }
                            else { da.SelectCommand.Parameters.AddWithValue("@periodo_ini", DBNull.Value); }
                            // The end bound is cut the same way, so it also arrives as the start
                            // of its day rather than its last moment.
                            if (objVO.periodo_fim != null) { da.SelectCommand.Parameters.AddWithValue("@periodo_fim", DateTime.Parse(objVO.periodo_fim.ToString()).ToString("yyyy-MM-dd")); }
                            else { da.SelectCommand.Parameters.AddWithValue("@periodo_fim", DBNull.Value); }
                            if (objVO.fk_seq_cod_produto != null) { da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value); }
                            
                            // @fk_adm_cli is never added on this path, so the procedure's
                            // parameter of that name must have a default for this call to succeed.
                            da.Fill(ds);
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
            throw ex;
            }
            
            // Reached only when Fill succeeds; the DataSet holds one table per result set the
            // procedure returns.
            return ds;

        }

        //******************                
        private CustoProduto PopulateObjectReader(NullableDataReader dr)
        {
            // The first four columns are required: a failure reading any of them passes through
            // the outer catch to the caller.
            try
            {
                CustoProduto objVO = new CustoProduto();

                objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_cod_produto"]);
                objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
                objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
                objVO.vlr_compra = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_compra"]);
                // vlr_venda and the four columns after it are each read in their own try with an
                // empty catch, so if one cannot be read the property keeps its initial value and
                // the row is still added.
                try
                {
                    objVO.vlr_venda = UtilitarioDBNull.Instance.DBNullDouble1(dr["vlr_venda"]);
                }
                catch
                { 
                }
                try
                {
                    objVO.dt_atualizacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_atualizacao"]);
                }
                catch
                { 
                }
                try
                {
                    objVO.data_lancto = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_lancto"]);
                }
                catch
                { 
                }
                try
                {
                    objVO.tipo_lancto = UtilitarioDBNull.Instance.DBNullString(dr["tipo_lancto"]);
                }
                catch
                { 
                }
                try
                {
                    objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
                }
                catch
                {
                
                }
                return objVO;
            }// Fim do try
            catch (Exception ex)
            {
                throw ex;
            }

        }   //Fim do Método PopulateObjectReader


        //*******************************************************
        //Grava os dados da listacustoproduto
        public string SalvarCustoProduto(CustoProduto objVO)
        {
            #region sp_SalvarlistaCto
            try
            {
                // Writes the instance field rather than a local before the call; the three
                // relacao_ parameters are VarChar, so product keys and their purchase and sale
                // values travel as text built by the caller, in the form PR_CUSTO_PRODUTO_SALVAR
                // reads.
                objSqlParameter = new SqlParameter[8];
                objSqlParameter[0] = new SqlParameter("@flag_cadastro", SqlDbType.Char); objSqlParameter[0].Value = objVO.flag_cadastro;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar); objSqlParameter[2].Value = objVO.criado_por;
                objSqlParameter[3] = new SqlParameter("@tipo_lancto", SqlDbType.Char); objSqlParameter[3].Value = objVO.tipo_lancto;
                objSqlParameter[4] = new SqlParameter("@relacao_fk_seq_cod_produto", SqlDbType.VarChar); objSqlParameter[4].Value = objVO.relacao_fk_seq_cod_produto;
                objSqlParameter[5] = new SqlParameter("@relacao_vlr_compra", SqlDbType.VarChar); objSqlParameter[5].Value = objVO.relacao_vlr_compra;
                objSqlParameter[6] = new SqlParameter("@relacao_vlr_venda", SqlDbType.VarChar); objSqlParameter[6].Value = objVO.relacao_vlr_venda;
                objSqlParameter[7] = new SqlParameter("@fk_adm_cli", SqlDbType.Int); objSqlParameter[7].Value = objVO.fk_adm_cli;
                
                // The first column of the first row the procedure returns becomes the result; a
                // null result gives null, anything else its text form.
                object ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CUSTO_PRODUTO_SALVAR", objSqlParameter);
                if (ret != null)
                    return ret.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
        }

        //*******************************************************
        //Atuliza os dados de Custo Produto
        public string AtualizarCustoProduto(CustoProduto objVO)
        {
            #region sp_atualizar
            try
            {
                // Thirteen parameters for PR_CUSTO_PRODUTO_ATUALIZAR, again stored in the instance
                // field; besides the cost list they carry the lista_preco id and description, the
                // average and maximum sale percentages and the atualizar_cadastro flag.
                objSqlParameter = new SqlParameter[13];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_lista_custo", SqlDbType.Int); objSqlParameter[1].Value = objVO.cod_lista_custo;
                objSqlParameter[2] = new SqlParameter("@atualizar_cadastro", SqlDbType.VarChar); objSqlParameter[2].Value = objVO.atualizar_cadastro;
                objSqlParameter[3] = new SqlParameter("@id_lista_preco", SqlDbType.Int); objSqlParameter[3].Value = objVO.id_lista_preco;
                objSqlParameter[4] = new SqlParameter("@dsc_lista_preco", SqlDbType.VarChar); objSqlParameter[4].Value = objVO.dsc_lista_preco;
                objSqlParameter[5] = new SqlParameter("@criado_por", SqlDbType.VarChar); objSqlParameter[5].Value = objVO.criado_por;
                objSqlParameter[6] = new SqlParameter("@perc_venda_med", SqlDbType.Decimal); objSqlParameter[6].Value = objVO.perc_venda_med;
                objSqlParameter[7] = new SqlParameter("@perc_venda_max", SqlDbType.Decimal); objSqlParameter[7].Value = objVO.perc_venda_max;
                objSqlParameter[8] = new SqlParameter("@relacao_fk_seq_cod_produto", SqlDbType.VarChar); objSqlParameter[8].Value = objVO.relacao_fk_seq_cod_produto;
                objSqlParameter[9] = new SqlParameter("@relacao_vlr_compra", SqlDbType.VarChar); objSqlParameter[9].Value = objVO.relacao_vlr_compra;
                objSqlParameter[10] = new SqlParameter("@relacao_vlr_venda", SqlDbType.VarChar); objSqlParameter[10].Value = objVO.relacao_vlr_venda;
                // The procedure's parameter is named @flag_cadastro_custo_produto, but its value
                // is the same flag_cadastro property that SalvarCustoProduto sends as
                // @flag_cadastro.
                objSqlParameter[11] = new SqlParameter("@flag_cadastro_custo_produto", SqlDbType.Char); objSqlParameter[11].Value = objVO.flag_cadastro;
                objSqlParameter[12] = new SqlParameter("@fk_adm_cli", SqlDbType.Int); objSqlParameter[12].Value = objVO.fk_adm_cli;

                // Same result handling as SalvarCustoProduto: null stays null, any other value is
                // returned as text.
                object ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CUSTO_PRODUTO_ATUALIZAR", objSqlParameter);
                if (ret != null)
                    return ret.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
        }
        

        //Método criado para gerar relatorio do custo produto
        public DataSet ListaRelCustoProduto(CustoProduto objVO)
        {
            // Report query on PR_REL_CUSTO_PRODUTO with its own connection, filled the same way as
            // ListaCustoProduto; it sends only the company, group, product and selecionar_valor
            // filters, with no period or supplier.
            DataSet ds = new DataSet();
            string conexao = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection conn = new SqlConnection(conexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_CUSTO_PRODUTO", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;                            
                            if (objVO.fk_cod_emp != null) { da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value); }                            
                            if (objVO.fk_cod_grupo != null) { da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value); }
                            if (objVO.fk_seq_cod_produto != null) { da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto.ToString()); }
                            else { da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value); }
                            // selecionar_valor is passed as is instead of through ToString, so
                            // AddWithValue infers the SQL type from its runtime type.
                            if (objVO.selecionar_valor != null) { da.SelectCommand.Parameters.AddWithValue("@selecionar_valor", objVO.selecionar_valor); }
                            else { da.SelectCommand.Parameters.AddWithValue("@selecionar_valor", DBNull.Value); }

                            // Fill opens the connection, runs the procedure, loads every result
                            // set and closes the connection again.
                            da.Fill(ds);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only when Fill succeeds; any error was rethrown above, so a caller never
            // gets a partly filled DataSet from a failed call.
            return ds;

        }

    }

}
