/*
 * Handles the commission, carrier and installment (duplicata) logic of the sales order form. For
 * each item, a commission percentage is taken from the product, the representative or a price-list
 * tier, depending on the commission-type combo. The commission value is then derived from the
 * item's net amount and summed into a label. Installments are built into the duplicatas grid from
 * the payment condition's items or from its fixed-day rule, and then totalled from that grid.
 * PrepararDuplicatas turns the grid rows into delimited strings. Event handlers call generation
 * first and totalling second, because the total is read back from the grid rows.
 */
#region

using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UniNFSeLibrary;


#endregion

namespace VendaBalcao
{
    public partial class frmPedidoVendas : Form
    {
        #region Métodos
        /// <summary>
        /// Fills txtComissaoVendedor for the current product (_fk_seq_cod_produto) by comparing
        /// txtUnitario with the price list's rounded vlr_med and vlr_max. Example: vlr_med 10 and
        /// vlr_max 15 give the min percentage for 9.50, the med percentage for 12 and the max
        /// percentage for 15 or more. A negative unit price clears the text. Any parse or lookup
        /// failure is caught and leaves the text unchanged.
        /// </summary>
        private void  BuscarPercComissaoListaPreco()
        {
            // Runs only for the "Lista de Preço" commission type and when a price list other than
            // the combo's first entry is selected.
            if (cboTipoComissao.SelectedItem == "Lista de Preço" && cboListaPreco.SelectedIndex > 0)
            {
                try
                {
                    var lpitens = new ListaPrecoItens();
                    lpitens.fk_id_lista_preco = int.Parse(cboListaPreco.SelectedValue.ToString());
                    lpitens.fk_seq_cod_produto = _fk_seq_cod_produto;
                    var lstLpItens = ListaPrecoItensFacade.Instance.ListListaPrecoItens(lpitens);
                    // When the product is not on the list, the commission text keeps its previous
                    // value.
                    if (lstLpItens.Count > 0)
                    {
                        // Tiers are half-open ranges, [0, med), [med, max) and [max, ∞), with both
                        // limits rounded to _CasasDecimais before comparing.
                        if (double.Parse(txtUnitario.Text.ToString()) >= 0 && double.Parse(txtUnitario.Text.ToString()) < Math.Round(double.Parse(lstLpItens[0].vlr_med.ToString()), _CasasDecimais))
                            txtComissaoVendedor.Text = lstLpItens[0].perc_comissao_min.ToString();
                        else if (double.Parse(txtUnitario.Text.ToString()) >= Math.Round(double.Parse(lstLpItens[0].vlr_med.ToString()), _CasasDecimais)
                            && double.Parse(txtUnitario.Text.ToString()) < Math.Round(double.Parse(lstLpItens[0].vlr_max.ToString()), _CasasDecimais))
                            txtComissaoVendedor.Text = lstLpItens[0].perc_comissao_med.ToString();
                        else if (double.Parse(txtUnitario.Text.ToString()) >= Math.Round(double.Parse(lstLpItens[0].vlr_max.ToString()), _CasasDecimais))
                            txtComissaoVendedor.Text = lstLpItens[0].perc_comissao_max.ToString();
                        else
                            txtComissaoVendedor.Text = string.Empty;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// For every item row, this optionally reloads perc_comissao_vendedor according to the
        /// commission type, then stores vlr_comissao_vendedor = (qtde × unitario − desconto) × perc
        /// / 100. Example: qtde 2, unitario 50, desconto 10 and perc 5 give (100 − 10) × 5 / 100 =
        /// 4.50. The sum over all rows goes to lblVlrComissaoVendedor.
        /// </summary>
        private void CalcularComissaoVendedor(bool bRecarregaPercentuais)
        {

            double? dTotalComissaoVendedor = 0;
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                try
                {
                    // With bRecarregaPercentuais false, the percentages already in the grid are
                    // reused and only the values and the total are recalculated.
                    if (bRecarregaPercentuais)
                    {
                        try
                        {
                            if (cboTipoComissao.SelectedItem == "Produto")
                            {
                                try
                                {
                                    // Takes percent_comissao from the first product returned for
                                    // the row's product code; a missing product throws and is
                                    // caught, keeping the row's old percentage.
                                    row.Cells["perc_comissao_vendedor"].Value = ProdutoFacade.Instance.ListProduto(new Produto
                                    {
                                        seq_cod_produto = int.Parse(row.Cells["fk_seq_cod_produto"].Value.ToString())
                                    })[0].
                                        percent_comissao;
                                }
                                catch { }
                            }
                            else if (cboTipoComissao.SelectedItem == "Vendedor")
                            {

                                try
                                {
                                    // Every row gets the same percentage, that of the salesperson
                                    // selected in cboVendedor, whatever the row's product is.
                                    row.Cells["perc_comissao_vendedor"].Value = RepresentanteFacade.Instance.ListRepresentante(
                                        new Representante { cod_vendedor = int.Parse(cboVendedor.SelectedValue.ToString()) })[0].
                                        percent_comissao;
                                }
                                catch { }
                            }
                            else if (cboTipoComissao.SelectedItem == "Lista de Preço")
                            {
                                // Same tier rule as BuscarPercComissaoListaPreco, but it uses the
                                // row's own unit price, filters by _CodEmp and compares without
                                // rounding. An empty result makes [0] throw, and the surrounding
                                // catch then keeps the row's previous percentage.
                                var lstLpItens = ListaPrecoItensFacade.Instance.ListListaPrecoItens(new ListaPrecoItens
                                { fk_id_lista_preco = int.Parse(cboListaPreco.SelectedValue.ToString()), fk_cod_emp = _CodEmp, fk_seq_cod_produto = int.Parse(row.Cells["fk_seq_cod_produto"].Value.ToString()) });

                                if (double.Parse(row.Cells["unitario"].Value.ToString()) < lstLpItens[0].vlr_med)
                                    row.Cells["perc_comissao_vendedor"].Value = lstLpItens[0].perc_comissao_min;
                                else if (double.Parse(row.Cells["unitario"].Value.ToString()) < lstLpItens[0].vlr_max)
                                    row.Cells["perc_comissao_vendedor"].Value = lstLpItens[0].perc_comissao_med;
                                else
                                    row.Cells["perc_comissao_vendedor"].Value = lstLpItens[0].perc_comissao_max;

                            }
                            else if (cboTipoComissao.SelectedItem == "Lucro")
                            {
                                // The "Lucro" type zeroes the percentage here, so these rows add
                                // nothing to the commission total.
                                row.Cells["perc_comissao_vendedor"].Value = 0;
                            }
                        }
                        catch { }
                    }
                    try
                    {
                        // The inner catch lets the loop continue when a cell is null or
                        // unparsable. The repeated formula below then throws too, and the outer
                        // catch drops the row from the total.
                        row.Cells["vlr_comissao_vendedor"].Value = ((double.Parse(row.Cells["qtde"].Value.ToString()) * double.Parse(row.Cells["unitario"].Value.ToString()) - double.Parse(row.Cells["desconto"].Value.ToString())) * double.Parse(row.Cells["perc_comissao_vendedor"].Value.ToString())) / 100;
                    }
                    catch { }
                    // The formula is recomputed rather than read back from vlr_comissao_vendedor,
                    // so the total holds only rows whose four cells all parse.
                    dTotalComissaoVendedor += ((double.Parse(row.Cells["qtde"].Value.ToString()) * double.Parse(row.Cells["unitario"].Value.ToString()) - double.Parse(row.Cells["desconto"].Value.ToString())) * double.Parse(row.Cells["perc_comissao_vendedor"].Value.ToString())) / 100;
                }
                catch { }
            }
            lblVlrComissaoVendedor.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dTotalComissaoVendedor);
        }

        /// <summary>
        /// Seleciona a transportadora
        /// </summary>
        public void ConsultarTransportadora()
        {
            // Opens the carrier lookup dialog prefilled with the current name and CNPJ/CPF and
            // reads its result fields after it closes. A nonzero code fills the carrier fields and
            // loads its vehicles; a zero code clears the carrier, including _fk_cod_transp.
            try
            {
                //Abrir form consulta transportadoras
                var frm = new frmConsultaTransportadora();
                frm._ret_nome_fant_transp = txtTransportadora.Text.ToString().Trim();
                frm._ret_cpf_cnpj_transp = txtCnpjTransp.Text.Trim();
                frm.ShowDialog();
                // The document field is emptied before the mask is changed and the returned
                // document is written.
                txtCnpjTransp.Text = string.Empty;
                if (frm._ret_cod_transp != 0)
                {//alimentar informações na tela de venda
                    _fk_cod_transp = int.Parse(frm._ret_cod_transp.ToString());
                    txtTransportadora.Text = frm._ret_nome_fant_transp;
                    // Stripping only '.' and '-' keeps '/', so "12.345.678/0001-90" becomes 15
                    // characters and gets the CNPJ mask. An unformatted 11-character value gets
                    // the CPF mask; any other value keeps the current mask.
                    if (frm._ret_cpf_cnpj_transp.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                    { txtCnpjTransp.Mask = "00,000,000/0000-00"; }
                    else if (frm._ret_cpf_cnpj_transp.ToString().Trim().Length == 11)
                    { txtCnpjTransp.Mask = "000,000,000-00"; }
                    txtCnpjTransp.Text = frm._ret_cpf_cnpj_transp;
                    // Vehicles are reloaded only once a carrier has been chosen, since they depend
                    // on _fk_cod_transp set just above.
                    CarregarVeiculosTransp();
                }
                else
                {//retorno da transportadora vazia
                    _fk_cod_transp = null;
                    txtTransportadora.Text = string.Empty;
                    txtCnpjTransp.Text = string.Empty;
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the name and formatted CNPJ of the carrier with the given code, taken from the
        /// first match. It does not set _fk_cod_transp or load vehicles, and with no match the
        /// fields keep their previous contents.
        /// </summary>
        public void ConsultarTransportadora(int iFk_cod_transp)
        {
            try
            {
                var transp = new Transportadora();
                transp.cod_transp = iFk_cod_transp;
                var lstTrans = TransportadoraFacade.Instance.ListTransportadora(transp);
                //Exibe dados da transportadora selecionada
                if (lstTrans.Count > 0)
                {
                    txtTransportadora.Text = lstTrans[0].nome_fant_transp;
                    txtCnpjTransp.Text = lstTrans[0].cnpj_transp_formatado;
                }
            }
            catch { }
        }

        /// <summary>
        /// Remove as linhas do grid de duplicatas
        /// </summary>
        private void LimparGridDuplicatas()
        {
            try
            {
                // The DataSource is detached first because rows of a data-bound DataGridView
                // cannot be removed through Rows.RemoveAt.
                dtgDuplicatas.DataSource = null;
                // Iterates backwards so that removing a row does not shift the indexes still to be
                // visited; the new-row placeholder cannot be removed and is skipped.
                for (int i = dtgDuplicatas.Rows.Count - 1; i >= 0; i--)
                    if (!dtgDuplicatas.Rows[i].IsNewRow)
                        dtgDuplicatas.Rows.RemoveAt(i);
                lblTotalDuplicatas.Text = "0,00";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao selecionar limpar duplicatas..." + ex.Message, "Atenção...",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Rebuilds the duplicatas grid from the selected payment condition and the total in
        /// lblTotalCupom. Its three branches are percentage items, a fixed day of the month, and
        /// "contra apresentação". Afterwards the last installment gets the client's default payment
        /// form if it has none.
        /// </summary>
        private void CalcularDuplicatas()
        {
            try
            {
                if (cboCondPagto.SelectedValue == null)
                {
                    return;
                }
                try
                {
                    // Reads the first digit of the first item's CFOP; 1 to 4 exits without
                    // touching the grid. When there are no items or the code cannot be parsed, the
                    // exception is caught and generation continues.
                    int iCodCFOP = int.Parse(dtgItens.Rows[0].Cells["cod_cfop"].Value.ToString().Substring(0, 1));
                    if (iCodCFOP < 5)
                    {
                        return;
                    }
                }
                catch { }
                LimparGridDuplicatas();
                // Any condition other than _ContraApresentacao is expanded from its items; the
                // contra-apresentação case produces one installment below.
                if (cboCondPagto.SelectedValue != (object)_ContraApresentacao)
                {
                    var c = new CondicaoPagamentoItem();
                    c.cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());

                    IList<CondicaoPagamentoItem> lst = CondicaoPagamentoItemFacade.Instance.ListCondicaoPagamentoItem(c);
                    string sData;
                    double dVlrParcela;
                    LimparGridDuplicatas();
                    lblTotalDuplicatas.Text = lblTotalCupom.Text;
                    // The "0" prefix makes an empty total label parse as zero instead of throwing.
                    double dTotalNota = double.Parse("0" + lblTotalDuplicatas.Text.Trim());
                    if (lst.Count > 0)
                    {
                        // Each condition item gives one row with due date txtData + dias and value
                        // total × percentual / 100. Example: a total of 300 with items (30 days,
                        // 50%) and (60 days, 50%) gives "1/2" and "2/2", each 150,00.
                        foreach (CondicaoPagamentoItem item in lst)
                        {
                            sData = (DateTime.Parse(txtData.Text.Trim()).AddDays(item.dias)).ToString("dd/MM/yyyy");
                            dVlrParcela = ((dTotalNota * item.percentual) / 100);
                            if (string.IsNullOrEmpty(txtDocumento.Text.Trim()))
                                dtgDuplicatas.Rows.Add(new object[] { null, string.Empty, item.item + "/" + lst.Count, sData, dVlrParcela.ToString("#,##0.00") });
                            else
                                dtgDuplicatas.Rows.Add(new object[] { null, txtDocumento.Text.Trim().ToString() + "/P", item.item + "/" + lst.Count, sData, dVlrParcela.ToString("#,##0.00") });
                        }
                    }
                    else
                    {
                        // A condition without items is used only if it is marked vencimentoDiaFixo
                        // with a nonzero installment count and fixed day; otherwise the method
                        // returns and leaves the grid empty. If no condition is found, [0] throws
                        // and the outer catch shows the message.
                        var cp = new CondicaoPagamento();
                        cp.cod_pgto = cboCondPagto.SelectedValue.ToString();
                        CondicaoPagamento objCondPgto = CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(cp)[0];

                        if (!((objCondPgto.vencimentoDiaFixo != null && (bool)objCondPgto.vencimentoDiaFixo && objCondPgto.qtdParcelas != null &&
                            objCondPgto.qtdParcelas != 0) && (objCondPgto.diaFixo != null && objCondPgto.diaFixo != 0)))
                            return;

                        DateTime dtData = DateTime.Parse(txtData.Text.Trim());
                        // Dates and values come as pairs from Utilitario, one per installment,
                        // numbered iParcela/qtdParcelas. Unlike the item branch, the date is
                        // stored as a DateTime rather than as text.
                        List<Tuple<DateTime, double>> itensCondPgtoDiaFixo =
                            Utilitario.Instance.CalcularItensCondicaoPagamentoVencimentoDiaFixo((int)objCondPgto.qtdParcelas,
                                                                                                dTotalNota, dtData, (int)objCondPgto.diaFixo);
                        DateTime _dtData;
                        int iParcela = 0;
                        foreach (Tuple<DateTime, double> Tupla in itensCondPgtoDiaFixo)
                        {
                            _dtData = Tupla.Item1;
                            dVlrParcela = Tupla.Item2;
                            iParcela++;
                            if (string.IsNullOrEmpty(txtDocumento.Text.Trim()))
                                dtgDuplicatas.Rows.Add(new object[] { null, string.Empty, iParcela + "/" + objCondPgto.qtdParcelas, _dtData, dVlrParcela.ToString("#,##0.00") });
                            else
                                dtgDuplicatas.Rows.Add(new object[] { null, txtDocumento.Text.Trim().ToString() + "/P", iParcela + "/" + objCondPgto.qtdParcelas, _dtData, dVlrParcela.ToString("#,##0.00") });
                        }
                    }
                }
                else
                {
                    // Contra apresentação is a single "1/1" installment due today for the full
                    // total label text.
                    if (string.IsNullOrEmpty(txtDocumento.Text.Trim()))
                        dtgDuplicatas.Rows.Add(new object[] { null, string.Empty, "1/1", DateTime.Now.ToString("dd/MM/yyyy"), lblTotalCupom.Text });
                    else
                        dtgDuplicatas.Rows.Add(new object[] { null, txtDocumento.Text.Trim().ToString() + "/P", "1/1", DateTime.Now.ToString("dd/MM/yyyy"), lblTotalCupom.Text });
                }
                // The payment-form column must exist before its cell is assigned. The `> 0` test
                // is false for null, so a missing client default is skipped.
                IncluirColunaFormaPagto();
                if (_fk_forma_pagto_clie > 0 && _fk_forma_pagto_clie != null && dtgDuplicatas.RowCount > 0)
                    if (dtgDuplicatas.Rows[dtgDuplicatas.RowCount - 1].Cells["fk_id_tipo_pagto"].Value == null)
                        dtgDuplicatas.Rows[dtgDuplicatas.RowCount - 1].Cells["fk_id_tipo_pagto"].Value = _fk_forma_pagto_clie;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao selecionar Condição de Pagamento..." + ex.Message, "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Sums vlr_parcela over every grid row into lblTotalDuplicatas. A null or unparsable cell
        /// stops the sum and shows a message, leaving the label unchanged. Nothing happens without
        /// a selected payment condition.
        /// </summary>
        private void CalcularTotalDuplicatas()
        {
            try
            {
                if (cboCondPagto.SelectedValue == null)
                {
                    return;
                }
                double dTotalDuplicatas = 0;
                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    dTotalDuplicatas += double.Parse(row.Cells["vlr_parcela"].Value.ToString());
                }
                lblTotalDuplicatas.Text = dTotalDuplicatas.ToString("#,##0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao calcular valor total das duplicatas..." + ex.Message, "", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Returns the installment sum and the order total through the ref parameters. Rows whose
        /// value fails to parse are skipped, counting as zero. If the total label fails to parse,
        /// neither ref parameter is assigned, because dVlrDuplicata is set after it.
        /// </summary>
        private void CalcularTotalDuplicatas(ref double dVlrDuplicata, ref double dVlrNFSe)
        {
            try
            {
                double dTotalDuplicatas = 0;
                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    try
                    {
                        dTotalDuplicatas += double.Parse(row.Cells["vlr_parcela"].Value.ToString());
                    }
                    catch { }
                }
                dVlrNFSe = double.Parse(lblTotalCupom.Text.Trim());
                dVlrDuplicata = dTotalDuplicatas;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao calcular valor total das duplicatas..." + ex.Message, "", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Binds the receivables saved for this company and order to the grid. The payment-form
        /// combo column is then added, each row's payment form is set from its record or from the
        /// client default, and the values are summed. With no records the total label keeps its
        /// previous text.
        /// </summary>
        private void CarregarDuplicatas(int? iFkCodPedido)
        {
            try
            {
                var b = new ContasReceber();
                b.fk_cod_emp = _CodEmp;
                b.fk_cod_pedido = iFkCodPedido;

                IList<ContasReceber> lst = ContasReceberFacade.Instance.ListContasReceber(b);
                // Disabling auto-generation keeps only the designer-defined columns plus the
                // payment-form column added next.
                dtgDuplicatas.AutoGenerateColumns = false;
                dtgDuplicatas.DataSource = lst;
                

                IncluirColunaFormaPagto();
                if (lst.Count > 0)
                {
                    double dVlrDuplicata = 0;
                    foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                    {
                        try
                        {
                            dVlrDuplicata += double.Parse(row.Cells["vlr_parcela"].Value.ToString());
                            try
                            {
                                // row.Index addresses lst directly because the grid is bound to
                                // that list in the same order.
                                row.Cells["fk_id_tipo_pagto"].Value = !lst[row.Index].fk_id_tipo_pagto.HasValue ? _fk_forma_pagto_clie : lst[row.Index].fk_id_tipo_pagto;
                            }
                            catch { }
                        }
                        catch { }
                    }
                    lblTotalDuplicatas.Text = dVlrDuplicata.ToString("#,##0.00");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar duplicatas..." + ex.Message, "Atenção...",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Taxes are recomputed first, so that the item recalculation, when there are items, uses
        /// the new consumer-final setting.
        /// </summary>
        private void chkConsumidorFinal_CheckedChanged(object sender, EventArgs e)
        {
            CalcularImpostos();
            if (dtgItens.Rows.Count > 0)
                ReCalcularItensGrid();
        }

        /// <summary>
        /// Appends one entry per non-new row to four parallel ref strings. Numbers are joined by
        /// '|', with "--##--" for an empty number and pipes stripped. Dates are written as yyyyMMdd
        /// and joined by ','. Values use a '.' decimal and are joined by '|'. Payment-form ids are
        /// joined by '|', with "0" when missing. A non-empty input string gets a separator before
        /// its first new entry.
        /// </summary>
        private bool PrepararDuplicatas(ref string strRelacaoNrDupl, ref string strRelacaoVlrParcela, ref string strRelacaoDtVencto, ref string strRelacaoFormaPagto)
        {
            try
            {
                // Commits any cell still being edited, so that a value just typed is the one read
                // below.
                dtgDuplicatas.EndEdit();
                dtgDuplicatas.Refresh();
                double dVlrDuplnota = double.Parse(lblTotalDuplicatas.Text);
                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    // The new-row placeholder is excluded so it adds no empty entry to the
                    // relations.
                    if (row.IsNewRow) continue;

                    if (!string.IsNullOrEmpty(strRelacaoNrDupl))
                        strRelacaoNrDupl += "|";
                    if (row.Cells["numr_dupl"].Value == null)
                        strRelacaoNrDupl += "--##--";
                    else if (row.Cells["numr_dupl"].Value.ToString() == "")
                        strRelacaoNrDupl += "--##--";
                    else
                        strRelacaoNrDupl += row.Cells["numr_dupl"].Value.ToString().Replace("|", "");

                    if (!string.IsNullOrEmpty(strRelacaoDtVencto))
                        strRelacaoDtVencto += ",";

                    // A missing or unparsable due date shows a message and returns false; entries
                    // from earlier rows remain appended to the ref strings.
                    try
                    {
                        if (row.Cells["dt_vencto"].Value == null)
                            throw new Exception();
                        else if (row.Cells["dt_vencto"].Value.ToString() == "")
                            throw new Exception();
                        strRelacaoDtVencto += DateTime.Parse(row.Cells["dt_vencto"].Value.ToString()).ToString("yyyyMMdd");
                    }
                    catch
                    {
                        MessageBox.Show("Data de Vencimento inválida", "Atenção...", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Error);
                        return false;
                    }


                    if (!string.IsNullOrEmpty(strRelacaoVlrParcela))
                        strRelacaoVlrParcela += "|";
                    try
                    {
                        if (row.Cells["vlr_parcela"].Value == null)
                            throw new Exception();
                        else if (row.Cells["vlr_parcela"].Value.ToString() == "")
                            throw new Exception();
                        // The value is re-rendered in the current culture and its comma is turned
                        // into a point; for example "1.234,50" parses to 1234.5 and is written as
                        // "1234.5".
                        strRelacaoVlrParcela += double.Parse(row.Cells["vlr_parcela"].Value.ToString()).ToString().Replace(',', '.');
                    }
                    catch
                    {
                        MessageBox.Show("Valor inválido", "Atenção...", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                        return false;
                    }
                    if (!string.IsNullOrEmpty(strRelacaoFormaPagto))
                        strRelacaoFormaPagto += "|";
                    if (row.Cells["fk_id_tipo_pagto"].Value == null)
                        strRelacaoFormaPagto += "0";
                    else if (row.Cells["fk_id_tipo_pagto"].Value.ToString() == "")
                        strRelacaoFormaPagto += "0";
                    else
                        strRelacaoFormaPagto += row.Cells["fk_id_tipo_pagto"].Value.ToString().Replace("|", "");
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao identificar duplicatas..." + ex.Message, "Atenção...",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private void txtCFOP_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the CFOP box runs the CFOP lookup.
            if (e.KeyCode == Keys.Return)
            {
                ListaCFOP();
            }
        }

        /// <summary>
        /// Writes "&lt;cod_dupl&gt;/&lt;qtde_parcelas&gt;" into the given parcel column, so 2 and 3
        /// give "2/3". A null source cell shows the exception message for that row.
        /// </summary>
        private void FormatarGridParcelas(DataGridViewRow row, string sNomeColunaParcela, string sNomeColunaCodDupl, string sNomeColunaQtdeParcelas)
        {
            try
            {
                row.Cells[sNomeColunaParcela].Value = row.Cells[sNomeColunaCodDupl].Value.ToString() + "/" + row.Cells[sNomeColunaQtdeParcelas].Value.ToString();

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void txtCFOP_Leave(object sender, EventArgs e)
        {
            // With no CFOP selected, the text-changed handler runs first, before the CFOP list is
            // loaded.
            if (cboCfop.SelectedValue == null) txtCFOP_TextChanged(null, null);
            ListaCFOP();
        }

        /// <summary>
        /// Adds the payment-form combo column, listing every TipoPagamento, when the grid has no
        /// column of that name; later calls find the column and add nothing. Through
        /// DataPropertyName the column binds to fk_id_tipo_pagto of bound receivables; cell values
        /// must match cod_tipo_pagto.
        /// </summary>
        private void IncluirColunaFormaPagto()
        {
            try
            {
                #region "Grid Duplicatas - Forma de Pagto"
                if (!dtgDuplicatas.Columns.Contains("fk_id_tipo_pagto"))
                {
                    var col = new DataGridViewComboBoxColumn();
                    var lstTpPagto = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());
                    col.DataSource = lstTpPagto;
                    col.DisplayMember = "descr";
                    col.ValueMember = "cod_tipo_pagto";
                    col.Width = 100;
                    col.HeaderText = "Forma Pagto";
                    col.DataPropertyName = "fk_id_tipo_pagto";
                    col.Name = "fk_id_tipo_pagto";
                    col.DefaultCellStyle.ForeColor = Color.Black;
                    // DisplayIndex only changes where the column is shown; cells are still
                    // addressed by the name "fk_id_tipo_pagto".
                    col.DisplayIndex = 5;
                    dtgDuplicatas.Columns.Add(col);
                }
                #endregion
            }
            catch
            {
                MessageBox.Show("Erro ao exibir forma de pagamento!");
            }
        }
        #endregion

        #region EventosdoForm
        private void btnCalcularDuplicatas_Click(object sender, EventArgs e)
        {
            // Generation must run before totalling, since the total is read from the rows
            // CalcularDuplicatas writes.
            CalcularDuplicatas();
            CalcularTotalDuplicatas();
        }

        private void dtgDuplicatas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the total label in step with manually edited installment values.
            CalcularTotalDuplicatas();
        }

        private void dtgDuplicatas_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every bind, including the one in CarregarDuplicatas, so each loaded
            // record shows its parcel text.
            foreach (DataGridViewRow row in dtgDuplicatas.Rows)
            {
                FormatarGridParcelas(row, "parcela_lancto", "cod_dupl", "qtde_parcelas");
            }

        }

        private void cboCondPagto_SelectedValueChanged(object sender, EventArgs e)
        {
            // Installments are regenerated only when the order has items and the save button is
            // visible.
            if (cboCondPagto.SelectedValue != null && dtgItens.Rows.Count > 0 && btnSalvar.Visible)
            {
                CalcularDuplicatas();
                CalcularTotalDuplicatas();
            }
        }
        #endregion

        private void cboGerente_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the manager re-fills the commission fields with empty arguments, as a
            // salesperson change does.
            PreencheComissao("", "");
        }

        #region Eventos do Comissão Vendedor

        private void cboVendedor_SelectedValueChanged(object sender, EventArgs e)
        {
            PreencheComissao("", "");
        }
        #endregion
      
        #region Controle do terceiro vendedor
        private void cboVendedor3_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex − 1 maps the combo position to lstVend3, whose entries start at
                // the combo's second item. Selecting the first item gives index −1, which throws
                // and is caught. Only salespeople with tp_comissao "P" fill the percentage.
                if (lstVend3[cboVendedor3.SelectedIndex - 1].tp_comissao == "P")
                {
                    txtPercComissaoVendedor3.Text = lstVend3[cboVendedor3.SelectedIndex - 1].percent_comissao.ToString();
                }
            }
            catch { }
        }
        #endregion
        #region Controle do quarto vendedor
        private void cboVendedor4_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mapping as for the third salesperson: combo position minus one indexes
                // lstVend4, and only type "P" fills the percentage.
                if (lstVend4[cboVendedor4.SelectedIndex - 1].tp_comissao == "P")
                {
                    txtPercComissaoVendedor4.Text = lstVend4[cboVendedor4.SelectedIndex - 1].percent_comissao.ToString();
                }
            }
            catch { }
        }
        #endregion

        private void modeloComProspeccao_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no order number yet.
            int iCodPedido;
            if (!int.TryParse(txtDocumento.Text.Trim(), out iCodPedido)) return;
            int? _CodPedido = iCodPedido;
            int? fk_cod_tabela = null;
            DateTime? dt_emissao_ini = null;
            DateTime? dt_emissao_fin = null;
            // Opens the order report in the prospecting layout for this company and order; the
            // date and table filters are passed as null.
            var frm = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, _CodPedido, fk_cod_tabela, dt_emissao_ini, dt_emissao_fin, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_7_Prospeccao, _CodUsuario);
            frm.ShowDialog();

            try
            {
                var lst = new Empresa();
                lst.cod_emp = _CodEmp;
                var empresa = EmpresaFacade.Instance.ListEmpresa(lst);
                int? iTpRptPedV = null;
                iTpRptPedV = empresa[0].tipo_rel_pedido_vendas;
                // After the report closes, the user is asked whether to make this layout the
                // company default, but only when it is not already the stored default.
                if (iTpRptPedV != ((int)Empresa.TipoRelPedidoVendas.Modelo_7_Prospeccao) && MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_7_Prospeccao, empresa);
            }
            catch { }


        }

        private void modelo8_Click(object sender, EventArgs e)
        {
            int iCodPedido;
            // Only an order whose document number parses as an integer can be printed.
            if (!int.TryParse(txtDocumento.Text.Trim(), out iCodPedido)) return;
            int? _CodPedido = iCodPedido;
            int? fk_cod_tabela = null;
            DateTime? dt_emissao_ini = null;
            DateTime? dt_emissao_fin = null;
            // Opens the same order report in the two-address layout.
            var frm = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, _CodPedido, fk_cod_tabela, dt_emissao_ini, dt_emissao_fin, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_8_Com2Enderecos, _CodUsuario);
            frm.ShowDialog();
            try
            {
                var lst = new Empresa();
                lst.cod_emp = _CodEmp;
                var empresa = EmpresaFacade.Instance.ListEmpresa(lst);
                int? iTpRptPedV = null;
                iTpRptPedV = empresa[0].tipo_rel_pedido_vendas;
                // Offers to save the two-address layout as the company default when the stored
                // default differs.
                if (iTpRptPedV != ((int)Empresa.TipoRelPedidoVendas.Modelo_8_Com2Enderecos) && MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_8_Com2Enderecos, empresa);
            }
            catch { }
        }

        private void dtgDuplicatas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling suppresses the grid's default error dialog, for example for a
            // payment-form value that is not in the combo list.
            e.Cancel = true;
        }

        private void HabilitarCamposMT(bool bHabilitar)
        {
            // Enabling shows the CNAE group and disables IVA; disabling does the reverse, and
            // _carga_media records the state.
            grbCNAE_MT.Visible = bHabilitar;
            txtIVA.Enabled = !bHabilitar;
            _carga_media = bHabilitar;
        }

        private void cboTipoComissao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Commissions are re-filled only when the order already has items.
            if (dtgItens.Rows.Count > 0)
            {
                   PreencheComissao("", "");
            }
        }

        private void chkComporBaseImpostos_CheckedChanged(object sender, EventArgs e)
        {
            // With items, the items are recalculated; with none, only the taxes are recomputed.
            if (dtgItens.Rows.Count > 0)
                ReCalcularItensGrid();
            else CalcularImpostos();
        }

        private void txtPercRedST_Leave(object sender, EventArgs e)
        {
            // Taxes are recomputed whenever the reduction field is left, whether or not its value
            // changed.
            CalcularImpostos();

        }
    }
}
