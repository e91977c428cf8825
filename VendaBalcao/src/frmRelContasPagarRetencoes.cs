/*
 * Shows a receivables-retention report in a report viewer, built from the ContasReceber filter
 * object passed to the constructor. When the form loads, CarregarRelatorio fetches the retention
 * DataSet through ContasReceberFacade, looks up the company by fk_cod_emp for the header, and
 * turns the filter fields into text parameters. It then binds all of it to the local rdlc, and
 * only after that does the Load handler call RefreshReport to render. Any exception in that chain
 * is shown in an error message box and does not close the form.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRelContasPagarRetencoes : Form
    {
        /// <summary>
        /// Holds the filter criteria. The constructor replaces this default instance with its
        /// argument, and every query and parameter below reads from it.
        /// </summary>
        private DrasaZa.business.ContasReceber _objContasReceber = new DrasaZa.business.ContasReceber();

        public frmRelContasPagarRetencoes(DrasaZa.business.ContasReceber obj)
        {
            InitializeComponent();
            _objContasReceber = obj;
        }

        /// <summary>
        /// Loading has to finish before RefreshReport, because the viewer renders whatever path,
        /// parameters and data source are set at the moment of the refresh.
        /// </summary>
        private void frmRelContasPagarRetencoes_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // The path is assigned this early because LocalReport.SetParameters checks
                // parameter names against the loaded report definition. Without a definition, the
                // SetParameters call further down would fail.
                reportViewer1.LocalReport.ReportPath = "rptContasReceberRetencoes.rdlc";

                this.Text = "Relatório Contas Receber Retenções";
                
                // Only the first table of the returned DataSet is bound, under the data source
                // name that the rdlc refers to.
                DataSet ds = DrasaZa.controller.ContasReceberFacade.Instance.ListaRelContasReceberRetencoes(_objContasReceber);
                ReportDataSource Ds_Report_DataSet = new ReportDataSource("ds_Rel_Contas_Receber_Retencoes", ds.Tables[0]);

                #region [parametros do relatorio]
                // The company is looked up by the code stored on the filter. When several rows
                // come back, only the first is used for the header.
                DrasaZa.business.Empresa objEmpresa = new DrasaZa.business.Empresa();
                objEmpresa.cod_emp = _objContasReceber.fk_cod_emp;
                List<DrasaZa.business.Empresa> listaEmpresa = new List<DrasaZa.business.Empresa>();
                listaEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                List<ReportParameter> parametros = new List<ReportParameter>();
                if (listaEmpresa.Count > 0) //caso existir a empresa
                {
                    try
                    {
                        // File.Exists returns false for a null, empty or missing path, so the
                        // report gets an empty image path instead. The catch gives the same result
                        // for any exception raised while checking.
                        if (File.Exists(listaEmpresa[0].caminho_imagem))
                        {
                            parametros.Add(new ReportParameter("caminho_imagem", listaEmpresa[0].caminho_imagem));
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

                    parametros.Add(new ReportParameter("nome_emp", listaEmpresa[0].nome_emp));
                    parametros.Add(new ReportParameter("cnpj_emp", listaEmpresa[0].cnpj_emp_formatado));
                }
                else
                {
                    parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                    parametros.Add(new ReportParameter("nome_emp", string.Empty));
                    parametros.Add(new ReportParameter("cnpj_emp", string.Empty));
                }

                string periodoVencto;
                try
                {
                    // Both ends of the due-date range go through ToString and DateTime.Parse and
                    // are printed as day/month/year joined by " a ". If either end cannot be
                    // parsed, the catch sends a single space, so the parameter is always supplied.
                    periodoVencto = string.Format("{0} a {1}", DateTime.Parse(_objContasReceber.data_vencto_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(_objContasReceber.data_vencto_fim.ToString()).ToString("dd/MM/yyyy"));
                    parametros.Add(new ReportParameter("periodo_consulta_vencto", periodoVencto));
                }
                catch
                {
                    parametros.Add(new ReportParameter("periodo_consulta_vencto", " "));
                }

                string periooEmissao;
                try
                {
                    periooEmissao = string.Format("{0} a {1}", DateTime.Parse(_objContasReceber.data_emissao_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(_objContasReceber.data_emissao_fim.ToString()).ToString("dd/MM/yyyy"));
                    parametros.Add(new ReportParameter("periodo_consulta_emissao", periooEmissao));
                }
                catch
                {
                    parametros.Add(new ReportParameter("periodo_consulta_emissao", " "));
                }

                // Builds one summary line from each filter that has a value, in a fixed order,
                // putting " - " before every entry except the first. For example, a client name X
                // and document 123 give "Cliente: X - Número Documento: 123".
                string filtros = string.Empty;

                if (!string.IsNullOrEmpty(_objContasReceber.nome_fant_clie))
                    filtros = "Cliente: " + _objContasReceber.nome_fant_clie;

                if (!string.IsNullOrEmpty(_objContasReceber.numero_documento))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Número Documento: " + _objContasReceber.numero_documento;

                if (!string.IsNullOrEmpty(_objContasReceber.numr_dupl_com_like))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Titulo: " + _objContasReceber.numr_dupl_com_like;

                if (!string.IsNullOrEmpty(_objContasReceber.fk_nf))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Nota Fiscal: " + _objContasReceber.fk_nf;

                if (!string.IsNullOrEmpty(_objContasReceber.fk_cod_pedido.ToString()))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Pedido: " + _objContasReceber.fk_cod_pedido.ToString();

                if (!string.IsNullOrEmpty(_objContasReceber.descr_banco))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Banco: " + _objContasReceber.descr_banco;

                if (!string.IsNullOrEmpty(_objContasReceber.dsc_status))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Status: " + _objContasReceber.dsc_status;

                // A date pair is added only when both ends render as non-empty text. A value that
                // renders but does not parse throws from DateTime.Parse here; there is no local
                // catch, so it ends in the outer message box.
                if (!string.IsNullOrEmpty(_objContasReceber.data_pagto_ini.ToString()) && !string.IsNullOrEmpty(_objContasReceber.data_pagto_fim.ToString()))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Periodo Pagamento: " + string.Format("{0} a {1}", DateTime.Parse(_objContasReceber.data_pagto_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(_objContasReceber.data_pagto_fim.ToString()).ToString("dd/MM/yyyy"));

                if (!string.IsNullOrEmpty(_objContasReceber.data_vencto_ini.ToString()) && !string.IsNullOrEmpty(_objContasReceber.data_vencto_fim.ToString()))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Periodo Vencimento: " + string.Format("{0} a {1}", DateTime.Parse(_objContasReceber.data_vencto_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(_objContasReceber.data_vencto_fim.ToString()).ToString("dd/MM/yyyy"));

                if (!string.IsNullOrEmpty(_objContasReceber.data_emissao_ini.ToString()) && !string.IsNullOrEmpty(_objContasReceber.data_emissao_fim.ToString()))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Periodo Emissão: " + string.Format("{0} a {1}", DateTime.Parse(_objContasReceber.data_emissao_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(_objContasReceber.data_emissao_fim.ToString()).ToString("dd/MM/yyyy"));

                if (!string.IsNullOrEmpty(_objContasReceber.nome_cc))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Centro de Custo: " + _objContasReceber.nome_cc;

                if (!string.IsNullOrEmpty(_objContasReceber.nome_cc_sub))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "SubCentro de Custo: " + _objContasReceber.nome_cc_sub;

                // With no filters set, a single space is sent instead of an empty string.
                parametros.Add(new ReportParameter("filtros_consulta", (!string.IsNullOrEmpty(filtros) ? filtros : " ")));
                #endregion

                // External images must be enabled for the report to load the logo from the file
                // path sent in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.LocalReport.ReportPath = "rptContasReceberRetencoes.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves exactly one data source bound under the expected name.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(Ds_Report_DataSet);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // The exception is only shown, not rethrown, so the form still opens and Load
                // still goes on to RefreshReport.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
