/*
 * Shows a local RDLC "mapa resumo" report built from a ContasReceber filter and a company code,
 * both supplied to the constructor. On Load, CarregaRelatorio gets the rows from
 * ContasReceberFacade and sets company logo, name and CNPJ parameters. It binds the first table
 * and refreshes the viewer, and any failure is shown in a message box. When no company matches,
 * empty parameters are sent instead of raising an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace VendaBalcao
{
    public class frmRelMapaResumo : Form
    {
        /// <summary>
        /// The company code is kept apart from the ContasReceber filter and is always assigned by
        /// the constructor.
        /// </summary>
        private Nullable<int> _codigoEmpresa = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        DrasaZa.business.ContasReceber _obj = new DrasaZa.business.ContasReceber();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The filter object and the company code arrive separately because the company lookup uses
        /// pCodEmp, not a field of the filter.
        /// </summary>
        public frmRelMapaResumo(DrasaZa.business.ContasReceber obj, Int32 pCodEmp)
        {
            InitializeComponent();
            _obj = obj;
            _codigoEmpresa = pCodEmp;
        }

        private void frmRelMapaResumo_Load(object sender, EventArgs e)
        {
            // The stored filter is passed explicitly; CarregaRelatorio reads the company code from
            // the field.
            CarregaRelatorio(_obj);
            reportViewer1.RefreshReport();
        }

        private void CarregaRelatorio(DrasaZa.business.ContasReceber obj)
        {
            try
            {
                // The relative path is set before SetParameters so the report definition is known
                // when the parameters are applied.
                reportViewer1.LocalReport.ReportPath = "rptRelMapaResumo.rdlc";

                System.Data.DataSet ds = null;
                ds = DrasaZa.controller.ContasReceberFacade.Instance.ListaMapaResumo(obj);
          
                // The data source name must match the dataset declared in rptRelMapaResumo.rdlc.
                // Only the first table of the DataSet is used.
                ReportDataSource rds = new ReportDataSource("dsRelMapaResumo_PR_REL_MAPA_RESUMO", ds.Tables[0]);

                DrasaZa.business.Empresa objEmpresa = new DrasaZa.business.Empresa();
                objEmpresa.cod_emp = _codigoEmpresa;

                List<DrasaZa.business.Empresa> listaEmpresa = new List<DrasaZa.business.Empresa>();
                listaEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                List<Microsoft.Reporting.WinForms.ReportParameter> parametros = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                
                // With no matching company, all three company parameters are sent as empty
                // strings, so the report still renders.
                if(listaEmpresa.Count > 0)
                {
                    try
                    {
                        // The logo path is sent only if the file exists; a missing file or an
                        // exception gives an empty string.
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

                // External images let the report load the logo from disk, and the expressions run
                // in the current application domain with the assembly's evidence.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(parametros);
                this.reportViewer1.LocalReport.ReportPath = "rptRelMapaResumo.rdlc";
                this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                // The existing sources are cleared so that rds is the only dataset bound before
                // the local refresh.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception Err)
            {
                // Errors from the facade calls or from the viewer end up here, and the Load
                // handler still calls RefreshReport afterwards.
                MessageBox.Show("Ocorreu o seguinte erro..." + Err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This disposes the designer container, then the base Form and its child controls.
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
        /// This places the viewer with its zoom control hidden, loads the window icon from
        /// resources and hooks the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelMapaResumo));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(8, 8);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowZoomControl = false;
            this.reportViewer1.Size = new System.Drawing.Size(792, 573);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmRelMapaResumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelMapaResumo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Mapa Resumo";
            this.Load += new System.EventHandler(this.frmRelMapaResumo_Load);
            this.ResumeLayout(false);
        }
    }
}
