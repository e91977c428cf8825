/*
 * Shows a best-selling products chart for one company, optionally narrowed to one client and an
 * emission-date range. The constructor stores these filters in fields, and the Load handler calls
 * CarregarRelatorio before RefreshReport renders the viewer. CarregarRelatorio queries the
 * products DataSet through NotaFiscalFacade, reads the company row for header parameters (logo,
 * name, CNPJ, decimal places) and adds a period line. It binds the first result table to the local
 * .rdlc report. Any exception during this is shown to the user in an error message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DrasaZa.controller;
using DrasaZa.business;
using Microsoft.Reporting.WinForms;
using System.Data;

namespace VendaBalcao
{
    public partial class frmRelGrafProdutosMaisVendidos : Form
    {
        int _CodEmp;
        /// <summary>
        /// Nullable client code, copied to the filter unchanged; null means no client was given.
        /// </summary>
        int? _CodClie;
        /// <summary>
        /// Both initial nulls are overwritten by the constructor; null means that end of the range
        /// was not given.
        /// </summary>
        DateTime? _DtEmissaoIni = null;
        DateTime? _DtEmissaoFim = null;
        

        public frmRelGrafProdutosMaisVendidos(int iCodEmp, int? iCodClie, DateTime? dDtEmissaoIni, DateTime? dDtEmissaoFim)
        {
            InitializeComponent();

            this._CodEmp = iCodEmp;
            this._CodClie = iCodClie;
            this._DtEmissaoIni = dDtEmissaoIni;
            this._DtEmissaoFim = dDtEmissaoFim;
        }

        private void frmRelGrafProdutosMaisVendidos_Load(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rptRelGrafProdutosMaisVendidos.rdlc";

                NotaFiscal objFiltro = new NotaFiscal();

                objFiltro.fk_cod_emp = this._CodEmp;                
                objFiltro.fk_cod_clie = this._CodClie;
                objFiltro.dt_emissao_ini = this._DtEmissaoIni;
                objFiltro.dt_emissao_fim = this._DtEmissaoFim;

                // Only the first table of the returned DataSet is used.
                DataSet ds = NotaFiscalFacade.Instance.ListaProdutosMaisVendidos(objFiltro);

                // The name must match the dataset declared in rptRelGrafProdutosMaisVendidos.rdlc,
                // otherwise the chart receives no rows.
                ReportDataSource rds = new ReportDataSource("dsRelGrafProdutosMaisVendidos_PR_REL_GRAF_PRODUTOS_MAIS_VENDIDOS", ds.Tables[0]);

                Empresa objEmpFiltro = new Empresa();
                objEmpFiltro.cod_emp = this._CodEmp;

                List<Empresa> lista = new List<Empresa>();
                lista = EmpresaFacade.Instance.ListEmpresa(objEmpFiltro);

                List<ReportParameter> rptParameters = new List<ReportParameter>();

                // The header uses only the first company found for _CodEmp.
                if (lista.Count > 0)
                {
                    try
                    {
                        // File.Exists returns false rather than throwing for null or empty paths;
                        // the catch still covers other failures so the logo never blocks the
                        // chart.
                        if (System.IO.File.Exists(lista[0].caminho_imagem))
                        {
                            rptParameters.Add(new ReportParameter("caminho_imagem", lista[0].caminho_imagem));
                        }
                        else
                        {
                            rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                        }
                    }
                    catch
                    {
                        rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }

                    rptParameters.Add(new ReportParameter("nome_emp", lista[0].nome_emp));
                    rptParameters.Add(new ReportParameter("cnpj_emp", lista[0].cnpj_emp_formatado));
                    // Report parameters are strings, so the decimal-place count is converted with
                    // ToString.
                    rptParameters.Add(new ReportParameter("casas_decimais", lista[0].casas_decimais.ToString()));
                }
                else
                {
                    rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    rptParameters.Add(new ReportParameter("nome_emp", string.Empty));
                    // Default of two decimal places when no company row is found.
                    rptParameters.Add(new ReportParameter("casas_decimais", "2"));
                }

                // The period line is empty unless both dates are set; each date is rendered as
                // dd/MM/yyyy, for example day 5 of month 3 becomes "05/03/" plus the year.
                rptParameters.Add(new ReportParameter("periodo_consulta", (this._DtEmissaoIni.HasValue && this._DtEmissaoFim.HasValue) ? string.Format("Período: {0} à {1}", DateTime.Parse(this._DtEmissaoIni.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(this._DtEmissaoFim.ToString()).ToString("dd/MM/yyyy")) : ""));

                // Required for the report to load the logo from the local file path in
                // caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions run in the current application domain with the executing
                // assembly's evidence.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                this.reportViewer1.LocalReport.SetParameters(rptParameters);
                this.reportViewer1.LocalReport.ReportPath = "rptRelGrafProdutosMaisVendidos.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first keeps exactly one data source bound.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar gráfico: " + ex.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
