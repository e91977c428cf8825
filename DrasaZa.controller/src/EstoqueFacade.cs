/*
 * Wraps stock data access: each public method copies fields from an Estoque, or in one case a
 * Produto, into stored-procedure parameters and returns mapped objects, a DataSet or the
 * procedure's scalar result as text. List methods fill the thread-static parameter array, open a
 * NullableDataReader and turn each row into an Estoque through one of two mappers. Save methods
 * send the array through DataExecuteScalar on a connection from DataConexao. Report methods build
 * their own SqlConnection and SqlDataAdapter and Fill a new DataSet. A null field is left out of
 * the call in the array-based methods but sent as explicit NULL in the adapter-based ones, except
 * company, which is omitted there.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Stock-control facade: every stock read and write goes through one shared instance, and each
    /// method hands its filters or values to a single stored procedure.
    /// </summary>
    public class EstoqueFacade
    {

        #region SINGLETON

        /// <summary>
        /// Holds the one instance; the static constructor assigns it once, and nothing else writes
        /// it afterwards.
        /// </summary>
        private static readonly EstoqueFacade objEstoqueFacade = null;
        /// <summary>
        /// Rebuilt from scratch at the start of every method that uses it, so no parameter survives
        /// from one call to the next.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;

        /// <summary>
        /// Holds the reader of the list call in progress; each list method closes and disposes it
        /// before returning.
        /// </summary>
        [ThreadStatic]
        private static NullableDataReader dr;

        /// <summary>
        /// Private so that Instance is the only way to get the facade.
        /// </summary>
        private EstoqueFacade()
        {
        }

        /// <summary>
        /// Construtor
        /// </summary>
        static EstoqueFacade()
        {
            // The runtime runs a static constructor once, before the first access to the type, so
            // Instance never returns null.
            objEstoqueFacade = new EstoqueFacade();
        }

        /// <summary>
        /// Retorna a instância da fachada
        /// </summary>
        /// <returns>Retorna a instância da fachada</returns>
        public static EstoqueFacade Instance
        {
            get
            {
                // The same object is returned on every call; its parameter array and reader are
                // kept per thread, so callers on other threads do not share them.
                return objEstoqueFacade;
            }
        }

        #endregion

        /// <summary>
        /// Lista Estoque
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<Estoque> ListEstoque(Estoque objVO)
        {
            // Stays empty when the procedure returns no rows; the method never returns null.
            List<Estoque> list = new List<Estoque>();

            // An exception from executing or reading goes to the catch below and then on to the
            // caller, so a caller never receives a partly filled list.
            try
            {
                // Positions in this array only order the parameters; the procedure binds them by
                // name.
                objSqlParameter = new SqlParameter[5];

                // A parameter whose Value is a C# null, not DBNull, is left out of the call, so
                // the procedure's default for it applies; unset fields on objVO behave as "no
                // filter" only if the procedure declares such defaults.
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                // The company code is sent by every method in this class; here a null company
                // leaves the parameter out, so the procedure default applies.
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@nome_produto", SqlDbType.VarChar);
                // Size is not set on this VarChar, so SqlClient takes it from the string's length.
                // Whether the name is matched exactly or partially is decided by the procedure.
                objSqlParameter[1].Value = objVO.nome_produto;

                // Sent as VarChar here but as Int in the PME lists, so the value must be a numeric
                // string when this field is also passed to those lists.
                objSqlParameter[2] = new SqlParameter("@fk_cod_grupo", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_grupo;

                objSqlParameter[3] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                // This is the same product key that PopulateObjectReader fills back from the
                // seq_cod_produto column, so an Estoque returned by this list can be passed back
                // in as a filter for that product.
                objSqlParameter[3].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[4] = new SqlParameter("@lote", SqlDbType.VarChar);
                // The lot filter goes out as text; the mapper reads the lot column back into the
                // same lote property.
                objSqlParameter[4].Value = objVO.lote;

                // The reader stays open while rows are read, so PopulateObjectReader must not run
                // another command on the same connection.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_LISTA", objSqlParameter);

                // Read returns false once the rows run out. With no rows the loop body never runs
                // and the empty list created above is returned.
                while (dr.Read())
                {
                    // Row mapping is shared with the PME, lot and totals lists, which is why the
                    // mapper tolerates missing columns.
                    list.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // The reader is closed here and again in finally; closing a reader that is already
                // closed does no harm.
                dr.Close();
                dr.Dispose();

                // Rethrowing drops the list built so far, and the finally block still runs before
                // the caller sees the exception.
                throw ex;
            }
            finally
            {
                // Runs on both paths, so the reader is released whether or not the loop throws.
                dr.Close();
                dr.Dispose();
            }

            // This is reached only when nothing was thrown. Each element is a new Estoque built by
            // PopulateObjectReader, so no two rows share an object.
            return list;
        }

        /// <summary>
        /// Lista Estoque PME (PME = Posição do Estoque)
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<Estoque> ListEstoquePME(Estoque objVO)
        {

            // As in ListEstoque, the list stays empty rather than null when the procedure returns
            // no rows.
            List<Estoque> list = new List<Estoque>();

            try
            {
                // This count must match the number of slots filled below; an unfilled slot stays
                // null and breaks the call.
                objSqlParameter = new SqlParameter[23];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                // The supplier filter is not sent by ListEstoque. It is sent by this list and both
                // PME detail lists.
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@dtEntradaIni", SqlDbType.DateTime);
                // The entry-date range is passed with its time part as given; only
                // ListaEstoquePMETerceiros stretches a range to whole days before sending it.
                objSqlParameter[2].Value = objVO.dtEntradaIni;

                objSqlParameter[3] = new SqlParameter("@dtEntradaFim", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.dtEntradaFim;

                objSqlParameter[4] = new SqlParameter("@material_terceiro", SqlDbType.Char);
                // material_terceiro goes as Char here and in the other PME lists, but
                // SalvarEstoqueTemp sends the same property as Int, so a value shared by both
                // calls must suit both types.
                objSqlParameter[4].Value = objVO.material_terceiro;

                objSqlParameter[5] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                // A null product key is omitted, so the procedure default decides whether the list
                // covers all products.
                objSqlParameter[5].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[6] = new SqlParameter("@nome_produto", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.nome_produto;

                objSqlParameter[7] = new SqlParameter("@fk_cod_grupo", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_cod_grupo;

                objSqlParameter[8] = new SqlParameter("@fk_cod_centro_custo", SqlDbType.VarChar);
                // The cost centre and sub cost centre go under their long names here, while the
                // save methods send the same properties as @fk_cod_cc and @fk_sub_cod_cc.
                objSqlParameter[8].Value = objVO.fk_cod_centro_custo;

                objSqlParameter[9] = new SqlParameter("@fk_cod_sub_centro_custo", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.fk_cod_sub_centro_custo;

                objSqlParameter[10] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.lote;

                objSqlParameter[11] = new SqlParameter("@dtFabricacaoIni", SqlDbType.DateTime);
                // The manufacturing-date range is sent as two separate bounds; a null bound is
                // omitted, so only the other bound, or neither, reaches the procedure.
                objSqlParameter[11].Value = objVO.dtFabricacaoIni;

                objSqlParameter[12] = new SqlParameter("@dtFabricacaoFim", SqlDbType.DateTime);
                objSqlParameter[12].Value = objVO.dtFabricacaoFim;

                objSqlParameter[13] = new SqlParameter("@dtValidGarantIni", SqlDbType.DateTime);
                // The validity-or-warranty range follows the same rule: each null bound is left
                // out of the call on its own.
                objSqlParameter[13].Value = objVO.dtValidGarantIni;

                objSqlParameter[14] = new SqlParameter("@dtValidGarantFim", SqlDbType.DateTime);
                objSqlParameter[14].Value = objVO.dtValidGarantFim;

                objSqlParameter[15] = new SqlParameter("@fk_id_categoria", SqlDbType.Int);
                // Category, colour and measure are filtered by numeric id, but the mapper reads
                // back the text columns categoria, cor and tamanho rather than these ids.
                objSqlParameter[15].Value = objVO.fk_id_categoria;

                objSqlParameter[16] = new SqlParameter("@fk_id_cor", SqlDbType.Int);
                objSqlParameter[16].Value = objVO.fk_id_cor;

                objSqlParameter[17] = new SqlParameter("@fk_id_medida", SqlDbType.Int);
                objSqlParameter[17].Value = objVO.fk_id_medida;

                objSqlParameter[18] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                // The received-invoice number is sent as text, matching the nf_recebida column
                // that both mappers read back as a string.
                objSqlParameter[18].Value = objVO.nf_recebida;

                // The three filtro_ fields work together to filter on a balance column: which
                // balance, a comparison operator, and the amount to compare with.
                objSqlParameter[19] = new SqlParameter("@filtro_campo_saldo", SqlDbType.Char);
                objSqlParameter[19].Value = objVO.filtro_campo_saldo;

                objSqlParameter[20] = new SqlParameter("@filtro_operador", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.filtro_operador;

                // Decimal on the database side while qtde-type fields in the entity are read back
                // as Double.
                objSqlParameter[21] = new SqlParameter("@filtro_qtde", SqlDbType.Decimal);
                objSqlParameter[21].Value = objVO.filtro_qtde;

                objSqlParameter[22] = new SqlParameter("@produto_desativado", SqlDbType.Char);
                // The deactivated-product flag is omitted when null, so the procedure default
                // decides whether deactivated products appear in the list.
                objSqlParameter[22].Value = objVO.produto_desativado;

                // The DataSet method ListaEstoquePME calls this same procedure but sends null
                // filters as explicit NULL instead of omitting them. The two methods can therefore
                // return different rows wherever a procedure default is not NULL.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_LISTA_PME", objSqlParameter);

                while (dr.Read())
                {
                    list.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                dr.Close();
                dr.Dispose();

                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return list;
        }

        /// <summary>
        /// Lista Estoque PME (PME = Posição do Estoque) DETALHES
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<Estoque> ListEstoquePMEDetalhe(Estoque objVO)
        {

            List<Estoque> list = new List<Estoque>();

            // Only the slot count and the cod_produto parameter set this method apart from
            // ListEstoquePME; the first nineteen parameters carry the same names in the same
            // order.
            try
            {
                // 21 slots, two fewer than the summary list, because the three filtro_ parameters
                // are replaced by one cod_produto.
                objSqlParameter = new SqlParameter[21];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@dtEntradaIni", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.dtEntradaIni;

                objSqlParameter[3] = new SqlParameter("@dtEntradaFim", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.dtEntradaFim;

                objSqlParameter[4] = new SqlParameter("@material_terceiro", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.material_terceiro;

                objSqlParameter[5] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[6] = new SqlParameter("@nome_produto", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.nome_produto;

                objSqlParameter[7] = new SqlParameter("@fk_cod_grupo", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_cod_grupo;

                objSqlParameter[8] = new SqlParameter("@fk_cod_centro_custo", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.fk_cod_centro_custo;

                objSqlParameter[9] = new SqlParameter("@fk_cod_sub_centro_custo", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.fk_cod_sub_centro_custo;

                objSqlParameter[10] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.lote;

                objSqlParameter[11] = new SqlParameter("@dtFabricacaoIni", SqlDbType.DateTime);
                objSqlParameter[11].Value = objVO.dtFabricacaoIni;

                objSqlParameter[12] = new SqlParameter("@dtFabricacaoFim", SqlDbType.DateTime);
                objSqlParameter[12].Value = objVO.dtFabricacaoFim;

                objSqlParameter[13] = new SqlParameter("@dtValidGarantIni", SqlDbType.DateTime);
                objSqlParameter[13].Value = objVO.dtValidGarantIni;

                objSqlParameter[14] = new SqlParameter("@dtValidGarantFim", SqlDbType.DateTime);
                objSqlParameter[14].Value = objVO.dtValidGarantFim;

                objSqlParameter[15] = new SqlParameter("@fk_id_categoria", SqlDbType.Int);
                objSqlParameter[15].Value = objVO.fk_id_categoria;

                objSqlParameter[16] = new SqlParameter("@fk_id_cor", SqlDbType.Int);
                objSqlParameter[16].Value = objVO.fk_id_cor;

                objSqlParameter[17] = new SqlParameter("@fk_id_medida", SqlDbType.Int);
                objSqlParameter[17].Value = objVO.fk_id_medida;

                objSqlParameter[18] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.nf_recebida;

                objSqlParameter[19] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                // The product code goes as text, separately from the numeric fk_seq_cod_produto in
                // slot 5, so a caller may filter on either key or on both.
                objSqlParameter[19].Value = objVO.cod_produto;

                objSqlParameter[20] = new SqlParameter("@produto_desativado", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.produto_desativado;

                // The DataSet method ListaEstoquePMEDetalhe calls this same procedure with the
                // same 21 parameter names. There a null is sent as NULL, while here it is left out
                // of the call.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_LISTA_PME_DETALHE", objSqlParameter);

                while (dr.Read())
                {
                    list.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                dr.Close();
                dr.Dispose();

                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return list;
        }

        /// <summary>
        /// Lista Estoque PME (PME = Posição do Estoque) DETALHES para tela de Venda
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<Estoque> ListEstoquePMEDetalheVenda(Estoque objVO)
        {

            List<Estoque> list = new List<Estoque>();

            try
            {
                // Only six filters are sent, and none of them is a date range or a cost centre, so
                // the rows depend on company, supplier, lot, name, code and product key alone.
                objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.lote;

                objSqlParameter[3] = new SqlParameter("@nome_produto", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.nome_produto;

                objSqlParameter[4] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.cod_produto;

                objSqlParameter[5] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_seq_cod_produto; ;

                // Rows go through PopulateObjectReader as in the other position lists, so columns
                // this procedure lacks leave their fields at the Estoque defaults.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_LISTA_PME_DETALHE_VENDA", objSqlParameter);

                while (dr.Read())
                {
                    list.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                dr.Close();
                dr.Dispose();

                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return list;
        }

        #region PopulateObject

        /// <summary>
        /// Popula um Objeto com base no NullableReader
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private Estoque PopulateObjectReader(NullableDataReader dr)
        {

            // The Estoque starts with default values. Each field below is set inside its own try
            // block, so a missing or unreadable column affects only that field and the rest of the
            // row still maps.
            Estoque objEstoque = new Estoque();

            try
            {
                // The result column is seq_cod_produto, without the fk_ prefix, but it fills
                // fk_seq_cod_produto.
                objEstoque.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["seq_cod_produto"]);
            }
            catch { }

            try
            {
                // The product code and name are read as text through UtilitarioDBNull; what the
                // helper returns for a NULL value is defined there.
                objEstoque.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            }
            catch { }

            try
            {
                objEstoque.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            }
            catch { }

            try
            {
                objEstoque.nome_tecnico = UtilitarioDBNull.Instance.DBNullString(dr["nome_tecnico"]);
            }
            catch { }

            try
            {
                // The unit code is read as a string; the temp mapper fills the same property from
                // the same column name.
                objEstoque.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
            }
            catch { }

            try
            {
                // The group is read as a string, which matches the String.IsNullOrEmpty checks
                // that the inventory reports apply to fk_cod_grupo.
                objEstoque.fk_cod_grupo = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_grupo"]);
            }
            catch { }

            try
            {
                // data_validade is read here and validade further down. They are separate columns
                // filling separate properties, and each is read independently.
                objEstoque.data_validade = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_validade"]);
            }
            catch { }

            try
            {
                // The minimum and safety levels use DBNullDouble rather than the parse-and-catch
                // used for the balances below, so their result for a NULL comes from
                // UtilitarioDBNull and not from a catch.
                objEstoque.est_minimo = UtilitarioDBNull.Instance.DBNullDouble(dr["est_minimo"]);
            }
            catch { }

            try
            {
                objEstoque.est_seguranca = UtilitarioDBNull.Instance.DBNullDouble(dr["est_seguranca"]);
            }
            catch { }

            try
            {
                // The storage location and sub-location are two independent text columns; either
                // can be missing without affecting the other.
                objEstoque.local_estoque = UtilitarioDBNull.Instance.DBNullString(dr["local_estoque"]);
            }
            catch { }

            try
            {
                objEstoque.sub_local_estoque = UtilitarioDBNull.Instance.DBNullString(dr["sub_local_estoque"]);
            }
            catch { }

            // Balances do not go through UtilitarioDBNull. DBNull.ToString() yields an empty
            // string, Double.Parse throws on it, and the catch sets 0, so a NULL or missing
            // balance reads as 0 rather than as "unknown".
            try
            {
                // Double.Parse uses the thread's current culture, so the decimal separator of the
                // text must match the culture the request runs under; "12,5" parses as twelve and
                // a half only under a comma-decimal culture.
                objEstoque.qtde = Double.Parse(dr["saldo"].ToString());
            }
            catch
            {
                // This branch is reached on a NULL value, a missing column or text that does not
                // parse, and afterwards the three cases cannot be told apart; a balance of 0 may
                // mean any of them.
                objEstoque.qtde = 0;
            }

            try
            {
                // Balance held by third parties; the same NULL-to-0 rule applies.
                objEstoque.saldo_terceiro = Double.Parse(dr["saldo_terceiro"].ToString());
            }
            catch
            {
                objEstoque.saldo_terceiro = 0;
            }

            try
            {
                // Reserved balance; a NULL or missing column becomes 0.
                objEstoque.saldo_produto_reserva = Double.Parse(dr["saldo_produto_reserva"].ToString());
            }
            catch
            {
                objEstoque.saldo_produto_reserva = 0;
            }

            try
            {
                // Available balance; a NULL or missing column becomes 0.
                objEstoque.saldo_produto_disponivel = Double.Parse(dr["saldo_produto_disponivel"].ToString());
            }
            catch
            {
                objEstoque.saldo_produto_disponivel = 0;
            }

            try
            {
                // Suggested balance; a NULL or missing column becomes 0.
                objEstoque.saldo_produto_sugestao = Double.Parse(dr["saldo_produto_sugestao"].ToString());
            }
            catch
            {
                objEstoque.saldo_produto_sugestao = 0;
            }

            try
            {
                // The lot is read back as text into lote, the same property that ListEstoque, the
                // PME lists and the lot list send as @lote.
                objEstoque.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]);
            }
            catch { }

            try
            {
                // Category, colour and size come back as display text, unlike the numeric fk_id_
                // filters sent to the PME procedures.
                objEstoque.categoria = UtilitarioDBNull.Instance.DBNullString(dr["categoria"]);
            }
            catch { }

            try
            {
                objEstoque.cor = UtilitarioDBNull.Instance.DBNullString(dr["cor"]);
            }
            catch { }

            try
            {
                objEstoque.tamanho = UtilitarioDBNull.Instance.DBNullString(dr["tamanho"]);
            }
            catch { }

            try
            {
                // The material owner is read as text. Only procedures that return this column fill
                // it; all others leave it at its default.
                objEstoque.proprietario_material = UtilitarioDBNull.Instance.DBNullString(dr["proprietario_material"]);
            }
            catch { }

            try
            {
                // Manufacturing and validity dates go through DBNullDateTime. A column absent from
                // the result leaves the property at its default value.
                objEstoque.fabricacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["fabricacao"]);
            }
            catch { }

            try
            {
                objEstoque.validade = UtilitarioDBNull.Instance.DBNullDateTime(dr["validade"]);
            }
            catch { }

            try
            {
                // The id column appears only in some procedures; where it is absent, id keeps its
                // default.
                objEstoque.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            }
            catch { }

            try
            {
                // The invoice number is read back last. A row with no such column still produces
                // an Estoque.
                objEstoque.nf_recebida = UtilitarioDBNull.Instance.DBNullString(dr["nf_recebida"]);
            }
            catch { }

            // This method never returns null: even a row whose every column fails still yields an
            // Estoque with default values, and the caller adds it to the list.
            return objEstoque;
        }
        #endregion

        #region ESTOQUE TEMP

        /// <summary>
        /// Salva Estoque
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string SalvarEstoque(Estoque objVO)
        {
            // The save methods open no reader, so unlike the list methods their catch only
            // rethrows and there is no cleanup step.
            try
            {
                objSqlParameter = new SqlParameter[13];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nf_recebida;

                objSqlParameter[3] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                // The issue date is passed without the DateTime.MinValue-to-NULL check that
                // ExcluirRecebimentoEstoqueTemp applies, so callers must set a real date before
                // calling.
                objSqlParameter[3].Value = objVO.emissao_nf_recebida;

                objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                // The creator is taken from the entity; this method does not look up the current
                // user itself.
                objSqlParameter[4].Value = objVO.criado_por;

                objSqlParameter[5] = new SqlParameter("@relacao_produto", SqlDbType.VarChar);
                // Each relacao_ field is a single VarChar, so a series of products, unit prices,
                // quantities, due dates, instalments, orders, order items and cost centres travels
                // as strings whose layout the procedure parses.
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

                // ExecuteScalar returns the first column of the first row; a procedure that
                // selects nothing yields null, and this method then returns null.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RECEBIMENTO_MERCADORIA_SALVAR", objSqlParameter);

                // Callers receive the procedure's result as text and must interpret it themselves.
                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Salva Estoque
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string SalvarEstoqueInserir(Estoque objVO)
        {
            try
            {
                // The 23 parameters describe one movement of one product; unlike the temp saves,
                // there are no relacao_ lists here.
                objSqlParameter = new SqlParameter[23];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[2] = new SqlParameter("@tp_movimento", SqlDbType.VarChar);
                // The movement type goes as free text; the procedure interprets it together with
                // entrada_saida below.
                objSqlParameter[2].Value = objVO.tp_movimento;

                objSqlParameter[3] = new SqlParameter("@qtde", SqlDbType.Decimal);
                // qtde is a Double in the entity, since the mappers fill it through DBNullDouble
                // and Double.Parse. It is converted to decimal when sent, and Precision and Scale
                // are left unset on this parameter.
                objSqlParameter[3].Value = objVO.qtde;

                // Direction of the movement; the procedure decides how the code given here changes
                // the balance.
                objSqlParameter[4] = new SqlParameter("@entrada_saida", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.entrada_saida;

                objSqlParameter[5] = new SqlParameter("@pk_numr_pedido", SqlDbType.Int);
                // The order number goes as Int. If it is null, it is left out of the call and the
                // procedure default applies.
                objSqlParameter[5].Value = objVO.pk_numr_pedido;

                // The entity's fk_cod_centro_custo is sent under the procedure's name @fk_cod_cc.
                objSqlParameter[6] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                // The sub cost centre follows on the next parameter under @fk_sub_cod_cc, so both
                // cost-centre properties use the short names in this procedure.
                objSqlParameter[6].Value = objVO.fk_cod_centro_custo;

                objSqlParameter[7] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.fk_cod_sub_centro_custo;

                objSqlParameter[8] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                // fk_numr_op goes as VarChar, while fk_item_op and fk_item_apontamento below go as
                // Int.
                objSqlParameter[8].Value = objVO.fk_numr_op;

                objSqlParameter[9] = new SqlParameter("@fk_item_op", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.fk_item_op;

                objSqlParameter[10] = new SqlParameter("@fk_item_apontamento", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.fk_item_apontamento;

                objSqlParameter[11] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.lote;

                objSqlParameter[12] = new SqlParameter("@fk_id_requisicao", SqlDbType.Int);
                // The requisition id links the movement to a requisition; a null id is omitted.
                objSqlParameter[12].Value = objVO.fk_id_requisicao;

                objSqlParameter[13] = new SqlParameter("@fk_id_medida", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.fk_id_medida;

                objSqlParameter[14] = new SqlParameter("@fk_id_cor", SqlDbType.Int);
                // The measure, colour and category ids go in the order medida, cor, categoria, the
                // reverse of the PME lists. Order does not matter because each parameter is named.
                objSqlParameter[14].Value = objVO.fk_id_cor;

                objSqlParameter[15] = new SqlParameter("@fk_id_categoria", SqlDbType.Int);
                objSqlParameter[15].Value = objVO.fk_id_categoria;

                objSqlParameter[16] = new SqlParameter("@fk_id_agrup_estoque", SqlDbType.Int);
                // The stock grouping id is the same property that the inventory grouping report
                // sends as its @fk_id_agrup_estoque filter.
                objSqlParameter[16].Value = objVO.fk_id_agrup_estoque;

                objSqlParameter[17] = new SqlParameter("@fk_id_motivo_moviment_estoque", SqlDbType.Int);
                // The movement reason and contract ids are sent as Int; a null value on either
                // leaves the parameter out of the call.
                objSqlParameter[17].Value = objVO.fk_id_motivo_moviment_estoque;

                objSqlParameter[18] = new SqlParameter("@fk_id_contrato", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.fk_id_contrato;

                objSqlParameter[19] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.criado_por;

                objSqlParameter[20] = new SqlParameter("@vlr_unitario", SqlDbType.Decimal);
                // The unit value is sent as Decimal, like qtde, and here too Precision and Scale
                // are left unset.
                objSqlParameter[20].Value = objVO.vlr_unitario;

                // A movement saved here comes from no production entry, so it has no production batch
                // (PR_APONTAMENTO_PRODUCAO_SALVAR numbers those); its lot goes in @lote.
                objSqlParameter[21] = new SqlParameter("@numr_lote_op", SqlDbType.VarChar);
                // DBNull.Value makes the parameter present with a NULL value, so the procedure's
                // default for @numr_lote_op is not used.
                objSqlParameter[21].Value = DBNull.Value;

                objSqlParameter[22] = new SqlParameter("@nf_entrada_terceiros", SqlDbType.Int);
                // A null Value leaves this parameter out of the call, so the procedure's default
                // is used for it.
                objSqlParameter[22].Value = null;

                // This procedure takes no temp status, invoice header or relacao_ lists, unlike
                // PR_ESTOQUE_TEMP_SALVAR and PR_ESTOQUE_PME_SALVAR.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_SALVAR", objSqlParameter);

                // A DBNull.Value result passes this null check, and its ToString gives an empty
                // string, so callers may get "" as well as null.
                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// Salva Estoque Temporário
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string SalvarEstoqueTemp(Estoque objVO)
        {
            try
            {
                // This call carries one product line plus relacao_ strings for its lots,
                // quantities, dates and variants; the procedure splits each string.
                objSqlParameter = new SqlParameter[24];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[2] = new SqlParameter("@tp_movimento", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.tp_movimento;

                objSqlParameter[3] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.qtde;

                objSqlParameter[4] = new SqlParameter("@entrada_saida", SqlDbType.Char);
                // The direction code goes as Char, as in SalvarEstoqueInserir.
                objSqlParameter[4].Value = objVO.entrada_saida;

                objSqlParameter[5] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_cod_forn;

                objSqlParameter[6] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.nf_recebida;

                objSqlParameter[7] = new SqlParameter("@seq_pedido_compra", SqlDbType.Int);
                // The purchase sequence is sent here and by EstornarRecebimentoEstoqueTemp, and
                // PopulateObjectReaderTemp reads it back from seq_pedido_compra.
                objSqlParameter[7].Value = objVO.seq_pedido_compra;

                objSqlParameter[8] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                // As in SalvarEstoque, the issue date has no MinValue guard, so it must already
                // hold a real date.
                objSqlParameter[8].Value = objVO.emissao_nf_recebida;

                objSqlParameter[9] = new SqlParameter("@vlr_unitario", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.vlr_unitario;

                objSqlParameter[10] = new SqlParameter("@status", SqlDbType.Char);
                // The temporary status comes from status_temp, the same field the temp mapper
                // turns into dsc_status.
                objSqlParameter[10].Value = objVO.status_temp;

                objSqlParameter[11] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                // The cost centre and sub cost centre go under the short names, the same names
                // PopulateObjectReaderTemp reads back from the temp rows.
                objSqlParameter[11].Value = objVO.fk_cod_centro_custo;

                objSqlParameter[12] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.fk_cod_sub_centro_custo;

                objSqlParameter[13] = new SqlParameter("@id", SqlDbType.Int);
                // The id of the temp line is the same value PopulateObjectReaderTemp fills from
                // the id column, so a listed line can be sent back with its id.
                objSqlParameter[13].Value = objVO.id;

                objSqlParameter[14] = new SqlParameter("@relacao_lote", SqlDbType.VarChar);
                // The relacao_ strings for lot, quantity, manufacturing date and validity are sent
                // as they are; their layout and any link between their entries are decided by the
                // procedure.
                objSqlParameter[14].Value = objVO.relacao_lote;

                objSqlParameter[15] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacao_qtde;

                objSqlParameter[16] = new SqlParameter("@relacao_fabricacao", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacao_fabricacao;

                objSqlParameter[17] = new SqlParameter("@relacao_validade", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacao_validade;

                objSqlParameter[18] = new SqlParameter("@relacao_medida", SqlDbType.VarChar);
                // @relacao_medida is filled from relacao_tamanho, while SalvarEstoquePME sends the
                // same property under @relacao_tamanho.
                objSqlParameter[18].Value = objVO.relacao_tamanho;

                objSqlParameter[19] = new SqlParameter("@relacao_cor", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_cor;

                objSqlParameter[20] = new SqlParameter("@relacao_categoria", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.relacao_categoria;

                objSqlParameter[21] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                // The type code goes as Int; this method is the only one here that sends it.
                objSqlParameter[21].Value = objVO.fk_cod_tipo;

                objSqlParameter[22] = new SqlParameter("@item_pedido", SqlDbType.Int);
                // The purchase-order item is read back by PopulateObjectReaderTemp from the
                // item_pedido column.
                objSqlParameter[22].Value = objVO.item_pedido;

                objSqlParameter[23] = new SqlParameter("@material_terceiro", SqlDbType.Int);
                // The Int type here means the value must convert to an integer.
                // SalvarCapaEstoqueTemp sends the same property as Char, and the temp mapper reads
                // it back as a string.
                objSqlParameter[23].Value = objVO.material_terceiro;

                // The result is returned as text, or null when nothing comes back, in the same way
                // as the other save methods.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_TEMP_SALVAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// Salva Capa Estoque Temporário
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string SalvarCapaEstoqueTemp(Estoque objVO)
        {
            try
            {
                // The header call sends only the invoice identity, relacao_id as one string and
                // the third-party flag, without any product fields.
                objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nf_recebida;

                objSqlParameter[3] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.emissao_nf_recebida;

                objSqlParameter[4] = new SqlParameter("@relacao_id", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_id;

                objSqlParameter[5] = new SqlParameter("@material_terceiro", SqlDbType.Char);
                // Here the third-party flag goes as Char, whereas SalvarEstoqueTemp sends it as
                // Int.
                objSqlParameter[5].Value = objVO.material_terceiro;

                // The header is saved through its own procedure, separate from the line saves in
                // SalvarEstoqueTemp.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_TEMP_CAPA_SALVAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Salva Estoque Temp com base na PME (Posição de Estoque)
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string SalvarEstoquePME(Estoque objVO)
        {
            try
            {
                // These 20 parameters are the 24 of SalvarEstoqueTemp minus @id, @fk_cod_tipo,
                // @item_pedido and @material_terceiro, with the size string under
                // @relacao_tamanho.
                objSqlParameter = new SqlParameter[20];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[2] = new SqlParameter("@tp_movimento", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.tp_movimento;

                objSqlParameter[3] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.qtde;

                objSqlParameter[4] = new SqlParameter("@entrada_saida", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.entrada_saida;

                objSqlParameter[5] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_cod_forn;

                objSqlParameter[6] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.nf_recebida;

                objSqlParameter[7] = new SqlParameter("@seq_pedido_compra", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.seq_pedido_compra;

                objSqlParameter[8] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                objSqlParameter[8].Value = objVO.emissao_nf_recebida;

                objSqlParameter[9] = new SqlParameter("@vlr_unitario", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.vlr_unitario;

                objSqlParameter[10] = new SqlParameter("@status", SqlDbType.Char);
                // As in SalvarEstoqueTemp, the status comes from status_temp, the property the
                // temp mapper later turns into dsc_status.
                objSqlParameter[10].Value = objVO.status_temp;

                objSqlParameter[11] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.fk_cod_centro_custo;

                objSqlParameter[12] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.fk_cod_sub_centro_custo;

                objSqlParameter[13] = new SqlParameter("@relacao_lote", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.relacao_lote;

                objSqlParameter[14] = new SqlParameter("@relacao_fabricacao", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.relacao_fabricacao;

                objSqlParameter[15] = new SqlParameter("@relacao_validade", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacao_validade;

                objSqlParameter[16] = new SqlParameter("@relacao_cor", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacao_cor;

                objSqlParameter[17] = new SqlParameter("@relacao_categoria", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacao_categoria;

                objSqlParameter[18] = new SqlParameter("@relacao_tamanho", SqlDbType.VarChar);
                // relacao_tamanho goes out under its own name here.
                objSqlParameter[18].Value = objVO.relacao_tamanho;

                objSqlParameter[19] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_qtde;

                // This procedure is separate from PR_ESTOQUE_TEMP_SALVAR, even though the fields
                // sent largely overlap.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_PME_SALVAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// Finaliza Estoque Temp e efetiva no estoque
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string FinalizarRecebimentoEstoqueTemp(Estoque objVO)
        {
            try
            {
                // The eight parameters identify the receipt by company, supplier, invoice and
                // issue date, and add the instalment strings and their origin.
                objSqlParameter = new SqlParameter[8];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nf_recebida;

                objSqlParameter[3] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.emissao_nf_recebida;

                objSqlParameter[4] = new SqlParameter("@relacao_numr_dupl", SqlDbType.VarChar);
                // The instalment number, due date and amount strings are the same three that
                // SalvarEstoqueDuplicata sends.
                objSqlParameter[4].Value = objVO.relacao_numr_dupl;

                objSqlParameter[5] = new SqlParameter("@relacao_dt_vencimento", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_dt_vencimento;

                objSqlParameter[6] = new SqlParameter("@relacao_valor_pagar", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_valor_pagar;

                objSqlParameter[7] = new SqlParameter("@origem_contas_pagar", SqlDbType.Char);
                // Tells the procedure where the payable entries being created come from.
                objSqlParameter[7].Value = objVO.origem_contas_pagar;

                // The caller gets back only the scalar text; any further result from the procedure
                // is not read here.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_TEMP_FINALIZAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Estorna Estoque Temp e efetiva no estoque
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string EstornarRecebimentoEstoqueTemp(Estoque objVO)
        {
            try
            {
                // The reversal identifies the receipt by company, supplier, invoice, purchase
                // sequence and issue date, and sends no line id.
                objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nf_recebida;

                objSqlParameter[3] = new SqlParameter("@seq_pedido_compra", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.seq_pedido_compra;

                objSqlParameter[4] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                // No MinValue check is made here, unlike in ExcluirRecebimentoEstoqueTemp, so an
                // unset date must not reach this method.
                objSqlParameter[4].Value = objVO.emissao_nf_recebida;

                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_TEMP_ESTORNAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Removes temporary receipt data for one invoice, or one line of it when id is set; the
        /// issue date is optional.
        /// </summary>
        public string ExcluirRecebimentoEstoqueTemp(Estoque objVO)
        {
            try
            {
                // The delete takes five parameters, and only the issue date gets a NULL
                // substitution.
                objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nf_recebida;

                objSqlParameter[3] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);

                // DateTime.MinValue is the "not set" sentinel. It is sent as NULL because SQL
                // Server datetime starts in 1753 and cannot hold MinValue, so passing it through
                // would fail.
                if (objVO.emissao_nf_recebida > DateTime.MinValue)
                    objSqlParameter[3].Value = objVO.emissao_nf_recebida;
                else
                    objSqlParameter[3].Value = DBNull.Value;

                objSqlParameter[4] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.id;

                // As with the other save methods, the procedure's first value comes back as text,
                // or null.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_TEMP_EXCLUIR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// Lista Estoque Temp com base no produto
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<Estoque> ListEstoqueTemp(Estoque objVO)
        {
            List<Estoque> list = new List<Estoque>();
            try
            {
                // The five filters are the invoice identity plus the temp status; the same names
                // go out from ListaEstoqueTempDS.
                objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nf_recebida;

                objSqlParameter[3] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                // The cast to object is needed because the conditional operator must find one type
                // for both branches, and DateTime and DBNull share only object. A MinValue date
                // becomes NULL, as in ExcluirRecebimentoEstoqueTemp.
                objSqlParameter[3].Value = objVO.emissao_nf_recebida > DateTime.MinValue ? (object)objVO.emissao_nf_recebida : DBNull.Value;

                objSqlParameter[4] = new SqlParameter("@status", SqlDbType.Char);
                // A null status is left out, so the procedure default decides which statuses
                // appear.
                objSqlParameter[4].Value = objVO.status_temp;

                // ListaEstoqueTempDS calls this same procedure but sends null supplier, invoice
                // and status as explicit NULL.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_TEMP_LISTAR", objSqlParameter);

                while (dr.Read())
                {
                    // Uses the temp mapper because this procedure returns the temporary-table
                    // columns, not the position columns.
                    list.Add(this.PopulateObjectReaderTemp(dr));
                }

            }
            catch (Exception ex)
            {
                dr.Close();
                dr.Dispose();

                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return list;
        }

        /// <summary>
        /// Lista Estoque Temp com base no produto
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public DataSet ListaEstoqueTempDS(Estoque objVO)
        {
            // The DataSet starts empty. Fill adds one table per result set, named Table, Table1
            // and so on, and adds none if the procedure returns no result set.
            DataSet ds = new DataSet();
            // Each DataSet method opens its own connection; the using blocks close it even when
            // Fill throws.
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_ESTOQUE_TEMP_LISTAR", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // Company is added only when present; if it is left out entirely, the
                            // procedure must declare a default for it, or SQL Server rejects the
                            // call.
                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // Supplier, invoice and status are sent as explicit NULL when unset,
                            // while ListEstoqueTemp leaves them out, so the two methods give the
                            // same rows only where those procedure defaults are NULL.
                            if (objVO.fk_cod_forn != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            if (objVO.nf_recebida != null)
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", objVO.nf_recebida);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", DBNull.Value);

                            // AddWithValue infers the parameter type from the boxed value:
                            // DateTime for a set date, and a NULL-valued parameter when DBNull is
                            // sent.
                            da.SelectCommand.Parameters.AddWithValue("@emissao_nf_recebida", objVO.emissao_nf_recebida > DateTime.MinValue ? (object)objVO.emissao_nf_recebida : DBNull.Value);

                            if (objVO.status_temp != null)
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status_temp);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);

                            // Fill opens and closes the connection itself when it finds it closed.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // A DataSet is returned even when nothing matched, so callers should check the table
            // and row counts rather than test for null.
            return ds;
        }

        /// <summary>
        /// Popula um Objeto com base no NullableReader
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private Estoque PopulateObjectReaderTemp(NullableDataReader dr)
        {

            // This mapper starts from a default Estoque and sets each field in its own try block,
            // just as PopulateObjectReader does, but for the temp-table columns.
            Estoque objEstoque = new Estoque();

            try
            {
                // Here the column really is named fk_seq_cod_produto, whereas the position
                // procedures return seq_cod_produto.
                objEstoque.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            }
            catch { }

            try
            {
                // In the temp rows qtde goes through DBNullDouble, not the parse-and-zero rule
                // used for saldo in PopulateObjectReader.
                objEstoque.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            }
            catch { }

            try
            {
                objEstoque.tp_movimento = UtilitarioDBNull.Instance.DBNullString(dr["tp_movimento"]);
            }
            catch { }

            try
            {
                // The entry date is filled only by this mapper; PopulateObjectReader never sets
                // dt_entrada.
                objEstoque.dt_entrada = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_entrada"]);
            }
            catch { }

            try
            {
                objEstoque.nf_recebida = UtilitarioDBNull.Instance.DBNullString(dr["nf_recebida"]);
            }
            catch { }

            try
            {
                objEstoque.seq_pedido_compra = UtilitarioDBNull.Instance.DBNullInt(dr["seq_pedido_compra"]);
            }
            catch { }

            try
            {
                // The issue date read here can be passed back to the save, finalise and delete
                // methods; a missing column leaves it at its default, which those delete and list
                // calls send as NULL.
                objEstoque.emissao_nf_recebida = UtilitarioDBNull.Instance.DBNullDateTime(dr["emissao_nf_recebida"]);
            }
            catch { }

            try
            {
                objEstoque.vlr_unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_unitario"]);
            }
            catch { }

            try
            {
                // The supplier's display name comes only from temp rows.
                objEstoque.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]);
            }
            catch { }

            try
            {
                objEstoque.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            }
            catch { }

            try
            {
                objEstoque.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            }
            catch { }

            try
            {
                objEstoque.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            }
            catch { }

            try
            {
                objEstoque.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
            }
            catch { }

            try
            {
                // The temp columns use the short names fk_cod_cc and fk_sub_cod_cc, but they fill
                // the centro_custo properties.
                objEstoque.fk_cod_centro_custo = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            }
            catch { }

            try
            {
                // The cost-centre names come next to their codes, so a temp line carries both the
                // code and the display text.
                objEstoque.nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]);
            }
            catch { }

            try
            {
                objEstoque.fk_cod_sub_centro_custo = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            }
            catch { }

            try
            {
                objEstoque.nome_cc_sub = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc_sub"]);
            }
            catch { }

            try
            {
                // The per-item total column total_item fills total_nf_recebida.
                objEstoque.total_nf_recebida = UtilitarioDBNull.Instance.DBNullDouble(dr["total_item"]);
            }
            catch { }

            try
            {
                // The supplier code is read as an int, the same property sent as @fk_cod_forn by
                // every temp method.
                objEstoque.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]);
            }
            catch { }

            try
            {
                // The status column is read into status_temp before the block below, which
                // compares status_temp to turn it into display text.
                objEstoque.status_temp = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            }
            catch { }

            try
            {
                // The supplier's tax id and the CFOP code are plain text columns, filled only from
                // temp rows.
                objEstoque.cnpj_forn = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_forn"]);
            }
            catch { }

            try
            {
                // The third-party flag is read back as a string, whatever type the save method
                // used to send it.
                objEstoque.material_terceiro = UtilitarioDBNull.Instance.DBNullString(dr["material_terceiro"]);
            }
            catch { }

            try
            {
                objEstoque.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);
            }
            catch { }

            try
            {
                objEstoque.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            }
            catch { }

            try
            {
                objEstoque.item_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["item_pedido"]);
            }
            catch { }

            try
            {
                // For an enum backed by int, GetHashCode returns the underlying value, so the
                // status text is compared with that number as a string: if Aberto were 1, the
                // status "1" would read "Aberto". Any other status leaves dsc_status unset.
                if (objEstoque.status_temp == Estoque.status_estoque_temp.Aberto.GetHashCode().ToString())
                    objEstoque.dsc_status = "Aberto";
                else if (objEstoque.status_temp == Estoque.status_estoque_temp.Baixado.GetHashCode().ToString())
                    objEstoque.dsc_status = "Finalizado";
                else if (objEstoque.status_temp == Estoque.status_estoque_temp.Cancelado.GetHashCode().ToString())
                    objEstoque.dsc_status = "Cancelado";
            }
            catch { }

            // As with PopulateObjectReader, a row always yields an Estoque, even when every column
            // failed.
            return objEstoque;
        }
   
        #endregion

        #region NOTA FISCAL TEMP

        /// <summary>
        /// Lista Notas Fiscais das Requisições temporárias
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<Estoque> ListNFEstoqueTemp(Estoque objVO)
        {
            List<Estoque> list = new List<Estoque>();
            try
            {
                // Six filters: the invoice identity, an issue-date range and the status, all sent
                // to the invoice-level procedure.
                objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nf_recebida;

                objSqlParameter[3] = new SqlParameter("@emissao_nf_recebida_ini", SqlDbType.DateTime);
                // The entity's entry-date range is passed as the invoice issue-date range.
                objSqlParameter[3].Value = objVO.dtEntradaIni;

                objSqlParameter[4] = new SqlParameter("@emissao_nf_recebida_fim", SqlDbType.DateTime);
                // The end of the range comes from dtEntradaFim, with its time part unchanged.
                objSqlParameter[4].Value = objVO.dtEntradaFim;

                objSqlParameter[5] = new SqlParameter("@status", SqlDbType.Char);
                // A null status is omitted here as well, so the procedure default picks which
                // statuses are listed.
                objSqlParameter[5].Value = objVO.status_temp;

                // This procedure lists invoices rather than lines, but its rows use the same temp
                // mapper.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_TEMP_NF_LISTAR", objSqlParameter);

                while (dr.Read())
                {
                    // Reuses the temp mapper; the line-only columns are absent from these rows and
                    // keep their defaults.
                    list.Add(this.PopulateObjectReaderTemp(dr));
                }

            }
            catch (Exception ex)
            {
                dr.Close();
                dr.Dispose();

                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return list;
        }
        #endregion

        #region ESTOQUE COMPOSIÇÃO

        /// <summary>
        ///  Salva Estoque com base na Composição
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string SalvarEstoqueComposicao(Estoque objVO)
        {
            try
            {
                // Four parameters; the composition procedure works from the parent product, a
                // quantity and a movement type.
                objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@prod_pai", SqlDbType.Int);
                // The entity's product key goes out as @prod_pai, so the product passed in is
                // treated as the parent of the composition.
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[2] = new SqlParameter("@qtde", SqlDbType.Decimal);
                // The quantity is a Decimal, converted from the entity's Double when sent.
                objSqlParameter[2].Value = objVO.qtde;

                objSqlParameter[3] = new SqlParameter("@tp_movimento", SqlDbType.VarChar);
                // The movement type is sent only on save; the reversal below takes no movement
                // type.
                objSqlParameter[3].Value = objVO.tp_movimento;

                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_COMPOSICAO_SALVAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Estorna Estoque com base na composição
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string EstornarEstoqueComposicao(Estoque objVO)
        {
            try
            {
                // The reversal sends company, parent product and quantity, which are the save's
                // parameters without @tp_movimento.
                objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@prod_pai", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[2] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.qtde;

                // The reversal goes through its own procedure, and its scalar comes back as text
                // like the others.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_COMPOSICAO_ESTORNAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }

        #endregion

        #region RELATORIOS

        #region ESTOQUE SEGURANÇA MINIMO

        /// <summary>
        /// Safety and minimum stock report; tipo_relatorio_estoque chooses the report variant
        /// inside the procedure.
        /// </summary>
        public DataSet ListaRelatorioEstoqueSegurancaMinimo(Estoque objVO)
        {
            // Each report method builds its own connection from StrConnectionString and does not
            // use the thread-static parameter array or reader.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_ESTOQUE_SEGURANCA_MINIMO", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // Only null is checked here, so an empty group string is sent as an
                            // empty value, whereas the inventory reports turn it into NULL.
                            if (objVO.fk_cod_grupo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);

                            // A missing report type is sent as NULL, so the procedure must handle
                            // a NULL choice.
                            if (objVO.tipo_relatorio_estoque != null)
                                da.SelectCommand.Parameters.AddWithValue("@tipo_relatorio_estoque", objVO.tipo_relatorio_estoque);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@tipo_relatorio_estoque", DBNull.Value);

                            if (objVO.produto_desativado != null)
                                da.SelectCommand.Parameters.AddWithValue("@produto_desativado", objVO.produto_desativado);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@produto_desativado", DBNull.Value);

                            // Fill runs the procedure once; the using blocks then dispose the
                            // adapter, the command and the connection in that order.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        #endregion

        #region ESTOQUE

        /// <summary>
        /// Lista Relação de Estoque (PME) Detalhada
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public DataSet ListaEstoquePMEDetalhe(Estoque objVO)
        {
            // This is the DataSet twin of ListEstoquePMEDetalhe: the same procedure and the same
            // 21 names, but a null filter is sent as NULL instead of being omitted.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    // Calling the procedure by name with CommandType.StoredProcedure means every
                    // parameter must match a name the procedure declares.
                    using (SqlCommand cmd = new SqlCommand("PR_ESTOQUE_LISTA_PME_DETALHE", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.fk_cod_forn != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            if (objVO.dtEntradaIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaIni", objVO.dtEntradaIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaIni", DBNull.Value);

                            if (objVO.dtEntradaFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaFim", objVO.dtEntradaFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaFim", DBNull.Value);

                            if (objVO.material_terceiro != null)
                                da.SelectCommand.Parameters.AddWithValue("@material_terceiro", objVO.material_terceiro);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@material_terceiro", DBNull.Value);

                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            if (objVO.nome_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@nome_produto", objVO.nome_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nome_produto", DBNull.Value);

                            if (objVO.fk_cod_grupo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);

                            if (objVO.fk_cod_centro_custo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_centro_custo", objVO.fk_cod_centro_custo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_centro_custo", DBNull.Value);

                            if (objVO.fk_cod_sub_centro_custo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_sub_centro_custo", objVO.fk_cod_sub_centro_custo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_sub_centro_custo", DBNull.Value);

                            if (objVO.lote != null)
                                da.SelectCommand.Parameters.AddWithValue("@lote", objVO.lote);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@lote", DBNull.Value);

                            if (objVO.dtFabricacaoIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtFabricacaoIni", objVO.dtFabricacaoIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtFabricacaoIni", DBNull.Value);

                            if (objVO.dtFabricacaoFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtFabricacaoFim", objVO.dtFabricacaoFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtFabricacaoFim", DBNull.Value);

                            if (objVO.dtValidGarantIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtValidGarantIni", objVO.dtValidGarantIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtValidGarantIni", DBNull.Value);

                            if (objVO.dtValidGarantFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtValidGarantFim", objVO.dtValidGarantFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtValidGarantFim", DBNull.Value);

                            if (objVO.fk_id_categoria != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_categoria", objVO.fk_id_categoria);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_categoria", DBNull.Value);

                            if (objVO.fk_id_cor != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_cor", objVO.fk_id_cor);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_cor", DBNull.Value);

                            if (objVO.fk_id_medida != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_medida", objVO.fk_id_medida);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_medida", DBNull.Value);

                            if (objVO.nf_recebida != null)
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", objVO.nf_recebida);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", DBNull.Value);

                            // cod_produto is sent next to the numeric product key, as in the list
                            // version.
                            if (objVO.cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@cod_produto", objVO.cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@cod_produto", DBNull.Value);

                            if (objVO.produto_desativado != null)
                                da.SelectCommand.Parameters.AddWithValue("@produto_desativado", objVO.produto_desativado);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@produto_desativado", DBNull.Value);

                            // The result is returned as raw tables, without going through
                            // PopulateObjectReader, so every column the procedure returns reaches
                            // the caller.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }
        #endregion

        #region ESTOQUE/ESTOQUE DUPLICATAS

        /// <summary>
        /// Salvar Duplicatas na entrada da nota
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public string SalvarEstoqueDuplicata(Estoque objVO)
        {
            try
            {
                // The instalments are sent against the invoice identity alone; no supplier is
                // sent, unlike the finalise call.
                objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@nf_recebida", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nf_recebida;

                objSqlParameter[2] = new SqlParameter("@emissao_nf_recebida", SqlDbType.DateTime);
                // The issue date has no MinValue guard here, while ListaEstoqueDuplicata turns
                // MinValue into NULL.
                objSqlParameter[2].Value = objVO.emissao_nf_recebida;

                objSqlParameter[3] = new SqlParameter("@relacao_numr_dupl", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_numr_dupl;

                objSqlParameter[4] = new SqlParameter("@relacao_dt_vencimento", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_dt_vencimento;

                objSqlParameter[5] = new SqlParameter("@relacao_valor_pagar", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_valor_pagar;

                // Like the other saves, this returns the first value as text, or null.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ESTOQUE_DUPLICATAS_SALVAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Lista Duplicatas por Entrada de NF
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public DataSet ListaEstoqueDuplicata(Estoque objVO)
        {
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_ESTOQUE_DUPLICATAS_LISTAR", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.nf_recebida != null)
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", objVO.nf_recebida);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", DBNull.Value);

                            // Here an unset issue date becomes NULL, using the same MinValue rule
                            // and object cast as ListEstoqueTemp.
                            da.SelectCommand.Parameters.AddWithValue("@emissao_nf_recebida", objVO.emissao_nf_recebida > DateTime.MinValue ? (object)objVO.emissao_nf_recebida : DBNull.Value);

                            // The instalments come back as DataSet rows; this class has no mapper
                            // for them.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        #endregion 

        #region ESTOQUE PME (PME = Posição Estoque)

        /// <summary>
        /// DataSet version of ListEstoquePME, with the balance filter included.
        /// </summary>
        public DataSet ListaEstoquePME(Estoque objVO)
        {
            // This method mirrors ListEstoquePME parameter for parameter, but adds nulls as
            // explicit NULL and leaves out only the company when it is null.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_ESTOQUE_LISTA_PME", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.fk_cod_forn != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            if (objVO.dtEntradaIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaIni", objVO.dtEntradaIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaIni", DBNull.Value);

                            if (objVO.dtEntradaFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaFim", objVO.dtEntradaFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaFim", DBNull.Value);

                            if (objVO.material_terceiro != null)
                                da.SelectCommand.Parameters.AddWithValue("@material_terceiro", objVO.material_terceiro);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@material_terceiro", DBNull.Value);

                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            if (objVO.nome_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@nome_produto", objVO.nome_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nome_produto", DBNull.Value);

                            if (objVO.fk_cod_grupo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);

                            if (objVO.fk_cod_centro_custo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_centro_custo", objVO.fk_cod_centro_custo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_centro_custo", DBNull.Value);

                            if (objVO.fk_cod_sub_centro_custo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_sub_centro_custo", objVO.fk_cod_sub_centro_custo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_sub_centro_custo", DBNull.Value);

                            if (objVO.lote != null)
                                da.SelectCommand.Parameters.AddWithValue("@lote", objVO.lote);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@lote", DBNull.Value);

                            if (objVO.dtFabricacaoIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtFabricacaoIni", objVO.dtFabricacaoIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtFabricacaoIni", DBNull.Value);

                            if (objVO.dtFabricacaoFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtFabricacaoFim", objVO.dtFabricacaoFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtFabricacaoFim", DBNull.Value);

                            if (objVO.dtValidGarantIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtValidGarantIni", objVO.dtValidGarantIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtValidGarantIni", DBNull.Value);

                            if (objVO.dtValidGarantFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtValidGarantFim", objVO.dtValidGarantFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtValidGarantFim", DBNull.Value);

                            if (objVO.fk_id_categoria != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_categoria", objVO.fk_id_categoria);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_categoria", DBNull.Value);

                            if (objVO.fk_id_cor != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_cor", objVO.fk_id_cor);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_cor", DBNull.Value);

                            if (objVO.fk_id_medida != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_medida", objVO.fk_id_medida);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_medida", DBNull.Value);

                            if (objVO.nf_recebida != null)
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", objVO.nf_recebida);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", DBNull.Value);

                            if (objVO.filtro_campo_saldo != null)
                                da.SelectCommand.Parameters.AddWithValue("@filtro_campo_saldo", objVO.filtro_campo_saldo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@filtro_campo_saldo", DBNull.Value);

                            if (objVO.filtro_operador != null)
                                da.SelectCommand.Parameters.AddWithValue("@filtro_operador", objVO.filtro_operador);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@filtro_operador", DBNull.Value);

                            // AddWithValue infers the type from the value, so a Double filtro_qtde
                            // goes as Float here, while ListEstoquePME declares Decimal.
                            if (objVO.filtro_qtde != null)
                                da.SelectCommand.Parameters.AddWithValue("@filtro_qtde", objVO.filtro_qtde);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@filtro_qtde", DBNull.Value);

                            if (objVO.produto_desativado != null)
                                da.SelectCommand.Parameters.AddWithValue("@produto_desativado", objVO.produto_desativado);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@produto_desativado", DBNull.Value);

                            // The same procedure feeds both methods; this one returns its columns
                            // unmapped.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        #region ESTOQUE PME LOTES - USED INTO ORÇAMENTO/ORDEM PRODUÇÃO

        /// <summary>
        /// Lista Estoque PME (PME = Posição do Estoque)
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<Estoque> ListEstoquePMELotes(Estoque objVO, char cFlagTipoPesqLotes, int? fk_cod_orcamento, int? fk_cod_pedido, int? fk_seq_cod_produto)
        {

            // The list is filled from the lot procedure through PopulateObjectReader, so balances
            // not returned read as 0.
            List<Estoque> list = new List<Estoque>();

            try
            {
                objSqlParameter = new SqlParameter[6];

                // The flag is sent as Char, one character, ahead of the other filters.
                objSqlParameter[0] = new SqlParameter("@flag_tipo_pesq", SqlDbType.Char);
                objSqlParameter[0].Value = cFlagTipoPesqLotes;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@lote", SqlDbType.VarChar);
                // Only the lot and company are taken from objVO; the budget, order and product
                // filters come from the method arguments.
                objSqlParameter[2].Value = objVO.lote;

                objSqlParameter[3] = new SqlParameter("@fk_cod_orcamento", SqlDbType.Int);
                // A null int? here leaves the parameter out, for example when a budget id is
                // passed without an order id, so the procedure default covers the missing one.
                objSqlParameter[3].Value = fk_cod_orcamento;

                objSqlParameter[4] = new SqlParameter("@fk_cod_pedido", SqlDbType.Int);
                objSqlParameter[4].Value = fk_cod_pedido;

                objSqlParameter[5] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                // The product key comes from the argument, not from objVO.fk_seq_cod_produto,
                // which this method ignores.
                objSqlParameter[5].Value = fk_seq_cod_produto;

                // The flag in slot 0 goes with these ids to the lot procedure; how it uses them is
                // decided there.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_LISTA_PME_LOTES", objSqlParameter);

                while (dr.Read())
                {
                    list.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                dr.Close();
                dr.Dispose();

                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return list;
        }

        #endregion 

        #region ESTOQUE PME TERCEIROS

        /// <summary>
        /// Position of third-party material, filtered by an entry-date range.
        /// </summary>
        public DataSet ListaEstoquePMETerceiros(Estoque objVO)
        {
            // The third-party position report takes supplier, an entry-date range and product
            // filters.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_ESTOQUE_LISTA_PME_TERCEIROS", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // The supplier is sent as explicit NULL when unset, so the procedure
                            // cannot fall back on a default for it.
                            if (objVO.fk_cod_forn != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            // Widens the start to midnight by formatting and reparsing, so a value
                            // at 14:30 becomes 00:00:00 of the same day. Parse reads the text with
                            // the current culture, so that culture must accept a dd/MM/yyyy
                            // day-first date.
                            if (objVO.dtEntradaIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaIni", DateTime.Parse(DateTime.Parse(objVO.dtEntradaIni.ToString()).ToString("dd/MM/yyyy 00:00:00")));
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaIni", DBNull.Value);

                            // Widens the end to 23:59:59 of the same day, so entries made later on
                            // the last day still fall inside the range.
                            if (objVO.dtEntradaFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaFim", DateTime.Parse(DateTime.Parse(objVO.dtEntradaFim.ToString()).ToString("dd/MM/yyyy 23:59:59")));
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaFim", DBNull.Value);

                            // The product key and name are sent like in the other reports: the
                            // value when set, otherwise NULL.
                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            if (objVO.nome_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@nome_produto", objVO.nome_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nome_produto", DBNull.Value);

                            // The widened dates above are the only values this class changes
                            // before sending; all others go as stored in the entity.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }
        #endregion

        #endregion

        #region ESTOQUE TOTAIS

        /// <summary>
        /// Totals per product for one company; flag_abaixo_minimo tells the procedure whether to
        /// limit the list to items below their minimum.
        /// </summary>
        public List<Estoque> ListEstoqueTotais(Estoque objVO)
        {

            List<Estoque> list = new List<Estoque>();

            try
            {
                // Two parameters only: the company and the below-minimum flag.
                objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@flag_abaixo_minimo", SqlDbType.VarChar);
                // The flag goes as VarChar; a null flag is omitted, so the procedure default
                // decides the list.
                objSqlParameter[1].Value = objVO.flag_abaixo_minimo;

                // The totals rows go through PopulateObjectReader, so columns missing from the
                // totals result, such as the lot or the dates, stay at their defaults.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ESTOQUE_TOTAIS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    list.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                dr.Close();
                dr.Dispose();

                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return list;
        }

        #endregion

        #region INVENTARIO

        /// <summary>
        /// Lista Livro de Inventário
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public DataSet ListaRelatorioLivroInventario(Estoque objVO)
        {
            // The inventory-book report takes group, product, a date range and a layout choice.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_LIVRO_INVENTARIO", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // An empty group string counts as absent here and is sent as NULL;
                            // methods that check only for null pass an empty string through.
                            if (!String.IsNullOrEmpty(objVO.fk_cod_grupo))
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);

                            // The product key uses a null check only, unlike the group and tp_rel
                            // strings around it, which also treat an empty string as NULL.
                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            // The entry-date range becomes the procedure's @data_ini and
                            // @data_fim.
                            if (objVO.dtEntradaIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@data_ini", objVO.dtEntradaIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@data_ini", DBNull.Value);

                            if (objVO.dtEntradaFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@data_fim", objVO.dtEntradaFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@data_fim", DBNull.Value);

                            // tp_rel chooses the report layout; empty or null is sent as NULL.
                            if (!String.IsNullOrEmpty(objVO.tp_rel))
                                da.SelectCommand.Parameters.AddWithValue("@tp_rel", objVO.tp_rel);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@tp_rel", DBNull.Value);

                            // Each result set of the procedure becomes one table in the DataSet.
                            da.Fill(ds);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        /// <summary>
        /// Lista Livro de Inventario/AGRUPAMENTO DE ESTOQUE
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public DataSet ListaRelatorioLivroInventarioAgrupamentoEstoque(Estoque objVO)
        {
            // This method has the same first five parameters as ListaRelatorioLivroInventario,
            // minus @tp_rel and plus the grouping id, and calls a grouping-specific procedure.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_LIVRO_INVENTARIO_AGRUP_ESTOQUE", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // Empty or null group strings become NULL here too, as in the plain
                            // inventory report.
                            if (!String.IsNullOrEmpty(objVO.fk_cod_grupo))
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);

                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            // The entry-date range goes out as @data_ini and @data_fim, as in the
                            // plain inventory report.
                            if (objVO.dtEntradaIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@data_ini", objVO.dtEntradaIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@data_ini", DBNull.Value);

                            if (objVO.dtEntradaFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@data_fim", objVO.dtEntradaFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@data_fim", DBNull.Value);

                            // The grouping id is sent as NULL when unset, so the procedure
                            // receives a NULL grouping rather than falling back on a default.
                            if (objVO.fk_id_agrup_estoque != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_agrup_estoque", objVO.fk_id_agrup_estoque);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_agrup_estoque", DBNull.Value);

                            // The grouped inventory rows are returned unmapped.
                            da.Fill(ds);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        #endregion

        #region ESTOQUE PME AGRUPAMENTO ESTOQUE

        /// <summary>
        /// Takes a Produto, not an Estoque; its own field names are mapped onto this procedure's
        /// parameters.
        /// </summary>
        public DataSet ListaEstoquePMEAgrupamentoEstoque(Produto objVO)
        {
            // This is the only method here that takes a Produto. Its fields are read directly:
            // seq_cod_produto, nome_grupo, fk_cod_grupo, fk_id_agrup_estoque, cod_produto,
            // desativado, fk_cod_cc and fk_sub_cod_cc.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_LISTA_PME_AGRUP_ESTOQUE", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // The product's seq_cod_produto is sent as @fk_seq_cod_produto.
                            if (objVO.seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            if (objVO.nome_grupo != null)
                                da.SelectCommand.Parameters.AddWithValue("@nome_produto", objVO.nome_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nome_produto", DBNull.Value);

              
                            // The product's group code is sent under the same name as in the
                            // Estoque-based reports.
                            if (objVO.fk_cod_grupo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);

                            // The grouping id is sent as NULL when unset, like the other optional
                            // filters here.
                            if (objVO.fk_id_agrup_estoque != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_agrup_estoque", objVO.fk_id_agrup_estoque);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_id_agrup_estoque", DBNull.Value);

                            // The product code is sent beside the numeric key, so either or both
                            // can narrow the result.
                            if (objVO.cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@cod_produto", objVO.cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@cod_produto", DBNull.Value);

                            // desativado here plays the part that produto_desativado plays in the
                            // Estoque-based PME lists, under its own parameter name.
                            if (objVO.desativado != null)
                                da.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value);

                            // The cost-centre codes come straight from the Produto under the short
                            // names @fk_cod_cc and @fk_sub_cod_cc.
                            if (objVO.fk_cod_cc != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);

                            if (objVO.fk_sub_cod_cc != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);

                            // The rows come back as a DataSet with no mapping.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }
        #endregion

        #region MOVIMENTAÇÃO DE ESTOQUE

        /// <summary>
        /// Lista Movimentação de Estoque para relatorio
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public DataSet ListaRelatorioMovimentacaoEstoque(Estoque objVO)
        {
            // The movement report filters by product, an entry-date range, movement type,
            // direction, group and cost centres.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_MOVIMENTACAO_ESTOQUE", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            // The date range goes under the names @dt_entrada_ini and
                            // @dt_entrada_fim, which differ from the PME lists' @dtEntradaIni and
                            // @dtEntradaFim.
                            if (objVO.dtEntradaIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_entrada_ini", objVO.dtEntradaIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_entrada_ini", DBNull.Value);

                            if (objVO.dtEntradaFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dt_entrada_fim", objVO.dtEntradaFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_entrada_fim", DBNull.Value);

                            // The movement type and direction are the same fields
                            // SalvarEstoqueInserir writes, so the report can be narrowed to the
                            // values used when saving.
                            if (objVO.tp_movimento != null)
                                da.SelectCommand.Parameters.AddWithValue("@tp_movimento", objVO.tp_movimento);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@tp_movimento", DBNull.Value);

                            if (objVO.entrada_saida != null)
                                da.SelectCommand.Parameters.AddWithValue("@entrada_saida", objVO.entrada_saida);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@entrada_saida", DBNull.Value);

                            // The group is checked for null only, so an empty string is sent as an
                            // empty value.
                            if (objVO.fk_cod_grupo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", objVO.fk_cod_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_grupo", DBNull.Value);

                            // The cost-centre properties go out under this procedure's short
                            // names, @fk_cod_cc and @fk_sub_cod_cc.
                            if (objVO.fk_cod_centro_custo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_centro_custo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);

                            if (objVO.fk_cod_sub_centro_custo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_cod_sub_centro_custo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);

                            // Each movement row comes back unmapped in the DataSet.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        #endregion

        #region RASTREAMENTO DE PRODUTO

        /// <summary>
        /// Traces a product through its movements; lot, supplier, customer, contract and the
        /// validity range are all optional filters.
        /// </summary>
        public DataSet ListaRastreamentoProduto(Estoque objVO)
        {
            // The tracking report has the widest filter set in this class, and it is the only one
            // that takes a customer and contract fields.
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_ESTOQUE_RASTREAMENTO_PRODUTO", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp != null) da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // Movement type and invoice can narrow the trace to one kind of
                            // movement or one received invoice.
                            if (objVO.tp_movimento != null)
                                da.SelectCommand.Parameters.AddWithValue("@tp_movimento", objVO.tp_movimento);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@tp_movimento", DBNull.Value);

                            if (objVO.nf_recebida != null)
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", objVO.nf_recebida);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nf_recebida", DBNull.Value);

                            // The entry-date range is sent as stored, without the whole-day
                            // widening used for third-party positions.
                            if (objVO.dtEntradaIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaIni", objVO.dtEntradaIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaIni", DBNull.Value);

                            if (objVO.dtEntradaFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaFim", objVO.dtEntradaFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtEntradaFim", DBNull.Value);

                            // The lot and product key together can follow one lot of one product.
                            if (objVO.lote != null)
                                da.SelectCommand.Parameters.AddWithValue("@lote", objVO.lote);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@lote", DBNull.Value);

                            if (objVO.fk_seq_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            // Supplier and customer are separate filters, and either can be set on
                            // its own.
                            if (objVO.fk_cod_forn != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);

                            if (objVO.fk_cod_clie != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);

                            // The validity-or-warranty range is sent as the procedure's validity
                            // range.
                            if (objVO.dtValidGarantIni != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtValidadeIni", objVO.dtValidGarantIni);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtValidadeIni", DBNull.Value);

                            if (objVO.dtValidGarantFim != null)
                                da.SelectCommand.Parameters.AddWithValue("@dtValidadeFim", objVO.dtValidGarantFim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dtValidadeFim", DBNull.Value);

                            // The cost centre goes under its long name here, unlike the movement
                            // report, which uses @fk_cod_cc.
                            if (objVO.fk_cod_centro_custo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_centro_custo", objVO.fk_cod_centro_custo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_centro_custo", DBNull.Value);

                            if (objVO.fk_cod_sub_centro_custo != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_sub_centro_custo", objVO.fk_cod_sub_centro_custo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_sub_centro_custo", DBNull.Value);

                            // The contract code is sent as NULL when unset, like the other
                            // filters.
                            if (objVO.codigo_contrato != null)
                                da.SelectCommand.Parameters.AddWithValue("@codigo_contrato", objVO.codigo_contrato);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@codigo_contrato", DBNull.Value);

                            // consulta_contrato is sent as a separate parameter next to the
                            // contract code.
                            if (objVO.consulta_contrato != null)
                                da.SelectCommand.Parameters.AddWithValue("@consulta_contrato", objVO.consulta_contrato);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@consulta_contrato", DBNull.Value);

                            // Fill runs the trace once and returns all of its result sets as
                            // tables.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // The DataSet is returned even when it holds no rows.
            return ds;
        }

        #endregion
        #endregion
    }
}
