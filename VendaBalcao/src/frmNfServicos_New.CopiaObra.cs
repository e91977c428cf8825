/*
 * Handles the service invoice form's lookups and edits. Search dialogs for the COFINS tax
 * situation, the customer and complementary text fill form fields from what the user picks. The
 * loaded invoice can be copied through the facade and the copy optionally reloaded. Edits to value
 * fields re-run the tax, total and installment calculations. Cost center data fills the project
 * and ART codes, and its observation is kept in _observacao_cc until the place-of-service combo
 * reads it; municipality codes come from the cost center's city or the customer's record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Data.Sql;
using System.Data.SqlClient;

namespace VendaBalcao
{
    public partial class frmNfServicos_New : Form
    {
        #region .:. Métodos

        /// <summary>
        /// Seeds the dialog with the current code so the search starts from it, and overwrites the
        /// field only when the dialog returns a non-empty code. Any exception is swallowed, so a
        /// failed lookup leaves the field as it was.
        /// </summary>
        private void Pesquisar_ST_COFINS_form()
        {
            try
            {
                frmBuscaSitTributCOFINS frm = new frmBuscaSitTributCOFINS();
                frm._CodSitTributCOFINS = txtSitTributCofins.Text.Trim();
                frm.ShowDialog();
                if (!String.IsNullOrEmpty(frm._CodSitTributCOFINS))
                {
                    txtSitTributCofins.Text = frm._CodSitTributCOFINS;
                    // A new ToolTip is created on each successful pick to show the chosen
                    // situation's description.
                    ToolTip ttSitTributCOFINS = new ToolTip();
                    ttSitTributCOFINS.SetToolTip(txtSitTributCofins, frm._DescSitTributCOFINS);
                }
            }
            catch
            {
                // ignore
            }
        }

        private void Pesquisar_Cliente()
        {
            try
            {
                frmConsultaCliente frm = new frmConsultaCliente();

                //PREENCHE O FILTRO DE BUSCA DA CONSULTA DO CLIENTE COM O TEXTO DIGITADO NO NOME DO CLIENTE OU O CNPJ DO CLIENTE
                frm._ret_nome_fant_clie = txtCliente.Text.ToString().Trim();
                // Both the typed name and the typed CPF/CNPJ are handed to the dialog as search
                // filters.
                frm._ret_cpf_cnpj_clie = txtCnpjCpf.Text.ToString().Trim();
                frm.ShowDialog();

                // A returned code of zero or less means nothing was chosen, and the form is left
                // untouched.
                if (frm._ret_cod_clie > 0)
                {
                    //CAPTURA O ID DO CLIENTE CONSULTADO
                    _fk_cod_clie = int.Parse(frm._ret_cod_clie.ToString());

                    //consulta o cliente para preencher os dados do cliente na tela
                    Cliente cliente = new Cliente();

                    // The customer is looked up again by the chosen code to get the full record.
                    if (_fk_cod_clie.HasValue)
                    {
                        cliente.cod_clie = int.Parse(_fk_cod_clie.ToString());
                    }
                    else if (txtCnpjCpf.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim() != String.Empty)
                    {
                        cliente.cod_clie = null;
                        cliente.cpf_cnpj_clie = txtCnpjCpf.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim();
                    }

                    // Only the first returned customer is used.
                    List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(cliente);

                    if (lstCliente.Count > 0)
                    {
                        // A deactivated customer is rejected. The reason is appended when present,
                        // _fk_cod_clie is reset to 0, and no fields are filled.
                        if (lstCliente[0].desativado == "S")
                        {
                            String sDesativado_Motivo = (String.IsNullOrEmpty(lstCliente[0].desativado_motivo)) ? "" : "\r\nMotivo: " + lstCliente[0].desativado_motivo;
                            MessageBox.Show("O cliente encontra-se desativado no cadastro." + sDesativado_Motivo, "Não é possível associar o cliente...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            _fk_cod_clie = 0;
                            return;
                        }

                        // Marcar o tipo de cliente PF (CPF) ou PJ (CNPJ)
                        if (lstCliente[0].cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                        {
                            // More than 11 characters after removing dots and dashes selects
                            // company (index 1) with the CNPJ mask, e.g. a 14-digit number.
                            cboTipoCliente.SelectedIndex = 1;
                            txtCnpjCpf.Mask = "00,000,000/0000-00";
                        }
                        else if (lstCliente[0].cpf_cnpj_clie.ToString().Trim().Length == 11)
                        {
                            // Exactly 11 characters as stored selects person (index 0) with the
                            // CPF mask. Any other length leaves the type and mask unchanged.
                            cboTipoCliente.SelectedIndex = 0;
                            txtCnpjCpf.Mask = "000,000,000-00";
                        }

                        txtCnpjCpf.Text.Replace(",", ".");

                        //preenche os campos referente ao cliente
                        txtCliente.Text = lstCliente[0].nome_fant_clie.ToString();
                        // The mask is set above, before the number is assigned, so the digits are
                        // laid into the mask that matches the customer type.
                        txtCnpjCpf.Text = lstCliente[0].cpf_cnpj_clie.ToString();
                        txtRazao_Social.Text = lstCliente[0].razao_soc_clie;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any lookup or parsing error is reported with its message instead of closing the
                // form.
                MessageBox.Show("Erro ao pesquisar cliente! Detalhe: " + ex.Message);
            }
        }

        private void AtualizarIdentificacoesFinanceiro()
        {
        }

        /// <summary>
        /// Writes "installment/total" into the installment column, e.g. code 2 and quantity 5 give
        /// "2/5". If a cell value is null, ToString throws and the message is shown.
        /// </summary>
        private void FormatarGridParcelas(DataGridViewRow row, string sNomeColunaParcela, string sNomeColunaCodDupl, string sNomeColunaQtdeParcelas)
        {
            try
            {
                row.Cells[sNomeColunaParcela].Value = row.Cells[sNomeColunaCodDupl].Value.ToString() + "/" + row.Cells[sNomeColunaQtdeParcelas].Value.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Sends the company and the id of the first loaded invoice to the facade. If lstNFServicos
        /// is empty, the index throws and the error is silently ignored.
        /// </summary>
        private void ReorganizarNrTitulosNovoNrNFSe()
        {
            try
            {
                NotaServicos nfservicos = new NotaServicos();
                nfservicos.fk_cod_emp = _CodEmp;
                nfservicos.id = lstNFServicos[0].id;

                NotaServicosFacade.Instance.EditarTitulosNovoNumeroNFSe(nfservicos);
            }
            catch
            {
                // ignore
            }
        }
        #endregion

        #region .:. Eventos
        /// <summary>
        /// Appends the chosen complementary text to the description, on a new line when text
        /// already exists. The result is then cut to 2000 characters, e.g. 1990 + 2 line-break
        /// characters + 20 = 2012, cut back to 2000.
        /// </summary>
        private void btnInfAdicionais_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaComplementar complemento = new frmConsultaComplementar();
                complemento.ShowDialog();
                if (complemento._descricao != String.Empty)
                {
                    if (!txtDescServico.Text.Equals(string.Empty))
                    {
                        txtDescServico.Text += "\r\n";
                    }
                    txtDescServico.Text += complemento._descricao;
                    if (txtDescServico.Text.Length > 2000)
                    {
                        txtDescServico.Text = txtDescServico.Text.Substring(0, 2000);
                    }
                }
                complemento.Dispose();
            }
            catch
            {
            }
        }

        private void btnCopiarNF_Click(object sender, EventArgs e)
        {
            CopiarNFServicos();
        }

        /// <summary>
        /// Needs a loaded invoice number in txtNrNF and the user's confirmation. The facade returns
        /// a string: if it parses as an integer it is the new invoice number, otherwise it is shown
        /// as an error message.
        /// </summary>
        private void CopiarNFServicos()
        {
            if (string.IsNullOrEmpty(txtNrNF.Text))
            {
                MessageBox.Show("Consulte uma uma Nota Fiscal de Serviços para efetuar a cópia!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                btnPesqServico.Focus();
            }
            else
            {
                // Pergunta se deseja realmente copiar a NF consultada!
                if (MessageBox.Show("Confirma a cópia da Nota de Serviços?", "Copiar NF", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        NotaServicos nfservicos = new NotaServicos();
                        nfservicos.fk_cod_emp = _CodEmp;
                        // A non-numeric invoice number throws here and is reported by the outer
                        // catch.
                        nfservicos.id = int.Parse(txtNrNF.Text.ToString());

                        string sRetorno = NotaServicosFacade.Instance.CopiarNotaServicos(nfservicos);

                        try
                        {
                            // int.Parse is also the success test. "123" shows "Nota Fiscal nº
                            // 123", while text such as an error message fails to parse and drops
                            // into the catch below. Leading zeros vanish from the message ("00123"
                            // shows 123), but txtNrNF receives the raw string.
                            if (MessageBox.Show("Nota Fiscal nº " + int.Parse(sRetorno).ToString() + " gerada com sucesso! Deseja visualizar a Nota gerada?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                txtNrNF.Text = sRetorno;

                                // The new number is written to txtNrNF first, then the form is
                                // reloaded with CarregarNF.
                                CarregarNF();

                                btnCopiarNF.Visible = true;
                            }
                        }
                        catch
                        {
                            MessageBox.Show(sRetorno, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Prefixing "0" lets empty text parse as 0. A negative entry such as "-5" becomes "0-5",
        /// fails to parse, and the field is cleared.
        /// </summary>
        private void txtVlrDeducao_Leave(object sender, EventArgs e)
        {
            try
            {
                txtVlrDeducao.Text = Utilitario.Instance.FormatarValorParaTexto(2, double.Parse("0" + txtVlrDeducao.Text));
            }
            catch
            {
                txtVlrDeducao.Text = String.Empty;
            }
            if (!String.IsNullOrEmpty(txtVlrDeducao.Text) && !String.IsNullOrEmpty(txtQtde.Text) && !String.IsNullOrEmpty(txtUnitario.Text))
            {
                try
                {
                    // The deduction may not exceed quantity times unit price, e.g. quantity 2 ×
                    // unit 50 = 100, so a deduction of 150 is rejected and focus returns to the
                    // field.
                    if (double.Parse("0" + txtVlrDeducao.Text) > (double.Parse("0" + txtQtde.Text) * double.Parse("0" + txtUnitario.Text)))
                    {
                        MessageBox.Show("O Valor das Deduções não pode ser maior que o Valor do Serviço!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtVlrDeducao.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("Valor das Deduções inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtVlrDeducao.Focus();
                }
            }
        }

        /// <summary>
        /// Every keystroke runs the recalculation chain: taxes, invoice total, installments,
        /// installment total. The unit price and deduction handlers run the same sequence in the
        /// same order.
        /// </summary>
        private void txtVlrProdutos_TextChanged(object sender, EventArgs e)
        {
            CalcularImpostos();
            TotalizarNF();
            CalcularDuplicatas();
            CalcularTotalDuplicatas();
        }

        /// <summary>
        /// Reformatting the text to two decimals fires TextChanged again, so the chain recalculates
        /// with the formatted value.
        /// </summary>
        private void txtVlrProdutos_Leave(object sender, EventArgs e)
        {
            try
            {
                txtVlrProdutos.Text = Utilitario.Instance.FormatarValorParaTexto(2, double.Parse("0" + txtVlrProdutos.Text));
            }
            catch
            {
                txtVlrProdutos.Text = String.Empty;
            }
        }

        private void txtUnitario_TextChanged(object sender, EventArgs e)
        {
            CalcularImpostos();
            TotalizarNF();
            CalcularDuplicatas();
            CalcularTotalDuplicatas();
        }

        private void txtVlrDeducao_TextChanged(object sender, EventArgs e)
        {
            CalcularImpostos();
            TotalizarNF();
            CalcularDuplicatas();
            CalcularTotalDuplicatas();
        }

        /// <summary>
        /// Index 0 counts as no selection. Both codes are cleared, then filled from the first
        /// matching cost center, and empty values leave them blank. The observation goes into
        /// _observacao_cc for cboLocalPrestacao_SelectedIndexChanged. If nothing matches,
        /// _observacao_cc keeps its previous value.
        /// </summary>
        private void carregarDadosObra()
        {
            if (cboCentroCusto.SelectedIndex > 0)
            {
                List<CentroCusto> lstCentroCusto = CentroCustoFacade.Instance.ListCentroCusto(new CentroCusto() { cod_cc = cboCentroCusto.SelectedValue.ToString() });

                txtCodObra.Text = string.Empty;
                txtCodART.Text = string.Empty;

                if (lstCentroCusto.Count > 0)
                {
                    if (!string.IsNullOrEmpty(lstCentroCusto[0].cod_art))
                    {
                        if(string.IsNullOrEmpty(txtCodART.Text)) txtCodART.Text = lstCentroCusto[0].cod_art;
                    }
                    else
                    {
                        txtCodART.Text = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(lstCentroCusto[0].cod_obra))
                    {
                        if (string.IsNullOrEmpty(txtCodObra.Text)) txtCodObra.Text = lstCentroCusto[0].cod_obra;
                    }
                    else
                    {
                        txtCodObra.Text = string.Empty;
                    }

                    _observacao_cc = lstCentroCusto[0].observacao;
                }

            }
        }

        /// <summary>
        /// Returns the municipality code of the selected cost center's city. It returns "" when
        /// nothing is selected, no cost center or city is found, or the cost center has no city.
        /// </summary>
        private string CarregarCodigoMunicipioCentroCusto()
        {
            if (cboCentroCusto.SelectedIndex > 0)
            {
                List<CentroCusto> lstCentroCusto = CentroCustoFacade.Instance.ListCentroCusto(new CentroCusto() { cod_cc = cboCentroCusto.SelectedValue.ToString() });
                List<Cidade> lstCidade;

                if (lstCentroCusto.Count > 0)
                {
                    if (lstCentroCusto[0].fk_cod_cida != null)
                    {
                        lstCidade = CidadeFacade.Instance.ListCidade(new Cidade() { cod_cida = lstCentroCusto[0].fk_cod_cida.ToString() });

                        if (lstCidade.Count > 0)
                            return lstCidade[0].cod_municipio;
                    }
                    else
                        return "";

                }
            }

            return "";
        }

        /// <summary>
        /// Strips dots, slashes and dashes from the CPF/CNPJ, looks the customer up by it, and
        /// returns the first match's commercial municipality code. It returns "" when the field is
        /// empty or no customer matches.
        /// </summary>
        private String CarregarCodigoMunicipioCliente()
        {
            String sCpfCnpj = txtCnpjCpf.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim();

            if (!String.IsNullOrEmpty(sCpfCnpj))
            {
                List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(new Cliente() { cpf_cnpj_clie = sCpfCnpj });

                if (lstCliente.Count > 0)
                    return lstCliente[0].cod_municipio_comr;
                else
                    return "";
            }
            else
                return "";
        }

        /// <summary>
        /// Acts only for index 2 when a cost center observation was loaded. "Yes" replaces the
        /// observations text and "No" replaces the description text; existing content is
        /// overwritten, not appended.
        /// </summary>
        private void cboLocalPrestacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLocalPrestacao.SelectedIndex == 2 && !_observacao_cc.Equals(""))
            if(MessageBox.Show("Deseja carregar os dados de observação desse centro de custo no campo de observações da nota?\nSe NÃO os dados serão carregados no campo descrição/discriminação.", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                txtObservacoes.Text = _observacao_cc.Trim();
            }
            else
            {
                txtDescServico.Text = _observacao_cc.Trim();
            }
        }
        #endregion

        /// <summary>
        /// The unconditional discount re-runs totals and installments but not CalcularImpostos.
        /// </summary>
        private void txtVlrDescIncondic_TextChanged(object sender, EventArgs e)
        {
            TotalizarNF();
            CalcularDuplicatas();
            CalcularTotalDuplicatas();
        }

        /// <summary>
        /// Components are released only on an explicit dispose, while the base form is always
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
