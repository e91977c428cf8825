/*
 * Shows a rent receipt in the ReportViewer using rptRelReciboAluguel.rdlc. The constructor stores
 * the company code, the optional receipt id, the title and the user code. On Load,
 * CarregarRelatorio builds a ReciboAluguel filter from these values and fetches the receipt rows.
 * It then reads the first company record to build header parameters: logo, address, email, phone,
 * the formatted 14- or 11-digit document number, decimal places and the amount in words. Most
 * parameters sit in their own try block, so a bad value falls back to an empty or default text;
 * errors outside those blocks end in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelReciboAluguel : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Nullable; sent to the query as the receipt id and shown as id_recibo, where a null value
        /// becomes an empty string through ToString.
        /// </summary>
        private int? _ID_Recibo;
        private string _CnpjEmp = string.Empty;
        private string _Titulo = string.Empty;
        private string _CodUsuario = string.Empty;

        public frmRelReciboAluguel(int iCodEmp, int? iIDRecibo, string sTitulo, string sCodUsuario)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _ID_Recibo = iIDRecibo;
            _Titulo = sTitulo;
            _CodUsuario = sCodUsuario;
        }

        private void frmRelReciboAluguel_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            // Renders only after CarregarRelatorio has set the path, parameters and data.
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelReciboAluguel.rdlc";
                DataSet dsRelatorio = null;

                ReciboAluguel objVO = new ReciboAluguel();
                objVO.fk_cod_emp = _CodEmp;
                objVO.id = _ID_Recibo;
                objVO.criado_por = _CodUsuario;
                // Only the first table is bound, and the amount and movement type are read from
                // its first row.
                dsRelatorio = ReciboAluguelFacade.Instance.ListaReciboAluguel(objVO);

                // The name has to match the data set declared in rptRelReciboAluguel.rdlc.
                ReportDataSource ds = new ReportDataSource("dsRelReciboAluguel_PR_RECIBO_ALUGUEL_LISTA", dsRelatorio.Tables[0]);
                //passar parâmetros(logo) para o relatório

                List<ReportParameter> reportParameter = new List<ReportParameter>();

                Empresa objVOEmp = new Empresa();
                objVOEmp.cod_emp = _CodEmp;
                // With an empty list, the logo block's catch absorbs the first index error, and
                // the name line then throws to the outer catch, so the report is not loaded.
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objVOEmp);
                try
                {
                    if (System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                    {
                        reportParameter.Add(new ReportParameter("caminho_imagem", lstEmpresa[0].caminho_imagem));
                    }
                    else
                    {
                        reportParameter.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    reportParameter.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                reportParameter.Add(new ReportParameter("nome_empresa", lstEmpresa[0].nome_emp));
                // Example: endereco "Rua A", numero 10, bairro "Centro", nome_cida "X" and uf "SP"
                // give "Rua A 10 - Centro - X - SP".
                reportParameter.Add(new ReportParameter("endereco_empresa", (lstEmpresa[0].endereco + " " + lstEmpresa[0].numero + " - " + lstEmpresa[0].bairro + " - " + lstEmpresa[0].nome_cida + " - "+ lstEmpresa[0].uf)));
                
                try
                {
                    reportParameter.Add(new ReportParameter("email_empresa", lstEmpresa[0].conta_email));
                }
                catch
                {
                    reportParameter.Add(new ReportParameter("email_empresa", string.Empty));
                }

                try
                {
                    // Takes the first eight characters of telefone: ddd 11 and telefone 12345678
                    // give (11)1234-5678. A value shorter than eight characters makes Substring
                    // throw, and the parameter is then empty.
                    reportParameter.Add(new ReportParameter("telefone_empresa", "(" + lstEmpresa[0].ddd + ")" + lstEmpresa[0].telefone.Substring(0, 4) + "-" + lstEmpresa[0].telefone.Substring(4, 4)));
                }
                catch
                {
                    reportParameter.Add(new ReportParameter("telefone_empresa", string.Empty));
                }

                try
                {
                    // A 14-digit value such as 12345678000195 formats as 12.345.678/0001-95, and
                    // an 11-digit value such as 12345678901 formats as 123.456.789-01. Non-numeric
                    // text makes Convert.ToInt64 throw, and the parameter is then empty.
                    if (lstEmpresa[0].cnpj_emp.Length == 14)
                    {
                        reportParameter.Add(new ReportParameter("cnpj_empresa", String.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(lstEmpresa[0].cnpj_emp))));
                    }
                    else if (lstEmpresa[0].cnpj_emp.Length == 11)
                    {
                        reportParameter.Add(new ReportParameter("cnpj_empresa", String.Format(@"{0:000\.000\.000\-##}", Convert.ToInt64(lstEmpresa[0].cnpj_emp))));
                    }
                }
                catch
                {
                    reportParameter.Add(new ReportParameter("cnpj_empresa", string.Empty));
                }

                try
                {
                    reportParameter.Add(new ReportParameter("casas_decimais", lstEmpresa[0].casas_decimais.ToString()));
                }
                catch
                {
                    reportParameter.Add(new ReportParameter("casas_decimais", string.Empty));
                }

                try
                {
                    reportParameter.Add(new ReportParameter("id_recibo", _ID_Recibo.ToString()));
                }
                catch
                {
                    reportParameter.Add(new ReportParameter("id_recibo", string.Empty));
                }

                try
                {
                    // Parsed with the current culture from vlr_liq_recibo in the first row. Only
                    // the first character of the text in words is uppercased. A missing row or an
                    // empty text throws, leaving the parameter empty.
                    double dValorRecibo = double.Parse(dsRelatorio.Tables[0].Rows[0]["vlr_liq_recibo"].ToString());
                    String valorescrito = Utilitario.RetornarValorExtenso(dValorRecibo, Utilitario.TipoValorExtenso.Monetario);
                    reportParameter.Add(new ReportParameter("vlr_recibo_extenso", valorescrito.Substring(0, 1).ToUpper() + valorescrito.Substring(1, valorescrito.Length - 1)));
                }
                catch
                {
                    reportParameter.Add(new ReportParameter("vlr_recibo_extenso", string.Empty));
                }

                try
                {
                    reportParameter.Add(new ReportParameter("titulo", String.IsNullOrEmpty(_Titulo) ? "Recibo" : _Titulo));
                }
                catch
                {
                    reportParameter.Add(new ReportParameter("titulo", "Recibo"));
                }

                try
                {
                    // Movement CR selects "Recebemos de "; any other value selects "Pagamos à ".
                    reportParameter.Add(new ReportParameter("literal_paga_recebe", (dsRelatorio.Tables[0].Rows[0]["movimentacao"].ToString() == "CR" ? "Recebemos de " : "Pagamos à ")));
                    
                }
                catch
                {
                }

                // Lets the report load the logo from the file path in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                // SetParameters checks the names against the definition loaded from the ReportPath
                // set at the top of the method.
                this.reportViewer1.LocalReport.SetParameters(reportParameter);

                reportViewer1.LocalReport.ReportPath = "rptRelReciboAluguel.rdlc";

                this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(ds);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar relatório..." + ex.Message);
            }
        }
    }
}
