/*
 * Shows the analytic sales-budget list for the Orcamento_Vendas filter given to the constructor.
 * The filter is kept in objPV, a field declared in the designer part. On Load, CarregarRelatorio
 * asks Orcamento_Vendas_Facade for the list with the argument "A" and binds the first table as the
 * report's data set. It adds company parameters, including decimal places and manager commission,
 * before rendering. Errors are shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelOrcamentoVendasListaAnalitico : Form
    {
        public frmRelOrcamentoVendasListaAnalitico(Orcamento_Vendas pObjVO)
        {
          InitializeComponent();
          // objPV supplies both the listing filter and the company code read in CarregarRelatorio.
          objPV = pObjVO;
        }

        private void frmRelOrcamentoVendasListaAnalitico_Load(object sender, EventArgs e)
        {
          CarregarRelatorio();
          reportViewer1.RefreshReport();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelOrcamentoVendasListaAnalitico.rdlc";

                var ds = Orcamento_Vendas_Facade.Instance.ListaOrcamento_Vendas(objPV, "A");
                // The data-source name must match the data set declared in
                // rptRelOrcamentoVendasListaAnalitico.rdlc.
                ReportDataSource ReportDataSource = new ReportDataSource("dsRelOrcamentoVendasListaAnalitico_PR_ORCAMENTO_VENDAS_LISTAR_ANALITICO", ds.Tables[0]);

                List<ReportParameter> parametros = new List<ReportParameter>();

                //ADICIONANDO PARAMETRO COM CAMINHO DA IMAGEM DO FUNDO DO CANHOTO
                Empresa empresa = new Empresa();
                empresa.cod_emp = new Nullable<int>(objPV.fk_cod_emp);
                List<Empresa> lista_empresa = EmpresaFacade.Instance.ListEmpresa(empresa);

                try
                {
                    if (File.Exists(lista_empresa[0].caminho_imagem))
                    {
                        parametros.Add(new ReportParameter("caminho_imagem", lista_empresa[0].caminho_imagem));
                    }
                    else
                    {
                        parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                // These four reads have no fallback, so an empty company list throws here and ends
                // in the error message. casas_decimais is converted with ToString because each
                // ReportParameter carries its value as text.
                parametros.Add(new ReportParameter("nome_emp", lista_empresa[0].nome_emp));
                parametros.Add(new ReportParameter("cnpj_emp", lista_empresa[0].cnpj_emp_formatado));
                parametros.Add(new ReportParameter("casas_decimais", lista_empresa[0].casas_decimais.ToString()));
                parametros.Add(new ReportParameter("comissao_gerente", lista_empresa[0].comissao_gerente));

                reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions run in the application's own domain with this assembly's
                // evidence.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.LocalReport.ReportPath = "rptRelOrcamentoVendasListaAnalitico.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                

                // Clearing first leaves the analytic data set as the only bound source.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(ReportDataSource);

                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

}
