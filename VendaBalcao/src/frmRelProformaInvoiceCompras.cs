/*
 * Shows a purchase proforma invoice as a local RDLC report in a docked ReportViewer. The
 * constructor stores the company code and proforma number and builds the report straight away, and
 * the Load handler then renders it. CarregarRelatorio reads the proforma header through
 * ProformaInvoiceFacade and its items through ProformaInvoiceItensFacade. It fills every report
 * parameter from the first header row, binds the first item table as the only data source, and
 * reports a missing header, missing items or any exception in a message box.
 */
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmRelProformaInvoiceCompras : Form
    {
        /// <summary>
        /// Together with _NumrProforma, this is the lookup key for both the header query and the
        /// item query; both are set in the constructor before CarregarRelatorio reads them.
        /// </summary>
        private int _CodEmp;
        private string _NumrProforma;
        private ReportViewer reportViewer1;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first because CarregarRelatorio writes to reportViewer1,
        /// which is only created there.
        /// </summary>
        public frmRelProformaInvoiceCompras(int iCodEmp, string sNumrProforma)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _NumrProforma = sNumrProforma;

            CarregarRelatorio();
        }

        /// <summary>
        /// The report is already configured by the constructor, so this handler only triggers the
        /// rendering.
        /// </summary>
        private void frmRelProformaInvoiceCompras_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Stops at the first failed step: with no header row or no item rows it shows a message
        /// and leaves the viewer without parameters or data source. Only element 0 of the header
        /// list is used, so any further matches are ignored.
        /// </summary>
        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rptRelProformaInvoiceCompras.rdlc";

                // The header query is filtered by a ProformaInvoice built from the same company
                // code and proforma number.
                List<ProformaInvoice> _lista = ProformaInvoiceFacade.Instance.ListProformaInvoice(new DrasaZa.business.ProformaInvoice(_CodEmp, _NumrProforma));

                if (_lista.Count > 0)
                {
                    // Only Tables[0] of the returned DataSet is checked and bound to the report.
                    DataSet _ds = ProformaInvoiceItensFacade.Instance.ListaProformaInvoiceItens(new ProformaInvoiceItens(_CodEmp, _NumrProforma));

                    if (_ds.Tables[0].Rows.Count > 0)
                    {
                        // The first constructor argument names the dataset the report binds to, so
                        // it must match the dataset name declared in the RDLC file.
                        ReportDataSource datasource_PR_PROFORMA_INVOICE_ITENS_LISTA = new ReportDataSource("dsRelProformaInvoiceCompras_PR_PROFORMA_INVOICE_ITENS_LISTA", _ds.Tables[0]);

                        //---------------------------------------------------------
                        //Preenche parametros
                        //---------------------------------------------------------

                        List<ReportParameter> _parametros = new List<ReportParameter>();

                        // Parameter names are matched against those declared in the RDLC, and each
                        // value is passed as a string.
                        _parametros.Add(new ReportParameter("numr_proforma", _lista[0].numr_proforma));
                        _parametros.Add(new ReportParameter("resp_frete_dsc", _lista[0].resp_frete_dsc));
                        _parametros.Add(new ReportParameter("prazo_entrega", _lista[0].prazo_entrega));
                        _parametros.Add(new ReportParameter("nome_vendedor", _lista[0].nome_vendedor));
                        // The date is round-tripped through its string form and printed as
                        // two-digit day, the current culture's abbreviated month name and
                        // two-digit year, joined by hyphens.
                        _parametros.Add(new ReportParameter("dt_emissao", DateTime.Parse(_lista[0].dt_emissao.ToString()).ToString("dd-MMM-yy")));
                        // When dt_validade has no value, the parameter is an empty string rather
                        // than a formatted date.
                        _parametros.Add(new ReportParameter("dt_validade", _lista[0].dt_validade.HasValue ? DateTime.Parse(_lista[0].dt_validade.ToString()).ToString("dd-MMM-yy") : string.Empty));
                        _parametros.Add(new ReportParameter("simbolo_moeda", _lista[0].simbolo_moeda));
                        _parametros.Add(new ReportParameter("observacao", _lista[0].observacao));

                        // "#,##0.00" adds group separators and two decimals, so 1234.5 becomes
                        // "1,234.50" (the separators follow the current culture).
                        _parametros.Add(new ReportParameter("total_prod", double.Parse(_lista[0].total_prod.ToString()).ToString("#,##0.00")));
                        // Freight, insurance and other expenses are summed into one figure, for
                        // example 100 + 20 + 5 printed as "125.00".
                        _parametros.Add(new ReportParameter("total_frete", double.Parse((_lista[0].vlr_frete + _lista[0].vlr_seguro + _lista[0].outras_desp).ToString()).ToString("#,##0.00")));
                        _parametros.Add(new ReportParameter("total", double.Parse(_lista[0].total_proforma.ToString()).ToString("#,##0.00")));

                        string imgFundo = string.Empty;

                        // status holds a number as text and is compared with the enum value's hash
                        // code, which for an enum is its underlying value. Only a cancelled
                        // proforma gets a background image, and that image comes from a fixed
                        // path.
                        if (_lista[0].status == ProformaInvoice.StatusProforma.Efetivado.GetHashCode().ToString())
                            imgFundo = string.Empty;
                        else if (_lista[0].status == ProformaInvoice.StatusProforma.Cancelado.GetHashCode().ToString())
                            imgFundo = @"C:\PDV\Imagens Empresa\Proforma_Cancelada.gif";
                        else
                            imgFundo = string.Empty;

                        try
                        {
                            // The image path is passed only if the file exists. Any exception from
                            // the check also falls back to an empty path.
                            _parametros.Add(new ReportParameter("img_fundo", (File.Exists(imgFundo) ? imgFundo : string.Empty)));
                        }
                        catch
                        {
                            _parametros.Add(new ReportParameter("img_fundo", string.Empty));
                        }

                        //Fornecedor
                        string _endFornEntrg = _lista[0].endereco_forn;
                        // The number is appended after ", " and the complement after " - ", each
                        // only when present. Street S, number N and complement C give "S, N - C".
                        _endFornEntrg += !string.IsNullOrEmpty(_lista[0].numero_forn) ? ", " + _lista[0].numero_forn : string.Empty;
                        _endFornEntrg += !string.IsNullOrEmpty(_lista[0].complemento_forn) ? " - " + _lista[0].complemento_forn : string.Empty;
                        
                        _parametros.Add(new ReportParameter("razao_soc_forn", _lista[0].razao_soc_forn));
                        // Builds the full supplier address line by appending postal code, city,
                        // state and country to the street part.
                        _parametros.Add(new ReportParameter("endereco_forn", string.Format("{0}, Cep: {1}, {2}, {3}, {4}", _endFornEntrg,_lista[0].cep_forn, _lista[0].nome_cidade_forn, _lista[0].uf_forn, _lista[0].dsc_pais_forn)));
                        _parametros.Add(new ReportParameter("nome_cidade_forn", _lista[0].nome_cidade_forn ));
                        _parametros.Add(new ReportParameter("dsc_pais_forn", _lista[0].dsc_pais_forn ));

                        // The phone number counts as blank once its hyphens and surrounding spaces
                        // are removed. Otherwise the country and area codes are prefixed when
                        // present: D, A and T give "+D-A-T".
                        if(string.IsNullOrEmpty(_lista[0].telefone_forn.Replace("-", "").Trim()))
                            _parametros.Add(new ReportParameter("telefone_forn", string.Empty ));
                        else
                            _parametros.Add(new ReportParameter("telefone_forn", string.Format("{0}{1}{2}",(string.IsNullOrEmpty(_lista[0].ddi_forn) ? "" : "+" + _lista[0].ddi_forn + "-"),(string.IsNullOrEmpty(_lista[0].ddd_forn) ? "" : _lista[0].ddd_forn + "-"),_lista[0].telefone_forn)));
                        _parametros.Add(new ReportParameter("site_forn", _lista[0].site_forn ));

                        // The linked contact's name and e-mail are used when a contact key is set;
                        // otherwise the supplier's general contact fields fill the same two
                        // parameters.
                        if (_lista[0].fk_cod_contato_forn.HasValue)
                        {
                            _parametros.Add(new ReportParameter("nome_contato_forn", _lista[0].nome_contato_forn ));
                            _parametros.Add(new ReportParameter("email_contato_forn", _lista[0].email_contato_forn));
                        }
                        else
                        {
                            _parametros.Add(new ReportParameter("nome_contato_forn", _lista[0].contato_geral_forn ));
                            _parametros.Add(new ReportParameter("email_contato_forn", _lista[0].email_geral_forn));
                        }



                        //Cliente
                        _parametros.Add(new ReportParameter("razao_soc_clie", _lista[0].razao_soc_clie ));
                        _parametros.Add(new ReportParameter("endereco_clie", string.Format("{0}, {1} - {2} - {3} - {4}", _lista[0].endereco_clie, _lista[0].numero_clie, _lista[0].bairro_clie, _lista[0].nome_cida_clie, _lista[0].uf_clie)));
                        _parametros.Add(new ReportParameter("dsc_pais_clie", _lista[0].dsc_pais_clie ));

                        // Applies the same choice to the customer: a linked contact name if there
                        // is one, otherwise the general contact.
                        if (_lista[0].fk_cod_contato_clie.HasValue)
                            _parametros.Add(new ReportParameter("nome_contato_clie", _lista[0].nome_contato_clie ));
                        else
                            _parametros.Add(new ReportParameter("nome_contato_clie", _lista[0].contato_geral_clie ));

                        //Transportador
                        _parametros.Add(new ReportParameter("razao_soc_transp", _lista[0].razao_soc_transp ));
                        _parametros.Add(new ReportParameter("endereco_transp", string.Format("{0} - {1} - {2} - {3}",_lista[0].endereco_transp,_lista[0].bairro_transp,_lista[0].cidade_transp,_lista[0].uf_transp)));


                        //outras informações do pedido
                        _parametros.Add(new ReportParameter("status", _lista[0].status));

                        _parametros.Add(new ReportParameter("processo", _lista[0].processo));
                        _parametros.Add(new ReportParameter("fob_fca", _lista[0].fob_fca));

                        //-------------------------------------------------------------------
                        // Exibe relatorio
                        //-------------------------------------------------------------------
                        this.reportViewer1.LocalReport.EnableExternalImages = true;
                        // Runs the report's expressions inside the application's own domain, using
                        // the executing assembly's evidence.
                        reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                        this.reportViewer1.LocalReport.SetParameters(_parametros);
                        this.reportViewer1.LocalReport.ReportPath = "rptRelProformaInvoiceCompras.rdlc";
                        this.reportViewer1.ProcessingMode = ProcessingMode.Local;

                        // Clearing first leaves exactly one data source bound to the report.
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.DataSources.Add(datasource_PR_PROFORMA_INVOICE_ITENS_LISTA);
                        this.reportViewer1.LocalReport.Refresh();
                    }
                    else
                        MessageBox.Show("Itens da Proforma Invoice não encontrados!", "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                    MessageBox.Show("Proforma Invoice não encontrada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Any exception raised while loading data or setting parameters ends here, with
                // its message appended to the text.
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        /// <summary>
        /// Designer layout: the viewer fills the client area, and KeyPreview lets the form see key
        /// presses before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelProformaInvoiceCompras));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(814, 662);
            this.reportViewer1.TabIndex = 2;
            // 
            // frmRelProformaInvoiceCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 662);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelProformaInvoiceCompras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proforma Invoice - Impressão";
            this.Load += new System.EventHandler(this.frmRelProformaInvoiceCompras_Load);
            this.ResumeLayout(false);

        }
    }
}
