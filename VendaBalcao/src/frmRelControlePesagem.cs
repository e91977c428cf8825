/*
 * Shows a weighing-control report for the order items selected by the PedidoItensVendas object.
 * Unlike the other report forms, this one loads the report in the constructor, so the Load handler
 * only renders it. No errors are caught here, so a failing query propagates to the code creating
 * the form.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRelControlePesagem : Form
    {
        public frmRelControlePesagem(DrasaZa.business.PedidoItensVendas obj)
        {
            InitializeComponent();
            CarregarRelatorio(obj);
        }

        private void frmRelControlePesagem_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio(DrasaZa.business.PedidoItensVendas obj)
        {
            reportViewer1.LocalReport.ReportPath = "rpt_Rel_Controle_Pesagem.rdlc";
            
            DataSet ds = DrasaZa.controller.PedidoItensVendasFacade.Instance.ListItensPedido(obj);
            ReportDataSource Ds_Report_DataSet = new ReportDataSource("ds_RelControlePesagem_PR_PEDIDO_ITENS_VENDAS_LISTA", ds.Tables[0]);

            reportViewer1.LocalReport.EnableExternalImages = true;
            // Report expressions run in the application's own domain with this assembly's
            // evidence, not in a separate sandboxed domain.
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            reportViewer1.LocalReport.ReportPath = "rpt_Rel_Controle_Pesagem.rdlc";
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Clearing first leaves exactly one data source bound, under the name the rdlc
            // expects.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(Ds_Report_DataSet);
            reportViewer1.LocalReport.Refresh();
        } 
    }
}
