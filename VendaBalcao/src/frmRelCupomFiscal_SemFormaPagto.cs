/*
 * Shows the fiscal-coupon report for coupons without a payment method, filtered by period, company
 * and coupon kind. Load calls CarregarRelatorio, which builds a CupomFiscal filter, fetches a
 * DataSet through CupomFiscalFacade, adds header parameters from the company record and binds the
 * first table to the report file. The designer code also binds the viewer to a typed dataset
 * through a BindingSource. CarregarRelatorio clears that data source and adds its own under the
 * same name, so only the fetched data reaches the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Reflection;
using System.Security.Policy;

namespace VendaBalcao
{
    public class frmRelCupomFiscal_SemFormaPagto : Form
    {
        private DateTime dtInicio, dtFim;
        private int codEmp;
        private string tipoCupom;
        private ReportViewer reportViewer1;
        /// <summary>
        /// Designer binding over the typed dataset; it feeds the viewer only until
        /// CarregarRelatorio replaces the data sources.
        /// </summary>
        private BindingSource PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTOBindingSource;
        private dsRelCupomFiscal_SemFormaPagto dsRelCupomFiscal_SemFormaPagto;
        private System.ComponentModel.IContainer components = null;

        public frmRelCupomFiscal_SemFormaPagto(DateTime _dtInicio, DateTime _dtFim, int _codEmp, string _tipoCupom)
        {
            InitializeComponent();
            dtInicio = _dtInicio;
            dtFim = _dtFim;
            codEmp = _codEmp;
            tipoCupom = _tipoCupom;
        }

        private void frmRelCupomFiscal_SemFormaPagto_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            this.reportViewer1.LocalReport.ReportPath = "rptCupomFiscal_SemFormaPagto.rdlc";
            this.Text = "Relatório de Cupons Fiscais - Sem Forma de Pagto.";

            CupomFiscal objRelParam = new CupomFiscal();
            objRelParam.dt_inicio = dtInicio;
            objRelParam.dt_fim = dtFim;
            objRelParam.fk_cod_emp = codEmp;
            objRelParam.tipo_cupom = tipoCupom;

            // There is no empty-result check here. If the DataSet holds no tables, reading
            // ds.Tables[0] throws out of Load.
            DataSet ds = CupomFiscalFacade.Instance.RelatorioSemFormaPagto(objRelParam);

            // Same name the designer gives reportDataSource1; it must match the dataset name
            // declared in the .rdlc.
            ReportDataSource rds = new ReportDataSource("dsRelCupomFiscal_SemFormaPagto_PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTO", ds.Tables[0]);

            var parameters = new List<ReportParameter>();
            parameters.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

            Empresa oEmp = new Empresa();
            oEmp.cod_emp = codEmp;
            // The company record supplies logo path, name and formatted CNPJ. An empty lookup
            // sends empty strings, so the same three parameters are always set.
            List<Empresa> lst = EmpresaFacade.Instance.ListEmpresa(oEmp);
            if (lst.Count > 0)
            {
                try
                {
                    if (File.Exists(lst[0].caminho_imagem))
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", lst[0].caminho_imagem));
                    }
                    else
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                parameters.Add(new ReportParameter("nome_emp", lst[0].nome_emp));
                parameters.Add(new ReportParameter("cnpj_emp", lst[0].cnpj_emp_formatado));
            }
            else
            {
                parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                parameters.Add(new ReportParameter("nome_emp", string.Empty));
                parameters.Add(new ReportParameter("cnpj_emp", string.Empty));
            }

            // Needed so the report can load the logo from the local file path passed in
            // caminho_imagem.
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            // Report expressions run in the application's own domain, under the executing
            // assembly's evidence.
            this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            this.reportViewer1.LocalReport.SetParameters(parameters);
            this.reportViewer1.LocalReport.ReportPath = "rptCupomFiscal_SemFormaPagto.rdlc";
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Removes the designer's BindingSource-based entry, so only the freshly fetched table
            // feeds the report.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rds);
            this.reportViewer1.LocalReport.Refresh();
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
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelCupomFiscal_SemFormaPagto));
            this.PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTOBindingSource = new BindingSource(this.components);
            this.dsRelCupomFiscal_SemFormaPagto = new dsRelCupomFiscal_SemFormaPagto();
            this.reportViewer1 = new ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRelCupomFiscal_SemFormaPagto)).BeginInit();
            this.SuspendLayout();
            this.PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTOBindingSource.DataMember = "PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTO";
            this.PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTOBindingSource.DataSource = this.dsRelCupomFiscal_SemFormaPagto;
            this.dsRelCupomFiscal_SemFormaPagto.DataSetName = "dsRelCupomFiscal_SemFormaPagto";
            this.dsRelCupomFiscal_SemFormaPagto.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "dsRelCupomFiscal_SemFormaPagto_PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTO";
            reportDataSource1.Value = this.PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTOBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VendaBalcao.rptCupomFiscal_SemFormaPagto.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(832, 573);
            this.reportViewer1.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(832, 573);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelCupomFiscal_SemFormaPagto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório Cupom Sem Forma de Pagto.";
            this.Load += new EventHandler(this.frmRelCupomFiscal_SemFormaPagto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRelCupomFiscal_SemFormaPagto)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
