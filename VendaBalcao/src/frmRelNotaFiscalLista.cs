/*
 * Shows a local RDLC list of invoices for a date range and company, with optional filters for
 * client CPF/CNPJ, cost centre and sub cost centre. The constructor only stores these values. On
 * Load, CarregarRelatorio copies them into a NotaFiscal filter, gets the rows through
 * NotaFiscalFacade and looks up the company for the logo, name, CNPJ and decimal places. It then
 * binds the first table, and the Load handler renders the report. Unlike the other report windows,
 * this method has no try/catch, so any exception leaves the Load handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public class frmRelNotaFiscalLista : Form
    {
        /// <summary>
        /// These fields hold the constructor arguments until Load builds the query filter from
        /// them.
        /// </summary>
        private DateTime dtInicio;
        private DateTime dtFim;
        private int codEmp;
        private string cpf_cnpj_Cliente;
        private string fk_cod_cc;
        private string fk_sub_cod_cc;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The dates and company code are required values; the three strings are optional filters,
        /// and null or empty means no filter.
        /// </summary>
        public frmRelNotaFiscalLista(DateTime _dtInicio, DateTime _dtFim, int _codEmp, string _cpf_cnpj_cliente, string _fk_cod_cc, string _fk_sub_cod_cc )
        {
            InitializeComponent();
            dtInicio = _dtInicio;
            dtFim = _dtFim;
            codEmp = _codEmp;
            cpf_cnpj_Cliente = _cpf_cnpj_cliente;
            fk_cod_cc = _fk_cod_cc;
            fk_sub_cod_cc = _fk_sub_cod_cc;

        }

        /// <summary>
        /// The report is configured before RefreshReport draws it. An exception from
        /// CarregarRelatorio skips the refresh.
        /// </summary>
        private void frmRelNotaFiscalLista_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            this.reportViewer1.LocalReport.ReportPath = "rpt_Nota_Fiscal_Lista.rdlc";

            // The optional strings are copied only when non-empty, so otherwise the new NotaFiscal
            // keeps its own default for those fields.
            DrasaZa.business.NotaFiscal objNF = new NotaFiscal();
            objNF.dt_emissao_ini = dtInicio;
            objNF.dt_emissao_fim = dtFim;
            objNF.fk_cod_emp = codEmp;
            if(!String.IsNullOrEmpty(cpf_cnpj_Cliente)) objNF.cpf_cnpj_clie= cpf_cnpj_Cliente;
            if (!String.IsNullOrEmpty(fk_cod_cc)) objNF.fk_cod_cc = fk_cod_cc;
            if (!String.IsNullOrEmpty(fk_sub_cod_cc)) objNF.fk_sub_cod_cc = fk_sub_cod_cc;

            System.Data.DataSet ds = null;
            // The first table of the returned DataSet is bound under the dataset name that
            // rpt_Nota_Fiscal_Lista.rdlc expects.
            ds = NotaFiscalFacade.Instance.ListaNotaFiscalPDV(objNF);
            Microsoft.Reporting.WinForms.ReportDataSource rds = new ReportDataSource("ds_Nota_Fiscal_PR_REL_FATURAMENTO_PDV", ds.Tables[0]);

            List<ReportParameter> parametros = new List<ReportParameter>();


            // The dates are non-nullable, so the period parameter is always filled, as "Período: "
            // followed by two dd/MM/yyyy dates joined by " a ".
            parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("periodo_consulta", "Período: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

            Empresa objEmpresa = new Empresa();
            objEmpresa.cod_emp = codEmp;
            List<Empresa> listaEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

            // When the company is found, its logo path, name, CNPJ and decimal places are sent.
            // Without a match, the report still gets all four parameters.
            if (listaEmpresa.Count > 0)
            {
                try
                {
                    // The logo path is passed only when the file exists; an exception or a missing
                    // file gives an empty string.
                    if (File.Exists(listaEmpresa[0].caminho_imagem))
                    {
                        parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", listaEmpresa[0].caminho_imagem));
                    }
                    else
                    {
                        parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", String.Empty));
                    }
                }
                catch
                {
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", String.Empty));
                }

                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("nome_emp", listaEmpresa[0].nome_emp));
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("cnpj_emp", listaEmpresa[0].cnpj_emp_formatado));
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("casas_decimais", listaEmpresa[0].casas_decimais.ToString()));
            }
            else
            {
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", String.Empty));
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("nome_emp", String.Empty));
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("cnpj_emp", String.Empty));
                // Without a company, values are formatted with 2 decimal places.
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("casas_decimais", "2"));
            }


            // External images let the report load the logo, and expressions run in the current
            // application domain with the assembly's evidence.
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            this.reportViewer1.LocalReport.SetParameters(parametros);
            this.reportViewer1.LocalReport.ReportPath = "rpt_Nota_Fiscal_Lista.rdlc";
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;            
            // Clearing first leaves rds as the only bound source before the local refresh.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rds);
            this.reportViewer1.LocalReport.Refresh();
        }

        /// <summary>
        /// This disposes the designer container, then the base Form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This docks the viewer to fill the window and loads the icon from resources. It also
        /// turns on the wait cursor for the form and the viewer, and nothing in this class turns it
        /// off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelNotaFiscalLista));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(792, 573);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.UseWaitCursor = true;
            // 
            // frmRelNotaFiscalLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelNotaFiscalLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Nota Fiscal";
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.frmRelNotaFiscalLista_Load);
            this.ResumeLayout(false);
        }
    }
}
