/*
 * Shows a synthetic sales-by-product report for the filter held in a NotaFiscal passed in by the
 * caller. On Load, CarregarRelatorio fetches the sales DataSet through NotaFiscalFacade. It looks
 * up the company by the filter's fk_cod_emp to fill the header parameters: logo path, name, CNPJ,
 * decimal places and period. It then binds the first table to the local .rdlc report, and
 * RefreshReport renders it. Any exception in that chain is shown in a message box instead of
 * propagating.
 */
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmRelVendasPorProdutoSintetico : Form
    {
        #region Variáveis...
        private ReportViewer reportViewer1;
        /// <summary>
        /// Replaced by the constructor argument; the report reads its filter fields, the company
        /// code and the emission dates, from here.
        /// </summary>
        private NotaFiscal objNotaFiscal = new NotaFiscal();
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmRelVendasPorProdutoSintetico(NotaFiscal objNF)
        {
            InitializeComponent();

            this.objNotaFiscal = objNF;
        }
        private void frmRelVendasPorProdutoSintetico_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }
        private void CarregarRelatorio()
        {
            try
            {
                // The report definition is set before SetParameters so the parameters can be
                // matched against it.
                reportViewer1.LocalReport.ReportPath = "rptRelVendasPorProdutoSintetico.rdlc";
                DataSet dset = NotaFiscalFacade.Instance.ListarVendasPorProduto(this.objNotaFiscal);

                // The name must equal the dataset name declared inside the .rdlc, and only the
                // first table of the result is bound.
                ReportDataSource rptDataSource = new ReportDataSource("dsRelVendasPorProdutoSintetico_PR_REL_VENDAS_POR_PRODUTO", dset.Tables[0]);

                /* Variáveis */
                Empresa objRelVendasPorProduto = new Empresa();
                objRelVendasPorProduto.cod_emp = objNotaFiscal.fk_cod_emp;
                List<Empresa> objsEmpresa = new List<Empresa>();
                // The company list is read at index 0 below without a count check, so an empty
                // result throws and ends in the outer catch message.
                objsEmpresa = EmpresaFacade.Instance.ListEmpresa(objRelVendasPorProduto);
                List<ReportParameter> param = new List<ReportParameter>();
                try
                {
                    // A missing file gives an empty logo path, and any exception here also yields
                    // an empty path, so the remaining parameters still get added.
                    if (File.Exists(objsEmpresa[0].caminho_imagem))
                        param.Add(new ReportParameter("caminho_imagem", objsEmpresa[0].caminho_imagem));
                    else
                        param.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                catch
                {
                    param.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                param.Add(new ReportParameter("nome_emp", objsEmpresa[0].nome_emp));
                param.Add(new ReportParameter("cnpj_emp", objsEmpresa[0].cnpj_emp_formatado));
                param.Add(new ReportParameter("casas_decimais", objsEmpresa[0].casas_decimais.ToString()));

                // Both dates are needed; with only one set, the period reads just "Período: ".
                // Dates print as day/month/year.
                if (objNotaFiscal.dt_emissao_ini.HasValue && objNotaFiscal.dt_emissao_fim.HasValue)
                    param.Add(new ReportParameter("periodo", "Período: " + objNotaFiscal.dt_emissao_ini.Value.ToString("dd/MM/yyyy") + " a " + objNotaFiscal.dt_emissao_fim.Value.ToString("dd/MM/yyyy")));
                else
                    param.Add(new ReportParameter("periodo", "Período: "));

                // External images must be enabled for the report to load the logo from the file
                // path in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(param);

                reportViewer1.LocalReport.ReportPath = "rptRelVendasPorProdutoSintetico.rdlc";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelVendasPorProdutoSintetico));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(784, 573);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmRelVendasPorProdutoSintetico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 573);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelVendasPorProdutoSintetico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Vendas por Produto";
            this.Load += new System.EventHandler(this.frmRelVendasPorProdutoSintetico_Load);
            this.ResumeLayout(false);
        }
    }
}
