/*
 * Shows a best-sellers chart for one company, built from commission data over an optional
 * issue-date range. The constructor stores the company code and two nullable dates; Load calls
 * CarregarRelatorio and then RefreshReport. CarregarRelatorio queries the commission DataSet
 * through CupomFiscalFacade, reads the company row for header parameters including decimal places,
 * and binds everything to the local .rdlc report. Errors are caught and shown in a message box.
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
    public partial class frmRelGrafMelhoresVendedores : Form
    {
        int _CodEmp;
        /// <summary>
        /// Both dates are optional; the period line is filled only when both are set.
        /// </summary>
        DateTime? _DtInicio;
        DateTime? _DtFim;

        public frmRelGrafMelhoresVendedores(int iCodEmp, DateTime? dDtInicio, DateTime? dDtFim)
        {
            InitializeComponent();

            this._CodEmp = iCodEmp;
            this._DtInicio = dDtInicio;
            this._DtFim = dDtFim;
        }

        private void frmRelGrafMelhoresVendedores_Load(object sender, EventArgs e) 
        {
            this.CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rptRelGrafMelhoresVendedores.rdlc";

                CupomFiscal objFiltro = new CupomFiscal();
                objFiltro.fk_cod_emp = this._CodEmp;
                objFiltro.dt_inicio = this._DtInicio;
                objFiltro.dt_fim = this._DtFim;

                // The first table of this DataSet feeds the chart.
                DataSet ds = CupomFiscalFacade.Instance.RelatorioComissao(objFiltro);

                // Must match the dataset name declared in rptRelGrafMelhoresVendedores.rdlc.
                ReportDataSource rds = new ReportDataSource("ds_RelComissaoCupom_PR_REL_COMISSAO_CUPOM_FISCAL", ds.Tables[0]);

                Empresa objEmpFiltro = new Empresa();
                objEmpFiltro.cod_emp = this._CodEmp;

                List<Empresa> lista = new List<Empresa>();
                lista = EmpresaFacade.Instance.ListEmpresa(objEmpFiltro);

                List<ReportParameter> rptParameters = new List<ReportParameter>();

                if (lista.Count > 0) 
                {
                    try
                    {
                        // A missing or unreadable logo path becomes an empty string, and the catch
                        // below does the same for any exception, so the logo never stops the
                        // report.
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
                    // Report parameters are strings, so the company's decimal-place count is
                    // passed as text.
                    rptParameters.Add(new ReportParameter("casas_decimais", lista[0].casas_decimais.ToString()));
                }
                else 
                {
                    rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    rptParameters.Add(new ReportParameter("nome_emp", string.Empty));
                    // With no company row, the report falls back to two decimal places.
                    rptParameters.Add(new ReportParameter("casas_decimais", "2"));
                }

                // If either date is null the period text is empty; otherwise each nullable is
                // turned into a string, parsed back with the same current culture, and formatted
                // as dd/MM/yyyy.
                rptParameters.Add(new ReportParameter("periodo_consulta", (this._DtInicio.HasValue && this._DtFim.HasValue) ? string.Format("Período: {0} à {1}", DateTime.Parse(this._DtInicio.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(this._DtFim.ToString()).ToString("dd/MM/yyyy")) : ""));

                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions run in the application's own domain, using the executing
                // assembly's evidence.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                this.reportViewer1.LocalReport.SetParameters(rptParameters);
                this.reportViewer1.LocalReport.ReportPath = "rptRelGrafMelhoresVendedores.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing before adding keeps a single bound source on repeated loads.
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
