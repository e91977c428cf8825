/*
 * Shows a local RDLC report of rentals, filtered by the NotaFiscal object passed to the
 * constructor, in a report viewer that fills the window. On Load, CarregarRelatorio fetches the
 * rows through NotaFiscalFacade. It then looks up the company, the cost centre and the sub cost
 * centre through their facades and turns them into string report parameters, and only after that
 * does the Load handler call RefreshReport. The stored NotaFiscal is the only state the methods
 * share: it supplies the company code, the cost centre codes and the emission date range. Any
 * exception while building the report is shown in a message box rather than propagated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace VendaBalcao
{
    public class frmRelLocacaoSintetico : Form
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// The constructor replaces this default instance with the caller's object, and every
        /// filter value read later comes from that object.
        /// </summary>
        DrasaZa.business.NotaFiscal _objNF = new DrasaZa.business.NotaFiscal();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so that reportViewer1 exists and the Load handler is
        /// wired before the filter is stored.
        /// </summary>
        public frmRelLocacaoSintetico(DrasaZa.business.NotaFiscal objNF)
        {
            InitializeComponent();
            _objNF = objNF;
        }

        /// <summary>
        /// Parameters and the data source have to be in place before RefreshReport renders, so the
        /// report is configured first and rendered second.
        /// </summary>
        private void frmRelLocacaoSintetico_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // The path is relative, so it resolves against the process's current directory. It
                // is set here so the definition is known before SetParameters further down.
                reportViewer1.LocalReport.ReportPath = "rptRelLocacaoSintetico.rdlc";

                System.Data.DataSet ds = null;
                ds = DrasaZa.controller.NotaFiscalFacade.Instance.ListarRelLocacaoSintetico(_objNF);

                // The name given here must match the dataset name declared inside the .rdlc file.
                // Only the first table of the DataSet is bound.
                Microsoft.Reporting.WinForms.ReportDataSource rds = new Microsoft.Reporting.WinForms.ReportDataSource("dsRelLocacaoSintetico_PR_REL_LOCACAO_SINTETICO", ds.Tables[0]);

                DrasaZa.business.Empresa objEmpresa = new DrasaZa.business.Empresa();
                objEmpresa.cod_emp = _objNF.fk_cod_emp;

                List<DrasaZa.business.Empresa> listaEmpresa = new List<DrasaZa.business.Empresa>();
                // The company is looked up by the code held in the filter, and only the first
                // result is used. If the list is empty, the guarded logo lookup falls back to an
                // empty value, but reading nome_emp throws and the outer catch reports the error.
                listaEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                List<Microsoft.Reporting.WinForms.ReportParameter> parametros = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                // The logo path is passed only when the file exists on disk; otherwise, or if the
                // lookup throws, the parameter is an empty string.
                try
                {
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
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("ie_emp", listaEmpresa[0].IE));

                try
                {
                    // Each non-empty address part is appended with its own separator. For example,
                    // endereco "Rua A", numero "10", an empty complemento, bairro "Centro",
                    // nome_cida "Curitiba" and uf "PR" give "Rua A, 10 - Centro - Curitiba - PR".
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("endereco_emp", listaEmpresa[0].endereco + (listaEmpresa[0].numero != String.Empty ? ", " + listaEmpresa[0].numero : String.Empty) + (listaEmpresa[0].complemento != String.Empty ? " - " + listaEmpresa[0].complemento : String.Empty) + (listaEmpresa[0].bairro != String.Empty ? " - " + listaEmpresa[0].bairro : String.Empty) + (listaEmpresa[0].nome_cida != String.Empty ? " - " + listaEmpresa[0].nome_cida : String.Empty) + (listaEmpresa[0].uf != String.Empty ? " - " + listaEmpresa[0].uf : String.Empty)));
                }
                catch
                {
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("endereco_emp", String.Empty));
                }

                try
                {

                    // The phone is split after its fourth character, so ddd "41" and telefone
                    // "32221234" give "(41) 3222-1234". Fewer than eight characters makes
                    // Substring throw, and the catch then leaves telefone_emp empty. Only the
                    // first eight characters are ever shown.
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("telefone_emp", (listaEmpresa[0].ddd != String.Empty ? "(" + listaEmpresa[0].ddd + ")" : String.Empty) + (listaEmpresa[0].telefone != String.Empty ? " " + listaEmpresa[0].telefone.Substring(0, 4) + "-" + listaEmpresa[0].telefone.Substring(4, 4) : String.Empty)));
                }
                catch
                {
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("telefone_emp", String.Empty));
                }

                // Report parameters are strings, so the number of decimal places is converted with
                // ToString.
                parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("casas_decimais", listaEmpresa[0].casas_decimais.ToString()));

                // The cost-centre name is looked up only when a code is set. When the code is
                // missing or no record matches, the report gets an empty string.
                if (!String.IsNullOrEmpty(_objNF.fk_cod_cc))
                {
                    DrasaZa.business.CentroCusto objCC = new DrasaZa.business.CentroCusto();
                    objCC.cod_cc = _objNF.fk_cod_cc;

                    List<DrasaZa.business.CentroCusto> listCC = new List<DrasaZa.business.CentroCusto>();
                    listCC = DrasaZa.controller.CentroCustoFacade.Instance.ListCentroCusto(objCC);

                    if (listCC.Count > 0)
                        parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("centro_custo", listCC[0].nome_cc));
                    else
                        parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("centro_custo", String.Empty));
                }
                else
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("centro_custo", String.Empty));


                // The sub cost centre is keyed by both the parent cost-centre code and its own
                // code, and its display name is read from nome_cc.
                if (!String.IsNullOrEmpty(_objNF.fk_sub_cod_cc))
                {
                    DrasaZa.business.SubCentroCusto objSC = new DrasaZa.business.SubCentroCusto();
                    objSC.fk_cod_cc = _objNF.fk_cod_cc;
                    objSC.sub_cod_cc = _objNF.fk_sub_cod_cc;

                    List<DrasaZa.business.SubCentroCusto> listSC = new List<DrasaZa.business.SubCentroCusto>();
                    listSC = DrasaZa.controller.SubCentroCustoFacade.Instance.ListSubCentroCusto(objSC);

                    if (listSC.Count > 0)
                        parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("subcentro_custo", listSC[0].nome_cc));
                    else
                        parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("subcentro_custo", String.Empty));
                }
                else
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("subcentro_custo", String.Empty));


                // The period is filled only when both nullable bounds are set, and it is printed
                // as two dd/MM/yyyy dates joined by " a ". If either bound is missing, the
                // parameter is empty.
                if (_objNF.dt_emissao_ini != null && _objNF.dt_emissao_fim != null)
                {
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("periodo", _objNF.dt_emissao_ini.Value.ToString("dd/MM/yyyy") + " a " + _objNF.dt_emissao_fim.Value.ToString("dd/MM/yyyy")));
                }
                else
                {
                    parametros.Add(new Microsoft.Reporting.WinForms.ReportParameter("periodo", String.Empty));
                }


                // External images must be enabled for the report to load the logo from the file
                // path in caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions are run in the current application domain, using the
                // executing assembly's evidence.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(parametros);
                this.reportViewer1.LocalReport.ReportPath = "rptRelLocacaoSintetico.rdlc";
                this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                // The list is cleared before adding, so rds is the only data source bound to the
                // report.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // After this message the Load handler still calls RefreshReport on whatever state
                // the viewer reached.
                System.Windows.Forms.MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This disposes the designer container when it exists, and then the base Form, which
        /// disposes its child controls, including the viewer.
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
        /// This creates the viewer, sizes the window to match it, loads the window icon from the
        /// form's resources and hooks the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelLocacaoSintetico));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(0, -1);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(792, 573);
            this.reportViewer1.TabIndex = 3;
            // 
            // frmRelLocacaoSintetico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelLocacaoSintetico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Locação - Sintético";
            this.Load += new System.EventHandler(this.frmRelLocacaoSintetico_Load);
            this.ResumeLayout(false);
        }
    }
}
