/*
 * Shows a PreNotaServicos report for the filter object given to the constructor, using a boolean
 * flag to choose between a list layout and a layout grouped by cost centre. On Load,
 * CarregarRelatorio picks the RDLC file and fetches a DataSet from the facade. It then builds the
 * company header parameters, each under its own try so a failure only blanks that value. Finally
 * it binds the parameters and the first table before the viewer refreshes. Any other error appears
 * in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public class frmRelPreNotaServicosLista : Form
    {
        #region Variaveis

        private PreNotaServicos _objPNS;
        /// <summary>
        /// When true, the cost-centre grouped report file is used; the constructor sets it, and
        /// CarregarRelatorio reads it during Load.
        /// </summary>
        private Boolean _AgrupCentroCusto = false;
        private ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor

        public frmRelPreNotaServicosLista(PreNotaServicos objVO, Boolean bAgrupCC)
        {
            InitializeComponent();
            _objPNS = objVO;
            _AgrupCentroCusto = bAgrupCC;
        }

        #endregion

        #region Eventos e Metodos

        private void frmRelPreNotaServicosLista_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        // Carregar relatório
        private void CarregarRelatorio()
        {
            try
            {
                // The layout is chosen before SetParameters so the parameters are matched against
                // the right report definition; the same choice is repeated after them.
                if (_AgrupCentroCusto)
                {
                    // Agrupando pelo Centro de Custo
                    this.reportViewer1.LocalReport.ReportPath = "rptRelPreNotaServicosPorCentroCusto.rdlc";
                }
                else
                {
                    this.reportViewer1.LocalReport.ReportPath = "rptRelPreNotaServicosLista.rdlc";
                }

                DataSet ds = PreNotaServicosFacade.Instance.ListaPreNotaServicosRel(_objPNS);
                ReportDataSource rds1 = new ReportDataSource("dsRelPreNotaServicosLista_PR_PRE_NOTA_SERVICOS_LISTA", ds.Tables[0]);

                List<ReportParameter> reportInfoList = new List<ReportParameter>();
                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = _objPNS.fk_cod_emp;
                // Only the first company returned is used; an empty list makes each indexing below
                // throw, which each catch turns into an empty parameter.
                var listaEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);
                try
                {
                    if (File.Exists(listaEmpresa[0].caminho_imagem))
                    {
                        reportInfoList.Add(new ReportParameter("caminho_imagem", listaEmpresa[0].caminho_imagem));
                    }
                    else
                    {
                        reportInfoList.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("caminho_imagem", String.Empty));
                }
                try
                {
                    reportInfoList.Add(new ReportParameter("nome_emp", listaEmpresa[0].nome_emp));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("nome_emp", String.Empty));
                }
                try
                {
                    // A 14-digit CNPJ such as "12345678000195" becomes "12.345.678/0001-95", and
                    // the 00 placeholders restore a leading zero that Convert.ToInt64 drops. An
                    // 11-digit value such as "12345678901" becomes "123.456.789-01". Any other
                    // length adds no cnpj_emp parameter at all, and non-digit text throws and
                    // gives an empty one.
                    if (listaEmpresa[0].cnpj_emp.Length == 14)
                    {
                        reportInfoList.Add(new ReportParameter("cnpj_emp", String.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(listaEmpresa[0].cnpj_emp))));
                    }
                    else if (listaEmpresa[0].cnpj_emp.Length == 11)
                    {
                        reportInfoList.Add(new ReportParameter("cnpj_emp", String.Format(@"{0:000\.000\.000\-##}", Convert.ToInt64(listaEmpresa[0].cnpj_emp))));
                    }
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("cnpj_emp", String.Empty));
                }
                try
                {
                    reportInfoList.Add(new ReportParameter("casas_decimais", listaEmpresa[0].casas_decimais.ToString()));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("casas_decimais", String.Empty));
                }             

                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions run in the application's own AppDomain, using the executing
                // assembly's evidence.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(reportInfoList);
                if (_AgrupCentroCusto)
                {
                    // Agrupando pelo Centro de Custo
                    this.reportViewer1.LocalReport.ReportPath = "rptRelPreNotaServicosPorCentroCusto.rdlc";
                }
                else
                {
                    this.reportViewer1.LocalReport.ReportPath = "rptRelPreNotaServicosLista.rdlc";
                }
                
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                // Clearing first leaves one data source, under a single dataset name for both
                // layouts.
                this.reportViewer1.LocalReport.DataSources.Add(rds1);

                this.reportViewer1.LocalReport.Refresh();
            }            
            catch (Exception ex)
            {
                // Unlike the header lookups, a failure in the query or binding aborts the build
                // and shows this message; the Load handler still refreshes the viewer.
                MessageBox.Show("Erro ao carregar relatório..." + ex.Message);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelPreNotaServicosLista));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(814, 662);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmRelPreNotaServicosLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 662);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelPreNotaServicosLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Recibo de Serviço";
            this.Load += new System.EventHandler(this.frmRelPreNotaServicosLista_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
