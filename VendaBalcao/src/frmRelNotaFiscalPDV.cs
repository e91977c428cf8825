/*
 * Displays a local ReportViewer report of PDV invoices for one company and date range, optionally
 * narrowed by client CNPJ, client name and cost-center codes. The constructor only stores these
 * filters, and the Load event then runs CarregarRelatorio and RefreshReport. CarregarRelatorio
 * builds a NotaFiscal filter, fetches a DataSet through NotaFiscalFacade and looks up the company
 * through EmpresaFacade for header parameters. It then swaps the designer's empty typed-dataset
 * binding for the fetched table under the same data source name.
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
  public class frmRelNotaFiscalPDV : Form {
    /// <summary>
    /// Filter values kept from the constructor and read only when CarregarRelatorio runs at load
    /// time.
    /// </summary>
    private DateTime dtInicio;
    private DateTime dtFim;
    private int codEmp;
    private String CNPJ;
    private String Cliente;
    private String fk_cod_cc;
    private String fk_sub_cod_cc;
    private ReportViewer reportViewer1;
    private BindingSource PR_REL_FATURAMENTO_PDVBindingSource;
    private ds_Nota_Fiscal ds_Nota_Fiscal;
    private IContainer components = null;

    public frmRelNotaFiscalPDV(DateTime _dtInicio, DateTime _dtFim, int _codEmp, String _CNPJ, String _Cliente, String _fk_cod_cc, String _fk_sub_cod_cc) {
      InitializeComponent();

      dtInicio = _dtInicio;
      dtFim = _dtFim;
      codEmp = _codEmp;
      CNPJ = _CNPJ;
      Cliente = _Cliente;
      fk_cod_cc = _fk_cod_cc;
      fk_sub_cod_cc = _fk_sub_cod_cc;
    }



    private void frmRelNotaFiscalPDV_Load(object sender, EventArgs e) {
      this.CarregarRelatorio();
      this.reportViewer1.RefreshReport();
    }

    private void CarregarRelatorio() {
      this.reportViewer1.LocalReport.ReportPath = "rpt_Rel_NotaFiscal.rdlc";

      NotaFiscal notaFiscal = new NotaFiscal();
      notaFiscal.dt_emissao_ini = dtInicio;
      notaFiscal.dt_emissao_fim = dtFim;
      notaFiscal.fk_cod_emp = codEmp;

      // Only a non-empty CNPJ is sent: an empty string becomes null, and a null CNPJ also fails
      // this test and is stored as null.
      if (CNPJ != String.Empty) {
        notaFiscal.cpf_cnpj_clie = CNPJ;
      } else {
        notaFiscal.cpf_cnpj_clie = null;
      }

      notaFiscal.nome_fant_clie = Cliente;

      // Cost-center codes are assigned only when non-empty, so otherwise the filter keeps the
      // NotaFiscal default for them.
      if (!String.IsNullOrEmpty(fk_cod_cc))
        notaFiscal.fk_cod_cc = fk_cod_cc;
      if (!String.IsNullOrEmpty(fk_sub_cod_cc))
        notaFiscal.fk_sub_cod_cc = fk_sub_cod_cc;

      DataSet dsNotaFiscal = NotaFiscalFacade.Instance.ListaNotaFiscalPDV(notaFiscal);

      // Only the first table of the result is bound, and its name must match the data source name
      // used by the report definition and by InitializeComponent.
      ReportDataSource rds = new ReportDataSource("ds_Nota_Fiscal_PR_REL_FATURAMENTO_PDV", dsNotaFiscal.Tables[0]);


      List<ReportParameter> listaParametros = new List<ReportParameter>();
      listaParametros.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

      Empresa empresa = new Empresa();
      empresa.cod_emp = codEmp;

      List<Empresa> ListaEmpresa = EmpresaFacade.Instance.ListEmpresa(empresa);
      // Only the first matching company supplies the header; with none, blank header values and
      // two decimal places are used.
      if (ListaEmpresa.Count > 0) {
        // Each branch adds caminho_imagem exactly once, so the parameter is present even when the
        // path is missing or the check throws.
        try {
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

        listaParametros.Add(new ReportParameter("casas_decimais", ListaEmpresa[0].casas_decimais.ToString()));
      } else {
        listaParametros.Add(new ReportParameter("caminho_imagem", String.Empty));
        listaParametros.Add(new ReportParameter("nome_emp", String.Empty));
        listaParametros.Add(new ReportParameter("cnpj_emp", String.Empty));
        listaParametros.Add(new ReportParameter("casas_decimais", "2"));
      }

      // Lets the report load the logo from the local file path passed in caminho_imagem.
      this.reportViewer1.LocalReport.EnableExternalImages = true;

      this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
      this.reportViewer1.LocalReport.SetParameters(listaParametros);

      this.reportViewer1.LocalReport.ReportPath = "rpt_Rel_NotaFiscal.rdlc";
      this.reportViewer1.ProcessingMode = ProcessingMode.Local;

      // Clear drops the designer's binding-source entry so the fetched table is the only source
      // under that name.
      this.reportViewer1.LocalReport.DataSources.Clear();
      this.reportViewer1.LocalReport.DataSources.Add(rds);
      this.reportViewer1.LocalReport.Refresh();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The viewer starts bound to an empty typed dataset through a BindingSource and an embedded
    /// report, and both are replaced at load; the Load subscription here is the only route into
    /// CarregarRelatorio.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      ReportDataSource reportDataSource1 = new ReportDataSource();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRelNotaFiscalPDV));
      this.PR_REL_FATURAMENTO_PDVBindingSource = new BindingSource(this.components);
      this.ds_Nota_Fiscal = new ds_Nota_Fiscal();
      this.reportViewer1 = new ReportViewer();
      ((ISupportInitialize)(this.PR_REL_FATURAMENTO_PDVBindingSource)).BeginInit();
      ((ISupportInitialize)(this.ds_Nota_Fiscal)).BeginInit();
      this.SuspendLayout();

      this.PR_REL_FATURAMENTO_PDVBindingSource.DataMember = "PR_REL_FATURAMENTO_PDV";
      this.PR_REL_FATURAMENTO_PDVBindingSource.DataSource = this.ds_Nota_Fiscal;

      this.ds_Nota_Fiscal.DataSetName = "ds_Nota_Fiscal";
      this.ds_Nota_Fiscal.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

      this.reportViewer1.Dock = DockStyle.Fill;
      reportDataSource1.Name = "ds_Nota_Fiscal_PR_REL_FATURAMENTO_PDV";
      reportDataSource1.Value = this.PR_REL_FATURAMENTO_PDVBindingSource;
      this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
      this.reportViewer1.LocalReport.ReportEmbeddedResource = "VendaBalcao.rpt_Rel_NotaFiscal.rdlc";
      this.reportViewer1.Location = new Point(0, 0);
      this.reportViewer1.Name = "reportViewer1";
      this.reportViewer1.Size = new Size(792, 573);
      this.reportViewer1.TabIndex = 1;

      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(792, 573);
      this.Controls.Add(this.reportViewer1);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "frmRelNotaFiscalPDV";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Relatório de Nota Fiscal";
      this.Load += new EventHandler(this.frmRelNotaFiscalPDV_Load);
      ((ISupportInitialize)(this.PR_REL_FATURAMENTO_PDVBindingSource)).EndInit();
      ((ISupportInitialize)(this.ds_Nota_Fiscal)).EndInit();
      this.ResumeLayout(false);
    }

  }
}
