/*
 * Collects filters for the accounts-receivable report, copies them into a
 * DrasaZa.business.ContasReceber object and opens either the list report or the retentions report
 * as an MDI child. Two fields carry state that the controls cannot show: the client code, set by
 * the client lookup dialog or by Enter in the CPF/CNPJ box, and the document type code, set by the
 * document type lookup. Both are read when the report is generated and reset by LimparCampos. The
 * load handler fills the combo boxes before selecting the company passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmConsultaRelContasReceber : Form
    {
        /// <summary>
        /// Client code of the current selection. The value 0 means no client, and report generation
        /// only sends a client filter when it is not 0.
        /// </summary>
        int? _CodigoCliente = 0;
        /// <summary>
        /// Company received in the constructor. It is the default company selection on load and
        /// after clearing.
        /// </summary>
        int? _CodEmp;
        /// <summary>
        /// Document type code from the lookup dialog. null means no type was chosen, and it is
        /// copied to the filter as it is, null included.
        /// </summary>
        int? _CodTipoDoc = null;

        public frmConsultaRelContasReceber(int CodEmp)
        {
            InitializeComponent();
            _CodEmp = CodEmp;
        }

        /// <summary>
        /// The combos are filled first so that assigning SelectedValue to _CodEmp can find the
        /// matching item. The sub cost center list is loaded for whatever cost center is selected
        /// after loading. All status boxes are cleared, so by default the status filter string
        /// comes out empty.
        /// </summary>
        private void frmConsultaContasReceber_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxEmpresa(empresaComboBox);
            Utilitario.Instance.CarregaComboBoxBanco(bancoComboBox, _CodEmp);
            Utilitario.Instance.CarregaComboBoxCentroCusto(CentroCustoComboBox);
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(SubCentroCustoComboBox, CentroCustoComboBox.SelectedValue);
            empresaComboBox.SelectedValue = _CodEmp;
            chkStatusAberto.Checked = false;
            chkStatusBaixado.Checked = false;
            chkStatusCancelado.Checked = false;
            chkStatusVencido.Checked = false;
            chkStatusBaixaParcial.Checked = false;
            chkStatusCanceladoEstorno.Checked = false;
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the client lookup modally, prefilled with the trimmed name typed so far. A
        /// returned code of 0 counts as no choice and clears the code, document and name. Any other
        /// code replaces all three.
        /// </summary>
        private void pesquisarClienteButton_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frmConsultaCliente = new frmConsultaCliente();
            frmConsultaCliente._ret_nome_fant_clie = clienteTextBox.Text.Trim();
            frmConsultaCliente.ShowDialog();
            if (frmConsultaCliente._ret_cod_clie != 0)
            {
                _CodigoCliente = frmConsultaCliente._ret_cod_clie;
                cnpjClienteTextBox.Text = frmConsultaCliente._ret_cpf_cnpj_clie;
                clienteTextBox.Text = frmConsultaCliente._ret_nome_fant_clie;
            }
            else
            {
                _CodigoCliente = 0;
                cnpjClienteTextBox.Text = string.Empty;
                clienteTextBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Builds the filter object field by field, and filters left blank keep the object's
        /// defaults. Any exception not caught inside, such as int.Parse on a non-numeric order
        /// number or DateTime.Parse on a half-typed date, is shown in a message box and no report
        /// opens.
        /// </summary>
        private void gerarRelatorioButton_Click(object sender, EventArgs e)
        {
            DrasaZa.business.ContasReceber cr = new DrasaZa.business.ContasReceber();
            try
            {
                // Both index -1 and index 0 are rejected, so the first item of the company list
                // never passes as a company.
                if (empresaComboBox.SelectedIndex <= 0) { MessageBox.Show("Informe a empresa"); return; }

                // Emp
                cr.fk_cod_emp = int.Parse(empresaComboBox.SelectedValue.ToString());

                // Pedido
                if (!pedidoTextBox.Text.Trim().Equals(string.Empty)) cr.fk_cod_pedido = int.Parse(pedidoTextBox.Text.Trim());

                // Nota Fiscal
                if (!notaFiscalTextBox.Text.Equals(string.Empty)) cr.fk_nf = notaFiscalTextBox.Text.Trim();

                // Titulo
                if (!tituloTextBox.Text.Trim().Equals(string.Empty)) cr.numr_dupl_com_like = tituloTextBox.Text.Trim();

                // Cliente
                if (_CodigoCliente != 0)
                {
                    cr.fk_cod_clie = _CodigoCliente;
                    cr.nome_fant_clie = clienteTextBox.Text;
                }


                // As with the company, a bank filter is only sent from the second item onward.
                if (bancoComboBox.SelectedIndex > 0)
                {
                    cr.seq_banco = int.Parse(bancoComboBox.SelectedValue.ToString());
                    cr.descr_banco = bancoComboBox.GetItemText(bancoComboBox.SelectedItem);
                }

                try
                {
                    // The status string is built in the fixed order 1 to 6, with '|' before every
                    // code except the first. For example, Baixado plus Vencido gives "2|6", and no
                    // box checked gives "".
                    cr.status = (chkStatusAberto.Checked == true ? "1" : "");
                    cr.status += (chkStatusBaixado.Checked == true ? (string.IsNullOrEmpty(cr.status) ? "2" : "|2") : string.Empty);
                    cr.status += (chkStatusCancelado.Checked == true ? (string.IsNullOrEmpty(cr.status) ? "3" : "|3") : string.Empty);
                    cr.status += (chkStatusBaixaParcial.Checked == true ? (string.IsNullOrEmpty(cr.status) ? "4" : "|4") : string.Empty);
                    cr.status += (chkStatusCanceladoEstorno.Checked == true ? (string.IsNullOrEmpty(cr.status) ? "5" : "|5") : string.Empty);
                    cr.status += (chkStatusVencido.Checked == true ? (string.IsNullOrEmpty(cr.status) ? "6" : "|6") : string.Empty);

                    // The overdue flag is "S" only when Vencido is checked, otherwise null.
                    cr.listar_vencidas = (chkStatusVencido.Checked == true) ? "S" : null;

                    // The order is fixed, so all six boxes checked always yields exactly this
                    // string. Both fields are then cleared, which makes "everything" behave like
                    // no status filter.
                    if (cr.status == "1|2|3|4|5|6")
                    {
                        cr.listar_vencidas = null;
                        cr.status = null;
                    }
                }
                catch { }

                // Data de Pagamento
                if (!dataPagtoDeTextBox.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty)) cr.data_pagto_ini = DateTime.Parse(dataPagtoDeTextBox.Text.Trim());
                // An empty masked date box still holds '/' and '_' placeholder characters.
                // Stripping them is how an untouched box is recognised as blank. A partly typed
                // date is not blank, reaches DateTime.Parse and aborts generation through the
                // outer catch.
                if (!dataPagtoAteTextBox.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty)) cr.data_pagto_fim = DateTime.Parse(dataPagtoAteTextBox.Text.Trim());

                // Data de Vencimento
                if (!dataVenctoDeTextBox.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty)) cr.data_vencto_ini = DateTime.Parse(dataVenctoDeTextBox.Text.Trim());
                if (!dataVenctoAteTextBox.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty)) cr.data_vencto_fim = DateTime.Parse(dataVenctoAteTextBox.Text.Trim());

                // Data de Emissão
                try
                {
                    // Unlike the payment and due dates, the emission dates are parsed inside empty
                    // catches. A blank or invalid emission date therefore just leaves the field
                    // unset and generation continues.
                    cr.data_emissao_ini = DateTime.Parse(txtEmissaoIni.Text.Trim());
                }
                catch { }

                try
                {
                    cr.data_emissao_fim = DateTime.Parse(txtEmissaoFim.Text.Trim());
                }
                catch { }

                // Only the second item onward sets a cost center. The code is sent as the
                // SelectedValue text and the name as the displayed item text.
                try
                {
                    // Centro de Custo
                    if (CentroCustoComboBox.SelectedIndex > 0)
                    {
                        cr.fk_cod_cc = CentroCustoComboBox.SelectedValue.ToString();
                        cr.nome_cc = CentroCustoComboBox.GetItemText(CentroCustoComboBox.SelectedItem);
                    }
                }
                catch { }

                // Same rule as the cost center, applied to the sub cost center list loaded for the
                // chosen cost center.
                try
                {
                    // Sub Centro de Custo
                    if (SubCentroCustoComboBox.SelectedIndex > 0)
                    {
                        cr.fk_sub_cod_cc = SubCentroCustoComboBox.SelectedValue.ToString();
                        cr.nome_cc_sub = SubCentroCustoComboBox.GetItemText(SubCentroCustoComboBox.SelectedItem);
                    }
                }
                catch { }

                cr.fk_cod_tipo_doc = _CodTipoDoc;

                try
                {
                    // Sends "S" or "N" rather than a bool.
                    cr.ocultar_cancelados = (chkOcultaCancelados.Checked == true) ? "S" : "N";
                }
                catch { }

                try
                {
                    cr.tratar_competencia = ckbTratarCompetencia.Checked;
                }
                catch { }

                // Tipo de Quebra
                if (!rdbRetencoes.Checked)
                {
                    // The first checked option wins, in the order Cliente, Centro de Custo, Centro
                    // e Sub, Forma de Pagamento. When Sem quebra is the checked one, none match
                    // and SemQuebra is chosen.
                    DrasaZa.business.ContasReceber.TipoQuebraRelatorio TipoQuebra =
                        relatorioClienteRadioButton.Checked ? DrasaZa.business.ContasReceber.TipoQuebraRelatorio.Cliente :
                        relatorioCcRadioButton.Checked ? DrasaZa.business.ContasReceber.TipoQuebraRelatorio.CentroCusto :
                        relatorioCcSubRadioButton.Checked ? DrasaZa.business.ContasReceber.TipoQuebraRelatorio.CentroCustoSub :
                        rdbFormaPagto.Checked ? DrasaZa.business.ContasReceber.TipoQuebraRelatorio.FormaPagto :
                        DrasaZa.business.ContasReceber.TipoQuebraRelatorio.SemQuebra;

                    // Opens without blocking, as a child of this form's MDI parent. The
                    // observation flag travels only on this path.
                    new frmRelContasReceberLista(cr, TipoQuebra, chkMostrarObs.Checked) { MdiParent = MdiParent }.Show();
                }
                else
                {
                    // The Retenções option bypasses the break type and the observation flag and
                    // sends only the filter object.
                    new frmRelContasPagarRetencoes(cr) { MdiParent = MdiParent }.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void limparButton_Click(object sender, EventArgs e)
        {
            LimparCampos();
        }

        /// <summary>
        /// The sub cost center list is reloaded for every cost center change, so a sub center
        /// chosen earlier is replaced.
        /// </summary>
        private void CentroCustoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(SubCentroCustoComboBox, CentroCustoComboBox.SelectedValue);
        }

        /// <summary>
        /// Enter in the name box runs the same lookup as the search button.
        /// </summary>
        private void clienteTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                pesquisarClienteButton_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// On Enter, '.', '/' and '-' are stripped from the CPF/CNPJ and the client list is queried
        /// with it. The first match fills the code, formatted document and name. With no match the
        /// code and name are cleared but the typed document stays. Any exception is swallowed,
        /// leaving the previous selection in place.
        /// </summary>
        private void cnpjClienteTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                try
                {
                    // Cliente
                    DrasaZa.business.Cliente clie = new DrasaZa.business.Cliente();
                    clie.cpf_cnpj_clie = cnpjClienteTextBox.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim();
                    List<DrasaZa.business.Cliente> lstcliente = DrasaZa.controller.ClienteFacade.Instance.ListCliente(clie);
                    if (lstcliente.Count > 0)
                    {
                        _CodigoCliente = lstcliente[0].cod_clie;
                        cnpjClienteTextBox.Text = lstcliente[0].cpf_cnpj_clie;
                        clienteTextBox.Text = lstcliente[0].nome_fant_clie;
                    }
                    else
                    {
                        _CodigoCliente = 0;
                        clienteTextBox.Text = string.Empty;
                    }
                }
                catch
                {
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void empresaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the lookup limited to Receita document types. A null result keeps the previous
        /// type, unlike the client lookup, which clears its selection.
        /// </summary>
        private void btnPesqTipoDoc_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frmConsultaTipoDocumento = new frmConsultaTipoDocumento(DrasaZa.business.TipoDocumento.ReceitaDespesa.Receita, false);
                frmConsultaTipoDocumento.ShowDialog();
                if (frmConsultaTipoDocumento._cod_tipo_doc != null)
                {
                    _CodTipoDoc = frmConsultaTipoDocumento._cod_tipo_doc;
                    txtDscTipoDoc.Text = frmConsultaTipoDocumento._dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// CheckedChanged fires both when Sem quebra gains and when it loses its check, and this
        /// handler enables the observation box in both cases.
        /// </summary>
        private void relatorioListaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            chkMostrarObs.Enabled = true;
        }

        /// <summary>
        /// Grouping by client turns off the observation option and unchecks it.
        /// </summary>
        private void relatorioClienteRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            chkMostrarObs.Enabled = false;
            chkMostrarObs.Checked = false;
        }

        private void relatorioCcRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            chkMostrarObs.Enabled = false;
            chkMostrarObs.Checked = false;
        }

        private void relatorioCcSubRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            chkMostrarObs.Enabled = false;
            chkMostrarObs.Checked = false;
        }

        /// <summary>
        /// Returns the filters to their starting state: company back to _CodEmp, client and
        /// document type codes back to 0 and null, and the first item selected in the bank and cost
        /// center lists. The Ocultar Cancelados and Tratar Competência boxes are not touched here.
        /// </summary>
        private void LimparCampos()
        {
            empresaComboBox.SelectedValue = _CodEmp;
            pedidoTextBox.Text = string.Empty;
            notaFiscalTextBox.Text = string.Empty;
            tituloTextBox.Text = string.Empty;
            _CodigoCliente = 0;
            cnpjClienteTextBox.Text = string.Empty;
            clienteTextBox.Text = string.Empty;
            _CodTipoDoc = null;
            txtDscTipoDoc.Text = string.Empty;
            bancoComboBox.SelectedIndex = 0;
            dataPagtoDeTextBox.Text = string.Empty;
            dataPagtoAteTextBox.Text = string.Empty;
            dataVenctoDeTextBox.Text = string.Empty;
            dataVenctoAteTextBox.Text = string.Empty;
            // If this changes the index, SelectedIndexChanged reloads the sub cost center list
            // before its own index is set to 0 on the next line.
            CentroCustoComboBox.SelectedIndex = 0;
            SubCentroCustoComboBox.SelectedIndex = 0;
            // Checking Sem quebra unchecks the other options in the same group box. The following
            // lines set the same values explicitly.
            relatorioListaRadioButton.Checked = true;
            relatorioClienteRadioButton.Checked = false;
            relatorioCcRadioButton.Checked = false;
            relatorioCcSubRadioButton.Checked = false;
            chkMostrarObs.Checked = false;
            txtEmissaoIni.Text = string.Empty;
            txtEmissaoFim.Text = string.Empty;
            try
            {
                chkStatusAberto.Checked = false;
                chkStatusVencido.Checked = false;
                chkStatusBaixado.Checked = false;
                chkStatusBaixaParcial.Checked = false;
                chkStatusCancelado.Checked = false;
                chkStatusCanceladoEstorno.Checked = false;
            }
            catch { }
        }
    }
}
