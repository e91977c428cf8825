/*
 * Shows a financial report grouped by document type. The constructor stores the company code and
 * the optional filters, and the Load handler calls CarregarRelatorio. That method passes those
 * values in the same order to LancamentosDiariosFacade, adds the company's logo path, name and
 * CNPJ as parameters, and binds them with the first result table to a local RDLC report before
 * RefreshReport renders it. Any exception while loading is shown in a message box instead of the
 * report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Reporting.WinForms;

using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelFinanceiroTipoDocumento : Form
    {
        /// <summary>
        /// Apart from the company code, each filter may be null and is forwarded to the query
        /// unchanged.
        /// </summary>
        private int _CodEmp;
        private string _CentroCusto = null;
        private string _SubCentroCusto = null;
        private DateTime? _PeriodoIni = null;
        private DateTime? _PeriodoFim = null;
        private string _RelacaoFkCodTipoDoc = null;
        private string _TipoLancamento = null;

        public frmRelFinanceiroTipoDocumento(int iCodEmp, string sCentroCusto, string sSubCentroCusto, DateTime? dPeriodoIni, DateTime? dPeriodoFim,
            string sRelacaoFkCodTipoDoc, string sTipoLancamento)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CentroCusto = sCentroCusto;
            _SubCentroCusto = sSubCentroCusto;
            _PeriodoIni = dPeriodoIni;
            _PeriodoFim = dPeriodoFim;
            _RelacaoFkCodTipoDoc = sRelacaoFkCodTipoDoc;
            _TipoLancamento = sTipoLancamento;
        }

        private void frmRelFinanceiroTipoDocumento_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = @"rptRelFinanceiroTipoDocumento.rdlc";

                // The argument order must match ListaFinanceiroTipoDocumento's parameters; the
                // strings and nullable dates reach it exactly as the caller gave them.
                DataSet dtsLoad = LancamentosDiariosFacade.Instance.ListaFinanceiroTipoDocumento(_CodEmp, _CentroCusto, _SubCentroCusto, _PeriodoIni, _PeriodoFim,
                    _RelacaoFkCodTipoDoc, _TipoLancamento);

                //Cria Datasource Detalhe   
                ReportDataSource dtlLoad = new ReportDataSource("dsRelFinanceiroTipoDocumento_PR_REL_FINANCEIRO_TIPO_DOCUMENTO", dtsLoad.Tables[0]);

                //Busca os dados da Empresa
                List<ReportParameter> prms = new List<ReportParameter>();
                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = _CodEmp;

                // The result is indexed at [0] without a count check: on an empty list, the inner
                // catch adds an empty caminho_imagem, then the nome_emp line throws and the outer
                // catch shows the message.
                List<Empresa> objEmpresaRetorno = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                //caminho da imagem
                try
                {
                    // caminho_imagem gets the stored path only when that file exists; otherwise it
                    // is empty.
                    if (System.IO.File.Exists(objEmpresaRetorno[0].caminho_imagem))
                    {
                        prms.Add(new ReportParameter("caminho_imagem", objEmpresaRetorno[0].caminho_imagem));
                    }
                    else
                    {
                        prms.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    prms.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                //Nome
                prms.Add(new ReportParameter("nome_emp", objEmpresaRetorno[0].nome_emp));
                //CNPJ
                prms.Add(new ReportParameter("cnpj_emp", objEmpresaRetorno[0].cnpj_emp_formatado));
                
                // Needed for the report to load the logo from the file path in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                // ReportPath was set at the top before this call, because parameter names are
                // checked against that report definition; unlike the sales reports, no
                // casas_decimais parameter is sent.
                reportViewer1.LocalReport.SetParameters(prms);
                reportViewer1.LocalReport.ReportPath = "rptRelFinanceiroTipoDocumento.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Removes any source already registered so only the query result is bound.
                reportViewer1.LocalReport.DataSources.Clear();

                //Adiciona os Datasources
                reportViewer1.LocalReport.DataSources.Add(dtlLoad);                

                //Atualiza o ReportViewer
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
