/*
 * Shows a product-cost report for a filter object supplied by the caller, with a company header
 * and a product-family label. Load calls CarregarRelatorio, which fetches a DataSet through
 * CustoProdutoFacade. It then builds report parameters from the company record and the family name
 * and binds the first table to the local report. The whole load runs inside one try, so any
 * failure shows the exception message and leaves the form open.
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
    public class frmRelCustoProduto : Form
    {
        int _CodEmpresa;
        /// <summary>
        /// The constructor always overwrites this with the caller's object, which is passed as-is
        /// to the query as its filter.
        /// </summary>
        CustoProduto _objCustoProduto = new CustoProduto();
        /// <summary>
        /// Display text only: it labels the report header and takes no part in the query.
        /// </summary>
        string _FamiliaProduto;
        private ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components = null;

        public frmRelCustoProduto(CustoProduto objCustoProduto,int iCodEmp,string sFamiliaProduto)
        {
            InitializeComponent();
            _objCustoProduto = objCustoProduto;
            _CodEmpresa = iCodEmp;
            _FamiliaProduto = sFamiliaProduto;
        }

        private void frmRelCustoProduto_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                DataSet ds = null;

                // Must be set before SetParameters, which rejects parameter names the report does
                // not declare.
                this.reportViewer1.LocalReport.ReportPath = "rptRelCustoProduto.rdlc";
                ds = CustoProdutoFacade.Instance.ListaRelCustoProduto(_objCustoProduto);

                // The name must match the dataset name declared in rptRelCustoProduto.rdlc.
                ReportDataSource rds = new ReportDataSource("dsRelCustoProduto_PR_REL_CUSTO_PRODUTO", ds.Tables[0]);

                Empresa objE = new Empresa();
                objE.cod_emp = _CodEmpresa;
                List<Empresa> lst = new List<Empresa>();
                lst = EmpresaFacade.Instance.ListEmpresa(objE);

                var parameters = new List<ReportParameter>();
                // When the company lookup finds nothing, all four header parameters,
                // casas_decimais included, are sent as empty strings.
                if (lst.Count > 0)
                {
                    try
                    {
                        // The logo path is passed only when the file exists; a missing file or any
                        // exception sends an empty string.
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
                    // The decimal-place count goes to the report as text, so 2 is sent as "2".
                    parameters.Add(new ReportParameter("casas_decimais",lst[0].casas_decimais.ToString()));
                }
                else
                {
                    parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    parameters.Add(new ReportParameter("nome_emp", string.Empty));
                    parameters.Add(new ReportParameter("cnpj_emp", string.Empty));
                    parameters.Add(new ReportParameter("casas_decimais", string.Empty));
                }
                if (!string.IsNullOrEmpty(_FamiliaProduto))
                    parameters.Add(new ReportParameter("familia_produto","Familia do Produto: " + _FamiliaProduto));
                 else
                    parameters.Add(new ReportParameter("familia_produto","Familia do Produto: Todos"));

                // External images must be enabled for the report to load the logo from
                // caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions run in the application's own domain, under the executing
                // assembly's evidence.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(parameters);
                this.reportViewer1.LocalReport.ReportPath = "rptRelCustoProduto.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves exactly one data source, the freshly fetched table.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception exp)
            {
                // Catches errors from the query, the company lookup and the report setup alike,
                // and shows them in one error box.
                MessageBox.Show("Ocorreu o seguinte erro..." + exp.Message, "Atenção...",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelCustoProduto));
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            this.reportViewer1.Location = new Point(1, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowZoomControl = false;
            this.reportViewer1.Size = new Size(792, 573);
            this.reportViewer1.TabIndex = 3;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 573);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmRelCustoProduto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório Custo do Produto";
            this.Load += new EventHandler(this.frmRelCustoProduto_Load);
            this.ResumeLayout(false);
        }
    }
}
