/*
 * Shows an analytic fiscal-coupon report in a ReportViewer, filtered by period, company, optional
 * coupon number, payment type and coupon kind. The constructor only stores the filters. On Load
 * the form rejects a coupon code that failed to parse; otherwise CarregarRelatorio builds a
 * CupomFiscal filter object and fetches a DataSet through CupomFiscalFacade. It then adds header
 * parameters from the company record and binds the first table to the local report. When the
 * DataSet comes back with no tables, the form shows a message and closes instead of rendering.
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
    public class frmRelCupomFiscalAnalitico : Form
    {
        private DateTime dtInicio, dtFim;
        private int codEmp;
        /// <summary>
        /// Nullable so that null can mark a coupon code the constructor could not parse; zero means
        /// no coupon filter and becomes null in the query object.
        /// </summary>
        private int? codCupom, formaPagto;
        private string TipoCupom;
        private ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components = null;

        public frmRelCupomFiscalAnalitico(DateTime _dtInicio, DateTime _dtFim, int _codEmp, string _CodCupom, int _FormaPagto, string _TipoCupom)
        {
            InitializeComponent();
            try
            {
                dtInicio = _dtInicio;
                dtFim = _dtFim;
                codEmp = _codEmp;
                // An empty string becomes 0 (no filter), and "12" becomes 12. If the text is not a
                // number or is null, the exception skips the remaining assignments, so codCupom,
                // formaPagto and TipoCupom keep their null defaults.
                codCupom = _CodCupom == string.Empty ? 0 : int.Parse(_CodCupom.ToString());
                formaPagto = _FormaPagto;
                TipoCupom = _TipoCupom;
            }
            catch
            {
                 
            }
        }

        private void frmRelCupomFiscalAnalitico_Load(object sender, EventArgs e)
        {
            // Null can only come from the constructor's catch, so a bad coupon code is reported
            // here, before any query runs.
            if (codCupom == null)
            {
                MessageBox.Show("Código do cupom inválido!");
                this.Close();
                return;
            }
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            // The path is relative, so the .rdlc is looked up from the process's working
            // directory. It must be set before SetParameters, which rejects parameter names the
            // report does not declare.
            this.reportViewer1.LocalReport.ReportPath = "rptRelCupomFiscalAnalitico.rdlc";
            this.Text = "Relatório de Cupons Fiscais - Analítico";


            CupomFiscal objRelParam = new CupomFiscal();

            try
            {
                objRelParam.dt_inicio = dtInicio;
            }
            catch
            {
                objRelParam.dt_inicio = null;
            }

            try
            {
                objRelParam.dt_fim = dtFim;
            }
            catch
            {
                objRelParam.dt_fim = null;
            }

            try
            {
                objRelParam.fk_cod_emp = codEmp;
            }
            catch
            {

            }

            try
            {
                // Zero means all coupons and is sent as null; a value such as 15 passes through
                // unchanged.
                objRelParam.cod_cupom_regist = codCupom == 0 ? null : codCupom;
            }
            catch
            {
                objRelParam.cod_cupom_regist = null;
            }

            // Payment type follows the same rule: 0 becomes null, meaning no payment filter.
            objRelParam.tipo_pagto = formaPagto == 0 ? (int?)null : formaPagto;

            try
            {
                objRelParam.tipo_cupom = TipoCupom;
            }
            catch
            {

            }

            DataSet ds = CupomFiscalFacade.Instance.RelatorioAnalitico(objRelParam);

            // This only tests that a table came back; a table with zero rows still goes on to
            // render an empty report.
            if (ds.Tables.Count > 0)
            {
                // The name must match the dataset name declared in the .rdlc, or that dataset
                // receives no rows.
                ReportDataSource rds = new ReportDataSource("dsRelCupomFiscal_Analitico_PR_REL_CUPOM_FISCAL_ANALITICO", ds.Tables[0]);

                var parameters = new List<ReportParameter>();
                // Both dates print as zero-padded day/month/year, giving "Periodo de Entrada:
                // <start> a <end>".
                parameters.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

                Empresa oEmp = new Empresa();
                oEmp.cod_emp = codEmp;
                List<Empresa> lst = EmpresaFacade.Instance.ListEmpresa(oEmp);
                if (lst.Count > 0)
                {
                    try
                    {
                        // The logo path is passed only when the file exists; otherwise, or on any
                        // exception, an empty string is sent instead.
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

                // External images must be enabled for the report to load the logo from the file
                // path in caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions run in the application's own domain, under the executing
                // assembly's evidence.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(parameters);
                this.reportViewer1.LocalReport.ReportPath = "rptRelCupomFiscalAnalitico.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves exactly one data source, the freshly fetched table.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            else
            {
                MessageBox.Show("Não existem dados a serem listados nesse intervalo!");
                this.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelCupomFiscalAnalitico));
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(834, 694);
            this.reportViewer1.TabIndex = 2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(834, 694);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelCupomFiscalAnalitico";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório de Cupom - Analítico";
            this.Load += new EventHandler(this.frmRelCupomFiscalAnalitico_Load);
            this.ResumeLayout(false);
        }
    }
}
