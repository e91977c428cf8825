/*
 * Runs the receivables form's title and installment actions. CarregarContasReceber fetches every
 * installment of a title, binds them to dtgParcelas and fills the header fields from the first
 * one. Grid clicks on those rows print a boleto, settle, cancel or reverse an installment, or open
 * its attachment, and settle, cancel and reverse reload the title afterwards so the grid shows the
 * new status. The checked rows of dtgConsultaLancamento drive the remittance file, which needs
 * btnGerarRem_Click to set _bancoCarteiraRemessa and _modalidadeRemessa first, and the reminder
 * e-mails, which go through EnviarEmailTituloVencido or EnviarEmailTituloAVencer into EnviarEmail.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmContasReceber2 : Form
    {
        private void CarregarContasReceber(string duplicataNumero, int empresaId, int contasReceberId)
        {
            // The two argument values are stored first. When the query returns rows,
            // _contasReceberId is then overwritten with the first installment's id. On an empty
            // result only the grid is rebound, and the header fields keep whatever they showed
            // before.
            _empresaCodigo = empresaId;
            _contasReceberId = contasReceberId;

            DrasaZa.business.ContasReceber businessContasReceber = new DrasaZa.business.ContasReceber();
            businessContasReceber.numr_dupl = duplicataNumero;
            businessContasReceber.fk_cod_emp = empresaId;

            // The filter carries only numr_dupl and fk_cod_emp, so contasReceberId does not narrow
            // the query and every installment of the title comes back.
            lstContasReceberParcelas = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(businessContasReceber);

            dtgParcelas.Visible = true;
            dtgParcelas.AutoGenerateColumns = false;
            // The list is bound directly, so a grid row index equals the list index, which
            // dtgParcelas_CellClick relies on when it reads lstContasReceberParcelas[e.RowIndex].
            dtgParcelas.DataSource = lstContasReceberParcelas;

            if (lstContasReceberParcelas.Count > 0)
            {
                // Header data is shared by all installments of a title, so the first row is taken
                // as representative.
                DrasaZa.business.ContasReceber contasReceber = lstContasReceberParcelas[0];

                _contasReceberId = contasReceber.id_cta_receber;
                _duplicataCodigo = contasReceber.cod_dupl;

                cmbEmpresaLancamento.SelectedValue = contasReceber.fk_cod_emp;

                cmbBancoLancamento.SelectedValue = contasReceber.seq_banco;

                // Any exception from selecting the cost-center combos is swallowed so that the
                // client, document and value fields below still load.
                try
                {
                    cmbCentroDeCusto.SelectedValue = contasReceber.fk_cod_cc;
                    cmbSubCentroDeCusto.SelectedValue = contasReceber.fk_sub_cod_cc;
                }
                catch
                { }

                _clienteCodigo = contasReceber.fk_cod_clie;
                txtCnpjCliente.Text = contasReceber.cpf_cnpj_clie;
                txtNomeCliente.Text = contasReceber.nome_fant_clie;
                _tipoDocumentoCodigo = contasReceber.fk_cod_tipo_doc;
                _planoCodigo = contasReceber.fk_cod_plano;
                txtDocumento.Text = contasReceber.dsc_tipo_doc;
                lblAlteradoPor.Text = contasReceber.alterado_por;
                lblCadastradoPor.Text = contasReceber.criado_por;
                txtTitulo.Text = contasReceber.numr_dupl;
                txtTitulo.Enabled = false;
                txtNotaFiscal.Text = contasReceber.fk_nf;
                // valor_receber is nullable and read through .Value. The pattern groups thousands
                // and keeps two decimals in the current culture, so 1234.5 becomes "1.234,50"
                // under pt-BR.
                txtValorTitulo.Text = contasReceber.valor_receber.Value.ToString("#,##0.00");
                // data_emissao is converted to text and parsed back to get the dd/MM/yyyy display.
                txtDtEmissao.Text = DateTime.Parse(contasReceber.data_emissao.ToString()).ToString("dd/MM/yyyy");
                txtQtdeParcelas.Text = lstContasReceberParcelas.Count.ToString();
                // Open installments (status "1") count by valor_receber and all others by
                // valor_baixa. For example, an open installment of 100 plus a settled one with
                // valor_baixa 95 gives 195,00.
                txtVlrTotalTitulo.Text = Convert.ToDouble(lstContasReceberParcelas.Sum(P => P.status == "1" ? P.valor_receber : P.valor_baixa)).ToString("#,##0.00");

                // One installment with a nosso_numero is enough to lock the client and bank
                // controls, so the loop stops at the first match. This method does not re-enable
                // them when no match is found.
                foreach (DrasaZa.business.ContasReceber contaReceber in lstContasReceberParcelas)
                {
                    if (!String.IsNullOrEmpty(contaReceber.nosso_numero))
                    {
                        txtCnpjCliente.Enabled = false;
                        txtNomeCliente.Enabled = false;
                        btnModalCliente.Enabled = false;
                        btnAdicionarCliente.Enabled = false;
                        cmbBancoLancamento.Enabled = false;

                        break;
                    }
                }
            }
        }

        private void dtgConsultaLancamento_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// RowIndex &gt; -1 skips the header row, and only column 0 opens a title. The tab switch,
        /// field enabling and the Alter action are set before loading, so the title arrives in edit
        /// mode. int.Parse throws if the fk_cod_emp or id_cta_receber cell is empty.
        /// </summary>
        private void dtgConsultaLancamento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    tbcContasReceber.SelectedIndex = 1;

                    HabilitarCamposLancamento(true);
                    _acaoCodigo = (int)CodAcao.Alter;

                    CarregarContasReceber(dtgConsultaLancamento.Rows[e.RowIndex].Cells["numr_dupl"].Value.ToString(), int.Parse(dtgConsultaLancamento.Rows[e.RowIndex].Cells["fk_cod_emp"].Value.ToString()), int.Parse(dtgConsultaLancamento.Rows[e.RowIndex].Cells["id_cta_receber"].Value.ToString()));
                }
            }
        }

        /// <summary>
        /// Runs after every rebind, including the reloads that follow settle, cancel and reverse.
        /// It formats each row's status and due date and swaps the settle and cancel icons for
        /// disabled ones on every row whose status is not Aberto.
        /// </summary>
        private void dtgParcelas_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtgParcelas.Rows)
            {
                FormatarGridStatus(row, "status_parcelas", "data_vencimento_parcelas");
                try
                {
                    // GetHashCode on an enum returns its underlying value, so this compares the
                    // status text with Aberto's number. A null status cell throws here, and the
                    // empty catch below leaves that row's icons as they are.
                    if (row.Cells["status_parcelas"].Value.ToString() != DrasaZa.business.ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString())
                    {
                        row.Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                        row.Cells["cancelar"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
                    }
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Column 4 prints a boleto, 5 settles, 6 cancels, 7 reverses and 8 opens the attachment.
        /// The column-4 and column-8 tests sit outside the 5/6/7 chain, but a click has one column
        /// index, so only one branch runs.
        /// </summary>
        private void dtgParcelas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 4)
                {
                    try
                    {

                        // When the installment has no bank, the header bank combo fills it. That
                        // value is written into the list item, so it stays on the in-memory
                        // installment even if printing stops later. If both are empty, printing
                        // stops with a warning.
                        if (lstContasReceberParcelas[e.RowIndex].seq_banco == null || lstContasReceberParcelas[e.RowIndex].seq_banco == 0)
                        {
                            if (cmbBancoLancamento.SelectedValue != null) lstContasReceberParcelas[e.RowIndex].seq_banco = int.Parse(cmbBancoLancamento.SelectedValue.ToString());

                            if (lstContasReceberParcelas[e.RowIndex].seq_banco == null || lstContasReceberParcelas[e.RowIndex].seq_banco == 0)
                            {
                                MessageBox.Show("Banco não informado", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                return;
                            }
                        }

                        int bancoSelecionado = int.Parse(lstContasReceberParcelas[e.RowIndex].seq_banco.ToString());

                        // A missing client is passed to the carteira dialog as 0 rather than null.
                        _clienteCodigo = lstContasReceberParcelas[e.RowIndex].fk_cod_clie.HasValue ? lstContasReceberParcelas[e.RowIndex].fk_cod_clie : 0;
                        frmConsultaBancoCarteira frmConsultaBancoCarteira = new frmConsultaBancoCarteira(bancoSelecionado, _clienteCodigo, lstContasReceberParcelas[e.RowIndex].fk_id_tipo_pagto);
                        frmConsultaBancoCarteira.ShowDialog();

                        DrasaZa.business.BancoCarteira bancoCarteira = new DrasaZa.business.BancoCarteira();

                        // The "no carteira" check does not apply when the installment's cod_banco
                        // is "399"; for other banks, an empty or cancelled choice stops printing.
                        if ((frmConsultaBancoCarteira._bancoCarteira == null || String.IsNullOrEmpty(frmConsultaBancoCarteira._bancoCarteira.carteira)) && lstContasReceberParcelas[e.RowIndex].cod_banco != "399")
                        {
                            MessageBox.Show("Nenhuma carteira selecionada", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Carteira "112" is refused for boleto printing.
                        if (frmConsultaBancoCarteira._bancoCarteira.carteira == "112")
                        {
                            MessageBox.Show("Carteira 112 não pode gerar boleto.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        bancoCarteira = frmConsultaBancoCarteira._bancoCarteira;

                        // The complement text and payment type chosen in the dialog are written
                        // into the installment before printing, so both the boleto and the
                        // in-memory list carry them.
                        lstContasReceberParcelas[e.RowIndex].inf_complementar = frmConsultaBancoCarteira.inf_complementar;

                        lstContasReceberParcelas[e.RowIndex].fk_id_tipo_pagto = frmConsultaBancoCarteira.id_forma_pago;
                        lstContasReceberParcelas[e.RowIndex].tipo_pagto = frmConsultaBancoCarteira.dsc_forma_pago;

                        // BoletoRemessa takes a list, so the single installment is wrapped. The
                        // remittance path passes many installments through the same call.
                        List<DrasaZa.business.ContasReceber> lstContasReceberBoleto = new List<DrasaZa.business.ContasReceber>();
                        lstContasReceberBoleto.Add(lstContasReceberParcelas[e.RowIndex]);

                        Utilitario.Instance.BoletoRemessa(
                            DrasaZa.business.BoletoOuRemessa.Boleto,
                            int.Parse(lstContasReceberParcelas[e.RowIndex].fk_cod_emp.ToString()),
                            bancoSelecionado,
                            lstContasReceberBoleto,
                            bancoCarteira,
                            _codUsuario,
                            null,
                            true,
                            0
                        );
                    }
                    catch (Exception exc)
                    {
                        // Any failure in the print path, including parse errors and a missing
                        // dialog result, ends with this message and no boleto.
                        MessageBox.Show("Erro ao imprimir o boleto..." + exc.Message);
                        return;
                    }
                }
                if (e.ColumnIndex == 5)
                {
                    // Settling needs permission "T" and an open installment. Otherwise the click
                    // does nothing, which matches the disabled icons set in
                    // dtgParcelas_DataBindingComplete.
                    if (_TipoPermissao != "T" || lstContasReceberParcelas[e.RowIndex].status != DrasaZa.business.ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString())
                        return;

                    try
                    {
                        frmContasReceberBaixa frmContasReceberBaixa = new frmContasReceberBaixa(int.Parse(lstContasReceberParcelas[e.RowIndex].fk_cod_emp.ToString()), lstContasReceberParcelas[e.RowIndex].numr_dupl, int.Parse(lstContasReceberParcelas[e.RowIndex].cod_dupl.ToString()), _codUsuario, lstContasReceberParcelas[e.RowIndex].id_cta_receber, lstContasReceberParcelas[e.RowIndex].fk_id_tipo_pagto, 0.0, string.Empty);
                        frmContasReceberBaixa.ShowDialog();

                        // Ajuste para atualizar o valor da parcela e status caso haja outra baixa atualize         

                        if (frmContasReceberBaixa._HouveBaixa)
                        {
                            // The title is reloaded only when the settle dialog reports a
                            // settlement. The key values are read from the old list item before
                            // the reload replaces the list.
                            CarregarContasReceber(lstContasReceberParcelas[e.RowIndex].numr_dupl, lstContasReceberParcelas[e.RowIndex].fk_cod_emp.Value, lstContasReceberParcelas[e.RowIndex].id_cta_receber.Value);
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (e.ColumnIndex == 6)
                {
                    // The same permission and open-status guard applies to cancelling.
                    if (_TipoPermissao != "T" || lstContasReceberParcelas[e.RowIndex].status != DrasaZa.business.ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString())
                        return;

                    // Cancelling from the grid always asks for confirmation and shows the result.
                    CancelarTitulo(e.RowIndex, true);
                }
                else if (e.ColumnIndex == 7)
                {
                    // Reversing needs permission "T". The status is checked further down.
                    if (_TipoPermissao != "T")
                        return;

                    // A non-"0" fk_cheque_grupo means the payment was made with cheques, and that
                    // installment cannot be reversed here.
                    if (!dtgParcelas.Rows[e.RowIndex].Cells["fk_cheque_grupo"].Value.ToString().Equals("0"))
                    {
                        MessageBox.Show("O recebimento do título foi efetuado com cheques.\nPara estornar o título deve acessar o Controle de Cheques no módulo financeiro!.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Only fully or partially settled installments can be reversed. Any other
                    // status makes the click do nothing.
                    if (lstContasReceberParcelas[e.RowIndex].status == DrasaZa.business.ContasReceber.StatusDuplicata.Baixado.GetHashCode().ToString() ||
                        lstContasReceberParcelas[e.RowIndex].status == DrasaZa.business.ContasReceber.StatusDuplicata.Baixado_Parcialmente.GetHashCode().ToString())
                    {
                        // Non-master users must pass the manager password form, and the reversal
                        // runs only if it grants permission. Master users only confirm, with No as
                        // the default button.
                        if (!_UsuarioMaster)
                        {
                            MessageBox.Show("Para estornar este título é necessária aprovação.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            frmValidaSenhaGerente frmValidaSenhaGerente = new frmValidaSenhaGerente(lstContasReceberParcelas[e.RowIndex].fk_cod_emp.Value);
                            frmValidaSenhaGerente.ShowDialog();

                            if (frmValidaSenhaGerente._TemPermissao)
                            {
                                EstornarTituloBaixado(e.RowIndex);
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Deseja realmente estornar este título?", "Confirma estorno", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            {
                                EstornarTituloBaixado(e.RowIndex);
                            }
                        }
                    }
                }

                if (e.ColumnIndex == 8)
                {
                    // The attachment lookup key is built from the installment's company, duplicate
                    // number, duplicate code and receivable id.
                    DrasaZa.business.ContasReceberArquivo contasReceberArquivo = new DrasaZa.business.ContasReceberArquivo();
                    contasReceberArquivo.fk_cod_emp = lstContasReceberParcelas[e.RowIndex].fk_cod_emp.Value;
                    contasReceberArquivo.numr_dupl = lstContasReceberParcelas[e.RowIndex].numr_dupl;
                    contasReceberArquivo.cod_dupl = lstContasReceberParcelas[e.RowIndex].cod_dupl.Value;
                    contasReceberArquivo.id_cta_receber = lstContasReceberParcelas[e.RowIndex].id_cta_receber;

                    AbrirAnexo(contasReceberArquivo);
                }
            }
        }

        /// <summary>
        /// With exibirMensagem false there is no confirmation, no result message and no reload, and
        /// errors are swallowed silently. The grid then keeps its old status until the next load.
        /// </summary>
        private void CancelarTitulo(int _linha, bool exibirMensagem = true)
        {
            if (exibirMensagem)
            {
                if (MessageBox.Show("Deseja realmente cancelar este título?", "Confirma cancelamento", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            try
            {
                DrasaZa.business.ContasReceber contasReceber = new DrasaZa.business.ContasReceber();
                contasReceber.numr_dupl = lstContasReceberParcelas[_linha].numr_dupl;
                contasReceber.fk_cod_emp = lstContasReceberParcelas[_linha].fk_cod_emp;
                contasReceber.cod_dupl = lstContasReceberParcelas[_linha].cod_dupl;
                contasReceber.id_cta_receber = lstContasReceberParcelas[_linha].id_cta_receber;
                contasReceber.cancelado_por = _codUsuario;

                // The facade signals success by returning null. Any other value is the error text
                // to show.
                String executadoOk = DrasaZa.controller.ContasReceberFacade.Instance.CancelarContasReceber(contasReceber);

                if (executadoOk == null)
                {
                    if (exibirMensagem)
                    {
                        MessageBox.Show("Cancelamento realizado com sucesso");
                        // The reload happens only on the message path, and it reads the key values
                        // from the old list item before the list is replaced.
                        CarregarContasReceber(lstContasReceberParcelas[_linha].numr_dupl, lstContasReceberParcelas[_linha].fk_cod_emp.Value, lstContasReceberParcelas[_linha].id_cta_receber.Value);
                    }
                }
                else
                {
                    if (exibirMensagem) MessageBox.Show(executadoOk, "Erro ao cancelar duplicata");
                }
            }
            catch (Exception exc)
            {
                if (exibirMensagem) MessageBox.Show(exc.Message.ToString(), "Erro ao cancelar duplicata");
            }
        }

        /// <summary>
        /// Asks for no confirmation itself, because the column-7 handler confirms or gets manager
        /// approval first. It uses the same convention: a null result means success and triggers a
        /// reload.
        /// </summary>
        private void EstornarTituloBaixado(int _linha)
        {
            try
            {
                DrasaZa.business.ContasReceber contasReceber = new DrasaZa.business.ContasReceber();
                contasReceber.fk_cod_emp = lstContasReceberParcelas[_linha].fk_cod_emp;
                contasReceber.numr_dupl = lstContasReceberParcelas[_linha].numr_dupl;
                contasReceber.cod_dupl = lstContasReceberParcelas[_linha].cod_dupl;
                contasReceber.id_cta_receber = lstContasReceberParcelas[_linha].id_cta_receber;

                String executado = DrasaZa.controller.ContasReceberFacade.Instance.SalvarContasReceberEstorno(contasReceber);

                if (executado == null)
                {
                    MessageBox.Show("Estorno realizado com sucesso!");
                    CarregarContasReceber(lstContasReceberParcelas[_linha].numr_dupl, lstContasReceberParcelas[_linha].fk_cod_emp.Value, lstContasReceberParcelas[_linha].id_cta_receber.Value);
                }
                else
                {
                    MessageBox.Show(executado);
                    return;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Only the first stored file is used. The lookup can return no rows, or a first row with
        /// empty content, and both cases give a warning. Otherwise DecodeFile writes the content
        /// out and returns a file name, which is started as a process.
        /// </summary>
        private void AbrirAnexo(DrasaZa.business.ContasReceberArquivo contasReceberArquivo)
        {
            List<DrasaZa.business.ContasReceberArquivo> lstContasReceberArquivo = DrasaZa.controller.ContasReceberArquivosFacade.Instance.ListContasReceberArquivos(contasReceberArquivo);

            if (!lstContasReceberArquivo.Any() || String.IsNullOrEmpty(lstContasReceberArquivo[0].arquivo))
            {
                MessageBox.Show("Não existe nenhum arquivo associado a este registro", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string novoArquivo = Utilitario.Instance.DecodeFile(lstContasReceberArquivo[0].arquivoNome, lstContasReceberArquivo[0].arquivo);
                var processo = new Process() { EnableRaisingEvents = false, StartInfo = { FileName = novoArquivo } };
                processo.Start();
            }
        }

        /// <summary>
        /// Needs _bancoCarteiraRemessa and _modalidadeRemessa to be set first, which
        /// btnGerarRem_Click does right before calling it. Every failure, including a single bad
        /// row, ends in one error message and no file.
        /// </summary>
        private void GerarArquivoRemessa()
        {
            try
            {
                List<DrasaZa.business.ContasReceber> lstContasReceber = new List<DrasaZa.business.ContasReceber>();
                int bancoSelecionado = int.Parse(cmbBancoConsulta.SelectedValue.ToString());
                int? modalidade = null;

                try
                {
                    // The modality text is split on '-', and the trimmed first part is parsed when
                    // there is more than one part. "3 - x" gives 3, while "3" alone or an empty
                    // string gives null. A non-numeric prefix is rethrown with a "Carregar
                    // modalidade" prefix.
                    String[] outRemessa = _modalidadeRemessa.Split('-');
                    if (outRemessa.Length > 1) modalidade = int.Parse(outRemessa[0].Trim());
                    else modalidade = null;
                }
                catch (Exception ex)
                {
                    throw new Exception("Carregar modalidade..." + ex.Message);
                }

                // Only rows whose check cell holds "S" are included. The company comes from the
                // consultation combo, not from the row.
                foreach (DataGridViewRow row in dtgConsultaLancamento.Rows)
                {
                    if (row.Cells["check"].Value != null)
                    {
                        if (row.Cells["check"].Value.ToString() == "S")
                        {
                            DrasaZa.business.ContasReceber contasReceber = new DrasaZa.business.ContasReceber();
                            contasReceber.fk_cod_emp = int.Parse(cmbEmpresaConsulta.SelectedValue.ToString());
                            contasReceber.numr_dupl = row.Cells["numr_dupl"].Value.ToString();
                            contasReceber.cod_dupl = int.Parse(row.Cells["cod_dupl"].Value.ToString());
                            contasReceber.fk_cod_clie = int.Parse(row.Cells["fk_cod_clie"].Value.ToString());
                            contasReceber.id_cta_receber = int.Parse(row.Cells["id_cta_receber"].Value.ToString());

                            List<DrasaZa.business.ContasReceber> lstContasReceberTemp = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(contasReceber);

                            // Each checked row must match exactly one record. Zero or several
                            // matches abort the whole remittance before anything is generated.
                            if (lstContasReceberTemp.Count != 1)
                                throw new Exception("Erro ao localizar título - " + lstContasReceber.Count.ToString());

                            lstContasReceber.Add(lstContasReceberTemp[0]);
                        }
                    }
                }

                // The empty-selection check comes before the carteira check, so a missing carteira
                // is reported only when titles are selected.
                if (lstContasReceber.Count <= 0) throw new Exception("Nenhum título selecionado");
                if (_bancoCarteiraRemessa == null) throw new Exception("Nenhuma carteira selecionada");

                // BoletoRemessa is reached only after every checked row resolved, and it runs in
                // Remessa mode with the parsed modality.
                Utilitario.Instance.BoletoRemessa(DrasaZa.business.BoletoOuRemessa.Remessa, int.Parse(cmbEmpresaConsulta.SelectedValue.ToString()), int.Parse(bancoSelecionado.ToString()), lstContasReceber, _bancoCarteiraRemessa, _codUsuario, modalidade, true, 0);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao gerar remessa..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRem_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex 0 is rejected the same way as no selection.
                if (cmbBancoConsulta.SelectedIndex <= 0)
                {
                    MessageBox.Show("Informe o banco", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show("Deseja gerar o arquivo remessa?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;

                int bancoSelecionado = int.Parse(cmbBancoConsulta.SelectedValue.ToString());

                // The shared remittance fields are cleared before the dialog, so a carteira or
                // modality from an earlier run cannot leak into this one.
                _bancoCarteiraRemessa = null;
                _modalidadeRemessa = string.Empty;

                frmConsultaBancoCarteira frmConsultaBancoCarteira = new frmConsultaBancoCarteira(bancoSelecionado, null, 0);
                frmConsultaBancoCarteira.ShowDialog();

                // The file is generated only when the dialog returns a non-empty carteira.
                // Otherwise nothing happens and no message is shown.
                if (frmConsultaBancoCarteira._bancoCarteira.carteira != string.Empty && frmConsultaBancoCarteira._bancoCarteira.carteira != null)
                {
                    _bancoCarteiraRemessa = frmConsultaBancoCarteira._bancoCarteira;
                    _modalidadeRemessa = frmConsultaBancoCarteira._modalidade;
                    GerarArquivoRemessa();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao abrir consulta de carteira..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The company is loaded once from the consultation combo, and then each checked row gets
        /// its client loaded by code. Sending stops early when the user declines to continue after
        /// an invalid address or a failed send.
        /// </summary>
        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja enviar o e-mail?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            DrasaZa.business.Empresa empresa = new DrasaZa.business.Empresa();
            empresa.cod_emp = int.Parse(cmbEmpresaConsulta.SelectedValue.ToString());
            empresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(empresa)[0];

            // Despite its name, this flag being true suppresses the final success message. It is
            // set on a send failure or when the user stops at an invalid address.
            bool exibirMensagemSucesso = false;

            foreach (DataGridViewRow row in dtgConsultaLancamento.Rows)
            {
                if (row.Cells["check"].Value != null)
                {
                    if (row.Cells["check"].Value.ToString() == "S")
                    {
                        DrasaZa.business.Cliente cliente = new DrasaZa.business.Cliente();
                        cliente.fk_cod_emp = int.Parse(cmbEmpresaConsulta.SelectedValue.ToString());
                        cliente.cod_clie = int.Parse(row.Cells["fk_cod_clie"].Value.ToString());
                        cliente = DrasaZa.controller.ClienteFacade.Instance.ListCliente(cliente)[0];

                        pnlStatus.Visible = true;
                        lblAviso.Text = "Enviando e-mail para " + cliente.nome_fant_clie;
                        // DoEvents lets the status label repaint, because sending runs
                        // synchronously on the UI thread.
                        Application.DoEvents();

                        string emails = cliente.email_fatr;
                        // The billing address email_fatr is preferred, and the general email is
                        // used when it is empty.
                        if (string.IsNullOrEmpty(emails)) emails = cliente.email;

                        // The due date is compared with the current time, so a title due today,
                        // parsed as midnight, is already treated as overdue and gets the overdue
                        // template.
                        DateTime dataVencimento = DateTime.Parse(row.Cells["data_vencimento"].Value.ToString());

                        bool enviouOk = true;

                        // If the user continues past an invalid address, that client is skipped
                        // without any send and the flag is not set. A run whose only problems were
                        // skipped addresses still ends with the success message.
                        if (!DrasaZa.controller.FuncoesGerais.Instance.ValidaEmail(emails))
                        {
                            if (MessageBox.Show("E-mail informado é inválido =>" + emails + "\nDeseja continuar o envio?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                            {
                                exibirMensagemSucesso = true;
                                break;
                            }
                        }
                        else
                        {
                            if (dataVencimento <= DateTime.Now)
                                enviouOk = EnviarEmailTituloVencido(empresa, emails, dataVencimento);
                            else
                                enviouOk = EnviarEmailTituloAVencer(empresa, emails, dataVencimento);

                            if (!enviouOk)
                            {
                                exibirMensagemSucesso = true;
                                if (MessageBox.Show("Ocorreu um erro ao enviar o e-mail.\nDeseja continuar o envio?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // The success box uses Yes/No buttons, and its result is ignored.
            if (!exibirMensagemSucesso)
                MessageBox.Show("E-mail enviado com sucesso", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            pnlStatus.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// The reminder body is HTML with the due date as dd/MM/yyyy. EnviarEmail appends the
        /// company signature.
        /// </summary>
        private bool EnviarEmailTituloAVencer(DrasaZa.business.Empresa empresa, string emails, DateTime dataVencimento)
        {
            string assuntoEmail = "Título à Vencer";
            string corpoEmail = "<p>Prezado Cliente</p>" +
                                "<br/>" +
                                "<p>Este informativo é automático.</p>" +
                                "<br/>" +
                                "<p>Lembramos que sua empresa tem um boleto com o vencimento no dia " + dataVencimento.ToString("dd/MM/yyyy") + ".</p>" +
                                "<p>Caso não tenha recebido o e-mail e nem o boleto via correio, pedimos entrar em contato conosco.</p>" +
                                "<p>Caso já tenha sido pago, pedimos desconsiderar este aviso.</p>" +
                                "<br/>" +
                                "<p>Fique à vontade para nos contatar!</p>";
            return EnviarEmail(empresa, emails, assuntoEmail, corpoEmail);
        }
        /// <summary>
        /// The overdue notice is also HTML with the date as dd/MM/yyyy and goes through the same
        /// EnviarEmail path.
        /// </summary>
        private bool EnviarEmailTituloVencido(DrasaZa.business.Empresa empresa, string emails, DateTime dataVencimento)
        {
            string assuntoEmail = "Título Vencido";
            string corpoEmail = "Prezado Cliente" +
                                "<br/>" +
                                "<p>Não identificamos o recebimento do boleto vencido em " + dataVencimento.ToString("dd/MM/yyyy") + ".</p>" +
                                "<p>Pedimos a gentileza de verificar e nos posicionar quanto ao pagamento.</p>" +
                                "<p>Caso já tenha sido pago, pedimos por favor desconsiderar esse aviso.</p>" +
                                "<br/>" +
                                "<p>Atenciosamente</p>";
            return EnviarEmail(empresa, emails, assuntoEmail, corpoEmail);
        }

        /// <summary>
        /// Returns true only after SmtpClient.Send completes. An unusable SSL flag, no valid
        /// recipient, or any exception during setup or send returns false.
        /// </summary>
        private bool EnviarEmail(DrasaZa.business.Empresa empresa, string emails, string assunto, string corpoEmail)
        {
            using (System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage())
            {
                mailMessage.Subject = assunto;
                mailMessage.IsBodyHtml = true;
                mailMessage.Body = corpoEmail;

                // The logo img tag is added only when caminho_imagem names an existing file. The
                // same test is repeated below so the tag and its cid:logo resource are always
                // added together.
                mailMessage.Body +=
                    "<br/>----------" +
                    ((!string.IsNullOrEmpty(empresa.caminho_imagem) && System.IO.File.Exists(empresa.caminho_imagem)) ?
                    "<p><img src=\"cid:logo\" /></p>" : "") +
                    "<p>" + empresa.nome_emp + " - " + empresa.cnpj_emp_formatado + "</p>" +
                    (!string.IsNullOrEmpty(empresa.site) ? "<p>" + empresa.site + "</p>" : "") +
                    "<p>Departamento Financeiro</p>";

                // The HTML alternate view is attached only when a logo exists. Without one, the
                // message goes out with just the HTML Body.
                System.Net.Mail.AlternateView alternateViewEmail = System.Net.Mail.AlternateView.CreateAlternateViewFromString(mailMessage.Body, null, "text/html");

                if (!string.IsNullOrEmpty(empresa.caminho_imagem) && System.IO.File.Exists(empresa.caminho_imagem))
                {
                    System.Net.Mail.LinkedResource linkedResource = new System.Net.Mail.LinkedResource(empresa.caminho_imagem);
                    linkedResource.ContentId = "logo";

                    alternateViewEmail.LinkedResources.Add(linkedResource);
                    mailMessage.AlternateViews.Add(alternateViewEmail);
                }

                // The sender address is the company's mail account trimmed. The same account is
                // also the SMTP login below.
                mailMessage.From = new System.Net.Mail.MailAddress(empresa.conta_email.Trim());

                // Recipients are comma-separated and not trimmed. Each part is checked with
                // ValidaEmail, and parts that fail are dropped silently.
                string[] lstEmail = emails.Split(',');
                foreach (string email in lstEmail)
                {
                    if (DrasaZa.controller.FuncoesGerais.Instance.ValidaEmail(email))
                    {
                        mailMessage.To.Add(new System.Net.Mail.MailAddress(email));
                    }
                }

                try
                {
                    // ServicePointManager is process-wide, so this TLS setting also applies to
                    // every later connection the application opens.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;

                    System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(empresa.smtp_envio_email.Trim());
                    // When the port is 0 or less, SmtpClient keeps its default port.
                    if (empresa.porta_smpt > 0)
                    {
                        smtp.Port = empresa.porta_smpt;
                    }

                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = new System.Net.NetworkCredential(empresa.conta_email.Trim(), empresa.senha_conta_email.Trim());
                    try
                    {
                        // SSL is enabled only when conexao_ssl_email is exactly "S".
                        smtp.EnableSsl = (empresa.conexao_ssl_email == "S");
                    }
                    catch
                    {
                        return false;
                    }

                    // If validation dropped every recipient, the method returns false without
                    // contacting the server.
                    if (mailMessage.To.Count == 0)
                        return false;

                    smtp.Send(mailMessage);
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    mailMessage.Dispose();
                }
            }

            return true;
        }

        /// <summary>
        /// The totals are reset to "0,00" first, so an empty list shows zeros instead of the
        /// previous search's values. Otherwise the three per-record totals are summed and formatted
        /// with _casasDecimais decimal places.
        /// </summary>
        private void CarregarTotais(List<DrasaZa.business.ContasReceber> lstContasReceber)
        {
            txtTotalReceber.Text = "0,00";
            txtTotalRecebido.Text = "0,00";
            txtTotalCancelado.Text = "0,00";

            if (lstContasReceber.Count > 0)
            {
                var valorReceber = lstContasReceber.Sum(P => P.total_valor_receber);
                var valorRecebido = lstContasReceber.Sum(P => P.total_valor_baixado);
                var valorCancelado = lstContasReceber.Sum(P => P.total_valor_cancelado);

                txtTotalReceber.Text = Utilitario.Instance.FormatarValorParaTexto(_casasDecimais, valorReceber);
                txtTotalRecebido.Text = Utilitario.Instance.FormatarValorParaTexto(_casasDecimais, valorRecebido);
                txtTotalCancelado.Text = Utilitario.Instance.FormatarValorParaTexto(_casasDecimais, valorCancelado);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The report uses the current search filter, groups by title, and opens as a child
                // of this form's MDI parent.
                var filtro = CarregarObjetoFiltro();

                frmRelContasReceberLista frmRelBaixasPorForma = new frmRelContasReceberLista(filtro, DrasaZa.business.ContasReceber.TipoQuebraRelatorio.PorTitulo, true);
                frmRelBaixasPorForma.MdiParent = MdiParent;
                frmRelBaixasPorForma.Show();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao exibir relatório" + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This is the standard form disposal: the designer components container is released and
        /// then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
