/*
 * Shows the prospecting report in the ReportViewer, choosing a summary or detailed .rdlc layout
 * from the type string given to the constructor. On Load, CarregarRelatorio fetches the data set
 * for the stored filter object and looks up the company by the filter's FkCodEmp to build the
 * logo, name and CNPJ parameters. It then binds the parameters and data to the local report, and
 * RefreshReport renders it. Any exception raised while loading is shown in an error message box
 * instead of propagating.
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
    public partial class frmRelProspeccao : Form
    {
        DrasaZa.business.Prospeccao _objVO = new DrasaZa.business.Prospeccao();
        /// <summary>
        /// Compared with "SINTETICO" to pick rptRelProspeccao.rdlc; any other value picks
        /// rptRelProspeccaoAna.rdlc. A null value throws inside the try and ends in the error
        /// message.
        /// </summary>
        private string _tipoRelatotio;
       
        public bool _SemInfo = false;

        public frmRelProspeccao(DrasaZa.business.Prospeccao objVO, string sTipoRelatorio)
        {
            InitializeComponent();
            _objVO = objVO;
            _tipoRelatotio = sTipoRelatorio;
        }

        private void frmRelProspeccao_Load(object sender, EventArgs e)
        {
            // Path, parameters and data have to be in place before RefreshReport renders the
            // report.
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                if(_tipoRelatotio.Equals("SINTETICO"))
                    reportViewer1.LocalReport.ReportPath = "rptRelProspeccao.rdlc";
                else
                    reportViewer1.LocalReport.ReportPath = "rptRelProspeccaoAna.rdlc";

                DataSet dsRelatorio = new DataSet();
                dsRelatorio = ProspeccaoFacade.Instance.ListaProspeccao(_objVO);
                // The name has to match the data set name declared in the .rdlc, and only the
                // first table of the result is bound.
                ReportDataSource ds = new ReportDataSource("dsRelProspeccao_PR_REL_PROSPECCAO", dsRelatorio.Tables[0]);

                Empresa objVO = new Empresa();
                objVO.cod_emp = _objVO.FkCodEmp;
                List<Empresa> lstEmpresa = new List<Empresa>();
                lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objVO);

                //passar parâmetros(logo) para o relatório
                List<ReportParameter> reportParameter = new List<ReportParameter>();
                // Both branches add the same three parameters, so the report receives
                // caminho_imagem, nome_emp and cnpj_emp even when no company is found.
                if (lstEmpresa.Count > 0)
                {
                    try
                    {
                        // The logo path is passed only when that file exists; otherwise an empty
                        // path is passed and the report shows no logo.
                        if (System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                        {
                            reportParameter.Add(new ReportParameter("caminho_imagem", lstEmpresa[0].caminho_imagem));
                        }
                        else
                        {
                            reportParameter.Add(new ReportParameter("caminho_imagem", String.Empty));
                        }
                    }
                    catch
                    {
                        reportParameter.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }
                    reportParameter.Add(new ReportParameter("nome_emp", lstEmpresa[0].nome_emp));
                    reportParameter.Add(new ReportParameter("cnpj_emp", lstEmpresa[0].cnpj_emp_formatado));
                }
                else
                {
                    reportParameter.Add(new ReportParameter("caminho_imagem", String.Empty));
                    reportParameter.Add(new ReportParameter("nome_emp", String.Empty));
                    reportParameter.Add(new ReportParameter("cnpj_emp", String.Empty));
                }

                // Needed for the report to load the logo from the file path given in
                // caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                // SetParameters checks the names against the report definition, so ReportPath has
                // to be set before this call.
                this.reportViewer1.LocalReport.SetParameters(reportParameter);

                //passar datasource para o relatório
                if (_tipoRelatotio.Equals("SINTETICO"))
                    reportViewer1.LocalReport.ReportPath = "rptRelProspeccao.rdlc";
                else
                    reportViewer1.LocalReport.ReportPath = "rptRelProspeccaoAna.rdlc";

                this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                // Clearing first leaves only this one data source bound to the report.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(ds);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
