/*
 * Shows a summary report of point-of-sale invoices grouped by CFOP in a Windows form. The
 * constructor only stores the filter values. When the form loads, CarregarRelatorio builds a
 * NotaFiscal filter from them and fetches the rows through NotaFiscalFacade. It also reads the
 * company header through EmpresaFacade, then hands the rows and parameters to a local RDLC report.
 * InitializeComponent must run first, because it creates the viewer and a placeholder data source
 * that CarregarRelatorio later swaps out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao {
  public class frmRelNotaFiscalPDVCFOPSintetico : Form {
    private DateTime dtInicio;
    private DateTime dtFim;
    private int codEmp;
    private String CNPJ;
    private String Cliente;
    private String fk_cod_cc;
    private String fk_sub_cod_cc;
    private ReportViewer reportViewer1;
    private BindingSource PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource;
    private ds_Nota_Fiscal_CFOP ds_Nota_Fiscal_CFOP;
    private IContainer components = null;

    /// <summary>
    /// Nothing is queried here. The filters sit in fields until Load, and since they have no
    /// setters they cannot change once the form is built.
    /// </summary>
    public frmRelNotaFiscalPDVCFOPSintetico(DateTime _dtInicio, DateTime _dtFim, int _codEmp, String _CNPJ, String _Cliente, String _fk_cod_cc, String _fk_sub_cod_cc) {
      InitializeComponent();

      dtInicio = _dtInicio;
      dtFim = _dtFim;
      codEmp = _codEmp;
      CNPJ = _CNPJ;
      Cliente = _Cliente;
      fk_cod_cc = _fk_cod_cc;
      fk_sub_cod_cc = _fk_sub_cod_cc;
    }



    /// <summary>
    /// CarregarRelatorio must finish before RefreshReport, or the viewer would render without the
    /// fetched rows and header parameters.
    /// </summary>
    private void frmRelNotaFiscalPDVCFOPSintetico_Load(object sender, EventArgs e) {
      this.CarregarRelatorio();
      this.reportViewer1.RefreshReport();
    }

    private void CarregarRelatorio() {
      // Set before SetParameters so the names are checked against this layout.
      this.reportViewer1.LocalReport.ReportPath = "rpt_Rel_NotaFiscalCFOPSintetico.rdlc";
      
      // Carries every filter to ListaNotaFiscalPDVCFOP; unset properties keep whatever defaults
      // NotaFiscal gives them.
      NotaFiscal notaFiscal = new NotaFiscal();
      notaFiscal.dt_emissao_ini = dtInicio;
      notaFiscal.dt_emissao_fim = dtFim;
      notaFiscal.fk_cod_emp = codEmp;

      // An empty CNPJ goes as null, and a null one stays null.
      if (CNPJ != String.Empty) {
        notaFiscal.cpf_cnpj_clie = CNPJ;
      } else {
        notaFiscal.cpf_cnpj_clie = null;
      }

      // Cliente is passed as given, with no empty-to-null conversion like the CNPJ gets.
      notaFiscal.nome_fant_clie = Cliente;

      // Empty cost-centre codes are not assigned, leaving the NotaFiscal default.
      if (!String.IsNullOrEmpty(fk_cod_cc))
        notaFiscal.fk_cod_cc = fk_cod_cc;
      if (!String.IsNullOrEmpty(fk_sub_cod_cc))
        notaFiscal.fk_sub_cod_cc = fk_sub_cod_cc;

      // The CFOP breakdown screen sends "S" only for ANALITICO. This summary leaves out
      // cancelled invoices, like the breakdown's summary mode.
      notaFiscal.canceladas = "N";

      // This is the same query as the CFOP breakdown, so the rows share its shape. Only the first
      // table is bound.
      DataSet dsNotaFiscal = NotaFiscalFacade.Instance.ListaNotaFiscalPDVCFOP(notaFiscal);

      // Must match the dataset name in the .rdlc and the designer's entry that DataSources.Clear
      // removes.
      ReportDataSource rds = new ReportDataSource("ds_Nota_Fiscal_CFOP_PR_REL_NOTA_FISCAL_PDV_CFOP", dsNotaFiscal.Tables[0]);


      List<ReportParameter> listaParametros = new List<ReportParameter>();
      // Both dates use the day/month/year pattern, so the header reads "Periodo de Entrada: "
      // followed by the start date, " a " and the end date.
      listaParametros.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

      Empresa empresa = new Empresa();
      empresa.cod_emp = codEmp;

      // Only the first matching company is read; any further matches are ignored.
      List<Empresa> ListaEmpresa = EmpresaFacade.Instance.ListEmpresa(empresa);
      if (ListaEmpresa.Count > 0) {
        try {
          // File.Exists gives false for a null or malformed path, and the catch covers the rest.
          // One caminho_imagem is always added.
          if (File.Exists(ListaEmpresa[0].caminho_imagem)) {
            listaParametros.Add(new ReportParameter("caminho_imagem", ListaEmpresa[0].caminho_imagem));
          } else {
            listaParametros.Add(new ReportParameter("caminho_imagem", String.Empty));
          }
        } catch {
          listaParametros.Add(new ReportParameter("caminho_imagem", String.Empty));
        }

        listaParametros.Add(new ReportParameter("nome_emp", ListaEmpresa[0].nome_emp));
        listaParametros.Add(new ReportParameter("cnpj_emp", ListaEmpresa[0].cnpj_emp_formatado));

        // Report parameters are strings, so the decimal count is converted here and parsed back by
        // the report.
        listaParametros.Add(new ReportParameter("casas_decimais", ListaEmpresa[0].casas_decimais.ToString()));
      } else {
        // Both branches add all four parameters, so the report never lacks one. Decimals default
        // to 2.
        listaParametros.Add(new ReportParameter("caminho_imagem", String.Empty));
        listaParametros.Add(new ReportParameter("nome_emp", String.Empty));
        listaParametros.Add(new ReportParameter("cnpj_emp", String.Empty));
        listaParametros.Add(new ReportParameter("casas_decimais", "2"));
      }

      // Lets the report load the logo from the file path in caminho_imagem.
      this.reportViewer1.LocalReport.EnableExternalImages = true;

      // Runs report expressions with the executing assembly's evidence instead of in a separate
      // domain.
      this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
      // All four header parameters plus periodo_consulta are sent in one call, which is why both
      // company branches add the same names.
      this.reportViewer1.LocalReport.SetParameters(listaParametros);

      this.reportViewer1.LocalReport.ReportPath = "rpt_Rel_NotaFiscalCFOPSintetico.rdlc";
      this.reportViewer1.ProcessingMode = ProcessingMode.Local;

      // Drops the designer's BindingSource entry of the same name, leaving only the table fetched
      // above bound to the report.
      this.reportViewer1.LocalReport.DataSources.Clear();
      this.reportViewer1.LocalReport.DataSources.Add(rds);
      this.reportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Only the designer container is disposed here; the viewer goes with the form's controls in
    /// base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Wires an empty typed dataset to the viewer so the layout has a data source before the real
    /// table arrives on Load.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      ReportDataSource reportDataSource1 = new ReportDataSource();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRelNotaFiscalPDVCFOPSintetico));
      this.PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource = new BindingSource(this.components);
      this.ds_Nota_Fiscal_CFOP = new ds_Nota_Fiscal_CFOP();
      this.reportViewer1 = new ReportViewer();
      ((ISupportInitialize)(this.PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource)).BeginInit();
      ((ISupportInitialize)(this.ds_Nota_Fiscal_CFOP)).BeginInit();
      this.SuspendLayout();

      this.PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource.DataMember = "PR_REL_NOTA_FISCAL_PDV_CFOP";
      this.PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource.DataSource = this.ds_Nota_Fiscal_CFOP;

      this.ds_Nota_Fiscal_CFOP.DataSetName = "ds_Nota_Fiscal_CFOP";
      this.ds_Nota_Fiscal_CFOP.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

      this.reportViewer1.Dock = DockStyle.Fill;
      reportDataSource1.Name = "ds_Nota_Fiscal_CFOP_PR_REL_NOTA_FISCAL_PDV_CFOP";
      reportDataSource1.Value = this.PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource;
      this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
      this.reportViewer1.LocalReport.ReportEmbeddedResource = "VendaBalcao.rpt_Rel_NotaFiscalCFOPSintetico.rdlc";
      this.reportViewer1.Location = new Point(0, 0);
      this.reportViewer1.Name = "reportViewer1";
      this.reportViewer1.Size = new Size(792, 573);
      this.reportViewer1.TabIndex = 3;

      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(792, 573);
      this.Controls.Add(this.reportViewer1);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "frmRelNotaFiscalPDVCFOPSintetico";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Relatório de Nota Fiscal - CFOP Sintético";
      this.Load += new EventHandler(this.frmRelNotaFiscalPDVCFOPSintetico_Load);
      ((ISupportInitialize)(this.PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource)).EndInit();
      ((ISupportInitialize)(this.ds_Nota_Fiscal_CFOP)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
