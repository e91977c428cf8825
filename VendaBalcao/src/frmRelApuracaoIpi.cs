/*
 * Shows the IPI assessment report in a docked local ReportViewer, filtered by company, date range
 * and an optional customer CNPJ and name. The constructor stores the filters, and the Load handler
 * calls CarregarRelatorio and then RefreshReport. CarregarRelatorio runs the same facade query and
 * binds the same dataset name as the ICMS form, differing only in the report definition file. It
 * then adds period and company header parameters. Exceptions from the queries are not caught and
 * leave the Load handler.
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
    public partial class frmRelApuracaoIpi : Form
    {
        private DateTime dtInicio;
        private DateTime dtFim;
        private int codEmp;
        private string CNPJ;
        private string Cliente;

        /// <summary>
        /// Stores the filters only. No query runs until Load.
        /// </summary>
        public frmRelApuracaoIpi(DateTime _dtInicio, DateTime _dtFim, int _codEmp, string _CNPJ, string _Cliente)
        {
            InitializeComponent();
            dtInicio = _dtInicio;
            dtFim = _dtFim;
            codEmp = _codEmp;
            CNPJ = _CNPJ;
            Cliente = _Cliente;
        }

        /// <summary>
        /// The designer wires this handler to this form's Load. Parameters and data are set before
        /// RefreshReport renders.
        /// </summary>
        private void frmRelApuracaoIcmsIpi_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            // The relative path resolves against the working directory. It is set before
            // SetParameters so parameter names can be matched against the definition.
            reportViewer1.LocalReport.ReportPath = "rpt_Rel_ApuracaoIpi.rdlc";

            DrasaZa.business.NotaFiscal BusNF = new DrasaZa.business.NotaFiscal();
            BusNF.dt_emissao_ini = dtInicio;
            BusNF.dt_emissao_fim = dtFim;
            BusNF.fk_cod_emp = codEmp;
            // An empty CNPJ is sent as null. A null CNPJ also stays null, because null differs
            // from string.Empty.
            if (CNPJ != string.Empty)
            {
                BusNF.cpf_cnpj_clie = CNPJ;
            }
            else
            {
                BusNF.cpf_cnpj_clie = null;
            }
            BusNF.nome_fant_clie = Cliente;
            // This reads the same result set as the ICMS report, so this definition must also
            // declare dataset ds_REL_APURACAO_ICMS_IPI.
            DataSet ds = DrasaZa.controller.NotaFiscalFacade.Instance.ListaApuracaoIcmsIpi(BusNF);
            Microsoft.Reporting.WinForms.ReportDataSource rpc = new ReportDataSource("ds_REL_APURACAO_ICMS_IPI", ds.Tables[0]);

            List<ReportParameter> par = new List<ReportParameter>();
            par.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

            DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();
            objEmp.cod_emp = codEmp;
            List<DrasaZa.business.Empresa> Lemp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);
            // Only the first company row is used. The logo path is passed only if the file exists.
            // Otherwise, or on any exception in the check, it is empty and the report shows no
            // image.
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
                // With no company record, the header is blank and two decimal places are used.
                par.Add(new ReportParameter("caminho_imagem", string.Empty));
                par.Add(new ReportParameter("nome_emp", string.Empty));
                par.Add(new ReportParameter("cnpj_emp", string.Empty));
                par.Add(new ReportParameter("casas_decimais", "2"));
            }

            // Lets the report load the logo from the external file path.
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            this.reportViewer1.LocalReport.SetParameters(par);
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Clearing first keeps exactly one data source bound to the viewer.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rpc);

            reportViewer1.LocalReport.Refresh();
        }
    }
}
