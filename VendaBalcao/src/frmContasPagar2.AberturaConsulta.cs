/*
 * Sets up the payables form and runs its search and supplier lookup. The constructor reads the
 * user's permission, applies it to the search grid and the entry buttons, fills the combos, sets
 * up the payment-type column and clears the entry fields. The search builds a filter from the
 * search tab and binds the results to the grid. The supplier lookup writes the chosen supplier
 * into the entry fields and into _fornecedorId.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmContasPagar2 : Form
    {
        private int _CodEmp;
        private string _CodUsuario;
        private int _CasasDecimais;
        private string _tipoPermissao = string.Empty;

        /// <summary>
        /// A null id means nothing is selected; in this part only the supplier lookup sets one of
        /// them.
        /// </summary>
        private int? _fornecedorId = null;
        private int? _funcionarioId = null;
        private int? _documentoId = null;
        private int? _planoContaId = null;
        private int? _contasPagarId = null;
        private int? _codigoDuplicata = null;
        private bool _gerarParcelas = true;
        private string _orderGrdPesqBx = string.Empty;
        private string _orderFieldNamedtGrdPesqBx = string.Empty;

        private List<ContasPagar> _lstVencimentos = new List<ContasPagar>();
        private List<ContasPagar> _lstOriginal = new List<ContasPagar>();
        /// <summary>
        /// Holds the last search result and is the search grid's data source; each search replaces
        /// it.
        /// </summary>
        private List<ContasPagar> _lstConsulta = new List<ContasPagar>();

        public frmContasPagar2(int CodEmp, string LoginUser, int iCasasDecimais)
        {
            InitializeComponent();

            _CodEmp = CodEmp;
            _CodUsuario = LoginUser;
            _CasasDecimais = iCasasDecimais;

            // The permission type is read by the form's Name and must exist before the next call
            // applies it to the grid and buttons.
            _tipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _CodUsuario, this.Name);
            Utilitario.Instance.PermissaoAcesso(this, _tipoPermissao, dtgConsultaLancamento, new Button[] { btnSalvaLancamento, btnNovoLancamento, btnLimparLancamento });

            Utilitario.Instance.CarregaComboBoxEmpresa(cmbEmpresaConsulta);
            // Set after the combo is loaded so the value matches an item; the search defaults to
            // the logged-in company.
            cmbEmpresaConsulta.SelectedValue = _CodEmp;
            Utilitario.Instance.CarregaComboBoxEmpresa(cmbEmpresaLancamento);
            // Banks are loaded for _CodEmp, not for whatever company is later picked on the entry
            // tab.
            Utilitario.Instance.CarregaComboBoxBanco(cmbBancoLancamento, _CodEmp);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroDeCusto);

            // The value member "cod_tipo_pagto" is stored in the column bound to fk_id_tipo_pagto,
            // while cells display "descr".
            fk_id_tipo_pagto.CellTemplate = new Utilitario.CelulaComboBoxValor();
            fk_id_tipo_pagto.ValueMember = "cod_tipo_pagto";
            fk_id_tipo_pagto.DisplayMember = "descr";
            fk_id_tipo_pagto.DataSource = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());

            limparCamposLancamento();
        }

        /// <summary>
        /// Filter of the title on screen (company and title number), used by the report.
        /// </summary>
        private ContasPagar CarregarObjetoFiltro()
        {
            ContasPagar objFiltro = new ContasPagar();
            if (cmbEmpresaLancamento.SelectedValue != null)
                objFiltro.fk_cod_emp = int.Parse(cmbEmpresaLancamento.SelectedValue.ToString());
            if (!string.IsNullOrEmpty(txtTitulo.Text.Trim()))
                objFiltro.numr_dupl = txtTitulo.Text.Trim();
            objFiltro.criado_por = _CodUsuario;
            return objFiltro;
        }

        private void popularComboSubCentroDeCusto()
        {
            // Fills the subcentre list from the centre currently selected.
            // SelectionChangeCommitted fires only on a user's choice, not when code sets the
            // value.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroDeCusto, cmbCentroDeCusto.SelectedValue);
        }

        private void cmbCentroDeCusto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            popularComboSubCentroDeCusto();
        }

        private void btnPesquisarConsulta_Click(object sender, EventArgs e)
        {
            try
            {
                ContasPagar objFiltro = new ContasPagar();
                if (cmbEmpresaConsulta.SelectedValue != null)
                    objFiltro.fk_cod_emp = int.Parse(cmbEmpresaConsulta.SelectedValue.ToString());
                if (!string.IsNullOrEmpty(txtTituloConsulta.Text.Trim()))
                    objFiltro.numr_dupl_com_like = txtTituloConsulta.Text.Trim();
                objFiltro.criado_por = _CodUsuario;

                _lstConsulta = ContasPagarFacade.Instance.ListContasPagar(objFiltro);
                // Only the designer's columns are shown; no columns are added from the ContasPagar
                // properties.
                dtgConsultaLancamento.AutoGenerateColumns = false;
                dtgConsultaLancamento.DataSource = _lstConsulta;
            }
            catch (Exception ex)
            {
                // Any failure, parsing included, shows this message, and the grid keeps its
                // previous rows.
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqFornecedor_Click(object sender, EventArgs e)
        {
            frmBuscaFornecedor fBuscaForn = new frmBuscaFornecedor(txtNomeFornecedor.Text.Trim(), txtCnpjFornecedor.Text.Trim());
            fBuscaForn.ShowDialog();

            // A code of 0 means no supplier was picked, so the fields and _fornecedorId keep their
            // earlier values.
            if (fBuscaForn._CodForn != 0)
            {
                txtCnpjFornecedor.Text = fBuscaForn._CNPJ;
                txtNomeFornecedor.Text = fBuscaForn._NomeFantasia;
                _fornecedorId = fBuscaForn._CodForn;
            }
        }
    }
}
