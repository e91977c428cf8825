/*
 * Shows billing by product and customer for a period. The constructor stores the period, company
 * code, optional customer code and product code, and the Load handler calls CarregarRelatorio.
 * That method copies them into a NotaFiscal filter for NotaFiscalFacade, builds header parameters
 * from the company record, and binds both to the local RDLC report before RefreshReport renders
 * it. CarregarRelatorio has no exception handling of its own, so a failing query or company lookup
 * escapes through the Load handler.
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
    public partial class frmRelFaturamentoProdutoCliente : Form
    {
        /// <summary>
        /// These filter values are set once by the constructor and read only by CarregarRelatorio.
        /// </summary>
        private DateTime dtInicio, dtFim;
        private int codEmp;
        /// <summary>
        /// May be null; it is copied to the filter's fk_cod_clie as is.
        /// </summary>
        private int? fk_cod_clie;
        private string cod_produto;
        private string cod_kit;

        public frmRelFaturamentoProdutoCliente(DateTime _dtInicio, DateTime _dtFim, int _codEmp, int? _CodClie, string _CodProduto)
        {
            InitializeComponent();

            this.dtInicio = _dtInicio;
            this.dtFim = _dtFim;
            this.codEmp = _codEmp;
            this.fk_cod_clie = _CodClie;
            this.cod_produto = _CodProduto;
        }

        private void frmRelFaturamentoProdutoCliente_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            // Set before SetParameters below, which checks parameter names against this report
            // definition.
            reportViewer1.LocalReport.ReportPath = @"rpt_Rel_FaturamentoProdutoCliente.rdlc";

            NotaFiscal objNFe = new NotaFiscal();
            objNFe.dt_emissao_ini = dtInicio;
            objNFe.dt_emissao_fim = dtFim;
            objNFe.fk_cod_emp = codEmp;
            objNFe.fk_cod_produto = cod_produto;
            // The filter carries only period, company, product and customer; any other NotaFiscal
            // field keeps its default.
            objNFe.fk_cod_clie =  fk_cod_clie;

            DataSet dtsNota = NotaFiscalFacade.Instance.ListaNotaFiscalProdutoCliente(objNFe);
            // Only Tables[0] is bound, under a name that must match the dataset declared in the
            // RDLC file, and an empty DataSet throws here.
            ReportDataSource dtl = new ReportDataSource("ds_RelFaturamentoProdutoCliente_PR_REL_FATURAMENTO_PRODUTO_CLIENTE", dtsNota.Tables[0]);

            List<ReportParameter> prms = new List<ReportParameter>();
            // Both dates are printed as dd/MM/yyyy, joined by " a ".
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
            reportViewer1.LocalReport.SetParameters(prms);
            reportViewer1.LocalReport.ReportPath = "rpt_Rel_FaturamentoProdutoCliente.rdlc";
            reportViewer1.ProcessingMode = ProcessingMode.Local;            
            // Removes any data source already registered so the report sees only the one added
            // next.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dtl);
            reportViewer1.LocalReport.Refresh();
        }
    }
}
