/*
 * Shows the analytic product sales report for a NotaFiscal filter in one of two layouts, chosen by
 * the constructor flag: per sale line or grouped by product. On Load, CarregarRelatorio picks the
 * .rdlc and fetches the data through NotaFiscalFacade. It looks up the company from fk_cod_emp for
 * the header parameters and binds the first table, and RefreshReport then renders it. Errors
 * anywhere in loading are reported in a message box.
 */
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmRelVendasProdutoAnalitico : Form
    {
        #region Variáveis...
        private ReportViewer reportViewer1;
        private NotaFiscal objNotaFiscal = new NotaFiscal();
        /// <summary>
        /// False selects rpt_Rel_Venda_Produto_Analitico and true selects the layout grouped by
        /// product; both are fed the same dataset name.
        /// </summary>
        private bool _AgrupProduto = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmRelVendasProdutoAnalitico(NotaFiscal objNF, bool bAgrupProduto)
        {
            InitializeComponent();

            this.objNotaFiscal = objNF;
            this._AgrupProduto = bAgrupProduto;
        }
        private void frmRelVendasProdutoAnalitico_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }
        private void CarregarRelatorio()
        {
            try
            {
                // The layout must be chosen before SetParameters, since parameters are applied to
                // the report definition loaded from this path.
                if (!_AgrupProduto)
                {
                    reportViewer1.LocalReport.ReportPath = "rpt_Rel_Venda_Produto_Analitico.rdlc";
                }
                else
                {
                    reportViewer1.LocalReport.ReportPath = "rpt_Vendas_Produto_Analitico_Agrup_Produto.rdlc";
                }

                // Overrides the title set in InitializeComponent, so the window shows this caption
                // whichever layout is used.
                this.Text = "Relatório de Produtos Vendidos";

                var dset = NotaFiscalFacade.Instance.VendasProdutosAnaliticoDS(this.objNotaFiscal);
                // Both layouts must declare a dataset with this name, because the same data source
                // is bound in either case.
                var rptDataSource = new ReportDataSource("dsRelVendaProdutoAnalitico_PR_VENDAS_PRODUTO_ANALITICO", dset.Tables[0]);
                /* Variáveis */
                var objRelVendasPorProduto = new Empresa();
                objRelVendasPorProduto.cod_emp = objNotaFiscal.fk_cod_emp;
                List<Empresa> objsEmpresa = new List<Empresa>();
                objsEmpresa = EmpresaFacade.Instance.ListEmpresa(objRelVendasPorProduto);
                List<ReportParameter> param = new List<ReportParameter>();
                // Unlike the sales-by-product form, no period parameter is sent here. The logo
                // path falls back to empty when the file is missing or the lookup throws.
                try
                {
                    if (File.Exists(objsEmpresa[0].caminho_imagem))
                        param.Add(new ReportParameter("caminho_imagem", objsEmpresa[0].caminho_imagem));
                    else
                        param.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                catch
                {
                    param.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                // These read objsEmpresa[0] directly, so an empty company list throws here and
                // ends in the outer catch.
                param.Add(new ReportParameter("nome_emp", objsEmpresa[0].nome_emp));
                param.Add(new ReportParameter("cnpj_emp", objsEmpresa[0].cnpj_emp_formatado));
                param.Add(new ReportParameter("casas_decimais", objsEmpresa[0].casas_decimais.ToString()));
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(param);

                if (!_AgrupProduto)
                {
                    reportViewer1.LocalReport.ReportPath = "rpt_Rel_Venda_Produto_Analitico.rdlc";
                }
                else
                {
                    reportViewer1.LocalReport.ReportPath = "rpt_Vendas_Produto_Analitico_Agrup_Produto.rdlc";
                }

                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(rptDataSource);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelVendasProdutoAnalitico));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(784, 573);
            this.reportViewer1.TabIndex = 0;
            // 
            // frmRelVendasProdutoAnalitico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 573);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelVendasProdutoAnalitico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório Analítico de Vendas por Produto";
            this.Load += new System.EventHandler(this.frmRelVendasProdutoAnalitico_Load);
            this.ResumeLayout(false);
        }
    }
}
