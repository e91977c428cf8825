/*
 * Builds the PDF for the correction letter ("Carta de Correção") of one invoice and writes it to
 * disk as soon as the form loads. It reads the company record and the correction records through
 * facades, then reads the invoice header. From these it fills the report data source and
 * parameters, including a barcode image of the access key. It renders rpt_CartaCorrecao.rdlc to
 * PDF with the ReportViewer, saves the bytes to a per-invoice file name and, if asked, opens the
 * file. The form then closes itself, so it acts as a one-shot generator and not as a viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace VendaBalcao
{
    public partial class frmGerarCartaCorrecao : Form
    {
        /// <summary>
        /// Company code; used as the key for the company lookup, the correction records and the
        /// invoice header.
        /// </summary>
        private int _CodEmp;
        private int _NrNota;
        public string _caminhoImagens = "C:\\PDV\\Imagens\\";
        /// <summary>
        /// Root folder for the PDF. The constructor can replace it, and CarregarRelatorio extends
        /// it in place with a subfolder and then the file name.
        /// </summary>
        public string _Caminho_Nome_Arq = "C:\\NFE PDF\\CCe\\";
        /// <summary>
        /// When true, the finished PDF is opened with the shell after saving.
        /// </summary>
        private bool _Visua = true;
        private string _serie_nf = string.Empty;
        /// <summary>
        /// True while no custom destination was given; only then is a subfolder named after the
        /// company CNPJ added under the default root.
        /// </summary>
        private bool _diretorioDefault = true;

        /// <summary>
        /// A null or empty sDestino keeps the default root. Any other value is used as the folder
        /// itself, so it must end with a separator, because the file name is appended to it
        /// directly.
        /// </summary>
        public frmGerarCartaCorrecao(int iCodEmp, int iNrNota, bool bVisualizar, string sSerieNF, string sDestino)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _NrNota = iNrNota;
            _Visua = bVisualizar;
            _serie_nf = sSerieNF;

            if (sDestino != string.Empty && sDestino != null)
            {
                _Caminho_Nome_Arq = sDestino;
                _diretorioDefault = false;
            }
        }

        /// <summary>
        /// All the work happens in the Load handler, so creating and showing the form produces the
        /// file.
        /// </summary>
        private void frmGerarCartaCorrecao_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            GNFE_NF_Carta_Correcao obj = new GNFE_NF_Carta_Correcao();
            List<GNFE_NF_Carta_Correcao> objNF = new List<GNFE_NF_Carta_Correcao>();

            try
            {
                DrasaZa.business.Empresa empresa = new DrasaZa.business.Empresa();
                empresa.cod_emp = _CodEmp;

                // Only the first company returned (listaEmpresa[0]) is used for the CNPJ folder,
                // the date/time flag, the logo path and the decimals.
                List<Empresa> listaEmpresa = EmpresaFacade.Instance.ListEmpresa(empresa);
                reportViewer1.LocalReport.ReportPath = "rpt_CartaCorrecao.rdlc";
                this.Text = "Carta de Correção";

                obj = new GNFE_NF_Carta_Correcao();
                obj.cod_empresa = _CodEmp;
                obj.numr_serie = _serie_nf;
                obj.numr_nf = _NrNota;
                obj.listar_autoriz = "S";


                // These rows are the report data source "ds_CartaCorrecao"; the invoice header
                // read later supplies only the parameters.
                objNF = GNFE_NF_Carta_CorrecaoFacade.Instance.ListGNFE_NF_Carta_Correcao(obj);

                // With no correction records, nothing is generated: the user is told, and the form
                // closes and returns before any folder or file is touched.
                if (!(objNF.Count > 0))
                {
                    MessageBox.Show("Registro não encontrado! Não foi possível gerar a impressão da Carta de Correção.", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }

                #region DEFINIR DIRETORIO PDF 
                try
                {
                    // With the default root the result is root + "\" + CNPJ + "\", for example
                    // C:\NFE PDF\CCe\\<cnpj>\; Windows accepts the doubled separator.
                    if (_diretorioDefault)
                        _Caminho_Nome_Arq = _Caminho_Nome_Arq + @"\" + listaEmpresa[0].cnpj_emp + @"\";
                    // Converts backslashes to the native separator, so the path also works where
                    // the separator is not a backslash.
                    _Caminho_Nome_Arq = _Caminho_Nome_Arq.Replace('\\', Path.DirectorySeparatorChar);

                    DirectoryInfo di = new DirectoryInfo(_Caminho_Nome_Arq);
                    if (!di.Exists)
                    {
                        di.Create();
                    }
                }
                catch
                {
                    // Any failure while building or creating the folder ends generation here; this
                    // path returns without closing the form.
                    MessageBox.Show("É necessario criar a seguinte pasta: C:\\NFE PDF\\CCe!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                #endregion

                ReportDataSource rds1 = new ReportDataSource("ds_CartaCorrecao", objNF);

                #region PARAMETROS RELATORIO;
                List<ReportParameter> paramss = new List<ReportParameter>();
                // Sends "True" when the company's exibe_datahora_imp_danfe value is "N", otherwise
                // "False".
                paramss.Add(new ReportParameter("oculta_datahora_imp", (listaEmpresa[0].exibe_datahora_imp_danfe.ToString() == "N").ToString()));

                GNFE_NF_Header nfHeader = new GNFE_NF_Header();
                nfHeader.cod_empresa = _CodEmp;
                nfHeader.numr_nf = _NrNota;
                // Only row 0 of table 0 is read below; the header is looked up by company and
                // invoice number, without the series.
                DataSet dsNotaFiscalHeader = GNFE_NF_HeaderFacade.Instance.ListaGNFE_NF_Header(nfHeader);

                // The file name is the access key plus "-CCe.pdf", so each invoice's letter has a
                // fixed name in its folder.
                _Caminho_Nome_Arq = _Caminho_Nome_Arq + dsNotaFiscalHeader.Tables[0].Rows[0]["chave_acesso"].ToString() + "-CCe.pdf";
                string sNomePDF = dsNotaFiscalHeader.Tables[0].Rows[0]["chave_acesso"].ToString() + "-CCe.pdf";

                // Deleting an older copy is best effort; if the delete fails, the existence check
                // before writing picks a timestamped name.
                try
                {
                    if (File.Exists(_Caminho_Nome_Arq))
                    {
                        File.Delete(_Caminho_Nome_Arq);
                    }
                }
                catch
                {
                }

                #region PARAMETROS CARTA DE CORRECAO
                paramss.Add(new ReportParameter("numr_serie", _serie_nf));
                paramss.Add(new ReportParameter("nome_razao_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["nome_razao_emitente"].ToString()));
                paramss.Add(new ReportParameter("logradouro_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["logradouro_emitente"].ToString()));
                paramss.Add(new ReportParameter("numero_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["numero_emitente"].ToString()));
                paramss.Add(new ReportParameter("bairro_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["bairro_emitente"].ToString()));
                paramss.Add(new ReportParameter("nome_cida_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["nome_cida_emitente"].ToString()));
                paramss.Add(new ReportParameter("uf_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["uf_emitente"].ToString()));
                paramss.Add(new ReportParameter("cep_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["cep_emitente"].ToString()));
                // A phone number of exactly 10 characters, after trimming and removing spaces, is
                // split 2/4/4, for example 1122223333 becomes (11)2222-3333. Any other length is
                // passed through unchanged.
                paramss.Add(new ReportParameter("telefone_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_emitente"].ToString().Trim().Replace(" ", "").Length != 10 ? dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_emitente"].ToString() : "(" + dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_emitente"].ToString().Trim().Replace(" ", "").Substring(0, 2) + ")" + dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_emitente"].ToString().Trim().Replace(" ", "").Substring(2, 4) + "-" + dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_emitente"].ToString().Trim().Replace(" ", "").Substring(6, 4)));
                paramss.Add(new ReportParameter("numr_nf", dsNotaFiscalHeader.Tables[0].Rows[0]["numr_nf"].ToString()));
                paramss.Add(new ReportParameter("chave_acesso", dsNotaFiscalHeader.Tables[0].Rows[0]["chave_acesso"].ToString()));
                paramss.Add(new ReportParameter("natureza_operacao", dsNotaFiscalHeader.Tables[0].Rows[0]["natureza_operacao"].ToString()));
                paramss.Add(new ReportParameter("inscr_est_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["inscr_est_emitente"].ToString()));
                paramss.Add(new ReportParameter("cnpj_emitente", dsNotaFiscalHeader.Tables[0].Rows[0]["cnpj_emitente"].ToString()));
                paramss.Add(new ReportParameter("nome_razao_destinatario", dsNotaFiscalHeader.Tables[0].Rows[0]["nome_razao_destinatario"].ToString()));
                paramss.Add(new ReportParameter("telefone_destinatario", dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_destinatario"].ToString().Trim().Replace(" ", "").Length != 10 ? dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_destinatario"].ToString() : "(" + dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_destinatario"].ToString().Trim().Replace(" ", "").Substring(0, 2) + ")" + dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_destinatario"].ToString().Trim().Replace(" ", "").Substring(2, 4) + "-" + dsNotaFiscalHeader.Tables[0].Rows[0]["telefone_destinatario"].ToString().Trim().Replace(" ", "").Substring(6, 4)));

                // A CNPJ takes precedence over a CPF; both go into the same "cnpj_destinatario"
                // parameter.
                if (dsNotaFiscalHeader.Tables[0].Rows[0]["cnpj_destinatario"].ToString().Trim() != string.Empty)
                {
                    // The digits are parsed to Int64 and laid out right to left into 14 places,
                    // for example 12345678000195 becomes 12.345.678/0001-95. Non-numeric text
                    // throws and is caught by the outer handler.
                    paramss.Add(new ReportParameter("cnpj_destinatario", string.Format("{0:00\\.000\\.000\\/####-##}", System.Convert.ToInt64(dsNotaFiscalHeader.Tables[0].Rows[0]["cnpj_destinatario"].ToString()))));
                }
                else if (dsNotaFiscalHeader.Tables[0].Rows[0]["cpf_destinatario"].ToString().Trim() != string.Empty)
                {
                    // An 11-place mask whose leading zeros restore digits lost in the Int64 parse,
                    // for example 01234567890 becomes 012.345.678-90.
                    paramss.Add(new ReportParameter("cnpj_destinatario", string.Format("{0:000\\.000\\.000\\-##}", System.Convert.ToInt64(dsNotaFiscalHeader.Tables[0].Rows[0]["cpf_destinatario"].ToString()))));
                }
                else
                {
                    paramss.Add(new ReportParameter("cnpj_destinatario", string.Empty));
                }

                paramss.Add(new ReportParameter("endereco_destinatario", dsNotaFiscalHeader.Tables[0].Rows[0]["logradouro_destinatario"].ToString() + ", " + dsNotaFiscalHeader.Tables[0].Rows[0]["numero_destinatario"].ToString()));
                paramss.Add(new ReportParameter("bairro_destinatario", dsNotaFiscalHeader.Tables[0].Rows[0]["bairro_destinatario"].ToString()));
                paramss.Add(new ReportParameter("cep_destinatario", dsNotaFiscalHeader.Tables[0].Rows[0]["cep_destinatario"].ToString()));
                paramss.Add(new ReportParameter("nome_cida_destinatario", dsNotaFiscalHeader.Tables[0].Rows[0]["nome_cida_destinatario"].ToString()));
                paramss.Add(new ReportParameter("uf_destinatario", dsNotaFiscalHeader.Tables[0].Rows[0]["uf_destinatario"].ToString()));
                paramss.Add(new ReportParameter("inscr_est_destinatario", dsNotaFiscalHeader.Tables[0].Rows[0]["inscr_est_destinatario"].ToString()));
                // The stored date is reparsed and shown as day/month/year; parsing uses the
                // current culture.
                paramss.Add(new ReportParameter("data_emissao", Convert.ToDateTime(dsNotaFiscalHeader.Tables[0].Rows[0]["data_emissao"].ToString()).ToString("dd/MM/yyyy")));


                if (listaEmpresa.Count > 0)
                {
                    // Normalises a web-style path: "~/img/logo.png" loses "~", has "/" turned into
                    // "\" and doubled "\\" collapsed, giving "\img\logo.png".
                    paramss.Add(new ReportParameter("caminho_imagem", listaEmpresa[0].caminho_imagem.ToString().Replace("~", "").Replace("/", "\\").Replace(@"\\", @"\")));
                }
                else
                {
                    paramss.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                paramss.Add(new ReportParameter("complemento_emitente", listaEmpresa[0].complemento));
                paramss.Add(new ReportParameter("casas_decimais", listaEmpresa[0].casas_decimais.ToString()));

                try
                {
                    //--- CODIGO DE BARRAS
                    BarcodeLib.Barcode Codigo_de_Barras;
                    // The barcode encodes the full access key as Code128.
                    Codigo_de_Barras = new BarcodeLib.Barcode(dsNotaFiscalHeader.Tables[0].Rows[0]["chave_acesso"].ToString(), BarcodeLib.TYPE.CODE128);

                    PictureBox oImgBarra = new PictureBox();
                    oImgBarra.Image = Codigo_de_Barras.Encode(BarcodeLib.TYPE.CODE128, dsNotaFiscalHeader.Tables[0].Rows[0]["chave_acesso"].ToString(), 280, 30);
                    // The image is saved in the application folder under a name built from the
                    // invoice number, so a later run for the same invoice reuses the same file
                    // name.
                    Codigo_de_Barras.SaveImage(Application.StartupPath + @"\barras_" + obj.numr_nf.ToString() + ".JPG", BarcodeLib.SaveTypes.JPG);

                    // The report receives a file path, not image bytes, which is why external
                    // images are enabled before rendering.
                    paramss.Add(new ReportParameter("imgBarras", Application.StartupPath + @"\barras_" + obj.numr_nf.ToString() + ".JPG"));
                }
                catch
                {
                    // Any barcode failure leaves the image parameter empty instead of stopping
                    // generation.
                    paramss.Add(new ReportParameter("imgBarras", string.Empty));
                }
                #endregion


                //--- GERA O PDF DO RELATORIO E GRAVA NO DIRETORIO
                reportViewer1.LocalReport.EnableExternalImages = true;
                // The report definition is loaded from the application folder, so
                // rpt_CartaCorrecao.rdlc must be deployed next to the executable.
                reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\rpt_CartaCorrecao.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first keeps exactly one data source under the name the report expects.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(rds1);
                // SetParameters must follow ReportPath, since the parameters are checked against
                // that report's definition.
                reportViewer1.LocalReport.SetParameters(paramss);

                ReportViewer RPT = new ReportViewer();
                RPT.LocalReport.ReportPath = Application.StartupPath + @"\rpt_CartaCorrecao.rdlc";
                string reportType = "PDF";
                string deviceInfo = "<DeviceInfo><SimplePageHeaders>True</SimplePageHeaders>" +
                                          "</DeviceInfo>";
                string mimeType;
                string encoding;
                string fileNameExtension;

                string[] streams;
                Warning[] warnings;

                // Renders the local report with the data source and parameters set above; the
                // output streams and warnings are not used.
                byte[] bytes = reportViewer1.LocalReport.Render(reportType, deviceInfo, out mimeType, out encoding, out fileNameExtension, out streams, out warnings);


                if (File.Exists(_Caminho_Nome_Arq))
                {
                    // Cuts "CCe.pdf" from the path, leaving "...<key>-", then appends the current
                    // date and time with "/" and ":" removed and "-CCe.pdf". The result depends on
                    // the culture's date format.
                    _Caminho_Nome_Arq = _Caminho_Nome_Arq.Replace("CCe.pdf", "") + DateTime.Now.ToShortDateString().Replace(@"/", "") + DateTime.Now.ToLongTimeString().Replace(@":", "") + "-CCe.pdf";
                    if (File.Exists(_Caminho_Nome_Arq))
                        _Caminho_Nome_Arq = _Caminho_Nome_Arq.Replace("CCe.pdf", "") + DateTime.Now.ToShortDateString().Replace(@"/", "") + DateTime.Now.ToLongTimeString().Replace(@":", "") + "-CCe.pdf";
                }

                FileStream fs = null;
                try
                {
                    // OpenOrCreate does not truncate, which is why the steps before this aim for a
                    // path that does not exist yet.
                    fs = new FileStream(_Caminho_Nome_Arq, FileMode.OpenOrCreate);
                    for (int i = 0; i < bytes.Length; i++)
                        fs.WriteByte(bytes[i]);
                    fs.Close();
                }
                catch
                {
                    // Write errors are swallowed; the existence check below is the only signal the
                    // caller gets.
                    if (fs != null)
                        fs.Close();
                }

                // When _Visua is false, the file is only saved and the form closes.
                if (_Visua)
                {
                    if (File.Exists(_Caminho_Nome_Arq))
                    {
                        // Opens the PDF with the application associated with .pdf; a failure to
                        // launch is ignored.
                        try { Process.Start(_Caminho_Nome_Arq); }
                        catch { }

                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Não foi possível encontrar o arquivo " + _Caminho_Nome_Arq + "!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                this.Close();

                #endregion
            }
            catch (Exception exc)
            {
                // Shows the message and the inner exception, then closes, so every failure after
                // the directory step still ends the form.
                MessageBox.Show("Ocorreu o seguinte erro: " + exc.Message + "\n" + exc.InnerException, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
    }
}
