/*
 * Displays a receivables listing in a report viewer, choosing one of several rdlc layouts from the
 * break type passed to the constructor. On Load, CarregarRelatorio picks the layout and window
 * title and fetches the DataSet through ContasReceberFacade. It then fills the company header from
 * EmpresaFacade and adds layout-specific flags and a summary of the active filters. Finally it
 * binds the result, and RefreshReport renders it. The observation flag and the due-date period are
 * sent only to the ungrouped and payment-method layouts. A failure anywhere in loading is shown in
 * a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace VendaBalcao
{
    public partial class frmRelContasReceberLista : Form
    {
        //params
        private DrasaZa.business.ContasReceber objContasReceber = new DrasaZa.business.ContasReceber();
        private int? codigoEmpresa = null;
        /// <summary>
        /// Decides the rdlc file and the title, and also whether the mostrar_obs and
        /// periodo_consulta parameters are sent.
        /// </summary>
        private DrasaZa.business.ContasReceber.TipoQuebraRelatorio tipoRelatorio;
        /// <summary>
        /// Read only for the ungrouped and payment-method layouts, where it becomes "S" or "N".
        /// </summary>
        private bool _MostrarObs = false;

        /// <summary>
        /// All three arguments are only stored here; nothing is queried until the form's Load
        /// event.
        /// </summary>
        public frmRelContasReceberLista(DrasaZa.business.ContasReceber objVO, DrasaZa.business.ContasReceber.TipoQuebraRelatorio _TipoRelatorio, bool bMostrarObs)
        {
            InitializeComponent();
            objContasReceber = objVO;
            tipoRelatorio = _TipoRelatorio;
            _MostrarObs = bMostrarObs;
        }

        /// <summary>
        /// CarregarRelatorio must finish before RefreshReport, since rendering uses the path,
        /// parameters and data bound at that moment.
        /// </summary>
        private void frmRelContasReceberLista_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            string rptSelect = string.Empty;
            string nmTitulo = string.Empty;

            try
            {
                // Each break type maps to its own rdlc. The final else covers SemQuebra and any
                // value not listed, using the plain list layout. FormaPagto shares the generic
                // title with that default.
                if (tipoRelatorio == DrasaZa.business.ContasReceber.TipoQuebraRelatorio.Cliente)
                {
                    rptSelect = "rptRelContasReceberCliente.rdlc";
                    nmTitulo = "Relatório de Contas a Receber por Cliente";
                }
                else if (tipoRelatorio == DrasaZa.business.ContasReceber.TipoQuebraRelatorio.CentroCusto)
                {
                    rptSelect = "rptRelContasReceberCc.rdlc";
                    nmTitulo = "Relatório de Contas a Receber por Centro de Custo";
                }
                else if (tipoRelatorio == DrasaZa.business.ContasReceber.TipoQuebraRelatorio.CentroCustoSub)
                {
                    rptSelect = "rptRelContasReceberCcSub.rdlc";
                    nmTitulo = "Relatório de Contas a Receber por Centro de Custo e Sub Centro";
                }
                else if (tipoRelatorio == DrasaZa.business.ContasReceber.TipoQuebraRelatorio.FormaPagto)
                {
                    rptSelect = "rptRelContasReceberFormaPagto.rdlc";
                    nmTitulo = "Relatório de Contas a Receber";
                }
                else
                {
                    rptSelect = "rptRelContasReceberLista.rdlc";
                    nmTitulo = "Relatório de Contas a Receber";
                }

                // Set before the parameters because SetParameters checks names against the loaded
                // definition. The same path is assigned again just before binding.
                reportViewer1.LocalReport.ReportPath = rptSelect;

                this.Text = nmTitulo;
                
                //preenchendo DataSet dsContasReceberLista
                DataSet ds = DrasaZa.controller.ContasReceberFacade.Instance.ListaContasReceberDS(objContasReceber);
                // This name matches the data source that the designer registers with a null value.
                // The same name is used for every layout, and it carries the first table of the
                // query result.
                ReportDataSource Ds_Report_DataSet = new ReportDataSource("dsContasReceberLista_PR_CONTAS_RECEBER_LISTA", ds.Tables[0]);
                //fim preenchendo DataSet dsContasReceberLista

                #region [parametros do relatorio]
                DrasaZa.business.Empresa objEmpresa = new DrasaZa.business.Empresa();
                objEmpresa.cod_emp = objContasReceber.fk_cod_emp;
                List<DrasaZa.business.Empresa> listaEmpresa = new List<DrasaZa.business.Empresa>();
                // Header data comes from the first company row matched by the filter's company
                // code.
                listaEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                List<ReportParameter> parametros = new List<ReportParameter>();
                if (listaEmpresa.Count > 0) //caso existir a empresa
                {
                    try
                    {
                        // File.Exists is false for null, empty or missing paths, and the catch
                        // covers any other error. In both cases caminho_imagem falls back to an
                        // empty string and the report still loads.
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

                // Layouts other than these two receive neither mostrar_obs nor periodo_consulta.
                if (tipoRelatorio == DrasaZa.business.ContasReceber.TipoQuebraRelatorio.SemQuebra || tipoRelatorio == DrasaZa.business.ContasReceber.TipoQuebraRelatorio.FormaPagto) //se for o relatorio padrao ou por forma de pagto
                {
                    parametros.Add(new ReportParameter("mostrar_obs", (_MostrarObs ? "S" : "N")));

                    string periodo;
                    try
                    {
                        // Renders the due-date range as day/month/year joined by " a ". If either
                        // end cannot be parsed, the catch sends a single space instead.
                        periodo = string.Format("{0} a {1}", DateTime.Parse(objContasReceber.data_vencto_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(objContasReceber.data_vencto_fim.ToString()).ToString("dd/MM/yyyy"));
                        parametros.Add(new ReportParameter("periodo_consulta", periodo));
                    }
                    catch
                    {
                        parametros.Add(new ReportParameter("periodo_consulta", " "));
                    }
                }

                // mostrar_dif is "S" only when status is exactly the text "2"; every other status
                // gives "N".
                parametros.Add(new ReportParameter("mostrar_dif", (objContasReceber.status.Equals("2") ? "S" : "N")));
                
                // Joins each filled filter in a fixed order, inserting " - " before every entry
                // except the first. For example, a bank B and status S alone give "Banco: B -
                // Status: S".
                string filtros = string.Empty;
                
                if (!string.IsNullOrEmpty(objContasReceber.nome_fant_clie))
                    filtros = "Cliente: " + objContasReceber.nome_fant_clie;

                if (!string.IsNullOrEmpty(objContasReceber.numero_documento))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Número Documento: " + objContasReceber.numero_documento;

                if (!string.IsNullOrEmpty(objContasReceber.numr_dupl_com_like))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Titulo: " + objContasReceber.numr_dupl_com_like;

                if (!string.IsNullOrEmpty(objContasReceber.fk_nf))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Nota Fiscal: " + objContasReceber.fk_nf;

                if (!string.IsNullOrEmpty(objContasReceber.fk_cod_pedido.ToString()))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Pedido: " + objContasReceber.fk_cod_pedido.ToString();

                if (!string.IsNullOrEmpty(objContasReceber.descr_banco))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Banco: " + objContasReceber.descr_banco;

                if (!string.IsNullOrEmpty(objContasReceber.dsc_status))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Status: " + objContasReceber.dsc_status;

                // A date pair appears only when both ends render as non-empty text. DateTime.Parse
                // has no local catch here, so an unparsable value ends in the outer message box.
                if (!string.IsNullOrEmpty(objContasReceber.data_pagto_ini.ToString()) && !string.IsNullOrEmpty(objContasReceber.data_pagto_fim.ToString()))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Periodo Pagamento: " + string.Format("{0} a {1}", DateTime.Parse(objContasReceber.data_pagto_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(objContasReceber.data_pagto_fim.ToString()).ToString("dd/MM/yyyy"));

                if (!string.IsNullOrEmpty(objContasReceber.data_vencto_ini.ToString()) && !string.IsNullOrEmpty(objContasReceber.data_vencto_fim.ToString()))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Periodo Vencimento: " + string.Format("{0} a {1}", DateTime.Parse(objContasReceber.data_vencto_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(objContasReceber.data_vencto_fim.ToString()).ToString("dd/MM/yyyy"));

                if (!string.IsNullOrEmpty(objContasReceber.data_emissao_ini.ToString()) && !string.IsNullOrEmpty(objContasReceber.data_emissao_fim.ToString()))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Periodo Emissão: " + string.Format("{0} a {1}", DateTime.Parse(objContasReceber.data_emissao_ini.ToString()).ToString("dd/MM/yyyy"), DateTime.Parse(objContasReceber.data_emissao_fim.ToString()).ToString("dd/MM/yyyy"));

                if (!string.IsNullOrEmpty(objContasReceber.nome_cc))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Centro de Custo: " + objContasReceber.nome_cc;

                if (!string.IsNullOrEmpty(objContasReceber.nome_cc_sub))
                    filtros = filtros + (string.IsNullOrEmpty(filtros) ? "" : " - ") + "SubCentro de Custo: " + objContasReceber.nome_cc_sub;

                // An empty summary is replaced by a single space.
                parametros.Add(new ReportParameter("filtros_consulta", (!string.IsNullOrEmpty(filtros) ? filtros : " ")));
                #endregion

                // External images are enabled so the logo can be read from the file path passed in
                // caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.LocalReport.ReportPath = rptSelect;
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing removes the null-valued placeholder added in InitializeComponent, so
                // only the data source holding the real table stays under that name.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(Ds_Report_DataSet);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // The exception is only shown, not rethrown, so Load still goes on to
                // RefreshReport.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
