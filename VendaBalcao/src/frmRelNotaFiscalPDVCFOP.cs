/*
 * Displays a PDV invoice report for one company and date range in one of three layouts chosen by a
 * report-type string: a CFOP breakdown by default, an analytical listing, or a per-cost-center
 * listing. Construction only stores the filters, and the Load event runs CarregarRelatorio and
 * then RefreshReport. CarregarRelatorio picks the RDLC file and window title, builds a NotaFiscal
 * filter and fetches data through NotaFiscalFacade. It adds company header parameters and, for the
 * analytical layout only, a totals line computed from the fetched rows, then rebinds the viewer to
 * that table.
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
  public class frmRelNotaFiscalPDVCFOP : Form {
    private DateTime dtInicio;
    private DateTime dtFim;
    private int codEmp;
    private String CNPJ;
    private String Cliente;
    private String fk_cod_cc;
    private String fk_sub_cod_cc;
    /// <summary>
    /// "ANALITICO" and "PORCENTROCUSTO" select the other layouts, and any other value keeps the
    /// CFOP layout; a null value throws at the first Equals call.
    /// </summary>
    private String _TipoRel;
    private ReportViewer reportViewer1;
    private BindingSource PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource;
    private ds_Nota_Fiscal_CFOP ds_Nota_Fiscal_CFOP;
    private IContainer components = null;

    public frmRelNotaFiscalPDVCFOP(DateTime _dtInicio, DateTime _dtFim, int _codEmp, String _CNPJ, String _Cliente, String _fk_cod_cc, String _fk_sub_cod_cc, String sTipoRel) {
      InitializeComponent();

      dtInicio = _dtInicio;
      dtFim = _dtFim;
      codEmp = _codEmp;
      CNPJ = _CNPJ;
      Cliente = _Cliente;
      fk_cod_cc = _fk_cod_cc;
      fk_sub_cod_cc = _fk_sub_cod_cc;
      _TipoRel = sTipoRel;
    }



    private void frmRelNotaFiscalPDVCFOP_Load(object sender, EventArgs e) {
      this.CarregarRelatorio();
      this.reportViewer1.RefreshReport();
    }

    private void CarregarRelatorio() {
      String sRPT = "rpt_Rel_NotaFiscalCFOP.rdlc";

      // Comparisons are case-sensitive, so "analitico" falls through to the default CFOP report
      // and title.
      if (_TipoRel.Equals("ANALITICO")) {
        this.Text = "Relatório de Nota Fiscal - Analítico";
        sRPT = "rpt_Rel_NotaFiscalCFOPAnalitico.rdlc";
      } else if (_TipoRel.Equals("PORCENTROCUSTO")) {
        this.Text = "Relatório de Nota Fiscal - Por Centro de Custo";
        sRPT = "rpt_Rel_NotaFiscalPorCentroCusto.rdlc";
      }



      this.reportViewer1.LocalReport.ReportPath = sRPT;


      NotaFiscal notaFiscal = new NotaFiscal();
      notaFiscal.dt_emissao_ini = dtInicio;
      notaFiscal.dt_emissao_fim = dtFim;
      notaFiscal.fk_cod_emp = codEmp;

      // An empty or null CNPJ ends up as null, so only a non-empty value filters.
      if (CNPJ != String.Empty) {
        notaFiscal.cpf_cnpj_clie = CNPJ;
      } else {
        notaFiscal.cpf_cnpj_clie = null;
      }

      notaFiscal.nome_fant_clie = Cliente;

      if (!String.IsNullOrEmpty(fk_cod_cc))
        notaFiscal.fk_cod_cc = fk_cod_cc;
      if (!String.IsNullOrEmpty(fk_sub_cod_cc))
        notaFiscal.fk_sub_cod_cc = fk_sub_cod_cc;

      // Only the analytical layout sets canceladas to "S"; both other layouts send "N".
      notaFiscal.canceladas = "N";
      if (_TipoRel.Equals("ANALITICO"))
        notaFiscal.canceladas = "S";

      DataSet dsNotaFiscal = NotaFiscalFacade.Instance.ListaNotaFiscalPDVCFOP(notaFiscal);

      // Only table 0 is bound, under the name the report definitions and InitializeComponent use.
      ReportDataSource rds = new ReportDataSource("ds_Nota_Fiscal_CFOP_PR_REL_NOTA_FISCAL_PDV_CFOP", dsNotaFiscal.Tables[0]);


      List<ReportParameter> listaParametros = new List<ReportParameter>();
      listaParametros.Add(new ReportParameter("periodo_consulta", "Periodo de Entrada: " + dtInicio.ToString("dd/MM/yyyy") + " a " + dtFim.ToString("dd/MM/yyyy")));

      Empresa empresa = new Empresa();
      empresa.cod_emp = codEmp;

      List<Empresa> ListaEmpresa = EmpresaFacade.Instance.ListEmpresa(empresa);
      // Header parameters come from the first matching company; with none, blanks and two decimal
      // places are used.
      if (ListaEmpresa.Count > 0) {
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


      // Only the analytical layout receives descricao_totais; the other layouts get no such
      // parameter.
      if (_TipoRel.Equals("ANALITICO")) {
        String msgTotais = String.Empty;

        // Stays at two decimals when the company list is empty, because the index throws, or when
        // the value does not parse.
        int decimais = 2;
        try {
          decimais = int.Parse(ListaEmpresa[0].casas_decimais.ToString());
        } catch { }

        try {
          // Counts every row of table 0; the finished text reads like "Total de Doctos: 12 |
          // Cupons Fiscais: R$ … | NF. Vendas: R$ … | NF. Entrada: R$ … | Outras NF.: R$ …".
          msgTotais = "Total de Doctos: " + dsNotaFiscal.Tables[0].Rows.Count;
          
          try {
            // When no row matches, Sum returns DBNull, whose ToString is empty, so double.Parse
            // throws and the catch writes a zero amount instead.
            object objSoma = dsNotaFiscal.Tables[0].Compute("Sum(total_item)", "cupom is not null");
            msgTotais += " | Cupons Fiscais: R$ " + Utilitario.Instance.FormatarValorParaTexto(decimais, double.Parse(objSoma.ToString()));
          } catch {
            msgTotais += " | Cupons Fiscais: R$ 0,00  ";
          }

          try {
            // FAT rows feed NF. Vendas, ENT rows feed NF. Entrada, and OUT or CAN rows together
            // feed Outras NF.; a row with any other tipo_nf is counted in the total but in none of
            // these sums.
            object objSoma = dsNotaFiscal.Tables[0].Compute("Sum(total_item)", "tipo_nf = 'FAT'");
            msgTotais += " | NF. Vendas: R$ " + Utilitario.Instance.FormatarValorParaTexto(decimais, double.Parse(objSoma.ToString()));
          } catch {
            msgTotais += " | NF. Vendas: R$ 0,00  ";
          }

          try {
            object objSoma = dsNotaFiscal.Tables[0].Compute("Sum(total_item)", "tipo_nf = 'ENT'");
            msgTotais += " | NF. Entrada: R$ " + Utilitario.Instance.FormatarValorParaTexto(decimais, double.Parse(objSoma.ToString()));
          } catch {
            msgTotais += " | NF. Entrada: R$ 0,00  ";
          }

          try {
            object objSoma = dsNotaFiscal.Tables[0].Compute("Sum(total_item)", "tipo_nf = 'OUT' OR tipo_nf = 'CAN'");
            msgTotais += " | Outras NF.: R$ " + Utilitario.Instance.FormatarValorParaTexto(decimais, double.Parse(objSoma.ToString()));
          } catch {
            msgTotais += " | Outras NF.: R$ 0,00  ";
          }

        } catch {
          // Any other failure leaves the totals line empty rather than partial.
          msgTotais = String.Empty;
        }

        listaParametros.Add(new ReportParameter("descricao_totais", msgTotais));
      }
 

      // Lets the report load the logo at caminho_imagem from a local file.
      this.reportViewer1.LocalReport.EnableExternalImages = true;

      this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
      this.reportViewer1.LocalReport.SetParameters(listaParametros);

      // The chosen layout is applied again right before the data source swap.
      this.reportViewer1.LocalReport.ReportPath = sRPT;
      this.reportViewer1.ProcessingMode = ProcessingMode.Local;

      // Replaces the designer's binding-source entry with the fetched table under the same name.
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
    /// The form starts with the embedded CFOP report, an empty typed dataset and the default title.
    /// The report and data are replaced at load, and the title is replaced for the two non-default
    /// layouts; the Load subscription here is the only route into CarregarRelatorio.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      ReportDataSource reportDataSource1 = new ReportDataSource();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRelNotaFiscalPDVCFOP));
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
      this.reportViewer1.LocalReport.ReportEmbeddedResource = "VendaBalcao.rpt_Rel_NotaFiscalCFOP.rdlc";
      this.reportViewer1.Location = new Point(0, 0);
      this.reportViewer1.Name = "reportViewer1";
      this.reportViewer1.Size = new Size(1089, 683);
      this.reportViewer1.TabIndex = 2;

      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1089, 683);
      this.Controls.Add(this.reportViewer1);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "frmRelNotaFiscalPDVCFOP";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Relatório de Nota Fiscal - Quebra por CFOP";
      this.Load += new EventHandler(this.frmRelNotaFiscalPDVCFOP_Load);
      ((ISupportInitialize)(this.PR_REL_NOTA_FISCAL_PDV_CFOPBindingSource)).EndInit();
      ((ISupportInitialize)(this.ds_Nota_Fiscal_CFOP)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
