/*
 * Shows a stock-tracking report for rows the caller has already queried, headed by the company and
 * a filter description. The constructor stores its arguments and builds the report at once, and
 * Load only refreshes the viewer. Building looks up the company for the header, adds totals of
 * entries and exits summed from the rows, and binds the first table to the local RDLC file. Header
 * values and totals fall back to empty or default values when they fail.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelRastreamentoEstoque : Form
    {
        /// <summary>
        /// Free text describing the filter, passed unchanged as the filtro parameter.
        /// </summary>
        private string _Filtro;
        private string _Login;
        private int _CodEmp;
        /// <summary>
        /// Not queried here; only Tables[0] is used, and it needs total, vlr_unitario and
        /// entrada_saida columns for the sums below.
        /// </summary>
        DataSet _DSItens = null;

        /// <summary>
        /// The report is built here, before the form is shown, so DSItens must be non-null with at
        /// least one table. Load refreshes the viewer; a report that failed to build closes once shown.
        /// </summary>
        public frmRelRastreamentoEstoque(int sCodEmp, string sLogin, DataSet DSItens, string sFiltro)
        {
            InitializeComponent();
            _CodEmp = sCodEmp;
            _Login = sLogin;
            _DSItens = DSItens;
            _Filtro = sFiltro;

            CarregarRelatorio();
        }

        private void frmRelRastreamentoEstoque_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = @"rptRelRastreamentoEstoque.rdlc";

                ReportDataSource ds1 = new ReportDataSource("dsRelRastreamentoEstoque_PR_ESTOQUE_RASTREAMENTO_PRODUTO", _DSItens.Tables[0]);

                List<ReportParameter> pp = new List<ReportParameter>();

                Empresa filtroEmpresa = new Empresa();
                filtroEmpresa.cod_emp = Convert.ToInt32(_CodEmp);

                List<Empresa> lEmpresa = EmpresaFacade.Instance.ListEmpresa(filtroEmpresa);

                try
                {
                    if (File.Exists(lEmpresa[0].caminho_imagem))
                    {
                        pp.Add(new ReportParameter("caminho_imagem", lEmpresa[0].caminho_imagem));
                    }
                    else
                    {
                        pp.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    pp.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                // Unlike the image path, these have no fallback of their own: an empty company
                // list throws here and ends in the outer catch.
                pp.Add(new ReportParameter("nome_emp", lEmpresa[0].nome_emp));
                pp.Add(new ReportParameter("cnpj_emp", lEmpresa[0].cnpj_emp_formatado));
                pp.Add(new ReportParameter("filtro", _Filtro));

                try
                {
                    // If reading the decimal places fails, the report gets "2".
                    pp.Add(new ReportParameter("casas_decimais", lEmpresa[0].casas_decimais.ToString()));
                }
                catch
                {
                    pp.Add(new ReportParameter("casas_decimais", "2"));
                }

                object somaTotal = 0;
                try
                {
                    // Sums total over rows with a positive unit price and entrada_saida 'E'. When
                    // no row matches, Compute returns DBNull, whose ToString is empty, so
                    // double.Parse throws and the parameter is sent empty. Example: two matching
                    // rows with totals 100 and 1150.5 give 1250.5, sent as "1,250.50" under a
                    // culture with comma groups and point decimals.
                    somaTotal = _DSItens.Tables[0].Compute("Sum(total)", "vlr_unitario > 0 and entrada_saida = 'E'");
                    pp.Add(new ReportParameter("total_entradas", double.Parse(somaTotal.ToString()).ToString("#,##0.00")));
                }
                catch
                {                    
                    pp.Add(new ReportParameter("total_entradas", string.Empty));
                }

                try
                {
                    // Same rule for exits ('S'); rows with a zero or negative unit price count in
                    // neither total.
                    somaTotal = _DSItens.Tables[0].Compute("Sum(total)", "vlr_unitario > 0 and entrada_saida = 'S'");
                    pp.Add(new ReportParameter("total_saidas", double.Parse(somaTotal.ToString()).ToString("#,##0.00")));
                }
                catch
                {
                    pp.Add(new ReportParameter("total_saidas", string.Empty));
                }
                
                reportViewer1.LocalReport.EnableExternalImages = true;
                // Parameters are set after ReportPath because SetParameters checks them against
                // the report definition loaded from that path.
                reportViewer1.LocalReport.SetParameters(pp);
                reportViewer1.LocalReport.ReportPath = @"rptRelRastreamentoEstoque.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;

                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(ds1);

                reportViewer1.LocalReport.Refresh();
            }
            catch
            {
                MessageBox.Show("Ocorreu um erro ao gerar o relatório!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Deferred to the Shown event because this runs from the constructor, before any
                // window exists; the caller's Show or ShowDialog call proceeds as usual.
                this.Shown += delegate { Close(); };
            }
        }
    }
}
