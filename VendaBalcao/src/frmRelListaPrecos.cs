/*
 * Shows a product price list for one company in a ReportViewer, built when the form loads. The
 * constructor only stores the filter values. The Load handler calls CarregarRelatorio and then
 * RefreshReport. CarregarRelatorio turns the filters into a Produto query object and fetches the
 * rows through ProdutoFacade. It then looks up the company through EmpresaFacade for the header
 * parameters and binds both to rpt_RelListaPreco.rdlc. Empty filter strings are sent to the query
 * as null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security.Policy;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRelListaPrecos : Form
    {
        /// <summary>
        /// Nothing is queried here; the stored values are read later by CarregarRelatorio when the
        /// form loads.
        /// </summary>
        public frmRelListaPrecos(string pCodigo, string pCodBarras, string pDescricao, int pCodEmp,string sGrupoProduto,string sAtivos)
        {
            InitializeComponent();
            _Codigo = pCodigo;
            _CodBarras = pCodBarras;
            _Descricao = pDescricao;
            _CodEmp = pCodEmp;
            _GrupoProduto = sGrupoProduto;
            _Ativos = sAtivos;
        }

        /// <summary>
        /// Filter values kept until Load. Only the exact string "S" in _Ativos adds a filter; the
        /// comparison is case-sensitive, so "s" leaves it unset.
        /// </summary>
        private int _CodEmp;
        private string _Codigo;
        private string _CodBarras;
        private string _Descricao;
        private string _GrupoProduto;
        private string _Ativos;

        /// <summary>
        /// The report must be configured and bound before RefreshReport renders it, so the order of
        /// these two calls matters.
        /// </summary>
        private void frmRelListaPrecos_Load(object sender, EventArgs e)
        {
           
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            // The path is set first so the report definition is loaded before SetParameters, which
            // checks parameter names against it.
            reportViewer1.LocalReport.ReportPath = "rpt_RelListaPreco.rdlc";

            DrasaZa.business.Produto entity = new DrasaZa.business.Produto();

            // If this assignment throws, the error is ignored and fk_cod_emp keeps the entity's
            // default value.
            try
            {
                entity.fk_cod_emp = _CodEmp;
            }
            catch
            { }
            try
            {
                // An empty code becomes null and a null code stays null. For example, "" gives
                // null and "123" gives "123". Any exception also leaves the filter null.
                entity.cod_produto = _Codigo != string.Empty ? _Codigo : null; 
            }
            catch
            {
                entity.cod_produto = null;
            }
            try
            {
                // The description typed by the user is stored in nome_grupo, with the same
                // empty-to-null rule as the other filters.
                entity.nome_grupo = _Descricao != string.Empty ? _Descricao : null;
            }
            catch
            {
                entity.nome_grupo = null;
            }
            try
            {
                entity.cod_barras = _CodBarras != string.Empty ? _CodBarras : null;
            }
            catch
            {
                entity.cod_barras = null;
            }
            try
            {
                entity.fk_cod_grupo = _GrupoProduto != string.Empty ? _GrupoProduto : null;
            }
            catch
            {
                entity.fk_cod_grupo = null;
            }
           // When _Ativos is "S", desativado is set to "N". Any other value leaves the entity's
           // own default.
           if(_Ativos == "S")
               entity.desativado =  "N";

            // Only the first table of the returned DataSet is bound to the report.
            DataSet dataSet = DrasaZa.controller.ProdutoFacade.Instance.RelProduto(entity);

            // The data source name must match the dataset name declared inside the rdlc, or the
            // report will not find its rows.
            Microsoft.Reporting.WinForms.ReportDataSource rptDsProduto = new Microsoft.Reporting.WinForms.ReportDataSource("dsRelListaPreco_PR_REL_PRODUTO", dataSet.Tables[0]);

            List<Microsoft.Reporting.WinForms.ReportParameter> paramList = new List<Microsoft.Reporting.WinForms.ReportParameter>();

            DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();

            objEmp.cod_emp = _CodEmp;

            List<DrasaZa.business.Empresa> listEmp;

            listEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);
            // The header uses only the first company returned. With no match, the same four
            // parameter names are still supplied, each as an empty string.
            if (listEmp.Count > 0)
            {
                try
                {
                    // A logo path that does not exist, or any exception while checking it, becomes
                    // an empty parameter.
                    if (System.IO.File.Exists(listEmp[0].caminho_imagem))
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", listEmp[0].caminho_imagem));
                    else
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", string.Empty));

                }
                catch
                {
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", string.Empty));
                }
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("nome_emp", listEmp[0].nome_emp));
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("cnpj_emp", listEmp[0].cnpj_emp_formatado));

                // ReportParameter values are strings, so the number of decimal places is passed as
                // text.
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("casas_decimais", listEmp[0].casas_decimais.ToString()));
            }
            else 
            {
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", string.Empty));
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("nome_emp", string.Empty));
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("cnpj_emp", string.Empty));

                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("casas_decimais", string.Empty));
            }


            // Needed so the report can load the company logo from a file path outside the report.
            reportViewer1.LocalReport.EnableExternalImages = true;
            // Runs report expressions in the application's own domain, using the executing
            // assembly's evidence.
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            reportViewer1.LocalReport.SetParameters(paramList);
            reportViewer1.LocalReport.ReportPath = "rpt_RelListaPreco.rdlc";
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // Clears any earlier binding so that only the product rows are attached.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rptDsProduto);
            reportViewer1.LocalReport.Refresh();
            
        }
    }
}
