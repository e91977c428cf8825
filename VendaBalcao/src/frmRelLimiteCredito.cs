/*
 * Shows a credit-limit report listing clients of one company, filtered by a CPF/CNPJ string. The
 * constructor stores the company code and document text; Load calls CarregarRelatorio and then
 * RefreshReport. CarregarRelatorio queries clients through ClienteFacade, builds header parameters
 * from the company row, and binds both to the local .rdlc report. Unlike the chart forms, no
 * period parameter is sent. Errors appear in a message box.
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
    public partial class frmRelLimiteCredito : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Starts empty but is replaced by the constructor argument, which may be null.
        /// </summary>
        private string _cpf_cnpj_clie = string.Empty;

        public frmRelLimiteCredito(int iCodEmp, string sCPF_CNPJ_Clie)
        {
            InitializeComponent();

            this._CodEmp = iCodEmp;
            this._cpf_cnpj_clie = sCPF_CNPJ_Clie;
        }

        private void frmRelLimiteCredito_Load(object sender, EventArgs e) 
        {
            this.CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rptRelLimiteCredito.rdlc";

                Cliente objFiltro = new Cliente();

                objFiltro.fk_cod_emp = this._CodEmp;
                objFiltro.cpf_cnpj_clie = this._cpf_cnpj_clie;

                // The first table of the client DataSet becomes the report's data.
                DataSet ds = ClienteFacade.Instance.ListaCliente(objFiltro);

                // Must match the dataset name declared in rptRelLimiteCredito.rdlc.
                ReportDataSource rds = new ReportDataSource("dsRelCliente_PR_REL_CLIENTE", ds.Tables[0]);

                Empresa objEmpFiltro = new Empresa();
                objEmpFiltro.cod_emp = this._CodEmp;

                List<Empresa> lista = new List<Empresa>();
                lista = EmpresaFacade.Instance.ListEmpresa(objEmpFiltro);

                List<ReportParameter> rptParameters = new List<ReportParameter>();

                // Only the first company returned supplies the header values.
                if (lista.Count > 0)
                {
                    try
                    {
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
                    rptParameters.Add(new ReportParameter("casas_decimais", lista[0].casas_decimais.ToString()));
                }
                else
                {
                    rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    rptParameters.Add(new ReportParameter("nome_emp", string.Empty));
                    // Two decimal places is the fallback when no company row exists.
                    rptParameters.Add(new ReportParameter("casas_decimais", "2"));
                }

                // Lets the report load the logo from the local path in caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                // Each parameter name must exist in the .rdlc definition.
                this.reportViewer1.LocalReport.SetParameters(rptParameters);
                this.reportViewer1.LocalReport.ReportPath = "rptRelLimiteCredito.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                // Clearing before adding keeps a single bound data source.
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();            
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
