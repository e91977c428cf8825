/*
 * Shows the lot-level stock report for one Estoque filter in a ReportViewer. The constructor calls
 * CarregarRelatorio right after InitializeComponent. As a result, the data is fetched, the company
 * parameters are built and the data source is bound before the form is shown. Load only calls
 * RefreshReport.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Security.Policy;

namespace VendaBalcao
{
    public partial class frmRelEstoqueLote : Form
    {
        private Estoque _objEstoque;

        public frmRelEstoqueLote(Estoque objEstoque)
        {
            InitializeComponent();
            _objEstoque = objEstoque;
            // Runs during construction, so any error message box appears before the form is
            // displayed.
            CarregarRelatorio();
        }

        private void frmRelEstoqueLote_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rptRelConsultaEstoqueLote.rdlc";

                // The Estoque passed in is the query filter, and its fk_cod_emp also selects the
                // company below.
                DataSet ds_Rel = EstoqueFacade.Instance.ListaEstoquePMEDetalhe(_objEstoque);

                ReportDataSource rds = new ReportDataSource("dsRelConsultaEstoqueLote_PR_ESTOQUE_LISTA_PME_DETALHE", ds_Rel.Tables[0]);

                List<Microsoft.Reporting.WinForms.ReportParameter> lstParam = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                Empresa objEmpFiltro = new Empresa();
                objEmpFiltro.cod_emp = _objEstoque.fk_cod_emp;

                // The count is not checked. With no company, the inner try catches the first
                // lstEmp[0] and sends an empty logo, but the nome_emp line then throws. The outer
                // catch shows that error, and no data is bound.
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(objEmpFiltro);

                try
                {
                    if (System.IO.File.Exists(lstEmp[0].caminho_imagem))
                    {
                        lstParam.Add(new ReportParameter("caminho_imagem", lstEmp[0].caminho_imagem));
                    }
                    else
                    {
                        lstParam.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    lstParam.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                lstParam.Add(new ReportParameter("nome_emp", lstEmp[0].nome_emp));
                lstParam.Add(new ReportParameter("cnpj_emp", lstEmp[0].cnpj_emp_formatado));

                this.reportViewer1.LocalReport.EnableExternalImages = true;

                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);
                // Only caminho_imagem, nome_emp and cnpj_emp are passed for this report.
                this.reportViewer1.LocalReport.SetParameters(lstParam);

                this.reportViewer1.LocalReport.ReportPath = "rptRelConsultaEstoqueLote.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
