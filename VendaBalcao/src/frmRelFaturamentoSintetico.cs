/*
 * Shows a summary billing report for a period and company, optionally narrowed by customer CNPJ
 * and name. The constructor stores the filter values, and the Load handler calls
 * CarregarRelatorio. That method builds a NotaFiscal filter, fetches rows through
 * NotaFiscalFacade, turns the company record into header parameters, and binds everything to a
 * local RDLC report before RefreshReport renders it. Exceptions from the query or lookup are not
 * caught here and escape through the Load handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Reflection;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelFaturamentoSintetico : Form
    {
        /// <summary>
        /// These filter values are set once by the constructor and read only by CarregarRelatorio.
        /// </summary>
        private DateTime dtInicio, dtFim;
        private int codEmp;
        private string CNPJ, Cliente;

        public frmRelFaturamentoSintetico(DateTime _dtInicio, DateTime _dtFim, int _codEmp, string _CNPJ, string _Cliente)
        {
            InitializeComponent();

            this.dtInicio = _dtInicio;
            this.dtFim = _dtFim;
            this.codEmp = _codEmp;
            this.CNPJ = _CNPJ;
            this.Cliente = _Cliente;
        }

        private void frmRelFaturamentoSintetico_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {            

            // InitializeComponent registers an embedded report and a data source with no value;
            // this path is set here, and DataSources.Clear below removes that placeholder before
            // the real source is added.
            reportViewer1.LocalReport.ReportPath = @"rpt_Rel_FaturamentoSintetico.rdlc";

            NotaFiscal objNFe = new NotaFiscal();
            objNFe.dt_emissao_ini = dtInicio;
            objNFe.dt_emissao_fim = dtFim;
            objNFe.fk_cod_emp = codEmp;
            // An empty CNPJ becomes null on the filter, and a null CNPJ stays null; any other text
            // is copied unchanged.
            if (CNPJ != "")
            {
                objNFe.cpf_cnpj_clie = CNPJ;
            }
            else
            {
                objNFe.cpf_cnpj_clie = null;
            }
            
            // The customer name is copied whatever it holds, including empty or null.
            objNFe.nome_fant_clie = Cliente;

            DataSet dtsNota = NotaFiscalFacade.Instance.ListaNotaFiscalPDV(objNFe);
            // Only Tables[0] is bound, under a name that must match the dataset declared in the
            // RDLC file.
            ReportDataSource dtl = new ReportDataSource("ds_Nota_Fiscal_PR_REL_FATURAMENTO_PDV", dtsNota.Tables[0]);

            List<ReportParameter> prms = new List<ReportParameter>();
            prms.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " +
                dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

            //Busca os dados da Empresa
            Empresa objEmpresa = new Empresa();
            objEmpresa.cod_emp = codEmp;

            List<Empresa> objEmpresaRetorno = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

            // With no company found, the header parameters are empty strings except
            // casas_decimais, which falls back to "2".
            if (objEmpresaRetorno.Count > 0)
            {
                // caminho_imagem gets the stored path only when that file exists; otherwise, or if
                // the check throws, it is empty.
                try
                {
                    //caminho da imagem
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
                //Casa decimais
                prms.Add(new ReportParameter("casas_decimais", objEmpresaRetorno[0].casas_decimais.ToString()));
            }
            else
            {
                //caminho da imagem
                prms.Add(new ReportParameter("caminho_imagem", string.Empty));
                //Nome
                prms.Add(new ReportParameter("nome_emp", string.Empty));
                //CNPJ
                prms.Add(new ReportParameter("cnpj_emp", string.Empty));
                //Casa decimais
                prms.Add(new ReportParameter("casas_decimais", "2"));
            }

            // Needed for the report to load the logo from the file path in caminho_imagem.
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            // ReportPath was set before this call, because parameter names are checked against
            // that report definition.
            reportViewer1.LocalReport.SetParameters(prms);
            reportViewer1.LocalReport.ReportPath = "rpt_Rel_FaturamentoSintetico.rdlc";
            reportViewer1.ProcessingMode = ProcessingMode.Local;            
            // This drops the designer's valueless placeholder, so the report is bound only to the
            // query result.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dtl);
            reportViewer1.LocalReport.Refresh();
        }
    }
}
