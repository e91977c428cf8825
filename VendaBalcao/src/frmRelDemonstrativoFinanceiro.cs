/*
 * Shows a financial statement for a company and financial plan from a start date, using a
 * DemonstrativoFinanceiro filter supplied by the caller. Unlike the other report forms, the report
 * is built in the constructor and Load only refreshes the viewer. CarregarRelatorio fills the
 * filter's company, plan, period and a fixed flag, then fetches the plan through
 * PlanejamentoFinanceiroFacade and the rows through DemonstrativoFinanceiroFacade. It stops with a
 * message when either comes back empty. Header parameters come from the company record and from
 * descriptive fields already on the filter.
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
using System.Security.Policy;

namespace VendaBalcao
{
    public class frmRelDemonstrativoFinanceiro : Form
    {
        int _CodEmp, _CodPlanFin;
        DateTime _PeriodoIni;
        DemonstrativoFinanceiro _objDF = new DemonstrativoFinanceiro();
        private ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components = null;

        public frmRelDemonstrativoFinanceiro(int iCodEmp,int iCodPlanFin,DateTime dPeriodoIni,DemonstrativoFinanceiro objDemonstrativo)
	    {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodPlanFin = iCodPlanFin;
            _PeriodoIni = dPeriodoIni;
            _objDF = objDemonstrativo;

            // Runs during construction, so the queries and any "not found" message happen before
            // the form is shown.
            CarregarRelatorio();
	    }

        private void frmRelDemonstrativoFinanceiro_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rptRelDemonstrativoFinanceiro.rdlc";

                // The same object as _objDF, so the fields set below also change the stored
                // filter.
                DemonstrativoFinanceiro objDemonstrativo = _objDF;

                objDemonstrativo.fk_cod_emp = _CodEmp;
                objDemonstrativo.cod_plan_fin = _CodPlanFin;
                objDemonstrativo.periodo_ini = _PeriodoIni;
                // Always set to "S", whatever the caller's object held.
                objDemonstrativo.somente_com_saldo = "S";

                List<PlanejamentoFinanceiro> objListPF = PlanejamentoFinanceiroFacade.Instance.ListPlanejamentoFinanceiro(new PlanejamentoFinanceiro(_CodEmp,_CodPlanFin));

                DataSet ds = DemonstrativoFinanceiroFacade.Instance.ListaDemonstrativoFinanceiro(objDemonstrativo);

                // Both results are required: the plan list supplies nome_plan_fin below, and the
                // rows feed the report.
                if (ds.Tables[0].Rows.Count <= 0 || objListPF.Count <= 0)
                {
                    MessageBox.Show("Demonstrativo Financeiro não encontrado","Atenção...");
                    this.Close();
                    return;
                }

                ReportDataSource rds = new ReportDataSource("dsRelDemonstrativoFinanceiro_PR_DEMONSTRATIVO_FINANCEIRO_LISTA", ds.Tables[0]);                

                var parameters = new List<ReportParameter>();

                Empresa objE = new Empresa();
                objE.cod_emp = _CodEmp;
                List<Empresa> lst = EmpresaFacade.Instance.ListEmpresa(objE);

                // If the company lookup is empty, lst[0] here falls into the inner catch. The
                // lst[0] on the next statement then throws to the outer catch, which shows the
                // error box.
                try
                {
                    if(File.Exists(lst[0].caminho_imagem))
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

                // ToString() uses the current culture's default format, so the time of day is
                // printed too.
                parameters.Add(new ReportParameter("periodo_ini", _PeriodoIni.ToString()));
                parameters.Add(new ReportParameter("nome_plan_fin",objListPF[0].nome_plan_fin));
                

                parameters.Add(new ReportParameter("tipo_documento", !string.IsNullOrEmpty(objDemonstrativo.dsc_tipo_doc_N1) ? objDemonstrativo.dsc_tipo_doc_N1 : "Todos"));

                string sCC = !string.IsNullOrEmpty(objDemonstrativo.nome_cc) ? objDemonstrativo.nome_cc : "Todos";
                if (!sCC.Equals("Todos"))
                {
                    if (!string.IsNullOrEmpty(objDemonstrativo.nome_sub_cc))
                    {
                        sCC += " - " + objDemonstrativo.nome_sub_cc;
                    }
                }
                parameters.Add(new ReportParameter("centro_custo", sCC));

                // External images must be enabled for the report to load the logo from
                // caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(parameters);
                this.reportViewer1.LocalReport.ReportPath = "rptRelDemonstrativoFinanceiro.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves exactly one data source, the fetched statement table.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception exp)
            {
                // Any failure in the queries or the report setup ends here; the form is not
                // closed.
                MessageBox.Show("Erro ao gerar relatório..." + exp.Message,"Atenção...",MessageBoxButtons.OK,MessageBoxIcon.Error);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelDemonstrativoFinanceiro));
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(1139, 662);
            this.reportViewer1.TabIndex = 2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1139, 662);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelDemonstrativoFinanceiro";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Demonstrativo Financeiro";
            this.Load += new EventHandler(this.frmRelDemonstrativoFinanceiro_Load);
            this.ResumeLayout(false);
        }
    }
}
