/*
 * Shows a yearly financial report by document type, built from thirteen filter values captured in
 * the constructor and used only on Load. CarregarRelatorio chooses the analytic or summary layout
 * from _TipoRelatorio and passes eleven of the values straight to the facade. The remaining two,
 * the display names of the chosen companies and banks, serve only as heading text.
 * ParametrosEmpresa adds the company heading for _CodEmp; the first result table is then bound and
 * rendered, and any failure is shown as a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    /// <summary>
    /// Yearly financial report by document type, from LancamentosDiariosFacade.ListaFinanceiroTipoDocumentoMovAnual:
    /// cost centre, period, "|"-separated document types, entry type, "A"nalytic/"S"ynthetic, comma-separated
    /// companies and banks, open items without bank ("S"/"N"); the chosen company and bank names head the report.
    /// </summary>
    public partial class frmRelFinanceiroTipoDocumentoAnual : Form
    {
        /// <summary>
        /// Used both as the query's company argument and for the heading company lookup.
        /// </summary>
        private int _CodEmp;
        private string _CentroCusto;
        private string _SubCentroCusto;
        private DateTime? _PeriodoIni;
        private DateTime? _PeriodoFim;
        private string _RelacaoTipoDoc;
        private string _TipoLancamento;
        /// <summary>
        /// Only exactly "A" selects the analytic layout; any other value, including null or
        /// lowercase "a", gives the summary one, and the same value is still sent to the query.
        /// </summary>
        private string _TipoRelatorio;
        private string _RelacaoEmpresas;
        private string _RelacaoBancos;
        private string _TitAbertoSemBanco;
        /// <summary>
        /// Display text only, never sent to the query; null or empty prints "Todas".
        /// </summary>
        private string _EmpresasMarcadas;
        private string _BancosMarcados;

        public frmRelFinanceiroTipoDocumentoAnual(int iCodEmp, string sCentroCusto, string sSubCentroCusto, DateTime? dPeriodoIni, DateTime? dPeriodoFim, string sRelacaoTipoDoc, string sTipoLancamento, string sTipoRelatorio, string sRelacaoEmpresas, string sRelacaoBancos, string sTitAbertoSemBanco, string sEmpresasMarcadas, string sBancosMarcados)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CentroCusto = sCentroCusto;
            _SubCentroCusto = sSubCentroCusto;
            _PeriodoIni = dPeriodoIni;
            _PeriodoFim = dPeriodoFim;
            _RelacaoTipoDoc = sRelacaoTipoDoc;
            _TipoLancamento = sTipoLancamento;
            _TipoRelatorio = sTipoRelatorio;
            _RelacaoEmpresas = sRelacaoEmpresas;
            _RelacaoBancos = sRelacaoBancos;
            _TitAbertoSemBanco = sTitAbertoSemBanco;
            _EmpresasMarcadas = sEmpresasMarcadas;
            _BancosMarcados = sBancosMarcados;
        }

        private void frmRelFinanceiroTipoDocumentoAnual_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = _TipoRelatorio == "A" ? "rptRelFinanceiroTipoDocumentoAnualAnalitico.rdlc" : "rptRelFinanceiroTipoDocumentoAnual.rdlc";
                // The string arguments are positional, so swapping, for example, _RelacaoEmpresas
                // and _RelacaoBancos still compiles but sends each list to the other filter.
                DataSet ds = LancamentosDiariosFacade.Instance.ListaFinanceiroTipoDocumentoMovAnual(_CodEmp, _CentroCusto, _SubCentroCusto, _PeriodoIni, _PeriodoFim,
                    _RelacaoTipoDoc, _TipoLancamento, _TipoRelatorio, _RelacaoEmpresas, _RelacaoBancos, _TitAbertoSemBanco);
                List<ReportParameter> parametros = new List<ReportParameter>();
                ParametrosEmpresa(_CodEmp, parametros);
                // The period prints only when both ends are set; with one end missing the text is
                // empty, although the date that is set still goes to the query.
                parametros.Add(new ReportParameter("periodo", _PeriodoIni.HasValue && _PeriodoFim.HasValue
                    ? "Período: " + _PeriodoIni.Value.ToString("dd/MM/yyyy") + " a " + _PeriodoFim.Value.ToString("dd/MM/yyyy") : string.Empty));
                // With no companies marked the heading reads "Empresas: Todas"; otherwise the
                // caller's text follows the prefix unchanged.
                parametros.Add(new ReportParameter("empresas", "Empresas: " + (string.IsNullOrEmpty(_EmpresasMarcadas) ? "Todas" : _EmpresasMarcadas)));
                parametros.Add(new ReportParameter("bancos", "Bancos: " + (string.IsNullOrEmpty(_BancosMarcados) ? "Todos" : _BancosMarcados)));
                reportViewer1.LocalReport.DataSources.Clear();
                // Only the first table of the result is bound, and its name must match the dataset
                // in whichever layout was chosen, so both layouts share it.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelFinanceiroTipoDocumentoAnual_PR_REL_FINANCEIRO_TIPO_DOCUMENTO_MOV_ANUAL", ds.Tables[0]));
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Company logo, name and CNPJ for the report heading; empty texts when the company is not found.</summary>
        private void ParametrosEmpresa(int iCodEmp, List<ReportParameter> parametros)
        {
            Empresa objEmp = new Empresa();
            objEmp.cod_emp = iCodEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmp);
            string sImagem = string.Empty;
            if (lstEmpresa.Count > 0 && System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                sImagem = lstEmpresa[0].caminho_imagem;
            parametros.Add(new ReportParameter("caminho_imagem", sImagem));
            parametros.Add(new ReportParameter("nome_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].nome_emp : string.Empty));
            parametros.Add(new ReportParameter("cnpj_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].cnpj_emp_formatado : string.Empty));
        }
    }
}
