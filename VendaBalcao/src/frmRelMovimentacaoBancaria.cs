/*
 * Shows a local RDLC report of bank movements for one month, driven by a SaldoFluxoCaixa object
 * given to the constructor. On Load, CarregarRelatorio fetches the rows through
 * SaldoFluxoCaixaFacade and looks up the company by the object's fk_cod_emp. It adds company,
 * reference-month and bank parameters, binds the first table, and then the Load handler renders
 * with RefreshReport. Any exception is caught and shown in a message box.
 */
using System;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace VendaBalcao
{
    public class frmRelMovimentacaoBancaria : Form
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// The constructor replaces this default with the caller's object, which supplies the
        /// company code, the reference month and the bank name.
        /// </summary>
        DrasaZa.business.SaldoFluxoCaixa _obj = new DrasaZa.business.SaldoFluxoCaixa();
        private System.ComponentModel.IContainer components = null;

        public frmRelMovimentacaoBancaria(DrasaZa.business.SaldoFluxoCaixa obj)
        {
            InitializeComponent();
            _obj = obj;
        }

        /// <summary>
        /// CarregarRelatorio has to finish configuring parameters and data before RefreshReport
        /// renders the report.
        /// </summary>
        private void frmRelMovimentacaoBancaria_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                System.Data.DataSet ds = null;

                // The path is relative to the current directory and is set before SetParameters so
                // the definition is loaded.
                reportViewer1.LocalReport.ReportPath = "rptRelMovimentacaoBancaria.rdlc";

                ds = DrasaZa.controller.SaldoFluxoCaixaFacade.Instance.ListRelMovimentacaoBancaria(_obj);

                // "dsRelMovimentacaoBancaria" must match the dataset name declared in the .rdlc.
                // Only Tables[0] is bound.
                ReportDataSource rds = new ReportDataSource("dsRelMovimentacaoBancaria", ds.Tables[0]);

                DrasaZa.business.Empresa objEmpresa = new DrasaZa.business.Empresa();
                objEmpresa.cod_emp = _obj.fk_cod_emp;

                System.Collections.Generic.List<DrasaZa.business.Empresa> listaEmpresa = new System.Collections.Generic.List<DrasaZa.business.Empresa>();
                listaEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter> parametros = new System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter>();

                
                // An empty company result leads to empty logo, name and CNPJ parameters instead of
                // an index error.
                if(listaEmpresa.Count > 0)
                {
                    try
                    {
                        // The logo path is passed only when the file exists; otherwise, or on an
                        // exception, an empty string is passed.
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
                }
                else
                {
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", String.Empty));
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("nome_emp", String.Empty));
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("cnpj_emp", String.Empty));
                }

                // Only month and four-digit year are printed, for example "Referência: 03/"
                // followed by the year. Any day or time in referencia is dropped.
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("referencia", "Referência: " + _obj.referencia.ToString("MM/yyyy")));

                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("banco", "Banco: " + (String.IsNullOrEmpty(_obj.nome_banco) ? "Todos" : _obj.nome_banco)));

                // External images let the report read the logo file. Unlike the other report
                // windows here, the report is not set to run in the current application domain.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(parametros);
                this.reportViewer1.LocalReport.ReportPath = "rptRelMovimentacaoBancaria.rdlc";
                this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                // Clearing first leaves rds as the only bound source before the local refresh.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception Err)
            {
                // The error is shown, and the Load handler still calls RefreshReport afterwards.
                MessageBox.Show("Ocorreu o seguinte erro..." + Err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This disposes the designer container when it exists, then the base Form with its
        /// controls.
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
        /// The viewer is docked to fill the window, so it resizes with the form; no icon is loaded
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(834, 591);
            this.reportViewer1.TabIndex = 0;
            // 
            // frmRelMovimentacaoBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 591);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmRelMovimentacaoBancaria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Movimentação Bancária";
            this.Load += new System.EventHandler(this.frmRelMovimentacaoBancaria_Load);
            this.ResumeLayout(false);
        }
    }
}
