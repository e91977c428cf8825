/*
 * Shows a monthly trial-balance report for one company in a local ReportViewer and can also render
 * it to a PDF file. The company code and a date inside the chosen month come in through the
 * constructor. On Load, CarregarRelatorio turns that date into a first-to-last-day range, fetches
 * rows through ContabilizacaoFacade and header data through EmpresaFacade, and hands both to the
 * rptRelBalancete.rdlc definition. With bGerarPDF true, the same setup is rendered to a
 * timestamped PDF, _Caminho_Nome_Arq then holds that file's full path, and the form closes.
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
    public class frmRelBalancete : Form
    {
        #region Atributos

        private int _CodEmp;
        private DateTime _Periodo;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button btnEnviarEmail;
        /// <summary>
        /// Starts as the folder for PDF output; a successful PDF pass in CarregarRelatorio replaces
        /// it with the full path of the written file.
        /// </summary>
        public string _Caminho_Nome_Arq = "c:\\temp\\";
        /// <summary>
        /// Filled by CarregarRelatorio with the month name in the current culture, then "de" and
        /// the four-digit year, and also passed to the report as periodo_consulta.
        /// </summary>
        public string _periodo_consuta = String.Empty;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtores

        public frmRelBalancete(Int32 iCodEmp, DateTime dPeriodo)
        {
            InitializeComponent();
            this._CodEmp = iCodEmp;
            this._Periodo = dPeriodo;
        }
        #endregion

        #region Metodos

        private void frmRelBalancete_Load(object sender, EventArgs e)
        {
            try
            {
                this.CarregarRelatorio(false);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao gerar relatório..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Runs even when loading failed, so the viewer shows whatever report state was set
            // before the exception.
            this.reportViewer1.RefreshReport();
        }



        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the same company code and period date this form was built with,
                // and it is shown modally.
                frmRelBalanceteEmail tela = new frmRelBalanceteEmail(this._CodEmp, this._Periodo);
                tela.ShowDialog();
            }
            catch (Exception ee)
            {
                MessageBox.Show("Erro ao chamar tela de envio de email..." + ee.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// With bGerarPDF false, the report is only refreshed in the viewer. With true, it is
        /// rendered to a PDF and the form closes once the file exists.
        /// </summary>
        public void CarregarRelatorio(bool bGerarPDF)
        {
            try
            {
                // The definition must be loaded before SetParameters so the parameter names can be
                // matched against it.
                reportViewer1.LocalReport.ReportPath = "rptRelBalancete.rdlc";

                Contabilizacao oContabilizacao = new Contabilizacao(_CodEmp);
                // Passes the numeric value of Balancete as text.
                oContabilizacao.flag_tipo_pesquisa = Contabilizacao.FlagTipoPesquisa.Balancete.GetHashCode().ToString();

                System.Globalization.Calendar newCalendar = new System.Globalization.GregorianCalendar();
                // Only the year and month of _Periodo are used: a date in February of a leap year
                // gives day 1 to day 29, because GetDaysInMonth counts the leap day.
                oContabilizacao.periodo_ini = new DateTime(this._Periodo.Year, this._Periodo.Month, 1);
                oContabilizacao.periodo_fim = new DateTime(this._Periodo.Year, this._Periodo.Month, newCalendar.GetDaysInMonth(this._Periodo.Year, this._Periodo.Month));

                DataSet ds = ContabilizacaoFacade.Instance.ListaContabilizacao(oContabilizacao);
                // The name must match the dataset name inside the rdlc, and only the first table
                // returned is bound.
                ReportDataSource rds = new ReportDataSource("dsRelBalancete_PR_CONTABILIZACAO_LISTAR", ds.Tables[0]);

                Empresa oEmpresa = new Empresa();
                oEmpresa.cod_emp = this._CodEmp;

                List<Empresa> empreList = new List<Empresa>();
                empreList = EmpresaFacade.Instance.ListEmpresa(oEmpresa);

                List<ReportParameter> rptParam = new List<ReportParameter>();

                // Every branch adds caminho_imagem, nome_emp and cnpj_emp, so the report always
                // receives all three. When there is no company match, they are empty strings. When
                // there are several, only the first is used.
                if (empreList.Count > 0)
                {
                    try
                    {
                        // A logo path that doesn't point to an existing file, or any exception
                        // while checking it, becomes an empty string.
                        if (File.Exists(empreList[0].caminho_imagem))
                        {
                            rptParam.Add(new ReportParameter("caminho_imagem", empreList[0].caminho_imagem));
                        }
                        else
                        {
                            rptParam.Add(new ReportParameter("caminho_imagem", String.Empty));
                        }
                    }
                    catch
                    {
                        rptParam.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }


                    rptParam.Add(new ReportParameter("nome_emp", empreList[0].nome_emp));
                    rptParam.Add(new ReportParameter("cnpj_emp", empreList[0].cnpj_emp_formatado));
                }
                else
                {
                    rptParam.Add(new ReportParameter("caminho_imagem", String.Empty));
                    rptParam.Add(new ReportParameter("nome_emp", String.Empty));
                    rptParam.Add(new ReportParameter("cnpj_emp", String.Empty));
                }

                this._periodo_consuta = String.Format("{0} de {1}", this._Periodo.ToString("MMMM"), this._Periodo.ToString("yyyy"));

                rptParam.Add(new ReportParameter("periodo_consulta", this._periodo_consuta));

                // Lets the report load the logo from the file path passed in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(rptParam);

                reportViewer1.LocalReport.ReportPath = "rptRelBalancete.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first keeps repeated calls from stacking data sources with the same
                // name.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);


                if (bGerarPDF == false)
                {
                    this.reportViewer1.LocalReport.Refresh();
                }
                else
                {
                    try
                    {
                        String deviceInfo = "<DeviceInfo>" + "  <SimplePageHeaders>True</SimplePageHeaders>" + "</DeviceInfo>";

                        string mimeType, encoding, extension;
                        string[] streams;
                        Warning[] warnings;

                        String sTipoExtensao = "PDF";

                        // Renders the whole report to PDF bytes in memory before any file is
                        // opened.
                        byte[] pdfByte = this.reportViewer1.LocalReport.Render(sTipoExtensao, deviceInfo, out mimeType, out encoding, out extension, out streams, out warnings);

                        FileStream fs = null;

                        try
                        {
                            if (!Directory.Exists(_Caminho_Nome_Arq))
                            {
                                try
                                {
                                    Directory.CreateDirectory(_Caminho_Nome_Arq);
                                }
                                catch (Exception ee)
                                {
                                    throw new Exception("Erro ao criar pasta temporária em (" + _Caminho_Nome_Arq + ") para geração do arquivo PDF..." + ee.Message);
                                }

                            }

                            // The file name carries a timestamp down to the second, after the
                            // folder stored in _Caminho_Nome_Arq.
                            this._Caminho_Nome_Arq = this._Caminho_Nome_Arq + "\\Balancete_" +  DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".pdf";
                            fs = new FileStream(this._Caminho_Nome_Arq, FileMode.OpenOrCreate);


                            for (int i = 0; i < pdfByte.Length; i++)
                                fs.WriteByte(pdfByte[i]);

                            fs.Close();
                        }
                        catch 
                        {
                            if (fs != null)
                                fs.Close();
                        }

                        if (File.Exists(this._Caminho_Nome_Arq))
                        {
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("Não foi possível encontrar o arquivo " + this._Caminho_Nome_Arq + "!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ee)
                    {
                        throw new Exception("Erro na geração do arquivo PDF para envio de email..." + ee.Message);
                    }
                }
            }
            catch(Exception ee)
            {
                // Callers get a plain Exception carrying only the message; in Load this is what
                // the message box displays.
                throw new Exception(ee.Message);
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
        /// Places the e-mail button over the top-right corner of the viewer and wires the Click and
        /// Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelBalancete));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnEnviarEmail = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(3, 2);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowZoomControl = false;
            this.reportViewer1.Size = new System.Drawing.Size(812, 573);
            this.reportViewer1.TabIndex = 4;
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.BackgroundImage = ResourceImages.Btn_Email;
            this.btnEnviarEmail.Location = new System.Drawing.Point(714, 3);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(96, 25);
            this.btnEnviarEmail.TabIndex = 145;
            this.btnEnviarEmail.UseVisualStyleBackColor = true;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // frmRelBalancete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 577);
            this.Controls.Add(this.btnEnviarEmail);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelBalancete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Balancete";
            this.Load += new System.EventHandler(this.frmRelBalancete_Load);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
