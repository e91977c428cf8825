/*
 * Shows the cash-flow report "Modelo 2" in a ReportViewer for the filter object given to the
 * constructor. On Load, CarregarRelatorio has CarregarParametros resolve the cost center, sub cost
 * center and bank codes to names and format the date range into four fields, picks one of two rdlc
 * files from the filter's tipo_lista, fetches rows through SaldoFluxoCaixaFacade, looks up the
 * company, and binds rows and parameters. Besides logo, name and CNPJ it passes the company's
 * casas_decimais, all empty when no company is found. The fields must be filled before the
 * parameters are built, and any exception in CarregarRelatorio ends in an error message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Management;
using DrasaZa.business;
using System.IO;
using System.Data.SqlClient;
using System.Reflection;

namespace VendaBalcao
{
    public partial class frmRelFluxoCaixaAnaliticoMod2 : Form
    {

        /// <summary>
        /// Filter for the report; the default instance is replaced in the constructor, and its
        /// tipo_lista also decides which rdlc file is loaded.
        /// </summary>
        private SaldoFluxoCaixa objSaldoFluxoCaixa = new SaldoFluxoCaixa();
        /// <summary>
        /// Header texts for the report; each stays empty when its lookup finds no row or throws,
        /// because the catch blocks do not assign it.
        /// </summary>
        private String _CentroCusto = String.Empty;
        private String _SubCentroCusto = String.Empty;
        private String _Banco = String.Empty;
        private String _Periodo = String.Empty;

        public frmRelFluxoCaixaAnaliticoMod2(SaldoFluxoCaixa objVO)
        {
            InitializeComponent();
            // Stores the filter only; nothing is queried until the form loads.
            objSaldoFluxoCaixa = objVO;
        }

        private void frmRelFluxoCaixaAnaliticoMod2_Load(object sender, EventArgs e)
        {
            // RefreshReport runs whether CarregarRelatorio finished, failed or returned early.
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarCentroCusto()
        {
            // A failing lookup is swallowed so the report can still be built, with the field left
            // as it was.
            try
            {
                if (!String.IsNullOrEmpty(objSaldoFluxoCaixa.fk_cod_cc))
                {
                    CentroCusto objCentroCusto = new CentroCusto();
                    objCentroCusto.cod_cc = objSaldoFluxoCaixa.fk_cod_cc;
                    List<CentroCusto> lstCentroCusto = DrasaZa.controller.CentroCustoFacade.Instance.ListCentroCusto(objCentroCusto);
                    if (lstCentroCusto.Count > 0) _CentroCusto = lstCentroCusto[0].nome_cc;
                }
                else
                {
                    _CentroCusto = "Todos";
                }
            }
            catch { }
        }

        private void CarregarSubCentroCusto()
        {
            try
            {
                if (!String.IsNullOrEmpty(objSaldoFluxoCaixa.fk_cod_cc) && !String.IsNullOrEmpty(objSaldoFluxoCaixa.fk_sub_cod_cc))
                {
                    SubCentroCusto objSubCentroCusto = new SubCentroCusto();
                    objSubCentroCusto.fk_cod_cc = objSaldoFluxoCaixa.fk_cod_cc;
                    objSubCentroCusto.sub_cod_cc = objSaldoFluxoCaixa.fk_sub_cod_cc;
                    List<SubCentroCusto> lstSubCentroCusto = DrasaZa.controller.SubCentroCustoFacade.Instance.ListSubCentroCusto(objSubCentroCusto);
                    if (lstSubCentroCusto.Count > 0) _SubCentroCusto = lstSubCentroCusto[0].nome_cc;
                }
                else
                {
                    _SubCentroCusto = "Todos";
                }
            }
            catch { }
        }

        private void CarregarBanco()
        {
            try
            {
                // Only null counts as "no bank" here, unlike the string checks used for the
                // cost-center codes.
                if (objSaldoFluxoCaixa.seq_banco != null)
                {
                    Banco objBanco = new Banco();
                    objBanco.seq_banco = objSaldoFluxoCaixa.seq_banco;
                    List<Banco> lstBanco = DrasaZa.controller.BancoFacade.Instance.ListBanco(objBanco);
                    if (lstBanco.Count > 0) _Banco = lstBanco[0].nome_banco;
                }
                else
                {
                    _Banco = "Todos";
                }
            }
            catch { }
        }

        private void FormatarPeriodo()
        {
            if (objSaldoFluxoCaixa.data_entrada_ini != null && objSaldoFluxoCaixa.data_entrada_fim != null)
            {
                _Periodo = DateTime.Parse(objSaldoFluxoCaixa.data_entrada_ini.ToString()).ToString("dd/MM/yyyy");
                _Periodo = _Periodo + " a ";
                _Periodo = _Periodo + DateTime.Parse(objSaldoFluxoCaixa.data_entrada_fim.ToString()).ToString("dd/MM/yyyy");
            }
            else
            {
                _Periodo = "Todos";
            }
        }

        private void CarregarParametros()
        {
            // All four fields must be set before CarregarRelatorio adds them as parameters.
            CarregarCentroCusto();
            CarregarSubCentroCusto();
            CarregarBanco();
            FormatarPeriodo();
        }

        private void CarregarRelatorio()
        {
            try
            {
                CarregarParametros();
                String originalPath = "rptRelFluxoCaixaAnaliticoMod2.rdlc";
                // The comparison is exact and case-sensitive: only "CONSOLIDADO" selects the "C"
                // layout, and any other value, null included, keeps the default file.
                if (objSaldoFluxoCaixa.tipo_lista == "CONSOLIDADO") originalPath = "rptRelFluxoCaixaAnaliticoMod2C.rdlc";
                reportViewer1.LocalReport.ReportPath = originalPath;
                DataSet ds = DrasaZa.controller.SaldoFluxoCaixaFacade.Instance.ListRelFluxoCaixaAnaliticoMod2(objSaldoFluxoCaixa);

                // Both layouts are fed the same dataset, so this name must match the dataset in
                // each rdlc; only the first table is bound, and an empty DataSet throws into the
                // catch.
                ReportDataSource reportDataSource = new ReportDataSource("dsRelFluxoCaixaAnaliticoMod2_PR_REL_FLUXO_CAIXA_ANALITICO_MOD2", ds.Tables[0]);

                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = objSaldoFluxoCaixa.fk_cod_emp;

                List<Empresa> lstEmpresa = new List<Empresa>();
                lstEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                List<ReportParameter> reportParameter = new List<ReportParameter>();

                if (lstEmpresa.Count > 0)
                {
                    try
                    {
                        // File.Exists is false for a null or empty path, so a missing logo becomes
                        // an empty parameter rather than an error.
                        if (File.Exists(lstEmpresa[0].caminho_imagem))
                        {
                            reportParameter.Add(new ReportParameter("caminho_imagem", lstEmpresa[0].caminho_imagem));
                        }
                        else
                        {
                            reportParameter.Add(new ReportParameter("caminho_imagem", String.Empty));
                        }
                    }
                    catch
                    {
                        reportParameter.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }

                    reportParameter.Add(new ReportParameter("nome_emp", lstEmpresa[0].nome_emp));
                    reportParameter.Add(new ReportParameter("cnpj_emp", lstEmpresa[0].cnpj_emp_formatado));
                    // The number is sent as text, as every report parameter here is a string.
                    reportParameter.Add(new ReportParameter("casas_decimais", lstEmpresa[0].casas_decimais.ToString()));
                }
                else
                {
                    // When no company is found, the same four parameters are still sent, empty, so
                    // the report gets every value it reads.
                    reportParameter.Add(new ReportParameter("caminho_imagem", String.Empty));
                    reportParameter.Add(new ReportParameter("nome_emp", String.Empty));
                    reportParameter.Add(new ReportParameter("cnpj_emp", String.Empty));
                    reportParameter.Add(new ReportParameter("casas_decimais", String.Empty));
                }

                reportParameter.Add(new ReportParameter("centro_custo", "Centro de Custo: " + _CentroCusto));
                reportParameter.Add(new ReportParameter("subcentro_custo", "Sub Centro de Custo: " + _SubCentroCusto));
                reportParameter.Add(new ReportParameter("banco", "Banco: " + _Banco));
                reportParameter.Add(new ReportParameter("periodo", "Periodo: " + _Periodo));

                // Allows the report to load the logo from the file path in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(reportParameter);
                // Uses the same path chosen from tipo_lista above, so both assignments name the
                // same layout.
                reportViewer1.LocalReport.ReportPath = originalPath;
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first keeps exactly one data source bound if the report is loaded
                // again.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
