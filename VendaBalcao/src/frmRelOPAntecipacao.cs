/*
 * Shows the production-order input-anticipation report in one of two layouts, chosen by tipoRel.
 * The value "A" selects the analytic report file, stored-procedure name and data-set name, and any
 * other value selects the summary set. On Load, CarregarRelatorio queries OrdemProducaoFacade with
 * the order filter and the chosen procedure name, binds the first table, and adds the company
 * logo, name and CNPJ as parameters. Errors are shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Policy;

using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelOPAntecipacao : Form
    {
        /// <summary>
        /// Filter passed to the facade and source of the company code fk_cod_emp; the constructor
        /// replaces the initial instance.
        /// </summary>
        private DrasaZa.business.OrdemProducao objOP = new OrdemProducao();
        /// <summary>
        /// Compared with "A" with case-sensitive equality, so "a" selects the summary layout.
        /// </summary>
        private string tipoRel = "";
        public frmRelOPAntecipacao(DrasaZa.business.OrdemProducao pObjVO, string tipoRel)
        {
            InitializeComponent();
            objOP = pObjVO;
            this.tipoRel = tipoRel;
        }

        private void FrmRelOPAntecipacao_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                string nomeRel = "";
                string procGerarDados = "";

                // The report file, the procedure and the data-set name chosen below belong
                // together. The data-source name passed to ReportDataSource must match a data set
                // declared in the selected report.
                if (tipoRel == "A")
                {
                    nomeRel = "rptRelOpAntecipacaoAnalitico.rdlc";
                    procGerarDados = "PR_ORDEM_PRODUCAO_ANTECIPACAO_ANALITICO_LISTA";
                }
                else
                {
                    nomeRel = "rptRelOpAntecipacao.rdlc";
                    procGerarDados = "PR_ORDEM_PRODUCAO_ANTECIPACAO_INSUMOS_LISTA";
                }
                reportViewer1.LocalReport.ReportPath = nomeRel;

                var ds = OrdemProducaoFacade.Instance.ListaOrdemProducaoAntecipacaoRel(objOP, procGerarDados);
                ReportDataSource ReportDataSource = null;
                if (tipoRel == "A")
                    ReportDataSource = new ReportDataSource("dsRelOpAntecipacao_PR_ORDEM_PRODUCAO_ANTECIPACAO_ANALITICO", ds.Tables[0]);
                else
                    ReportDataSource = new ReportDataSource("dsRelOpAntecipacao_PR_ORDEM_PRODUCAO_ANTECIPACAO", ds.Tables[0]);

                
                List<ReportParameter> parametros = new List<ReportParameter>();

                //ADICIONANDO PARAMETRO COM CAMINHO DA IMAGEM DO FUNDO DO CANHOTO
                Empresa empresa = new Empresa();
                empresa.cod_emp = objOP.fk_cod_emp;
                // Only the image path has its own fallback. nome_emp and cnpj_emp are read outside
                // any inner try, so an empty company list throws there and the outer catch shows
                // the error.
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

                parametros.Add(new ReportParameter("nome_emp", lista_empresa[0].nome_emp));
                parametros.Add(new ReportParameter("cnpj_emp", lista_empresa[0].cnpj_emp_formatado));

                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Runs report expression processing in the application's own domain with this
                // assembly's evidence, before the parameters and data are applied.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.LocalReport.ReportPath = nomeRel;
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                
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
