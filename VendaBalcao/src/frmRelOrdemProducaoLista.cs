/*
 * Lists the production-order items created in a date range for one company, limited to status
 * Efetivado. Here the report is loaded in the constructor: CarregarRelatorio builds the item
 * filter, queries OrdemProducaoItensFacade, binds the first table and sets company parameters, and
 * Load only calls RefreshReport. The company code and date range are fields declared in the
 * designer part and assigned before loading. Errors show a message box without a title.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Security.Policy;

using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelOrdemProducaoLista : Form
    {        
        public frmRelOrdemProducaoLista(int iCodEmp, DateTime dt_criacao_ini, DateTime dt_criacao_fim)
        {
            InitializeComponent();
            // The fields must be assigned before CarregarRelatorio, which reads them. Because
            // loading happens in the constructor, an error box can appear before the form is
            // shown.
            _cod_emp = iCodEmp;
            _dt_criacao_ini = dt_criacao_ini;
            _dt_criacao_fim = dt_criacao_fim;

            this.CarregarRelatorio();
        }        

        private void frmRelOrdemProducaoLista_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }        

        private void CarregarRelatorio()
        {
            try
            {
                DrasaZa.business.OrdemProducaoItens obj = new DrasaZa.business.OrdemProducaoItens();
                obj.fk_cod_emp = _cod_emp;                
                // For an int-backed enum, GetHashCode returns the underlying value. The filter
                // therefore gets Efetivado's number as text.
                obj.status_item = DrasaZa.business.OrdemProducao.StatusOP.Efetivado.GetHashCode().ToString();
                obj.dt_criacao_ini = _dt_criacao_ini;
                obj.dt_criacao_fim = _dt_criacao_fim;                

                // The filter combines the company, the status text set above and the creation-date
                // range.
                var ds = DrasaZa.controller.OrdemProducaoItensFacade.Instance.ListaOrdemProducaoItens(obj);                

                var nomeRel = "rptRelOrdemProducaoLista.rdlc";
                reportViewer1.LocalReport.ReportPath = nomeRel;

                ReportDataSource ReportDataSource = new ReportDataSource("dsRelOrdemProducao_PR_ORDEM_PRODUCAO_ITENS_LISTA", ds.Tables[0]);
                
                List<ReportParameter> parametros = new List<ReportParameter>();

                //ADICIONANDO PARAMETRO COM CAMINHO DA IMAGEM DO FUNDO DO CANHOTO
                Empresa empresa = new Empresa();
                empresa.cod_emp = _cod_emp;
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

                // This report's parameters are named nome_empresa and cnpj_empresa, not nome_emp
                // and cnpj_emp. Neither read has a fallback, so an empty company list ends in the
                // message box.
                parametros.Add(new ReportParameter("nome_empresa", lista_empresa[0].nome_emp));
                parametros.Add(new ReportParameter("cnpj_empresa", lista_empresa[0].cnpj_emp_formatado));

                //ADICIONANDO PARAMETRO COM CAMINHO DA IMAGEM DO FUNDO DA NOTA FISCAL
                try
                {
                    // caminho_imagem_fundo is sent as an empty string on both the try and catch
                    // paths.
                    parametros.Add(new ReportParameter("caminho_imagem_fundo", string.Empty));
                }
                catch
                {
                    parametros.Add(new ReportParameter("caminho_imagem_fundo", string.Empty));
                }

                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.LocalReport.ReportPath = nomeRel;
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(ReportDataSource);
                this.reportViewer1.LocalReport.Refresh();
                // The report renders here and again when Load calls RefreshReport.
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar relatório..." + ex.Message);
            }
        }
        
    }
}
