/*
 * Builds a report of invoices ordered by client and CFOP for a date range and company, optionally
 * narrowed by CNPJ and client name. The constructor only stores the filters. On load,
 * CarregarRelatorio queries NotaFiscalFacade.ListaNotaFiscalPDVCFOP, re-sorts the rows, binds them
 * and sets header parameters from the company record, and the Load handler then renders. No
 * exception is caught here, so a failure in the query or the report setup propagates out of the
 * Load handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;

using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Reflection;

using DrasaZa.controller;
using DrasaZa;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmRelFaturamentoCliente : Form
    {
        #region Instacias
        /// <summary>
        /// Filters captured by the constructor and read only by CarregarRelatorio.
        /// </summary>
        private DateTime dtInicio;
        private DateTime dtFim;
        private int codEmp;
        private string CNPJ;
        private string Cliente;
        #endregion

        #region Construtor
        public frmRelFaturamentoCliente(DateTime _dtInicio, DateTime _dtFim, int _codEmp, string _CNPJ, string _Cliente)
        {
            InitializeComponent();
            this.dtInicio = _dtInicio;
            this.dtFim = _dtFim;
            this.codEmp = _codEmp;
            this.CNPJ = _CNPJ;
            this.Cliente = _Cliente;
        }
        #endregion
        #region Eventos
        private void frmRelFaturamentoCliente_Load(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
            reportViewer1.RefreshReport();
        }
        #endregion
        #region Metodos

        private void CarregarRelatorio()
        {
            reportViewer1.LocalReport.ReportPath = "rpt_Rel_NotaFiscalClienteCFOP.rdlc";
            NotaFiscal objNFe = new NotaFiscal();
            objNFe.dt_emissao_ini = this.dtInicio;
            objNFe.dt_emissao_fim = this.dtFim;
            objNFe.fk_cod_emp = this.codEmp;
            // An empty CNPJ is sent as null; a null CNPJ also ends up null, since null differs
            // from string.Empty.
            if (CNPJ != string.Empty)
            {
                objNFe.cpf_cnpj_clie = this.CNPJ;
            }
            else
            {
                objNFe.cpf_cnpj_clie = null;
            }

            objNFe.nome_fant_clie = this.Cliente;


            DataSet dsListar = NotaFiscalFacade.Instance.ListaNotaFiscalPDVCFOP(objNFe);
            // Rows are re-ordered by client, then CFOP: rows (client 5, CFOP 1), (client 3, CFOP
            // 2), (client 3, CFOP 1) come out as (3,1), (3,2), (5,1). ToTable copies them in that
            // order, and the copy replaces the original so Tables[0] below is the sorted one.
            DataView dv = dsListar.Tables[0].DefaultView;
            dv.Sort = "fk_cod_clie, cod_cfop";
            dsListar.Tables.Clear();
            dsListar.Tables.Add(dv.ToTable());

            ReportDataSource rds = new ReportDataSource("ds_Nota_Fiscal_CFOP_PR_REL_NOTA_FISCAL_PDV_CFOP", dsListar.Tables[0]);

            var p = new List<ReportParameter>();

            // Both dates are formatted as two-digit day and month with a four-digit year.
            p.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + this.dtInicio.ToString("dd/MM/yyyy") + " a " + this.dtFim.ToString("dd/MM/yyyy")));

            Empresa objEmp = new Empresa();
            objEmp.cod_emp = this.codEmp;
            List<Empresa> _lst = EmpresaFacade.Instance.ListEmpresa(objEmp);
            // If no company matches, the header text is empty and casas_decimais falls back to 2.
            if (_lst.Count > 0)
            {
                try
                {
                    // The logo path is kept only when the file exists; otherwise, or on any
                    // exception, it is empty.
                    if (System.IO.File.Exists(_lst[0].caminho_imagem))
                    {
                        p.Add(new ReportParameter("caminho_imagem", _lst[0].caminho_imagem));
                    }
                    else
                    {
                        p.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    p.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                p.Add(new ReportParameter("nome_emp", _lst[0].nome_emp));
                p.Add(new ReportParameter("cnpj_emp", _lst[0].cnpj_emp_formatado));
                p.Add(new ReportParameter("casas_decimais", _lst[0].casas_decimais.ToString()));
            }
            else
            {
                p.Add(new ReportParameter("caminho_imagem", string.Empty));
                p.Add(new ReportParameter("nome_emp", string.Empty));
                p.Add(new ReportParameter("cnpj_emp", string.Empty));
                p.Add(new ReportParameter("casas_decimais", "2"));
            }



            //Configura Rel
            reportViewer1.LocalReport.EnableExternalImages = true;
            // Report expressions run in the current application domain using this assembly's
            // evidence.
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            reportViewer1.LocalReport.SetParameters(p);

            reportViewer1.LocalReport.ReportPath = "rpt_Rel_NotaFiscalClienteCFOP.rdlc";
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Clearing first leaves the report with exactly one source, the sorted table.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rds);
            reportViewer1.LocalReport.Refresh();
        }
        #endregion
    }
}
