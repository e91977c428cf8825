/*
 * Builds the issued-invoice report and shows it in this same form, below its filters. A click
 * checks the period and packs company, dates, optional invoice number and optional customer code
 * into a NotaFiscal. It then fetches a DataSet through NotaFiscalFacade and passes it to
 * ExibirRelatorio, which adds the company header and refreshes the embedded viewer. The customer
 * code is shared state: only the picker sets it, and emptying the text box or cancelling the
 * picker clears it.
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
    /// Filters of the issued-invoice (DANFE) report (period of issue, invoice, customer); lists through
    /// NotaFiscalFacade.ListaNotaFiscalDS in the viewer below.
    /// </summary>
    public partial class frmConsultaRelEmissaoDANFE : Form
    {
        private int _CodEmp;
        private string _Login;
        private int? _CodClie = null;
        private string _CpfCnpjClie = null;

        public frmConsultaRelEmissaoDANFE(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelEmissaoDANFE_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                // The start date defaults to the first day of the current month, and the end
                // picker keeps its own default.
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so a start and end on the same day pass. A start
            // on day 10 with an end on day 9 stops here, before any query runs.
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
                int n;
                // An empty or non-numeric entry such as "12a" fails to parse and leaves the
                // invoice filter unset.
                if (int.TryParse(txtNF.Text.Trim(), out n)) obj.nf = n;
                obj.fk_cod_clie = _CodClie;
                DataSet ds = NotaFiscalFacade.Instance.ListaNotaFiscalDS(obj);
                List<ReportParameter> parametros = new List<ReportParameter>();
                parametros.Add(new ReportParameter("periodo", "Período: " + dtpPeriodoIni.Value.ToString("dd/MM/yyyy") + " a " + dtpPeriodoFim.Value.ToString("dd/MM/yyyy")));
                ExibirRelatorio("rptRelEmissaoDANFE", "dsRelEmissaoDANFE_PR_NOTA_FISCAL_LISTA", ds, parametros);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqClie_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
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

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied box clears the chosen customer. Editing the text to another name
            // keeps the code picked earlier.
            if (txtCliente.Text.Trim() == string.Empty) { _CodClie = null; _CpfCnpjClie = null; }
        }

        /// <summary>
        /// Shows the first table of ds in the viewer below the filters, with the company's logo, name
        /// and CNPJ and the given extra parameters. The data source name follows the report's
        /// "ds&lt;report&gt;_&lt;procedure&gt;" naming.
        /// </summary>
        private void ExibirRelatorio(string sRelatorio, string sDataSource, DataSet ds, List<ReportParameter> parametros)
        {
            // The path is relative, and it is set before SetParameters, which needs the report
            // definition loaded to accept the parameters.
            reportViewer1.LocalReport.ReportPath = sRelatorio + ".rdlc";
            Empresa objEmp = new Empresa();
            objEmp.cod_emp = _CodEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmp);
            string sImagem = string.Empty;
            // The logo path is passed only when the company exists and the file is on disk;
            // otherwise the report gets an empty path. With no company, the name and CNPJ are
            // empty too.
            if (lstEmpresa.Count > 0 && System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                sImagem = lstEmpresa[0].caminho_imagem;
            // These three entries are appended to the caller's list.
            parametros.Add(new ReportParameter("caminho_imagem", sImagem));
            parametros.Add(new ReportParameter("nome_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].nome_emp : string.Empty));
            parametros.Add(new ReportParameter("cnpj_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].cnpj_emp_formatado : string.Empty));
            // This is needed for the report to load the logo from a file path.
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.SetParameters(parametros);
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The sources are cleared on every run, so a repeated click replaces the source
            // instead of adding a second one under the same name.
            reportViewer1.LocalReport.DataSources.Clear();
            // A DataSet with no tables is shown as an empty report instead of failing on
            // Tables[0].
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(sDataSource, ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable()));
            reportViewer1.RefreshReport();
        }
    }
}
