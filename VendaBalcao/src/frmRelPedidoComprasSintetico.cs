/*
 * Builds a summary purchase-order report from the filter object passed to the constructor. On
 * Load, CarregarRelatorio sets the rdlc file, fetches the rows with
 * PedidoComprasFacade.ListaRelPedidoCompras, and binds the first table as the report data source.
 * It then loads company details by fk_cod_emp and adds a period parameter when both creation dates
 * are set. Finally it configures the local report, and Load renders it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security.Policy;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao {
    public partial class frmRelPedidoComprasSintetico : Form {
        /// <summary>
        /// The caller's object replaces this default in the constructor. It is used as the query
        /// filter, and also supplies fk_cod_emp and the creation-date range.
        /// </summary>
        DrasaZa.business.PedidoCompras _objPedCompras = new DrasaZa.business.PedidoCompras();

        public frmRelPedidoComprasSintetico(DrasaZa.business.PedidoCompras objPedidoCompras) {
            InitializeComponent();
            this._objPedCompras = objPedidoCompras;
        }

        /// <summary>
        /// Carrega o relatório ao abrir a tela
        /// </summary>
        private void frmRelPedidoComprasSintetico_Load(object sender, EventArgs e) {
            // The parameters and data source must be set before RefreshReport renders. If
            // CarregarRelatorio fails, its catch shows the error and RefreshReport still runs.
            CarregarRelatorio();
            //esse comando irá atualizar o relatório
            this.reportViewer1.RefreshReport();
        }

        //MÉTODO PARA CARREGAR O RELATÓRIO
        private void CarregarRelatorio() {
            try {
                this.reportViewer1.LocalReport.ReportPath = @"rptRelPedidoComprasSintetico.rdlc";

                //Irá realizar a busca dos dados do pedido (COMPRAS)
                DataSet dsRelPedVen = DrasaZa.controller.PedidoComprasFacade.Instance.ListaRelPedidoCompras(this._objPedCompras);

                //joga os dados dos pedidos para o relatório
                ReportDataSource repDataSource = new ReportDataSource("dsRelPedidoComprasSintetico_PR_REL_PEDIDO_COMPRAS", dsRelPedVen.Tables[0]);

                //Enviando os parametros para o relatório
                List<ReportParameter> listaParametros = new List<ReportParameter>();

                // Carregar a logomarca
                DrasaZa.business.Empresa objEmp1 = new Empresa();
                objEmp1.cod_emp = this._objPedCompras.fk_cod_emp;
                List<DrasaZa.business.Empresa> listEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp1);
                // Both branches add the same four parameter names. A missing company row still
                // gives the report every parameter it expects, with empty values.
                if (listEmp.Count > 0) {
                    //SE ELA ESTIVER, TRAZ O PARAMETRO PARA A LOGO DA EMPRESA JÁ CARREGADO
                    try {
                        // A missing logo file, or an exception while checking the path, falls back
                        // to an empty path rather than aborting the report.
                        if (System.IO.File.Exists(listEmp[0].caminho_imagem)) {
                            listaParametros.Add(new ReportParameter("caminho_imagem", listEmp[0].caminho_imagem));
                        } else {
                            listaParametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                        }
                    } catch {
                        listaParametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                    listaParametros.Add(new ReportParameter("nome_emp", listEmp[0].nome_emp));
                    // The company CNPJ is taken already formatted from cnpj_emp_formatado. Unlike
                    // the order print form, it is not formatted here.
                    listaParametros.Add(new ReportParameter("cnpj_emp", listEmp[0].cnpj_emp_formatado));
                    listaParametros.Add(new ReportParameter("casas_decimais", listEmp[0].casas_decimais.ToString()));
                } else {
                    // Não encontrou a empresa.. Preenche com valores vazio
                    listaParametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                    listaParametros.Add(new ReportParameter("nome_emp", string.Empty));
                    listaParametros.Add(new ReportParameter("cnpj_emp", string.Empty));
                    listaParametros.Add(new ReportParameter("casas_decimais", string.Empty));
                }

                // Formatar Período de Criação - dd/MM/yyyy
                if (this._objPedCompras.data_criacao_ini.HasValue && this._objPedCompras.data_criacao_fim.HasValue)
                    listaParametros.Add(new ReportParameter("periodo", "Período: " + this._objPedCompras.data_criacao_ini.Value.ToString("dd/MM/yyyy") + " a " + this._objPedCompras.data_criacao_fim.Value.ToString("dd/MM/yyyy")));
                else
                    listaParametros.Add(new ReportParameter("periodo", "Período: "));

                //---- 
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // This runs the report in the application's own domain with the executing
                // assembly's evidence, and it is set before SetParameters is called.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(listaParametros);
                // This repeats the path set at the start of the method, with the same file name.
                this.reportViewer1.LocalReport.ReportPath = "rptRelPedidoComprasSintetico.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves exactly one data source bound. Its name must match the
                // dataset name declared in the rdlc.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(repDataSource);
                this.reportViewer1.LocalReport.Refresh();

            } catch (Exception e) {
                // An exception at any earlier step skips the remaining setup. The user sees only
                // this message, with the exception text appended.
                MessageBox.Show("Erro ao visualizar o relatório..." + e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
