/*
 * Shows a cash-flow chart for one company in a ReportViewer, using the values given to the
 * constructor. The constructor stores the company code, an optional bank sequence and the
 * entry-date range in fields. The Load handler calls CarregarRelatorio and then RefreshReport.
 * CarregarRelatorio fetches the cash-flow balance DataSet and the company row, builds header
 * parameters (logo path, name, CNPJ, period) and binds them with the data to the local .rdlc
 * report. Any exception while loading is shown in an error message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DrasaZa.controller;
using DrasaZa.business;
using Microsoft.Reporting.WinForms;
using System.Data;

namespace VendaBalcao
{
    public partial class frmRelGrafFluxoCaixa : Form
    {
        int _CodEmp;
        /// <summary>
        /// Nullable, so the bank can be left unset; it is copied to the filter unchanged.
        /// </summary>
        int? _SeqBanco;
        DateTime _DataEntradaIni;
        DateTime _DataEntradaFim;

        public frmRelGrafFluxoCaixa(int iCodEmp, int? iSeqBanco, DateTime dDataEntradaIni, DateTime dDataEntradaFim)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _SeqBanco = iSeqBanco;
            _DataEntradaIni = dDataEntradaIni;
            _DataEntradaFim = dDataEntradaFim;
        }

        private void frmRelGrafFluxoCaixa_Load(object sender, EventArgs e)
        {
            // Parameters and data source must be in place before RefreshReport renders; an error
            // inside CarregarRelatorio is already shown there, and the refresh still runs.
            this.CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rptRelGrafFluxoCaixa.rdlc";

                SaldoFluxoCaixa objFiltro = new SaldoFluxoCaixa();
                objFiltro.fk_cod_emp = this._CodEmp;
                objFiltro.seq_banco = this._SeqBanco;
                objFiltro.data_entrada_ini = this._DataEntradaIni;
                objFiltro.data_entrada_fim = this._DataEntradaFim;

                // Only the first table of this DataSet is bound to the report.
                DataSet ds = SaldoFluxoCaixaFacade.Instance.ListSaldoFluxoCaixaRelatorio(objFiltro);

                // This name must match the dataset name declared in rptRelGrafFluxoCaixa.rdlc, or
                // the report finds no data.
                ReportDataSource rds = new ReportDataSource("dsRelFluxoCaixa_PR_SALDO_FLUXO_CAIXA", ds.Tables[0]);

                Empresa objEmpFiltro = new Empresa();
                objEmpFiltro.cod_emp = this._CodEmp;

                List<Empresa> lista = new List<Empresa>();
                lista = EmpresaFacade.Instance.ListEmpresa(objEmpFiltro);

                List<ReportParameter> rptParameters = new List<ReportParameter>();

                // Only the first company returned is used for the header.
                if (lista.Count > 0)
                {
                    try
                    {
                        // File.Exists returns false for a null, empty or inaccessible path, so a
                        // missing logo yields an empty caminho_imagem instead of a broken image
                        // reference.
                        if (System.IO.File.Exists(lista[0].caminho_imagem))
                        {
                            rptParameters.Add(new ReportParameter("caminho_imagem", lista[0].caminho_imagem));
                        }
                        else
                        {
                            rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                        }
                    }
                    catch
                    {
                        rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }

                    rptParameters.Add(new ReportParameter("nome_emp", lista[0].nome_emp));
                    rptParameters.Add(new ReportParameter("cnpj_emp", lista[0].cnpj_emp_formatado));                    
                }
                else
                {
                    rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    rptParameters.Add(new ReportParameter("nome_emp", string.Empty));                    
                }

                // Both dates use dd/MM/yyyy; a start on day 5 of month 3 appears as "05/03/"
                // followed by the four-digit year.
                rptParameters.Add(new ReportParameter("periodo_consulta", string.Format("Período: {0} à {1}", this._DataEntradaIni.ToString("dd/MM/yyyy"), this._DataEntradaFim.ToString("dd/MM/yyyy"))));

                // Needed so the report can load the logo from the local file path passed in
                // caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                // Every name in rptParameters must be a parameter declared in the .rdlc file.
                this.reportViewer1.LocalReport.SetParameters(rptParameters);
                this.reportViewer1.LocalReport.ReportPath = "rptRelGrafFluxoCaixa.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing before adding keeps exactly one data source bound if this method runs
                // again.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar gráfico: " + ex.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
