/*
 * Flattens the item rows of dtgItens into a set of delimited text lists, one list per item
 * attribute, handed back through the ref parameters. A single loop visits each grid row and runs
 * an independent try block per attribute, so each block touches only its own string. Each block
 * appends a separator first and a normalized value second. Amounts have their decimal comma turned
 * into a dot, dates become yyyyMMdd, and missing values mostly become "0". The CFOP type is the
 * only value not read from the grid; it comes from a lookup per row. Item status is gathered only
 * when the form's _Tela mode is the sales-quote screen.
 */
namespace VendaBalcao
{
    public partial class frmPedidoVendas
    {
        /// <summary>
        /// Turns every row of dtgItens into one entry per field. Each ref string becomes a list in
        /// which entry n belongs to grid row n, so consumers can split all lists the same way and
        /// match entries by position. The strings are appended to, not reset, so the caller should
        /// pass them in empty. A separator is added only when the string is already non-empty.
        /// </summary>
        private void PrepararItensGrid(
                     ref string strTotal_produtos, ref string strTotal_icms, ref string strTotal_ipi, ref string strTotal_desconto,
                     ref string strCfop, ref string strQtde, ref string strUnitario, ref string strP_ipi, ref string strP_icms, ref string strCod_Produto,
                     ref string strCod_kit, ref string strDesconto, ref string strBaseICMSST, ref string strVlrICMSST, ref string strST,
                     ref string strRelacaoDescProduto, ref string strOrigem, ref string strPercRedBC, ref string strBaseICMS, ref string strVlrICMS,
                     ref string strPercICMS_ST, ref string strNrDI, ref string strDtDI, ref string strVlrBCII, ref string strVlrDespAduan, ref string strVlrII,
                     ref string strVlrIOF, ref string strSTIPI, ref string strBaseIPI, ref string strVlrIPI, ref string strSTPis, ref string strBasePis,
                     ref string strVlrAliqPis, ref string strPercPis, ref string strVlrPis, ref string strSTCofins, ref string strBaseCofins, ref string strVlrAliqCofins,
                     ref string strPercCofins, ref string strVlrCofins, ref string strTaxaSiscomex, ref string strPercII, ref string strxLocDesemb, ref string strUFDesemb,
                     ref string strdDesemb, ref string strIVA, ref string strPercDesconto, ref string strDtEntrega, ref string strQtdeFazenda, ref string strComissaoGerente,
                     ref string strComissaoVendedor, ref string strIdEstoque, ref string strStatusItem, ref string strFkCodOrcamento, ref string strFkItemOrcamento,
                     ref string strVlrCustoProduto, ref string strPercLucro, ref string strPercLucroIni, ref string strPercLucroFim, ref string strObsEntrega,
                     ref string strVlrComissaoGerente, ref string strVlrComissaoVendedor, ref string strPercComissaoVendedor3, ref string strVlrComissaoVendedor3,
                     ref string strPercComissaoVendedor4, ref string strVlrComissaoVendedor4, ref string strCnae, ref string strPercCargaMedia, ref string strPRedBCST, ref string strVlrPauta,
                     ref string strCenqIPI, ref string strRefCFOP, ref string strKitAut, ref string strItem_escala_relevante, ref string strItem_cnpj_fabricante, ref string strItem_codigo_beneficio_fiscal)
        {
            // Any error outside the per-field blocks, such as the CFOP lookup objects failing to
            // build, is swallowed. The ref strings then keep whatever was built up to that point.
            try
            {
                // One CFOP filter object and one result set are reused for every row. Each
                // iteration overwrites cod_cfop before the lookup, so no value carries over
                // between rows.
                DrasaZa.business.CFOP dCFOP = new DrasaZa.business.CFOP();
                // The empty DataSet made here is only a starting value. The first row's ListaCFOP
                // call replaces it, and every later row's call replaces it again. The table read
                // in the CFOP block always comes after that row's assignment. If a lookup throws,
                // dsCFOP still holds the previous row's set, but the same exception skips the
                // read, so a stale set is never used.
                System.Data.DataSet dsCFOP = new System.Data.DataSet();

                //Preenchendo itens do grid
                if (dtgItens.Rows.Count >= 1)
                {
                    // Each field sits in its own try block, so a bad cell in one column does not
                    // stop the other fields of the same row from being written.
                    foreach (System.Windows.Forms.DataGridViewRow var in this.dtgItens.Rows)
                    {
                        //Campos de total
                        try
                        {
                            // The separator test looks at the text built so far, not at the row
                            // index, so the first row never gets a leading "|". Take rows giving
                            // totals 10, a parse failure, then 4. The result is "10", then "10|",
                            // then "10||4", which splits into three entries with an empty middle
                            // one. If instead the first row fails, the string is still empty when
                            // row two arrives, and row two's value takes position 0 with no
                            // separator before it.
                            if (strTotal_produtos != string.Empty)
                            {
                                // The separator is appended before the value is computed. When the
                                // value then fails, a bare "|" is left behind, and it still counts
                                // as one entry when the list is split.
                                strTotal_produtos = strTotal_produtos + "|";
                            }

                            // Line total is qtde times unitario, with the comma decimal mark
                            // turned into a dot. For example, 3 × 12,50 = 37,5 is written as
                            // "37.5". If parsing fails, nothing is appended after the separator.
                            strTotal_produtos += (double.Parse(var.Cells["qtde"].Value.ToString()) * double.Parse(var.Cells["unitario"].Value.ToString())).ToString().Replace(",", ".");
                        }
                        catch
                        {

                        }

                        //Campos de total
                        try
                        {

                            // This block copies text without parsing it. A DBNull vlr_icms has an
                            // empty ToString, so it writes an empty entry rather than "0". The "0"
                            // in the catch covers only a null value or a grid without this column.
                            if (strTotal_icms != string.Empty)
                            {
                                strTotal_icms = strTotal_icms + "|";
                            }
                            // The ICMS total is copied from the vlr_icms cell as it stands, not
                            // recalculated. It falls back to "0" when the cell cannot be read.
                            strTotal_icms += (var.Cells["vlr_icms"].Value.ToString().Replace(",", "."));
                        }
                        catch
                        {
                            // The catch runs after the separator may already be in place, so the
                            // "0" lands in this row's slot and not the previous one.
                            strTotal_icms = strTotal_icms + "0";
                        }

                        //Campos de total
                        try
                        {
                            // The operands here are the grid's own total, desconto and perc_ipi
                            // cells, not qtde × unitario, so the result depends on total already
                            // being filled for the row. Each operand goes through double.Parse
                            // under the current culture. An empty or non-numeric cell in any of
                            // the three makes the whole expression throw, and the row gets the "0"
                            // below.
                            if (strTotal_ipi != string.Empty)
                            {
                                strTotal_ipi = strTotal_ipi + "|";
                            }
                            // IPI is applied to the discounted total: (total − desconto) ×
                            // perc_ipi / 100. For example, (100 − 10) × 5 / 100 = 4.5 is written
                            // as "4.5".
                            strTotal_ipi += ((double.Parse(var.Cells["total"].Value.ToString()) - double.Parse(var.Cells["desconto"].Value.ToString())) * double.Parse(var.Cells["perc_ipi"].Value.ToString()) / 100).ToString().Replace(",", ".");
                        }
                        catch
                        {
                            // A "0" here means either a zero IPI amount or a row whose operands
                            // could not be parsed. The list itself does not tell the two apart.
                            strTotal_ipi = strTotal_ipi + "0";
                        }

                        //Campos relacionados a itens do pedido
                        try
                        {
                            // The CFOP list receives a type value taken from the CFOP query result
                            // for the row, not the cod_cfop text itself. The row's cod_cfop serves
                            // only as the lookup key.
                            if (strCfop != string.Empty)
                            {
                                strCfop = strCfop + "|";
                            }
                            // The shared filter object is changed in place. This method sets only
                            // cod_cfop on it, so every other member keeps whatever value it had
                            // when the object was constructed, for every row's query.
                            dCFOP.cod_cfop = var.Cells["cod_cfop"].Value.ToString();
                            // This runs one CFOP query per grid row.
                            dsCFOP = DrasaZa.controller.CFOPFacade.Instance.ListaCFOP(dCFOP);

                            // Only the cod_tipo of the first matching CFOP row is used. "0" is
                            // written when the code is not found.
                            if (dsCFOP.Tables[0].Rows.Count > 0)
                            {
                                // The DataRow item is an object joined onto the string. A DBNull
                                // cod_tipo therefore adds an empty entry, not "0". If the returned
                                // DataSet had no tables, indexing Tables[0] would throw, and the
                                // row would keep only its separator.
                                strCfop = strCfop + dsCFOP.Tables[0].Rows[0]["cod_tipo"];
                            }
                            else
                            {
                                // A cod_cfop that is readable but has no match writes "0". A
                                // cod_cfop that cannot be read, such as a null cell, throws before
                                // the query, and the empty catch below leaves only the separator.
                                // The two outcomes therefore stay distinguishable in the list.
                                strCfop = strCfop + "0";
                            }
                        }
                        catch
                        {
                        }

                        //Campos relacionados a itens do pedido
                        try
                        {
                            // Quantity has its own "0" fallback, unlike strTotal_produtos, which
                            // shares the same qtde cell. A row with an unreadable qtde therefore
                            // shows "0" in strQtde but an empty entry in the product-total list.
                            if (strQtde != string.Empty)
                            {
                                strQtde = strQtde + "|";
                            }
                            // The quantity is parsed and re-formatted, so it is written in the
                            // number's default form rather than as typed. For example, "2,50"
                            // becomes "2.5".
                            strQtde = strQtde + (double.Parse(var.Cells["qtde"].Value.ToString())).ToString().Replace(",", ".");
                        }
                        catch
                        {
                            // An empty, non-numeric or DBNull qtde makes double.Parse throw and
                            // ends here. A DBNull's text is empty, so it also lands here.
                            strQtde = strQtde + "0";
                        }

                        //Campos relacionados a itens do pedido
                        try
                        {
                            // Unit price is copied as text, not parsed, so it keeps the cell's own
                            // digits and precision: "12,50" becomes "12.50", whereas strQtde
                            // re-formats its number. A null cell throws on ToString. The catch
                            // adds nothing, so the row keeps only its separator.
                            if (strUnitario != string.Empty)
                            {
                                strUnitario = strUnitario + "|";
                            }
                            // An empty unit price is written as "0" so the list keeps one entry
                            // per row.
                            strUnitario = strUnitario + (var.Cells["unitario"].Value.ToString() != string.Empty ? var.Cells["unitario"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                        }

                        //Campos relacionados a itens do pedido
                        try
                        {
                            if (strP_icms != string.Empty)
                            {
                                strP_icms = strP_icms + "|";
                            }

                            // The cell is looked up by exactly the column name written here. If
                            // the grid has no column of that name, the indexer throws and every
                            // row gets the catch's "0". A DBNull value has empty text and also
                            // writes "0".
                            strP_icms = strP_icms + (var.Cells["perc_icems"] != null && var.Cells["perc_icems"].Value.ToString() != string.Empty ? var.Cells["perc_icems"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            // A null value reaches ToString and throws. This fallback keeps one
                            // entry per row in the ICMS percentage list.
                            strP_icms = strP_icms + "0";
                        }

                        //Campos relacionados a itens do pedido
                        try
                        {
                            // The product code and the product name are written inside one try
                            // block, after both separators. If reading the code throws, the name
                            // is skipped too, so both lists get a bare separator for the row. If
                            // only the name throws, the code is kept and just the name list gets
                            // an empty entry.
                            if (strCod_Produto != string.Empty)
                            {
                                strCod_Produto = strCod_Produto + "|";
                                // The product code and product name lists share one check on
                                // strCod_Produto. They only stay aligned with each other if both
                                // start out equally empty.
                                strRelacaoDescProduto = strRelacaoDescProduto + "|";
                            }
                            // The product code is copied as the cell formats it, with no numeric
                            // conversion and no comma swap. A null code passes the emptiness test
                            // and then throws on ToString.
                            strCod_Produto = strCod_Produto + (var.Cells["fk_seq_cod_produto"] != null && var.Cells["fk_seq_cod_produto"].Value != string.Empty ? var.Cells["fk_seq_cod_produto"].Value.ToString() : "0");
                            // Product names are written as typed and not escaped. A name that
                            // itself contains "|" adds extra entries when the list is split on
                            // that character, and every later name in the list moves one position.
                            strRelacaoDescProduto = strRelacaoDescProduto + (var.Cells["nome_produto"] != null && var.Cells["nome_produto"].Value != string.Empty ? var.Cells["nome_produto"].Value.ToString() : "0");
                        }
                        catch
                        {
                        }

                        //Relacionado a Kits de produto
                        try
                        {
                            if (strCod_kit != string.Empty)
                            {
                                strCod_kit = strCod_kit + "|";
                            }
                            // A null kit value, an empty value or a read failure all produce "0".
                            // A row always gets a kit entry.
                            if (var.Cells["fk_cod_kit"].Value == null)
                                strCod_kit = strCod_kit + "0";
                            else if (var.Cells["fk_cod_kit"].Value.ToString() == "" || var.Cells["fk_cod_kit"].Value.ToString() == string.Empty)
                                strCod_kit = strCod_kit + "0";
                            else
                                strCod_kit = strCod_kit + var.Cells["fk_cod_kit"].Value.ToString();
                        }
                        catch
                        {
                            // Because the catch also writes "0", a grid without a fk_cod_kit
                            // column still produces one "0" per row in the kit list.
                            strCod_kit = strCod_kit + "0";
                        }

                        //Relacionado a Descontos
                        try
                        {
                            if (strDesconto != string.Empty)
                            {
                                strDesconto = strDesconto + "|";
                            }
                            // The discount amount is copied as text with its decimal comma
                            // swapped. A DBNull discount gets past both tests, and its empty
                            // ToString becomes an empty entry rather than "0".
                            strDesconto = strDesconto + (var.Cells["desconto"] != null && var.Cells["desconto"].Value != string.Empty ? var.Cells["desconto"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                        }

                        //Relacionado a ST - BaseICMS
                        try
                        {
                            if (strBaseICMSST != string.Empty)
                            {
                                strBaseICMSST = strBaseICMSST + "|";
                            }
                            // DBNull is tested explicitly here, so a DBNull base writes "0". A
                            // null value gets past that test and throws on ToString. With an empty
                            // catch, the list then keeps only the row's separator.
                            strBaseICMSST = strBaseICMSST + (var.Cells["base_icms_st"].Value != System.DBNull.Value && var.Cells["base_icms_st"].Value != string.Empty ? var.Cells["base_icms_st"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                        }

                        //Relacionado a ST - Valor do icms  
                        try
                        {
                            // The ST value follows the same rule as the ST base above: DBNull
                            // gives "0", and a null value leaves only the separator.
                            if (strVlrICMSST != string.Empty)
                            {
                                strVlrICMSST = strVlrICMSST + "|";
                            }
                            strVlrICMSST = strVlrICMSST + (var.Cells["vlr_icms_st"].Value != System.DBNull.Value && var.Cells["vlr_icms_st"].Value != string.Empty ? var.Cells["vlr_icms_st"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                        }
                        //Relacionado a ST 
                        try
                        {
                            if (strST != string.Empty)
                            {
                                strST = strST + "|";
                            }
                            // Tax-situation codes are copied without the comma swap, since they
                            // are written as codes, not amounts. Leading zeros shown in the cell
                            // are kept, so a cell showing "00" is written as "00". A DBNull or
                            // null cell ends as "0", through the test or through the catch.
                            strST = strST + (var.Cells["sit_tributaria_ICMS"] != null && var.Cells["sit_tributaria_ICMS"].Value.ToString() != string.Empty ? var.Cells["sit_tributaria_ICMS"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strST = strST + "0";
                        }

                        // The origin block has no fallback in its catch. A read that throws leaves
                        // the origin list with only a separator for the row.
                        try
                        {
                            if (strOrigem != string.Empty)
                            {
                                strOrigem = strOrigem + "|";
                            }
                            // Origin is appended as the raw cell object, not its string, so the
                            // cell's own ToString output ends up in the list.
                            strOrigem = strOrigem + (var.Cells["origem"] != null && var.Cells["origem"].Value != string.Empty ? var.Cells["origem"].Value : "0");
                        }
                        catch
                        {
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strPercRedBC != string.Empty)
                            {
                                strPercRedBC = strPercRedBC + "|";
                            }
                            // Reduction percentages are copied as text. A DBNull cell and an
                            // unreadable cell both end as "0", one through the test and one
                            // through the catch, so a consumer sees the same value for both.
                            strPercRedBC = strPercRedBC + (var.Cells["perc_red_bc"].Value != System.DBNull.Value && var.Cells["perc_red_bc"].Value != string.Empty ? var.Cells["perc_red_bc"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercRedBC = strPercRedBC + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strIVA != string.Empty)
                            {
                                strIVA = strIVA + "|";
                            }
                            // The IVA block uses the same pattern. DBNull or a failed read gives
                            // "0"; anything else is written as text with the comma turned into a
                            // dot, so "40,00" becomes "40.00".
                            strIVA = strIVA + (var.Cells["iva"].Value != System.DBNull.Value && var.Cells["iva"].Value != string.Empty ? var.Cells["iva"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strIVA = strIVA + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            // The ICMS base and value come straight from the row's cells. Nothing
                            // in this method recalculates them from the ICMS percentage.
                            if (strBaseICMS != string.Empty)
                            {
                                strBaseICMS = strBaseICMS + "|";
                            }
                            strBaseICMS = strBaseICMS + (var.Cells["base_icms"].Value != System.DBNull.Value && var.Cells["base_icms"].Value != string.Empty ? var.Cells["base_icms"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBaseICMS = strBaseICMS + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strVlrICMS != string.Empty)
                            {
                                strVlrICMS = strVlrICMS + "|";
                            }
                            // This list reads the same vlr_icms cell as strTotal_icms but treats
                            // DBNull differently. Here a DBNull gives "0", while the total list
                            // writes an empty entry for the same row.
                            strVlrICMS = strVlrICMS + (var.Cells["vlr_icms"].Value != System.DBNull.Value && var.Cells["vlr_icms"].Value != string.Empty ? var.Cells["vlr_icms"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrICMS = strVlrICMS + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strPercICMS_ST != string.Empty)
                            {
                                strPercICMS_ST = strPercICMS_ST + "|";
                            }
                            strPercICMS_ST = strPercICMS_ST + (var.Cells["perc_icms_st"].Value != System.DBNull.Value && var.Cells["perc_icms_st"].Value != string.Empty ? var.Cells["perc_icms_st"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercICMS_ST = strPercICMS_ST + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strNrDI != string.Empty)
                            {
                                strNrDI = strNrDI + "|";
                            }
                            // The DI number also goes through the comma-to-dot swap, so any comma
                            // typed in it is changed to a dot in the list. DBNull or empty text
                            // writes "0".
                            strNrDI = strNrDI + (var.Cells["nr_di"].Value != System.DBNull.Value && var.Cells["nr_di"].Value.ToString() != string.Empty ? var.Cells["nr_di"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strNrDI = strNrDI + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strDtDI != string.Empty)
                            {
                                strDtDI = strDtDI + "|";
                            }
                            // Dates are written as yyyyMMdd, for example "20240131". DBNull,
                            // DateTime.MinValue and values that fail to parse all become "0".
                            strDtDI = strDtDI + (var.Cells["data_di"].Value != System.DBNull.Value && var.Cells["data_di"].Value != string.Empty && System.DateTime.Parse(var.Cells["data_di"].Value.ToString()).ToShortDateString() != System.DateTime.MinValue.ToShortDateString() ? System.DateTime.Parse(var.Cells["data_di"].Value.ToString()).ToString("yyyyMMdd") : "0");
                        }
                        catch
                        {
                            // DateTime.Parse reads the text under the current culture. A day-first
                            // text parses only where that culture puts the day first; anywhere
                            // else the parse throws and this catch writes "0". The text is parsed
                            // twice, once for the MinValue test and once for output, and both
                            // parses succeed or fail together.
                            strDtDI = strDtDI + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strVlrBCII != string.Empty)
                            {
                                strVlrBCII = strVlrBCII + "|";
                            }
                            // The import amounts that follow (vlr_bc_II, vlr_desp_aduan, vlr_ii,
                            // vlr_iof) all share this shape. DBNull or an unreadable cell gives
                            // "0", and anything else is copied as text with the decimal comma
                            // replaced.
                            strVlrBCII = strVlrBCII + (var.Cells["vlr_bc_II"].Value != System.DBNull.Value && var.Cells["vlr_bc_II"].Value != string.Empty ? var.Cells["vlr_bc_II"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrBCII = strVlrBCII + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strVlrDespAduan != string.Empty)
                            {
                                strVlrDespAduan = strVlrDespAduan + "|";
                            }
                            strVlrDespAduan = strVlrDespAduan + (var.Cells["vlr_desp_aduan"].Value != System.DBNull.Value && var.Cells["vlr_desp_aduan"].Value != string.Empty ? var.Cells["vlr_desp_aduan"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrDespAduan = strVlrDespAduan + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strVlrII != string.Empty)
                            {
                                strVlrII = strVlrII + "|";
                            }
                            strVlrII = strVlrII + (var.Cells["vlr_ii"].Value != System.DBNull.Value && var.Cells["vlr_ii"].Value != string.Empty ? var.Cells["vlr_ii"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrII = strVlrII + "0";
                        }

                        //Campos de ICMS que nao estao na lista de itens
                        try
                        {
                            if (strVlrIOF != string.Empty)
                            {
                                strVlrIOF = strVlrIOF + "|";
                            }
                            strVlrIOF = strVlrIOF + (var.Cells["vlr_iof"].Value != System.DBNull.Value && var.Cells["vlr_iof"].Value != string.Empty ? var.Cells["vlr_iof"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrIOF = strVlrIOF + "0";
                        }

                        //Campos de IPI
                        try
                        {
                            // The IPI situation is handled like the ICMS one: copied without the
                            // comma swap, with DBNull's empty text and read failures both writing
                            // "0".
                            if (strSTIPI != string.Empty)
                            {
                                strSTIPI = strSTIPI + "|";
                            }
                            strSTIPI = strSTIPI + (var.Cells["sit_tributaria_ipi"] != null && var.Cells["sit_tributaria_ipi"].Value.ToString() != string.Empty ? var.Cells["sit_tributaria_ipi"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strSTIPI = strSTIPI + "0";
                        }

                        //Campos de IPI
                        try
                        {
                            if (strBaseIPI != string.Empty)
                            {
                                strBaseIPI = strBaseIPI + "|";
                            }
                            strBaseIPI = strBaseIPI + (var.Cells["base_ipi"].Value != System.DBNull.Value && var.Cells["base_ipi"].Value != string.Empty ? var.Cells["base_ipi"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBaseIPI = strBaseIPI + "0";
                        }

                        //Campos de IPI
                        try
                        {
                            if (strP_ipi != string.Empty)
                            {
                                strP_ipi = strP_ipi + "|";
                            }

                            // perc_ipi is read here as text, separately from its parsed use in the
                            // IPI total above. The two lists can therefore differ for one row: a
                            // non-numeric cell gives "0" in strTotal_ipi but the text itself here.
                            strP_ipi = strP_ipi + (var.Cells["perc_ipi"] != null && var.Cells["perc_ipi"].Value.ToString() != string.Empty ? var.Cells["perc_ipi"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strP_ipi = strP_ipi + "0";
                        }

                        try
                        {
                            // From here on, the blocks run in a different order from the parameter
                            // list. Output does not depend on block order, because each block
                            // writes only its own string.
                            if (strItem_escala_relevante != string.Empty)
                            {
                                strItem_escala_relevante = strItem_escala_relevante + "|";
                            }
                            // If reading this cell fails, "0" is appended after the separator.
                            // This matches the "0" fallback used by the tax fields.
                            strItem_escala_relevante = strItem_escala_relevante + (var.Cells["item_escala_relevante"].Value != System.DBNull.Value && var.Cells["item_escala_relevante"].Value.ToString() != string.Empty ? var.Cells["item_escala_relevante"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strItem_escala_relevante = strItem_escala_relevante + "0";
                        }

                        try
                        {
                            // The cleaning call runs twice per row, once for the emptiness test
                            // and once for the value. The test only describes what gets written if
                            // that call returns the same text both times for the same input. A
                            // null cell throws before either call and ends in the catch.
                            if (strItem_cnpj_fabricante != string.Empty)
                            {
                                strItem_cnpj_fabricante = strItem_cnpj_fabricante + "|";
                            }
                            // Special characters are removed from the manufacturer CNPJ before it
                            // is written. "0" is used only when nothing is left after the removal.
                            strItem_cnpj_fabricante = strItem_cnpj_fabricante + (string.IsNullOrEmpty(DrasaZa.controller.FuncoesGerais.Instance.TiraEspeciais(var.Cells["item_cnpj_fabricante"].Value.ToString())) ? "0" : DrasaZa.controller.FuncoesGerais.Instance.TiraEspeciais(var.Cells["item_cnpj_fabricante"].Value.ToString()));
                        }
                        catch
                        {
                            strItem_cnpj_fabricante = strItem_cnpj_fabricante + "0";
                        }

                        try
                        {
                            if (strItem_codigo_beneficio_fiscal != string.Empty)
                            {
                                strItem_codigo_beneficio_fiscal = strItem_codigo_beneficio_fiscal + "|";
                            }
                            // The benefit code is copied as typed, with no comma swap. A DBNull or
                            // empty value writes "0".
                            strItem_codigo_beneficio_fiscal = strItem_codigo_beneficio_fiscal + (var.Cells["item_codigo_beneficio_fiscal"].Value != System.DBNull.Value && var.Cells["item_codigo_beneficio_fiscal"].Value.ToString() != string.Empty ? var.Cells["item_codigo_beneficio_fiscal"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strItem_codigo_beneficio_fiscal = strItem_codigo_beneficio_fiscal + "0";
                        }

                        try
                        {
                            if (strVlrIPI != string.Empty)
                            {
                                strVlrIPI = strVlrIPI + "|";
                            }
                            // The IPI value is copied from its own cell, not taken from the total
                            // computed in the strTotal_ipi block. strVlrIPI and strTotal_ipi can
                            // therefore hold different numbers for the same row.
                            strVlrIPI = strVlrIPI + (var.Cells["vlr_ipi"] != null && var.Cells["vlr_ipi"].Value.ToString() != string.Empty ? var.Cells["vlr_ipi"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrIPI = strVlrIPI + "0";
                        }

                        //Campos de Pis
                        try
                        {
                            if (strSTPis != string.Empty)
                            {
                                strSTPis = strSTPis + "|";
                            }
                            strSTPis = strSTPis + (var.Cells["sit_tributaria_pis"] != null && var.Cells["sit_tributaria_pis"].Value.ToString() != string.Empty ? var.Cells["sit_tributaria_pis"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strSTPis = strSTPis + "0";
                        }

                        //Campos de Pis
                        try
                        {
                            if (strVlrAliqPis != string.Empty)
                            {
                                strVlrAliqPis = strVlrAliqPis + "|";
                            }
                            // This value-rate list and the percentage list further down come from
                            // separate cells and are filled independently; neither is derived from
                            // the other. Both swap the comma and fall back to "0".
                            strVlrAliqPis = strVlrAliqPis + (var.Cells["vlr_aliq_pis"] != null && var.Cells["vlr_aliq_pis"].Value.ToString() != string.Empty ? var.Cells["vlr_aliq_pis"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrAliqPis = strVlrAliqPis + "0";
                        }

                        //Campos de Pis
                        try
                        {
                            if (strBasePis != string.Empty)
                            {
                                strBasePis = strBasePis + "|";
                            }
                            // The PIS base is copied as text. A DBNull cell has empty text and
                            // writes "0", and a null cell throws and writes the same "0" in the
                            // catch.
                            strBasePis = strBasePis + (var.Cells["base_pis"] != null && var.Cells["base_pis"].Value.ToString() != string.Empty ? var.Cells["base_pis"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBasePis = strBasePis + "0";
                        }

                        //Campos de Pis
                        try
                        {
                            if (strPercPis != string.Empty)
                            {
                                strPercPis = strPercPis + "|";
                            }
                            strPercPis = strPercPis + (var.Cells["perc_pis"] != null && var.Cells["perc_pis"].Value.ToString() != string.Empty ? var.Cells["perc_pis"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercPis = strPercPis + "0";
                        }

                        //Campos de Pis
                        try
                        {
                            if (strVlrPis != string.Empty)
                            {
                                strVlrPis = strVlrPis + "|";
                            }
                            strVlrPis = strVlrPis + (var.Cells["vlr_pis"] != null && var.Cells["vlr_pis"].Value.ToString() != string.Empty ? var.Cells["vlr_pis"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrPis = strVlrPis + "0";
                        }

                        //Campos de Cofins
                        try
                        {
                            // The COFINS blocks mirror the PIS blocks one for one. They read the
                            // *_cofins columns with the same comma swap and "0" fallbacks, so the
                            // two groups of lists have identical shapes.
                            if (strSTCofins != string.Empty)
                            {
                                strSTCofins = strSTCofins + "|";
                            }
                            strSTCofins = strSTCofins + (var.Cells["sit_tributaria_cofins"] != null && var.Cells["sit_tributaria_cofins"].Value.ToString() != string.Empty ? var.Cells["sit_tributaria_cofins"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strSTCofins = strSTCofins + "0";
                        }

                        //Campos de Cofins
                        try
                        {
                            if (strVlrAliqCofins != string.Empty)
                            {
                                strVlrAliqCofins = strVlrAliqCofins + "|";
                            }
                            strVlrAliqCofins = strVlrAliqCofins + (var.Cells["vlr_aliq_cofins"] != null && var.Cells["vlr_aliq_cofins"].Value.ToString() != string.Empty ? var.Cells["vlr_aliq_cofins"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrAliqCofins = strVlrAliqCofins + "0";
                        }

                        //Campos de Cofins
                        try
                        {
                            if (strBaseCofins != string.Empty)
                            {
                                strBaseCofins = strBaseCofins + "|";
                            }
                            strBaseCofins = strBaseCofins + (var.Cells["base_cofins"] != null && var.Cells["base_cofins"].Value.ToString() != string.Empty ? var.Cells["base_cofins"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBaseCofins = strBaseCofins + "0";
                        }

                        //Campos de Cofins
                        try
                        {
                            if (strPercCofins != string.Empty)
                            {
                                strPercCofins = strPercCofins + "|";
                            }
                            strPercCofins = strPercCofins + (var.Cells["perc_cofins"] != null && var.Cells["perc_cofins"].Value.ToString() != string.Empty ? var.Cells["perc_cofins"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercCofins = strPercCofins + "0";
                        }

                        //Campos de Cofins
                        try
                        {
                            if (strVlrCofins != string.Empty)
                            {
                                strVlrCofins = strVlrCofins + "|";
                            }
                            strVlrCofins = strVlrCofins + (var.Cells["vlr_cofins"] != null && var.Cells["vlr_cofins"].Value.ToString() != string.Empty ? var.Cells["vlr_cofins"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrCofins = strVlrCofins + "0";
                        }

                        //Campos de Impostos
                        try
                        {
                            if (strTaxaSiscomex != string.Empty)
                            {
                                strTaxaSiscomex = strTaxaSiscomex + "|";
                            }
                            // The Siscomex fee is copied as text. A null value throws on ToString
                            // and the catch writes "0".
                            strTaxaSiscomex = strTaxaSiscomex + (var.Cells["taxa_siscomex"] != null && var.Cells["taxa_siscomex"].Value.ToString() != string.Empty ? var.Cells["taxa_siscomex"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strTaxaSiscomex = strTaxaSiscomex + "0";
                        }

                        //Campos de Impostos
                        try
                        {
                            // perc_ii is written as text with the decimal comma replaced. An
                            // unreadable value or a grid without that column writes "0".
                            if (strPercII != string.Empty)
                            {
                                strPercII = strPercII + "|";
                            }
                            strPercII = strPercII + (var.Cells["taxa_siscomex"] != null && var.Cells["perc_ii"].Value.ToString() != string.Empty ? var.Cells["perc_ii"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercII = strPercII + "0";
                        }

                        //Campos de Impostos
                        try
                        {
                            if (strxLocDesemb != string.Empty)
                            {
                                strxLocDesemb = strxLocDesemb + "|";
                            }
                            // The emptiness test calls ToString on the raw value. A DBNull value,
                            // whose text is empty, writes "0"; a null value throws before anything
                            // is added, leaving only the separator.
                            if (var.Cells["xLocDesemb"].Value.ToString() != string.Empty)
                            {
                                // The raw cell value is appended. An empty string becomes "0", and
                                // a read failure appends nothing.
                                strxLocDesemb = strxLocDesemb + var.Cells["xLocDesemb"].Value;
                            }
                            else
                            {
                                strxLocDesemb = strxLocDesemb + "0";
                            }
                        }
                        catch
                        {
                        }

                        //Campos de Impostos
                        try
                        {
                            if (strUFDesemb != string.Empty)
                            {
                                strUFDesemb = strUFDesemb + "|";
                            }
                            if (var.Cells["UFDesemb"].Value.ToString() != string.Empty)
                            {
                                // The state is appended as the raw object, so its ToString text
                                // goes into the list unchanged, with no comma swap.
                                strUFDesemb = strUFDesemb + var.Cells["UFDesemb"].Value;
                            }
                            else
                            {
                                strUFDesemb = strUFDesemb + "0";
                            }
                        }
                        catch
                        {
                        }

                        //Campos de Impostos
                        try
                        {
                            if (strdDesemb != string.Empty)
                            {
                                strdDesemb = strdDesemb + "|";
                            }
                            // Same yyyyMMdd rule as data_di: missing values, DateTime.MinValue and
                            // unparsable values become "0".
                            strdDesemb = strdDesemb + (var.Cells["dDesemb"].Value != System.DBNull.Value && var.Cells["dDesemb"].Value != string.Empty && System.DateTime.Parse(var.Cells["dDesemb"].Value.ToString()).ToShortDateString() != System.DateTime.MinValue.ToShortDateString() ? System.DateTime.Parse(var.Cells["dDesemb"].Value.ToString()).ToString("yyyyMMdd") : "0");
                        }
                        catch
                        {
                            strdDesemb = strdDesemb + "0";
                        }
                        //Descontos
                        try
                        {
                            if (strPercDesconto != string.Empty)
                            {
                                strPercDesconto = strPercDesconto + "|";
                            }
                            // The percentage discount and the amount discount in strDesconto come
                            // from separate cells. Neither is recomputed from the other here, so
                            // the two lists can disagree if the grid does.
                            strPercDesconto = strPercDesconto + (var.Cells["perc_desconto"] != null && var.Cells["perc_desconto"].Value.ToString() != string.Empty ? var.Cells["perc_desconto"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercDesconto = strPercDesconto + "0";
                        }

                        try
                        {
                            if (strDtEntrega != string.Empty)
                            {
                                strDtEntrega = strDtEntrega + "|";
                            }
                            // The delivery date follows the same yyyyMMdd / "0" rule as the other
                            // dates.
                            strDtEntrega = strDtEntrega + (var.Cells["dt_entrega"].Value != System.DBNull.Value && var.Cells["dt_entrega"].Value != string.Empty && System.DateTime.Parse(var.Cells["dt_entrega"].Value.ToString()).ToShortDateString() != System.DateTime.MinValue.ToShortDateString() ? System.DateTime.Parse(var.Cells["dt_entrega"].Value.ToString()).ToString("yyyyMMdd") : "0");
                        }
                        catch
                        {
                            strDtEntrega = strDtEntrega + "0";
                        }

                        try
                        {
                            if (strQtdeFazenda != string.Empty)
                            {
                                strQtdeFazenda = strQtdeFazenda + "|";
                            }
                            // strQtdeFazenda is filled from the qtde_confronto column.
                            strQtdeFazenda = strQtdeFazenda + (var.Cells["qtde_confronto"].Value != System.DBNull.Value && var.Cells["qtde_confronto"].Value != string.Empty ? var.Cells["qtde_confronto"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strQtdeFazenda = strQtdeFazenda + "0";
                        }
                       
                        // Manager and seller commission percentages follow the DBNull-to-"0" rule
                        // with the comma replaced. A null value or a missing column also ends as
                        // "0" through the catch.
                        try
                        {
                            if (strComissaoGerente != string.Empty)
                            {
                                strComissaoGerente = strComissaoGerente + "|";
                            }
                            strComissaoGerente = strComissaoGerente + (var.Cells["perc_comissao_gerente"].Value != System.DBNull.Value && var.Cells["perc_comissao_gerente"].Value != string.Empty ? var.Cells["perc_comissao_gerente"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strComissaoGerente = strComissaoGerente + "0";
                        }

                        try
                        {
                            if (strComissaoVendedor != string.Empty)
                            {
                                strComissaoVendedor = strComissaoVendedor + "|";
                            }
                            strComissaoVendedor = strComissaoVendedor + (var.Cells["perc_comissao_vendedor"].Value != System.DBNull.Value && var.Cells["perc_comissao_vendedor"].Value != string.Empty ? var.Cells["perc_comissao_vendedor"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strComissaoVendedor = strComissaoVendedor + "0";
                        }

                        try
                        {
                            if (strIdEstoque != string.Empty)
                            {
                                strIdEstoque = strIdEstoque + "|";
                            }

                            // A null stock id or an empty one is written as "0".
                            if (var.Cells["fk_id_estoque"].Value == null || var.Cells["fk_id_estoque"].Value.ToString().Equals(string.Empty))
                                strIdEstoque = strIdEstoque + "0";
                            else
                                strIdEstoque = strIdEstoque + var.Cells["fk_id_estoque"].Value.ToString();
                        }
                        catch
                        {
                            // The catch also covers a grid with no fk_id_estoque column, so such a
                            // grid still produces one "0" per row.
                            strIdEstoque = strIdEstoque + "0";
                        }

                        #region "Campos que estao sendo passados apenas na impressao orcamento para controle"
                        // The quote code and quote item number are written as plain text. They get
                        // no comma swap and no substitution for an empty value, unlike most fields
                        // above.
                        try
                        {
                            if (strFkCodOrcamento != string.Empty)
                            {
                                strFkCodOrcamento = strFkCodOrcamento + "|";
                            }
                            // No empty check is made here. A null value throws and falls back to
                            // "0", while an empty cell is written as an empty entry.
                            strFkCodOrcamento = strFkCodOrcamento + var.Cells["fk_cod_orcamento"].Value.ToString();
                        }
                        catch
                        {
                            strFkCodOrcamento = strFkCodOrcamento + "0";
                        }

                        try
                        {
                            if (strFkItemOrcamento != string.Empty)
                            {
                                strFkItemOrcamento = strFkItemOrcamento + "|";
                            }
                            strFkItemOrcamento = strFkItemOrcamento + var.Cells["fk_item_orcamento"].Value.ToString();
                        }
                        catch
                        {
                            // When fk_item_orcamento cannot be read, the fallback is "1", not "0".
                            strFkItemOrcamento = strFkItemOrcamento + "1";
                        }

                        try
                        {
                            if (strVlrCustoProduto != string.Empty)
                            {
                                strVlrCustoProduto = strVlrCustoProduto + "|";
                            }
                            // Cost and the three profit percentages that follow share the
                            // DBNull-to-"0" pattern with the comma swap. perc_lucro_ini and
                            // perc_lucro_fim are their own cells, not computed here from
                            // perc_lucro.
                            strVlrCustoProduto = strVlrCustoProduto + (var.Cells["vlr_custo_produto"].Value != System.DBNull.Value && var.Cells["vlr_custo_produto"].Value != string.Empty ? var.Cells["vlr_custo_produto"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrCustoProduto = strVlrCustoProduto + "0";
                        }

                        try
                        {
                            if (strPercLucro != string.Empty)
                            {
                                strPercLucro = strPercLucro + "|";
                            }
                            strPercLucro = strPercLucro + (var.Cells["perc_lucro"].Value != System.DBNull.Value && var.Cells["perc_lucro"].Value != string.Empty ? var.Cells["perc_lucro"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercLucro = strPercLucro + "0";
                        }

                        try
                        {
                            if (strPercLucroIni != string.Empty)
                            {
                                strPercLucroIni = strPercLucroIni + "|";
                            }
                            strPercLucroIni = strPercLucroIni + (var.Cells["perc_lucro_ini"].Value != System.DBNull.Value && var.Cells["perc_lucro_ini"].Value != string.Empty ? var.Cells["perc_lucro_ini"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercLucroIni = strPercLucroIni + "0";
                        }

                        try
                        {
                            if (strPercLucroFim != string.Empty)
                            {
                                strPercLucroFim = strPercLucroFim + "|";
                            }
                            strPercLucroFim = strPercLucroFim + (var.Cells["perc_lucro_fim"].Value != System.DBNull.Value && var.Cells["perc_lucro_fim"].Value != string.Empty ? var.Cells["perc_lucro_fim"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercLucroFim = strPercLucroFim + "0";
                        }

                        try
                        {
                            if (strObsEntrega != string.Empty)
                            {
                                // Delivery notes are separated by ">" instead of "|", so this list
                                // has to be split on ">".
                                strObsEntrega = strObsEntrega + ">";
                            }
                            // The note is written as typed and not escaped, so a ">" inside a note
                            // looks the same as a separator once the list is split. DBNull or an
                            // empty note writes "0", so an empty note cannot be told apart from
                            // one that reads "0".
                            strObsEntrega = strObsEntrega + (var.Cells["obs_entrega"].Value != System.DBNull.Value && var.Cells["obs_entrega"].Value.ToString() != string.Empty ? var.Cells["obs_entrega"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strObsEntrega = strObsEntrega + "0";
                        }

                        // Item status is only collected on the sales-quote screen. In other modes
                        // strStatusItem is left as the caller passed it.
                        if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                        {
                            // The mode check sits inside the row loop, but this method never
                            // assigns _Tela. Either every row adds a status entry or none does, so
                            // the status list stays row-aligned in quote mode.
                            try
                            {
                                if (strStatusItem != string.Empty)
                                {
                                    strStatusItem = strStatusItem + "|";
                                }
                                // Status is copied as text. A null cell, or a grid without a
                                // status column, throws here, and the catch writes the open-status
                                // code instead.
                                strStatusItem = strStatusItem + var.Cells["status"].Value.ToString();
                            }
                            catch
                            {
                                // For an int, GetHashCode returns the value itself, so this writes
                                // the numeric code of the open ("aberto") status.
                                strStatusItem = strStatusItem + 
                                    ((int)DrasaZa.business.Orcamento_Vendas.StatusOrcamento.EmAberto).GetHashCode().ToString();
                            }

                        }

                        try
                        {
                            if (strVlrComissaoGerente != string.Empty)
                            {
                                strVlrComissaoGerente = strVlrComissaoGerente + "|";
                            }
                            // Commission amounts come from their own cells and are not computed
                            // here from the percentages above. They follow the same DBNull-to-"0"
                            // rule.
                            strVlrComissaoGerente = strVlrComissaoGerente + (var.Cells["vlr_comissao_gerente"].Value != System.DBNull.Value && var.Cells["vlr_comissao_gerente"].Value != string.Empty ? var.Cells["vlr_comissao_gerente"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrComissaoGerente = strVlrComissaoGerente + "0";
                        }

                        try
                        {
                            if (strVlrComissaoVendedor != string.Empty)
                            {
                                strVlrComissaoVendedor = strVlrComissaoVendedor + "|";
                            }
                            strVlrComissaoVendedor = strVlrComissaoVendedor + (var.Cells["vlr_comissao_vendedor"].Value != System.DBNull.Value && var.Cells["vlr_comissao_vendedor"].Value != string.Empty ? var.Cells["vlr_comissao_vendedor"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrComissaoVendedor = strVlrComissaoVendedor + "0";
                        }

                        // The third and fourth seller commissions each use a percentage cell and a
                        // value cell with the same comma swap and "0" fallbacks as the first two.
                        try
                        {
                            if (strPercComissaoVendedor3 != string.Empty)
                            {
                                strPercComissaoVendedor3 = strPercComissaoVendedor3 + "|";
                            }
                            strPercComissaoVendedor3 = strPercComissaoVendedor3 + (var.Cells["perc_comissao_vendedor_3"].Value != System.DBNull.Value && var.Cells["perc_comissao_vendedor_3"].Value != string.Empty ? var.Cells["perc_comissao_vendedor_3"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercComissaoVendedor3 = strPercComissaoVendedor3 + "0";
                        }

                        try
                        {
                            if (strVlrComissaoVendedor3 != string.Empty)
                            {
                                strVlrComissaoVendedor3 = strVlrComissaoVendedor3 + "|";
                            }
                            strVlrComissaoVendedor3 = strVlrComissaoVendedor3 + (var.Cells["vlr_comissao_vendedor_3"].Value != System.DBNull.Value && var.Cells["vlr_comissao_vendedor_3"].Value != string.Empty ? var.Cells["vlr_comissao_vendedor_3"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrComissaoVendedor3 = strVlrComissaoVendedor3 + "0";
                        }

                        try
                        {
                            if (strPercComissaoVendedor4 != string.Empty)
                            {
                                strPercComissaoVendedor4 = strPercComissaoVendedor4 + "|";
                            }
                            strPercComissaoVendedor4 = strPercComissaoVendedor4 + (var.Cells["perc_comissao_vendedor_4"].Value != System.DBNull.Value && var.Cells["perc_comissao_vendedor_4"].Value != string.Empty ? var.Cells["perc_comissao_vendedor_4"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercComissaoVendedor4 = strPercComissaoVendedor4 + "0";
                        }

                        try
                        {
                            if (strVlrComissaoVendedor4 != string.Empty)
                            {
                                strVlrComissaoVendedor4 = strVlrComissaoVendedor4 + "|";
                            }
                            strVlrComissaoVendedor4 = strVlrComissaoVendedor4 + (var.Cells["vlr_comissao_vendedor_4"].Value != System.DBNull.Value && var.Cells["vlr_comissao_vendedor_4"].Value != string.Empty ? var.Cells["vlr_comissao_vendedor_4"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrComissaoVendedor4 = strVlrComissaoVendedor4 + "0";
                        }

                        try
                        {
                            if (strCnae != string.Empty)
                            {
                                strCnae = strCnae + "|";
                            }
                            // Slashes, dashes and surrounding spaces are removed from the CNAE.
                            // For example, "4711-3/02" becomes "4711302". "0" is used when nothing
                            // remains.
                            strCnae = strCnae + (string.IsNullOrEmpty(var.Cells["cnae"].Value.ToString().Replace("/", "").Replace("-", "").Trim()) ? "0" : var.Cells["cnae"].Value.ToString().Replace("/", "").Replace("-", "").Trim());
                        }
                        catch
                        {
                            // A null cnae cell, or a grid without that column, throws on ToString
                            // and ends here with "0".
                            strCnae = strCnae + "0";
                        }

                        try
                        {
                            if (strPercCargaMedia != string.Empty)
                            {
                                strPercCargaMedia = strPercCargaMedia + "|";
                            }
                            // A null cell throws on ToString and falls back to "0", just like an
                            // empty one.
                            strPercCargaMedia = strPercCargaMedia + (string.IsNullOrEmpty(var.Cells["perc_carga_media"].Value.ToString()) ? "0" : var.Cells["perc_carga_media"].Value.ToString().Replace(",", "."));
                        }
                        catch
                        {
                            strPercCargaMedia = strPercCargaMedia + "0";
                        }
                        //INICIO REDUCAO BC ST
                        try
                        {
                            if (strPRedBCST != string.Empty)
                            {
                                strPRedBCST = strPRedBCST + "|";
                            }
                            // Percentage reduction of the ST calculation base. An empty value or a
                            // read failure writes "0".
                            strPRedBCST = strPRedBCST + (string.IsNullOrEmpty(var.Cells["pRedBCST"].Value.ToString()) ? "0" : var.Cells["pRedBCST"].Value.ToString().Replace(",", "."));
                        }
                        catch
                        {
                            strPRedBCST = strPRedBCST + "0";
                        }

                        try
                        {
                            if (strVlrPauta != string.Empty)
                            {
                                strVlrPauta = strVlrPauta + "|";
                            }
                            // The pauta value uses an IsNullOrEmpty test on the text. Since
                            // DBNull's text is empty, DBNull also writes "0" here, and a null
                            // value does so through the catch.
                            strVlrPauta = strVlrPauta + (string.IsNullOrEmpty(var.Cells["vlr_pauta"].Value.ToString()) ? "0" : var.Cells["vlr_pauta"].Value.ToString().Replace(",", "."));
                        }
                        catch
                        {
                            strVlrPauta = strVlrPauta + "0";
                        }

                        try
                        {
                            if (strCenqIPI != string.Empty)
                            {
                                strCenqIPI = strCenqIPI + "|";
                            }
                            // Commas are replaced here too, even though this is a code field.
                            strCenqIPI = strCenqIPI + (string.IsNullOrEmpty(var.Cells["cenq_ipi"].Value.ToString()) ? "0" : var.Cells["cenq_ipi"].Value.ToString().Replace(",", "."));
                        }
                        catch
                        {
                            strCenqIPI = strCenqIPI + "0";
                        }

                        try
                        {
                            if (strRefCFOP != string.Empty)
                            {
                                strRefCFOP = strRefCFOP + "|";
                            }
                            // An empty reference CFOP is written as "0".
                            strRefCFOP = strRefCFOP + (string.IsNullOrEmpty(var.Cells["ref_cfop"].Value.ToString()) ? "0" : var.Cells["ref_cfop"].Value.ToString().Replace(",", "."));
                        }
                        catch
                        {
                            // This is the last block of the row. When the loop ends, nothing else
                            // is written to any of the ref strings, and the outer catch only
                            // guards failures outside these per-field blocks.
                            strRefCFOP = strRefCFOP + "0";
                        }
                        //FIM REDUCAO BC ST                        
                        #endregion

                        
                    }
                }
            }
            catch
            {
            }
        }
    }
}
