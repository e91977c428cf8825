/*
 * Shows a stock requisition report in a docked ReportViewer, filtered by the RequisicaoEstoque
 * passed to the constructor. Nothing is loaded until the Load event. CarregarRelatorio then
 * fetches the rows through RequisicaoEstoqueFacade and the company header through EmpresaFacade,
 * builds the parameters and binds the first table, and RefreshReport renders the result.
 */
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmRelRequisicaoEstoque : Form
    {
        /// <summary>
        /// The new instance created here is replaced by the constructor argument, which serves as
        /// the filter for the report query.
        /// </summary>
        RequisicaoEstoque _objRE = new RequisicaoEstoque();
        private ReportViewer reportViewer1;
        private IContainer components = null;

        /// <summary>
        /// Only stores the filter; the report is built later, in the Load handler.
        /// </summary>
        public frmRelRequisicaoEstoque(RequisicaoEstoque objReqEstoque)
        {
            InitializeComponent();

            _objRE = objReqEstoque;
        }

        /// <summary>
        /// Besides the company parameters, adds a period parameter: "Período: dd/MM/yyyy a
        /// dd/MM/yyyy" when both creation dates are set, otherwise "Período: Total". Any exception
        /// is shown in a message box, and the viewer is left as it was.
        /// </summary>
        private void CarregarRelatorio()
        {
            try
            {
                //-------------
                //Carrega Rel  
                //-------------
                reportViewer1.LocalReport.ReportPath = "rptRelRequisicaoEstoque.rdlc";

                //----------------
                //Carrega Dataset 
                //----------------
                System.Data.DataSet dts_rel = RequisicaoEstoqueFacade.Instance.ListaRequisicaoEstoqueRel(_objRE);

                //-------------
                //Seleciona DS 
                //-------------
                ReportDataSource datasource_PR_REL_REQUISICAO_ESTOQUE = new ReportDataSource("dsRelRequisicaoEstoque_PR_REL_REQUISICAO_ESTOQUE", (System.Data.DataTable)dts_rel.Tables[0]);

                //-------------
                //Parametros 
                //-------------
                List<ReportParameter> _parametros = new List<ReportParameter>();

                //Recupera Dados da Empresa
                Empresa _objEmp = new Empresa();
                // The requisition's company code selects which company's name, logo and tax number
                // appear in the header.
                _objEmp.cod_emp = _objRE.fk_cod_emp;

                List<Empresa> oEmpResult = EmpresaFacade.Instance.ListEmpresa(_objEmp);

                // When no company is found, all four header parameters are still supplied, as
                // empty strings, so the report receives the same parameter set either way.
                if (oEmpResult.Count > 0)
                {
                    try
                    {
                        // The logo path is passed only if the file exists. Any exception from the
                        // check falls back to an empty path.
                        if (File.Exists(oEmpResult[0].caminho_imagem))
                            _parametros.Add(new ReportParameter("caminho_imagem", oEmpResult[0].caminho_imagem));
                        else
                            _parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                    catch
                    {
                        _parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }

                    _parametros.Add(new ReportParameter("nome_emp", oEmpResult[0].nome_emp));
                    _parametros.Add(new ReportParameter("cnpj_emp", oEmpResult[0].cnpj_emp_formatado));
                    // The decimal-place count is passed as text, like every other report
                    // parameter.
                    _parametros.Add(new ReportParameter("casas_decimais", oEmpResult[0].casas_decimais.ToString()));
                }
                else
                {
                    _parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                    _parametros.Add(new ReportParameter("nome_emp", string.Empty));
                    _parametros.Add(new ReportParameter("cnpj_emp", string.Empty));
                    _parametros.Add(new ReportParameter("casas_decimais", string.Empty));
                }

                // Periodo Emissao
                if (_objRE.dt_criacao_ini.HasValue && _objRE.dt_criacao_fim.HasValue)
                    _parametros.Add(new ReportParameter("periodo", "Período: " + _objRE.dt_criacao_ini.Value.ToString("dd/MM/yyyy") + " a " + _objRE.dt_criacao_fim.Value.ToString("dd/MM/yyyy")));
                else
                    _parametros.Add(new ReportParameter("periodo", "Período: Total"));

                //----------------
                //Exibe relatorio
                //----------------
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // Runs report expressions in the current application domain, using the executing
                // assembly's evidence.
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(_parametros);
                reportViewer1.LocalReport.ReportPath = "rptRelRequisicaoEstoque.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves only the requisition table bound as a data source.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(datasource_PR_REL_REQUISICAO_ESTOQUE);
                reportViewer1.LocalReport.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao visualizar o relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the report first and then renders it; RefreshReport needs the parameters and data
        /// source to be in place already.
        /// </summary>
        private void frmRelRequisicaoEstoque_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();

            reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the viewer fills a fixed-size window, and the maximize button is turned
        /// off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelRequisicaoEstoque));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1034, 674);
            this.reportViewer1.TabIndex = 4;
            // 
            // frmRelRequisicaoEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 674);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmRelRequisicaoEstoque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório Requisição de Estoque";
            this.Load += new System.EventHandler(this.frmRelRequisicaoEstoque_Load);
            this.ResumeLayout(false);

        }

    }
}
