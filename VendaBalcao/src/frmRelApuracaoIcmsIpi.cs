/*
 * Shows a local RDLC report of ICMS and IPI apportionment for one company and date range,
 * optionally narrowed by client CNPJ and name. The constructor only stores the filter values. On
 * Load, CarregarRelatorio builds a NotaFiscal filter, fetches the rows through NotaFiscalFacade,
 * looks up the company through EmpresaFacade for the header parameters, then binds both to the
 * viewer. The Load handler then refreshes the viewer.
 */
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Policy;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmRelApuracaoIcmsIpi : Form
    {
        private DateTime dtInicio;
        private DateTime dtFim;
        private int codEmp;
        private string CNPJ;
        private string Cliente;
        private bool flagAnalitico;
        private ReportViewer reportViewer1;
        private IContainer components = null;
        
        /// <summary>
        /// InitializeComponent runs first so reportViewer1 exists; nothing is queried until the
        /// Load event.
        /// </summary>
        public frmRelApuracaoIcmsIpi(DateTime _dtInicio, DateTime _dtFim, int _codEmp, string _CNPJ, string _Cliente, bool _flagAnalitico)
        {
            InitializeComponent();

            dtInicio = _dtInicio;
            dtFim = _dtFim;
            codEmp = _codEmp;
            CNPJ = _CNPJ;
            Cliente = _Cliente;
            flagAnalitico = _flagAnalitico;
        }

        private void frmRelApuracaoIcmsIpi_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            reportViewer1.LocalReport.ReportPath = "rpt_Rel_ApuracaoIcmsIpi.rdlc";

            NotaFiscal NotaFiscal_Filtro = new NotaFiscal();
            NotaFiscal_Filtro.dt_emissao_ini = dtInicio;
            NotaFiscal_Filtro.dt_emissao_fim = dtFim;
            NotaFiscal_Filtro.fk_cod_emp = codEmp;
            // Both an empty and a null CNPJ end up as null here, which leaves the client document
            // out of the filter.
            if (CNPJ != string.Empty) 
            {
                NotaFiscal_Filtro.cpf_cnpj_clie = CNPJ;
            }
            else
            {
                NotaFiscal_Filtro.cpf_cnpj_clie = null;
            }
            // Unlike the CNPJ, the client name is passed as given, including an empty string.
            NotaFiscal_Filtro.nome_fant_clie = Cliente;

            DataSet ds = NotaFiscalFacade.Instance.ListaApuracaoIcmsIpi(NotaFiscal_Filtro);

            // The name must match the dataset declared in the RDLC file, and only the first table
            // of the result is bound.
            ReportDataSource Apuracao_Icms_Ipi = new ReportDataSource("ds_REL_APURACAO_ICMS_IPI", ds.Tables[0]);

            List<ReportParameter> rptParameters = new List<ReportParameter>();
            // Both dates are formatted dd/MM/yyyy, so the header reads "Periodo de Entrada:
            // <start> a <end>".
            rptParameters.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));


            //carregar buscar o caminho da imagem no BD
            Empresa Empresa_Filtro = new Empresa();
            Empresa_Filtro.cod_emp = codEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(Empresa_Filtro);
            // Only the first company returned is used for the header values.
            if (lstEmpresa.Count > 0)
            {
                // Any failure while checking the logo path still yields an empty caminho_imagem,
                // so the parameter is always supplied.
                try
                {
                    if (File.Exists(lstEmpresa[0].caminho_imagem))
                    {
                        rptParameters.Add(new ReportParameter("caminho_imagem", lstEmpresa[0].caminho_imagem));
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

                rptParameters.Add(new ReportParameter("nome_emp", lstEmpresa[0].nome_emp));
                rptParameters.Add(new ReportParameter("cnpj_emp", lstEmpresa[0].cnpj_emp_formatado));
                rptParameters.Add(new ReportParameter("casas_decimais", lstEmpresa[0].casas_decimais.ToString()));
            }
            else
            {
                //INSERE PARAMETROS EM BRANCO PQ NÃO EXISTE NUNHUMA EMPRESA DECLARADA..
                //SO ACONTECE QUANDO AINDA N TEM EMPRESA CADASTRADA
                rptParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                rptParameters.Add(new ReportParameter("nome_emp", string.Empty));
                rptParameters.Add(new ReportParameter("cnpj_emp", string.Empty));
                // With no company on record, the report falls back to two decimal places.
                rptParameters.Add(new ReportParameter("casas_decimais", "2"));
            }
            
            // Required for the report to load the logo from a file path outside the report.
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            // Every parameter added above must be declared in the RDLC, and the report path must
            // already be set.
            reportViewer1.LocalReport.SetParameters(rptParameters);
            reportViewer1.ProcessingMode = ProcessingMode.Local;

            // Clearing first keeps a reload from binding the dataset twice.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(Apuracao_Icms_Ipi);

            reportViewer1.LocalReport.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRelApuracaoIcmsIpi));
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(875, 586);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmRelApuracaoIcmsIpi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(875, 586);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelApuracaoIcmsIpi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório de Apuração de ICMS e IPI";
            this.Load += new EventHandler(this.frmRelApuracaoIcmsIpi_Load);
            this.ResumeLayout(false);
        }
    }
}
