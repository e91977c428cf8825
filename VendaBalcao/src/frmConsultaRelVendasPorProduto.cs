/*
 * Collects the filters for the sales-by-product report and opens it in analytic or synthetic form.
 * On load it checks access, defaults the period and fills the family list. The lookup buttons open
 * dialogs and keep the chosen customer and product keys in fields. Emptying the matching text box
 * drops that key again. The generate click validates the period, copies the filters into a
 * NotaFiscal and picks the report window from the radio buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the sales-by-product report (period of issue, customer, family, product); opens
    /// frmRelVendasPorProduto (analytic) or frmRelVendasPorProdutoSintetico.
    /// </summary>
    public partial class frmConsultaRelVendasPorProduto : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Null means no customer filter; it is set by the customer lookup and cleared when the
        /// customer box is emptied.
        /// </summary>
        private int? _CodClie = null;
        private string _CpfCnpjClie = null;
        /// <summary>
        /// Null means no product filter; it goes to the report as 0.
        /// </summary>
        private int? _SeqProduto = null;
        private string _CodProduto = null;

        public frmConsultaRelVendasPorProduto(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelVendasPorProduto_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first and shares the try with the rest, so if it throws, neither the date
                // default nor the family list is loaded.
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                CarregarFamilia();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                NotaFiscal obj = new NotaFiscal();
                obj.fk_cod_emp = _CodEmp;
                obj.dt_emissao_ini = dtpPeriodoIni.Value.Date;
                obj.dt_emissao_fim = dtpPeriodoFim.Value.Date;
                obj.fk_cod_clie = _CodClie;
                // Only a real family sets the group; the "..." entry gives an empty string and
                // leaves fk_cod_grupo unset.
                if (GrupoSelecionado() != string.Empty) obj.fk_cod_grupo = GrupoSelecionado();
                // Product 0 is sent as no product filter.
                obj.fk_seq_cod_produto = _SeqProduto ?? 0;
                // rdbAnalitico starts checked, so the analytic report opens unless Sintético is
                // chosen.
                if (rdbSintetico.Checked)
                    new frmRelVendasPorProdutoSintetico(obj) { MdiParent = this.MdiParent }.Show();
                else
                    new frmRelVendasPorProduto(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqClie_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            // The current text is passed to the dialog as its starting search.
            frm._ret_nome_fant_clie = txtCliente.Text.Trim();
            frm.ShowDialog();
            // A code of 0 means nothing was chosen and clears the customer filter.
            if (frm._ret_cod_clie != 0)
            {
                _CodClie = Int32.Parse(frm._ret_cod_clie.ToString());
                _CpfCnpjClie = frm._ret_cpf_cnpj_clie;
                txtCliente.Text = frm._ret_nome_fant_clie;
            }
            else
            {
                _CodClie = null;
                _CpfCnpjClie = null;
                txtCliente.Text = string.Empty;
            }
        }

        /// <summary>
        /// Only empty or whitespace text clears the key; partly edited text keeps the customer
        /// chosen before.
        /// </summary>
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            if (txtCliente.Text.Trim() == string.Empty) { _CodClie = null; _CpfCnpjClie = null; }
        }

        private void btnPesqProd_Click(object sender, EventArgs e)
        {
            // The selected family, or an empty string for all families, and the current text go to
            // the product search.
            frmBuscarProduto frm = new frmBuscarProduto(GrupoSelecionado(), string.Empty, txtProduto.Text);
            frm.ShowDialog();
            // Both codes must come back; if the dialog closes without a choice, the previous
            // product and its text stay as they were.
            if (frm.CodProd != null && frm.SeqProd != null)
            {
                _SeqProduto = frm.SeqProd;
                _CodProduto = frm.CodProd;
                txtProduto.Text = frm.NomeProd;
            }
        }

        /// <summary>Fills the family combo with a "..." entry first, which stands for every family.</summary>
        private void CarregarFamilia()
        {
            List<GrupoProduto> lst = new List<GrupoProduto>();
            GrupoProduto todos = new GrupoProduto();
            todos.nome_grupo = "...";
            lst.Add(todos);
            // Appended after "...", so index 0 is always the all-families entry that
            // GrupoSelecionado relies on.
            lst.AddRange(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
            cboFamilia.DisplayMember = "nome_grupo";
            cboFamilia.ValueMember = "cod_grupo";
            cboFamilia.DataSource = lst;
        }

        /// <summary>
        /// Gives the selected cod_grupo as text, or an empty string at index 0 or with no
        /// selection; for example, index 0 gives an empty string and index 2 gives that family's
        /// code.
        /// </summary>
        private string GrupoSelecionado()
        {
            return cboFamilia.SelectedIndex > 0 && cboFamilia.SelectedValue != null ? cboFamilia.SelectedValue.ToString() : string.Empty;
        }

        private void txtProduto_TextChanged(object sender, EventArgs e)
        {
            // Emptying the product box drops the key, so the report is sent product 0.
            if (txtProduto.Text.Trim() == string.Empty) { _SeqProduto = null; _CodProduto = null; }
        }
    }
}
