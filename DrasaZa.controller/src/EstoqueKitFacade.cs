/*
 * Reads and writes kit stock through stored procedures, each wrapped in a method of one shared
 * instance. ListEstoque sends the company, description and kit filters to the listing procedure
 * and turns every row into an EstoqueKit through PopulateObjectReader, closing the reader whether
 * or not reading succeeds. The two save methods each copy value-object properties into 13 typed
 * parameters and run a different procedure through ExecuteScalar, on a connection from
 * DataConexao. Both return the scalar as text. No method depends on another having run first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DrasaZa.business;
using DrasaZa.data;

/// <summary>
/// Summary description for EstoqueKitFacade
/// </summary>
namespace DrasaZa.controller
{
    /// <summary>
    /// Process-wide singleton reached through Instance. Each method builds its own parameter array
    /// and reader in local variables, so callers of Instance do not share them.
    /// </summary>
    public class EstoqueKitFacade
    {
        /// <summary>
        /// The static initializer creates this once, so every caller of Instance shares this
        /// object; the private constructor keeps other code from making a second one.
        /// </summary>
        private static readonly EstoqueKitFacade objEstoqueKitFacade = new EstoqueKitFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #region Construtor Privado
        private EstoqueKitFacade()
        {
            
        }
        #endregion

        #region Intancia da classe
        public static EstoqueKitFacade Instance
        {
            get
            {
                return objEstoqueKitFacade;
            }
        }
        #endregion

        #region Populando os ns. da lista
        /// <summary>
        /// Returns one EstoqueKit per row, in the order the procedure yields them. A query with no
        /// rows gives an empty list, never null. Errors from the procedure or from row mapping
        /// reach the caller after the reader is closed.
        /// </summary>
        public List<EstoqueKit> ListEstoque(EstoqueKit objVO)
        {
            List<EstoqueKit> lista = new List<EstoqueKit>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@dsc_kit", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_kit;
                // The kit code is sent as text. The mapped rows put the cod_kit column back into
                // fk_cod_kit, so a listed object can be passed to this filter again.
                objSqlParameter[2] = new SqlParameter("@fk_cod_kit", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_kit;
 
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_KIT_LISTA", objSqlParameter);

                // The reader stays open while rows are mapped, so PopulateObjectReader must run
                // inside this loop, before the finally block closes it.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // The finally block closes and disposes the reader again after this. If
                // ExecuteReader itself threw, dr is still null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                throw ex;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lista;
        }

        /// <summary>
        /// Maps the reader's current row, so it may only be called while the reader is positioned
        /// on a row. Most columns go through UtilitarioDBNull helpers; saldo is parsed here
        /// instead. fk_cod_emp and every other property not read here keep their defaults, so a
        /// listed object does not carry the company it was filtered by.
        /// </summary>
        private EstoqueKit PopulateObjectReader(NullableDataReader dr)
        {
            EstoqueKit objVO = new EstoqueKit();

            objVO.fk_cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["cod_kit"]);
            objVO.dsc_kit = UtilitarioDBNull.Instance.DBNullString(dr["dsc_kit"]);
            objVO.est_minimo = UtilitarioDBNull.Instance.DBNullDouble(dr["est_minimo"]);
            objVO.est_seguranca = UtilitarioDBNull.Instance.DBNullDouble(dr["est_seguranca"]);
            objVO.local_estoque = UtilitarioDBNull.Instance.DBNullString(dr["local_estoque"]);
            objVO.sub_local_estoque = UtilitarioDBNull.Instance.DBNullString(dr["sub_local_estoque"]);
            // saldo is turned into text and parsed with double.Parse under the current culture.
            // Any failure, such as a null column that cannot be parsed or text the culture cannot
            // read, sets qtde to 0 instead of failing the whole list. For example, a null saldo
            // yields 0 while "15" yields 15.
            try
            {
                objVO.qtde = double.Parse(dr["saldo"].ToString());
            }
            catch
            {
                objVO.qtde = 0;
            }
            return objVO;
        }
        #endregion

        #region Metodos Publicos
        /// <summary>
        /// Salva estoque Kit
        /// </summary>
        /// <param name="objVO">value object</param>
        /// <returns>Último ID inserido</returns>
   
        public string SalvarEstoqueKit(EstoqueKit objVO)
        {
            // This runs PR_RECEBIMENTO_MERCADORIA_SALVAR with supplier, received-invoice and
            // relacao_* values; no kit code is among the parameters.
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[13];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nf_recebida;

                objSqlParameter[3] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.emissao_nf_recebida;

                objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.criado_por;

                // The relacao_* values are all sent as VarChar with no Size set, so SqlClient
                // sizes each parameter from the value it carries.
                objSqlParameter[5] = new SqlParameter("@relacao_produto", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_produto;

                objSqlParameter[6] = new SqlParameter("@relacao_unitario", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_unitario;

                objSqlParameter[7] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_qtde;

                objSqlParameter[8] = new SqlParameter("@relacao_vencimento", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_vencimento;

                objSqlParameter[9] = new SqlParameter("@relacao_valor_parcela", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_valor_parcela;

                objSqlParameter[10] = new SqlParameter("@relacao_pedido", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_pedido;

                objSqlParameter[11] = new SqlParameter("@relacao_item_pedido", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_item_pedido;

                objSqlParameter[12] = new SqlParameter("@relacao_cc", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_cc;



                // Returns the first column of the first row as text via ToString, whatever its
                // type. A null from ExecuteScalar becomes a null return, so callers must check it
                // before using the result as an ID.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RECEBIMENTO_MERCADORIA_SALVAR", objSqlParameter);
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



        /// <summary>
        /// Salva estoque kit Inserir
        /// </summary>
        /// <param name="objVO">value object</param>
        /// <returns>Último ID inserido</returns>
   
        public string SalvarEstoqueInserir(EstoqueKit objVO)
        {
            try
            {
                // Writes a kit stock record through PR_ESTOQUE_KIT_SALVAR: the kit, dates, unit
                // value, quantity, order references and the entrada_saida flag. Values are bound
                // as they are, with no StringToDbNull step, and SqlClient treats a parameter whose
                // Value is a .NET null as not supplied.
                SqlParameter[] objSqlParameter = new SqlParameter[13];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_kit", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_cod_kit;

                objSqlParameter[2] = new SqlParameter("@dt_entrada", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.dt_entrada;

                objSqlParameter[3] = new SqlParameter("@vlr_unitario", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.vlr_unitario;

                objSqlParameter[4] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.nf_recebida;

                objSqlParameter[5] = new SqlParameter("@seq_pedido_compra", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.seq_pedido_compra;

                objSqlParameter[6] = new SqlParameter("@tp_movimento", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.tp_movimento;

                objSqlParameter[7] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                objSqlParameter[7].Value = objVO.emissao_nf_recebida;

                objSqlParameter[8] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.qtde;

                objSqlParameter[9] = new SqlParameter("@pk_numr_pedido", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.pk_numr_pedido;

                objSqlParameter[10] = new SqlParameter("@data_baixa", SqlDbType.DateTime);
                objSqlParameter[10].Value = objVO.data_baixa;

                objSqlParameter[11] = new SqlParameter("@entrada_saida", SqlDbType.Char);
                objSqlParameter[11].Value = objVO.entrada_saida;

                objSqlParameter[12] = new SqlParameter("@controle_estoque", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.controle_estoque;


                // Same result rule as SalvarEstoqueKit: the scalar's text, or null when nothing
                // comes back.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_KIT_SALVAR", objSqlParameter);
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
