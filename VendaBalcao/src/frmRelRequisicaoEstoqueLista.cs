/*
 * Shows a stock requisition report for a company code and an optional requisition header id given
 * to the constructor. The constructor itself calls CarregarRelatorio, which queries the
 * requisition facade and stops with a warning when no rows come back. Otherwise it adds company
 * header parameters, the requisition ids and the first table to the local RDLC report. The Load
 * handler only refreshes the viewer, so it renders whatever the constructor managed to configure.
 * Errors while building are shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace VendaBalcao
{
    public class frmRelRequisicaoEstoqueLista : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Nullable header id; it filters the query and is also sent as the id_requisicao_cabecalho
        /// parameter, where null becomes an empty string.
        /// </summary>
        private int? _IdRequisicao;
        private ReportViewer reportViewer1;
        private IContainer components = null;
        
        public frmRelRequisicaoEstoqueLista(int iCodEmp, int? iIdRequisicao)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _IdRequisicao = iIdRequisicao;
            // Runs before the form is shown, so a missing requisition produces its warning during
            // construction.
            CarregarRelatorio();
        }

        private void frmRelRequisicaoEstoqueLista_Load(object sender, EventArgs e)
        {
            // Rendering happens here, after the constructor has already set the path, parameters
            // and data.
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelRequisicaoEstoqueLista.rdlc";

                var objRequisicaoEstoque = new RequisicaoEstoque();
                objRequisicaoEstoque.fk_cod_emp = _CodEmp;
                objRequisicaoEstoque.fk_id_requisicao_cabecalho = _IdRequisicao;

                var ds = RequisicaoEstoqueFacade.Instance.ListaRequisicaoEstoque(objRequisicaoEstoque);

                // With no rows, only the report path has been set, so the form still opens, but
                // with no parameters or data source.
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("Requisição de compras não encontrada", "Atenção...");
                    return;
                }

                ReportDataSource rds1 = new ReportDataSource("dsRelRequisicaoEstoqueLista_PR_REQUISICAO_ESTOQUE_LISTA", ds.Tables[0]);

                var reportInfoList = new List<ReportParameter>();
                var objEmpresa = new Empresa();
                objEmpresa.cod_emp = objRequisicaoEstoque.fk_cod_emp;
                // Only the first company returned is used; each header value below has its own
                // try, so an empty list blanks each parameter rather than aborting the report.
                var listaEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                try
                {
                    if (File.Exists(listaEmpresa[0].caminho_imagem))
                    {
                        reportInfoList.Add(new ReportParameter("caminho_imagem", listaEmpresa[0].caminho_imagem));
                    }
                    else
                    {
                        reportInfoList.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                try
                {
                    reportInfoList.Add(new ReportParameter("nome_empresa", listaEmpresa[0].nome_emp));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("nome_empresa", string.Empty));
                }
                try
                {
                    reportInfoList.Add(new ReportParameter("cnpj_empresa", listaEmpresa[0].cnpj_emp_formatado));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("cnpj_empresa", string.Empty));
                }
                try
                {
                    // The address is built as endereco numero - bairro - nome_cida - uf.
                    reportInfoList.Add(new ReportParameter("endereco_empresa", listaEmpresa[0].endereco + " " + listaEmpresa[0].numero + " - " + listaEmpresa[0].bairro + " - " + listaEmpresa[0].nome_cida + " - " + listaEmpresa[0].uf));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("endereco_empresa", string.Empty));
                }
                try
                {
                    reportInfoList.Add(new ReportParameter("email_empresa", listaEmpresa[0].conta_email));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("email_empresa", string.Empty));
                }
                try
                {
                    // Parentheses are stripped from ddd and it is wrapped again. Dashes and spaces
                    // are removed from telefone, and its last four digits follow a dash. For example, ddd
                    // "(11)" and telefone "32345678" give "(11) 3234-5678". Fewer than four
                    // digits throws, and the phone is left empty.
                    var telefone = listaEmpresa[0].telefone.Replace("-", "").Replace(" ", "");
                    reportInfoList.Add(new ReportParameter("telefone_empresa", "(" + listaEmpresa[0].ddd.Replace("(", "").Replace(")", "") + ") " + telefone.Substring(0, telefone.Length - 4) + "-" + telefone.Substring(telefone.Length - 4)));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("telefone_empresa", string.Empty));
                }
                try
                {
                    // The decimal-place count is passed to the report as text.
                    reportInfoList.Add(new ReportParameter("casas_decimais", listaEmpresa[0].casas_decimais.ToString()));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("casas_decimais", string.Empty));
                }
                // The requisition number comes from the first row, which the earlier row-count
                // check ensures exists; unlike the company values it has no fallback.
                reportInfoList.Add(new ReportParameter("id_requisicao", ds.Tables[0].Rows[0]["id_requisicao"].ToString()));
                reportInfoList.Add(new ReportParameter("id_requisicao_cabecalho", _IdRequisicao.ToString()));

                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions run in the application's own AppDomain, using the executing
                // assembly's evidence.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(reportInfoList);

                this.reportViewer1.LocalReport.ReportPath = "rptRelRequisicaoEstoqueLista.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                // Clearing first leaves a single data source, under the dataset name used for this
                // report.
                this.reportViewer1.LocalReport.DataSources.Add(rds1);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao visualizar o relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelRequisicaoEstoqueLista));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(814, 662);
            this.reportViewer1.TabIndex = 4;
            // 
            // frmRelRequisicaoEstoqueLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 662);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmRelRequisicaoEstoqueLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impressão da Requisição de Estoque";
            this.Load += new System.EventHandler(this.frmRelRequisicaoEstoqueLista_Load);
            this.ResumeLayout(false);
        }
    }
}
