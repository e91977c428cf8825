/*
 * Builds a commission report for a date range and company, optionally for one salesperson, in a
 * full-screen ReportViewer. The constructor keeps the seven options, and Load calls
 * CarregarRelatorio. That method fills a CupomFiscal filter and uses _Faixas and _Sintetico to
 * pick one of four .rdlc files and one of two facade queries. It then adds the heading from
 * ParametrosEmpresa, the period and the cost/profit flag, and binds and refreshes. Failures at any
 * step appear only as a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    /// <summary>
    /// Salesperson commission on fiscal receipts in a period, for one salesperson or all: by commission bands
    /// (CupomFiscalFacade.RelatorioComissaoFaixas) or by sale (RelatorioComissao), detailed or summary, with or
    /// without cost and profit columns.
    /// </summary>
    public partial class frmRelComissaoVendedor : Form
    {
        private DateTime _Inicio;
        private DateTime _Fim;
        private int _CodEmp;
        /// <summary>
        /// Null means every salesperson; it is copied unchanged into the filter's cod_vendedor.
        /// </summary>
        private int? _CodVendedor;
        private bool _ExibeCustoLucro;
        private bool _Faixas;
        /// <summary>
        /// Only chooses the layout file; the summary and detailed layouts of a branch share the
        /// same query and data source name.
        /// </summary>
        private bool _Sintetico;

        public frmRelComissaoVendedor(DateTime dInicio, DateTime dFim, int iCodEmp, int? iCodVendedor, bool bExibeCustoLucro, bool bFaixas, bool bSintetico)
        {
            InitializeComponent();
            _Inicio = dInicio;
            _Fim = dFim;
            _CodEmp = iCodEmp;
            _CodVendedor = iCodVendedor;
            _ExibeCustoLucro = bExibeCustoLucro;
            _Faixas = bFaixas;
            _Sintetico = bSintetico;
        }

        private void frmRelComissaoVendedor_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            try
            {
                CupomFiscal obj = new CupomFiscal();
                obj.fk_cod_emp = _CodEmp;
                obj.dt_inicio = _Inicio;
                obj.dt_fim = _Fim;
                obj.cod_vendedor = _CodVendedor;
                DataSet ds;
                ReportDataSource rds;
                // For example, _Faixas and _Sintetico both true give
                // rptRelComissaoFaixasSintetico.rdlc fed by RelatorioComissaoFaixas, and both
                // false give rptRelComissaoVendedor.rdlc fed by RelatorioComissao. The data source
                // name follows the query, not the layout.
                if (_Faixas)
                {
                    reportViewer1.LocalReport.ReportPath = _Sintetico ? "rptRelComissaoFaixasSintetico.rdlc" : "rptRelComissaoFaixas.rdlc";
                    ds = CupomFiscalFacade.Instance.RelatorioComissaoFaixas(obj);
                    rds = new ReportDataSource("dsRelComissaoFaixas_PR_REL_COMISSAO_POR_FAIXA", ds.Tables[0]);
                }
                else
                {
                    reportViewer1.LocalReport.ReportPath = _Sintetico ? "rptRelComissaoVendedorSintetico.rdlc" : "rptRelComissaoVendedor.rdlc";
                    ds = CupomFiscalFacade.Instance.RelatorioComissao(obj);
                    rds = new ReportDataSource("dsRelComissaoVendedor_PR_REL_COMISSAO_CUPOM_FISCAL", ds.Tables[0]);
                }
                List<ReportParameter> parametros = new List<ReportParameter>();
                ParametrosEmpresa(_CodEmp, parametros);
                // _Inicio and _Fim are not nullable, so the period text always shows both ends as
                // dd/MM/yyyy.
                parametros.Add(new ReportParameter("periodo", "Período: " + _Inicio.ToString("dd/MM/yyyy") + " a " + _Fim.ToString("dd/MM/yyyy")));
                // Sent as the text "S" or "N" rather than a Boolean; the layout must declare a
                // parameter named exibir_custo_lucro for SetParameters to accept it.
                parametros.Add(new ReportParameter("exibir_custo_lucro", _ExibeCustoLucro ? "S" : "N"));
                // Replaces any earlier source, so only the one matching the chosen query is bound.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Company logo, name and CNPJ for the report heading; empty texts when the company is not found.</summary>
        private void ParametrosEmpresa(int iCodEmp, List<ReportParameter> parametros)
        {
            Empresa objEmp = new Empresa();
            objEmp.cod_emp = iCodEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmp);
            string sImagem = string.Empty;
            if (lstEmpresa.Count > 0 && System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                sImagem = lstEmpresa[0].caminho_imagem;
            parametros.Add(new ReportParameter("caminho_imagem", sImagem));
            parametros.Add(new ReportParameter("nome_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].nome_emp : string.Empty));
            parametros.Add(new ReportParameter("cnpj_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].cnpj_emp_formatado : string.Empty));
        }
    }
}
