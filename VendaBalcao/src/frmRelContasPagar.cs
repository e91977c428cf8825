/*
 * Shows the accounts-payable report for a filter object, choosing the layout from a simple flag
 * and a grouping type. The constructor only stores the filter and the options, and Load builds and
 * then renders the report. Building resolves the layout and looks up the company when the filter
 * names one. It then composes the header parameters, including a due-date period and a readable
 * summary of the active filters, fetches the rows and binds the first table. Errors anywhere in
 * building are caught and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelContasPagar : Form
    {
        /// <summary>
        /// Filled only when the filter has fk_cod_emp; otherwise lstEmp stays null and the header
        /// falls back to consolidated values.
        /// </summary>
        DrasaZa.business.Empresa objEmp;
        List<DrasaZa.business.Empresa> lstEmp;
        DrasaZa.business.ContasPagar _obj = new DrasaZa.business.ContasPagar();
        /// <summary>
        /// Chooses the grouping layout, and is ignored when the simple report is requested.
        /// </summary>
        DrasaZa.business.ContasPagar.TipoQuebraRelatorio _tipoQuebra = DrasaZa.business.ContasPagar.TipoQuebraRelatorio.Sem_Quebra;
        bool _MostrarObs = false;
        /// <summary>
        /// When true, rpt_RelContasPagarSimples.rdlc is used whatever the grouping type.
        /// </summary>
        bool _RelSimples = false;
        public frmRelContasPagar(DrasaZa.business.ContasPagar obj, DrasaZa.business.ContasPagar.TipoQuebraRelatorio tipoQuebra, bool bMostrarObs, bool bRelSimples)
        {
            InitializeComponent();
            _obj = obj;
            _tipoQuebra = tipoQuebra;
            this._MostrarObs = bMostrarObs;
            this._RelSimples = bRelSimples;
        }
        private void frmRelContasPagar_Load(object sender, EventArgs e)
        {
            CarregarRelatorio(_obj);
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio(DrasaZa.business.ContasPagar obj)
        {
            try
            {
                //relatorio
                string nomeRelatorio;
                // The simple flag wins. Otherwise Sem_Quebra maps to the base layout, while
                // Fornecedor, Centro_Custo and Centro_Custo_e_Sub_Centro_Custo each map to their
                // own file, and any other grouping value falls back to the base layout.
                if(_RelSimples)
                    nomeRelatorio = "rpt_RelContasPagarSimples.rdlc";
                else
                    nomeRelatorio = _tipoQuebra == DrasaZa.business.ContasPagar.TipoQuebraRelatorio.Sem_Quebra ? "rpt_RelContasPagar.rdlc" :
                                    _tipoQuebra == DrasaZa.business.ContasPagar.TipoQuebraRelatorio.Fornecedor ? "rpt_RelContasPagarForn.rdlc" :
                                    _tipoQuebra == DrasaZa.business.ContasPagar.TipoQuebraRelatorio.Centro_Custo ? "rpt_RelContasPagarCC.rdlc" :
                                    _tipoQuebra == DrasaZa.business.ContasPagar.TipoQuebraRelatorio.Centro_Custo_e_Sub_Centro_Custo ? "rpt_RelContasPagarSubCC.rdlc" :"rpt_RelContasPagar.rdlc";
                
                reportViewer1.LocalReport.ReportPath = nomeRelatorio;

                // With no company code the list is never loaded, so each lstEmp[0] access below
                // throws and lands in its own catch.
                if(obj.fk_cod_emp.HasValue)
                {
                    objEmp = new DrasaZa.business.Empresa();
                    objEmp.cod_emp = obj.fk_cod_emp;
                    lstEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);
                }

                List<ReportParameter> parameters = new List<ReportParameter>();
                //verifica se imagem existe
                try
                {
                    if (File.Exists(lstEmp[0].caminho_imagem))
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", lstEmp[0].caminho_imagem));
                    }
                    else
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }
                }
                catch
                {
                    parameters.Add(new ReportParameter("caminho_imagem", String.Empty));
                }
                // A failure here, as when no company was loaded, labels the report as a
                // consolidation of all companies, and the CNPJ below stays empty.
                try
                {
                    parameters.Add(new ReportParameter("nome_emp", lstEmp[0].nome_emp));
                }
                catch
                {
                    parameters.Add(new ReportParameter("nome_emp", "Consolidado todas empresas"));
                }
                try
                {
                    parameters.Add(new ReportParameter("cnpj_emp", lstEmp[0].cnpj_emp_formatado));
                }
                catch
                {
                    parameters.Add(new ReportParameter("cnpj_emp", String.Empty));
                }

                //tratamento para mostrar observações ou não
                parameters.Add(new ReportParameter("mostrar_obs", _MostrarObs ? "S" : "N"));

                string periodo;
                // Uses the due-date range of the stored filter; if the text of either bound cannot
                // be parsed as a date, empty text included, the period becomes a single space.
                try
                {
                    // DateTime.Parse reads the text with the current culture, and the result is
                    // then reformatted as day/month/year.
                    periodo = string.Format("{0} a {1}", DateTime.Parse(_obj.data_vencto_ini.ToString()).ToString("dd/MM/yyyy"),
                        DateTime.Parse(_obj.data_vencto_fim.ToString()).ToString("dd/MM/yyyy"));
                    parameters.Add(new ReportParameter("periodo_consulta", periodo));
                }
                catch
                {
                    parameters.Add(new ReportParameter("periodo_consulta", " "));
                }

                // Each set filter is appended with " - " between entries, so supplier X and status
                // Y give "Fornecedor: X - Status: Y". The separator is skipped while the string is
                // still empty.
                string strFiltros = string.Empty;
                if (!string.IsNullOrEmpty(obj.nome_fant_forn))
                    strFiltros = "Fornecedor: " + obj.nome_fant_forn;
                if (!string.IsNullOrEmpty(obj.nome_func))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Funcionário: " + obj.nome_func;
                if (!string.IsNullOrEmpty(obj.dsc_tipo_doc))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Tipo Documento: " + obj.dsc_tipo_doc;
                if (!string.IsNullOrEmpty(obj.numr_dupl))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Titulo: " + obj.numr_dupl;
                if (!string.IsNullOrEmpty(obj.fk_nf))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Nota Fiscal: " + obj.fk_nf;
                if (!string.IsNullOrEmpty(obj.descr_banco))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Banco: " + obj.descr_banco;
                if (!string.IsNullOrEmpty(obj.dsc_status))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Status: " + obj.dsc_status;
                // Date ranges are listed only when both bounds have text. A parse failure here is
                // not caught locally and sends the whole report into the outer catch.
                if (!string.IsNullOrEmpty(obj.data_pagto_ini.ToString())
                    && !string.IsNullOrEmpty(obj.data_pagto_fim.ToString()))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Periodo Pagamento: " +
                        String.Format("{0} a {1}", DateTime.Parse(obj.data_pagto_ini.ToString()).ToString("dd/MM/yyyy"),
                        DateTime.Parse(obj.data_pagto_fim.ToString()).ToString("dd/MM/yyyy"));
                if (!string.IsNullOrEmpty(obj.data_vencto_ini.ToString())
                    && !string.IsNullOrEmpty(obj.data_vencto_fim.ToString()))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Periodo Vencimento: " +
                        String.Format("{0} a {1}", DateTime.Parse(obj.data_vencto_ini.ToString()).ToString("dd/MM/yyyy"),
                        DateTime.Parse(obj.data_vencto_fim.ToString()).ToString("dd/MM/yyyy"));
                if (!string.IsNullOrEmpty(obj.data_emissao_ini.ToString())
                    && !string.IsNullOrEmpty(obj.data_emissao_fim.ToString()))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Periodo Emissão: " +
                        String.Format("{0} a {1}", DateTime.Parse(obj.data_emissao_ini.ToString()).ToString("dd/MM/yyyy"),
                        DateTime.Parse(obj.data_emissao_fim.ToString()).ToString("dd/MM/yyyy"));
                if (!string.IsNullOrEmpty(obj.nome_cc))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "Centro de Custo: " + obj.nome_cc;
                if (!string.IsNullOrEmpty(obj.nome_cc_sub))
                    strFiltros += (string.IsNullOrEmpty(strFiltros) ? "" : " - ") + "SubCentro de Custo: " + obj.nome_cc_sub;
                parameters.Add(new ReportParameter("filtros_consulta", !string.IsNullOrEmpty(strFiltros) ? strFiltros : " "));

                // Rows are fetched with the method's argument, while the period above reads the
                // _obj field; Load passes _obj, so both refer to the same filter.
                DataSet ds = DrasaZa.controller.ContasPagarFacade.Instance.ListaContasPagar(obj);

                ReportDataSource rds = new ReportDataSource("ds_RelContasPagar_PR_REL_CONTAS_PAGAR", ds.Tables[0]);

                reportViewer1.LocalReport.EnableExternalImages = true;
                // Parameters are checked against the layout loaded when nomeRelatorio was first
                // assigned, so that assignment has to come before this call.
                this.reportViewer1.LocalReport.SetParameters(parameters);

                reportViewer1.LocalReport.ReportPath = nomeRelatorio;
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.LocalReport.DataSources.Clear();
                // Clearing first leaves only this one data source bound, under the dataset name
                // the layouts declare.
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // The message box replaces the report, and nothing is rethrown to the Load
                // handler.
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
