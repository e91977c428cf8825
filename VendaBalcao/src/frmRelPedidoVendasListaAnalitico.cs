/*
 * Shows the analytic sales-order report for the filter object given to the constructor. When the
 * form loads, CarregarRelatorio fetches the report rows through PedidoVendasFacade in mode "A" and
 * looks up the company named by the filter's fk_cod_emp for the header parameters. It binds both
 * to the local RDLC report, and Load then refreshes the viewer. Any exception while building is
 * shown in a message box with its text.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelPedidoVendasListaAnalitico : Form
    {
        /// <summary>
        /// Filter for both the report query and the company lookup; it is read only in
        /// CarregarRelatorio.
        /// </summary>
        DrasaZa.business.PedidoVendas objPV;
        public frmRelPedidoVendasListaAnalitico(DrasaZa.business.PedidoVendas pObjVO)
        {
            InitializeComponent();
            objPV = pObjVO;
        }

        private void frmRelPedidoVendasListaAnalitico_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = @"rptRelPedidoVendasListaAnalitico.rdlc";

                // Only the first table of the returned set is bound, and the data source name must
                // match the dataset name inside the RDLC file.
                DataSet dsPVendas = DrasaZa.controller.PedidoVendasFacade.Instance.RelatorioPedidoVendas(objPV, "A");
                ReportDataSource ds1 = new ReportDataSource("dsRelPedidoVendasListaAnalitico_PR_PEDIDO_VENDAS_LISTAR_ANALITICO", dsPVendas.Tables[0]);

                List<ReportParameter> pp = new List<ReportParameter>();

                DrasaZa.business.Empresa emp = new DrasaZa.business.Empresa();
                emp.cod_emp = objPV.fk_cod_emp;

                List<DrasaZa.business.Empresa> lemp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(emp);

                try
                {
                    // An empty company list makes lemp[0] throw here, and the catch sends an empty
                    // image path; the same lookup then throws again at nome_emp and ends in the
                    // outer catch. File.Exists returns false for a missing or malformed path, so a
                    // bad path also gives an empty image.
                    if (System.IO.File.Exists(lemp[0].caminho_imagem))
                    {
                        pp.Add(new ReportParameter("caminho_imagem", lemp[0].caminho_imagem));
                    }
                    else
                    {
                        pp.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    pp.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                pp.Add(new ReportParameter("nome_emp", lemp[0].nome_emp));
                pp.Add(new ReportParameter("cnpj_emp", lemp[0].cnpj_emp_formatado));
                pp.Add(new ReportParameter("casas_decimais", lemp[0].casas_decimais.ToString()));
                pp.Add(new ReportParameter("comissao_gerente", lemp[0].comissao_gerente));

                // Lets the report load the logo from the local file path passed in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                // SetParameters checks each name against the parameters declared in the loaded
                // report, which is why the path is set before this call.
                reportViewer1.LocalReport.SetParameters(pp);
                reportViewer1.LocalReport.ReportPath = @"rptRelPedidoVendasListaAnalitico.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;

                // Clearing first keeps exactly one bound table if the report is built again.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(ds1);

                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception exp)
            {
                MessageBox.Show("Erro ao gerar relatório..." + exp.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
