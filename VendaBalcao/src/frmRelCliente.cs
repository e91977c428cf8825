/*
 * Builds a customer listing report in a ReportViewer when the form loads. The constructor only
 * copies the filter arguments into fields, and the Load handler then calls CarregarRelatorio
 * followed by RefreshReport. CarregarRelatorio picks one of four rdlc layouts and turns the stored
 * filters into a Cliente query object for ClienteFacade. It can then narrow the returned rows by
 * creation date, and looks up the company, salesperson, area and sub-area to fill the header
 * parameters. Any exception that escapes these steps is shown in a message box instead of being
 * raised to the caller.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.IO;

using DrasaZa.business;
using DrasaZa.controller;

using Cliente = DrasaZa.business.Cliente;
using Microsoft.Reporting.WinForms;

#endregion

namespace VendaBalcao
{
    /// <summary>
    /// Form that lists customers with the filters passed to the constructor, in one of four
    /// layouts.
    /// </summary>
    public class frmRelCliente : System.Windows.Forms.Form
    {
        /// <summary>
        /// Company code. It is used for the company header lookup in every layout, but is sent as a
        /// query filter only for the FATURAMENTO layout.
        /// </summary>
        private int _CodEmp;
        private string _cpf_cnpj_clie = string.Empty;
        private string _nome_fant_clie = string.Empty;
        private string _fk_cod_vendedor = string.Empty;
        private string _desativado = string.Empty;
        /// <summary>
        /// Selects the rdlc layout in CarregarRelatorio and also decides whether the company and
        /// billing filters are applied to the query.
        /// </summary>
        private string _TipoRelatorio = string.Empty;
        /// <summary>
        /// Billing filter, read only for the FATURAMENTO layout; the value "A" means no billing
        /// filter is set.
        /// </summary>
        private string _ComFaturamento = string.Empty;
        private int? _fk_seq_area = null;
        private int? _fk_seq_sub_area = null;
        private bool _aniversariantes;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private string _uf = string.Empty;
        /// <summary>
        /// The end date is read only when a start date is also set, so an end date given alone
        /// applies no date filter at all.
        /// </summary>
        private DateTime? _data_criacao_ini = null;
        private DateTime? _data_criacao_fim = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor only stores the filters; nothing is queried until Load. Empty strings
        /// and null values mean "no filter" for the matching field.
        /// </summary>
        public frmRelCliente(int iCodEmp, string sCpfCnpjClie, string sNomeFantClie, string sFk_cod_vendedor, int? iFk_seq_area, int? iFk_seq_sub_area, string bDesativado, bool bAniversariantes, string sTipoRelatorio, string sComFaturamento, string uf, DateTime? data_criacao_ini, DateTime? data_criacao_fim)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _cpf_cnpj_clie = sCpfCnpjClie;
            _nome_fant_clie = sNomeFantClie;
            _fk_cod_vendedor = sFk_cod_vendedor;
            _fk_seq_area = iFk_seq_area;
            _fk_seq_sub_area = iFk_seq_sub_area;
            _desativado = bDesativado;
            _aniversariantes = bAniversariantes;
            _TipoRelatorio = sTipoRelatorio;
            _ComFaturamento = sComFaturamento;
            _uf = uf;
            _data_criacao_ini = data_criacao_ini;
            _data_criacao_fim = data_criacao_fim;
        }

        /// <summary>
        /// Runs once when the form is first shown, so the query and parameters are built at that
        /// point and not in the constructor.
        /// </summary>
        private void frmRelCliente_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            // This still runs when CarregarRelatorio has failed and shown its message, so the
            // viewer is refreshed either way.
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// The order matters here: the report path is set first, then the data is queried and
        /// filtered, then the parameters are built from lookups, and only then is the viewer
        /// configured and refreshed.
        /// </summary>
        private void CarregarRelatorio()
        {
            try
            {
                string strRelatorio = string.Empty;
                // Any value other than the three known names, including an empty one, falls back
                // to the simple layout.
                switch (_TipoRelatorio)
                {
                    case "BASICO":
                        strRelatorio = "rptRelCliente.rdlc";
                        break;
                    case "COMPLETO":
                        strRelatorio = "rptRelClienteCompleto.rdlc";
                        break;
                    case "FATURAMENTO":
                        strRelatorio = "rptRelClienteFaturamento.rdlc";
                        break;
                    default:
                        strRelatorio = "rptRelClienteSimples.rdlc";
                        break;
                }

                // The definition is loaded here so that it is in place before SetParameters runs
                // at the end; it is set again below with the same value.
                this.reportViewer1.LocalReport.ReportPath = strRelatorio;
                
                // Only non-empty CPF/CNPJ and name values are copied, so when those filters are
                // blank the fields keep the defaults of a new Cliente.
                Cliente cliente = new Cliente();
                if (!string.IsNullOrEmpty(_cpf_cnpj_clie))
                    cliente.cpf_cnpj_clie = _cpf_cnpj_clie;
                if (!string.IsNullOrEmpty(_nome_fant_clie))
                    cliente.nome_fant_clie = _nome_fant_clie;
                // Unlike the two fields above, the salesperson code is copied even when it is
                // empty.
                cliente.fk_cod_vendedor = _fk_cod_vendedor;
                cliente.fk_seq_area = _fk_seq_area;
                cliente.fk_seq_sub_area = _fk_seq_sub_area;
                // An empty status becomes null so that it is not sent as a filter value.
                cliente.desativado = (string.IsNullOrEmpty(_desativado) ? null : _desativado);
                cliente.aniversariantes = _aniversariantes;
                cliente.uf_com = _uf;
                // The company and the billing filter are used only by the billing layout. "A"
                // means all customers, so no billing filter is set.
                if (_TipoRelatorio.Equals("FATURAMENTO"))
                {
                    cliente.fk_cod_emp = _CodEmp;
                    if (!_ComFaturamento.Equals("A"))
                        cliente.com_faturamento = _ComFaturamento;
                }

                // Only the first table of the returned DataSet is read by the rest of this method.
                var ds = ClienteFacade.Instance.ListaCliente(cliente);

                // DateTime.MinValue is treated like null. The date range is applied in memory
                // after the query, inclusive at both ends, and the end date, when given, is cut
                // to its day.
                if (_data_criacao_ini != null && _data_criacao_ini != DateTime.MinValue)
                {
                    // The start date is written as day/month/year text with its time part dropped,
                    // which sets the lower bound of the filter expression.
                    var _filtro = "dt_criacao >= '" + _data_criacao_ini.Value.ToString("dd/MM/yyyy") + "'";
                    if (_data_criacao_fim != null && _data_criacao_fim != DateTime.MinValue)
                        _filtro += " and dt_criacao <= '" + _data_criacao_fim.Value.Date.ToString("dd/MM/yyyy") + "'";

                    var _view = ds.Tables[0].DefaultView;
                    // Setting RowFilter makes the default view expose only the matching rows, and
                    // ToTable below copies just those rows into a new table.
                    _view.RowFilter = _filtro;

                    // The filtered copy replaces the original table, so both the report rows and
                    // qtde_clientes count only the customers in range.
                    ds.Tables.Clear();
                    // After Clear, the copied table is the only one left, so it sits at index 0
                    // where the later code reads it.
                    ds.Tables.Add(_view.ToTable());
                }

                // The name must match the dataset declared in every one of the four rdlc layouts.
                ReportDataSource data = new ReportDataSource("dsRelCliente_PR_REL_CLIENTE", ds.Tables[0]);

                // The company is looked up by code alone; the empty list created below is simply
                // replaced by the facade's result.
                Empresa _empresa = new Empresa { cod_emp = _CodEmp };
                var _listaEmpresa = new List<Empresa>();
                _listaEmpresa = EmpresaFacade.Instance.ListEmpresa(_empresa);

                List<ReportParameter> reportParameters = new List<ReportParameter>();
                // If the company is not found, its parameters are sent empty so the report still
                // renders.
                if (_listaEmpresa.Count > 0)
                {
                    // A failure while checking the logo path only empties caminho_imagem and does
                    // not abort the rest of the report.
                    try
                    {
                        if (File.Exists(_listaEmpresa[0].caminho_imagem))
                        {
                            reportParameters.Add(new ReportParameter("caminho_imagem", _listaEmpresa[0].caminho_imagem));
                        }
                        else
                        {
                            reportParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                        }
                    }
                    catch
                    {
                        reportParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                    reportParameters.Add(new ReportParameter("nome_emp", _listaEmpresa[0].nome_emp));
                    reportParameters.Add(new ReportParameter("cnpj_emp", _listaEmpresa[0].cnpj_emp_formatado));
                }
                else
                {
                    // Both branches add the same three parameter names, so the set of parameters
                    // sent to the report stays the same.
                    reportParameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    reportParameters.Add(new ReportParameter("nome_emp", string.Empty));
                    reportParameters.Add(new ReportParameter("cnpj_emp", string.Empty));
                }

                // A salesperson code that is not numeric, or that is not found, leaves the label
                // empty. No code means every salesperson.
                if (!string.IsNullOrEmpty(_fk_cod_vendedor))
                {
                    try
                    {
                        Representante _vendedor = new Representante();
                        // A non-numeric code makes int.Parse throw, and the catch below turns that
                        // into an empty label.
                        _vendedor.cod_vendedor = int.Parse(_fk_cod_vendedor);
                        var _listaVendedor = RepresentanteFacade.Instance.ListRepresentante(_vendedor);
                        if (_listaVendedor.Count > 0)
                            reportParameters.Add(new ReportParameter("vendedor", "Vendedor: " + _listaVendedor[0].nome_vendedor));
                        else
                            reportParameters.Add(new ReportParameter("vendedor", string.Empty));
                    }
                    catch
                    {
                        reportParameters.Add(new ReportParameter("vendedor", string.Empty));
                    }
                }
                else
                {
                    reportParameters.Add(new ReportParameter("vendedor", "Vendedor: Todos"));
                }

                if (_fk_seq_area != null)
                {
                    try
                    {
                        Area _area = new Area();
                        _area.seq_area = _fk_seq_area;
                        var _listaArea = AreaFacade.Instance.ListArea(_area);
                        if (_listaArea.Count > 0)
                            reportParameters.Add(new ReportParameter("area", "Área: " + _listaArea[0].nome_area));
                        else
                            reportParameters.Add(new ReportParameter("area", string.Empty));
                    }
                    catch
                    {
                        reportParameters.Add(new ReportParameter("area", string.Empty));
                    }
                }
                else
                {
                    reportParameters.Add(new ReportParameter("area", "Área: Todos"));
                }

                if (_fk_seq_sub_area != null)
                {
                    try
                    {
                        SubArea _subarea = new SubArea();
                        // The sub-area is looked up together with the selected area, which may be
                        // null.
                        _subarea.fk_seq_area = _fk_seq_area;
                        _subarea.seq_sub_area = _fk_seq_sub_area;
                        var _listaSubArea = SubAreaFacade.Instance.ListSubArea(_subarea);
                        if (_listaSubArea.Count > 0)
                            reportParameters.Add(new ReportParameter("sub_area", "Sub-Área: " + _listaSubArea[0].nome_sub_area));
                        else
                            reportParameters.Add(new ReportParameter("sub_area", string.Empty));
                    }
                    catch
                    {
                        reportParameters.Add(new ReportParameter("sub_area", string.Empty));
                    }
                }
                else
                {
                    reportParameters.Add(new ReportParameter("sub_area", "Sub-Área: Todos"));
                }

                try
                {
                    // The count is sent as text, because the report parameters here are built from
                    // string values.
                    reportParameters.Add(new ReportParameter("qtde_clientes", ds.Tables[0].Rows.Count.ToString()));
                }
                catch
                {
                    reportParameters.Add(new ReportParameter("qtde_clientes", string.Empty));
                }

                try
                {
                    // The "uf" parameter is added only when a state was chosen.
                    if (!string.IsNullOrEmpty(_uf))
                        reportParameters.Add(new ReportParameter("uf", "UF: " + _uf));
                }
                catch
                {
                    reportParameters.Add(new ReportParameter("uf", string.Empty));
                }
                
                // This allows the company logo to be loaded from the local file path held in
                // caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                // Runs the report's expressions in the application's own domain, using the
                // evidence of the executing assembly.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                // SetParameters checks each name against the loaded definition, so every layout
                // must declare every parameter sent here, or an exception is raised and reported
                // by the catch below.
                this.reportViewer1.LocalReport.SetParameters(reportParameters);
                this.reportViewer1.LocalReport.ReportPath = strRelatorio;
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves the data source built above as the only one the report can
                // bind to.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(data);
                // Reprocesses the local report with the new data and parameters; the Load handler
                // then calls RefreshReport.
                this.reportViewer1.LocalReport.Refresh();
            }
            catch ( Exception ex )
            {
                // The error is not rethrown, so the form still opens after the message, only
                // without a rendered report.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when the form is disposed through its Dispose method and false
            // when called from a finalizer, so managed components are released only in the first
            // case.
            if ( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		
		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendaBalcao.frmRelCliente));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();

            this.reportViewer1.AutoScroll = true;
            this.reportViewer1.AutoSize = true;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowZoomControl = false;
            this.reportViewer1.Size = new System.Drawing.Size(943, 526);
            this.reportViewer1.TabIndex = 1;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(945, 528);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Clientes";
            this.Load += new System.EventHandler(this.frmRelCliente_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
    }
}
