/*
 * Loads a purchase-order item from the items grid back into the editing fields, and fills the
 * tax-situation combos and tax rates that the item form uses. EditarItens copies one grid row into
 * text boxes, combos and form fields such as _fk_seq_cod_produto.
 * BuscaCFOPImpostoAliquotaUFFornecedor later uses that field to find the product's NCM and fill
 * the ICMS, IPI, PIS, COFINS, ST, reduction and IVA fields. Both methods select codes in the four
 * situation combos by value, so the Carregar* methods must already have bound those lists. Lookups
 * go through facade singletons and take the first match, and most steps swallow their own
 * exceptions, so a failure leaves the affected control unchanged and the flow continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies row `line` of dtgItens into the item editing controls and the form's item fields
        /// so the item can be viewed or edited again. It runs only while txtCodigo is empty and the
        /// grid has rows. `line` is not range-checked: with an index out of range, each guarded
        /// read fails and leaves its target unchanged, and the product lookup near the end runs
        /// with _fk_seq_cod_produto reset to 0. When bSomenteConsulta is false, the row is handed
        /// to RemoverLinha after its values are copied.
        /// </summary>
        private void EditarItens(int line, bool bSomenteConsulta)
        {
            // This method fills txtCodigo from the row and again from the product record. A later
            // call therefore does nothing until that box has been cleared.
            if (txtCodigo.Text == string.Empty)
            {
                if (dtgItens.Rows.Count > 0)
                {
                    // Each cell is read in its own try block. A missing column, a null Value
                    // (ToString on null throws) or text that does not parse skips only that one
                    // field, and the rest of the row still loads.
                    try
                    {
                        txtProduto.Text = dtgItens.Rows[line].Cells["nome_produto"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // Quantity is shown with 3 decimals and the unit price with _CasasDecimais
                        // decimals. Both are first parsed with double.Parse under the current
                        // culture and then formatted by FormatarValorParaTexto.
                        txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(3, double.Parse(dtgItens.Rows[line].Cells["qtde"].Value.ToString()));
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(dtgItens.Rows[line].Cells["unitario"].Value.ToString()));
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // The stored origem number is used directly as the combo index: 0 selects
                        // the first entry, 1 the second, and so on. A value outside the list
                        // throws, and the previous selection stays.
                        cboOrigem.SelectedIndex = int.Parse(dtgItens.Rows[line].Cells["origem"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }


                    try
                    {
                        // This branch covers the four ST_ICMS members ending in 10, 30, 60 and 70
                        // and the CSOSN members 101, 201 and 202. For these, both the ICMS rate
                        // and the ST rate are copied, and if either cell fails, both boxes are set
                        // to "0". For any other code only the ICMS rate is copied and txtICMSST
                        // keeps its text. If the situation cell itself cannot be read, neither box
                        // changes.
                        if (dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                            dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                            dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                            dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.ICMS_Cobrado_Anteriormente_por_Subst_Tribut_60 ||
                            dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                            dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101 ||
                            dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202)
                        {
                            try
                            {
                                txtp_icms.Text = dtgItens.Rows[line].Cells["perc_icems"].Value.ToString();
                                txtICMSST.Text = dtgItens.Rows[line].Cells["perc_icms_st"].Value.ToString();
                            }
                            catch (Exception ex)
                            {
                                txtp_icms.Text = "0";
                                txtICMSST.Text = "0";
                            }
                        }
                        else
                        {
                            txtp_icms.Text = dtgItens.Rows[line].Cells["perc_icems"].Value.ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        txtp_ipi.Text = dtgItens.Rows[line].Cells["perc_ipi"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // cboCfop is matched by value against the CFOP code text taken from the
                        // cell.
                        cboCfop.SelectedValue = dtgItens.Rows[line].Cells["cod_cfop"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // Unlike the other reads, a failed product key is reset to 0 instead of
                        // keeping the previous item's value. The product lookup at the end of this
                        // method uses it.
                        _fk_seq_cod_produto = int.Parse(dtgItens.Rows[line].Cells["fk_seq_cod_produto"].Value.ToString());
                    }
                    catch
                    {
                        _fk_seq_cod_produto = 0;
                    }

                    try
                    {
                        // These two codes are provisional. When the product record is found at the
                        // end of the method, txtCodigo and txtCodProduto are replaced by the
                        // product's current cod_barras and cod_produto.
                        txtCodigo.Text = dtgItens.Rows[line].Cells["cod_barras"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtCodProduto.Text = dtgItens.Rows[line].Cells["cod_produto"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        txtDescontoItem.Text = dtgItens.Rows[line].Cells["desconto"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }


                    try
                    {
                        // The ST base and ST value are kept as numbers in _base_calculo_st and
                        // _valor_icms_st and shown with two decimals. If parsing fails, neither
                        // the field nor the box changes.
                        _base_calculo_st = double.Parse(dtgItens.Rows[line].Cells["base_icms_st"].Value.ToString());
                        txtBaseICMSST.Text = _base_calculo_st.ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        _valor_icms_st = double.Parse(dtgItens.Rows[line].Cells["vlr_icms_st"].Value.ToString());
                        txtVlrICMSSt.Text = _valor_icms_st.ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // Selecting by value only takes effect once CarregarSitTributICMS has
                        // bound a list containing this code.
                        cboSitTributICMS.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        cboSitTributICMS.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // The value is shown here with two decimals. The raw-text read of the same
                        // cell further down replaces this text whenever that cell is readable.
                        txtvlrICMS.Text = double.Parse(dtgItens.Rows[line].Cells["vlr_icms"].Value.ToString()).ToString("0.00");
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        // _iva keeps the numeric rate and txtIVA shows it with two decimals. Both
                        // parses read the same cell text, so they agree.
                        _iva = double.Parse(dtgItens.Rows[line].Cells["iva"].Value.ToString());
                        txtIVA.Text = double.Parse(dtgItens.Rows[line].Cells["iva"].Value.ToString()).ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtRedICMS.Text = dtgItens.Rows[line].Cells["perc_red_bc"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    // txtBaseICMS is written three times in this method: from vlr_bc_II here, then
                    // from base_icms twice further down. The vlr_bc_II text remains only when
                    // base_icms cannot be read.
                    try
                    {
                        txtBaseICMS.Text = dtgItens.Rows[line].Cells["vlr_bc_II"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // The IPI situation is selected by code in the list bound by
                        // CarregarSitTributIPI, while the IPI base and value boxes below take the
                        // raw cell text.
                        cboSitTributIPI.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_ipi"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtBaseICMS.Text = dtgItens.Rows[line].Cells["base_icms"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtBaseIPI.Text = dtgItens.Rows[line].Cells["base_ipi"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtVlrIPI.Text = dtgItens.Rows[line].Cells["vlr_ipi"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    /*---------PIS---------------*/
                    try
                    {
                        // The PIS and COFINS situation codes select by value in the combos bound
                        // by CarregarSitTributPIS and CarregarSitTributCofins. The base,
                        // percentage, rate-in-reais and value boxes copy the cell text unchanged.
                        cboSitTributPis.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_pis"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtBasePIS.Text = dtgItens.Rows[line].Cells["base_pis"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtPercPIS.Text = dtgItens.Rows[line].Cells["perc_pis"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtAliqReaisPIS.Text = dtgItens.Rows[line].Cells["vlr_aliq_pis"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtVlrPis.Text = dtgItens.Rows[line].Cells["vlr_pis"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    /*--------COFINS-----------*/
                    try
                    {
                        cboSitTributCofins.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_cofins"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtBaseCofins.Text = dtgItens.Rows[line].Cells["base_cofins"].Value.ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        txtPercCofins.Text = dtgItens.Rows[line].Cells["perc_cofins"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtAliqReaisCofins.Text = dtgItens.Rows[line].Cells["vlr_aliq_cofins"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtVlrCofins.Text = dtgItens.Rows[line].Cells["vlr_cofins"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // The delivery date is parsed under the current culture and redisplayed as
                        // day/month/year. An empty or unparsable cell leaves the previous date in
                        // the box.
                        txtDtEntrega.Text = DateTime.Parse(dtgItens.Rows[line].Cells["dt_entrega"].Value.ToString()).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                    }


                    // These three reads show the raw cell text. A missing or null cell leaves
                    // that field as it was.
                    try
                    {
                        txtvlrICMS.Text = dtgItens.Rows[line].Cells["vlr_icms"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtBaseICMS.Text = dtgItens.Rows[line].Cells["base_icms"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtVlrIPI.Text = dtgItens.Rows[line].Cells["vlr_ipi"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        txtObsEntrega.Text = dtgItens.Rows[line].Cells["obs_entrega"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // A one-character cost-centre code is left-padded to two digits and a
                        // longer one to three. For example, "5" becomes "05", "12" becomes "012"
                        // and "123" stays "123". The sub-centre combo is then reloaded for the
                        // chosen centre, before the next read selects a sub-centre in it. When
                        // fk_cod_cc is empty, the sub-centre list is not reloaded.
                        if (!string.IsNullOrEmpty(dtgItens.Rows[line].Cells["fk_cod_cc"].Value.ToString()))
                        {
                            cmbCentroCusto.SelectedValue = (dtgItens.Rows[line].Cells["fk_cod_cc"].Value.ToString().Length == 1 ? dtgItens.Rows[line].Cells["fk_cod_cc"].Value.ToString().PadLeft(2, '0') : dtgItens.Rows[line].Cells["fk_cod_cc"].Value.ToString().PadLeft(3, '0')).ToString();
                            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
                        }


                    }
                    catch (Exception ex)
                    {
                    }


                    try
                    {
                        // The sub-centre follows the same padding rule as the cost centre: "7"
                        // becomes "07" and "15" becomes "015".
                        if (!string.IsNullOrEmpty(dtgItens.Rows[line].Cells["fk_cod_sub_cc"].Value.ToString()))
                            cmbSubCentroCusto.SelectedValue = (dtgItens.Rows[line].Cells["fk_cod_sub_cc"].Value.ToString().Length == 1 ? dtgItens.Rows[line].Cells["fk_cod_sub_cc"].Value.ToString().PadLeft(2, '0') : dtgItens.Rows[line].Cells["fk_cod_sub_cc"].Value.ToString().PadLeft(3, '0')).ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // The unit combo is matched by value against the fk_cod_unidade cell text.
                        cboUnidade.SelectedValue = dtgItens.Rows[line].Cells["fk_cod_unidade"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }


                    try
                    {
                        // The quotation keys, tipo_baixa, dt_baixa, baixado_por and fk_numr_op go
                        // into form fields, not controls. When one of these cells fails, its field
                        // keeps the value left by the previous item loaded.
                        _fk_cod_cotacao = int.Parse(dtgItens.Rows[line].Cells["fk_cod_cotacao"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        _fk_cod_item_cotacao = int.Parse(dtgItens.Rows[line].Cells["fk_cod_item_cotacao"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        _tipo_baixa = dtgItens.Rows[line].Cells["tipo_baixa"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        _dt_baixa = DateTime.Parse(dtgItens.Rows[line].Cells["dt_baixa"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        _baixado_por = dtgItens.Rows[line].Cells["baixado_por"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        _fk_numr_op = dtgItens.Rows[line].Cells["fk_numr_op"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // The received quantity is copied as raw text, without the 3-decimal
                        // formatting applied to txtQtde.
                        txtQtdeRecebida.Text = dtgItens.Rows[line].Cells["qtde_recebida"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    //puxa codigo barra
                    DrasaZa.business.Produto produto1 = new DrasaZa.business.Produto();

                    // Looks up the product by the key read above (0 if that read failed). On a
                    // match, the grid's barcode and product code are overwritten with the
                    // product's current ones; with no match, the grid values remain in the boxes.
                    produto1.seq_cod_produto = _fk_seq_cod_produto;
                    List<DrasaZa.business.Produto> lst1 = DrasaZa.controller.ProdutoFacade.Instance.ListProduto(produto1);
                    if (lst1.Count > 0)
                    {
                        txtCodigo.Text = lst1[0].cod_barras.ToString();
                        txtCodProduto.Text = lst1[0].cod_produto;

                    }

                    // In consult mode the row stays in the grid. Otherwise it is passed to
                    // RemoverLinha only after every read above, since those reads index the grid
                    // by `line`.
                    if (!bSomenteConsulta)
                        Utilitario.Instance.RemoverLinha(dtgItens, line);
                    // Focus moves to the quantity box with its text selected, so typing replaces
                    // the loaded amount.
                    txtQtde.Focus();
                    txtQtde.SelectAll();
                }
            }
        }

        /// <summary>
        /// Switches the supplier, payment, date, item-entry and freight/insurance/other-expense
        /// inputs together with the action buttons. Inputs change Enabled while buttons change
        /// Visible, so with false the buttons disappear rather than grey out. The tax-situation
        /// combos and the PIS, COFINS and ST boxes are not touched here.
        /// </summary>
        private void HabilitaCampos(bool bTipo)
        {
            txtNomeFantasiaForn.Enabled = bTipo;
            txtCnpjCpfForn.Enabled = bTipo;
            cboCondPagto.Enabled = bTipo;
            txtData.Enabled = bTipo;
            txtCodigo.Enabled = bTipo;
            txtCodProduto.Enabled = bTipo;
            txtQtde.Enabled = bTipo;
            txtUnitario.Enabled = bTipo;
            txtp_icms.Enabled = bTipo;
            txtp_ipi.Enabled = bTipo;
            cboCfop.Enabled = bTipo;
            txtValorFrete.Enabled = bTipo;
            txtValorSeguro.Enabled = bTipo;
            txtOutrasDesp.Enabled = bTipo;
            btnPesqCli.Visible = bTipo;
            btnPesqProduto.Visible = bTipo;
            btnSalvar.Visible = bTipo;
            btnAdicionar.Visible = bTipo;
            btnAdicionarTabTributo.Visible = bTipo;
            btnIncluirCliente.Visible = bTipo;
            btnIncluirCondPagto.Visible = bTipo;
        }

        /// <summary>
        /// Binds cboSitTributICMS to the ICMS situations returned for company _CodEmp. When a
        /// supplier is set (_CodForn &gt; 0), the query object also carries tipo_regime: "S" when
        /// the supplier's optante_simples equals "S", and "N" for anything else. A supplier lookup
        /// that returns nothing makes [0] throw, and then the whole load is skipped and the combo
        /// keeps its previous list.
        /// </summary>
        private void CarregarSitTributICMS()
        {
            try
            {
                List<DrasaZa.business.SituacaoTribut_ICMS> ListSitICMS = new List<DrasaZa.business.SituacaoTribut_ICMS>();
                DrasaZa.business.SituacaoTribut_ICMS obj = new DrasaZa.business.SituacaoTribut_ICMS();

                obj.fk_cod_emp = _CodEmp;

                if (_CodForn > 0)
                {
                    obj.tipo_regime = DrasaZa.controller.FornecedorFacade.Instance.ListFornecedor(new DrasaZa.business.Fornecedor() { cod_forn = _CodForn })[0].optante_simples.Equals("S") ? "S" : "N";
                }

                List<DrasaZa.business.SituacaoTribut_ICMS> ListTemp = DrasaZa.controller.SituacaoTribut_ICMSFacade.Instance.ListSituacaoTribut_ICMS(obj);

                ListSitICMS = new List<DrasaZa.business.SituacaoTribut_ICMS>(ListTemp);

                List<DrasaZa.business.SituacaoTribut_ICMS> lstComparacao = new List<DrasaZa.business.SituacaoTribut_ICMS>();
                DrasaZa.business.SituacaoTribut_ICMS objSitICMS = new DrasaZa.business.SituacaoTribut_ICMS();

                // A placeholder entry whose only content is the "..." text goes first, so the
                // combo has an entry with no code assigned ahead of the real situations.
                objSitICMS.descr = "...";
                lstComparacao.Add(objSitICMS);

                foreach (DrasaZa.business.SituacaoTribut_ICMS obj2 in ListSitICMS)
                {
                    // Each description is prefixed with its code; for example, code 10 with
                    // description Abc is shown as "10 - Abc". The objects returned by the facade
                    // are edited in place, not copied.
                    obj2.descr = obj2.sit_tribut_icms + " - " + obj2.descr;
                    lstComparacao.Add(obj2);
                }

                // DisplayMember and ValueMember are set before DataSource. That way the combo
                // shows the prefixed text and SelectedValue works against sit_tribut_icms as soon
                // as the list is bound.
                cboSitTributICMS.DisplayMember = "descr";
                cboSitTributICMS.ValueMember = "sit_tribut_icms";
                cboSitTributICMS.DataSource = lstComparacao;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Binds cboSitTributIPI to the IPI situations returned for a blank query object, using the
        /// same placeholder-first, "code - description" layout as the ICMS combo. An error leaves
        /// the combo unchanged.
        /// </summary>
        private void CarregarSitTributIPI()
        {
            try
            {
                List<DrasaZa.business.SituacaoTribut_IPI> ListSitIPI = new List<DrasaZa.business.SituacaoTribut_IPI>();

                List<DrasaZa.business.SituacaoTribut_IPI> ListTemp = DrasaZa.controller.SituacaoTribut_IPIFacade.Instance.ListSituacaoTribut_IPI(new DrasaZa.business.SituacaoTribut_IPI()); ;
                ListSitIPI = new List<DrasaZa.business.SituacaoTribut_IPI>(ListTemp);

                List<DrasaZa.business.SituacaoTribut_IPI> lstComparacao = new List<DrasaZa.business.SituacaoTribut_IPI>();
                DrasaZa.business.SituacaoTribut_IPI objSitIPI = new DrasaZa.business.SituacaoTribut_IPI();

                objSitIPI.descr = "...";
                lstComparacao.Add(objSitIPI);

                foreach (DrasaZa.business.SituacaoTribut_IPI obj in ListSitIPI)
                {
                    obj.descr = obj.sit_tribut_ipi + " - " + obj.descr;
                    lstComparacao.Add(obj);
                }

                cboSitTributIPI.DisplayMember = "descr";
                cboSitTributIPI.ValueMember = "sit_tribut_ipi";
                cboSitTributIPI.DataSource = lstComparacao;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Binds cboSitTributPis the same way, keyed by sit_tribut_pis. EditarItens and
        /// BuscaCFOPImpostoAliquotaUFFornecedor later select PIS codes in this combo by value.
        /// </summary>
        private void CarregarSitTributPIS()
        {
            try
            {
                List<DrasaZa.business.SituacaoTribut_Pis> ListSitPIS = new List<DrasaZa.business.SituacaoTribut_Pis>();

                List<DrasaZa.business.SituacaoTribut_Pis> ListTemp = DrasaZa.controller.SituacaoTribut_PisFacade.Instance.ListSituacaoTribut_Pis(new DrasaZa.business.SituacaoTribut_Pis());
                ListSitPIS = new List<DrasaZa.business.SituacaoTribut_Pis>(ListTemp);

                List<DrasaZa.business.SituacaoTribut_Pis> lstComparacao = new List<DrasaZa.business.SituacaoTribut_Pis>();
                DrasaZa.business.SituacaoTribut_Pis objSitPIS = new DrasaZa.business.SituacaoTribut_Pis();

                objSitPIS.descr = "...";
                lstComparacao.Add(objSitPIS);

                foreach (DrasaZa.business.SituacaoTribut_Pis obj in ListSitPIS)
                {
                    obj.descr = obj.sit_tribut_pis + " - " + obj.descr;
                    lstComparacao.Add(obj);
                }
                cboSitTributPis.DisplayMember = "descr";
                cboSitTributPis.ValueMember = "sit_tribut_pis";
                cboSitTributPis.DataSource = lstComparacao;
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Binds cboSitTributCofins the same way, keyed by sit_tribut_cofins. Codes selected later
        /// must exist in this list.
        /// </summary>
        private void CarregarSitTributCofins()
        {
            try
            {
                List<DrasaZa.business.SituacaoTribut_Cofins> ListSitCofins = new List<DrasaZa.business.SituacaoTribut_Cofins>();

                List<DrasaZa.business.SituacaoTribut_Cofins> ListTemp = DrasaZa.controller.SituacaoTribut_CofinsFacade.Instance.ListSituacaoTribut_Cofins(new DrasaZa.business.SituacaoTribut_Cofins());
                ListSitCofins = new List<DrasaZa.business.SituacaoTribut_Cofins>(ListTemp);

                List<DrasaZa.business.SituacaoTribut_Cofins> lstComparacao = new List<DrasaZa.business.SituacaoTribut_Cofins>();
                DrasaZa.business.SituacaoTribut_Cofins objSitCofins = new DrasaZa.business.SituacaoTribut_Cofins();

                objSitCofins.descr = "...";
                lstComparacao.Add(objSitCofins);

                foreach (DrasaZa.business.SituacaoTribut_Cofins obj in ListSitCofins)
                {
                    obj.descr = obj.sit_tribut_cofins + " - " + obj.descr;
                    lstComparacao.Add(obj);
                }
                cboSitTributCofins.DisplayMember = "descr";
                cboSitTributCofins.ValueMember = "sit_tribut_cofins";
                cboSitTributCofins.DataSource = lstComparacao;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reports whether company _CodEmp is flagged simples. It returns true only when the first
        /// matching company has simples equal to "S" in any letter case. No match, a null flag or a
        /// facade error all give false.
        /// </summary>
        private bool EmpresaSimples()
        {
            try
            {
                DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();
                objEmp.cod_emp = _CodEmp;
                List<DrasaZa.business.Empresa> ListEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);
                return (ListEmp[0].simples.ToUpper() == "S");

            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Shows or hides the base-reduction label and its box together.
        /// </summary>
        private void ConfiguraBaseReducao(bool Visualiza)
        {
            lblRedICMS.Visible = Visualiza;
            txtRedICMS.Visible = Visualiza;

        }
        /// <summary>
        /// Shows or hides the ICMS ST label and its box together.
        /// </summary>
        private void ConfiguraSubstituicaoTributaria(bool Visualiza)
        {
            lblICMSST.Visible = Visualiza;
            txtICMSST.Visible = Visualiza;
        }
        /// <summary>
        /// Clears the CFOP selection. If that assignment throws, the handler steps SelectedIndex
        /// forward from its current position until it reaches a CFOP whose value starts with "5",
        /// or the last item. For example, with values 1102, 2102 and 5102 and a start at index 0,
        /// it ends on 5102.
        /// </summary>
        private void SelecionaDefaultCFOP()
        {
            try
            {
                cboCfop.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                // The Items.Count - 1 bound ends the walk on the last entry when no value starts
                // with "5".
                while (cboCfop.SelectedIndex < (cboCfop.Items.Count - 1))
                {
                    if (cboCfop.SelectedValue.ToString().Substring(0, 1) == "5")
                    {
                        break;
                    }
                    cboCfop.SelectedIndex++;                    
                }
            }
        }
        /// <summary>
        /// Looks up the CFOP typed in txtCFOP for the supplier's UF (_uf_fornecedor) and keeps the
        /// result in lstCFOPImposto. When at least one row comes back, the first row's vlr_icms is
        /// written with two decimals into txtp_icms. No row or an error leaves txtp_icms unchanged.
        /// </summary>
        private void BuscaCFOPImposto()
        {
            try
            {
                DrasaZa.business.CFOPImposto oCFOP = new DrasaZa.business.CFOPImposto();

                oCFOP.cod_cfop = txtCFOP.Text.Trim();
                oCFOP.uf_destino = _uf_fornecedor;

                lstCFOPImposto = DrasaZa.controller.CFOPImpostoFacade.Instance.ListCFOPImposto(oCFOP);
                if (lstCFOPImposto.Count > 0)
                {
                    txtp_icms.Text = lstCFOPImposto[0].vlr_icms.ToString("0.00");

                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Returns the UF of the first company matching _CodEmp. An empty result or a failed lookup
        /// returns null.
        /// </summary>
        private string RetornaUFEmpresa()
        {
            try
            {
                DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();
                objEmp.cod_emp = _CodEmp;
                List<DrasaZa.business.Empresa> ListEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);
                return ListEmp[0].uf;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the ICMS rate for the CFOP in txtCFOP, using the company's own UF (_uf_empresa)
        /// as the destination. A null UF or an empty result shows the same warning asking for the
        /// CFOP rates and returns 0. An exception returns 0 without a message, so a caller sees 0
        /// in all three cases as well as for a stored rate of 0. It also replaces lstCFOPImposto,
        /// the same list BuscaCFOPImposto fills.
        /// </summary>
        private double BuscaCFOPImpostoAliquotaInterna()
        {
            try
            {
                DrasaZa.business.CFOPImposto oCFOP = new DrasaZa.business.CFOPImposto();

                oCFOP.cod_cfop = txtCFOP.Text.Trim();
                oCFOP.uf_destino = _uf_empresa;
                if (oCFOP.uf_destino != null)
                {
                    lstCFOPImposto = DrasaZa.controller.CFOPImpostoFacade.Instance.ListCFOPImposto(oCFOP);
                    if (lstCFOPImposto.Count > 0)
                    {
                        return lstCFOPImposto[0].vlr_icms;

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Informe as alíquotas no cadastro desta operação (CFOP)! Cálculos da Nota Fiscal requerem esta informação!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return 0;
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Informe as alíquotas no cadastro desta operação (CFOP)! Cálculos da Nota Fiscal requerem esta informação!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Fills the item's tax rates and situation codes from the NCM configuration matching the
        /// current product's NCM, the selected CFOP, the supplier UF in txtUF_For, the company and
        /// the supplier's simples flag. It returns at once when no CFOP is selected. If the product
        /// or supplier lookup finds nothing, [0] throws and nothing is filled. It relies on
        /// _fk_seq_cod_produto and _CodForn already being set.
        /// </summary>
        private void BuscaCFOPImpostoAliquotaUFFornecedor()
        {
            try
            {
                if (cboCfop.SelectedValue == null)
                    return;

                DrasaZa.business.NcmIva objNCM = new DrasaZa.business.NcmIva();

                objNCM.fk_cod_ncm = DrasaZa.controller.ProdutoFacade.Instance.ListProduto(new DrasaZa.business.Produto() { seq_cod_produto = _fk_seq_cod_produto })[0].ncm;
                objNCM.cod_cfop = cboCfop.SelectedValue.ToString();
                objNCM.uf_iva = txtUF_For.Text.Trim();
                objNCM.fk_cod_emp = _CodEmp;
                objNCM.simples = DrasaZa.controller.FornecedorFacade.Instance.ListFornecedor(new DrasaZa.business.Fornecedor() { cod_forn = _CodForn })[0].optante_simples;

                System.Collections.Generic.List<DrasaZa.business.NcmIva> lstConfig = DrasaZa.controller.NcmIvaFacade.Instance.ListIva(objNCM);
                if (lstConfig.Count > 0)
                {

                    // With more than one match, the user chooses in a modal dialog. If the dialog
                    // leaves _lstConfigNcmRetornar null, the original list is kept. Either way,
                    // only the first entry of the resulting list is applied.
                    if (lstConfig.Count > 1)
                    {
                        frmPedidoComprasNewConfigFiscal frmConfigFiscal = new frmPedidoComprasNewConfigFiscal(lstConfig);
                        frmConfigFiscal.ShowDialog();
                        if (frmConfigFiscal._lstConfigNcmRetornar != null)
                        {
                            lstConfig = frmConfigFiscal._lstConfigNcmRetornar;
                        }
                    }


                    // Each target is assigned in its own try block, so a failing assignment only
                    // skips that one field and the others are still applied.
                    try
                    {
                        txtp_icms.Text = lstConfig[0].perc_icms.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtp_ipi.Text = lstConfig[0].perc_ipi.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtPercCofins.Text = lstConfig[0].perc_cofins.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtPercPIS.Text = lstConfig[0].perc_pis.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtICMSST.Text = lstConfig[0].perc_icms_st.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtRedICMS.Text = lstConfig[0].perc_red_bc.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        txtIVA.Text = lstConfig[0].perc_iva.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // The four situation combos are selected by code, so their Carregar*
                        // methods must have bound lists that contain these codes.
                        cboSitTributICMS.SelectedValue = lstConfig[0].st_icms;
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        cboSitTributIPI.SelectedValue = lstConfig[0].st_ipi;
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        cboSitTributCofins.SelectedValue = lstConfig[0].st_cofins;
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        cboSitTributPis.SelectedValue = lstConfig[0].st_pis;
                    }
                    catch (Exception ex)
                    {
                    }


                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Returns the IVA percentage of the first NcmIva entry for the given NCM and UF; the other
        /// filter fields stay unset. No match or any error returns 0, the same as a stored rate of
        /// 0.
        /// </summary>
        private double BuscaIVAAliquotaUFFornecedor(string sNCM, string sUF)
        {
            try
            {

                DrasaZa.business.NcmIva objNCM = new DrasaZa.business.NcmIva();

                objNCM.fk_cod_ncm = sNCM;
                objNCM.uf_iva = sUF;

                return DrasaZa.controller.NcmIvaFacade.Instance.ListIva(objNCM)[0].perc_iva;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Tells whether a CFOP's value adds into the products total by checking the in-memory
        /// table dsCFOP.Tables[0]. It returns false only when a row with that code has
        /// nao_soma_em_produtos equal to "S" in any case. An unknown code, a missing table or any
        /// error returns true.
        /// </summary>
        private bool CFOPSomaEmProduto(string sCFOP)
        {
            try
            {

                System.Data.DataRow[] result = null;
                // Single quotes are doubled for the DataTable filter and null becomes an empty
                // string. For example, 5'1 is searched as cod_cfop = '5''1'.
                result = dsCFOP.Tables[0].Select("cod_cfop = '" + (sCFOP ?? string.Empty).Replace("'", "''") + "'");

                if (result != null && result.Count() > 0)
                {
                    return (result[0]["nao_soma_em_produtos"].ToString().ToUpper() != "S");
                }
                else
                    return true;

            }
            catch (Exception ex)
            {
                return true;
            }

        }
    }
}
