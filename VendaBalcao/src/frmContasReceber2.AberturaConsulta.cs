/*
 * Drives the receivables form: the constructor applies the user's access rights, fills the combos
 * and the payment-type grid column, then either stays on the first tab in insert mode or opens a
 * given title for editing on the entry tab. Validar checks the entry fields before a save, reading
 * the client and document codes that other code on this form sets. Searching builds a filter from
 * the query tab and binds the result list to the query grid and its totals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmContasReceber2 : Form
    {
        /// <summary>
        /// Stored as an int in _acaoCodigo, so Insert is 1 and Alter is 2.
        /// </summary>
        private enum CodAcao
        {
            Insert = 1,
            Alter = 2
        }

        private int _empresaCodigo;
        private string _codUsuario;
        private int _casasDecimais;
        private string _TipoPermissao = string.Empty;
        private bool _UsuarioMaster = false;

        /// <summary>
        /// Starts as Insert; only the constructor's load branch switches it to Alter.
        /// </summary>
        private int? _acaoCodigo = (int)CodAcao.Insert;
        private int? _contasReceberId = null;
        private int? _duplicataCodigo = null;
        private int? _clienteCodigo = null;
        private int? _tipoDocumentoCodigo = null;
        private int? _planoCodigo = null;
        private string _modalidadeRemessa = string.Empty;
        private BancoCarteira _bancoCarteiraRemessa = null;

        private List<ContasReceber> lstContasReceberParcelas = new List<ContasReceber>();
        /// <summary>
        /// Replaced by each search and bound as the grid's DataSource, so it always holds the rows
        /// on screen.
        /// </summary>
        private List<ContasReceber> lstContasReceberConsulta = new List<ContasReceber>();

        /// <summary>
        /// Opens the receivable title iIdCtaReceber / sNumrDupl of company CodEmp in the entry tab.
        /// </summary>
        public frmContasReceber2(int CodEmp, string LoginUser, int iCasasDecimais, int iIdCtaReceber, string sNumrDupl)
        {
            InitializeComponent();

            _empresaCodigo = CodEmp;
            _codUsuario = LoginUser;
            _casasDecimais = iCasasDecimais;

            // The permission type is looked up by the form's Name, then applied to the query grid
            // and the save, new and clear buttons.
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_empresaCodigo, _codUsuario, this.Name);
            Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, dtgConsultaLancamento, new Button[] { btnSalvaLancto, btnNovoLancto, btnLimparLancto });

            Utilitario.Instance.CarregaComboBoxEmpresa(cmbEmpresaConsulta);
            // Must come after the combo is loaded. Both bank combos are filled for _empresaCodigo,
            // not for what the user later picks.
            cmbEmpresaConsulta.SelectedValue = _empresaCodigo;
            Utilitario.Instance.CarregaComboBoxBanco(cmbBancoConsulta, _empresaCodigo);
            Utilitario.Instance.CarregaComboBoxEmpresa(cmbEmpresaLancamento);
            Utilitario.Instance.CarregaComboBoxBanco(cmbBancoLancamento, _empresaCodigo);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroDeCusto);

            // The column's values map to cod_tipo_pagto and display descr, so each row's
            // fk_id_tipo_pagto shows as a description.
            fk_id_tipo_pagto.CellTemplate = new Utilitario.CelulaComboBoxValor();
            fk_id_tipo_pagto.ValueMember = "cod_tipo_pagto";
            fk_id_tipo_pagto.DisplayMember = "descr";
            fk_id_tipo_pagto.DataSource = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());

            // Clears first, so a title loaded below overwrites a blank form.
            LimparCamposLancamento();

            // Both conditions must hold. With an id of 0 or an empty number, the form stays on tab
            // 0 (Consulta) in insert mode; index 1 is Lançamento.
            if (iIdCtaReceber > 0 && !string.IsNullOrEmpty(sNumrDupl))
            {
                tbcContasReceber.SelectedIndex = 1;
                HabilitarCamposLancamento(true);
                _acaoCodigo = (int)CodAcao.Alter;
                CarregarContasReceber(sNumrDupl, CodEmp, iIdCtaReceber);
            }
        }

        /// <summary>
        /// Checks the fields a title needs before Salvar; shows what is missing.
        /// </summary>
        private bool Validar()
        {
            if (cmbEmpresaLancamento.SelectedValue == null)
            {
                MessageBox.Show("Selecione a Empresa!", "Atenção");
                cmbEmpresaLancamento.Focus();
                return false;
            }
            // Fails only when both codes are null; either one is enough.
            if (!_clienteCodigo.HasValue && !_tipoDocumentoCodigo.HasValue)
            {
                MessageBox.Show("Deve ser informado o Cliente e/ou Documento", "Atenção");
                return false;
            }
            if (string.IsNullOrEmpty(txtTitulo.Text.Trim()))
            {
                MessageBox.Show("Deve ser informado o número do título!", "Atenção");
                txtTitulo.Focus();
                return false;
            }
            if (txtTitulo.Text.IndexOf('|') != -1)
            {
                MessageBox.Show("Duplicata não pode ter o caracter pipe '|'", "Atenção");
                txtTitulo.Focus();
                return false;
            }
            DateTime emissao;
            // Parses with the current culture. An unfilled mask leaves only slashes and spaces,
            // which fails here.
            if (!DateTime.TryParse(txtDtEmissao.Text, out emissao))
            {
                MessageBox.Show("Informe a data de emissão", "Atenção");
                txtDtEmissao.Focus();
                return false;
            }
            // Only checks that the text is not blank; the value is not parsed as a number.
            if (string.IsNullOrEmpty(txtValorTitulo.Text.Trim()))
            {
                MessageBox.Show("Informe o valor do título", "Atenção");
                txtValorTitulo.Focus();
                return false;
            }
            // An inactive cost center is recognized by the "(INATIVO)" marker in its displayed
            // text.
            if (cmbCentroDeCusto.Text.Contains("(INATIVO)"))
            {
                MessageBox.Show("Centro de Custo escolhido esta inativo!", "Atenção");
                return false;
            }
            // Counts the rows in the installment grid, so installments must exist before saving.
            if (dtgParcelas.RowCount <= 0)
            {
                MessageBox.Show("Informe ao menos uma parcela", "Atenção");
                txtQtdeParcelas.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Filter of the consultation tab, used by the search and by the report.
        /// </summary>
        private ContasReceber CarregarObjetoFiltro()
        {
            ContasReceber filtro = new ContasReceber();
            if (cmbEmpresaConsulta.SelectedValue != null)
                filtro.fk_cod_emp = int.Parse(cmbEmpresaConsulta.SelectedValue.ToString());
            // Index 0 is skipped, so the first entry means no bank filter.
            if (cmbBancoConsulta.SelectedIndex > 0 && cmbBancoConsulta.SelectedValue != null)
                filtro.seq_banco = int.Parse(cmbBancoConsulta.SelectedValue.ToString());
            if (!string.IsNullOrEmpty(txtTituloConsulta.Text.Trim()))
                filtro.numr_dupl_com_like = txtTituloConsulta.Text.Trim();
            // Always set, so results are limited to what the facade returns for the current user.
            filtro.criado_por = _codUsuario;
            return filtro;
        }

        private void btnPesquisarConsulta_Click(object sender, EventArgs e)
        {
            try
            {
                // If the call throws, the assignment is skipped and the grid keeps its previous
                // list.
                lstContasReceberConsulta = ContasReceberFacade.Instance.ListContasReceber(CarregarObjetoFiltro());
                // Turned off so only the designer's columns appear, matched to properties by
                // DataPropertyName.
                dtgConsultaLancamento.AutoGenerateColumns = false;
                dtgConsultaLancamento.DataSource = lstContasReceberConsulta;
                CarregarTotais(lstContasReceberConsulta);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbCentroDeCusto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user's choice, so setting the cost center
            // in code does not reload the subcenters.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroDeCusto, cmbCentroDeCusto.SelectedValue);
        }
    }
}
