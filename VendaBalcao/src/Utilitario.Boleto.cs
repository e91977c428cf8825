/*
 * Turns a list of receivable titles into Brazilian bank payment slips, either printed one by one
 * or collected into a single remittance file. The company and bank records are loaded once. Each
 * title then gets default interest and fine, a document number, a control number and, for a
 * remittance, a file sequence. A BoletoNet.Boleto is built with discount, fine, interest, protest,
 * payer and bank-specific instruction lines, validated, and its nosso número is written back to
 * the title. The title is saved, a save failure only shows a warning, and in remittance mode the
 * file is written after the loop from the collected slips and the last cedente.
 */
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class Utilitario
    {
        /// <summary>
        /// Fills, prints or collects a slip for every title in lstCR, updating and saving each
        /// title as it goes. numrRem is only read for bank 748 in remittance mode. A plain return
        /// inside the loop stops the run without an error: titles before it are already saved, and
        /// no remittance file is written. Any other exception is wrapped and rethrown from the
        /// outer catch.
        /// </summary>
        public void BoletoRemessa(BoletoOuRemessa boletoOuRemessa, int iCodEmp, int iSeqBanco, List<ContasReceber> lstCR, BancoCarteira objBancoCarteira, string sLogin, int? iModalidade, Boolean exibirTelaImpressao, int numrRem = 0)
        {
            //Veriricando dados da empresa e banco para boleto
            try
            {
                // An empty list fails before any database lookup is made.
                if (!(lstCR.Count > 0))
                    throw new Exception("Nenhum título selecionado");

                Empresa oEmpresa = new Empresa();
                oEmpresa.cod_emp = iCodEmp;

                // The lookup filters by cod_emp, and only the first returned company is used from
                // here on.
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(oEmpresa);

                if (!(lstEmpresa.Count > 0))
                    throw new Exception("Erro ao buscar empresa..." + iCodEmp);

                Banco oBanco = new Banco();
                oBanco.seq_banco = iSeqBanco;

                // Only the first bank record is used; it supplies defaults, agency and account
                // data for every title.
                List<Banco> lstBanco = BancoFacade.Instance.ListBanco(oBanco);

                if (!(lstBanco.Count > 0))
                    throw new Exception("Erro ao buscar banco..." + iSeqBanco);

                // The numeric bank code drives every bank-specific branch below. Text that is not
                // a number makes short.Parse throw, and the outer catch wraps that exception.
                short banco = short.Parse(lstBanco[0].cod_banco);

                // Declared outside the loop, so once a sequence is set for the first title it is
                // reused for all later titles. One remittance file gets one sequence.
                int seqArquivo = 0;
                // Left-padded to nine characters, so a convenio of "12345" becomes "000012345",
                // and a null or empty convenio becomes nine '0' characters. It is only passed to
                // the remittance file writer.
                string sNUMCONVBANC = !string.IsNullOrEmpty(objBancoCarteira.convenio) ? objBancoCarteira.convenio.PadLeft(9, '0') : string.Empty.PadLeft(9, '0');
                // Stays Outro unless a bank branch picks a CNAB layout; the HSBC branch does not
                // set it.
                BoletoNet.TipoArquivo tipoArquivo = BoletoNet.TipoArquivo.Outro;
                // Replaced for every title, so the instance left after the loop, with that title's
                // SequencialArquivo, is the one given to the file writer.
                BoletoNet.Cedente cedente = new BoletoNet.Cedente();
                // Receives slips only in remittance mode.
                BoletoNet.Boletos boletos = new BoletoNet.Boletos();
                ContasReceberBoletos contasReceberBoletos = new ContasReceberBoletos();

                //Percorrendo todas as duplicatas
                foreach (ContasReceber objCR in lstCR)
                {
                    //Buscando dados do cliente
                    if (!(objCR.fk_cod_clie != null && objCR.fk_cod_clie != 0))
                        throw new Exception("Cliente não informado no título");

                    // A stored interest of zero is replaced by the bank's default value and type.
                    // A null value fails the == 0 test and stays null, so no interest is applied
                    // to it later.
                    if (objCR.valor_juros == 0)
                    {
                        objCR.valor_juros = lstBanco[0].juros;
                        objCR.t_juros = lstBanco[0].t_juros;
                    }

                    // Same default rule for the fine: only an exact zero takes the bank's fine
                    // value and type.
                    if (objCR.valor_multa == 0)
                    {
                        objCR.valor_multa = lstBanco[0].multa;
                        objCR.t_multa = lstBanco[0].t_multa;
                    }

                    Cliente objCliente = new Cliente();
                    objCliente.cod_clie = objCR.fk_cod_clie;
                    // The client is looked up per title, and only the first match supplies payer
                    // name, document and address.
                    List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(objCliente);

                    // A new single-item list per title, so each print call in Boleto mode handles
                    // exactly one slip.
                    List<BoletoNet.BoletoBancario> lstBB = new List<BoletoNet.BoletoBancario>();
                    BoletoNet.BoletoBancario boletoBancario = new BoletoNet.BoletoBancario();
                    boletoBancario.CodigoBanco = banco;

                    //Detalhar banco escolhido
                    BoletoNet.IInstrucao iInstrucao1 = null;
                    BoletoNet.IInstrucao iInstrucao2 = null;
                    BoletoNet.IInstrucao iInstrucao3 = null;
                    BoletoNet.IInstrucao iInstrucao4 = null;
                    BoletoNet.IInstrucao iInstrucao5 = null;

                    // Rebuilds the due date from its year, month and day, which drops any time of
                    // day. A due date stored with a time of day becomes that day at midnight, so
                    // discount dates derived from it carry no time either.
                    DateTime dtVcto = new DateTime(DateTime.Parse(objCR.data_vencimento.ToString()).Year, DateTime.Parse(objCR.data_vencimento.ToString()).Month, DateTime.Parse(objCR.data_vencimento.ToString()).Day);
                    // The amount to receive goes through its string form to a double. Every
                    // percentage-based discount, fine and interest below is computed from this
                    // value.
                    double dValor = double.Parse(objCR.valor_receber.ToString());

                    #region Dados do Cedente
                    // Convert.ToInt64 removes formatting and leading zeros, and the custom format
                    // restores the punctuation. 12345678000195 becomes "12.345.678/0001-95", and
                    // the leading "00" placeholder keeps a leading zero for shorter numbers.
                    cedente = new BoletoNet.Cedente(String.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(lstEmpresa[0].cnpj_emp)),
                                                     lstEmpresa[0].nome_emp.ToUpper(), lstBanco[0].agencia, lstBanco[0].agencia_digito,
                                                     lstBanco[0].conta, lstBanco[0].conta_digito, lstBanco[0].cod_transmissao, lstBanco[0].cod_acessorio_escritural);

                    // Any failure while copying these optional values is swallowed, leaving the
                    // property as the constructor set it.
                    try
                    {
                        cedente.Codigo = lstBanco[0].codigo_boleto;
                    }
                    catch { }

                    try
                    {
                        // A null or non-numeric convenio makes int.Parse throw, so Convenio is
                        // left unset. The padded sNUMCONVBANC is still used when the file is
                        // written.
                        cedente.Convenio = int.Parse(objBancoCarteira.convenio);
                    }
                    catch { }

                    try
                    {
                        cedente.Carteira = int.Parse(objBancoCarteira.carteira);
                    }
                    catch { }

                    #region Endereço
                    BoletoNet.Endereco enderecoCliente = new BoletoNet.Endereco();
                    // Joins street, number and complement, adding ", " only before non-empty
                    // parts. Street "Rua A", number "10" and no complement give "Rua A, 10".
                    enderecoCliente.End = string.Format("{0}{1}{2}",
                                                      lstCliente[0].endereco_comr,
                                                      string.IsNullOrEmpty(lstCliente[0].numero) ? "" : ", " + lstCliente[0].numero,
                                                      string.IsNullOrEmpty(lstCliente[0].complemento) ? "" : ", " + lstCliente[0].complemento);

                    enderecoCliente.Bairro = lstCliente[0].bairro_comr;
                    enderecoCliente.Cidade = lstCliente[0].nome_cida;
                    enderecoCliente.UF = lstCliente[0].uf_com;
                    enderecoCliente.CEP = lstCliente[0].cep_comr;

                    BoletoNet.Endereco enderecoEmpresa = new BoletoNet.Endereco();
                    // The company address is built the same way and becomes the cedente's address.
                    enderecoEmpresa.End = string.Format("{0}{1}{2}",
                                                      lstEmpresa[0].endereco,
                                                      string.IsNullOrEmpty(lstEmpresa[0].numero) ? "" : ", " + lstEmpresa[0].numero,
                                                      string.IsNullOrEmpty(lstEmpresa[0].complemento) ? "" : ", " + lstEmpresa[0].complemento);
                    enderecoEmpresa.Bairro = lstEmpresa[0].bairro;
                    enderecoEmpresa.Cidade = lstEmpresa[0].nome_cida;
                    enderecoEmpresa.UF = lstEmpresa[0].uf;
                    enderecoEmpresa.CEP = lstEmpresa[0].cep;

                    cedente.Endereco = enderecoEmpresa;
                    #endregion

                    #endregion                    

                    // Copies the carteira's convenio and variação, plus the chosen modalidade,
                    // onto the title so the saved record shows what the slip was issued with.
                    objCR.convenio = objBancoCarteira.convenio;
                    objCR.variacao = objBancoCarteira.variacao;
                    objCR.modalidade = iModalidade;

                    // Fallback order for a missing document number: invoice number first, then
                    // order code, then duplicate number.
                    if(string.IsNullOrEmpty(objCR.numero_documento))
                    {
                        if (!string.IsNullOrEmpty(objCR.fk_nf))
                            objCR.numero_documento = objCR.fk_nf;
                        else if (objCR.fk_cod_pedido != null)
                            objCR.numero_documento = objCR.fk_cod_pedido.ToString();
                        else
                            objCR.numero_documento = objCR.numr_dupl;
                    }

                    // A zero control number is treated as missing so that the generation step
                    // below replaces it.
                    if (objCR.numr_controle_banco == 0)
                        objCR.numr_controle_banco = null;

                    //Entrada "CNR" manual
                    if (objCR.carteira != objBancoCarteira.carteira && objCR.carteira != "CNR")
                    {
                        // A carteira set manually to "CNR" is kept. Otherwise the carteira comes
                        // from the bank carteira, or becomes "CNR" when the title's own cod_banco
                        // is "399" and the carteira has none, else empty.
                        objCR.carteira = !string.IsNullOrEmpty(objBancoCarteira.carteira)  ?  objBancoCarteira.carteira  : objCR.cod_banco == "399" ?  "CNR" : string.Empty;
                    }

                    //Caso não tenha nenhum numr_controle_banco, ele será gerado
                    if (objCR.numr_controle_banco == null || (string.IsNullOrEmpty(objCR.nosso_numero) && objCR.cod_banco == "399"))
                    {
                        // Runs when there is no control number, or for titles with cod_banco "399"
                        // that still lack a nosso número. The generator's result is converted to
                        // Int32 before it is stored.
                        objCR.numr_controle_banco = Convert.ToInt32(BoletoRemessaGerarNumrControleBanco(objCR));
                    }

                    //Opções de boleto ou remessa
                    if (boletoOuRemessa == BoletoOuRemessa.Remessa)
                    {
                        // Remittance mode stamps the remittance date on the title; Boleto mode
                        // stamps the slip date instead.
                        objCR.data_remessa = DateTime.Now;

                        // For bank 748, a non-zero numrRem from the caller is used as the file
                        // sequence instead of generating one.
                        if(banco == 748 && numrRem != 0)
                        {
                            seqArquivo = numrRem;
                        }

                        //Este SP retornara a sequencia da geração da remessa dentro de 1 mesmo dia
                        if (seqArquivo == 0)
                            seqArquivo = BoletoRemessaGerarSeqArquivoRem(objCR);

                        // The same sequence is written to every title and to the cedente that goes
                        // into the file header.
                        objCR.seq_arquivo_rem = seqArquivo;                        
                        cedente.SequencialArquivo = seqArquivo;
                    }
                    else if (boletoOuRemessa == BoletoOuRemessa.Boleto)
                    {
                        objCR.data_boleto = DateTime.Now;
                    }

                    //Criando Boleto
                    BoletoNet.Boleto boleto = new BoletoNet.Boleto(dtVcto, dValor, objBancoCarteira.carteira, objCR.numr_controle_banco.ToString(), cedente);
                    // The nullable control number is turned into text for both the slip
                    // constructor and NumeroControle.
                    boleto.NumeroControle = objCR.numr_controle_banco.ToString();
                    boleto.NumeroDocumento = objCR.numero_documento;
                    boleto.Variacao = objBancoCarteira.variacao;                    
                    // Modalidade is only set on remittance slips; printed slips never carry it.
                    if (boletoOuRemessa == BoletoOuRemessa.Remessa && iModalidade != null)
                        boleto.ModalidadeCobranca = int.Parse(iModalidade.ToString());

                    //Verificando se vai ter desconto
                    if ((objCR.dias_desconto >= 0 && objCR.dias_desconto != null) && ((objCR.valor_desconto > 0) && (objCR.valor_desconto != null)))
                    {
                        // "V" is a fixed amount and "P" a percentage of the slip value. Both set
                        // the discount date to dias_desconto days before the due date. With a
                        // value of 200.00, "P" with 5 gives 10.00, and "V" with 5 gives 5.00.
                        if (objCR.t_desconto == "V")
                        {
                            boleto.DataDesconto = dtVcto.AddDays(int.Parse(objCR.dias_desconto.ToString()) * -1);
                            boleto.ValorDesconto = Math.Round(double.Parse(objCR.valor_desconto.ToString()), 2);
                        }
                        else if (objCR.t_desconto == "P")
                        {
                            boleto.DataDesconto = dtVcto.AddDays(int.Parse(objCR.dias_desconto.ToString()) * -1);
                            boleto.ValorDesconto = Math.Round((dValor * double.Parse(objCR.valor_desconto.ToString()) / 100), 2);
                        }
                    }

                    //Verificando se vai ter multa
                    if (objCR.valor_multa > 0 && objCR.valor_multa != null)
                    {                            
                        // Fine type "V" keeps the amount and derives the percentage: 4.00 on
                        // 200.00 gives PercMulta 2. The fine date is always the due date.
                        if (objCR.t_multa == "V")
                        {
                            boleto.DataMulta = dtVcto;
                            boleto.ValorMulta = Math.Round(double.Parse(objCR.valor_multa.ToString()), 2);
                            try
                            {
                                // A zero slip value makes the division produce a non-numeric text,
                                // decimal.Parse throws, and PercMulta stays unset.
                                boleto.PercMulta = decimal.Parse((double.Parse(objCR.valor_multa.ToString()) / dValor * 100).ToString());
                            }
                            catch { }
                        }
                        else if (objCR.t_multa == "P")
                        {
                            boleto.DataMulta = dtVcto;
                            // Fine type "P" derives the amount from the percentage: 200.00 at 2
                            // gives ValorMulta 4.00, while PercMulta keeps 2.
                            boleto.ValorMulta = Math.Round((dValor * double.Parse(objCR.valor_multa.ToString()) / 100), 2);
                            try
                            {
                                boleto.PercMulta = Math.Round(decimal.Parse(objCR.valor_multa.ToString()), 2);
                            }
                            catch { }
                        }   
                    }

                    //Verificando se vai ter Juros
                    if (objCR.valor_juros > 0 && objCR.valor_juros != null)
                    {
                        // Interest type "V" is used as the daily amount directly. Type "P"
                        // converts it: 200.00 at 0.33 gives JurosMora 0.66 and keeps PercJurosMora
                        // 0.33.
                        if (objCR.t_juros == "V")
                            boleto.JurosMora = Math.Round(double.Parse(objCR.valor_juros.ToString()), 2);
                        else if (objCR.t_juros == "P")
                        {
                            boleto.JurosMora = Math.Round((dValor * double.Parse(objCR.valor_juros.ToString()) / 100), 2);
                            boleto.PercJurosMora = Math.Round(double.Parse(objCR.valor_juros.ToString()), 2);
                        }
                    }

                    //Verificando se vai ter protesto
                    if (objCR.dias_protesto != null && objCR.dias_protesto > 0)
                    {
                        // The title's own protest days take priority over the bank's default.
                        boleto.AutorizaProtesto = true;
                        boleto.DiasProtesto = (int)objCR.dias_protesto;
                    }
                    else if (!string.IsNullOrEmpty(lstBanco[0].dias_protesto))
                    {
                        
                        try
                        {
                            // AutorizaProtesto is set before the parse, so it stays true even when
                            // the bank's protest days are not numeric.
                            boleto.AutorizaProtesto = true;
                            boleto.DiasProtesto = int.Parse(lstBanco[0].dias_protesto);
                        }
                        catch
                        {
                            // The message is followed by a return that ends the whole run. The
                            // current title is not saved and no remittance file is written.
                            MessageBox.Show("Dias de protesto inválido no cadastro do banco " + lstBanco[0].nome_banco);
                            return;
                        }
                    }

                    //Verificando se vai ter baixa automatica
                    boleto.DiasAposVencimento = lstBanco[0].dias_apos_vencimento != null ? (int)lstBanco[0].dias_apos_vencimento : 0;

                    #region Sacado
                    // The payer is built from the client's CPF/CNPJ and company name, and the
                    // payer address comes from the client's commercial address.
                    boleto.Sacado = new BoletoNet.Sacado(lstCliente[0].cpf_cnpj_clie, lstCliente[0].razao_soc_clie);
                    boleto.Sacado.Endereco = enderecoCliente;
                    #endregion

                    #region Instruções do Boleto com os Objetos
                    // Each branch below must create the instruction objects, because all five
                    // slots are used after the branch.
                    boleto.Banco = new BoletoNet.Banco(banco);

                    if (banco == 1) //BRASIL
                    {
                        iInstrucao1 = new BoletoNet.Instrucao_BancoBrasil();
                        iInstrucao2 = new BoletoNet.Instrucao_BancoBrasil();
                        iInstrucao3 = new BoletoNet.Instrucao_BancoBrasil();
                        iInstrucao4 = new BoletoNet.Instrucao_BancoBrasil();
                        iInstrucao5 = new BoletoNet.Instrucao_BancoBrasil();

                        // Recomendação da FEBRABAN que o campo Descricao começe com Parcela
                        iInstrucao1.Descricao += "Parc:" + objCR.parcela;
                        // The invoice number is appended only when fk_nf is not null and not
                        // empty.
                        iInstrucao1.Descricao += objCR.fk_nf != null && objCR.fk_nf != string.Empty ? " - NF:" + objCR.fk_nf : string.Empty;

                        // Comparing with the parsed 01/01/0001 tests for an unset DateTime. The
                        // day and month are both 01, so the result is the same in either date
                        // culture.
                        if (boleto.DataDesconto != DateTime.Parse("01/01/0001 00:00:00") && boleto.ValorDesconto > 0)
                        {
                            iInstrucao2.Descricao += string.Format("Até o dia {0} conceder desconto de {1} {2}", boleto.DataDesconto.ToString("dd/MM/yyyy"), boleto.Especie, boleto.ValorDesconto.ToString("#,##0.00"));
                        }

                        // The interest line and the fine line are written whenever either value is
                        // positive. The percentage wording is used when the type is "P", and the
                        // currency-amount wording otherwise.
                        if (boleto.ValorMulta > 0 || boleto.JurosMora > 0)
                        {
                            if (objCR.t_juros == "P")
                                iInstrucao3.Descricao += string.Format("Sr. Caixa, cobrar juros de {0}% ao dia após o vencimento.", boleto.PercJurosMora);
                            else
                                iInstrucao3.Descricao += string.Format("Sr. Caixa, cobrar juros de {0}{1} ao dia após o vencimento.", boleto.Especie, boleto.JurosMora.ToString("#,##0.00"));

                            if (objCR.t_multa == "P")
                                iInstrucao4.Descricao += string.Format("Sr. Caixa, cobrar multa de {0}% após o vencimento.", boleto.PercMulta);
                            else
                                iInstrucao4.Descricao += string.Format("Sr. Caixa, cobrar multa de {0}{1} após o vencimento.", boleto.Especie, boleto.ValorMulta.ToString("#,##0.00"));
                        }

                        // After the instruction text is written, the fine amount is cleared on
                        // Banco do Brasil slips in both modes, so the fine only appears in the
                        // instruction text.
                        boleto.ValorMulta = 0;
                        boleto.EspecieDocumento = new BoletoNet.EspecieDocumento_BancoBrasil(1);

                        cedente.NumeroConvenio = objBancoCarteira.convenio;
                        boleto.Cedente.Endereco = enderecoEmpresa;

                        // The layout is chosen from the bank's registered name: a name containing
                        // "240" selects CNAB240, and any other name selects CNAB400.
                        if (lstBanco[0].nome_banco.Contains("240"))
                            tipoArquivo = BoletoNet.TipoArquivo.CNAB240;
                        else
                            tipoArquivo = BoletoNet.TipoArquivo.CNAB400;

                        // Only carteira "11" sets TipoModalidade, and it sets it to "21".
                        if (boleto.Carteira.Equals("11"))
                        {
                            boleto.TipoModalidade = "21";
                        }

                        //Garantir que tenha sempre 10 digito
                        boleto.NossoNumero = int.Parse(boleto.NossoNumero).ToString("0000000000");
                    }
                    else if (banco == 409) //UNIBANCO
                    {
                        // Each of these banks throws, and the outer catch wraps the exception.
                        // Titles processed earlier in the loop have already been saved.
                        throw new Exception("Arquivo de remessa para este banco não está desenvolvido");
                    }
                    else if (banco == 347) //REAL(SANTANDER)
                    {
                        throw new Exception("Arquivo de remessa para este banco não está desenvolvido");
                    }
                    else if (banco == 422) //SAFRA
                    {
                        throw new Exception("Arquivo de remessa para este banco não está desenvolvido");
                    }
                    else if (banco == 341) //ITAU
                    {
                        // When a days-after-due value exists, slot 1 is built with it and may
                        // already hold text. The "Parc:" prefix is added without a leading dash
                        // only when Descricao is empty.
                        if (boleto.DiasAposVencimento > 0)
                            iInstrucao1 = new BoletoNet.Instrucao_Itau(91, boleto.DiasAposVencimento);
                        else
                            iInstrucao1 = new BoletoNet.Instrucao_Itau();

                        iInstrucao2 = new BoletoNet.Instrucao_Itau();
                        iInstrucao3 = new BoletoNet.Instrucao_Itau();
                        iInstrucao4 = new BoletoNet.Instrucao_Itau();
                        iInstrucao5 = new BoletoNet.Instrucao_Itau();
                        
                        // Recomendação da FEBRABAN que o campo Descricao começe com Parcela
                        iInstrucao1.Descricao += string.IsNullOrEmpty(iInstrucao1.Descricao) ? "Parc: " : " - Parc: ";
                        iInstrucao1.Descricao += objCR.parcela;
                        iInstrucao1.Descricao += objCR.fk_nf != null && objCR.fk_nf != string.Empty ? " - NF: " + objCR.fk_nf : string.Empty;
                        
                        if (boleto.DataDesconto != DateTime.Parse("01/01/0001 00:00:00") && boleto.ValorDesconto > 0)
                        {
                            iInstrucao2.Descricao += string.Format("Até o dia {0} conceder desconto de {1} {2}", boleto.DataDesconto.ToString("dd/MM/yyyy"), boleto.Especie, boleto.ValorDesconto.ToString("#,##0.00"));
                        }

                        if (boleto.ValorMulta > 0 || boleto.JurosMora > 0)
                        {
                            // The sentence is assembled from parts. A fine of 4.00 and interest of
                            // 0.66 give the base text, then ", mais multa de" 4.00, then ",
                            // acrescido de" 0.66 "ao dia de atraso".
                            iInstrucao3.Descricao += " Após o vencimento será cobrado o valor integral";
                            if (boleto.ValorMulta > 0)
                            {
                                iInstrucao3.Descricao += string.Format(", mais multa de {0} {1}", boleto.Especie, boleto.ValorMulta.ToString("#,##0.00"));
                            }
                            if (boleto.JurosMora > 0)
                            {
                                iInstrucao3.Descricao += string.Format(", acrescido de {0} {1} ao dia de atraso", boleto.Especie, boleto.JurosMora.ToString("#,##0.00"));
                            }
                        }

                        // Itaú always uses document species 1 of bank 341 and the CNAB400 layout.
                        boleto.EspecieDocumento = new BoletoNet.EspecieDocumento(341, 1);
                        tipoArquivo = BoletoNet.TipoArquivo.CNAB400; ;
                    }
                    else if (banco == 356) //Real
                    {
                        throw new Exception("Arquivo de remessa para este banco não está desenvolvido");
                    }
                    else if (banco == 399) //HSBC
                    {
                        iInstrucao1 = new BoletoNet.Instrucao_HSBC();
                        iInstrucao2 = new BoletoNet.Instrucao_HSBC();
                        iInstrucao3 = new BoletoNet.Instrucao_HSBC();
                        iInstrucao4 = new BoletoNet.Instrucao_HSBC();

                        // HSBC sets the species but neither the layout nor a fifth instruction
                        // object.
                        boleto.EspecieDocumento = new BoletoNet.EspecieDocumento(399, 1);
                    }
                    else if (banco == 237) //BRADESCO
                    {
                        iInstrucao1 = new BoletoNet.Instrucao_Bradesco(9, 5);
                        iInstrucao1 = new BoletoNet.Instrucao_Bradesco();
                        iInstrucao2 = new BoletoNet.Instrucao_Bradesco();
                        iInstrucao3 = new BoletoNet.Instrucao_Bradesco();
                        iInstrucao4 = new BoletoNet.Instrucao_Bradesco();
                        iInstrucao5 = new BoletoNet.Instrucao_Bradesco();

                        // The days-after-due text is appended only when the first instruction
                        // object reports a positive QuantidadeDias.
                        if (iInstrucao1.QuantidadeDias > 0)
                            iInstrucao1.Descricao += " após " + iInstrucao1.QuantidadeDias.ToString() + " dias corridos do vencimento.";

                        // Recomendação da FEBRABAN que o campo Descricao começe com Parcela
                        iInstrucao2.Descricao += "Parc:" + objCR.parcela;
                        iInstrucao2.Descricao += objCR.fk_nf != null && objCR.fk_nf != string.Empty ? " - NF:" + objCR.fk_nf : string.Empty;

                        tipoArquivo = BoletoNet.TipoArquivo.CNAB400;
                        // The species code comes from the carteira when it is filled; otherwise 2
                        // is used. Text that is not a number makes int.Parse throw.
                        boleto.EspecieDocumento = new BoletoNet.EspecieDocumento_Bradesco(objBancoCarteira.especie_documento != null && objBancoCarteira.especie_documento != string.Empty ? int.Parse(objBancoCarteira.especie_documento) : 2);
                       // The fine is cleared only for printed slips; in a remittance it is kept.
                       if (boleto.ValorMulta > 0 || boleto.JurosMora > 0)
                        {
                            //Este campo é gerado automático pelo banco.
                            if(boletoOuRemessa == BoletoOuRemessa.Boleto)
                                boleto.ValorMulta = 0;                            
                        }
                    }
                    else if (banco == 33) //SANTANDER
                    {
                        // The first slot uses Instrucao_Itau, as in the Itaú branch, while slots 2
                        // to 5 use Instrucao_Santander.
                        if (boleto.DiasAposVencimento > 0)
                            iInstrucao1 = new BoletoNet.Instrucao_Itau(91, boleto.DiasAposVencimento);
                        else
                            iInstrucao1 = new BoletoNet.Instrucao_Itau();

                        iInstrucao2 = new BoletoNet.Instrucao_Santander();
                        iInstrucao3 = new BoletoNet.Instrucao_Santander();
                        iInstrucao4 = new BoletoNet.Instrucao_Santander();
                        iInstrucao5 = new BoletoNet.Instrucao_Santander();
                        
                        // Recomendação da FEBRABAN que o campo Descricao começe com Parcela
                        iInstrucao1.Descricao += "Parc:" + objCR.parcela;
                        iInstrucao1.Descricao += objCR.fk_nf != null && objCR.fk_nf != string.Empty ? " - NF:" + objCR.fk_nf : string.Empty;

                        if (boleto.DataDesconto != DateTime.Parse("01/01/0001 00:00:00") && boleto.ValorDesconto > 0)
                        {
                            iInstrucao2.Descricao += string.Format("Até o dia {0} conceder desconto de {1} {2}", boleto.DataDesconto.ToString("dd/MM/yyyy"), boleto.Especie, boleto.ValorDesconto.ToString("#,##0.00"));
                        }

                        if (boleto.ValorMulta > 0 || boleto.JurosMora > 0)
                        {
                            iInstrucao3.Descricao += "Após o vencimento será cobrado o valor integral";
                            if (boleto.ValorMulta > 0)
                            {
                                iInstrucao3.Descricao += string.Format(", mais multa de {0} {1}", boleto.Especie, boleto.ValorMulta.ToString("#,##0.00"));
                            }
                            if (boleto.JurosMora > 0)
                            {
                                iInstrucao3.Descricao += string.Format(", acrescido de {0} {1} ao dia de atraso", boleto.Especie, boleto.JurosMora.ToString("#,##0.00"));
                            }
                        }

                        // Santander uses the single-argument species for bank 33 and the CNAB400
                        // layout.
                        boleto.EspecieDocumento = new BoletoNet.EspecieDocumento(33);
                        tipoArquivo = BoletoNet.TipoArquivo.CNAB400; ;
                    }
                    else if (banco == 104) //CAIXA
                    {
                        // Caixa creates four instruction objects and takes its species the same
                        // way as Bradesco, defaulting to 2.
                        iInstrucao1 = new BoletoNet.Instrucao_Caixa(9, 5);
                        iInstrucao2 = new BoletoNet.Instrucao_Caixa();
                        iInstrucao3 = new BoletoNet.Instrucao_Caixa();
                        iInstrucao4 = new BoletoNet.Instrucao_Caixa();

                        tipoArquivo = BoletoNet.TipoArquivo.CNAB400;
                        boleto.EspecieDocumento = new BoletoNet.EspecieDocumento_Caixa(objBancoCarteira.especie_documento != null && objBancoCarteira.especie_documento != string.Empty ? int.Parse(objBancoCarteira.especie_documento) : 2);
                    }
                    else if (banco == 748) //SICREDI
                    {
                        // Sicredi passes the protest days resolved above into the first
                        // instruction.
                        if (boleto.DiasProtesto > 0)
                            iInstrucao1 = new BoletoNet.Instrucao_Sicredi(9,boleto.DiasProtesto);
                        else
                            iInstrucao1 = new BoletoNet.Instrucao_Sicredi();

                        iInstrucao2 = new BoletoNet.Instrucao_Sicredi();
                        iInstrucao3 = new BoletoNet.Instrucao_Sicredi();
                        iInstrucao4 = new BoletoNet.Instrucao_Sicredi();
                        iInstrucao5 = new BoletoNet.Instrucao_Sicredi();

                        tipoArquivo = BoletoNet.TipoArquivo.CNAB400;
                        boleto.EspecieDocumento = new BoletoNet.EspecieDocumento_Sicredi();

                        // A non-empty NossoNumero is re-padded to eight digits; text that is not a
                        // number makes int.Parse throw.
                        if (!boleto.NossoNumero.Equals(""))
                            boleto.NossoNumero = int.Parse(boleto.NossoNumero).ToString("00000000");

                        //NossoNumero deve começar com os dois últimos dígitos do ano seguidos do sequencial
                        string ano = DateTime.Now.Year.ToString().Substring(2);
                        // The first two of the eight digits are replaced by the last two digits of
                        // the current year. A padded 00001234 becomes the two year digits followed
                        // by 001234, and the value is stored on both the title and the slip.
                        objCR.nosso_numero = ano + boleto.NossoNumero.Substring(2);
                        boleto.NossoNumero = objCR.nosso_numero;                        

                        // The agency digit is padded to two characters for OperacaConta. The
                        // cedente code is rebuilt as agency, agency digit and account joined
                        // together, replacing the code set earlier.
                        cedente.ContaBancaria.OperacaConta = lstBanco[0].agencia_digito.PadLeft(2, '0');
                        cedente.Codigo = lstBanco[0].agencia + lstBanco[0].agencia_digito  + lstBanco[0].conta;
                        
                        //Verificando se vai ter desconto
                        if (boleto.DataDesconto != DateTime.Parse("01/01/0001 00:00:00") && boleto.ValorDesconto > 0)
                        {
                            iInstrucao2.Descricao += string.Format("Até o dia {0} conceder desconto de {1} {2}", boleto.DataDesconto.ToString("dd/MM/yyyy"), boleto.Especie, boleto.ValorDesconto.ToString("#,##0.00"));
                        }

                        if (boleto.ValorMulta > 0 || boleto.JurosMora > 0)
                        {                            
                            // These lines use assignment, not +=, so any text the instruction
                            // objects already held is replaced.
                            if (objCR.t_multa == "P")
                                iInstrucao3.Descricao = "- APÓS VENCIMENTO COBRAR MULTA DE " + boleto.PercMulta + "%.";
                            else
                                iInstrucao3.Descricao = "- APÓS VENCIMENTO COBRAR MULTA DE " + boleto.Especie + boleto.ValorMulta.ToString("#,##0.00");

                            if (objCR.t_juros == "P")
                                iInstrucao4.Descricao = "- APÓS VENCIMENTO COBRAR MORA DIÁRIA DE " + boleto.PercJurosMora + "%.";
                            else
                                iInstrucao4.Descricao = "- APÓS VENCIMENTO COBRAR MORA DIÁRIA DE " + boleto.Especie + boleto.JurosMora.ToString("#,##0.00") + ".";

                            //Este campo é gerado automático pelo banco.
                            if (boletoOuRemessa == BoletoOuRemessa.Boleto)
                                boleto.ValorMulta = 0;
                        }
                    }
                    else if (banco == 336) //C6 BANK 
                    {
                        // C6 mirrors the Itaú structure. Its fine condition tests PercMulta, while
                        // the fine text shows ValorMulta.
                        if (boleto.DiasAposVencimento > 0)
                            iInstrucao1 = new BoletoNet.Instrucao_C6(91, boleto.DiasAposVencimento);
                        else
                            iInstrucao1 = new BoletoNet.Instrucao_C6();

                        iInstrucao2 = new BoletoNet.Instrucao_C6();
                        iInstrucao3 = new BoletoNet.Instrucao_C6();
                        iInstrucao4 = new BoletoNet.Instrucao_C6();
                        iInstrucao5 = new BoletoNet.Instrucao_C6();

                        iInstrucao1.Descricao += string.IsNullOrEmpty(iInstrucao1.Descricao) ? "Parc: " : " - Parc: ";
                        iInstrucao1.Descricao += objCR.parcela;
                        iInstrucao1.Descricao += objCR.fk_nf != null && objCR.fk_nf != string.Empty ? " - NF: " + objCR.fk_nf : string.Empty;

                        if (boleto.DataDesconto != DateTime.Parse("01/01/0001 00:00:00") && boleto.ValorDesconto > 0)
                        {
                            iInstrucao2.Descricao += string.Format("Até o dia {0} conceder desconto de {1} {2}", boleto.DataDesconto.ToString("dd/MM/yyyy"), boleto.Especie, boleto.ValorDesconto.ToString("#,##0.00"));
                        }

                        if (boleto.PercMulta > 0 || boleto.JurosMora > 0)
                        {
                            iInstrucao3.Descricao += " Após o vencimento será cobrado o valor integral";
                            if (boleto.PercMulta > 0)
                            {
                                iInstrucao3.Descricao += string.Format(", mais multa de {0} {1}", boleto.Especie, boleto.ValorMulta.ToString("#,##0.00"));
                            }
                            if (boleto.JurosMora > 0)
                            {
                                iInstrucao3.Descricao += string.Format(", acrescido de {0} {1} ao dia de atraso", boleto.Especie, boleto.JurosMora.ToString("#,##0.00"));
                            }

                            //Este campo é gerado automático pelo banco.
                            if (boletoOuRemessa == BoletoOuRemessa.Boleto)
                                boleto.ValorMulta = 0;
                        }
                        
                        boleto.EspecieDocumento = new BoletoNet.EspecieDocumento(336, 1);

                        // The test is a substring check on the text "10,30,60". Carteira "30"
                        // gives TipoModalidade "3", and "40" gives "4".
                        string permitirModalidade20 = "10,30,60";

                        if(permitirModalidade20.Contains(boleto.Carteira))
                            boleto.TipoModalidade = "3";
                        else
                            boleto.TipoModalidade = "4";

                        //Garantir que tenha sempre 10 digito
                        boleto.NossoNumero = int.Parse(boleto.NossoNumero).ToString("0000000000");

                        //Garantir que tenha sempre 12 digito
                        cedente.Codigo = int.Parse(cedente.Codigo).ToString("000000000000");

                        // C6 slips get a fixed payment-location text, and the padding above sets
                        // NossoNumero to ten digits and the cedente code to twelve.
                        boleto.LocalPagamento = "PAGAVEL EM CANAIS ELETRONICOS, AGENCIAS OU CORRESPONDENTES";                        
                        tipoArquivo = BoletoNet.TipoArquivo.CNAB400;  
                    }
                    else
                    {
                        // Any bank code without a branch throws here, before the slip is validated
                        // or the title saved.
                        throw new Exception("Arquivo de remessa para este banco não está desenvolvido");
                    }
                    #endregion

                    // The instruction order is fixed as slot 1 to slot 5. Slot 5's text is always
                    // replaced by the title's inf_complementar, so anything the bank branch wrote
                    // there is discarded.
                    boleto.Instrucoes.Add(iInstrucao1);
                    boleto.Instrucoes.Add(iInstrucao2);
                    boleto.Instrucoes.Add(iInstrucao3);
                    boleto.Instrucoes.Add(iInstrucao4);
                    iInstrucao5.Descricao = objCR.inf_complementar;
                    boleto.Instrucoes.Add(iInstrucao5);

                    //Verificar se é informado a data de emissao. Caso seja nula deixar que bibliotece preencha
                    try
                    {
                        boleto.DataDocumento = DateTime.Parse(objCR.data_emissao.ToString());
                    }
                    catch
                    {
                        //Caso não informe a data sera utilizada a data atual do sistema
                    }

                    // The nosso número handling below reads boleto.NossoNumero after this call,
                    // splitting on '/' and removing '-'.
                    boleto.Valida();

                    if (banco == 1)
                    {
                        // For Banco do Brasil, the part after the first '/' is kept, or the whole
                        // value when there is no '/', with hyphens removed. A value shaped like
                        // A/B-C is stored as BC.
                        string[] sListaNumeroBanco = boleto.NossoNumero.Split('/');
                        if (sListaNumeroBanco.Length > 1)
                            objCR.nosso_numero = sListaNumeroBanco[1].Replace("-", "");
                        else
                            objCR.nosso_numero = sListaNumeroBanco[0].Replace("-", "");
                    }
                    else if (banco == 341)
                    {
                        try
                        {
                            objCR.nosso_numero = boleto.NossoNumero;
                            // For Itaú, the printed document number gets "-" and cod_dupl appended
                            // after the nosso número is copied. Any failure shows a message and
                            // ends the whole run.
                            if (!string.IsNullOrEmpty(objCR.numero_documento) && !string.IsNullOrEmpty(objCR.cod_dupl.ToString()))
                                boleto.NumeroDocumento = objCR.numero_documento + "-" + objCR.cod_dupl.ToString();
                        }
                        catch
                        {
                            MessageBox.Show("Erro ao gerar arquivo! Verifique o seguinte título:: " + objCR.numr_dupl);
                            return;
                        }
                    }
                    else if (banco == 33)
                    {
                        // Santander stores the result of ZerosEsquerda with 14 and puts the same
                        // value back on the slip, so the title and the slip agree.
                        objCR.nosso_numero = ZerosEsquerda(boleto.NossoNumero,14);
                        boleto.NossoNumero = objCR.nosso_numero;
                    }
                    else
                    {
                        objCR.nosso_numero = boleto.NossoNumero;
                    }

                    // Automatic debit is enabled only when the trimmed payment type is exactly
                    // "DEBITO AUT".
                    boleto.debitoAutomatico = false;
                    if (objCR.tipo_pagto != null)
                        if (objCR.tipo_pagto.ToString().Trim().Equals("DEBITO AUT"))
                            boleto.debitoAutomatico = true;

                    if (boletoOuRemessa == BoletoOuRemessa.Boleto)
                    {
                        boletoBancario.Boleto = boleto;
                        lstBB.Add(boletoBancario);

                        // Boleto mode prints each slip as soon as it is built. The e-mail text
                        // returned through the out parameter is stored on the title before it is
                        // saved.
                        BoletoRemessaImprimir(lstBB, objCR, sLogin, 1, out string sEmailBoleto, exibirTelaImpressao);
                        objCR.emails_boleto = sEmailBoleto;
                    }
                    else if (boletoOuRemessa == BoletoOuRemessa.Remessa)
                    {
                        if(banco == 33)
                        {
                            // In a Santander remittance, the account is reset to the bank record's
                            // plain account number.
                            boleto.Cedente.ContaBancaria.Conta = lstBanco[0].conta;
                        }
                        else if(banco == 237)
                        {
                            // In a Bradesco remittance, the nosso número is taken as the first 11
                            // characters after the '/'. A value without '/' makes the index throw,
                            // and the outer catch wraps that exception.
                            objCR.nosso_numero = boleto.NossoNumero.Split('/')[1].Substring(0, 11);
                            boleto.NossoNumero = objCR.nosso_numero;
                        }                        

                        boletos.Add(boleto);
                    }

                    //Gravando nr nosso numero, para atender remessa antiga usar o nosso número inves do número de controle. Que é autoincremento                    
                    try
                    {
                        //Remover espações em branco com null
                        objCR.fk_cod_cc = string.IsNullOrEmpty(objCR.fk_cod_cc) ? null : objCR.fk_cod_cc;
                        // Each of these optional text fields is stored as null when it is empty,
                        // and kept unchanged otherwise.
                        objCR.fk_sub_cod_cc = string.IsNullOrEmpty(objCR.fk_sub_cod_cc) ? null : objCR.fk_sub_cod_cc;
                        objCR.fk_nf = string.IsNullOrEmpty(objCR.fk_nf) ? null : objCR.fk_nf;
                        objCR.obs = string.IsNullOrEmpty(objCR.obs) ? null : objCR.obs;
                        objCR.tipo_pagto = string.IsNullOrEmpty(objCR.tipo_pagto) ? null : objCR.tipo_pagto;
                        objCR.alterado_por = string.IsNullOrEmpty(objCR.alterado_por) ? null : objCR.alterado_por;
                        objCR.cancelado_por = string.IsNullOrEmpty(objCR.cancelado_por) ? null : objCR.cancelado_por;
                        objCR.emite_boleto = string.IsNullOrEmpty(objCR.emite_boleto) ? null : objCR.emite_boleto;
                        objCR.dig_boleto = string.IsNullOrEmpty(objCR.dig_boleto) ? null : objCR.dig_boleto;
                        objCR.emails_boleto = string.IsNullOrEmpty(objCR.emails_boleto) ? null : objCR.emails_boleto;

                        // A non-empty error text from the save is raised as an exception so the
                        // catch below can show it.
                        string erro = ContasReceberFacade.Instance.SalvarContasReceber(objCR);
                        if (!string.IsNullOrEmpty(erro))
                            throw new Exception("." + erro);
                    }
                    catch (Exception ex)
                    {
                        // A failed save only warns. The loop goes on, and in remittance mode the
                        // slip is already in the collection, so it still goes into the file.
                        MessageBox.Show("Erro ao salvar dados da duplicata..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // The file is written once, after all titles, with the last cedente, the chosen
                // layout and the padded convenio. The success message appears only when the writer
                // returns true.
                if (boletoOuRemessa == BoletoOuRemessa.Remessa)
                    if (BoletoRemessaArquivo(new BoletoNet.Banco(banco), cedente, boletos, tipoArquivo, sNUMCONVBANC))
                        MessageBox.Show("Arquivo gerado com sucesso!", "Teste", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Every exception, including the validation errors thrown above, is rethrown as a
                // plain Exception carrying the text from FormatarInnerException.
                throw new Exception(FormatarInnerException(ex, true));
            }
        }
    }
}
