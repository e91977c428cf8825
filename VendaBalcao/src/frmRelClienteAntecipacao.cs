/*
 * Shows one report in a docked, maximized ReportViewer. The constructor only stores the company
 * code and the filter, and the Load handler calls CarregarRelatorio. That method sets the report
 * file, fetches the rows, builds the heading through ParametrosEmpresa plus a period text, binds
 * the first result table and refreshes. Any exception in these steps ends in a message box, and
 * the viewer stays as far as it got.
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
    /// Customer advance payments of one customer in an interval (either end may be open), from
    /// ClienteAntecipacaoFacade.ListClienteAntecipacao.
    /// </summary>
    public partial class frmRelClienteAntecipacao : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Must be non-null by Load time: it is passed to the facade, and its two optional dates
        /// are read for the period text.
        /// </summary>
        private ClienteAntecipacao _Filtro;

        public frmRelClienteAntecipacao(int iCodEmp, ClienteAntecipacao objFiltro)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Filtro = objFiltro;
        }

        private void frmRelClienteAntecipacao_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelClienteAntecipacao.rdlc";
                DataSet ds = ClienteAntecipacaoFacade.Instance.ListClienteAntecipacao(_Filtro);
                List<ReportParameter> parametros = new List<ReportParameter>();
                ParametrosEmpresa(_CodEmp, parametros);
                // An open end prints as "...", so a filter with only a final date gives "Período:
                // ... a " followed by that date as dd/MM/yyyy.
                parametros.Add(new ReportParameter("periodo", "Período: "
                    + (_Filtro.data_filtro_inicial.HasValue ? _Filtro.data_filtro_inicial.Value.ToString("dd/MM/yyyy") : "...") + " a "
                    + (_Filtro.data_filtro_final.HasValue ? _Filtro.data_filtro_final.Value.ToString("dd/MM/yyyy") : "...")));
                // Clearing first keeps exactly one data source; the name given must match the
                // dataset name inside the .rdlc, or the report gets no rows.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelClienteAntecipacao_PR_CLIENTE_ANTECIPACAO_LISTA", ds.Tables[0]));
                // Needed because the logo reaches the report as a local file path in
                // caminho_imagem; without it that image is not loaded.
                reportViewer1.LocalReport.EnableExternalImages = true;
                // The report path must already be set, because parameters are checked against the
                // definition loaded from it.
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
