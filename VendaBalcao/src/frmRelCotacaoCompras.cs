/*
 * Shows a purchase quotation report in a ReportViewer for the quotation object handed to the
 * constructor. On Load, CarregarRelatorio gets a DataSet from the quotation facade and gets header
 * values from the company, cost-centre and sub-cost-centre facades. It then binds the first table
 * and a list of parameters to the local RDLC report before the viewer refreshes. The quotation
 * object is the only state the steps share. Any exception while building the report is shown in a
 * message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public class frmRelCotacaoCompras : Form
    {
        private CotacaoItensFornecedorCompras _objCotacao;
        private ReportViewer reportViewer1;
        private IContainer components = null;

        public frmRelCotacaoCompras(CotacaoItensFornecedorCompras objCotacao)
        {
            InitializeComponent();
            _objCotacao = objCotacao;
        }

        private void frmRelCotacaoCompras_Load(object sender, EventArgs e)
        {
            // Configuration comes first so RefreshReport renders with the path, parameters and
            // data already in place; after a failure the viewer refreshes anyway with whatever was
            // set.
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // The path is set before SetParameters so the parameter names can be matched
                // against this report definition; it is set again to the same file further down.
                reportViewer1.LocalReport.ReportPath = "rptRelCotacaoCompras.rdlc";

                DataSet ds = CotacaoItensFornecedorComprasFacade.Instance.ListCotacaoItensFornecedorComprasRelatorio(_objCotacao);
                ReportDataSource rds1 = new ReportDataSource("dsRelCotacaoCompras_PR_COTACAO_ITEN_FORNECEDOR_COMPRAS_LISTA", ds.Tables[0]);

                var varEmpresa = new Empresa { cod_emp = _objCotacao.fk_cod_emp };
                var listaEmp = new List<Empresa>();
                listaEmp = EmpresaFacade.Instance.ListEmpresa(varEmpresa);

                var reportInfoList = new List<ReportParameter>();

                try
                {
                    // The logo path is passed only when the file exists; a missing file or an
                    // empty company list gives an empty path instead.
                    reportInfoList.Add(File.Exists(listaEmp[0].caminho_imagem) ? new ReportParameter("caminho_imagem", listaEmp[0].caminho_imagem) : new ReportParameter("caminho_imagem", string.Empty));
                }
                catch
                {
                    reportInfoList.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                // Unlike the logo, name and CNPJ are read outside a try, so an empty company list
                // ends the whole build at the outer catch.
                reportInfoList.Add(new ReportParameter("nome_emp", listaEmp[0].nome_emp));
                reportInfoList.Add(new ReportParameter("cnpj_emp", listaEmp[0].cnpj_emp_formatado));
                if (!string.IsNullOrEmpty(_objCotacao.fk_cod_cc))
                {
                    CentroCusto objCentroCusto = new CentroCusto();
                    objCentroCusto.cod_cc = _objCotacao.fk_cod_cc;
                    var listaCC = CentroCustoFacade.Instance.ListCentroCusto(objCentroCusto);
                    reportInfoList.Add(listaCC.Count > 0 ? new ReportParameter("centro_custo", listaCC[0].nome_cc) : new ReportParameter("centro_custo", string.Empty));
                }
                else
                {
                    reportInfoList.Add(new ReportParameter("centro_custo", string.Empty));
                }

                if (!string.IsNullOrEmpty(_objCotacao.fk_sub_cod_cc))
                {
                    SubCentroCusto objSubCentroCusto = new SubCentroCusto();
                    // A sub-cost-centre is looked up by the pair of cost-centre and sub codes, and
                    // the report shows the first match's nome_cc, or an empty string with no
                    // match.
                    objSubCentroCusto.fk_cod_cc = _objCotacao.fk_cod_cc;
                    objSubCentroCusto.sub_cod_cc = _objCotacao.fk_sub_cod_cc;
                    var listaSubCC = SubCentroCustoFacade.Instance.ListSubCentroCusto(objSubCentroCusto);
                    reportInfoList.Add(listaSubCC.Count > 0 ? new ReportParameter("subcentro_custo", listaSubCC[0].nome_cc) : new ReportParameter("subcentro_custo", string.Empty));
                }
                else
                {
                    reportInfoList.Add(new ReportParameter("subcentro_custo", string.Empty));
                }

                // The period is shown only when both dates are set, as two dd/MM/yyyy dates joined
                // by " a "; a single date leaves it empty.
                if (_objCotacao.dtFiltroInicial != null && _objCotacao.dtFiltroFinal != null)
                {
                    reportInfoList.Add(new ReportParameter("periodo", _objCotacao.dtFiltroInicial.Value.ToString("dd/MM/yyyy") + " a " + _objCotacao.dtFiltroFinal.Value.ToString("dd/MM/yyyy")));
                }
                else
                    reportInfoList.Add(new ReportParameter("periodo", string.Empty));

                // External images must be enabled for the report to load the logo from the file
                // path passed in caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(reportInfoList);

                this.reportViewer1.LocalReport.ReportPath = "rptRelCotacaoCompras.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds1);

                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelCotacaoCompras));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(0, 1);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(792, 573);
            this.reportViewer1.TabIndex = 3;
            // 
            // frmRelCotacaoCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelCotacaoCompras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Cotação de Compras";
            this.Load += new System.EventHandler(this.frmRelCotacaoCompras_Load);
            this.ResumeLayout(false);
        }
    }
}
