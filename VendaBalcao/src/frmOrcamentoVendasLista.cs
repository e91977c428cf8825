/*
 * Lets the user search sales quotes by code, creation date range, status, cost center, sub cost
 * center, purchase order number and client, then pick one. Pesquisar builds an Orcamento_Vendas
 * filter from the controls, passes it to Orcamento_Vendas_Facade and binds the first returned
 * table to the grid. Clicking a row's Selecionar button stores that quote's code in _CodOrcamento
 * and closes the form, so the caller reads the choice after the form closes. The client lookup
 * fills _fk_cod_clie, which Pesquisar later reads, and changing the cost center reloads the sub
 * cost center list. In pre-quote mode the status, cost center and purchase order filters are
 * hidden and the status filter is forced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmOrcamentoVendasLista : Form
    {
        /// <summary>
        /// Stays null unless a row is selected before the form closes.
        /// </summary>
        public int? _CodOrcamento = null;
        /// <summary>
        /// Set only by btnPesqCli_Click; Pesquisar sends it only while the client name or CNPJ/CPF
        /// box has text.
        /// </summary>
        public int? _fk_cod_clie = null;

        private int _CodEmp, _CasasDecimais;
        public bool? _FlagPreOrcamento = false;
        private DataSet dsOrc = null;
        private string _CodUsuario;
        /// <summary>
        /// Fields are set before InitializeComponent; the Load handler reads them.
        /// </summary>
        public frmOrcamentoVendasLista(int iCodEmp, bool iFlagPreOrcamento, int iCasasDecimais, string sCodUsuario)
        {
            _CodEmp = iCodEmp;
            _FlagPreOrcamento = iFlagPreOrcamento;
            _CasasDecimais = iCasasDecimais;
            _CodUsuario = sCodUsuario;

            InitializeComponent();
        }

        private void frmOrcamentoVendasLista_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgOrcamentoVendas, new string[] { "total_orcamento" });

            // Index 0 is the "..." placeholder, which Pesquisar treats as no status filter.
            cboStatus.SelectedIndex = 0;
            if (_FlagPreOrcamento == true)
            {
                cboStatus.Visible = false;
                lblStatus.Visible = false;

                lblCentroCusto.Visible = false;
                cmbCentroCusto.Visible = false;
                lblSubCentroCusto.Visible = false;
                cmbSubCentroCusto.Visible = false;
                lblNumPedCompra.Visible = false;
                txtNumPedCompra.Visible = false;
            }

            // The cost centers must be loaded first because CarregarSubCentroCusto reads
            // cmbCentroCusto.SelectedValue.
            CarregarCentroCusto();
            CarregarSubCentroCusto();

            // The default range runs from 30 days ago to today.
            txtDataCriacaoIni.Text = DateTime.Now.AddDays(-30).ToString("dd/MM/yyyy");
            txtDataCriacaoFim.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }

        private void Pesquisar()
        {
            try
            {

                Orcamento_Vendas orcamento = new Orcamento_Vendas();
                orcamento.fk_cod_emp = _CodEmp;

                // Non-numeric text shows a warning, selects the text and stops the search.
                if (!txtCodOrcamento.Text.Trim().Equals(string.Empty))
                {
                    try
                    {
                        orcamento.cod_orcamento = int.Parse(txtCodOrcamento.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("Nº Pedido inválido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCodOrcamento.SelectAll();
                        txtCodOrcamento.Focus();
                        return;
                    }
                }

                // Removing "/" and "_" turns an untouched mask "__/__/____" into an empty string;
                // the range is applied only when both ends are filled, so a single filled end is
                // ignored.
                if (txtDataCriacaoIni.Text.Replace("/", "").Replace("_", "").Trim() != string.Empty && txtDataCriacaoFim.Text.Replace("/", "").Replace("_", "").Trim() != string.Empty)
                {
                    try
                    {
                        // A partly typed date fails to parse and stops the search with a warning.
                        orcamento.dt_criacao_ini = DateTime.Parse(txtDataCriacaoIni.Text.Trim());
                        orcamento.dt_criacao_fim = DateTime.Parse(txtDataCriacaoFim.Text.Trim());
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Data inválida", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                
                if (_FlagPreOrcamento == true)
                {
                    // GetHashCode on an enum yields its underlying integer value, which becomes
                    // the status code.
                    orcamento.status = Orcamento_Vendas.StatusOrcamento.PreOrcamento.GetHashCode();
                }
                else
                {
                    // The combo index is used as the status code (1 Cadastrado through 4
                    // Aguardando...), so the item order must match the codes.
                    if (cboStatus.SelectedIndex > 0)
                        orcamento.status = cboStatus.SelectedIndex;
                }

                if (cmbCentroCusto.SelectedIndex > 0)
                    orcamento.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                if (cmbSubCentroCusto.SelectedIndex > 0)
                    orcamento.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();
                if (!string.IsNullOrEmpty(txtNumPedCompra.Text.Trim()))
                    orcamento.numr_ped_compra = txtNumPedCompra.Text.Trim();

                // The client id comes from the last lookup, not from the typed text, so editing
                // the name afterwards does not change it.
                if (!string.IsNullOrEmpty(txtCnpjCpf.Text.ToString()) || !string.IsNullOrEmpty(txtCliente.Text.ToString()))
                {

                    orcamento.fk_cod_clie = _fk_cod_clie;

                    if (!string.IsNullOrEmpty(txtCnpjCpf.Text.ToString()))
                    {
                        // Strips punctuation, e.g. "12.345.678/0001-90" becomes "12345678000190".
                        orcamento.fk_cpf_cnpj_clie = txtCnpjCpf.Text.ToString().Replace("/", "").Replace("_", "").Replace(".", "").Replace(",", "").Replace("-", "").Trim();
                    }
                }
                else
                {
                    orcamento.fk_cod_clie = null;
                }

                try
                {
                    // If the seller code does not parse, the search goes on without that filter.
                    orcamento.vendedor_logado = int.Parse(Utilitario.Instance.RetornaVendedorFaturamento(_CodUsuario, _CodEmp));
                }
                catch
                {
                    // continua a pesquisa
                }

                dsOrc = Orcamento_Vendas_Facade.Instance.ListaOrcamento_Vendas(orcamento, "S");

                dtgOrcamentoVendas.AutoGenerateColumns = false;
                dtgOrcamentoVendas.DataSource = dsOrc.Tables[0];
                // An empty result hides the grid and shows no message.
                dtgOrcamentoVendas.Visible = dsOrc.Tables[0].Rows.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Orçamento de Vendas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void dtgOrcamentoVendas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 8 is btnSelecionar, the ninth column added in the designer; reordering
            // columns breaks this check. Row -1 is the header.
            if (e.ColumnIndex == 8 && e.RowIndex != -1)
            {
                _CodOrcamento = int.Parse(dtgOrcamentoVendas["cod_orcamento", e.RowIndex].Value.ToString());

                Close();
            }
        }

        /// <summary>
        /// Builds the list with a "..." placeholder at index 0, which Pesquisar treats as no cost
        /// center filter.
        /// </summary>
        private void CarregarCentroCusto()
        {
            List<CentroCusto> lstCentroCusto = new List<CentroCusto>();
            List<CentroCusto> lstCentroCusto_New = new List<CentroCusto>();

            CentroCusto centroCustoDef = new CentroCusto();
            centroCustoDef.nome_cc = "...";
            lstCentroCusto_New.Add(centroCustoDef);

            lstCentroCusto = CentroCustoFacade.Instance.ListCentroCusto(new CentroCusto());
            foreach (CentroCusto objCentroCusto in lstCentroCusto)
            {
                lstCentroCusto_New.Add(objCentroCusto);
            }

            // ValueMember and DisplayMember are set before DataSource so binding uses them.
            cmbCentroCusto.ValueMember = "cod_cc";
            cmbCentroCusto.DisplayMember = "nome_cc";
            cmbCentroCusto.DataSource = lstCentroCusto_New;
        }

        /// <summary>
        /// Rebuilds the sub cost center list for the selected cost center, with a "..." placeholder
        /// at index 0.
        /// </summary>
        private void CarregarSubCentroCusto()
        {
            List<SubCentroCusto> lstSubCentroCusto = new List<SubCentroCusto>();
            SubCentroCusto _subCentroCusto = new SubCentroCusto();

            // With no selected value the list holds only the placeholder.
            if (cmbCentroCusto.SelectedValue != null)
            {
                _subCentroCusto.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                lstSubCentroCusto = SubCentroCustoFacade.Instance.ListSubCentroCusto(_subCentroCusto);
            }

            List<SubCentroCusto> lstSubCentroCusto_New = new List<SubCentroCusto>();
            _subCentroCusto = new SubCentroCusto();
            _subCentroCusto.nome_cc = "...";
            lstSubCentroCusto_New.Add(_subCentroCusto);

            foreach (SubCentroCusto objSubCentroCusto in lstSubCentroCusto)
            {
                lstSubCentroCusto_New.Add(objSubCentroCusto);
            }

            cmbSubCentroCusto.DisplayMember = "nome_cc";
            cmbSubCentroCusto.ValueMember = "sub_cod_cc";
            cmbSubCentroCusto.DataSource = lstSubCentroCusto_New;
        }

        /// <summary>
        /// Reloading resets any earlier sub cost center choice to the placeholder.
        /// </summary>
        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarSubCentroCusto();
        }

        /// <summary>
        /// Opens the client lookup modally, seeded with the current client name text.
        /// </summary>
        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            Cliente objcliente_filtro = new Cliente();
            frmConsultaCliente objFrm = new frmConsultaCliente(Utilitario.Instance.RetornaVendedorFaturamento(_CodUsuario, _CodEmp));
            objFrm._ret_nome_fant_clie = txtCliente.Text.ToString();
            objFrm.ShowDialog();
            // An empty string, as a null value gives, means no client was chosen.
            if (objFrm._ret_cod_clie.ToString() != string.Empty)
            {
                _fk_cod_clie = objFrm._ret_cod_clie;

                objcliente_filtro.cod_clie = _fk_cod_clie;
                // Reloads the client to fill name and CPF/CNPJ; if none is found the text boxes
                // keep their text.
                List<Cliente> lstCliente_cod = ClienteFacade.Instance.ListCliente(objcliente_filtro);

                if (lstCliente_cod.Count > 0)
                {
                    txtCliente.Text = lstCliente_cod[0].nome_fant_clie.ToString();
                    txtCnpjCpf.Text = lstCliente_cod[0].cpf_cnpj_clie.ToString();
                }
            }
            else
            {
                // Only the id is cleared; the text boxes keep their contents, so Pesquisar may
                // still send the typed CNPJ/CPF.
                _fk_cod_clie = null;
            }
        }


    }
}
