/*
 * Shows the sales-by-product report for the filter held in a NotaFiscal object passed to the
 * constructor. On Load, CarregarRelatorio queries the sales, binds the first table to the RDLC
 * report and adds the company header, decimal places and period parameters; RefreshReport then
 * renders it. Errors are shown in a message box.
 */
using System;
using System.Reflection;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using DrasaZa.business;
using DrasaZa.controller;

using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelVendasPorProduto : Form
    {
        /// <summary>
        /// The default instance is replaced by the constructor argument before Load reads it.
        /// </summary>
        NotaFiscal objNotaFiscal = new NotaFiscal();
        
        public frmRelVendasPorProduto(NotaFiscal objNF)
        {
            InitializeComponent();
            objNotaFiscal = objNF;
        }

        private void frmRelVendasPorProduto_Load(object sender, EventArgs e)
        {
             CarregarRelatorio();
             reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelVendasPorProduto.rdlc";

                DataSet ds = NotaFiscalFacade.Instance.ListarVendasPorProduto(objNotaFiscal);

                // The name must match the dataset declared in the RDLC for the table to bind.
                ReportDataSource rds = new ReportDataSource("dsRelVendasPorProduto_PR_REL_VENDAS_POR_PRODUTO", ds.Tables[0]);
                
                Empresa obj = new Empresa();
                obj.cod_emp = objNotaFiscal.fk_cod_emp;
                List<Empresa> lst = new List<Empresa>();
                lst = EmpresaFacade.Instance.ListEmpresa(obj);
                List<ReportParameter> parameters = new List<ReportParameter>();

                try
                {
                    // The logo path is passed only when the file exists; otherwise, or if the
                    // check throws, it is empty.
                    if (System.IO.File.Exists(lst[0].caminho_imagem))
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", lst[0].caminho_imagem));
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

                parameters.Add(new ReportParameter("nome_emp", lst[0].nome_emp));
                parameters.Add(new ReportParameter("cnpj_emp", lst[0].cnpj_emp_formatado));
                parameters.Add(new ReportParameter("casas_decimais", lst[0].casas_decimais.ToString()));

                // A period is printed only when both dates are set, as two dd/MM/yyyy dates joined
                // by " a "; with either date missing, only the "Período: " label remains.
                if (objNotaFiscal.dt_emissao_ini != null && objNotaFiscal.dt_emissao_fim != null)
                    parameters.Add(new ReportParameter("periodo", "Período: " + objNotaFiscal.dt_emissao_ini.Value.ToString("dd/MM/yyyy") + " a " + objNotaFiscal.dt_emissao_fim.Value.ToString("dd/MM/yyyy")));  
                else
                    parameters.Add(new ReportParameter("periodo", "Período: "));  

                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);                
                reportViewer1.LocalReport.SetParameters(parameters);
                                             

                reportViewer1.LocalReport.ReportPath = "rptRelVendasPorProduto.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing before adding keeps exactly one data source bound to the report.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.Refresh();

            }
            catch (Exception erro)
            {

                MessageBox.Show("Erro ao gerar relatório: " + erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

           
           
        }

    }
}
