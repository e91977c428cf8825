/*
 * Shows a report of products sold for a NotaFiscal filter, ordered by quantity in the direction
 * the caller asks. CarregarRelatorio runs on Load and fetches the data through NotaFiscalFacade,
 * then re-sorts the first table through a DataView. It fills the header parameters from the
 * company found by fk_cod_emp, or uses blank defaults when none is found. Finally it binds the
 * sorted table to the .rdlc report, and RefreshReport renders it.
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
    public class frmRelVendasProdutos : Form
    {
        #region Variáveis...
        private int codigoEmpresa;
        private ReportViewer reportViewer1;
        private NotaFiscal objNotaFiscal = new NotaFiscal();
        /// <summary>
        /// Only "ASC" or "DESC" ever reach the sort expression; the constructor keeps this default
        /// for any other value.
        /// </summary>
        private string ordenarPor = "DESC";
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmRelVendasProdutos(NotaFiscal pObjVO, string pOrdernarPor)
        {
            InitializeComponent();

            this.objNotaFiscal = pObjVO;

            // The check is case-sensitive, so passing "asc" keeps the descending default.
            if (pOrdernarPor == "ASC" || pOrdernarPor == "DESC")
            {
                this.ordenarPor = pOrdernarPor;
            }
        }
        private void frmRelVendasProdutos_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }
        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelVendasProdutos.rdlc";

                DataSet dset = NotaFiscalFacade.Instance.VendasProdutosDS(this.objNotaFiscal);

                DataView dataView = dset.Tables[0].DefaultView;
                // With DESC this builds "qtde DESC, cod_produto ASC, nome_grupo ASC": highest
                // quantities come first, with ties broken by product code and then by group name.
                dataView.Sort = string.Format("qtde {0}, cod_produto ASC, nome_grupo ASC", this.ordenarPor);
                // ToTable copies the rows in view order. Swapping that copy in for the original
                // makes Tables[0] the sorted table that the report binds.
                dset.Tables.Clear();
                dset.Tables.Add(dataView.ToTable());

                ReportDataSource rptDataSource = new ReportDataSource("dsRelVendasProdutos_PR_REL_VENDAS_PRODUTO", dset.Tables[0]);

                /* Variáveis */
                Empresa objRelVendasPorProduto = new Empresa();
                objRelVendasPorProduto.cod_emp = objNotaFiscal.fk_cod_emp;
                List<Empresa> objsEmpresa = new List<Empresa>();
                objsEmpresa = EmpresaFacade.Instance.ListEmpresa(objRelVendasPorProduto);
                List<ReportParameter> param = new List<ReportParameter>();
                // When no company matches, blank header values and two decimal places are used so
                // the report can still render.
                if (objsEmpresa.Count > 0)
                {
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

                    param.Add(new ReportParameter("nome_emp", objsEmpresa[0].nome_emp));
                    param.Add(new ReportParameter("cnpj_emp", objsEmpresa[0].cnpj_emp_formatado));
                    param.Add(new ReportParameter("casas_decimais", objsEmpresa[0].casas_decimais.ToString()));
                }
                else
                {
                    param.Add(new ReportParameter("caminho_imagem", string.Empty));
                    param.Add(new ReportParameter("nome_emp", string.Empty));
                    param.Add(new ReportParameter("cnpj_emp", string.Empty));
                    param.Add(new ReportParameter("casas_decimais", "2"));
                }

                reportViewer1.LocalReport.EnableExternalImages = true;
                // Runs the report's expressions in this app domain with the executing assembly's
                // evidence, before the parameters are set.
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(param);

                reportViewer1.LocalReport.ReportPath = "rptRelVendasProdutos.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first ensures only this one data source is attached under its dataset
                // name.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelVendasProdutos));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(814, 662);
            this.reportViewer1.TabIndex = 0;
            // 
            // frmRelVendasProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 662);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelVendasProdutos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Produtos Vendidos";
            this.Load += new System.EventHandler(this.frmRelVendasProdutos_Load);
            this.ResumeLayout(false);
        }
    }
}
