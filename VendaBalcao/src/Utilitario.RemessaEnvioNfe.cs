/*
 * Helpers for boletos, price lists, company settings, NF-e email and spelling amounts out in
 * words, all on the partial Utilitario class. Boleto work covers writing BoletoNet remittance
 * files through a save dialog, rendering boletos to one HTML file (kept in the shared _arquivo
 * field), and producing the next remittance sequence and the bank control number. Lookups build a
 * filter object with key fields, call a singleton facade and read the first row; several turn any
 * error into a neutral value (0, null, false or true), while the two boleto number helpers wrap
 * errors in a new Exception. EnvioNfeCliente runs in a fixed order: check the sender account,
 * gather extra recipients, find the NF-e header, regenerate the XML, let the DANFE form produce
 * the PDF, then attach, address and send, reporting the failing stage through iCodErro. Both
 * RetornarValorExtenso overloads end in the decimal version, which walks a zero-padded digit
 * string in three-digit groups.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using BoletoNet;
using DrasaZa.business;
using DrasaZa.controller;
using System.Net.Mail;
using System.IO;
using System.Net;
using System.Management;
using System.Linq;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;

namespace VendaBalcao
{
    public partial class Utilitario
    {
        /// <summary>
        /// Writes a remittance file for the given bank, assignor and boletos after the user picks a
        /// destination; returns true once BoletoNet's ArquivoRemessa has written into the chosen
        /// file, false when the dialog is cancelled, and lets any exception propagate to the
        /// caller.
        /// </summary>
        private bool BoletoRemessaArquivo(BoletoNet.IBanco banco, BoletoNet.Cedente cedente, BoletoNet.Boletos boletos,
        BoletoNet.TipoArquivo tipoArquivo, string numeroConvenio)
        {
            try
            {
                // Defaults: the sequence is padded to six digits and the extension is "rem", e.g.
                // bank 1 with SequencialArquivo 42 gives "001_000042.rem".
                int seqLength = 6;
                string sExtrArquivoRem = "rem";
                // Bank 341 pads the sequence to four digits and uses "txt", so the same sequence
                // 42 gives "341_0042.txt".
                if (banco.Codigo == 341)
                {
                    seqLength = 4;
                    sExtrArquivoRem = "txt";
                }                    
                else if (banco.Codigo == 748)
                {
                    // For bank 748 the extension is the last three digits of the file sequence:
                    // 1234 gives "234", while 7 is padded to "007".
                    string sExtrArquivoSeq = cedente.SequencialArquivo.ToString();
                    if (sExtrArquivoSeq.Length > 3)
                        sExtrArquivoRem = sExtrArquivoSeq.Substring(sExtrArquivoSeq.Length - 3);
                    else
                        sExtrArquivoRem = cedente.SequencialArquivo.ToString("000");
                }
                //Cria o arquivo SaveFileDialog 
                var saveFileDialog = new SaveFileDialog();
                //Abre o componente para visualizar o arquivo
                saveFileDialog.Filter = string.Format("Arquivos de Retorno (*.{0})|*.{0}|Todos Arquivos (*.*)|*.*", sExtrArquivoRem);
                // Default name: three-digit bank code, underscore, padded sequence and the chosen
                // extension; bank 748 replaces this name just below.
                saveFileDialog.FileName = string.Format("{0}{1}{2}{3}", banco.Codigo.ToString().PadLeft(3, '0'), "_", cedente.SequencialArquivo.ToString().PadLeft(seqLength, '0'), "." + sExtrArquivoRem);

                if (banco.Codigo == 748) //Sicredi
                {
                    // The name becomes account number, one month code and day of month, all from
                    // the local clock at call time.
                    string sMes = "";
                    string sDia = "";
                    // Months 10 to 12 become single letters so the month always takes one
                    // character; months 1 to 9 are their own digit.
                    switch (DateTime.Now.Month)
                    {
                        case 10:
                            sMes = "O";
                            break;
                        case 11:
                            sMes = "N";
                            break;
                        case 12:
                            sMes = "D";
                            break;
                        default:
                            sMes = DateTime.Now.Month.ToString();
                            break;
                    }
                    sDia = DateTime.Now.Day.ToString();

                    // E.g. account "12345" on 5 November with sequence 7 gives "12345N5.007"; the
                    // day is not padded, so day 5 and day 15 differ in length.
                    string _arqSicredi = string.Format("{0}{1}{2}",
                                                        cedente.ContaBancaria.Conta,
                                                        sMes,
                                                        sDia);

                    saveFileDialog.FileName = string.Format("{0}{1}", _arqSicredi, "." + sExtrArquivoRem);
                }

                // Nothing is written unless the user confirms; cancelling returns false and
                // creates no file.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    BoletoNet.ArquivoRemessa arquivo = new BoletoNet.ArquivoRemessa(tipoArquivo);
                    // OpenFile creates or truncates the chosen file and the remittance content is
                    // written straight into that stream.
                    arquivo.GerarArquivoRemessa(numeroConvenio, banco, cedente, boletos, saveFileDialog.OpenFile(), 1);

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        

        /// <summary>
        /// Renders the boletos into one HTML file in a Boletos folder under the current working
        /// directory, then either shows it in frmImpressaoBoleto or opens it with the shell's
        /// default program; the path stays in _arquivo and the form's _Emails value comes back
        /// through sEmails.
        /// </summary>
        private void BoletoRemessaImprimir(List<BoletoBancario> boletos ,ContasReceber objCR,string sLogin,int iQtde,out string sEmails,bool exibirTelaImpressao)
        {

            // The folder is created on first use; all paths here depend on the working directory
            // at the moment of the call.
            if (!Directory.Exists(Directory.GetCurrentDirectory() + "\\Boletos"))
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Boletos");

            string dirBoletos = Directory.GetCurrentDirectory() + "\\Boletos\\";

            // The output name is built from the customer name with spaces and characters not allowed
            // in file names turned into "_" and the
            // invoice number with "/" turned into "_". Both fields must be non-null.
            _arquivo = dirBoletos + string.Concat(objCR.nome_fant_clie.Replace(" ", "_").Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)) + "_" + objCR.numr_dupl.Replace("/", "_") + ".html";

            //Exclui os arquivos gerados de impressão caso a função chame o compo de visualização...
            if (exibirTelaImpressao)
            {
                // In preview mode every file in the Boletos folder is deleted before MontaHtml
                // runs, so files left by earlier runs, including other customers' boletos, do not
                // pile up.
                var files = Directory.GetFiles(dirBoletos);
                foreach (string file in files)
                {
                    File.Delete(file);
                }
            }
            else
            {
                // Without preview only this customer's target file is removed; other files in the
                // folder are kept.
                if (File.Exists(this._arquivo))
                    File.Delete(this._arquivo);
            }

            StringBuilder html = new StringBuilder();
            foreach (BoletoBancario bol in boletos)
            {
                // Each boleto's HTML follows the previous one, separated by ten line breaks, so
                // several boletos print as one document.
                html.Append(bol.MontaHtml(dirBoletos, true));
                html.Append("</br></br></br></br></br></br></br></br></br></br>");
            }

            frmImpressaoBoleto objPrint;
            // FileMode.Create overwrites any file already at the target path.
            using (StreamWriter sw = new StreamWriter(new FileStream(this._arquivo, FileMode.Create), Encoding.Default))
            {
                sw.Write(html);
                // The writer is closed before the form or external program reads the file, so the
                // content is on disk by then.
                sw.Close();

                // The form is built in both branches, so objPrint is always assigned when sEmails
                // is read after the using block.
                objPrint = new frmImpressaoBoleto(_arquivo, objCR);
                if (exibirTelaImpressao)
                {
                    objPrint.webBrowser.Navigate(this._arquivo);
                    // ShowDialog blocks until the preview closes, so sEmails reflects what the
                    // form holds after the user is done.
                    objPrint.ShowDialog();
                }
                else
                {
                    if (File.Exists(_arquivo))
                    {
                        // Without preview the HTML path is handed to the shell, which opens it in
                        // the program associated with .html; the method does not wait for it.
                        var processo = new System.Diagnostics.Process()
                        {
                            StartInfo = { FileName = _arquivo },
                            EnableRaisingEvents = false
                        };
                        processo.Start();
                    }
                }
            }
            // In the no-preview path the form is never shown, so _Emails is whatever it holds
            // right after construction.
            sEmails = objPrint._Emails;
        }

        /// <summary>
        /// Gives the next remittance file sequence for the receivable's company and bank: the
        /// facade's current maximum plus one, so 0 (no earlier file) gives 1 and 41 gives 42. A
        /// negative maximum is treated as "title not found".
        /// </summary>
        private int BoletoRemessaGerarSeqArquivoRem(ContasReceber contasReceber)
        {
            try
            {
                ContasReceber objCR = new ContasReceber();
                objCR.fk_cod_emp = contasReceber.fk_cod_emp;
                objCR.seq_banco = contasReceber.seq_banco;
                objCR.listar_prox_sequencia_remessa = "S";

                int proxSequencia = ContasReceberFacade.Instance.BuscaMaxSeqArquivoRem(contasReceber.fk_cod_emp, contasReceber.seq_banco);
                if (proxSequencia < 0)
                {
                    // Thrown inside the try, so the caller sees this text after the wrapper prefix
                    // below.
                    throw new Exception("Título não encontrado para geração do número sequencial..." + objCR.fk_cod_emp + "," + objCR.seq_banco);
                }
                else if (proxSequencia == 0)
                {
                    return 1;
                }
                else
                {
                    return proxSequencia + 1;
                }
            }
            catch (Exception exe)
            {

                // Every failure, including facade errors, reaches the caller as a plain Exception
                // with this prefix followed by the inner message text.
                throw new Exception("Erro ao gerar arquivo sequencial de remessa..." + exe.Message);
            }
        }

        /// <summary>
        /// Returns the bank control number for a boleto: for bank code "399" with carteira "CNR" it
        /// is the receivable's NF-e number, otherwise a number obtained from the facade for the
        /// company and bank.
        /// </summary>
        private long BoletoRemessaGerarNumrControleBanco(ContasReceber contasReceber)
        {

            try
            {
                if (contasReceber.cod_banco == "399" && contasReceber.carteira == "CNR")
                {
                    // numr_nfe must render as digits that fit a long; anything else throws and is
                    // wrapped below.
                    return long.Parse(contasReceber.numr_nfe.ToString());
                }
                else
                {
                    ContasReceber objCR = new ContasReceber();
                    objCR.fk_cod_emp = contasReceber.fk_cod_emp;
                    objCR.seq_banco = contasReceber.seq_banco;

                    // The number is read back from objCR.nosso_numero on the same object passed
                    // in; the returned string is kept to serve as the error text.
                    string erro = ContasReceberFacade.Instance.GetNossoNumeroNew(objCR);
                    // An empty nosso_numero means no number came back, so the facade's returned
                    // text is thrown as the message.
                    if (objCR.nosso_numero.ToString() != string.Empty)
                    {
                        return long.Parse(objCR.nosso_numero.ToString());

                    }
                    else
                    {
                        throw new Exception(erro);
                    }
                }

            }
            catch (Exception exe)
            {
                // Same wrapping as the sequence helper: callers get one message made of this
                // prefix and the inner text.
                throw new Exception("Erro ao gerar número de controle do banco sequencial..." + exe.Message);
            }
        }

        /// <summary>
        /// Returns a product's maximum price in a price list. With a quantity, the quantity-tier
        /// table is tried first; when it returns no rows, or no quantity was given, the plain item
        /// row is used. A null vlr_max gives 0, and any failure, including no item row, also gives
        /// 0.
        /// </summary>
        public double RetornarVlrListaPreco(int iListaPreco, int iSeqCodProduto, double? dQtde)
        {
            try
            {
                ListaPrecoItensQtde listPrecoItensQtde;
                List<ListaPrecoItensQtde> lstPrecoItensQtde;

                if (dQtde != null)
                {
                    listPrecoItensQtde = new ListaPrecoItensQtde();
                    listPrecoItensQtde.fk_id_lista_preco = iListaPreco;
                    listPrecoItensQtde.fk_seq_cod_produto = iSeqCodProduto;
                    // The quantity goes into qtde_max; which tier rows match is up to the facade,
                    // and only the first returned row is used.
                    listPrecoItensQtde.qtde_max = dQtde;

                    lstPrecoItensQtde = ListaPrecoItensQtdeFacade.Instance.ListListaPrecoItensQtde(listPrecoItensQtde);
                    if (lstPrecoItensQtde.Count > 0)
                    {
                        // vlr_max is turned into text and parsed back with double.Parse, both in
                        // the current culture.
                        return double.Parse(lstPrecoItensQtde[0].vlr_max.HasValue ? lstPrecoItensQtde[0].vlr_max.ToString() : "0");
                    }
                }

                ListaPrecoItens listPrecoItens = new ListaPrecoItens();
                listPrecoItens.fk_id_lista_preco = iListaPreco;
                listPrecoItens.fk_seq_cod_produto = iSeqCodProduto;

                List<ListaPrecoItens> lstPrecoItens = ListaPrecoItensFacade.Instance.ListListaPrecoItens(listPrecoItens);

                // An empty list throws on index 0 and lands in the catch, returning 0.
                return double.Parse(lstPrecoItens[0].vlr_max.HasValue ? lstPrecoItens[0].vlr_max.ToString() : "0");

            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Checks that an entered price is at least the allowed minimum, using the same
        /// tier-then-item lookup as RetornarVlrListaPreco but on vlr_min. Any failure returns true,
        /// so a missing row or an unparsable value lets the price through.
        /// </summary>
        public bool VerificarVlrPermitidoListaPreco(int iListaPreco, int iSeqCodProduto, double? dQtde, double dVlrInformado)
        {
            try
            {

                ListaPrecoItensQtde listPrecoItensQtde;
                List<ListaPrecoItensQtde> lstPrecoItensQtde;

                if (dQtde != null)
                {
                    listPrecoItensQtde = new ListaPrecoItensQtde();
                    listPrecoItensQtde.fk_id_lista_preco = iListaPreco;
                    listPrecoItensQtde.fk_seq_cod_produto = iSeqCodProduto;
                    listPrecoItensQtde.qtde_max = dQtde;

                    lstPrecoItensQtde = ListaPrecoItensQtdeFacade.Instance.ListListaPrecoItensQtde(listPrecoItensQtde);
                    if (lstPrecoItensQtde.Count > 0)
                    {
                        // The tier minimum is compared as stored, without rounding.
                        return double.Parse(lstPrecoItensQtde[0].vlr_min.ToString()) <= dVlrInformado;
                    }
                }

                ListaPrecoItens listPrecoItens = new ListaPrecoItens();
                listPrecoItens.fk_id_lista_preco = iListaPreco;
                listPrecoItens.fk_seq_cod_produto = iSeqCodProduto;

                List<ListaPrecoItens> lstPrecoItens = ListaPrecoItensFacade.Instance.ListListaPrecoItens(listPrecoItens);

                // The item minimum is rounded to two decimals by formatting with group separators
                // and parsing back in the current culture, e.g. 1234.567 becomes 1234.57 before
                // the comparison.
                return double.Parse(double.Parse(lstPrecoItens[0].vlr_min.ToString()).ToString("#,##0.00")) <= dVlrInformado;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the payment condition code of a price list from the first row the facade returns
        /// for that id; no row or any error gives null.
        /// </summary>
        public int? RetornaCondPagtoListaPreco(int iListaPreco)
        {
            try
            {
                ListaPreco objListaPreco = new ListaPreco();
                objListaPreco.id = iListaPreco;

                List<ListaPreco> lst = ListaPrecoFacade.Instance.ListListaPreco(objListaPreco);

                return lst[0].fk_cod_pgto;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// True only when the company's simples flag is "S" in either case; a missing company, a
        /// null flag or a lookup error gives false.
        /// </summary>
        public bool EmpresaSimples(int iCodEmp)
        {
            try
            {
                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = iCodEmp;
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                return lstEmpresa[0].simples.ToUpper() == "S";
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Trims the input and strips underscores, hyphens, slashes and dots left by masked inputs,
        /// e.g. "12.345.678/0001-90" becomes "12345678000190"; inner spaces are kept and a null
        /// argument throws.
        /// </summary>
        public string LimpaCnpjCpf(string cnpjCpf)
        {
            return cnpjCpf.ToString().Trim().Replace("_", "").Replace("-", "").Replace("/", "").Replace(".","");
        }

        /// <summary>
        /// Reapplies the CPF or CNPJ mask to the cleaned value: 11 digits gets 000.000.000-00 and
        /// 14 digits 00.000.000/0000-00; any other length, or content Convert.ToInt64 rejects,
        /// comes back cleaned but unmasked.
        /// </summary>
        public string FormataCnpjCpf(string cnpjCpf)
        {
            string cpfCnpj = LimpaCnpjCpf(cnpjCpf);

            if (cpfCnpj != string.Empty)
            {
                try
                {
                    if (cpfCnpj.Length == 11)
                    {
                        // Parsing to Int64 drops leading zeros, but the zero placeholders pad them
                        // back, so "01234567890" formats as "012.345.678-90".
                        cpfCnpj = String.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(cpfCnpj));
                    }
                    else if (cpfCnpj.Length == 14)
                    {
                        // E.g. "11222333000181" becomes "11.222.333/0001-81"; the # placeholders
                        // still print the inner zeros because digits remain to their left.
                        cpfCnpj = String.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(cpfCnpj));
                    }
                }
                catch
                {

                }
            }


            return cpfCnpj;
        }

        /// <summary>
        /// Returns the last purchase price the facade reports for a product, company and supplier,
        /// or 0 on any error.
        /// </summary>
        public double RetornaUltimoValorCompra(int fk_seq_cod_produto,int fk_cod_emp,int fk_cod_forn)
        {
            try
            {
                RecebtoMercadoria objRecebto = new RecebtoMercadoria();
                objRecebto.fk_seq_cod_produto = fk_seq_cod_produto;
                objRecebto.fk_cod_emp = fk_cod_emp;
                objRecebto.fk_cod_forn = fk_cod_forn;

                return RecebtoMercadoriaFacade.Instance.ListUltimoVlrRecebtoProdutoFornecedor(objRecebto);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Emails an authorized NF-e with its XML and DANFE PDF to the customer, plus the carrier
        /// and cost center when they have addresses. Returns true once sent; otherwise false with
        /// iCodErro set to a code from the list below. The incoming sCaminho_e_NomeArqGerado is
        /// replaced locally by the path the XML generator writes.
        /// </summary>
        public bool EnvioNfeCliente(int iCodEmp, int? iCodTransp, string sCodCC,
                                    string sNumr_NF, string sCaminho_e_NomeArqGerado,
                                    string sEmail_Cliente, ref int iCodErro, string sSerieNF)
        {
            #region Código de Erro Envio Email
                //0 - Sem Erros
                //1 - Não foi possível localziar Dados do Emitente (TB_EMPRESA)
                //2 - Não foi possível localizar a NFE na base de dados para envio...
                //3 - Não foi possível atribuir as mensagens de erros para os consultores...
                //4 - Falha no Envio do Email...(Motivo: Conta não cadastrada, Falha na abertura do SMTP Gmail, Falha na autenticação do Email, Falha no anexo do XML)...
                //5 - Falha na atribuição dos destinatários
                //6 - Falha no envio de email para o Centro de Custo Adicional
            #endregion

            try
            {
                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = iCodEmp;

                // Without a company row this check is skipped and the later lstEmpresa[0] reads
                // throw into the outer catch, giving code 4.
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);
                if(lstEmpresa.Count > 0)
                {
                    // Code 1 is decided before any file work, when the sender account is null or
                    // empty.
                    if (lstEmpresa[0].conta_email == string.Empty || lstEmpresa[0].conta_email == null)
                    {
                        iCodErro = 1;
                        return false;
                    }
                }

                string sEmailTransportadora = string.Empty;
                // The carrier and cost center lookups only record an address; it is checked when
                // added to the recipients.
                if (iCodTransp != null)
                {
                    Transportadora objTransp_1 = new Transportadora();
                    objTransp_1.cod_transp = iCodTransp;

                    List<Transportadora> lstTransp_1 = TransportadoraFacade.Instance.ListTransportadora(objTransp_1);
                    if (lstTransp_1.Count > 0)
                    {
                        sEmailTransportadora = lstTransp_1[0].email;
                    }
                }
                string _CenCus_EmailAdic = string.Empty;
                if (!string.IsNullOrEmpty(sCodCC))
                {
                    CentroCusto objCenCus = new CentroCusto();
                    objCenCus.cod_cc = sCodCC;

                    List<CentroCusto> lstCenCus = CentroCustoFacade.Instance.ListCentroCusto(objCenCus);
                    if (lstCenCus.Count > 0)
                    {
                        _CenCus_EmailAdic = lstCenCus[0].email;
                    }
                }


                GNFE_NF_Header objHeader = new GNFE_NF_Header();
                objHeader.cod_empresa = iCodEmp;
                // sNumr_NF must be an integer string; a parse error here goes to the outer catch
                // as code 4.
                objHeader.numr_nf = int.Parse(sNumr_NF);

                List<GNFE_NF_Header> lst = GNFE_NF_HeaderFacade.Instance.ListGNFE_NF_Header(objHeader);

                if (lst.Count == 0)
                {
                    iCodErro = 2;
                    return false;
                }


                // CPF is used when present, otherwise CNPJ, for both the emitter and recipient
                // lines of the body.
                string cpfCnpjEmit = (lst[0].cpf_emitente == string.Empty || lst[0].cpf_emitente == null) ? lst[0].cnpj_emitente : lst[0].cpf_emitente;
                string cpfCnpjDest = (lst[0].cpf_destinatario == string.Empty || lst[0].cpf_destinatario == null) ? lst[0].cnpj_destinatario : lst[0].cpf_destinatario;

                UniNFeLibrary.GerarXMLEnvioNF objGerarXMLEnvioNF = new UniNFeLibrary.GerarXMLEnvioNF();
                // Configuration is loaded before the XML generator runs.
                UniNFeLibrary.ConfiguracaoApp.CarregarDados();

                int iCodErr = 0;

                try
                {
                    // The Email folder is created when missing (a creation error is ignored here)
                    // and then emptied, so after generation it holds only this note's XML; if it
                    // still does not exist, GetFiles throws and the method returns code 3.
                    DirectoryInfo diInfo = new DirectoryInfo("C:\\NFE\\XML\\Envio\\Validado\\Email");
                    if (!Directory.Exists(diInfo.FullName))
                    {
                        try
                        {
                            Directory.CreateDirectory(diInfo.FullName);
                        }
                        catch
                        {
                            
                        }
                    }

                    FileInfo[] files = diInfo.GetFiles();
                    foreach (FileInfo file in files)
                    {
                        file.Delete(); //Exclui o documento local
                    }

                    // Writes the XML for this company, number and series into the Email folder and
                    // sets sCaminho_e_NomeArqGerado to the produced file; any exception becomes
                    // code 3.
                    objGerarXMLEnvioNF.GerarArquivosEnvioNFEIndividual_V4_0_ComRecibo(null, null, "C:\\NFE\\XML\\Envio\\Validado\\Email", iCodEmp,
                                                                                        int.Parse(sNumr_NF), ref iCodErr, ref sCaminho_e_NomeArqGerado ,sSerieNF);

                    
                }
                catch
                {
                    iCodErro = 3;
                    return false;
                }

                //Gerar o Arquivo PDF de NFE para o envio por email junto com o XML autorizado
                string _caminhoDanfeEmail = string.Empty;

                try
                {
                    // The PDF name is the first 44 characters of the XML file name plus
                    // "-NFe.pdf"; a shorter file name makes Substring throw, returning code 3.
                    _caminhoDanfeEmail = sCaminho_e_NomeArqGerado.Split('\\')[sCaminho_e_NomeArqGerado.Split('\\').Length - 1].Substring(0, 44) + "-NFe.pdf";
                }
                catch
                {
                    iCodErro = 3;
                    return false;
                }

                //Gera DANFE e Salva no Caminho Local
                Empresa objEmpLayout = new Empresa();
                objEmpLayout.cod_emp = iCodEmp;

                List<Empresa> lstEmpLayout = EmpresaFacade.Instance.ListEmpresa(objEmpLayout);
                if (lstEmpLayout.Count > 0)
                {
                    // Layout "P" selects the horizontal DANFE form and any other value the
                    // vertical one; each runs modally, so the PDF checked below is looked for only
                    // after the form has closed.
                    if (lstEmpLayout[0].layout_danfe.ToUpper() == "P")
                    {
                        frmGerarDanfeHorizontal _objDanfe = new frmGerarDanfeHorizontal(iCodEmp, int.Parse(sNumr_NF), false, null, sSerieNF);
                        _objDanfe.ShowDialog();
                        _objDanfe.Dispose();
                    }
                    else
                    {
                        frmGerarDanfeVertical _objDanfe = new frmGerarDanfeVertical(iCodEmp, int.Parse(sNumr_NF), false, null, sSerieNF);
                        _objDanfe.ShowDialog();
                        _objDanfe.Dispose();
                    }
                }

                // Sets TLS 1.2 for the whole process through ServicePointManager before the SMTP
                // client connects.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; //TLS 1.2;

                using (MailMessage _objEmail = new MailMessage())
                {
                    #region Adiciona Anexos (Danfe e XML)
                    try
                    {

                        //Anexa arquivo XML
                        if (File.Exists(sCaminho_e_NomeArqGerado))
                        {
                            Attachment _attach = new Attachment(sCaminho_e_NomeArqGerado);
                            _objEmail.Attachments.Add(_attach);
                        }
                    }
                    catch
                    {
                        iCodErro = 4;
                        return false;
                    }

                    //Salvar Danfe Email no Caminho Semelhante (C:\NFE PDF\Email)
                    try
                    {

                        // The DANFE is attached only when the PDF exists in the NFE PDF folder;
                        // otherwise the mail goes out with the XML alone.
                        if (File.Exists("C:\\NFE PDF\\" + _caminhoDanfeEmail))
                        {
                            string pathArquivo = "C:\\NFE PDF\\Email";

                            if (!Directory.Exists(pathArquivo))
                            {
                                Directory.CreateDirectory(pathArquivo);
                            }

                            try
                            {
                                if (File.Exists("C:\\NFE PDF\\Email\\" + _caminhoDanfeEmail))
                                {
                                    // The old copy is deleted first because File.Copy without
                                    // overwrite fails when the target exists.
                                    File.Delete("C:\\NFE PDF\\Email\\" + _caminhoDanfeEmail);
                                }

                                File.Copy("C:\\NFE PDF\\" + _caminhoDanfeEmail, "C:\\NFE PDF\\Email\\" + _caminhoDanfeEmail);

                                //Anexa arquivo PDF
                                Attachment _attach2 = new Attachment("C:\\NFE PDF\\" + _caminhoDanfeEmail);
                                // The attachment is made from the original PDF, not from the copy
                                // in the Email subfolder.
                                _objEmail.Attachments.Add(_attach2);
                            }
                            catch
                            {
                                iCodErro = 4;
                                return false;
                            }
                        }
                    }
                    catch
                    {
                        iCodErro = 4;
                        return false;
                    }

                    #endregion

                    //Configura dados do Email                    
                    _objEmail.Subject = lstEmpresa[0].nome_emp.Trim() + " - NF-e: " + sNumr_NF.Trim();
                    // The subject is the trimmed company name followed by the trimmed NF number,
                    // and the body built below is sent as HTML.
                    _objEmail.IsBodyHtml = true;

                    //Montar o corpo do email
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<p style='font-size:18pt; font-family:tahoma;text-align: center'><b>Envio Automático de Nota Fiscal Eletrônica (NF-e)</b></p>");
                    sb.Append("<p style='font-size:11pt; font-family:tahoma;text-align: center'>*** Esse é um e-mail automático. Não é necessário respondê-lo. ***</p>");
                    sb.Append("<br>");
                    sb.Append("<p style='font-size:10pt; font-family:tahoma'>Prezado Cliente/Transportador, conforme determinação legal (Portaria CAT 123 DE 06/08/2010 Artigo 1º- inciso II) enviamos anexo os arquivos em PDF e XML da respectiva nota fiscal.</p>");
                    sb.Append("<br>");
                    sb.Append("<p style='font-size:10pt; font-family:tahoma'>Informações sobre sua NF-e:</p>");
                    // Both documents pass through FormataCnpjCpf, so 11 or 14 digit values appear
                    // masked and others appear cleaned.
                    sb.Append("<p style='margin-left:150;font-size:10pt; font-family:tahoma'><b>Emitente:</b> " + lst[0].nome_razao_emitente + " - " + lst[0].nome_cida_emitente + " - " + lst[0].uf_emitente + " - " + this.FormataCnpjCpf(cpfCnpjEmit).ToString() + "</p>");
                    sb.Append("<p style='margin-left:150;font-size:10pt; font-family:tahoma'><b>Destinatário:</b> " + lst[0].nome_razao_destinatario + " - " + this.FormataCnpjCpf(cpfCnpjDest).ToString() + "</p>");
                    sb.Append("<p style='margin-left:150;font-size:10pt; font-family:tahoma'><b>Número:</b> " + lst[0].numr_nf + "</p>");
                    sb.Append("<p style='margin-left:150;font-size:10pt; font-family:tahoma'><b>Chave de Acesso:</b> " + lst[0].chave_acesso + "</p>");
                    sb.Append("<br>");
                    sb.Append("<p style='font-size:11pt; font-family:tahoma;text-align: center'><b>Este é um email automático e respostas devem ser enviadas diretamente ao emissor de NF-e.</b></p>");
                    sb.Append("<br>");
                    sb.Append("<p style='font-size:11pt; font-family:tahoma;text-align: center'><b>Como consultar o status da sua Nota Fiscal Eletrônica</b></p>");
                    sb.Append("<p style='font-size:10pt; font-family:tahoma;text-align: center'>Acesse o Portal da Nota Fiscal Eletrônica do Ministério da Fazenda em <a href='http://www.nfe.fazenda.gov.br/'>www.nfe.fazenda.gov.br</a> e clique em Consultar NF-e Completa. Digite a chave de acesso acima para acessar todas as informações da NF-e.</p>");
                    sb.Append("<p style='font-size:10pt; font-family:tahoma;text-align: center'>Para consultar em ambiente Estadual junto a SEFAZ-SP: <a href='https://nfe.fazenda.sp.gov.br/ConsultaNFe/consulta/publica/ConsultarNFe.aspx/'>https://nfe.fazenda.sp.gov.br/ConsultaNFe/consulta/publica/ConsultarNFe.aspx</a></p>");
                    sb.Append("<br><br>");
                    sb.Append("<p style='font-size:9pt; font-family:tahoma'>NF-e emitida por: <b>Valtera Sistemas - NFE - Solução para Nota Fiscal Eletrônica </b> <a href='http://www.valtera.example/'>www.valtera.example</a></p>");

                    _objEmail.Body = sb.ToString();

                    // The sender is the company account, which is also the SMTP user name below.
                    _objEmail.From = new MailAddress(lstEmpresa[0].conta_email.Trim());

                    try
                    {
                        // sEmail_Cliente may hold several comma-separated addresses; entries
                        // ValidaEmail rejects are skipped silently, while an exception while
                        // adding one gives code 4.
                        foreach (string _eml in sEmail_Cliente.Split(','))
                        {
                            if (FuncoesGerais.Instance.ValidaEmail(_eml))
                            {
                                _objEmail.To.Add(new MailAddress(_eml));
                            }
                        }
                    }
                    catch
                    {
                        iCodErro = 4;
                        return false;
                    }

                    //Adiciona email da Transportadora
                    try
                    {
                        if (sEmailTransportadora != string.Empty)
                        {
                            // The carrier address is added without ValidaEmail; an address
                            // MailAddress rejects throws and gives code 4.
                            _objEmail.To.Add(new MailAddress(sEmailTransportadora));
                        }
                    }
                    catch
                    {
                        iCodErro = 4;
                        return false;
                    }

                    //Emil do Centro de Custo
                    try
                    {
                        if (_CenCus_EmailAdic != string.Empty)
                        {
                            // A failure on the cost center address gets its own code 6.
                            _objEmail.To.Add(new MailAddress(_CenCus_EmailAdic));
                        }
                    }
                    catch
                    {
                        iCodErro = 6;
                        return false;
                    }

                    //Envia o Email
                    try
                    {
                        try
                        {

                            SmtpClient _objSMTP = new SmtpClient(lstEmpresa[0].smtp_envio_email.Trim());
                            // The port is overridden only when configured above 0; otherwise
                            // SmtpClient keeps its default.
                            if (lstEmpresa[0].porta_smpt > 0)
                            {
                                _objSMTP.Port = lstEmpresa[0].porta_smpt;
                            }
                            _objSMTP.UseDefaultCredentials = false;
                            _objSMTP.Credentials = new NetworkCredential(lstEmpresa[0].conta_email.Trim(), lstEmpresa[0].senha_conta_email.Trim());

                            try
                            {
                                // SSL is on only for an exact "S"; unlike the simples flag, case
                                // is not folded here.
                                _objSMTP.EnableSsl = (lstEmpresa[0].conexao_ssl_email == "S");
                            }
                            catch
                            {
                                iCodErro = 4;
                                return false;
                            }

                            // Code 5 only when no recipient remains after all filtering; it is
                            // checked just before sending.
                            if (_objEmail.To.Count == 0)
                            {
                                iCodErro = 5;
                                return false;
                            }

                            // Any send failure, such as a connection or authentication error, is
                            // reported as code 4 and not rethrown.
                            _objSMTP.Send(_objEmail);
                            
                        }
                        catch (Exception)
                        {
                            iCodErro = 4;
                            return false;
                        }
                    }
                    finally
                    {

                        // The message and its attachments are released whether or not sending
                        // succeeded.
                        _objEmail.Dispose();

                    }                    
                }

                return true;
            }
            catch
            {
                // Anything not caught by an inner block, such as the NF number parse or reads on a
                // missing company row, ends here as code 4.
                iCodErro = 4;
                return false;
            }
        }

        /// <summary>
        /// Returns the company's uf field from the first matching row, or null when the company is
        /// missing or the lookup fails.
        /// </summary>
        public string RetornaUFEmpresa(int iCodEmp)
        {
            try
            {
                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = iCodEmp;
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                return lstEmpresa[0].uf;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the double through the decimal(double) constructor and hands it to the decimal
        /// overload below.
        /// </summary>
        public static string RetornarValorExtenso(double Valor, TipoValorExtenso tipoValorExtenso)
        {
            decimal valorAux = new decimal(Valor);
            return RetornarValorExtenso(valorAux, tipoValorExtenso);
        }

        /// <summary>
        /// Builds the spelled-out text for a value above 0 and below 10^15: the value is formatted
        /// as 15 integer digits, a separator and the decimals, then read in three-digit groups from
        /// trillions to units, each turned into words by EscreverParte and followed by its scale
        /// word, and finally the currency, percent or no unit according to tipoValorExtenso.
        /// </summary>
        public static string RetornarValorExtenso(decimal valor, TipoValorExtenso tipoValorExtenso)
        {
            // This range keeps the integer part within the 15 digits of the format below.
            if (valor <= 0 | valor >= 1000000000000000)
                throw new ArgumentOutOfRangeException("Valor não suportado pelo sistema. Valor: " + valor);

            string valor_por_extenso = string.Empty;
            // E.g. 1234.56 becomes "000000000001234,56": integer digits at 0 to 14, separator at
            // 15, decimals from 16. A third decimal appears only when non-zero, so 25.8 gives
            // "25,80" and 25.805 gives "25,805".
            string strValor = valor.ToString("000000000000000.00#");
            valor_por_extenso = string.Empty;
            // The decimal count, 2 or 3, is taken after the first comma, so the code expects a
            // comma as the decimal separator of the current culture.
            int intLenVlrDecimais = strValor.Substring(strValor.IndexOf(',') + 1, strValor.Length - (strValor.IndexOf(',') + 1)).Length;//Pegar quantidade de casa decimais

            bool vlrDecPorcento = (Convert.ToInt32(strValor.Substring(16, intLenVlrDecimais)) > 0); //Verifica se o valor que veio é decimal tipo Porcentagem. Exemplo: Digitado 25.8% , exibir por extenso "vinte e cinco vírgula oito porcento"

            // Six passes: i equal to 0, 3, 6, 9 and 12 read the integer groups, and i equal to 15
            // reads the decimals.
            for (int i = 0; i <= 15; i += 3)
            {
                string valorparcial = strValor.Substring(i, 3);

                // At i equal to 15 the slice starts at the separator, e.g. ",56", so the decimals
                // from position 16 are read instead.
                if (valorparcial.Contains(','))//Tratar caso tenha virgula dentro do bloco fatiado
                {
                    valorparcial = strValor.Substring(i + 1, intLenVlrDecimais);
                }

                valor_por_extenso += EscreverParte(Convert.ToDecimal(valorparcial));

                // Each scale word is singular when its group is exactly 1 and plural above; " e "
                // follows when any lower integer group is non-zero. For 1234.56 the thousands pass
                // appends " mil" plus " e " because the units group 234 is non-zero.
                if (i == 0 & valor_por_extenso != string.Empty)
                {
                    if (Convert.ToInt32(strValor.Substring(0, 3)) == 1)
                        valor_por_extenso = valor_por_extenso + " trilhão" + ((Convert.ToDecimal(strValor.Substring(3, 12)) > 0) ? " e " : string.Empty);
                    else if (Convert.ToInt32(strValor.Substring(0, 3)) > 1)
                        valor_por_extenso = valor_por_extenso + " trilhões" + ((Convert.ToDecimal(strValor.Substring(3, 12)) > 0) ? " e " : string.Empty);
                }
                else if (i == 3 & valor_por_extenso != string.Empty)
                {
                    if (Convert.ToInt32(strValor.Substring(3, 3)) == 1)
                        valor_por_extenso = valor_por_extenso + " bilhão" + ((Convert.ToDecimal(strValor.Substring(6, 9)) > 0) ? " e " : string.Empty);
                    else if (Convert.ToInt32(strValor.Substring(3, 3)) > 1)
                        valor_por_extenso = valor_por_extenso + " bilhões" + ((Convert.ToDecimal(strValor.Substring(6, 9)) > 0) ? " e " : string.Empty);
                }
                else if (i == 6 & valor_por_extenso != string.Empty)
                {
                    if (Convert.ToInt32(strValor.Substring(6, 3)) == 1)
                        valor_por_extenso = valor_por_extenso + " milhão" + ((Convert.ToDecimal(strValor.Substring(9, 6)) > 0) ? " e " : string.Empty);
                    else if (Convert.ToInt32(strValor.Substring(6, 3)) > 1)
                        valor_por_extenso = valor_por_extenso + " milhões" + ((Convert.ToDecimal(strValor.Substring(9, 6)) > 0) ? " e " : string.Empty);
                }
                else if (i == 9 & valor_por_extenso != string.Empty)
                    if (Convert.ToInt32(strValor.Substring(9, 3)) > 0)
                        valor_por_extenso = valor_por_extenso + " mil" + ((Convert.ToDecimal(strValor.Substring(12, 3)) > 0) ? " e " : string.Empty);

                // The units pass also closes the integer part; for 1234.56 as Monetario the text
                // ends with " reais e " here, ready for the cents.
                if (i == 12)
                {
                    // When, after the units group, the text still ends with a million or larger
                    // scale word, as for 2000000, " de" is added before the currency word.
                    if (valor_por_extenso.Length > 8)
                        if (valor_por_extenso.Substring(valor_por_extenso.Length - 6, 6) == "bilhão" |
                        valor_por_extenso.Substring(valor_por_extenso.Length - 6, 6) == "milhão")
                            valor_por_extenso += " de";
                        else if (
                        valor_por_extenso.Substring(valor_por_extenso.Length - 7, 7) == "bilhões" |
                        valor_por_extenso.Substring(valor_por_extenso.Length - 7, 7) == "milhões" |
                        valor_por_extenso.Substring(valor_por_extenso.Length - 8, 7) == "trilhões")
                            valor_por_extenso += " de";
                        else if (valor_por_extenso.Substring(valor_por_extenso.Length - 8, 8) == "trilhões")
                            valor_por_extenso += " de";


                    // The whole integer part picks the unit: exactly 1 gives " real", more gives "
                    // reais"; Porcentagem adds " porcento" here only without decimals, and Decimal
                    // adds nothing. With an integer part of 0, as in 0.50, neither branch runs.
                    if (Convert.ToInt64(strValor.Substring(0, 15)) == 1)
                    {
                        switch (tipoValorExtenso)
                        {
                            case TipoValorExtenso.Monetario:
                                valor_por_extenso += " real";
                                break;
                            case TipoValorExtenso.Porcentagem:
                                if (!vlrDecPorcento) valor_por_extenso += " porcento";
                                break;
                            case TipoValorExtenso.Decimal:
                                break;
                            default:
                                throw new ArgumentOutOfRangeException("tipoValorExtenso");
                        }
                    }
                    else if (Convert.ToInt64(strValor.Substring(0, 15)) > 1)
                    {
                        switch (tipoValorExtenso)
                        {
                            case TipoValorExtenso.Monetario:
                                valor_por_extenso += " reais";
                                break;
                            case TipoValorExtenso.Porcentagem:
                                if (!vlrDecPorcento) valor_por_extenso += " porcento";
                                break;
                            case TipoValorExtenso.Decimal:
                                break;
                            default:
                                throw new ArgumentOutOfRangeException("tipoValorExtenso");
                        }
                    }

                    // Only the first two decimals decide the joiner: " e " for money, " vírgula "
                    // for percent, nothing for Decimal.
                    if (Convert.ToInt32(strValor.Substring(16, 2)) > 0 &&
                        valor_por_extenso != string.Empty)
                    {
                        switch (tipoValorExtenso)
                        {
                            case TipoValorExtenso.Monetario:
                                valor_por_extenso += " e ";
                                break;
                            case TipoValorExtenso.Porcentagem:
                                valor_por_extenso += " vírgula ";
                                break;
                            case TipoValorExtenso.Decimal:
                                break;
                            default:
                                throw new ArgumentOutOfRangeException("tipoValorExtenso");
                        }
                    }
                }

                // The decimal step reads all 2 or 3 decimal digits. Porcentagem appends "porcento"
                // here whenever the decimals are non-zero.
                if (i == 15)
                    if (Convert.ToInt32(strValor.Substring(16, intLenVlrDecimais)) == 1)
                    {
                        // The decimals are compared as one whole number, so "01" takes the
                        // singular " centavo" and "56" the plural " centavos".
                        switch (tipoValorExtenso)
                        {
                            case TipoValorExtenso.Monetario:
                                valor_por_extenso += " centavo";
                                break;
                            case TipoValorExtenso.Porcentagem:
                                valor_por_extenso += " porcento";
                                break;
                            case TipoValorExtenso.Decimal:
                                break;
                            default:
                                throw new ArgumentOutOfRangeException("tipoValorExtenso");
                        }
                    }
                    else if (Convert.ToInt32(strValor.Substring(16, intLenVlrDecimais)) > 1)
                    {
                        switch (tipoValorExtenso)
                        {
                            case TipoValorExtenso.Monetario:
                                valor_por_extenso += " centavos";
                                break;
                            case TipoValorExtenso.Porcentagem:
                                valor_por_extenso += " porcento";
                                break;
                            case TipoValorExtenso.Decimal:
                                break;
                            default:
                                throw new ArgumentOutOfRangeException("tipoValorExtenso");
                        }
                    }
            }
            // For an integer part of 0 only the decimal words and their unit remain in the result.
            return valor_por_extenso;
        }        
    }
}
