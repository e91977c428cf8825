/*
 * Builds an Estoque filter from the period, family, product, movement direction and cost centres,
 * then lists it through EstoqueFacade and renders the first table in the embedded viewer. The
 * viewer also shows the window title, the period and the company header. _SeqProduto is shared
 * state: the product search dialog sets it and clearing the text box resets it. For Acerto_Saldos,
 * Load renames the window, and report generation also restricts tp_movimento.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the stock-movement report (period, family, product, in/out, cost centre); lists through
    /// EstoqueFacade.ListaRelatorioMovimentacaoEstoque in the viewer below. The screen is opened for stock
    /// movements or for balance adjustments (ConfigTelaRelMovEstoque), which only changes its title.
    /// </summary>
    public partial class frmConsultaRelMovimentacaoEstoque : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// This value is set by the caller. Besides the title, Acerto_Saldos adds the tp_movimento
        /// filter.
        /// </summary>
        private ConfigTelaRelMovEstoque _ConfigTela;
        /// <summary>
        /// A null value means no product filter. Typing different text keeps the last pick; only an
        /// empty or blank box clears it.
        /// </summary>
        private int? _SeqProduto = null;
        private string _CodProduto = null;

        public frmConsultaRelMovimentacaoEstoque(int iCodEmp, string sLogin, ConfigTelaRelMovEstoque eConfigTela)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _ConfigTela = eConfigTela;
        }

        private void frmConsultaRelMovimentacaoEstoque_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // The title is set here, at Load, because report generation later sends this.Text
                // as the report's titulo parameter.
                if (_ConfigTela == ConfigTelaRelMovEstoque.Acerto_Saldos)
                    this.Text = "Relatório de Acerto de Saldos";
                CarregarFamilia();
                Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
                // Sub-centres are loaded only after cost centres, because they depend on the
                // cost-centre selection.
                Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Only the .Date parts are compared, so a start and end on the same day always pass.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Estoque obj = new Estoque();
                obj.fk_cod_emp = _CodEmp;
                obj.dtEntradaIni = dtpPeriodoIni.Value.Date;
                obj.dtEntradaFim = dtpPeriodoFim.Value.Date;
                // An empty string means the "..." family is selected, and fk_cod_grupo is left
                // unset.
                if (GrupoSelecionado() != string.Empty) obj.fk_cod_grupo = GrupoSelecionado();
                obj.fk_seq_cod_produto = _SeqProduto;
                // When neither radio is checked ("Entradas e saídas"), entrada_saida stays unset,
                // so both directions are listed.
                if (rdbEntrada.Checked) obj.entrada_saida = "E";
                if (rdbSaida.Checked) obj.entrada_saida = "S";
                // Acerto de Saldo lists the balance adjustments only (Estoque > Acerto de Saldos posts them as MANUAL).
                if (_ConfigTela == ConfigTelaRelMovEstoque.Acerto_Saldos) obj.tp_movimento = "MANUAL";
                // Both helpers return null for an empty selection, so the fields stay null rather
                // than holding an empty string.
                obj.fk_cod_centro_custo = CentroCusto();
                obj.fk_cod_sub_centro_custo = SubCentroCusto();
                DataSet ds = EstoqueFacade.Instance.ListaRelatorioMovimentacaoEstoque(obj);
                List<ReportParameter> parametros = new List<ReportParameter>();
                parametros.Add(new ReportParameter("titulo", this.Text));
                // Both dates are formatted as dd/MM/yyyy, joined by " a ".
                parametros.Add(new ReportParameter("periodo", "Período: " + dtpPeriodoIni.Value.ToString("dd/MM/yyyy") + " a " + dtpPeriodoFim.Value.ToString("dd/MM/yyyy")));
                // The data source name has to match the dataset name declared inside the .rdlc.
                ExibirRelatorio("rptRelMovimentacaoEstoque", "dsRelMovimentacaoEstoque_PR_REL_MOVIMENTACAO_ESTOQUE", ds, parametros);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqProd_Click(object sender, EventArgs e)
        {
            // The search starts from the selected family and the text already typed.
            frmBuscarProduto frm = new frmBuscarProduto(GrupoSelecionado(), string.Empty, txtProduto.Text);
            frm.ShowDialog();
            // If the dialog closes without returning both codes, the previous pick and text are
            // kept.
            if (frm.CodProd != null && frm.SeqProd != null)
            {
                _SeqProduto = frm.SeqProd;
                _CodProduto = frm.CodProd;
                // Setting the text fires txtProduto_TextChanged. A blank product name would clear
                // the pick just stored.
                txtProduto.Text = frm.NomeProd;
            }
        }

        /// <summary>Fills the family combo with a "..." entry first, which stands for every family.</summary>
        private void CarregarFamilia()
        {
            // The placeholder at index 0 has no cod_grupo; GrupoSelecionado relies on it being at
            // index 0.
            List<GrupoProduto> lst = new List<GrupoProduto>();
            GrupoProduto todos = new GrupoProduto();
            todos.nome_grupo = "...";
            lst.Add(todos);
            lst.AddRange(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
            cboFamilia.DisplayMember = "nome_grupo";
            cboFamilia.ValueMember = "cod_grupo";
            cboFamilia.DataSource = lst;
        }

        private string GrupoSelecionado()
        {
            // Index 0 gives an empty string. For example, selecting index 2 returns that family's
            // cod_grupo as text.
            return cboFamilia.SelectedIndex > 0 && cboFamilia.SelectedValue != null ? cboFamilia.SelectedValue.ToString() : string.Empty;
        }

        private void txtProduto_TextChanged(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty and also clears the pick.
            if (txtProduto.Text.Trim() == string.Empty) { _SeqProduto = null; _CodProduto = null; }
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private string CentroCusto()
        {
            return cmbCentroCusto.SelectedValue != null && cmbCentroCusto.SelectedValue.ToString() != string.Empty ? cmbCentroCusto.SelectedValue.ToString() : null;
        }

        private string SubCentroCusto()
        {
            return cmbSubCentroCusto.SelectedValue != null && cmbSubCentroCusto.SelectedValue.ToString() != string.Empty ? cmbSubCentroCusto.SelectedValue.ToString() : null;
        }

        /// <summary>
        /// Shows the first table of ds in the viewer below the filters, with the company's logo, name
        /// and CNPJ and the given extra parameters. The data source name follows the report's
        /// "ds&lt;report&gt;_&lt;procedure&gt;" naming.
        /// </summary>
        private void ExibirRelatorio(string sRelatorio, string sDataSource, DataSet ds, List<ReportParameter> parametros)
        {
            // ".rdlc" is appended here, so callers pass the report name without the extension.
            reportViewer1.LocalReport.ReportPath = sRelatorio + ".rdlc";
            Empresa objEmp = new Empresa();
            objEmp.cod_emp = _CodEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmp);
            string sImagem = string.Empty;
            // The logo path is passed only if the file exists. Otherwise an empty string is sent,
            // as it is when no company is found.
            if (lstEmpresa.Count > 0 && System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                sImagem = lstEmpresa[0].caminho_imagem;
            parametros.Add(new ReportParameter("caminho_imagem", sImagem));
            parametros.Add(new ReportParameter("nome_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].nome_emp : string.Empty));
            parametros.Add(new ReportParameter("cnpj_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].cnpj_emp_formatado : string.Empty));
            // External images must be enabled for the report to load the logo from a file path.
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.SetParameters(parametros);
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Clearing the data sources first keeps repeated generations from stacking sources in
            // the viewer.
            reportViewer1.LocalReport.DataSources.Clear();
            // When ds has no tables, an empty DataTable is bound instead, so the viewer shows an
            // empty report rather than failing on Tables[0].
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(sDataSource, ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable()));
            reportViewer1.RefreshReport();
        }
    }
}
