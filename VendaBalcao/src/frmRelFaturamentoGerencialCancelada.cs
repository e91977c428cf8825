/*
 * Shows a management billing report for the filter held in a NotaFiscal. The Load handler calls
 * CarregarRelatorio, which fetches the rows through NotaFiscalFacade with that filter and looks up
 * the company named by its fk_cod_emp. It turns the company into header parameters (logo path,
 * name, CNPJ, decimal places) plus a printed period, then binds parameters and data to the local
 * RDLC report. RefreshReport then renders it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Reporting.WinForms;

using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelFaturamentoGerencialCancelada : Form
    {
        /// <summary>
        /// The constructor replaces this with the caller's filter; CarregarRelatorio reads its
        /// fk_cod_emp and emission date range from it.
        /// </summary>
        private NotaFiscal _objNFe = new NotaFiscal();

        public frmRelFaturamentoGerencialCancelada( NotaFiscal objNFe)
        {
            InitializeComponent();

            // The reference is stored unchecked, so a null argument makes the first access in
            // CarregarRelatorio throw, which its catch reports.
            _objNFe = objNFe;
        }

        private void frmRelFaturamentoGerencialCancelada_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            // Any failure below is caught and shown in a message box instead of the report, for
            // example a null dt_emissao_ini or dt_emissao_fim, whose .Value throws when the period
            // text is built.
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelFaturamentoGerencialCancelada.rdlc";

                // Only Tables[0] of the returned DataSet is bound, under a data source name that
                // must match the dataset named in the RDLC file.
                DataSet dtsLoad = NotaFiscalFacade.Instance.ListarNotaFiscalRelGerencial(_objNFe);

                //Cria Datasource Detalhe   
                ReportDataSource dtlLoad = new ReportDataSource("dsRelFaturamentoGerencial_PR_REL_FATURAMENTO_GERENCIAL", dtsLoad.Tables[0]);

                //Busca os dados da Empresa
                List<ReportParameter> prms = new List<ReportParameter>();
                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = _objNFe.fk_cod_emp;

                List<Empresa> objEmpresaRetorno = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                // With no company found, every header parameter is still added with an empty
                // value, casas_decimais included, so the report receives the same parameter names
                // either way.
                if (objEmpresaRetorno.Count > 0)
                {
                    // caminho_imagem gets the stored path only when that file exists; otherwise,
                    // or if the check throws, it gets an empty string.
                    try
                    {
                        //caminho da imagem
                        if (System.IO.File.Exists(objEmpresaRetorno[0].caminho_imagem))
                        {
                            prms.Add(new ReportParameter("caminho_imagem", objEmpresaRetorno[0].caminho_imagem));
                        }
                        else
                        {
                            prms.Add(new ReportParameter("caminho_imagem", string.Empty));
                        }
                    }
                    catch
                    {
                        prms.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                    
                    //Nome
                    prms.Add(new ReportParameter("nome_emp", objEmpresaRetorno[0].nome_emp));
                    //CNPJ
                    prms.Add(new ReportParameter("cnpj_emp", objEmpresaRetorno[0].cnpj_emp_formatado));
                    //Casa decimais
                    prms.Add(new ReportParameter("casas_decimais", objEmpresaRetorno[0].casas_decimais.ToString()));
                }
                else
                {
                    //caminho da imagem
                    prms.Add(new ReportParameter("caminho_imagem", string.Empty));
                    //Nome
                    prms.Add(new ReportParameter("nome_emp", string.Empty));
                    //CNPJ
                    prms.Add(new ReportParameter("cnpj_emp", string.Empty));
                    //Casa decimais
                    prms.Add(new ReportParameter("casas_decimais", string.Empty));
                }

                //Periodo
                prms.Add(new ReportParameter("periodo",
                    "Período: " + _objNFe.dt_emissao_ini.Value.ToString("dd/MM/yyyy") + " a " + _objNFe.dt_emissao_fim.Value.ToString("dd/MM/yyyy")));

                // Needed for the report to load the logo from the file path passed in
                // caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                // ReportPath was set at the top before this call, because parameter names are
                // checked against that report definition.
                reportViewer1.LocalReport.SetParameters(prms);
                reportViewer1.LocalReport.ReportPath = "rptRelFaturamentoGerencialCancelada.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves the detail data source as the only one bound when the
                // report is refreshed.
                reportViewer1.LocalReport.DataSources.Clear();

                //Adiciona os Datasources
                reportViewer1.LocalReport.DataSources.Add(dtlLoad);

                //Atualiza o ReportViewer
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao visualizar o relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
