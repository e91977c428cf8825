/*
 * Renders a stock report for a Produto filter in a maximized ReportViewer. Load calls
 * CarregarRelatorio, which picks the grouped or plain layout from exibir_agrupamento_estoque and
 * fetches the stock rows. It may re-sort those rows in memory, then adds the heading from
 * ParametrosEmpresa and the two display flags, binds and refreshes. Errors are reported only in a
 * message box.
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
    /// Stock report for the product filters gathered by frmConsultaRelEstoque, from
    /// EstoqueFacade.ListaEstoquePMEAgrupamentoEstoque (which takes a Produto). The rows are sorted by the
    /// column named in ordernar_por; sExibirValorEstoque and sZerados ("S"/"N") go to the report.
    /// </summary>
    public partial class frmRelConsultaEstoque : Form
    {
        private Produto _Produto;
        private string _ExibirValorEstoque;
        /// <summary>
        /// Holds the sZerados argument unchanged and is sent as nao_exibir_zerados; this class
        /// never filters out zero rows itself.
        /// </summary>
        private string _NaoExibirZerados;

        public frmRelConsultaEstoque(Produto objProduto, string sExibirValorEstoque, string sZerados)
        {
            InitializeComponent();
            _Produto = objProduto;
            _ExibirValorEstoque = sExibirValorEstoque;
            _NaoExibirZerados = sZerados;
        }

        private void frmRelConsultaEstoque_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // Both layouts read the same query result under the same data source name; only
                // the presentation differs.
                reportViewer1.LocalReport.ReportPath = _Produto.exibir_agrupamento_estoque ? "rptRelConsultaEstoqueAgrupamento.rdlc" : "rptRelConsultaEstoque.rdlc";
                DataSet ds = EstoqueFacade.Instance.ListaEstoquePMEAgrupamentoEstoque(_Produto);
                DataTable dt = ds.Tables[0];
                // Sorting only when ordernar_por names an existing column avoids a DataView error
                // for an unknown name; otherwise rows keep the order the facade returned.
                if (!string.IsNullOrEmpty(_Produto.ordernar_por) && dt.Columns.Contains(_Produto.ordernar_por))
                {
                    DataView dv = dt.DefaultView;
                    // Columns.Contains must match the whole string, so a value with a direction
                    // such as "<column> DESC" is skipped above. Only a bare column name gets here
                    // and sorts ascending, and ToTable copies the rows in that order into a new
                    // table, which is bound instead of the original.
                    dv.Sort = _Produto.ordernar_por;
                    dt = dv.ToTable();
                }
                List<ReportParameter> parametros = new List<ReportParameter>();
                ParametrosEmpresa(_Produto.fk_cod_emp, parametros);
                parametros.Add(new ReportParameter("exibir_valor_estoque", _ExibirValorEstoque));
                // Passed through as received, using the caller's "S"/"N" convention.
                parametros.Add(new ReportParameter("nao_exibir_zerados", _NaoExibirZerados));
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelConsultaEstoque_PR_LISTA_PME_AGRUP_ESTOQUE", dt));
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
