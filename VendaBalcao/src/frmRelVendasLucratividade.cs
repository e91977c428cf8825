/*
 * Shows the sales-by-profitability report for the filter carried by a NotaFiscal object. The
 * report is configured from the constructor, before the form loads; the Load handler only
 * refreshes the viewer. The product rows are re-sorted locally, then bound together with the
 * period, the company header parameters and the decimal places setting. Errors are shown in a
 * message box.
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
    public partial class frmRelVendasLucratividade : Form
    {
        public frmRelVendasLucratividade(DrasaZa.business.NotaFiscal obj)
        {
            InitializeComponent();
            // Loading here rather than on Load means the data query runs while the form is being
            // constructed.
            CarregarRelatorio(obj);
        }

        private void frmRelVendasLucratividade_Load(object sender, EventArgs e)
        {   
            reportViewer1.RefreshReport();
        }


        private void CarregarRelatorio(NotaFiscal objNotaFiscal)
        {
            
            
            try
            {
                reportViewer1.LocalReport.ReportPath = "rpt_Vendas_Lucratividade.rdlc";

                DataSet ds = NotaFiscalFacade.Instance.LucratividadeProdutosDS(objNotaFiscal);

                DataView dv = ds.Tables[0].DefaultView;
                // ordenar_lucratividade true gives "lucratividade_produto ASC, nome_produto ASC";
                // false gives descending profitability. Products with equal profitability are
                // ordered by name either way.
                dv.Sort = string.Format("lucratividade_produto {0}, nome_produto ASC", objNotaFiscal.ordenar_lucratividade ? "ASC" : "DESC");

                // ToTable copies the rows in view order, so the sorted copy replaces the original
                // table, and the report, which reads ds.Tables[0], sees the chosen order.
                ds.Tables.Clear();
                ds.Tables.Add(dv.ToTable());

                ReportDataSource rds = new ReportDataSource("ds_RelLucratividadeProduto_PR_REL_PRODUTOS_MAIOR_LUCRATIVIDADE", ds.Tables[0]);

                Empresa obj = new Empresa();
                obj.cod_emp = objNotaFiscal.fk_cod_emp;
                List<Empresa> lst = new List<Empresa>();
                lst = EmpresaFacade.Instance.ListEmpresa(obj);
                List<ReportParameter> parameters = new List<ReportParameter>();

                try
                {
                    // A null start or end date turns into empty text, which DateTime.Parse
                    // rejects, so the catch prints an empty period.
                    parameters.Add(new ReportParameter("periodo_consulta", "Período de Consulta: " + DateTime.Parse(objNotaFiscal.dt_emissao_ini.ToString()).ToString("dd/MM/yyyy") + " a " + DateTime.Parse(objNotaFiscal.dt_emissao_fim.ToString()).ToString("dd/MM/yyyy")));
                  
                }
                catch
                {
                    parameters.Add(new ReportParameter("periodo_consulta", string.Empty));
                }


                try
                {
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
                // The decimal places setting is passed as text for the report to use when
                // formatting values.
                parameters.Add(new ReportParameter("casas_decimais", lst[0].casas_decimais.ToString()));

                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(parameters);

                reportViewer1.LocalReport.ReportPath = "rpt_Vendas_Lucratividade.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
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
