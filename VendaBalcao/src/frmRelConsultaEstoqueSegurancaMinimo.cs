/*
 * Shows the safety-minimum stock report for the stock filter it is given. The report is built in
 * the constructor right after InitializeComponent, so the data query, the company lookup and the
 * parameter setup all run before the form is shown. Any exception there reaches the code that
 * creates the form. The Load handler only triggers rendering.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelConsultaEstoqueSegurancaMinimo : Form
    {
        /// <summary>
        /// This default instance is replaced by the constructor argument, whose fk_cod_emp also
        /// selects the company shown in the header.
        /// </summary>
        DrasaZa.business.Estoque _objEstoque = new DrasaZa.business.Estoque();
        public frmRelConsultaEstoqueSegurancaMinimo(DrasaZa.business.Estoque objEstoque)
        {
            InitializeComponent();
            _objEstoque = objEstoque;
            CarregarRelatorio();
        }
        private void frmRelConsultaEstoqueSegurancaMinimo_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }
        private void CarregarRelatorio()
        {
            //rptRelConsultaEstoqueSegurancaMinimo
            reportViewer1.LocalReport.ReportPath = "rptRelConsultaEstoqueSegurancaMinimo.rdlc";

            DataSet ds = DrasaZa.controller.EstoqueFacade.Instance.ListaRelatorioEstoqueSegurancaMinimo(_objEstoque);

            // Only the first table of the result is bound, and the data source name must match the
            // dataset name declared in the .rdlc file or binding fails.
            ReportDataSource rds = new ReportDataSource("dsRelConsultaEstoqueSegurancaMinimo_PR_REL_ESTOQUE_SEGURANCA_MINIMO", ds.Tables[0]);

            List<ReportParameter> parameters = new List<ReportParameter>();

            DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();
            objEmp.cod_emp = _objEstoque.fk_cod_emp;
            var lstEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);
            //verifica se imagem existe
            try
            {
                // An empty company list makes lstEmp[0] throw, and a missing file makes
                // File.Exists return false; both paths send an empty image path.
                if (File.Exists(lstEmp[0].caminho_imagem))
                {
                    parameters.Add(new ReportParameter("caminho_imagem", lstEmp[0].caminho_imagem));
                }
                else
                {
                    parameters.Add(new ReportParameter("caminho_imagem", String.Empty));
                }
            }
            catch
            {
                parameters.Add(new ReportParameter("caminho_imagem", String.Empty));
            }
            // These lines check Count themselves because they sit outside the try that guards the
            // image lookup.
            parameters.Add(new ReportParameter("nome_emp", lstEmp.Count > 0 ? lstEmp[0].nome_emp : String.Empty));
            parameters.Add(new ReportParameter("cnpj_emp", lstEmp.Count > 0 ? lstEmp[0].cnpj_emp_formatado : String.Empty));

            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            // SetParameters needs a loaded report definition, which the ReportPath assigned at the
            // top of the method supplies.
            reportViewer1.LocalReport.SetParameters(parameters);
            reportViewer1.LocalReport.ReportPath = "rptRelConsultaEstoqueSegurancaMinimo.rdlc";
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rds);
            reportViewer1.LocalReport.Refresh();
        }
    }
}
