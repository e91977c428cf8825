/*
 * Shows a local RDLC report of service invoices for one company, filtered by the client,
 * issue-date range and cost centres given to the constructor. The constructor only stores these
 * filters. The Load handler calls CarregarRelatorio, which fetches the rows through
 * NotaServicosFacade with somente_autorizadas set to "S", reads the company record for the header
 * parameters, and binds both to the viewer before RefreshReport renders it. Any exception while
 * loading is shown in a message box and goes no further.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing; using DrasaZa.business;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;

namespace VendaBalcao
{
    public partial class frmRelNotaFiscalServico : Form
    {
        /// <summary>
        /// Filters set once by the constructor and read only by CarregarRelatorio; the nullable
        /// client and dates are copied into the query object as they are, null included.
        /// </summary>
        private int _CodEmp;
        private int? _CodClie;
        private DateTime? _DtEmissaoIni;
        private DateTime? _DtEmissaoFim;
        private string _CentroCusto;
        private string _SubCentroCusto;
        private bool _MostrarObs = false;

        public frmRelNotaFiscalServico(int iCodEmp, int? iCodClie, DateTime? dDtEmissaoIni, DateTime? dDtEmissaoFim, 
                                       string sCentroCusto, string sSubCentroCusto, bool bMostrarObs)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodClie = iCodClie;
            _DtEmissaoIni = dDtEmissaoIni;
            _DtEmissaoFim = dDtEmissaoFim;
            _CentroCusto = sCentroCusto;
            _SubCentroCusto = sSubCentroCusto;
            _MostrarObs = bMostrarObs;
        }

        /// <summary>
        /// RefreshReport comes after CarregarRelatorio so the viewer renders with the parameters
        /// and data source already in place.
        /// </summary>
        private void frmRelNotaFiscalServico_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // The path is set before SetParameters further down, because parameters are
                // checked against the loaded report definition; the later assignment repeats the
                // same file.
                reportViewer1.LocalReport.ReportPath = "rptRelNotaFiscalServico.rdlc";

                NotaServicos objNota = new NotaServicos();
                objNota.fk_cod_emp = _CodEmp;
                objNota.fk_cod_clie = _CodClie;
                objNota.dt_emissao_ini = _DtEmissaoIni;
                objNota.dt_emissao_fim = _DtEmissaoFim;
                objNota.fk_cod_cc= _CentroCusto;
                objNota.fk_sub_cod_cc= _SubCentroCusto;
                objNota.somente_autorizadas = "S";

                DataSet ds = NotaServicosFacade.Instance.ListaNotaServicos(objNota);

                // Only the first table of the DataSet is bound, and this name has to match the
                // dataset name declared in the RDLC.
                ReportDataSource reportDataSource = new ReportDataSource("dsRelNotaFiscalServico_PR_NOTA_SERVICOS_LISTA", ds.Tables[0]);

                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = _CodEmp;
                List<Empresa> objEmp = new List<Empresa>();
                objEmp = EmpresaFacade.Instance.ListEmpresa(objEmpresa);
               
                List<ReportParameter> parametros = new List<ReportParameter>();
                // When no company matches, the else branch still sends all three header parameters
                // as empty strings, so the report receives every parameter it declares.
                if (objEmp.Count > 0)
                {
                    try
                    {
                        // A logo path is sent only if the file exists on disk; a missing file, or
                        // any exception during the check, sends an empty string instead.
                        if (File.Exists(objEmp[0].caminho_imagem))
                        {
                            parametros.Add(new ReportParameter("caminho_imagem", objEmp[0].caminho_imagem));
                        }
                        else
                        {
                            parametros.Add(new ReportParameter("caminho_imagem", String.Empty));
                        }
                    }
                    catch
                    {
                        parametros.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }

                    parametros.Add(new ReportParameter("nome_emp", objEmp[0].nome_emp));
                    parametros.Add(new ReportParameter("cnpj_emp", objEmp[0].cnpj_emp_formatado));
                }
                else
                {
                    parametros.Add(new ReportParameter("caminho_imagem", String.Empty));
                    parametros.Add(new ReportParameter("nome_emp", String.Empty));
                    parametros.Add(new ReportParameter("cnpj_emp", String.Empty));
                }
                parametros.Add(new ReportParameter("mostrar_obs", _MostrarObs ? "S" : "N"));

                // External images must be enabled for the report to load the logo from the file
                // path in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.LocalReport.ReportPath = "rptRelNotaFiscalServico.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves exactly one bound data source, even if the viewer already
                // held one.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
