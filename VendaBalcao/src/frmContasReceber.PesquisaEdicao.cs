/*
 * Search, load and status actions of the receivables form. PesquisarLancto and PesquisarBaixa turn
 * each tab's filter controls into a ContasReceber filter, call ListContasReceber and keep the rows
 * in lstContasReceber and lstContasReceberBaixa. EditarLancto, CancelarTitulo and
 * EstornarTituloBaixado take a row index into those lists, so a grid row index is taken as the
 * position of the same entry in its list. EditarLancto first calls LimparLancto, which resets the
 * editing fields and _CodAcao to Insert, then switches to Alter and fills the fields from the
 * title. The Formatar helpers colour a row by status and show the instalment as "n/total".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmContasReceber : Form
    {
        /// <summary>
        /// Action codes for _CodAcao: Insert when a new title is being entered, Alter after a saved
        /// title has been loaded.
        /// </summary>
        private enum CodAcao
        {
            Insert = 1,
            Alter = 2
        }

        /// <summary>
        /// Lists the titles that match the filters of the Lançamentos tab into dtGrdPesqLancto.
        /// </summary>
        private void PesquisarLancto()
        {
            try
            {
                ContasReceber objFiltro = new ContasReceber();
                // The company filter is set only when a company is selected; otherwise fk_cod_emp
                // stays unset.
                if (cmbEmpConsulta.SelectedValue != null) objFiltro.fk_cod_emp = int.Parse(cmbEmpConsulta.SelectedValue.ToString());
                // Client and document type are taken from the filter fields, not from the text
                // boxes.
                objFiltro.fk_cod_clie = _CodClieLanctoFiltro;
                objFiltro.fk_cod_tipo_doc = _CodTipoDocLanctoFiltro;
                if (!txtTitConsulta.Text.Trim().Equals(string.Empty)) objFiltro.numr_dupl_com_like = txtTitConsulta.Text.Trim();
                if (!txtNotaFiscalConsulta.Text.Trim().Equals(string.Empty)) objFiltro.fk_nf = txtNotaFiscalConsulta.Text.Trim();
                int pedido;
                // The order number is filtered only when the text is a whole number, e.g. "12a"
                // adds no filter.
                if (int.TryParse(txtPedidoConsulta.Text.Trim(), out pedido)) objFiltro.fk_cod_pedido = pedido;

                double valor;
                // Each bound is independent: an unparsable bound is left open. The same variable
                // is reused for both ends, e.g. "100" and "" filter values from 100 up.
                if (double.TryParse(txtValorReceberIni.Text.Trim(), out valor)) objFiltro.valor_receber_ini = valor;
                if (double.TryParse(txtValorReceberFim.Text.Trim(), out valor)) objFiltro.valor_receber_fim = valor;

                DateTime data;
                if (DateTime.TryParse(txtDtVctoFiltroDe.Text.Trim(), out data)) objFiltro.data_vencto_ini = data;
                if (DateTime.TryParse(txtDtVctoFiltroAte.Text.Trim(), out data)) objFiltro.data_vencto_fim = data;

                // Index 0 of the bank combo means no bank filter.
                if (cmbBcoConsulta.SelectedIndex > 0 && cmbBcoConsulta.SelectedValue != null)
                    objFiltro.seq_banco = int.Parse(cmbBcoConsulta.SelectedValue.ToString());
                objFiltro.ocultar_cancelados = chkOcultaCancelados.Checked ? "S" : "N";

                // Index 6 of the status combo is "Vencidas"; the others are the status code itself.
                if (cboStatus.SelectedIndex == 6) objFiltro.listar_vencidas = "S";
                else if (cboStatus.SelectedIndex > 0) objFiltro.status = cboStatus.SelectedIndex.ToString();

                // At least one of status, title text, client, invoice or order is required. A
                // search with only value or date ranges shows the message and does not run. Index
                // 6 (Vencidas) is greater than 0, so it passes this check.
                if (cboStatus.SelectedIndex <= 0 && string.IsNullOrEmpty(txtTitConsulta.Text.Trim()) && !objFiltro.fk_cod_clie.HasValue
                    && string.IsNullOrEmpty(objFiltro.fk_nf) && !objFiltro.fk_cod_pedido.HasValue)
                {
                    MessageBox.Show("Selecione o 'Status' ou informe o 'Título'", "Contas Receber", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                foreach (ListViewItem lvwItem in lsvDoctoLancto.CheckedItems)
                {
                    // Builds a comma-separated list of the checked item names, e.g. items "1" and
                    // "3" give "1, 3". IsNullOrEmpty covers the first item.
                    objFiltro.relacao_tipo_documento += string.IsNullOrEmpty(objFiltro.relacao_tipo_documento) ? lvwItem.Name : ", " + lvwItem.Name;
                }

                // The login goes into criado_por on the filter object.
                objFiltro.criado_por = _Login;

                lstContasReceber = ContasReceberFacade.Instance.ListContasReceber(objFiltro);
                dtGrdPesqLancto.AutoGenerateColumns = false;
                dtGrdPesqLancto.DataSource = lstContasReceber;
                dtGrdPesqLancto.Visible = true;
                // The count label reflects the list just loaded, e.g. 12 rows give "12 título(s)".
                lblResultaFiltroLcto.Text = lstContasReceber.Count + " título(s)";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the titles that match the filters of the Baixas tab into BaixaDataGrid and totals them.
        /// </summary>
        private void PesquisarBaixa()
        {
            try
            {
                ContasReceber objFiltro = new ContasReceber();
                // Same filter building as PesquisarLancto, but this tab has no required-filter
                // check, so a search with every field empty still runs.
                if (EmpresaFiltroBaixaComboBox.SelectedValue != null) objFiltro.fk_cod_emp = int.Parse(EmpresaFiltroBaixaComboBox.SelectedValue.ToString());
                objFiltro.fk_cod_clie = _CodClieBaixaFiltro;
                objFiltro.fk_cod_tipo_doc = _CodTipoDocBaixaFiltro;
                if (!TituloFiltroBaixaTextBox.Text.Trim().Equals(string.Empty)) objFiltro.numr_dupl_com_like = TituloFiltroBaixaTextBox.Text.Trim();
                if (!NotaFiscalFiltroBaixaTextBox.Text.Trim().Equals(string.Empty)) objFiltro.fk_nf = NotaFiscalFiltroBaixaTextBox.Text.Trim();
                int pedido;
                if (int.TryParse(PedidoFiltroBaixaTextBox.Text.Trim(), out pedido)) objFiltro.fk_cod_pedido = pedido;

                double valor;
                if (double.TryParse(txtValorReceberIniBx.Text.Trim(), out valor)) objFiltro.valor_receber_ini = valor;
                if (double.TryParse(txtValorReceberFimBx.Text.Trim(), out valor)) objFiltro.valor_receber_fim = valor;

                DateTime data;
                if (DateTime.TryParse(VenctoDeFiltroBaixaTextBox.Text.Trim(), out data)) objFiltro.data_vencto_ini = data;
                if (DateTime.TryParse(VenctoAteFiltroBaixaTextBox.Text.Trim(), out data)) objFiltro.data_vencto_fim = data;
                // The payment-date range exists only on this tab; unparsable bounds are left open.
                if (DateTime.TryParse(PgtoDeFiltroBaixaTextBox.Text.Trim(), out data)) objFiltro.data_pagto_ini = data;
                if (DateTime.TryParse(PgtoAteFiltroBaixaTextBox.Text.Trim(), out data)) objFiltro.data_pagto_fim = data;

                if (BancoFiltroBaixaComboBox.SelectedIndex > 0 && BancoFiltroBaixaComboBox.SelectedValue != null)
                    objFiltro.seq_banco = int.Parse(BancoFiltroBaixaComboBox.SelectedValue.ToString());
                objFiltro.ocultar_cancelados = chkOcultarCanceladosBaixa.Checked ? "S" : "N";

                // Items: Aberto, Baixado, Cancelado, Baixado parcialmente, Estornado, Vencidas, Todos.
                if (StatusFiltroBaixaComboBox.SelectedIndex == 5) objFiltro.listar_vencidas = "S";
                else if (StatusFiltroBaixaComboBox.SelectedIndex >= 0 && StatusFiltroBaixaComboBox.SelectedIndex < 5)
                    objFiltro.status = (StatusFiltroBaixaComboBox.SelectedIndex + 1).ToString();

                foreach (ListViewItem lvwItem in lsvDoctoBaixa.CheckedItems)
                {
                    objFiltro.relacao_tipo_documento += string.IsNullOrEmpty(objFiltro.relacao_tipo_documento) ? lvwItem.Name : ", " + lvwItem.Name;
                }

                objFiltro.criado_por = _Login;

                lstContasReceberBaixa = ContasReceberFacade.Instance.ListContasReceber(objFiltro);
                BaixaDataGrid.AutoGenerateColumns = false;
                BaixaDataGrid.DataSource = lstContasReceberBaixa;
                BaixaDataGrid.Visible = true;
                lblResultaFiltroBx.Text = lstContasReceberBaixa.Count + " título(s)";

                // Totals by status: open rows sum valor_receber with null as 0, settled and partly
                // settled rows sum valor_baixa, and cancelled rows sum valor_receber. Reversed
                // rows fall in no total. Example: one open 100,00 row and one settled row with
                // valor_baixa 95,00 give 100,00 to receive and 95,00 settled.
                txtTotalReceber.Text = lstContasReceberBaixa.Where(c => c.status == ((int)ContasReceber.StatusDuplicata.Aberto).ToString()).Sum(c => c.valor_receber ?? 0).ToString("#,##0.00");
                txtTotalBaixado.Text = lstContasReceberBaixa.Where(c => c.status == ((int)ContasReceber.StatusDuplicata.Baixado).ToString()
                    || c.status == ((int)ContasReceber.StatusDuplicata.Baixado_Parcialmente).ToString()).Sum(c => c.valor_baixa).ToString("#,##0.00");
                txtTotalCancelado.Text = lstContasReceberBaixa.Where(c => c.status == ((int)ContasReceber.StatusDuplicata.Cancelado).ToString()).Sum(c => c.valor_receber ?? 0).ToString("#,##0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the Lançamentos fields for a new title.
        /// </summary>
        private void LimparLancto()
        {
            // Back to insert mode, so the next save is not tied to the title that was loaded
            // before.
            _CodAcao = CodAcao.Insert.GetHashCode();
            // These keys identify the title being edited; clearing them detaches the form from the
            // previous title.
            _id_cta_receber = null;
            _numr_dupl = String.Empty;
            _fk_cod_emp = null;
            _CodDupl = null;
            _CodClieLancto = null;
            _CodTipoDocLancto = null;
            _CodPlano = null;
            _fk_cod_pedido = null;
            _fk_nf = null;
            _fk_serie_nf = string.Empty;
            _IdOrdServLancto = null;
            _IdNfServLancto = null;

            // Each combo reset is wrapped separately, so a value the combo rejects cannot stop the
            // rest of the clearing. The company returns to _CodEmp, and the bank and cost centre
            // return to their first item, or to none when the combo is empty.
            try { cmbEmpLancto.SelectedValue = _CodEmp; } catch { }
            try { cmbBcoLancto.SelectedIndex = cmbBcoLancto.Items.Count > 0 ? 0 : -1; } catch { }
            try { cmbCentroCusto.SelectedIndex = cmbCentroCusto.Items.Count > 0 ? 0 : -1; } catch { }

            txtTitLancto.Text = string.Empty;
            txtNotaFiscalLancto.Text = string.Empty;
            txtCnpjFornLancto.Text = string.Empty;
            txtNomeFornLancto.Text = string.Empty;
            txtDscTipoDocLancto.Text = string.Empty;
            txtDtEmisLancto.Text = string.Empty;
            txtVlrTitulo.Text = string.Empty;
            txtVlrTotalTitulo.Text = string.Empty;
            txtQtdeParcelasVencto.Text = string.Empty;
            txtDtVenctoLancto.Text = string.Empty;
            txtObsLancto.Text = string.Empty;
            txtCtaReduzida.Text = string.Empty;
            txtDescricaoConta.Text = string.Empty;
            txtDiasDesconto.Text = string.Empty;
            txtValorDesconto.Text = string.Empty;
            txtValorMulta.Text = string.Empty;
            txtValorJuros.Text = string.Empty;
            txtDiasProtesto.Text = string.Empty;
            rdbDescontoPercentual.Checked = rdbDescontoValor.Checked = false;
            rdbMultaPercentual.Checked = rdbMultaValor.Checked = false;
            rdbJurosPercentual.Checked = rdbJurosValor.Checked = false;

            // A new empty list replaces the loaded instalments, and the grid is unbound.
            lstContasReceberParcelas = new List<ContasReceber>();
            dtGridParcelas.DataSource = null;
            lblStatus.Text = string.Empty;
            lblCadastradoPor.Text = string.Empty;
            lblAlteradoPor.Text = string.Empty;

            // Re-enables the client and instalment controls that EditarLancto locks.
            txtQtdeParcelasVencto.Enabled = true;
            txtCnpjFornLancto.Enabled = true;
            txtNomeFornLancto.Enabled = true;
            btnClienteLancto.Enabled = true;
            gerarParcelasButton.Enabled = true;
        }

        /// <summary>
        /// Loads the title of the dtGrdPesqLancto row into the Lançamentos fields with its
        /// instalments; bEditarParcelas leaves the instalment grid open to edits.
        /// </summary>
        private void EditarLancto(int iLinha, bool bEditarParcelas)
        {
            try
            {
                // A row index outside lstContasReceber returns without changing anything.
                if (iLinha < 0 || iLinha >= lstContasReceber.Count) return;
                ContasReceber titulo = lstContasReceber[iLinha];

                // LimparLancto sets _CodAcao to Insert, so Alter has to be set after it.
                LimparLancto();
                _CodAcao = CodAcao.Alter.GetHashCode();

                ContasReceber objFiltro = new ContasReceber();
                objFiltro.numr_dupl = titulo.numr_dupl;
                objFiltro.id_cta_receber = titulo.id_cta_receber;
                objFiltro.fk_cod_emp = titulo.fk_cod_emp;
                objFiltro.criado_por = _Login;
                // Reloads the title's rows by number, id and company. When none come back, the
                // method returns with the fields already cleared and _CodAcao at Alter.
                lstContasReceberParcelas = ContasReceberFacade.Instance.ListContasReceber(objFiltro);
                if (lstContasReceberParcelas.Count == 0) return;

                // Prefers the row with the picked id and falls back to the first row returned.
                ContasReceber cr = lstContasReceberParcelas.FirstOrDefault(p => p.id_cta_receber == titulo.id_cta_receber) ?? lstContasReceberParcelas[0];

                _id_cta_receber = cr.id_cta_receber;
                _numr_dupl = cr.numr_dupl;
                _fk_cod_emp = cr.fk_cod_emp;
                _CodDupl = cr.cod_dupl;
                _CodClieLancto = cr.fk_cod_clie;
                _CodTipoDocLancto = cr.fk_cod_tipo_doc;
                _CodPlano = cr.fk_cod_plano;
                _fk_cod_pedido = cr.fk_cod_pedido;
                _fk_nf = cr.fk_nf;
                _fk_serie_nf = cr.fk_serie_nf;
                _IdOrdServLancto = cr.fk_id_ord_serv;
                _IdNfServLancto = cr.fk_id_nf_serv;

                cmbEmpLancto.SelectedValue = cr.fk_cod_emp;
                txtTitLancto.Text = cr.numr_dupl;
                txtNotaFiscalLancto.Text = cr.fk_nf;
                txtCnpjFornLancto.Text = cr.cpf_cnpj_clie;
                txtNomeFornLancto.Text = cr.nome_clie_doc;
                txtDscTipoDocLancto.Text = cr.dsc_tipo_doc;
                if (cr.data_emissao.HasValue) txtDtEmisLancto.Text = cr.data_emissao.Value.ToString("dd/MM/yyyy");
                if (cr.seq_banco.HasValue) cmbBcoLancto.SelectedValue = cr.seq_banco;
                if (!string.IsNullOrEmpty(cr.fk_cod_cc))
                {
                    cmbCentroCusto.SelectedValue = cr.fk_cod_cc;
                    // The sub-centre combo is reloaded for the chosen cost centre before its value
                    // is set. Without this, the saved sub-centre would not be among the items to
                    // select.
                    Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
                    if (!string.IsNullOrEmpty(cr.fk_sub_cod_cc)) cmbSubCentroCusto.SelectedValue = cr.fk_sub_cod_cc;
                }
                txtCtaReduzida.Text = cr.reduzida;
                txtDescricaoConta.Text = cr.desc_conta;
                txtObsLancto.Text = cr.obs;
                txtVlrTitulo.Text = cr.valor_receber.HasValue ? cr.valor_receber.Value.ToString("#,##0.00") : string.Empty;
                // The instalment count shown is the number of rows returned by the reload.
                txtQtdeParcelasVencto.Text = lstContasReceberParcelas.Count.ToString();
                if (cr.data_vencimento.HasValue) txtDtVenctoLancto.Text = cr.data_vencimento.Value.ToString("dd/MM/yyyy");

                txtDiasDesconto.Text = cr.dias_desconto.HasValue ? cr.dias_desconto.ToString() : string.Empty;
                txtValorDesconto.Text = cr.valor_desconto.HasValue ? cr.valor_desconto.ToString() : string.Empty;
                // "P" checks the percent option and "V" the value option. Any other code leaves
                // both unchecked.
                rdbDescontoPercentual.Checked = cr.t_desconto == "P";
                rdbDescontoValor.Checked = cr.t_desconto == "V";
                txtValorMulta.Text = cr.valor_multa.HasValue ? cr.valor_multa.ToString() : string.Empty;
                rdbMultaPercentual.Checked = cr.t_multa == "P";
                rdbMultaValor.Checked = cr.t_multa == "V";
                txtValorJuros.Text = cr.valor_juros.HasValue ? cr.valor_juros.ToString() : string.Empty;
                rdbJurosPercentual.Checked = cr.t_juros == "P";
                rdbJurosValor.Checked = cr.t_juros == "V";
                txtDiasProtesto.Text = cr.dias_protesto.HasValue ? cr.dias_protesto.ToString() : string.Empty;

                lblStatus.Text = cr.dsc_status;
                lblCadastradoPor.Text = cr.criado_por;
                lblAlteradoPor.Text = cr.alterado_por;

                dtGridParcelas.AutoGenerateColumns = false;
                dtGridParcelas.DataSource = lstContasReceberParcelas;
                dtGridParcelas.Visible = true;
                // Instalments can be edited only when bEditarParcelas is true.
                dtGridParcelas.ReadOnly = !bEditarParcelas;
                // Rows with status "1" add valor_receber and all other rows add valor_baixa.
                // Example: one row with status "1" at 100,00 plus one settled row with valor_baixa
                // 95,00 totals 195,00.
                txtVlrTotalTitulo.Text = Convert.ToDouble(lstContasReceberParcelas.Sum(P => P.status == "1" ? P.valor_receber : P.valor_baixa)).ToString("#,##0.00");

                // Client and instalment count stay locked on a saved title.
                txtQtdeParcelasVencto.Enabled = false;
                txtCnpjFornLancto.Enabled = false;
                txtNomeFornLancto.Enabled = false;
                btnClienteLancto.Enabled = false;
                // Generating instalments stays available only when the instalments are open to
                // edits.
                gerarParcelasButton.Enabled = bEditarParcelas;

                // Moves to the Lançamentos tab so the loaded title is shown.
                tbcContasPagar.SelectedTab = tabLanctos;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o título! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels the title of the BaixaDataGrid row. With bExibirMensagem false there is no
        /// confirmation, message or reload; the caller refreshes the grid.
        /// </summary>
        private void CancelarTitulo(int iLinha, bool bExibirMensagem)
        {
            // The default button is No, so pressing Enter does not cancel the title.
            if (bExibirMensagem && MessageBox.Show("Deseja realmente cancelar este título?", "Confirma cancelamento", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            try
            {
                ContasReceber contasReceber = new ContasReceber();
                // The row index is not range-checked here. An index outside lstContasReceberBaixa
                // throws inside the try, and the error is shown only when bExibirMensagem is true.
                contasReceber.numr_dupl = lstContasReceberBaixa[iLinha].numr_dupl;
                contasReceber.fk_cod_emp = lstContasReceberBaixa[iLinha].fk_cod_emp;
                contasReceber.cod_dupl = lstContasReceberBaixa[iLinha].cod_dupl;
                contasReceber.id_cta_receber = lstContasReceberBaixa[iLinha].id_cta_receber;
                contasReceber.cancelado_por = _Login;

                // A null return means success; any other value is the error text.
                string erro = ContasReceberFacade.Instance.CancelarContasReceber(contasReceber);
                if (erro == null)
                {
                    if (bExibirMensagem)
                    {
                        MessageBox.Show("Cancelamento realizado com sucesso");
                        PesquisarBaixa();
                    }
                }
                else if (bExibirMensagem)
                {
                    MessageBox.Show(erro, "Erro ao cancelar duplicata");
                }
            }
            catch (Exception ex)
            {
                if (bExibirMensagem) MessageBox.Show(ex.Message, "Erro ao cancelar duplicata");
            }
        }

        /// <summary>
        /// Reverses the settlement of the title of the BaixaDataGrid row and refreshes the grid.
        /// </summary>
        private void EstornarTituloBaixado(int iLinha)
        {
            // Reverses without asking for confirmation. As in CancelarTitulo, a null return from
            // the facade means success.
            try
            {
                ContasReceber contasReceber = new ContasReceber();
                contasReceber.fk_cod_emp = lstContasReceberBaixa[iLinha].fk_cod_emp;
                contasReceber.numr_dupl = lstContasReceberBaixa[iLinha].numr_dupl;
                contasReceber.cod_dupl = lstContasReceberBaixa[iLinha].cod_dupl;
                contasReceber.id_cta_receber = lstContasReceberBaixa[iLinha].id_cta_receber;

                string erro = ContasReceberFacade.Instance.SalvarContasReceberEstorno(contasReceber);
                if (erro == null)
                {
                    MessageBox.Show("Estorno realizado com sucesso!");
                    PesquisarBaixa();
                }
                else
                {
                    MessageBox.Show(erro);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Row colour by status: cancelled/reversed grey, settled yellow-green, partly settled gold,
        /// open and overdue salmon, open white.
        /// </summary>
        private void FormatarGridStatus(DataGridViewRow row, string nomeColunaStatus, string nomeColunaDataVencimento)
        {
            try
            {
                // A missing cell, a null value or an unparsable due date throws, and the empty
                // catch leaves the row's colour unchanged.
                string status = row.Cells[nomeColunaStatus].Value.ToString();
                if (status == ((int)ContasReceber.StatusDuplicata.Cancelado).ToString() || status == ((int)ContasReceber.StatusDuplicata.Estornado).ToString())
                    row.DefaultCellStyle.BackColor = Color.Gray;
                else if (status == ((int)ContasReceber.StatusDuplicata.Baixado).ToString())
                    row.DefaultCellStyle.BackColor = Color.YellowGreen;
                else if (status == ((int)ContasReceber.StatusDuplicata.Baixado_Parcialmente).ToString())
                    row.DefaultCellStyle.BackColor = Color.Gold;
                else if (status == ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                {
                    // Only dates strictly before today count as overdue. Example: due yesterday
                    // gives Salmon, due today gives White.
                    if (DateTime.Parse(row.Cells[nomeColunaDataVencimento].Value.ToString()) < DateTime.Today)
                        row.DefaultCellStyle.BackColor = Color.Salmon;
                    else
                        row.DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the instalment as "n/total" in the parcel column.
        /// </summary>
        private void FormatarGridParcelas(DataGridViewRow row, string sNomeColunaParcela, string sNomeColunaCodDupl, string sNomeColunaQtdeParcelas)
        {
            try
            {
                // Example: cod_dupl 2 and 5 instalments give "2/5". A missing cell or null value
                // throws, and the empty catch leaves the cell unchanged.
                row.Cells[sNomeColunaParcela].Value = row.Cells[sNomeColunaCodDupl].Value.ToString() + "/" + row.Cells[sNomeColunaQtdeParcelas].Value.ToString();
            }
            catch
            {
            }
        }
    }
}
