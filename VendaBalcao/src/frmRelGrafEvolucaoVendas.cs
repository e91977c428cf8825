/*
 * Shows a month-by-month sales evolution chart built from invoice data for one company, optionally
 * narrowed to one client and an issue-date range. The constructor stores the filters, and the Load
 * handler builds and renders the report. CarregarRelatorio places the filters on an invoice object
 * for the facade query, binds the first returned table as the chart's data source, and adds the
 * company header parameters, including the number of decimal places. Failures are reported in a
 * message box that refers to the chart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelGrafEvolucaoVendas : Form
    {
        #region Variaveis

        private int _CodEmp;
        /// <summary>
        /// The client and date filters are nullable and are passed on to the query as given, null
        /// included.
        /// </summary>
        private int? _CodClie = null;
        private DateTime? _DtEmissaoIni = null;
        private DateTime? _DtEmissaoFim = null;

        #endregion

        #region Construtores

        public frmRelGrafEvolucaoVendas(int iCodEmp, int? iCodClie, DateTime? dDtEmissaoIni, DateTime? dDtEmissaoFim)
        {
            InitializeComponent();
            _CodEmp         = iCodEmp;
            _CodClie        = iCodClie;
            _DtEmissaoIni   = dDtEmissaoIni;
            _DtEmissaoFim   = dDtEmissaoFim;
        }

        #endregion

        #region Eventos

        private void frmRelGrafEvolucaoVendas_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();

            this.reportViewer1.RefreshReport();
        }

        #endregion

        #region Métodos

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelGrafEvolucaoVendas.rdlc";

                // Each filter goes onto the invoice object exactly as received, so how an open,
                // null filter is treated is left to the facade's query.
                NotaFiscal objVO        = new NotaFiscal();
                objVO.fk_cod_emp        = _CodEmp;
                objVO.fk_cod_clie       = _CodClie;
                objVO.dt_emissao_ini    = _DtEmissaoIni;
                objVO.dt_emissao_fim    = _DtEmissaoFim;
                DataSet ds              = NotaFiscalFacade.Instance.ListaEvolucaoVendas(objVO);
                // Only the first table of the result is bound, under the dataset name the chart's
                // .rdlc declares.
                ReportDataSource ReportDataSource1 = new ReportDataSource("dsRelGrafEvolucaoVendas_PR_REL_GRAF_EVOLUCAO_VENDAS", ds.Tables[0]);

                Empresa objEmp = new Empresa();
                objEmp.cod_emp = _CodEmp;
                List<Empresa> objLstEmp = new List<Empresa>();
                objLstEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);

                List<ReportParameter> parameters = new List<ReportParameter>();

                // With a company, casas_decimais is its configured number of decimal places as
                // text. Without one it defaults to "2", and the logo and name are empty.
                if (objLstEmp.Count > 0)
                {
                    try
                    {
                        if (System.IO.File.Exists(objLstEmp[0].caminho_imagem))
                        {
                            parameters.Add(new ReportParameter("caminho_imagem", objLstEmp[0].caminho_imagem));
                        }
                        else
                        {
                            parameters.Add(new ReportParameter("caminho_imagem", string.Empty));

                        }
                    }
                    catch
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", string.Empty));

                    }

                    parameters.Add(new ReportParameter("nome_emp", objLstEmp[0].nome_emp));
                    parameters.Add(new ReportParameter("cnpj_emp", objLstEmp[0].cnpj_emp_formatado));
                    parameters.Add(new ReportParameter("casas_decimais", objLstEmp[0].casas_decimais.ToString()));
                }
                else
                {
                    parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    parameters.Add(new ReportParameter("nome_emp", string.Empty));
                    parameters.Add(new ReportParameter("casas_decimais", "2"));
                }

                // Enables loading the logo from a local file path and runs the report in the
                // current application domain with this assembly's evidence. Both happen before the
                // parameters are set.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                this.reportViewer1.LocalReport.SetParameters(parameters);

                reportViewer1.LocalReport.ReportPath = "rptRelGrafEvolucaoVendas.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(ReportDataSource1);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure in the steps above skips the remaining setup, so the viewer is
                // rendered without this data.
                MessageBox.Show("Erro ao gerar gráfico: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
