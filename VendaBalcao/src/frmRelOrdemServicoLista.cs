/*
 * Shows a service-order list report. The constructor stores the filter object, and the Load
 * handler builds the local RDLC report and refreshes the viewer. The report gets its rows from
 * OrdemServicosFacade and company header parameters from EmpresaFacade. Any exception while
 * building it is shown in an error message box instead of propagating.
 */
using DrasaZa.controller;
using DrasaZa.business;

using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Imaging;
using System.IO;

namespace VendaBalcao
{
	public partial class frmRelOrdemServicoLista : Form
	{		
		/// <summary>
		/// Filter passed to the report query; its fk_cod_emp also selects the company for the
		/// header.
		/// </summary>
		private OrdemServicos objOS;
		
		public frmRelOrdemServicoLista(OrdemServicos objVO)
		{			
			InitializeComponent();			
			
			objOS = objVO;
			
		}
		
		void frmRelOrdemServicoLista_Load(object sender, EventArgs e)
    	{
			CarregarRelatorio();
				
            this.reportViewer1.RefreshReport();
    	}
		
		private void CarregarRelatorio() {
   		
			try
			{
				
				this.reportViewer1.LocalReport.ReportPath = "rptRelOrdemServicoLista.rdlc";
            	
				DataSet result = OrdemServicosFacade.Instance.ListaOrdemServicosRel(objOS);
                
                // The name must match the dataset declared in the RDLC, and only the first
                // returned table is bound.
                ReportDataSource rptDS1 = new ReportDataSource("dsRelOrdemServico_PR_ORDEM_SERVICOS_LISTA", result.Tables[0]);
                List<ReportParameter> rpList = new List<ReportParameter>();
     
                Empresa objEmp = new Empresa();
                objEmp.cod_emp = objOS.fk_cod_emp;
                // LEmp[0] assumes the company exists. An empty list throws, and the outer catch
                // shows the error.
                List<Empresa> LEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);

                // Any failure while checking the logo path falls back to an empty image parameter,
                // so the report still renders.
                try
                {
                    if (File.Exists(LEmp[0].caminho_imagem))
                    {
                        rpList.Add(new ReportParameter("caminho_imagem", LEmp[0].caminho_imagem));
                    }
                    else
                    {
                        rpList.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }
                }
                catch
                {
                    rpList.Add(new ReportParameter("caminho_imagem", String.Empty));
                }
                rpList.Add(new ReportParameter("nome_emp", LEmp[0].nome_emp));
                rpList.Add(new ReportParameter("cnpj_emp", LEmp[0].cnpj_emp_formatado));
                rpList.Add(new ReportParameter("casas_decimais", LEmp[0].casas_decimais.ToString()));
                
                // Required for the report to load the logo from a file path.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                // Each parameter name must be declared in the report, or SetParameters throws.
                this.reportViewer1.LocalReport.SetParameters(rpList);
                
                this.reportViewer1.LocalReport.ReportPath = "rptRelOrdemServicoLista.rdlc";
				this.reportViewer1.ProcessingMode = ProcessingMode.Local;          	
            	// Clearing first leaves only this data source bound.
            	this.reportViewer1.LocalReport.DataSources.Clear();   
            	this.reportViewer1.LocalReport.DataSources.Add(rptDS1);
            	this.reportViewer1.LocalReport.Refresh();               
      		}
			catch (Exception ex)
			{
			   	MessageBox.Show("Erro ao gerar relatório..." + ex.Message,"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}			
		}
	}
}
