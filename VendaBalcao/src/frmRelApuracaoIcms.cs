/*
 * Shows the ICMS assessment report in a docked local ReportViewer, filtered by company, date range
 * and an optional customer CNPJ and name. The constructor only stores the filters. On Load,
 * CarregarRelatorio queries the tax-note facade, binds the first returned table and builds header
 * parameters from the company record, and then RefreshReport renders the report. The filters are
 * read only inside CarregarRelatorio and have no setter, so a different period needs a new form.
 * Exceptions from the queries are not caught here and leave the Load handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using DrasaZa.controller;
using DrasaZa.business;
using System.Reflection;

namespace VendaBalcao
{
    public partial class frmRelApuracaoIcms : Form
    {
        private DateTime dtInicio;
        private DateTime dtFim;
        private int codEmp;
        private string CNPJ;
        private string Cliente;

        /// <summary>
        /// Stores the filters only. Nothing is queried until Load fires, so the report reflects the
        /// values passed at construction.
        /// </summary>
        public frmRelApuracaoIcms(DateTime _dtInicio, DateTime _dtFim, int _codEmp, string _CNPJ, string _Cliente)
        {
            InitializeComponent();
            dtInicio = _dtInicio;
            dtFim = _dtFim;
            codEmp = _codEmp;
            CNPJ = _CNPJ;
            Cliente = _Cliente;
        }

        /// <summary>
        /// The designer wires this to Load. The data source and parameters are set first, and then
        /// RefreshReport renders the report with them bound.
        /// </summary>
        private void frmRelApuracaoIcmsIpi_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            // The relative path resolves against the process working directory. It is set before
            // SetParameters, which matches parameter names against this definition.
            reportViewer1.LocalReport.ReportPath = "rpt_Rel_ApuracaoIcms.rdlc";

            DrasaZa.business.NotaFiscal BusNF = new DrasaZa.business.NotaFiscal();
            BusNF.dt_emissao_ini = dtInicio;
            BusNF.dt_emissao_fim = dtFim;
            BusNF.fk_cod_emp = codEmp;
            // An empty CNPJ is sent as null instead of an empty string. A null CNPJ also ends up
            // null, because null differs from string.Empty. The customer name gets no such
            // conversion.
            if (CNPJ != string.Empty)
            {
                BusNF.cpf_cnpj_clie = CNPJ;
            }
            else
            {
                BusNF.cpf_cnpj_clie = null;
            }
            BusNF.nome_fant_clie = Cliente;
            DataSet ds = DrasaZa.controller.NotaFiscalFacade.Instance.ListaApuracaoIcmsIpi(BusNF);
            // Only the first table of the result is bound, under the dataset name that the report
            // definition has to declare.
            Microsoft.Reporting.WinForms.ReportDataSource rpc = new ReportDataSource("ds_REL_APURACAO_ICMS_IPI", ds.Tables[0]);

            List<ReportParameter> par = new List<ReportParameter>();
            par.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

            DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();
            objEmp.cod_emp = codEmp;
            List<DrasaZa.business.Empresa> Lemp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);
            // Only the first company row feeds the header. The logo path is passed only when the
            // file exists. A missing file, or any exception in the check, yields an empty path, so
            // the report renders without an image.
            if (Lemp.Count > 0)
            {
                try
                {
                    if (System.IO.File.Exists(Lemp[0].caminho_imagem))
                    {
                        par.Add(new ReportParameter("caminho_imagem", Lemp[0].caminho_imagem));
                    }
                    else
                    {
                        par.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    par.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                par.Add(new ReportParameter("nome_emp", Lemp[0].nome_emp));
                par.Add(new ReportParameter("cnpj_emp", Lemp[0].cnpj_emp_formatado));
                par.Add(new ReportParameter("casas_decimais", Lemp[0].casas_decimais.ToString()));
            }
            else
            {
                // With no company found, the header text is blank and two decimal places are
                // assumed.
                par.Add(new ReportParameter("caminho_imagem", string.Empty));
                par.Add(new ReportParameter("nome_emp", string.Empty));
                par.Add(new ReportParameter("cnpj_emp", string.Empty));
                par.Add(new ReportParameter("casas_decimais", "2"));
            }

            // External images must be enabled for the report to load the logo from the file path
            // in caminho_imagem.
            reportViewer1.LocalReport.EnableExternalImages = true;
            // Runs report expressions in the application's own domain, using this assembly's
            // evidence.
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            this.reportViewer1.LocalReport.SetParameters(par);
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Clearing first keeps exactly one data source bound, even if this method runs again
            // on the same viewer.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rpc);

            reportViewer1.LocalReport.Refresh();
        }
    }
}
