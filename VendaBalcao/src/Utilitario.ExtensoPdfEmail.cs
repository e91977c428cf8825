/*
 * Gathers independent helper methods of the partial Utilitario class that share no instance state.
 * Some turn numbers and dates into text: words for a group of up to three digits, a capitalised
 * month name, a whole-number quantity, and an age in years. Others read company, user, product and
 * driver data through facade singletons, or build a fixed-day installment schedule and a HiQPdf
 * conversion set up by two private mapping helpers. The remaining methods call outside services
 * for postal-code lookup, SMTP mail, base64 files and background posting of invoice data, most
 * turning failures into defaults, messages or null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using HiQPdf;
using DrasaZa.business;
using System.Data;
using System.Globalization;
using DrasaZa.controller;
using System.Net;
using System.Net.Mail;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Diagnostics.Eventing.Reader;
using static VendaBalcao.Utilitario;
using System.Security.Policy;
using VendaBalcao.WeldabexServices.Apps;
using VendaBalcao.WeldabexServices.Http;
using VendaBalcao;
using VendaBalcao.WeldabexServices.Analytics;
using VendaBalcao.WeldabexServices.Models;

namespace VendaBalcao
{
    public partial class Utilitario
    {
        #region Valor Extenso
        /// <summary>
        /// Representação de um valor monetário em seu formato extenso.
        /// </summary>
        /// <param name="valor">Número a representar</param>
        /// <returns>Formato extenso do número fornecido</returns>
        private static string EscreverParte(decimal valor)
        {
            // Zero and negatives give an empty string, so a caller can append this result without
            // special-casing an empty group.
            if (valor <= 0)
                return string.Empty;
            string montar = string.Empty;
            // A fraction such as 0.45 becomes 45 so the cents can be written with the same digit
            // logic and read as "quarenta e cinco".
            if (valor > 0 && valor < 1)
            {
                valor *= 100;
            }

            // Padding to three digits puts hundreds, tens and units at fixed positions: 7 becomes
            // "007" and 115 becomes "115". Only these three characters are read afterwards.
            string strValor = valor.ToString("000");
            int a = Convert.ToInt32(strValor.Substring(0, 1));
            int b = Convert.ToInt32(strValor.Substring(1, 1));
            int c = Convert.ToInt32(strValor.Substring(2, 1));

            // Exactly 100 is "cem". Any other value in the hundred range uses "cento", so 101
            // builds "cento" + " e " + "um".
            if (a == 1) montar += (b + c == 0) ? "cem" : "cento";
            else if (a == 2) montar += "duzentos";
            else if (a == 3)montar += "trezentos";
            else if (a == 4)montar += "quatrocentos";
            else if (a == 5)montar += "quinhentos";
            else if (a == 6)montar += "seiscentos";
            else if (a == 7)montar += "setecentos";
            else if (a == 8)montar += "oitocentos";
            else if (a == 9)montar += "novecentos";

            // Ten to nineteen have their own words and replace the units step; 115 ends as "cento
            // e quinze" with no separate "cinco".
            if (b == 1)
            {
                if (c == 0) montar += ((a > 0) ? " e " : string.Empty) + "dez";
                else if (c == 1) montar += ((a > 0) ? " e " : string.Empty) + "onze";
                else if (c == 2) montar += ((a > 0) ? " e " : string.Empty) + "doze";
                else if (c == 3) montar += ((a > 0) ? " e " : string.Empty) + "treze";
                else if (c == 4) montar += ((a > 0) ? " e " : string.Empty) + "quatorze";
                else if (c == 5) montar += ((a > 0) ? " e " : string.Empty) + "quinze";
                else if (c == 6) montar += ((a > 0) ? " e " : string.Empty) + "dezesseis";
                else if (c == 7) montar += ((a > 0) ? " e " : string.Empty) + "dezessete";
                else if (c == 8) montar += ((a > 0) ? " e " : string.Empty) + "dezoito";
                else if (c == 9) montar += ((a > 0) ? " e " : string.Empty) + "dezenove";
            }

            else if (b == 2) montar += ((a > 0) ? " e " : string.Empty) + "vinte";
            else if (b == 3) montar += ((a > 0) ? " e " : string.Empty) + "trinta";
            else if (b == 4) montar += ((a > 0) ? " e " : string.Empty) + "quarenta";
            else if (b == 5) montar += ((a > 0) ? " e " : string.Empty) + "cinquenta";
            else if (b == 6) montar += ((a > 0) ? " e " : string.Empty) + "sessenta";
            else if (b == 7) montar += ((a > 0) ? " e " : string.Empty) + "setenta";
            else if (b == 8) montar += ((a > 0) ? " e " : string.Empty) + "oitenta";
            else if (b == 9) montar += ((a > 0) ? " e " : string.Empty) + "noventa";

            // The joining " e " goes in only when units follow and something was already written,
            // so 45 gives "quarenta e cinco" while 5 gives just "cinco".
            if(strValor.Substring(1,1) != "1" && c != 0)
            {
                if (montar != String.Empty) montar += " e ";
            }

            if (strValor.Substring(1, 1) != "1")
            {
                if (c == 1) montar += "um";
                else if (c == 2) montar += "dois";
                else if (c == 3) montar += "três";
                else if (c == 4) montar += "quatro";
                else if (c == 5) montar += "cinco";
                else if (c == 6) montar += "seis";
                else if (c == 7) montar += "sete";
                else if (c == 8) montar += "oito";
                else if (c == 9) montar += "nove";
            }
            return montar;

        }
        #endregion Valor Extenso

        /// <summary>
        /// Parses the text with the current culture. The count drops by one when this year's
        /// birthday is still ahead: a year difference of 24 with the birthday next week returns 23.
        /// Unparseable input returns 0.
        /// </summary>
        public int CalcularIdade(String strNasc)
        {
            int intRetorno;

            try
            {
                DateTime dtmNasc = DateTime.Parse(strNasc);
                DateTime dtmHoje = DateTime.Today;
                int intIdade = dtmHoje.Year - dtmNasc.Year;

                if (dtmHoje.Month < dtmNasc.Month || (dtmHoje.Month == dtmNasc.Month && dtmHoje.Day < dtmNasc.Day))
                    intIdade--;

                intRetorno = intIdade;

            }
            catch
            {
                intRetorno = 0;
            }

            return intRetorno;
        }

        /// <summary>
        /// Converts either a URL or raw HTML to a PDF file at sPathDestinoPDF, and can then open
        /// it. A non-empty URL wins over HTML. Width and height are applied only when positive.
        /// Empty size and orientation fall back to A4 and Portrait.
        /// </summary>
        public void GerarPDF(string sURL, string sHTMLCode, string sPathDestinoPDF, int iBrowserWith, int iBrowserHeight, bool bOpenPDF, string sPageSize, string sPageOrientation)
        {
            HtmlToPdf converter = new HtmlToPdf();
            converter.SerialNumber = "HIQPDF-SERIAL-NUMBER-PLACEHOLDER";

            // set converter options
            if (iBrowserWith > 0)
                converter.BrowserWidth = iBrowserWith;

            if (iBrowserHeight > 0)
                converter.BrowserHeight = iBrowserHeight;

            if (!string.IsNullOrEmpty(sPageSize))
                converter.Document.PageSize = GetSelectedPageSize(sPageSize);
            else
                converter.Document.PageSize = GetSelectedPageSize("A4");

            if(!string.IsNullOrEmpty(sPageOrientation))
                converter.Document.PageOrientation = GetSelectedPageOrientation(sPageOrientation);
            else
                converter.Document.PageOrientation = GetSelectedPageOrientation("Portrait");

            converter.Document.PdfStandard = PdfStandard.Pdf;
           
            // A 20-point margin applies on every side. Fonts are not embedded, so the look of the
            // text depends on fonts present where the PDF is viewed.
            converter.Document.Margins = new PdfMargins(20);
            converter.Document.FontEmbedding = false;
            converter.TriggerMode = ConversionTriggerMode.Auto;
            converter.Document.Security.AllowPrinting = true;

            // set PDF document save path
            string pdfSavePath = sPathDestinoPDF;

            // If both the URL and the HTML are empty, nothing is converted and no error is raised
            // here.
            try
            {
                if (!string.IsNullOrEmpty(sURL))
                {
                    // convert the HTML page given by an URL to a PDF document and save it to a file
                    converter.ConvertUrlToFile(sURL, pdfSavePath);
                }
                else if (!string.IsNullOrEmpty(sHTMLCode))
                {
                    // Round-tripping through the system default code page replaces characters that
                    // the code page cannot represent before the HTML reaches the converter.
                    Byte[] bytes = Encoding.Default.GetBytes(sHTMLCode);
                    string sHTMLCodeUTF16 = Encoding.Default.GetString(bytes);
                    string sBaseUrl = string.Empty;
                    // convert HTML code to a PDF document and save it to a file
                    converter.ConvertHtmlToFile(sHTMLCodeUTF16, sBaseUrl, pdfSavePath);
                }

            }
            catch(Exception e)
            {
                // A conversion error is only shown to the user. The return skips the open step, so
                // the caller gets no signal of failure.
                MessageBox.Show(string.Format("Conversion failed. {0}", e.Message));
                return;
            }

            // try to open the generated PDF document
            if (bOpenPDF)
            {
                try
                {
                    // Process.Start on a file path hands it to the application associated with PDF
                    // files. A failure here still leaves the converted file in place.
                    Process.Start(pdfSavePath);
                }
                catch (Exception e)
                {
                    MessageBox.Show(string.Format("Conversion succeeded but cannot open '{0}'. {1}", pdfSavePath, e.Message));
                }
            }            
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "a4" or any name not listed falls to the
        /// default A4.
        /// </summary>
        private PdfPageSize GetSelectedPageSize(string sPageSize)
        {
            switch (sPageSize.ToString())
            {
                case "A0":
                    return PdfPageSize.A0;
                case "A1":
                    return PdfPageSize.A1;
                case "A10":
                    return PdfPageSize.A10;
                case "A2":
                    return PdfPageSize.A2;
                case "A3":
                    return PdfPageSize.A3;
                case "A4":
                    return PdfPageSize.A4;
                case "A5":
                    return PdfPageSize.A5;
                case "A6":
                    return PdfPageSize.A6;
                case "A7":
                    return PdfPageSize.A7;
                case "A8":
                    return PdfPageSize.A8;
                case "A9":
                    return PdfPageSize.A9;
                case "ArchA":
                    return PdfPageSize.ArchA;
                case "ArchB":
                    return PdfPageSize.ArchB;
                case "ArchC":
                    return PdfPageSize.ArchC;
                case "ArchD":
                    return PdfPageSize.ArchD;
                case "ArchE":
                    return PdfPageSize.ArchE;
                case "B0":
                    return PdfPageSize.B0;
                case "B1":
                    return PdfPageSize.B1;
                case "B2":
                    return PdfPageSize.B2;
                case "B3":
                    return PdfPageSize.B3;
                case "B4":
                    return PdfPageSize.B4;
                case "B5":
                    return PdfPageSize.B5;
                case "Flsa":
                    return PdfPageSize.Flsa;
                case "HalfLetter":
                    return PdfPageSize.HalfLetter;
                case "Ledger":
                    return PdfPageSize.Ledger;
                case "Legal":
                    return PdfPageSize.Legal;
                case "Letter":
                    return PdfPageSize.Letter;
                case "Letter11x17":
                    return PdfPageSize.Letter11x17;
                case "Note":
                    return PdfPageSize.Note;
                default:
                    return PdfPageSize.A4;
            }
        }
        private PdfPageOrientation GetSelectedPageOrientation(string sOrientation)
        {
            // Only the exact text "Portrait" gives portrait; any other value, including
            // "portrait", gives landscape.
            return sOrientation == "Portrait" ? PdfPageOrientation.Portrait: PdfPageOrientation.Landscape;
        }

        /// <summary>
        /// Returns the seller code tied to the user only when the company's faturamento_por_usuario
        /// flag is "S" in any case. Otherwise it returns null. An empty lookup list, a null field
        /// or any other exception also yields null.
        /// </summary>
        public string RetornaVendedorFaturamento(string sLogin, int iCodEmp)
        {
            try
            {
                if (EmpresaFacade.Instance.ListEmpresa(new Empresa {cod_emp=iCodEmp })[0].faturamento_por_usuario.ToUpper().Equals("S"))
                {
                    string sVendedor = UsuarioFacade.Instance.ListUsuario(new Usuario { login_user = sLogin, fk_cod_emp = iCodEmp })[0].fk_vendedor.ToString();
                    return !string.IsNullOrEmpty(sVendedor) ? sVendedor : null;
                }
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the company's altera_desc_produto flag. If the lookup fails for any reason,
        /// editing is allowed by returning true.
        /// </summary>
        public bool PermiteEditarDescProduto(int iCodEmp)
        {
            try
            {
                return EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = iCodEmp })[0].altera_desc_produto.ToUpper().Equals("S");
            }
            catch
            {
                return true;
            }
        }

        public string RetornarMesExtenso(int iMes)
        {
            // GetMonthName uses the current culture. The name is lowercased and then its first
            // letter is capitalised. Values outside 1 to 12 throw, either from GetMonthName or
            // from indexing an empty name for month 13.
            string strMes = DateTimeFormatInfo.CurrentInfo.GetMonthName(iMes).ToLower();
            return char.ToUpper(strMes[0]) + strMes.Substring(1);
        }

        /// <summary>
        /// Fills the ref parameters from an XML postal-code service. They change only when the
        /// service returns a row. On any exception, including a network or parse error, the
        /// caller's values stay as they were.
        /// </summary>
        public void Buscar_Cep(string sCEP, ref string sEndereco, ref string sBairro, ref string sCidade, ref string sUF)
        {
            try
            {
                string sResultado = "0";

                DataSet ds = new DataSet();
                // The code is passed through FuncoesGerais.Instance.TiraEspeciais before it is put
                // into the query string, and DataSet.ReadXml downloads and parses the reply in one
                // call.
                ds.ReadXml("http://cep.republicavirtual.com.br/web_cep.php?cep=" + FuncoesGerais.Instance.TiraEspeciais(sCEP) + "&formato=xml");

                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        sResultado = ds.Tables[0].Rows[0]["resultado"].ToString();

                        switch (sResultado)
                        {
                            case "1": // Correio - CPC (Código Postal Completo)
                                {
                                    sUF = ds.Tables[0].Rows[0]["uf"].ToString().Trim();
                                    sCidade = ds.Tables[0].Rows[0]["cidade"].ToString().Trim();
                                    sBairro = ds.Tables[0].Rows[0]["bairro"].ToString().Trim();
                                    sEndereco = ds.Tables[0].Rows[0]["tipo_logradouro"].ToString().Trim();
                                    // The street type is prefixed only when present: "Rua" and
                                    // "das Flores" give "Rua das Flores", and an empty type leaves
                                    // only the street name.
                                    sEndereco = !string.IsNullOrEmpty(sEndereco) ? sEndereco + " " + ds.Tables[0].Rows[0]["logradouro"].ToString().Trim() : ds.Tables[0].Rows[0]["logradouro"].ToString().Trim();
                                    break;
                                }
                            case "2": // Correio - CPA (Código Postal Parcial)
                                {
                                    sUF = ds.Tables[0].Rows[0]["uf"].ToString().Trim();
                                    sCidade = ds.Tables[0].Rows[0]["cidade"].ToString().Trim();
                                    // A partial code identifies only state and city, so
                                    // neighbourhood and street are cleared rather than kept from a
                                    // previous lookup.
                                    sBairro = string.Empty;
                                    sEndereco = string.Empty;
                                    break;
                                }
                            default: // CEP não encontrado
                                {
                                    // Any other result clears all four outputs, so stale address
                                    // data is not left in the form.
                                    sUF = string.Empty;
                                    sCidade = string.Empty;
                                    sBairro = string.Empty;
                                    sEndereco = string.Empty;
                                    break;
                                }
                        }

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Reads the single character two places after the first hyphen, but only when a later
        /// hyphen lies beyond index 5. For "5102 - V - Venda" the last hyphen is at 9 and the first
        /// at 5, so character 7 gives "V". "5102 - Venda" returns null. Null input or a too-short
        /// string also returns null.
        /// </summary>
        public string ObterReferenciaCFOP(string sCFOP)
        {
            string sRef = null;
            try
            {
                if (sCFOP.LastIndexOf('-') > 5)
                    sRef = sCFOP.Substring(sCFOP.IndexOf("-") + 2, 1).ToString().Trim();
            }
            catch
            {
                sRef = null;
            }

            return sRef;
        }

        /// <summary>
        /// Returns null on success or a Portuguese message naming the failing step. Each
        /// configuration step has its own try, so the message tells server, port or credentials
        /// apart. Errors are not thrown to the caller.
        /// </summary>
        public static string EnviaEmail(MailMessage msg, Empresa empresa)
        {
            SmtpClient client;

            try
            {
                client = new SmtpClient(empresa.smtp_envio_email.Trim());
            }
            catch (Exception ex)
            {
                return "Servidor SMTP inválido e/ou não configurado!";
            }

            try
            {
                // A port of zero or less leaves SmtpClient's default port in place.
                if (empresa.porta_smpt > 0)
                    client.Port = (int)empresa.porta_smpt;
            }
            catch
            {
                return "Porta inválida e/ou não configurado!";
            }
            try
            {
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(empresa.conta_email.Trim(), empresa.senha_conta_email.Trim());
            }
            catch
            {
                return "Senha inválida e/ou não configurada!";
            }
            try
            {
                // SSL is enabled only for an exact upper-case "S". Any other value, including "s",
                // sends without SSL.
                client.EnableSsl = empresa.conexao_ssl_email == "S" ? true : false;
            }
            catch
            {
            }
            try
            {
                client.Send(msg);
                return null;
            }
            catch(Exception ex)
            {
                // The whole exception text, stack trace included, goes back to the caller as the
                // message.
                return "Erro no servidor: " + ex.ToString();
            }
        }
        /// <summary>
        /// For a whole number, dividing by its truncation gives 1, so 5.0 prints "5". For 2.5 the
        /// ratio is 1.25, so it is formatted with 3 decimals. Values between 0 and 1 divide by zero
        /// to Infinity, and 0 gives NaN, so both also take the formatted path.
        /// </summary>
        public string TrataQuantidade(double valor)
        {
            //Caso o valor " se numero seja inteiro" retar retira os ultimos dois zeros
            return valor / Math.Truncate(valor)==1 ? Math.Truncate(valor).ToString() : FormatarValorParaTexto(3, valor);
        }

        /// <summary>
        /// The new name travels in the nome_grupo field of the Produto given to
        /// AtualizarNomeProduto. Any exception is reported as false.
        /// </summary>
        public bool AlterarNomeProduto(int codigoProduto, string nomeProduto)
        {
            Produto oProduto = new Produto();
            oProduto.seq_cod_produto = codigoProduto;
            oProduto.nome_grupo = nomeProduto;

            try
            {
                return ProdutoFacade.Instance.AtualizarNomeProduto(oProduto);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Splits valorTotal into qtdParcelas installments, each due on diaFixo. A count of zero or
        /// less skips the loop and returns an empty list.
        /// </summary>
        public List<Tuple<DateTime, double>> CalcularItensCondicaoPagamentoVencimentoDiaFixo(int qtdParcelas, double valorTotal, DateTime data, int diaFixo)
        {
            var itensParcelas = new List<Tuple<DateTime, double>>();

            for (int i = 1; i <= qtdParcelas; i++)
            {
                //Calculo em percentual
                double vlrPercentual = Math.Round((10000 / qtdParcelas) / 100d, 2);
                
                if (i == 1)
                {
                    // The rounding leftover goes to the first installment only. For 3
                    // installments, 100 minus 99.99 leaves 0.01, so a total of 100 splits into
                    // 33.34, 33.33 and 33.33.
                    double resto = 100 - (vlrPercentual * qtdParcelas);
                    if (resto > 0) vlrPercentual = vlrPercentual + resto;
                }
                //Calculo do valor em decimal
                double vlrItem = (valorTotal * (vlrPercentual) / 100);

                //Tratamento caso o dia da data de vencimento seja maior que o dia fixo
                if (i == 1 && data.Day > diaFixo) data = data.AddMonths(i);
                // When the start day is already past diaFixo, the first due date moves to the next
                // month. Every later installment advances one more month from the running date.
                if (i > 1) data = data.AddMonths(1);

                int ultimoDiaMesAtual = DateTime.DaysInMonth(data.Year, data.Month);

                DateTime dataComDiaFixo;
                // A fixed day the month lacks is clamped to the month's last day, so day 31 falls
                // on the 30th in a 30-day month or the last day of February.
                if (diaFixo > ultimoDiaMesAtual)
                    dataComDiaFixo = new DateTime(data.Year, data.Month, ultimoDiaMesAtual);
                else
                   dataComDiaFixo = new DateTime(data.Year, data.Month, diaFixo);

                itensParcelas.Add(new Tuple<DateTime, double>(dataComDiaFixo, vlrItem));
            }

            return itensParcelas;
        }

        /// <summary>
        /// Binds the company's drivers to the combo after a leading "..." entry whose cod_motorista
        /// keeps its default value, so the first choice means no driver. DisplayMember and
        /// ValueMember are set before DataSource so the binding uses them from the start. Errors
        /// are shown as a warning.
        /// </summary>
        public void CarregarComboBoxMotorista(ComboBox cbo, int iCodEmpresa)
        {
            try
            {
                var motoristas = MotoristaFacade.Instance.ListMotorista(new Motorista() { fk_cod_emp = iCodEmpresa });
                var listaMotoristaRetorno = new List<Motorista>();
                listaMotoristaRetorno.Add(new Motorista() { nome_motorista = "..." });
                foreach (var item in motoristas)
                {
                    listaMotoristaRetorno.Add(item);
                }
                cbo.DisplayMember = "nome_motorista";
                cbo.ValueMember = "cod_motorista";
                cbo.DataSource = listaMotoristaRetorno;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Erro ao carregar Motorista..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Verifica se o arquivo possui mais do que 5 Megas
        /// </summary>
        /// <param name="filePath">Caminho completo com nome do arquivo</param>
        public bool IsBigFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                return false;

            using (FileStream fileStream = new FileStream(@filePath, FileMode.Open, FileAccess.Read))
            {
                // Integer kilobytes must exceed 5120, so a file counts as big only from 5121 ×
                // 1024 = 5,243,904 bytes. A missing file throws FileNotFoundException to the
                // caller.
                return (fileStream.Length / 1024) > 5120 ? true : false;
            }
        }

        /// <summary>
        /// Retorna o arquivo codificado com base 64
        /// </summary>
        /// <param name="filePath">Caminho completo com nome do arquivo</param>
        public string EncodeFile(string filePath)
        {
            // A null or empty path returns null without touching the disk.
            if (string.IsNullOrEmpty(filePath))
                return null;

            using (System.IO.FileStream _FileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                byte[] _ByteData = new byte[_FileStream.Length];
                _FileStream.Read(_ByteData, 0, System.Convert.ToInt32(_FileStream.Length));
                // The whole file is read into memory in one array. InsertLineBreaks wraps the
                // base64 text every 76 characters.
                var Base64Data = System.Convert.ToBase64String(_ByteData, Base64FormattingOptions.InsertLineBreaks);

                return Base64Data;
            }
        }

        /// <summary>
        /// Decodifica o arquivo e salva em arquivo temporário no formato decodificado
        /// </summary>
        /// <param name="fileName">Apenas nome do arquivo. Ex: arquivo.jpg</param>
        /// <param name="fileEncoded">Arquivo no formato string codificado em base 64</param>
        public string DecodeFile(string fileName, string fileEncoded)
        {
            if (string.IsNullOrEmpty(fileEncoded))
                return null;

            // The file is written under the bare fileName in the temp folder, and an old copy
            // there is removed first.
            var pathTemp = Path.Combine(Path.GetTempPath(), fileName);
            try
            {
                if (File.Exists(pathTemp))
                    File.Delete(pathTemp);
            }
            catch
            {
                // If the old copy cannot be deleted, a new subfolder named by a fresh GUID holds
                // the file instead, so the name stays unchanged while the locked copy is left
                // alone.
                pathTemp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), fileName);
                Directory.CreateDirectory(Path.GetDirectoryName(pathTemp));
            }

            // Invalid base64 throws FormatException here. CreateNew throws if a file already
            // exists at the chosen path.
            byte[] data = Convert.FromBase64String(fileEncoded);
            FileStream fs = new FileStream(pathTemp, FileMode.CreateNew, FileAccess.Write, FileShare.None);
            fs.Write(data, 0, data.Length);
            fs.Close();

            return pathTemp;
        }

        /// <summary>
        /// Envia a nota para o relatório da API externa.
        /// </summary>
        public void EnviarNotaCRM(bool enviarCRM, int codEmp, int numrNf, int numrSerie, TipoDocumentoCRM tipoDocumentoCRM, string xml)
        {
            try
            {
                // An empty xml sends nothing. Otherwise the call returns at once while SendAsync
                // runs on another thread.
                if (!string.IsNullOrEmpty(xml))
                {
                    //Fire and Forget
                    Task.Factory.StartNew(async () =>
                    {
                        // StartNew with an async lambda yields a task that nobody awaits, so
                        // errors from SendAsync never reach the surrounding catch, which only
                        // covers starting the task.
                        var retorno = await NotaFiscalSendToCRMService.Instance.SendAsync(enviarCRM, codEmp,
                            numrNf, numrSerie, tipoDocumentoCRM, xml);
                    });
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Strips the CNPJ with TiraEspeciais, fetches the contract, stamps it with that stripped
        /// CNPJ and saves it through RestricaoAcessoLocalFacade before returning it. Any failure is
        /// rethrown as a new Exception whose message starts with "Erro ao obter contrato.".
        /// </summary>
        private async Task<RestricaoAcessoLocal> ObterContrato(string _cnpj_emp)
        {
            try
            {
                var cnpj_emp = FuncoesGerais.Instance.TiraEspeciais(_cnpj_emp);

                var apps = new ContratoApiService(new ClientCredentialsApiService());

                RestricaoAcessoLocal contrato = await apps.ObterContrato(cnpj_emp);

                contrato.cnpj_emp = cnpj_emp;

                string msgContrato = RestricaoAcessoLocalFacade.Instance.SalvarRestricaoAcessoLocal(contrato);

                return contrato;
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao obter contrato. " + e.Message);
            }
        }

        /// <summary>
        /// Being async void, the caller cannot await this method, and the exceptions it meets
        /// are written to the debug output and not delivered to the caller.
        /// </summary>
        private async void EnviarEventoFaturamento(int iCodEmp, Guid clienteId, string clienteCnpj, string clienteRazaoSocial)
        {
            try
            {
                // The filter asks for completed invoices with action code "100" and
                // cliente_notas_status "N".
                var notaFiscal = new NotaFiscal();
                notaFiscal.fk_cod_emp = int.Parse(iCodEmp.ToString());
                notaFiscal.completo = "S";
                notaFiscal.cod_acao = "100"; //Status de Nota Faturada
                notaFiscal.cliente_notas_status = "N";

                var notas = NotaFiscalFacade.Instance.ListNotaFiscal(notaFiscal);
                if (notas.Count > 0)
                {
                    var eventoNotaFiscalApiService = new EventoNotaFiscalApiService(new ClientCredentialsApiService());
                    var eventosFaturamento = new List<EventoNotaFiscal>();

                    // One event is built per invoice. A null nf or dt_criacao makes .Value throw,
                    // which ends the whole run in the catch below.
                    for(int item = 0; item <= notas.Count-1; item++)
                    {
                        eventosFaturamento.Add(new EventoNotaFiscal()
                        {
                            ClienteId = clienteId,
                            ClienteCnpj = clienteCnpj,
                            ClienteRazaoSocial = clienteRazaoSocial,
                            NumeroDocumentoFiscal = notas[item].nf.Value,
                            ChaveAcesso = notas[item].chave_acesso,
                            DataCadastro = notas[item].dt_criacao.Value,
                            DataHoraEmissao = notas[item].data_emissao,
                            CodigoAcao = notas[item].cod_acao
                        });
                    }

                    var adicionado = await eventoNotaFiscalApiService.Post(eventosFaturamento);

                    // The control status for the company is saved with action "100" only when the
                    // API reports that the events were added.
                    if (adicionado)
                    {
                        var gnfe_nf_control = new GNFE_NF_Control();
                        gnfe_nf_control.cod_empresa = iCodEmp;
                        gnfe_nf_control.cod_acao = "100";
                        string SalvarGNFE = GNFE_NF_ControlFacade.Instance.SalvarGNFE_NF_Control_Status(gnfe_nf_control);
                    }

                }

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
    }
    

}
