/*
 * Collects filter criteria for the payables report and opens the report window. Load fills the
 * company, bank, cost-center and sub-cost-center combos. The supplier, employee and document-type
 * lookups open modal search dialogs and keep the chosen codes in the nullable fields below.
 * btnGerar_Click copies those codes and every filled control into a ContasPagar object, picks a
 * grouping mode, and opens frmRelContasPagar with it. limparButton_Click puts the criteria back to
 * their initial state.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmConsultaRelContasPagar : Form
    {
        /// <summary>
        /// Company code from the constructor. Load uses it to preselect the company combo and
        /// filter the bank combo, and the employee lookup receives it too.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Set only by a supplier lookup and cleared by limparButton. Text typed into the supplier
        /// boxes without a lookup leaves it unchanged, so null means no supplier filter. _CodFunc
        /// and _CodTipoDoc below work the same way for their own lookups.
        /// </summary>
        private int? _CodForn;
        private int? _CodFunc;
        private int? _CodTipoDoc = null;
        public frmConsultaRelContasPagar(int iCodEmp)
        {
            this.InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelContasPagar_Load(object sender, EventArgs e)
        {
            // The sub-cost-center combo is loaded from the cost-center combo's current
            // SelectedValue, so the cost-center combo must be filled before the sub-cost-center
            // combo.
            Utilitario.Instance.CarregaComboBoxEmpresa(cmbEmpConsulta);
            Utilitario.Instance.CarregaComboBoxBanco(cmbBcoConsulta, _CodEmp);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);

            cmbEmpConsulta.SelectedValue = _CodEmp;

            // All six status boxes start unchecked, which makes btnGerar_Click send status as an
            // empty string and listar_vencidas as null.
            chkStatusAberto.Checked = false;
            chkStatusBaixado.Checked = false;
            chkStatusCancelado.Checked = false;
            chkStatusVencido.Checked = false;
            chkStatusBaixaParcial.Checked = false;
            chkStatusCanceladoEstorno.Checked = false;
        }

        /// <summary>
        /// Reloads the sub-cost-center list for the newly selected cost center. Limpar also reaches
        /// this when it resets the cost-center index.
        /// </summary>
        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        /// <summary>
        /// Wired to both supplier text boxes, so Enter in either opens the search prefilled with
        /// the trimmed name and CPF/CNPJ. The condition is false only when the dialog returns a
        /// code of exactly 0, and in that case the fields keep their previous values.
        /// </summary>
        private void txtCnpjFornConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                frmBuscaFornecedor newfrmFornecedor = new frmBuscaFornecedor(txtNomeFornConsulta.Text.Trim(), txtCnpjFornConsulta.Text.Trim());
                newfrmFornecedor.ShowDialog();
                if (newfrmFornecedor._CodForn != 0 || newfrmFornecedor._CodForn == null)
                {
                    txtCnpjFornConsulta.Text = newfrmFornecedor._CNPJ;
                    txtNomeFornConsulta.Text = newfrmFornecedor._NomeFantasia;
                    _CodForn = newfrmFornecedor._CodForn;
                }
            }
        }

        /// <summary>
        /// Same lookup as pressing Enter in a supplier box, started from the search button.
        /// </summary>
        private void btnPesqForn_Click(object sender, EventArgs e)
        {
            frmBuscaFornecedor newfrmFornecedor = new frmBuscaFornecedor(txtNomeFornConsulta.Text.Trim(), txtCnpjFornConsulta.Text.Trim());
            newfrmFornecedor.ShowDialog();
            if (newfrmFornecedor._CodForn != 0 || newfrmFornecedor._CodForn == null)
            {
                txtCnpjFornConsulta.Text = newfrmFornecedor._CNPJ;
                txtNomeFornConsulta.Text = newfrmFornecedor._NomeFantasia;
                _CodForn = newfrmFornecedor._CodForn;
            }
        }

        /// <summary>
        /// Each optional criterion is guarded on its own, so an empty or unparsable input leaves
        /// only that property unset while the others are still sent. The outer catch discards any
        /// other failure, and in that case no report opens.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            try
            {
                ContasPagar newContasPagar = new ContasPagar();
                try
                {
                    // If no company is selected, SelectedValue is null and ToString throws; the
                    // catch leaves fk_cod_emp at its default.
                    newContasPagar.fk_cod_emp = Convert.ToInt32(cmbEmpConsulta.SelectedValue.ToString());
                }
                catch { }
                newContasPagar.fk_cod_forn = _CodForn;
                // The display names go into the report object only when a lookup has supplied a
                // code, so typed text that was never looked up is not sent.
                if (newContasPagar.fk_cod_forn != null)
                    newContasPagar.nome_fant_forn = txtNomeFornConsulta.Text;
                newContasPagar.fk_cod_func = _CodFunc;
                if (newContasPagar.fk_cod_func != null)
                    newContasPagar.nome_func = txtNomeFuncConsulta.Text;

                if (txtTitulo.Text.Trim() != String.Empty)
                {
                    newContasPagar.numr_dupl = txtTitulo.Text.Trim();
                }

                if (txtNF.Text.Trim() != String.Empty)
                {
                    newContasPagar.fk_nf = txtNF.Text.Trim();
                }

                // DateTime.Parse uses the current culture. An unfilled mask does not parse, so
                // that bound stays unset and the range is open on that side.
                try
                {
                    newContasPagar.data_vencto_ini = DateTime.Parse(txtVenctoIni.Text);
                }
                catch { }
                try
                {
                    newContasPagar.data_vencto_fim = DateTime.Parse(txtVenctoFim.Text);
                }
                catch { }
                // A null SelectedValue skips the bank filter. When a bank is selected, its
                // displayed text is passed along with the code as descr_banco.
                if (cmbBcoConsulta.SelectedValue != null)
                {
                    newContasPagar.seq_banco = int.Parse(cmbBcoConsulta.SelectedValue.ToString());
                    newContasPagar.descr_banco = cmbBcoConsulta.GetItemText(cmbBcoConsulta.SelectedItem);
                }
                if (cmbCentroCusto.SelectedValue != null)
                {
                    newContasPagar.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                    newContasPagar.nome_cc = cmbCentroCusto.GetItemText(cmbCentroCusto.SelectedItem);
                }
                if (cmbSubCentroCusto.SelectedValue != null)
                {
                    newContasPagar.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();
                    newContasPagar.nome_cc_sub = cmbSubCentroCusto.GetItemText(cmbSubCentroCusto.SelectedItem);
                }

                try
                {
                    newContasPagar.data_pagto_ini = DateTime.Parse(txtPagtoIni.Text.Trim());
                }
                catch { }
                try
                {
                    newContasPagar.data_pagto_fim = DateTime.Parse(txtPagtoFim.Text.Trim());
                }
                catch { }

                try
                {
                    newContasPagar.data_emissao_ini = DateTime.Parse(txtEmissaoIni.Text.Trim());
                }
                catch { }
                try
                {
                    newContasPagar.data_emissao_fim = DateTime.Parse(txtEmissaoFim.Text.Trim());
                }
                catch { }

                // Builds a pipe-separated list of codes in the fixed order 1 to 6, whatever the
                // on-screen layout. The mapping is Aberto 1, Baixado 2, Cancelado 3, Baixa Parcial
                // 4, Cancelado por Estorno 5 and Vencido 6. The first code added has no leading
                // pipe. Example: Baixado and Vencido checked gives "2" then "|6", so status is
                // "2|6" and listar_vencidas is "S".
                try
                {
                    newContasPagar.status = chkStatusAberto.Checked ? "1" : "";
                    newContasPagar.status += chkStatusBaixado.Checked ? (string.IsNullOrEmpty(newContasPagar.status) ? "2" : "|2") : String.Empty;
                    newContasPagar.status += chkStatusCancelado.Checked ? (string.IsNullOrEmpty(newContasPagar.status) ? "3" : "|3") : String.Empty;
                    newContasPagar.status += chkStatusBaixaParcial.Checked ? (string.IsNullOrEmpty(newContasPagar.status) ? "4" : "|4") : String.Empty;
                    newContasPagar.status += chkStatusCanceladoEstorno.Checked ? (string.IsNullOrEmpty(newContasPagar.status) ? "5" : "|5") : String.Empty;
                    newContasPagar.status += chkStatusVencido.Checked ? (string.IsNullOrEmpty(newContasPagar.status) ? "6" : "|6") : String.Empty;
                    newContasPagar.listar_vencidas = chkStatusVencido.Checked ? "S" : null;
                    // With all six boxes checked, both status and listar_vencidas are sent as null
                    // instead of the full list.
                    if (newContasPagar.status == "1|2|3|4|5|6")
                    {
                        newContasPagar.listar_vencidas = null;
                        newContasPagar.status = null;
                    }
                }
                catch
                {
                }

                newContasPagar.fk_cod_tipo_doc = _CodTipoDoc;
                if (newContasPagar.fk_cod_tipo_doc != null)
                    newContasPagar.dsc_tipo_doc = txtDscTipoDoc.Text;

                try
                {
                    // Sent as "S" or "N", so it always has a value, unlike the nullable filters.
                    newContasPagar.ocultar_cancelados = chkOcultaCancelados.Checked ? "S" : "N";
                }
                catch { }

                try
                {
                    newContasPagar.tratar_competencia = ckbTratarCompetencia.Checked;
                }
                catch
                {

                }

                // The first checked radio wins, tested in the order Fornecedor, Centro de Custo,
                // Centro e SubCentro. If none of those is checked the result is Sem_Quebra.
                ContasPagar.TipoQuebraRelatorio VarQuebraRelatorio = rdbFornecedor.Checked ? ContasPagar.TipoQuebraRelatorio.Fornecedor : rdbCentroCusto.Checked ? ContasPagar.TipoQuebraRelatorio.Centro_Custo : rdbCentroeSubCentro.Checked ? ContasPagar.TipoQuebraRelatorio.Centro_Custo_e_Sub_Centro_Custo : ContasPagar.TipoQuebraRelatorio.Sem_Quebra;

                // The report opens non-modally as a child of this form's MDI parent, so this form
                // stays open and can produce further reports. The observation and
                // simplified-version flags travel as separate constructor arguments, not on the
                // ContasPagar object.
                frmRelContasPagar newfrmRelContasPagar = new frmRelContasPagar(newContasPagar, VarQuebraRelatorio, chkMostrarObs.Checked, chkRelSimples.Checked);
                newfrmRelContasPagar.MdiParent = this.MdiParent;
                newfrmRelContasPagar.Show();
            }
            catch { }
        }

        /// <summary>
        /// Wired to both employee text boxes. Unlike the supplier lookup, it passes the text
        /// untrimmed along with _CodEmp, and it replaces the fields only when a non-null code comes
        /// back. Exceptions are shown in a message box.
        /// </summary>
        private void txtCpfFuncConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    frmConsultaFuncionario newfrmConsultaFuncionario = new frmConsultaFuncionario(_CodEmp, txtCpfFuncConsulta.Text, txtNomeFuncConsulta.Text);
                    newfrmConsultaFuncionario.ShowDialog();
                    if (newfrmConsultaFuncionario._cod_func != null)
                    {
                        _CodFunc = newfrmConsultaFuncionario._cod_func;
                        txtCpfFuncConsulta.Text = newfrmConsultaFuncionario._cpf_cnpj_func;
                        txtNomeFuncConsulta.Text = newfrmConsultaFuncionario._nome_func;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar funcionário...." + ex.Message);
            }
        }

        /// <summary>
        /// Same lookup as pressing Enter in an employee box, but without the try/catch, so a
        /// failure here propagates.
        /// </summary>
        private void btnPesqFunc_Click(object sender, EventArgs e)
        {
            frmConsultaFuncionario newfrmConsultaFuncionario = new frmConsultaFuncionario(_CodEmp, txtCpfFuncConsulta.Text, txtNomeFuncConsulta.Text);
            newfrmConsultaFuncionario.ShowDialog();
            if (newfrmConsultaFuncionario._cod_func != null)
            {
                _CodFunc = newfrmConsultaFuncionario._cod_func;
                txtCpfFuncConsulta.Text = newfrmConsultaFuncionario._cpf_cnpj_func;
                txtNomeFuncConsulta.Text = newfrmConsultaFuncionario._nome_func;
            }
        }

        /// <summary>
        /// The search is restricted to expense document types. txtDscTipoDoc is disabled in the
        /// designer, so this dialog is the only way to fill it and set _CodTipoDoc.
        /// </summary>
        private void btnPesqTipoDocBaixaFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frmTipoDocumento = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Despesa, true);
                frmTipoDocumento.ShowDialog();
                if (frmTipoDocumento._cod_tipo_doc != null)
                {
                    _CodTipoDoc = frmTipoDocumento._cod_tipo_doc;
                    txtDscTipoDoc.Text = frmTipoDocumento._dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkMostrarObs_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the lookup codes as well as their text boxes, so the next report carries no
        /// supplier, employee or document-type filter. chkOcultaCancelados, ckbTratarCompetencia
        /// and chkRelSimples keep their current state.
        /// </summary>
        private void limparButton_Click(object sender, EventArgs e)
        {
            try { cmbEmpConsulta.SelectedValue = _CodEmp; } catch { }

            _CodForn = null;
            _CodFunc = null;
            _CodTipoDoc = null;

            txtCnpjFornConsulta.Text = String.Empty;
            txtNomeFornConsulta.Text = String.Empty;
            txtCpfFuncConsulta.Text = String.Empty;
            txtNomeFuncConsulta.Text = String.Empty;
            txtDscTipoDoc.Text = String.Empty;

            txtTitulo.Text = String.Empty;
            txtNF.Text = string.Empty;

            // Setting SelectedIndex to 0 on an empty combo throws ArgumentOutOfRangeException, so
            // each combo reset is wrapped on its own.
            try { cmbBcoConsulta.SelectedIndex = 0; }
            catch { }

            try { chkStatusAberto.Checked = false; chkStatusVencido.Checked = false; chkStatusBaixado.Checked = false; chkStatusBaixaParcial.Checked = false; chkStatusCancelado.Checked = false; chkStatusCanceladoEstorno.Checked = false; }
            catch { }

            txtPagtoIni.Text = String.Empty;
            txtPagtoFim.Text = String.Empty;
            txtVenctoIni.Text = String.Empty;
            txtVenctoFim.Text = String.Empty;

            txtEmissaoIni.Text = String.Empty;
            txtEmissaoFim.Text = String.Empty;

            // When the index changes, SelectedIndexChanged reloads the sub-cost-center list before
            // the next line selects its first item.
            try { cmbCentroCusto.SelectedIndex = 0; }
            catch { }
            try { cmbSubCentroCusto.SelectedIndex = 0; }
            catch { }

            // Checking rdbSemQuebra already clears the other radios in groupBox1, so the three
            // following assignments do not change the result.
            rdbSemQuebra.Checked = true;
            rdbFornecedor.Checked = false;
            rdbCentroCusto.Checked = false;
            rdbCentroeSubCentro.Checked = false;
            chkMostrarObs.Checked = false;
        }
    }
}
