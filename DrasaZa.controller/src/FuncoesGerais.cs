/*
 * Gathers stateless helpers behind one shared instance. They cover e-mail, CPF and CNPJ format
 * checks, state tax registration check digits, NF-e access-key assembly, SMTP sending,
 * session-based permission checks with redirection, a local-file menu gate, gzip compression,
 * character stripping, text centring and listing of signing certificates. Most checksum routines
 * follow one pattern: keep the digits, multiply each by a positional weight, reduce the sum modulo
 * 11 (sometimes 10 or 9) and compare the derived digit with the typed one. GerarChaveAcessoNFE
 * builds a 43-digit prefix and passes it to GerarDigito for the final digit. EnviarEmail calls
 * ValidaEmail before contacting the server.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;

namespace DrasaZa.controller
{
    //Classe que armazena funções gerais da Aplicação
    public class FuncoesGerais
    {
        //Singleton
        static private readonly FuncoesGerais objFuncoesGerais = new FuncoesGerais ();
        /// <summary>
        /// The instance is created once when the type is initialised. Callers reach every helper
        /// through Instance, and the private constructor keeps other code from making a second one.
        /// </summary>
        static public FuncoesGerais Instance { get { return objFuncoesGerais; } }
        private FuncoesGerais() {}


        public bool ValidaEmail(string emailInformado)
        {
            //Verifica se o email tem o caractere '@' e '.'
            if (emailInformado.Contains("@") == false || emailInformado.Contains(".") == false)
                 return false;

             //Verifica se o email tem no minímo 2 caracteres antes do '@'
             string[] x = emailInformado.Split('@');
             if (x.Length != 2)
                 return false;
             else if (x[0].Length < 2)
                 return false;
             else if (x[1].Contains("."))
             {
                 // Only the domain is split on '.', and only its first piece is tested, so
                 // "ab@c..d" still passes because "c" is non-empty.
                 x = x[1].Split('.');
                 if (x[0].Length < 1)
                     return false;
                 else
                     return true;
             }
             // Reached when the domain has no '.', even if the local part had one, as in "a.b@cd".
             return false;
        }

        /// <summary>
        /// Checks the two trailing check digits of a 14-digit CNPJ. The first digit is recomputed
        /// from the first 12 digits with weights 5,4,3,2,9..2 and appended; the second comes from
        /// those 13 digits with weights 6,5,4,3,2,9..2. Both must match the last two characters.
        /// Any non-digit left after stripping makes int.Parse throw a FormatException, which is not
        /// caught here.
        /// </summary>
        public bool ValidaCnpj(string cnpj)
        {
            //Tirar os pontos, barras e hifen
            int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9,8, 7, 6, 5, 4, 3,2 };
            // The second weight list is the first with a 6 placed in front, because it also covers
            // the newly computed first check digit.
            int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9,8, 7, 6, 5, 4, 3,2 };
            int soma;
            int resto;
            string digito;
            string tempCnpj;

            // Trimming and stripping run before the length test, so a masked value with dots,
            // slash and hyphen is accepted, as are surrounding spaces; spaces inside the value are
            // not removed.
            cnpj = cnpj.Trim();
            cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");
            // Exactly 14 characters must remain after stripping; a value missing its leading zero
            // is rejected, not padded.
            if(cnpj.Length != 14)
                return false;

            tempCnpj = cnpj.Substring(0, 12);

            soma = 0;
            for (int i = 0; i < 12; i++)
                soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];
            
            // Remainders 0 and 1 give digit 0, and any other remainder r gives 11 - r. For
            // example, a sum of 100 leaves 1 and yields 0, while a sum of 102 leaves 3 and yields
            // 8.
            resto = (soma % 11);
            if(resto < 2)
                resto = 0;
            else
                resto = 11 - resto;

            digito = resto.ToString();
            // The first computed digit must be appended before the second pass, because the second
            // sum weights all 13 characters including it.
            tempCnpj += digito;
            soma = 0;
            for(int i=0;i<13;i++)
                soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];
            
            resto = (soma % 11);
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;

            digito += resto.ToString();

            return cnpj.EndsWith(digito);            
        }

        /// <summary>
        /// Uses the same two-pass modulo-11 scheme as ValidaCnpj on 11 characters after dots and
        /// hyphens are removed. Weights 10 down to 2 apply to the first nine digits, then 11 down
        /// to 2 to those nine plus the first computed digit. Slashes are not stripped here, so an
        /// 11-character value holding one makes int.Parse throw.
        /// </summary>
        public bool ValidaCPF(string cpf)
        {
            int[] multiplicador1 = new int[9] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] multiplicador2 = new int[10] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            int soma;
            int resto;
            string digito;
            string tempCpf;

            cpf = cpf.Trim();
            cpf = cpf.Replace(".", "").Replace("-", "");
            if (cpf.Length != 11)
                return false;

            // Only the first nine characters feed the first sum; the last two are what the
            // computed digits must reproduce.
            tempCpf = cpf.Substring(0, 9);
            soma = 0;

            for (int i = 0; i < 9; i++)
                soma += int.Parse(tempCpf[i].ToString()) * multiplicador1[i];

            // Example: a sum of 297 is exactly 27 x 11, so the remainder 0 gives digit 0; a sum of
            // 300 leaves 3 and gives 8.
            resto = (soma % 11);
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;

            digito = resto.ToString();

            // Appending the first digit makes tempCpf ten characters long, which the ten weights
            // in multiplicador2 then cover one to one.
            tempCpf += digito;
            soma = 0;
            for (int i = 0; i < 10; i++)
                soma += int.Parse(tempCpf[i].ToString()) * multiplicador2[i];

            resto = (soma % 11);
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;

            digito += resto.ToString();
            // digito now holds both computed digits as two characters, so EndsWith compares them
            // together with the last two characters of the cleaned number.
            return cpf.EndsWith(digito);
        }

        #region Envia e-mail
        /// <summary>
        /// Método para enviar um e-mail
        /// </summary>
        /// <param name="strPara">Destino</param>
        /// <param name="strAssunto">Assunto da Mensagem</param>
        /// <param name="strMensagem">Mensagem</param>
        /// <returns></returns>
        public string EnviarEmail(string strPara, string strAssunto, string strMensagem)
        {
            // The two nested try blocks report failures differently. A failure during Send returns
            // "Erro no servidor: " followed by the full exception text, stack trace included. A
            // failure while building the message or the recipient address returns only the
            // exception's Message. Caught exceptions are returned as text rather than rethrown, so
            // callers must read the returned string to learn the outcome.
            try
            {
                //Informações da Mensagem
                System.Net.Mail.MailMessage objEmail = new System.Net.Mail.MailMessage();
                objEmail.Subject = strAssunto;
                objEmail.Body = strMensagem;
                // The sender and the credentials below are fixed here, so every message goes out
                // from the same account whatever the caller passes.
                objEmail.From = new System.Net.Mail.MailAddress("contato@empresa.example");

                // The recipient is checked with ValidaEmail first. An address it rejects is never
                // handed to MailAddress, and the method answers "Email inválido!" without
                // contacting the server.
                if (ValidaEmail(strPara))
                {
                    objEmail.To.Add(new System.Net.Mail.MailAddress(strPara));
                    // A new SmtpClient is created on every call with only the host and credentials
                    // set, so port and SSL keep the class defaults.
                    System.Net.Mail.SmtpClient objSMTP = new System.Net.Mail.SmtpClient("smtp.empresa.example");
                    objSMTP.Credentials = new System.Net.NetworkCredential("contato@empresa.example", "<SMTP_PASSWORD>");
                    try
                    {
                        // Send is synchronous, so the caller waits for the server's answer before
                        // the success text is returned.
                        objSMTP.Send(objEmail);
                        return "Email enviado com sucesso!";
                    }
                    catch (Exception erro)
                    {
                        return "Erro no servidor: " + erro.ToString();
                    }
                }
                else
                {
                    return "Email inválido!";
                }

            }
            catch (Exception erro)
            {
                return erro.Message;
            }
        }
        #endregion

        /// <summary>
        /// Looks up the permission stored in session under sFuncaoAcesso and copies it into
        /// sTipoPermissao. A missing entry or the value "N" redirects to the access-denied page and
        /// returns false; any other value returns true. Redirect is called with endResponse false,
        /// so the current request keeps running afterwards, and the caller must act on the false
        /// result itself.
        /// </summary>
        public bool AcessoValida(string sFuncaoAcesso, ref string sTipoPermissao)
        {
            try
            {
                // The session is read through a newly created Page instance. Any exception raised
                // while reading it lands in the catch and yields false without a redirect.
                System.Web.UI.Page p = new System.Web.UI.Page();
                if (p.Session[sFuncaoAcesso] != null)
                {
                    // sTipoPermissao is written before the test, so the caller receives the stored
                    // value even when it is "N".
                    sTipoPermissao = p.Session[sFuncaoAcesso].ToString();                    
                    if (sTipoPermissao.Equals("N"))
                    {
                        System.Web.HttpContext.Current.Response.Redirect("~/Acesso_Negado.aspx", false);
                        return false;
                    }
                    else
                        return true;                    
                }
                else
                {
                    // When no session entry exists, sTipoPermissao keeps whatever value the caller
                    // passed in.
                    System.Web.HttpContext.Current.Response.Redirect("~/Acesso_Negado.aspx", false);  
                    return false;
                }
            }
            catch 
            {

                // Every exception is swallowed here, including any raised by the redirect calls,
                // and the caller only sees false.
                return false;                
            }
        }

        /// <summary>
        /// Builds the 44-digit NF-e access key from the header. Its fields are the state code (2),
        /// the issue year and month (4), the issuer CNPJ (14), the model 55 (2), the series (3),
        /// the note number (9), the emission form (1) and the numeric code (8). That makes 43
        /// digits, to which GerarDigito's check digit is appended. Any exception, including a short
        /// field or GerarDigito rejecting a prefix that is not 43 long, makes the method return
        /// null, so callers must test for null.
        /// </summary>
        public string GerarChaveAcessoNFE(business.GNFE_NF_Header objHeader, TipoEmissaoNFE tpEmissaoNF)
        {
            try
            {
                string sChaveAcesso = "";
                // Only the first two characters of the municipality code are used, so that field
                // must begin with the state's two-digit code.
                sChaveAcesso = objHeader.cod_municio_uf.Substring(0, 2);     //cCodigoUF
                sChaveAcesso += objHeader.data_emissao.ToString("yyMM"); //AAMM da Emissão
                // Mask characters are removed before Substring. If fewer than 14 characters
                // remain, Substring throws and the method returns null; longer values are cut to
                // 14.
                sChaveAcesso += objHeader.cnpj_emitente.Replace(".", "").Replace("-", "").Replace("/", "").Substring(0, 14); //CNPJ Emitente
                sChaveAcesso += "55";                                           //Modelo doc.(55=NFe)
                // The series is zero-padded to three digits, so 1 becomes "001". Going through
                // ToString and int.Parse accepts any numeric type or numeric string for the field.
                sChaveAcesso += int.Parse(objHeader.numr_serie.ToString()).ToString("000");   //Série
                // The note number is padded to nine digits, so 123 becomes "000000123".
                sChaveAcesso += int.Parse(objHeader.numr_nf.ToString()).ToString("000000000"); //Número da NF-e
                // An int's GetHashCode returns the int itself, so Normal adds "1" and
                // Contingencia_FS_DA adds "5". The field stays one digit because all five enum
                // values are below 10.
                sChaveAcesso += ((int)tpEmissaoNF).GetHashCode().ToString();                   //Forma de emissão da NFe                
                // The numeric code reuses the note number padded to eight digits. A number above
                // 99,999,999 prints nine digits here, making the prefix 44 long; GerarDigito then
                // throws and the method returns null.
                sChaveAcesso += int.Parse(objHeader.numr_nf.ToString()).ToString("00000000");  //Código Numérico que compõe a Chave de Acesso 
                // When every field fits its width the prefix is exactly 43 digits, which is the
                // only length GerarDigito accepts.
                sChaveAcesso += GerarDigito(sChaveAcesso).ToString();
                return sChaveAcesso;
            }
            catch
            {
                return null;                 
            }            
        }

        /// <summary>
        /// Computes the access-key check digit by modulo 11. Each of the 43 digits is multiplied by
        /// the weight at the same index in the sequence string, which runs 2 to 9 repeatedly from
        /// the right end. The sum is reduced modulo 11, and the digit is 11 minus the remainder,
        /// with remainders 0 and 1 giving 0. It throws on a wrong length or a non-digit, so callers
        /// should catch.
        /// </summary>
        public int GerarDigito(string chave)
        {
            // Any "NFe" text is removed first, so a prefixed key can be passed as well as bare
            // digits.
            chave = chave.Replace("NFe", "");
            // The length is checked after that removal, so a full 44-digit key with its digit
            // already appended is rejected. The message reports the length found.
            if (chave.Length != 43)
                throw new Exception("Erro na composição da chave para obter o DV (" + chave.Length.ToString() + ")");

            int resultado;
            int soma = 0;
            int peso = -1;

            try
            {
                //Calculo do Digito
                string sequencia = "";
                sequencia = "4329876543298765432987654329876543298765432";

                for (int i = 0; i < 43; i++)
                {
                    // Convert.ToInt32 on a one-character string throws FormatException for a
                    // non-digit, and the catch turns that into the -1 marker.
                    soma += Convert.ToInt32(chave.Substring(i, 1)) * Convert.ToInt32(sequencia.Substring(i, 1));
                }
                // Example: a sum of 250 leaves 250 mod 11 = 8, so the digit is 3. A sum of 253
                // leaves 0, which first gives 11 and is then set to 0 by the next test.
                peso = 11 - (soma % 11);

                if (soma % 11 < 2)
                    peso = 0;
            }
            catch
            {
                // The formula only yields values from 0 to 9 after the remainder test, so -1 works
                // purely as a failure marker that is turned into an exception below.
                peso= -1;
            }

            if (peso == -1)
                throw new Exception("Erro no cálculo do DV");

            return peso;
        }        

        /// <summary>
        /// Removes hyphen, underscore, comma, dot, colon, slash, pipe, semicolon, question mark and
        /// both parentheses, then trims surrounding whitespace; spaces inside the text stay. An
        /// empty input returns empty, and a null input throws at the ToString call, which is
        /// outside any try.
        /// </summary>
        public string TiraEspeciais (string pString)
        {
            string sRetorno = string.Empty;
            if (pString.ToString() != string.Empty)
            {
                    sRetorno = pString.ToString().Replace("-", "").Replace("_", "").Replace(",", "").Replace(".", "").Replace(":", "").Replace("/", "").Replace("|", "").Replace(";", "").Replace("?", "").Replace("(", "").Replace(")", "").Trim();
            }
            return sRetorno;
        }

        /// <summary>
        /// Same as TiraEspeciais except that commas and dots are kept, so a value such as
        /// "1.234,56" keeps its separators while the other marks are dropped.
        /// </summary>
        public string TiraEspeciais2 (string pString)
        {
            string sRetorno = string.Empty;
            if (pString.ToString() != string.Empty)
            {
                sRetorno = pString.ToString().Replace("-", "").Replace("_", "").Replace(":", "").Replace("/", "").Replace("|", "").Replace(";", "").Replace("?", "").Replace("(", "").Replace(")", "").Trim();
            }
            return sRetorno;
        }

        /// <summary>
        /// Strips the same characters as the one-argument overload. When bIncluiAcentos is true it
        /// also encodes the text with the iso-8859-8 code page and decodes the bytes as UTF-8. With
        /// the flag false the result equals TiraEspeciais(pString).
        /// </summary>
        public string TiraEspeciais (string pString, bool bIncluiAcentos)
        {
            string sRetorno = string.Empty;
            if (pString.ToString() != string.Empty)
            {
                sRetorno = pString.ToString().Replace("-", "").Replace("_", "").Replace(",", "").Replace(".", "").Replace(":", "").Replace("/", "").Replace("|", "").Replace(";", "").Replace("?", "").Replace("(", "").Replace(")", "").Trim();

                //Retira os Acentos
                if (bIncluiAcentos)
                {
                    // ASCII characters come through this encode-and-decode step unchanged. What
                    // other characters become depends on that code page's fallback and on how
                    // UTF-8 decoding reads the resulting bytes.
                    byte[] specialCharMap = System.Text.Encoding.GetEncoding("iso-8859-8").GetBytes(sRetorno);
                    sRetorno = System.Text.Encoding.UTF8.GetString(specialCharMap);
                }
            }
            return sRetorno;
        }

        /// <summary>
        /// Validates a state tax registration number for the two-letter state code pUF. Exempt
        /// markers and blank input are accepted at once. Otherwise the number is reduced to its
        /// digits and 'P', and the state's case checks length, any required prefix, and one or two
        /// check digits, usually a weighted sum modulo 11. Cases either return directly or set
        /// bRetorno and break. Null arguments and some malformed inputs throw, since nothing here
        /// catches exceptions.
        /// </summary>
        public bool ConsisteInscricaoEstadual(string pInscr, string pUF)
        {
            // bRetorno stays false unless a case that breaks sets it, so breaking without a match,
            // for example after a failed prefix test, means rejection.
            bool bRetorno = false;
            string cChave = "";
            string cValor1 = "", cValor2 = "", cValor3 = "", x = "";
            int nPeso, nPos;
            int nTotal = 0, nDig, nSubtotal, nDigito;
            string cNumero = string.Empty;

            cValor1 = "";
            cValor2 = "";
            cValor3 = "";


            // The comparison ignores case and surrounding spaces, so " isento " is accepted; a
            // value made only of spaces counts as empty after Trim and is accepted too.
            if (pInscr.Trim().ToUpper() == "ISENTO" || pInscr.Trim().ToUpper() == "ISENTA" || pInscr.Trim() == string.Empty)
            {
                return true;
            }
            else
            {
                // The loop runs over the whole string; spaces are dropped like any other
                // character that is not kept.
                for (nPos = 1; nPos <= pInscr.Length; nPos++)
                {
                    // IndexOf with OrdinalIgnoreCase keeps digits and 'P' in either case, and the
                    // +1 > 0 test only asks whether the character was found. For example,
                    // "12.345-67/P" keeps "1234567P".
                    if (("0123456789P".IndexOf(pInscr.Substring(nPos - 1, 1), 0, StringComparison.OrdinalIgnoreCase) + 1) > 0)
                    {
                        cValor3 = cValor3 + pInscr.Substring(nPos - 1, 1);
                    }

                }


                // pUF is upper-cased, so "sp" selects the São Paulo case. Surrounding spaces are
                // not trimmed and make the code unknown.
                switch (pUF.ToUpper())
                {
                    case "AC": // *** ACRE ***
                    // Acre requires exactly 13 digits and the prefix 01. The first check digit
                    // comes from the first 11 digits with weights 4,3,2,9..2 and must equal the
                    // digit at index 11.
                    if (cValor3.Length != 13)
                    {
                        return false;
                    }
                    cValor1 = cValor3.Trim().Substring(0, 11);
                    if (cValor1.Substring(0, 2) == "01")
                    {
                        cChave = "43298765432";
                        nTotal = 0;
                        for (nPos = 0; nPos < 11; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1)) * Int32.Parse(cChave.Substring(nPos, 1));
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;
                        // 11 - nDig is 11 for remainder 0 and 10 for remainder 1, and both map to
                        // "0". For example, a total of 57 leaves 2 and gives "9".
                        cValor2 = ((11 - nDig == 10) || (11 - nDig == 11)) ? "0" : (11 - nDig).ToString();

                        // VERIFICA O PRIMEIRO DÍGITO
                        if (cValor2 != cValor3.Substring(11, 1))
                        {
                            return false;
                        }

                        // MONTA O SEGUNDO ALGARISMO
                        cValor1 = cValor3.Trim().Substring(0, 12);
                        // The second pass weights all 12 leading digits, including the verified
                        // first digit, with 5,4,3,2,9..2. The whole number must then equal those
                        // 12 digits plus the computed one.
                        cChave = "543298765432";
                        nTotal = 0;
                        for (nPos = 0; nPos < 12; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1)) * Int32.Parse(cChave.Substring(nPos, 1));
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;
                        cValor2 = ((11 - nDig == 10) || (11 - nDig == 11)) ? "0" : (11 - nDig).ToString();

                        return (cValor3 == (cValor1 + cValor2));
                    }

                    // Reached only when the prefix is not 01, so the method returns false through
                    // bRetorno.
                    break;

                    // Alagoas requires nine digits starting with 24, with weights 9 to 2 on the
                    // first eight. The total is multiplied by 10 before the remainder is taken,
                    // and remainder 10 gives 0. The check digit is therefore (10 x total) mod 11
                    // directly, not 11 minus a remainder.
                    case "AL": // *** ALAGOAS ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = cValor3.Trim().Substring(0, 9);
                    if (cValor1.Substring(0, 2) == "24")
                    {

                        cValor2 = "";
                        nTotal = 0;
                        cChave = "98765432";
                        nDigito = Int32.Parse(cValor1.Substring(8, 1));

                        for (nPos = 0; nPos <= 7; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                            nTotal = nTotal + nSubtotal;

                        }

                        // Example: a total of 150 becomes 1500; 1500 mod 11 is 4, so the ninth
                        // digit must be 4.
                        nTotal = nTotal * 10;
                        nDig = nTotal % 11;

                        // VERIFICA O DÍGITO
                        // =================
                        cValor2 = (nDig == 10) ? "0" : nDig.ToString();
                        if (nDigito == Int32.Parse(cValor2))
                        {
                            bRetorno = true;
                        }
                    }
                    break;

                    // Amazonas requires nine digits with weights 9 to 2. Totals of 11 or more use
                    // the usual rule, with remainders 0 and 1 giving 0; a smaller total gives 11 -
                    // total directly.
                    case "AM": // *** AMAZONAS ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    nDigito = Int32.Parse(cValor3.Substring(8, 1));
                    nTotal = 0;
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    if (nTotal >= 11)
                    {
                        nDig = nTotal % 11;
                        if (nDig > 1)
                        {
                            cValor2 = (11 - nDig).ToString();
                        }
                        else
                        {
                            cValor2 = "0";
                        }
                        if (nDigito == Int32.Parse(cValor2))
                        {
                            bRetorno = true;
                        }

                    }
                    else
                    {
                        // Example: a total of 5 requires ninth digit 6, while a total of 0 would
                        // require 11, which no digit can match.
                        if (nDigito == 11 - nTotal)
                        {
                            bRetorno = true;
                        }
                    }
                    break;

                    // Amapá requires nine digits starting with 03. The first eight digits, read as
                    // a number, pick a starting value p that is added to the weighted sum, and a
                    // digit d used when 11 minus the remainder is 11.
                    case "AP": // *** AP ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);

                    int nDigitoInicial = 0;
                    nDigito = Int32.Parse(cValor3.Substring(8, 1));
                    nTotal = 0;
                    int nDigitoFinal = 0;

                    cChave = "98765432";
                    if (cValor1.Substring(0, 2) == "03")
                    {
                        nPos = Int32.Parse(cValor1.Substring(0, 8));
                        // The ranges are: 3000001 to 3017000 give p 5 and d 0; 3017001 to 3019022
                        // give p 9 and d 1; 3019023 and above give 0 and 0. Lower values keep the
                        // zeros set above.
                        if (nPos >= 3000001 && nPos <= 3017000)
                        {
                            nDigitoInicial = 5;
                            nDigitoFinal = 0;
                        }
                        else
                            if (nPos >= 3017001 && nPos <= 3019022)
                            {
                                nDigitoInicial = 9;
                                nDigitoFinal = 1;
                            }
                            else
                            {
                                if (nPos >= 3019023)
                                {
                                    nDigitoInicial = 0;
                                    nDigitoFinal = 0;
                                }
                            }

                        // Example: with p 5 and a weighted sum of 100 the total is 105; 105 mod 11
                        // is 6, so the ninth digit must be 5.
                        nTotal = nDigitoInicial;
                        for (nPos = 0; nPos <= 7; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;
                        // A result of 10 always needs digit 0, a result of 11 needs d, and any
                        // other result must equal 11 minus the remainder.
                        if (11 - nDig == 10)
                        {
                            if (nDigito == 0)
                            {
                                bRetorno = true;
                            }
                        }
                        else
                        {
                            if (11 - nDig == 11)
                            {
                                if (nDigito == nDigitoFinal)
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                if (nDigito == 11 - nDig)
                                {
                                    bRetorno = true;
                                }
                            }
                        }
                    }

                    break;

                    // Bahia accepts eight or nine digits after one leading zero is dropped. The
                    // last digit is computed first from the leading digits, then the
                    // second-to-last from those digits plus the computed last one. A first digit
                    // of 0 to 5 or 8 selects modulo 10; any other selects modulo 11.
                    case "BA": // *** BAHIA ***
                    string[] multiplicador1;
                    string[] multiplicador2;

                    // Only one zero is removed, so a nine-digit number with a leading zero is
                    // checked as an eight-digit one. An input that kept no characters makes
                    // Substring throw here.
                    if (cValor3.Substring(0, 1) == "0") cValor3 = cValor3.Substring(1, cValor3.Length - 1);

                    // FAZ PRIMEIRO DIGITO PARA INSCRIÇÃO COM OITO (08) ALGARISMOS
                    if (cValor3.Length == 8)
                    {

                        multiplicador1 = new string[] { "7", "6", "5", "4", "3", "2" };
                        multiplicador2 = new string[] { "8", "7", "6", "5", "4", "3", "2" };
                        nTotal = 0;


                        // FAZ O CÁLCULO PARA O PRIMEIRO DIGITO
                        for (nPos = 1; nPos <= 6; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor3.Substring(nPos - 1, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador1[nPos - 1]);
                            nTotal = nTotal + nSubtotal;
                        }

                        // VERIFICA SE O CÁLCULO É BASEADO EM 10 OU 11
                        if (("0123458".IndexOf(cValor3.Substring(0, 1), 0, StringComparison.OrdinalIgnoreCase) + 1) > 0)
                        {
                            // The test reads the first character left after the zero removal. For
                            // modulo 10, a total of 83 gives 10 - 3 = 7, and a total of 80 gives
                            // 0.
                            cNumero = (nTotal % 10 == 0) ? "0" : (10 - nTotal % 10).ToString();
                        }
                        else
                        {
                            // Modulo 11 maps remainders 0 and 1 to 0; for example, a total of 90
                            // leaves 2 and gives 9.
                            cNumero = (nTotal % 11 == 0 || nTotal % 11 == 1) ? "0" : (11 - nTotal % 11).ToString();

                        }

                        // VERIFICA O PRIMEIRO DÍGITO
                        if (cNumero != cValor3.Substring(7, 1))
                        {
                            return false;
                        }

                        // MONTA O SEGUNDO ALGARISMO
                        cValor1 = cValor3.Substring(0, 6) + cNumero;
                        // The second pass uses the six leading digits followed by the computed
                        // last digit, not the typed one, with weights 8 to 2.
                        nTotal = 0;
                        for (nPos = 1; nPos <= 7; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos - 1, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador2[nPos - 1]);
                            nTotal = nTotal + nSubtotal;
                        }


                        // VERIFICA SE O CÁLCULO É BASEADO EM 10 OU 11
                        if (("0123458".IndexOf(cValor3.Substring(0, 1), 0, StringComparison.OrdinalIgnoreCase) + 1) > 0)
                        {
                            cValor2 = (nTotal % 10 == 0) ? "0" : (10 - nTotal % 10).ToString();
                        }
                        else
                        {
                            cValor2 = (nTotal % 11 == 0 || nTotal % 11 == 1) ? "0" : (11 - nTotal % 11).ToString();

                        }
                        // Index 6 is the second-to-last of eight digits, so both check digits have
                        // now been matched.
                        return cValor2 == cValor3.Substring(6, 1) ? true : false;

                    }
                    else
                        if (cValor3.Length == 9)
                        {
                            // The nine-digit layout repeats the scheme one index longer. Weights 8
                            // to 2 on seven digits give the last digit, then weights 9 to 2 on
                            // those seven plus it give the digit at index 7.
                            multiplicador1 = new string[] { "8", "7", "6", "5", "4", "3", "2" };
                            multiplicador2 = new string[] { "9", "8", "7", "6", "5", "4", "3", "2" };
                            nTotal = 0;

                            for (nPos = 1; nPos <= 7; nPos++)
                            {
                                nSubtotal = Int32.Parse(cValor3.Substring(nPos - 1, 1));
                                nSubtotal = nSubtotal * Int32.Parse(multiplicador1[nPos - 1]);
                                nTotal = nTotal + nSubtotal;
                            }

                            // VERIFICA SE O CÁLCULO É BASEADO EM 10 OU 11
                            if (("0123458".IndexOf(cValor3.Substring(0, 1), 0, StringComparison.OrdinalIgnoreCase) + 1) > 0)
                            {
                                cNumero = (nTotal % 10 == 0) ? "0" : (10 - nTotal % 10).ToString();
                            }
                            else
                            {
                                // As in the other mod-11 lines in this case, remainders 0 and 1
                                // are mapped to 0.
                                cNumero = (nTotal % 11 == 0 || nTotal % 11 == 1) ? "0" : (11 - nTotal % 11).ToString();
                            }

                            // VERIFICA O PRIMEIRO DÍGITO
                            if (cNumero != cValor3.Substring(8, 1))
                            {
                                return false;
                            }

                            // MONTA O SEGUNDO ALGARISMO
                            cValor1 = cValor3.Substring(0, 7) + cNumero;
                            nTotal = 0;

                            for (nPos = 1; nPos <= 8; nPos++)
                            {
                                nSubtotal = Int32.Parse(cValor1.Substring(nPos - 1, 1));
                                nSubtotal = nSubtotal * Int32.Parse(multiplicador2[nPos - 1]);
                                nTotal = nTotal + nSubtotal;
                            }

                            // VERIFICA SE O CÁLCULO É BASEADO EM 10 OU 11

                            if (("0123458".IndexOf(cValor3.Substring(0, 1), 0, StringComparison.OrdinalIgnoreCase) + 1) > 0)
                            {
                                cValor2 = (nTotal % 10 == 0) ? "0" : (10 - nTotal % 10).ToString();
                            }
                            else
                            {
                                cValor2 = (nTotal % 11 == 0 || nTotal % 11 == 1) ? "0" : (11 - nTotal % 11).ToString();

                            }
                            return cValor2 == cValor3.Substring(7, 1) ? true : false;
                        }

                    // Reached when the length after the zero removal is neither 8 nor 9, which
                    // returns false.
                    break;

                    // Ceará requires nine digits with weights 9 to 2 on the first eight, and
                    // remainders 0 and 1 giving 0. A mismatch breaks out and returns false.
                    case "CE": // *** CEARÁ ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);

                    nDigito = Int32.Parse(cValor1.Substring(8, 1));
                    nTotal = 0;
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;
                    if ((11 - nDig == 10) || (11 - nDig == 11))
                    {
                        if (nDigito == 0)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (nDigito == 11 - nDig)
                        {
                            return true;
                        }
                    }
                    break;

                    // Distrito Federal requires 13 digits starting with 07, with two check digits
                    // at indexes 11 and 12. The first uses weights 4,3,2,9..2 on 11 digits and the
                    // second 5,4,3,2,9..2 on 12 digits; in both, results of 10 or 11 map to 0.
                    case "DF": // *** DISTRITO FEDERAL ***
                    if (cValor3.Length != 13)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "0000000000000").Substring(0, 13);
                    if (cValor1.Substring(0, 2) == "07")
                    {
                        nTotal = 0;
                        cChave = "43298765432";

                        int nDigito1 = Int32.Parse(cValor1.Substring(11, 1));
                        int nDigito2 = Int32.Parse(cValor1.Substring(12, 1));

                        // The loop runs from the right, but each digit still meets the weight at
                        // its own index, so the order does not change the sum.
                        for (nPos = 11; nPos >= 1; nPos--)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos - 1, 1));
                            nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos - 1, 1));
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;

                        if ((11 - nDig == 10) || (11 - nDig == 11))
                        {
                            nDigito = 0;
                        }
                        else
                        {
                            nDigito = (11 - nDig);
                        }

                        // PRIMEIRO DÍGITO OK ?
                        //=====================
                        if (nDigito1 == nDigito)
                        {
                            cChave = "543298765432";
                            nTotal = 0;

                            // The second sum includes the typed first check digit, which equals
                            // the computed one at this point.
                            for (nPos = 12; nPos >= 1; nPos--)
                            {
                                nSubtotal = Int32.Parse(cValor1.Substring(nPos - 1, 1));
                                nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos - 1, 1));
                                nTotal = nTotal + nSubtotal;
                            }

                        }
                        else
                        {
                            return false;
                        }

                        nDig = nTotal % 11;

                        if ((11 - nDig == 10) || (11 - nDig == 11))
                        {
                            if (nDigito2 == 0)
                            {
                                bRetorno = true;
                            }
                        }
                        else
                        {
                            if (nDigito2 == 11 - nDig)
                            {
                                bRetorno = true;
                            }
                        }

                    }
                    break;

                    // Espírito Santo uses the same nine-digit rule as Ceará, with no prefix
                    // requirement.
                    case "ES": // *** ESPÍRITO SANTO ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    nDigito = Int32.Parse(cValor1.Substring(8, 1));
                    nTotal = 0;
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;
                    if ((11 - nDig == 10) || (11 - nDig == 11))
                    {
                        if (nDigito == 0)
                        {
                            bRetorno = true;
                        }
                    }
                    else
                    {
                        if (nDigito == 11 - nDig)
                        {
                            bRetorno = true;
                        }
                    }
                    break;

                    // Goiás requires nine digits whose first two are 10, 11 or 15, with weights 9
                    // to 2 on the first eight.
                    case "GO": // *** GOIÁS ***
                    string[] multiplicador3;

                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    multiplicador3 = new string[] { "9", "8", "7", "6", "5", "4", "3", "2" };

                    // IndexOf searches for the two leading characters inside "10,11,15". Since
                    // only digits and 'P' remain, the only possible matches are 10, 11 and 15.
                    if (("10,11,15".IndexOf(cValor1.Substring(0, 2), 0, StringComparison.OrdinalIgnoreCase) + 1) > 0)
                    {
                        // ISENTA 11.094.402 SEMPRE TERMINA EM 0 OU 1
                        // ==========================================
                        if ((cValor3.Substring(0, 8) == "11094402") && ((cValor3.Substring(8, 1) == "0") || (cValor3.Substring(8, 1) == "1")))
                        {
                            return true;
                        }

                        nTotal = 0;
                        for (nPos = 1; nPos <= 8; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos - 1, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador3[nPos - 1]);
                            nTotal = nTotal + nSubtotal;
                        }

                        // Remainder 0 needs digit 0, remainder 1 depends on the range below, and
                        // any other remainder needs 11 minus it. For example, a total of 101
                        // leaves 2 and needs 9.
                        nDig = nTotal % 11;
                        if (nDig == 0)
                        {
                            return cValor3.Substring(8, 1) == "0" ? true : false;
                        }
                        else
                        {
                            if (nDig == 1)
                            {
                                nPos = Int32.Parse(cValor1.Substring(0, 8));
                                // Within 10103105 to 10119997, remainder 1 requires digit 1;
                                // outside that range it requires 0.
                                if (nPos >= 10103105 && nPos <= 10119997)
                                {
                                    return cValor3.Substring(8, 1) == "1" ? true : false;
                                }
                                else
                                {
                                    return cValor3.Substring(8, 1) == "0" ? true : false;
                                }
                            }
                            else
                            {
                                return cValor3.Substring(8, 1) == (11 - nDig).ToString() ? true : false;
                            }

                        }
                    }
                    else
                    {
                        return false;
                    }
                    // Maranhão requires nine digits with prefix 12, weights 9 to 2, and remainders
                    // 0 and 1 giving 0. Any other prefix returns false.
                    case "MA": // *** MARANHÃO ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    if (cValor1.Substring(0, 2) == "12")
                    {
                        nTotal = 0;
                        cChave = "98765432";
                        nDigito = Int32.Parse(cValor1.Substring(8, 1));

                        for (nPos = 0; nPos <= 7; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;
                        if (nDig == 0 || nDig == 1)
                        {
                            if (nDigito == 0)
                            {
                                bRetorno = true;
                            }
                        }
                        else
                        {
                            if (nDigito == 11 - nDig)
                            {
                                bRetorno = true;
                            }
                        }
                    }
                    break;

                    // Minas Gerais requires 13 digits with two check digits, at indexes 11 and 12,
                    // each found by a different method.
                    case "MG": // *** MINAS GERAIS ***
                    if (cValor3.Length != 13)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "0000000000000").Substring(0, 13);
                    // A 0 is inserted after the first three digits, giving the 12-character string
                    // used for the first check digit.
                    cValor2 = cValor1.Substring(0, 3) + "0" + cValor1.Substring(3, 9);
                    x = string.Empty;
                    int nDig2 = 0;
                    nPeso = 2;

                    for (nPos = 1; nPos <= 12; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor2.Substring(nPos - 1, 1));
                        // nPeso flips before each use, so the weights alternate 1, 2, 1, 2,
                        // starting with 1.
                        nPeso = (nPeso == 2) ? 1 : 2;
                        // Products are joined as text so that a two-digit product such as 14 adds
                        // 1 and 4 separately in the next loop.
                        x = x + (nSubtotal * nPeso).ToString();
                    }
                    nTotal = 0;
                    for (nPos = 0; nPos <= x.Length - 1; nPos++)
                    {
                        nTotal = nTotal + Int32.Parse(x.Substring(nPos, 1));
                    }

                    nDig2 = nTotal;

                    // The digit is the distance from the digit sum up to the next multiple of ten.
                    // For example, a sum of 47 gives 50 - 47 = 3, and a sum of 40 gives 0.
                    while (nDig2 % 10 != 0)
                    {
                        nDig2 = nDig2 + 1;
                    }
                    cValor2 = (nDig2 - nTotal).ToString();

                    if (cValor3.Substring(11, 1) != cValor2)
                    {
                        return false;
                    }

                    // The second check digit uses weights 3, 2, then 11 down to 2, on the first
                    // twelve typed digits, including the verified first check digit.
                    multiplicador3 = new string[] { "3", "2", "11", "10", "9", "8", "7", "6", "5", "4", "3", "2" };
                    nTotal = 0;

                    for (nPos = 1; nPos <= 12; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor3.Substring(nPos - 1, 1));
                        nSubtotal = nSubtotal * Int32.Parse(multiplicador3[nPos - 1]);
                        nTotal = nTotal + nSubtotal;
                    }

                    // Totals 0 and 1 give "0", and so does any other total whose remainder is 0 or
                    // 1; otherwise remainder r gives 11 - r.
                    switch (nTotal)
                    {

                        case 0:
                        case 1:
                            cValor1 = "0";
                            break;
                        default:
                            cValor1 = (nTotal % 11 == 0 || nTotal % 11 == 1) ? "0" : (11 - nTotal % 11).ToString();
                            break;
                    }


                    // With the length fixed at 13, the last character compared here is index 12.
                    return cValor1 == cValor3.Substring(cValor3.Length - 1, 1) ? true : false;


                    // Mato Grosso do Sul uses the nine-digit modulo-11 rule with weights 9 to 2
                    // and no prefix check.
                    case "MS": // *** MATO GROSSO DO SUL ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    nDigito = Int32.Parse(cValor1.Substring(8, 1));
                    nTotal = 0;
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;

                    if ((11 - nDig == 10) || (11 - nDig == 11))
                    {
                        if (nDigito == 0)
                        {
                            bRetorno = true;
                        }
                    }
                    else
                    {
                        if (nDigito == 11 - nDig)
                        {
                            bRetorno = true;
                        }
                    }
                    break;

                    // Mato Grosso needs at least nine characters, left-padded with zeros to 11.
                    // Weights 3,2,9..2 apply to the first ten, and remainders 0 and 1 give 0.
                    case "MT": // *** MATO GROSSO ***
                    if (cValor3.Length < 9)
                    {
                        return false;
                    }

                    // Example: "123456789" becomes "00123456789", and its last digit, 9, is the
                    // one checked.
                    cValor1 = cValor3.Trim().PadLeft(11, '0');
                    nDigito = Int32.Parse(cValor1.Substring(10, 1));
                    nTotal = 0;
                    cChave = "3298765432";

                    for (nPos = 0; nPos <= 9; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;
                    if ((nDig == 0) || (nDig == 1))
                    {
                        if (nDigito == 0)
                        {
                            bRetorno = true;
                        }
                    }
                    else
                    {
                        if (nDigito == 11 - nDig)
                        {
                            bRetorno = true;
                        }
                    }
                    break;

                    // Pará requires nine digits with prefix 15, then the common weights 9 to 2
                    // rule; any other prefix returns false.
                    case "PA": // *** PARÁ ***
                    if ((cValor3.Length != 9))
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    if (cValor1.Substring(0, 2) == "15")
                    {
                        nTotal = 0;
                        nDigito = Int32.Parse(cValor1.Substring(8, 1));
                        cChave = "98765432";

                        for (nPos = 0; nPos <= 7; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;
                        if ((11 - nDig == 10) || (11 - nDig == 11))
                        {
                            if (nDigito == 0)
                            {
                                bRetorno = true;
                            }
                        }
                        else
                        {
                            if (nDigito == 11 - nDig)
                            {
                                bRetorno = true;
                            }
                        }
                    }
                    break;

                    // Paraíba uses the nine-digit rule written as remainder tests. Remainders 0
                    // and 1 are the same cases as 11 - r being 11 or 10 in the other states.
                    case "PB": // *** PARAÍBA ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    nDigito = Int32.Parse(cValor1.Substring(8, 1));
                    nTotal = 0;
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;
                    if ((nDig == 0) || (nDig == 1))
                    {
                        if (nDigito == 0)
                        {
                            bRetorno = true;
                        }
                    }
                    else
                    {
                        if ((11 - nDig) == nDigito)
                        {
                            bRetorno = true;
                        }
                    }
                    break;

                    // Pernambuco accepts a nine-digit layout with two check digits or a 14-digit
                    // layout with one. Any other length falls to the final return false.
                    case "PE": // *** PERNAMBUCO ***
                    if (cValor3.Length == 9)
                    {
                        // For nine digits, the first check digit, at index 7, comes from the first
                        // seven digits with weights 8 to 2.
                        multiplicador1 = new string[] { "8", "7", "6", "5", "4", "3", "2" };
                        nTotal = 0;

                        for (nPos = 1; nPos <= 7; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor3.Substring(nPos - 1, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador1[nPos - 1]);
                            nTotal = nTotal + nSubtotal;
                        }

                        // VERIFICA O PRIMEIRO DÍGITO
                        nDig = nTotal % 11;
                        if ((nDig == 0) || (nDig == 1))
                        {
                            if (cValor3.Substring(7, 1) != "0")
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (cValor3.Substring(7, 1) != (11 - nDig).ToString())
                            {
                                return false;
                            }
                        }

                        // MONTA O SEGUNDO ALGARISMO
                        multiplicador2 = new string[] { "9", "8", "7", "6", "5", "4", "3", "2" };
                        // The second pass runs over the first eight typed characters, including
                        // the verified first check digit, with weights 9 to 2.
                        nTotal = 0;

                        for (nPos = 1; nPos <= 8; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor3.Substring(nPos - 1, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador2[nPos - 1]);
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;
                        if ((nDig == 0) || (nDig == 1))
                        {
                            return cValor3.Substring(8, 1) == "0" ? true : false;
                        }
                        return cValor3.Substring(8, 1) == (11 - nDig).ToString() ? true : false;
                    }

                    // The 14-digit layout uses weights 5,4,3,2,1,9..2 over 13 digits and checks
                    // only the digit at index 13.
                    if (cValor3.Length == 14)
                    {
                        multiplicador3 = new string[] { "5", "4", "3", "2", "1", "9", "8", "7", "6", "5", "4", "3", "2" };
                        nTotal = 0;

                        for (nPos = 1; nPos <= 13; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor3.Substring(nPos - 1, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador3[nPos - 1]);
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;
                        // When 11 - r is above 9, 10 is subtracted, so remainder 0 gives 1 and
                        // remainder 1 gives 0; remainder 4 gives 7.
                        if (11 - nDig <= 9)
                        {
                            return (11 - nDig).ToString() == cValor3.Substring(13, 1) ? true : false;
                        }
                        return (11 - nDig - 10).ToString() == cValor3.Substring(13, 1) ? true : false;
                    }
                    return false;

                    // Piauí uses the nine-digit modulo-11 rule, and bRetorno is assigned directly
                    // from the comparison.
                    case "PI": // *** PIAUÍ ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    nTotal = 0;
                    nDigito = Int32.Parse(cValor1.Substring(8, 1));
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;
                    if ((11 - nDig == 11) || (11 - nDig == 10))
                    {
                        bRetorno = nDigito == 0;
                    }
                    else
                    {
                        bRetorno = nDigito == 11 - nDig;
                    }

                    break;

                    // Paraná requires ten digits with check digits at indexes 8 and 9. The first
                    // uses weights 3,2,7..2 on eight digits and the second 4,3,2,7..2 on nine,
                    // including the first check digit. Remainders 0 and 1 give 0.
                    case "PR": // *** PARANÁ ***
                    if (cValor3.Length != 10)
                    {
                        return false;
                    }

                    multiplicador2 = new string[] { "3", "2", "7", "6", "5", "4", "3", "2" };
                    nTotal = 0;

                    for (nPos = 1; nPos <= 8; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor3.Substring(nPos - 1, 1));
                        nSubtotal = nSubtotal * Int32.Parse(multiplicador2[nPos - 1]);
                        nTotal = nTotal + nSubtotal;
                    }

                    cValor2 = (nTotal % 11 == 0 || nTotal % 11 == 1) ? "0" : (11 - nTotal % 11).ToString();

                    if (cValor2 != cValor3.Substring(8, 1))
                    {
                        return false;
                    }

                    nTotal = 0;
                    multiplicador2 = new string[] { "4", "3", "2", "7", "6", "5", "4", "3", "2" };

                    for (nPos = 1; nPos <= 9; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor3.Substring(nPos - 1, 1));
                        nSubtotal = nSubtotal * Int32.Parse(multiplicador2[nPos - 1]);
                        nTotal = nTotal + nSubtotal;
                    }

                    cValor2 = (nTotal % 11 == 0 || nTotal % 11 == 1) ? "0" : (11 - nTotal % 11).ToString();
                    return cValor2 == (cValor3.Substring(9, 1)) ? true : false;

                    // Rio de Janeiro requires eight digits, with weights 2,7,6,5,4,3,2 on the
                    // first seven and remainders 0 and 1 giving 0.
                    case "RJ": // *** RIO DE JANEIRO ***
                    if (cValor3.Length != 8)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "00000000").Substring(0, 8);
                    nDigito = Int32.Parse(cValor1.Substring(7, 1));
                    nTotal = 0;
                    cChave = "2765432";
                    nDig = 0;

                    for (nPos = 0; nPos <= 6; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }
                    nDig = nTotal % 11;
                    if ((nDig == 0) || (nDig == 1))
                    {
                        if (nDigito == 0)
                        {
                            bRetorno = true;
                        }
                    }
                    else
                    {
                        if (nDigito == 11 - nDig)
                        {
                            bRetorno = true;
                        }
                    }
                    break;
                    // Rio Grande do Norte accepts nine or ten digits starting with 20. As in
                    // Alagoas, the total is multiplied by 10 before the remainder is taken, and
                    // remainder 10 gives 0.
                    case "RN": // *** RIO GRANDE DO NORTE ***
                    // The single & evaluates both length tests; for these bool operands the
                    // outcome equals &&.
                    if (cValor3.Length != 9 & cValor3.Length != 10)
                    {
                        return false;
                    }
                    if (cValor3.Trim() != string.Empty)
                    {
                        if (cValor3.Trim().Length == 9)
                        {
                            cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                        }
                        else
                        {
                            cValor1 = (cValor3.Trim() + "0000000000").Substring(0, 10);
                        }
                    }
                    // nDigito starts at 10, a value no digit can equal, and is overwritten only
                    // inside the prefix branch.
                    nDigito = 10;
                    nTotal = 0;
                    cChave = "98765432";
                    if (cValor1.Substring(0, 2) == "20")
                    {


                        if (cValor1.Length == 9)
                        {
                            nDigito = Int32.Parse(cValor1.Substring(8, 1));

                            for (nPos = 0; nPos <= 7; nPos++)
                            {
                                nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                                nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                                nTotal = nTotal + nSubtotal;
                            }
                        }
                        else
                        {
                            // For ten digits, the first digit gets weight 10, and the next eight
                            // get weights 9 to 2 read from cChave one index behind.
                            nDigito = Int32.Parse(cValor1.Substring(9, 1));
                            nSubtotal = Int32.Parse(cValor1.Substring(0, 1));
                            nSubtotal = nSubtotal * 10;
                            nTotal = nTotal + nSubtotal;
                            // inicia os outros 8 digitos
                            for (nPos = 1; nPos <= 8; nPos++)
                            {
                                nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                                nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos - 1, 1));
                                nTotal = nTotal + nSubtotal;
                            }
                        }
                        // inicio do calculo unico
                        nTotal = nTotal * 10;

                        // Example: a total of 150 becomes 1500, which leaves 4, so the last digit
                        // must be 4.
                        nDig = nTotal % 11;

                        if (nDig == 10)
                        {
                            return nDigito == 0 ? true : false;
                        }
                        else
                        {
                            return nDigito == nDig ? true : false;
                        }
                    }

                    break;

                    // Rondônia has no length test. Inputs longer than nine characters are padded
                    // to 14 and checked with weights 6,5,4,3,2,9..2 on 13 digits. Shorter ones are
                    // padded to nine, and only indexes 3 to 7 are weighted, 6 down to 2, so the
                    // first three digits do not enter the sum.
                    case "RO": // *** RONDÔNIA ***
                    nDigito = 0;
                    if (cValor3.Trim() != string.Empty)
                    {
                        if (cValor3.Trim().Length > 9)
                        {
                            cValor1 = (cValor3.Trim() + "00000000000000").Substring(0, 14);
                            nDigito = Int32.Parse(cValor1.Substring(13, 1));
                            cChave = "6543298765432";
                        }
                        else
                        {
                            cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                            nDigito = Int32.Parse(cValor1.Substring(8, 1));
                            cChave = "65432";
                        }
                    }

                    nTotal = 0;
                    if (cValor1.Length <= 9)
                    {
                        for (nPos = 3; nPos <= 7; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos - 3, 1));
                            nTotal = nTotal + nSubtotal;
                        }
                    }
                    else
                    {
                        for (nPos = 0; nPos <= 12; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                            nTotal = nTotal + nSubtotal;
                        }
                    }

                    // coloca 0 e despreza a parte negativa
                    nDig = 11 - (nTotal % 11);
                    // Results 10 and 11 become 0 and 1. For example, a total of 44 leaves 0, 11 -
                    // 0 is 11, and the digit must be 1.
                    if ((nDig == 10) || (nDig == 11))
                    {
                        nDig = nDig - 10;
                    }
                    if (nDigito == nDig)
                    {
                        bRetorno = true;
                    }

                    break;

                    // Roraima requires nine digits with prefix 24, ascending weights 1 to 8, and
                    // the sum modulo 9 compared directly. For example, a total of 100 needs digit
                    // 1.
                    case "RR": // *** RORAIMA ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    if (cValor1.Substring(0, 2) == "24")
                    {
                        nDigito = Int32.Parse(cValor1.Substring(8, 1));
                        cChave = "12345678";

                        nTotal = 0;
                        for (nPos = 0; nPos <= 7; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 9;

                        if (nDig == nDigito)
                        {
                            bRetorno = true;
                        }
                    }

                    break;

                    // Rio Grande do Sul requires ten digits, with weights 2,9..2 on the first nine
                    // and remainders 0 and 1 giving 0.
                    case "RS": // *** RIO GRANDE DO SUL ***
                    if (cValor3.Length != 10)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "0000000000").Substring(0, 10);
                    nDigito = Int32.Parse(cValor1.Substring(9, 1));
                    nTotal = 0;
                    cChave = "298765432";

                    for (nPos = 0; nPos <= 8; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;

                    if ((11 - nDig == 10) || (11 - nDig == 11))
                    {
                        if (nDigito == 0)
                        {
                            bRetorno = true;
                        }
                    }
                    else
                    {
                        if (nDigito == 11 - nDig)
                        {
                            bRetorno = true;
                        }
                    }
                    break;

                    // Santa Catarina uses the nine-digit rule with weights 9 to 2 and no prefix
                    // check.
                    case "SC": // *** SANTA CATARINA ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    nDigito = Int32.Parse(cValor1.Substring(8, 1));
                    nTotal = 0;
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;
                    if ((11 - nDig == 10) || (11 - nDig == 11))
                    {

                        if (nDigito == 0)
                        {
                            bRetorno = true;
                        }
                    }
                    else
                    {
                        if (nDigito == 11 - nDig)
                        {
                            bRetorno = true;
                        }
                    }
                    break;

                    // Sergipe uses the same nine-digit rule, also without a prefix check.
                    case "SE": // *** SERGIPE ***
                    if (cValor3.Length != 9)
                    {
                        return false;
                    }

                    cValor1 = (cValor3.Trim() + "000000000").Substring(0, 9);
                    nDigito = Int32.Parse(cValor1.Substring(8, 1));
                    nTotal = 0;
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }

                    nDig = nTotal % 11;

                    if ((11 - nDig == 10) || (11 - nDig == 11))
                    {
                        if (nDigito == 0)
                        {
                            bRetorno = true;
                        }
                    }
                    else
                    {
                        if (nDigito == 11 - nDig)
                        {
                            bRetorno = true;
                        }
                    }

                    break;

                    // São Paulo accepts 12 or 13 kept characters. Ordinary numbers carry check
                    // digits at indexes 8 and 11; producer numbers start with 'P' and carry one at
                    // index 9.
                    case "SP": // *** SÃO PAULO ***
                    if (cValor3.Length != 12 && cValor3.Length != 13)
                    {
                        return false;
                    }

                    cValor1 = cValor3.Trim();
                    cNumero = cValor3.Trim().Substring(0, 8);

                    // The test is case-sensitive, so only an uppercase 'P' selects the producer
                    // branch.
                    if (cValor1.Substring(0, 1) != "P")
                    {
                        nDig = 0;
                        nTotal = 0;
                        multiplicador3 = new string[] { "1", "3", "4", "5", "6", "7", "8", "10" };

                        for (nPos = 0; nPos < 8; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador3[nPos]);
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;

                        // Only the last character of the remainder is kept, so remainder 10
                        // becomes "0". For example, a total of 120 leaves 10, and the digit at
                        // index 8 must be 0.
                        cValor2 = Convert.ToString(nDig);
                        cValor2 = cValor2.Substring(cValor2.Length - 1);

                        if (cValor2 != cValor1.Substring(8, 1))
                        {
                            return false;
                        }
                        // The second sum covers the first eleven characters, including the
                        // verified digit at index 8, with weights 3, 2, then 10 down to 2.
                        multiplicador1 = new string[] { "3", "2", "10", "9", "8", "7", "6", "5", "4", "3", "2" };
                        nTotal = 0;

                        for (nPos = 0; nPos < 11; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador1[nPos]);
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;

                        cValor2 = Convert.ToString(nDig);
                        cValor2 = cValor2.Substring(cValor2.Length - 1);

                        if (cValor2 != (cValor1.Substring(11, 1)))
                        {
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        // For producer numbers the 'P' at index 0 is skipped, and the digits at
                        // indexes 1 to 8 are paired with the eight weights in order.
                        multiplicador3 = new string[] { "1", "3", "4", "5", "6", "7", "8", "10" };
                        nTotal = 0;

                        for (nPos = 1; nPos < 9; nPos++)
                        {
                            nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                            nSubtotal = nSubtotal * Int32.Parse(multiplicador3[nPos - 1]);
                            nTotal = nTotal + nSubtotal;
                        }

                        nDig = nTotal % 11;

                        cValor2 = Convert.ToString(nDig);
                        cValor2 = cValor2.Substring(cValor2.Length - 1);

                        // The producer check digit sits at index 9, after the 'P' and eight
                        // digits; the characters after it are not checked.
                        if (cValor2 != cValor1.Substring(9, 1))
                        {
                            return false;
                        }
                        return true;
                    }

                    // Tocantins has no length test. The first eight characters are weighted 9 to
                    // 2, and remainders below 2 give 0. The case passes only when those eight
                    // characters plus the computed digit equal the whole kept string, so only
                    // nine-character input can succeed; shorter input makes Substring throw.
                    case "TO": // *** TOCANTINS ***
                    cValor1 = cValor3.Trim();

                    nDigito = Int32.Parse(cValor1.Substring(8, 1));
                    nTotal = 0;
                    cChave = "98765432";

                    for (nPos = 0; nPos <= 7; nPos++)
                    {
                        nSubtotal = Int32.Parse(cValor1.Substring(nPos, 1));
                        nSubtotal = nSubtotal * Int32.Parse(cChave.Substring(nPos, 1));
                        nTotal = nTotal + nSubtotal;
                    }
                    nDig = nTotal % 11;
                    cValor2 = ((nDig < 2) ? "0" : System.Convert.ToString(11 - nDig));
                    cValor2 = cValor2.Substring(cValor2.Length - 1);
                    cNumero = cValor1.Substring(0, 8) + cValor2;
                    if (cNumero == cValor3)
                    {
                        bRetorno = true;
                    }

                    break;

                    default:
                    // Any state code not listed, including an empty one, is rejected.
                    return false;
                }

                // Reached by the cases that set bRetorno and break.
                return bRetorno;

            }

        }

        /// <summary>
        /// Verifica se o acesso ao menu PDV é valido devido as exceções do programa MPDV
        /// </summary>
        /// <param name="pMenu"></param>
        /// <returns></returns>
        public bool VerificaAcessoPdv(string pMenu)
        {
            // Access is decided by the first line of a fixed local file, whose first character
            // must be '1'. A second character '9' then grants any non-empty menu, '8' grants "PDV"
            // and '7' grants "NFE", with the menu name compared case-insensitively. A missing
            // file, an empty line, another code or any exception, such as a one-character line,
            // returns false.
            bool bRetorno = false;
            string cArquivo = "C:\\WINDOWS\\system32\\conf.txt";

            if (File.Exists(cArquivo))
            {
                try
                {
                    //Read the first line of text
                    StreamReader sr = new StreamReader(cArquivo);
                    // Only the first line is read; later lines have no effect.
                    string line = sr.ReadLine();

                    //Close the fila
                    sr.Close();

                    // A line of only spaces counts as empty and leaves the result false.
                    if (line.Trim() != string.Empty)
                    {
                        if (line.Substring(0, 1) != "1")
                        {
                            return false;
                        }

                        // An empty menu name is rejected before the '9' test, so even full access
                        // needs a name.
                        if (pMenu.ToString().Trim() == string.Empty)
                        {
                            return false;
                        }

                        if (line.Substring(1, 1) == "9")
                        {
                            return true;
                        }

                        if (pMenu.ToString().Trim().ToUpper() == "PDV")
                        {
                            if (line.Substring(1, 1) == "8")
                            {
                                bRetorno = true;
                            }
                        }

                        if (pMenu.ToString().Trim().ToUpper() == "NFE")
                        {

                            if (line.Substring(1, 1) == "7")
                            {
                                bRetorno = true;
                            }
                        }
                    }

                }

                catch
                {
                }
            }

            return bRetorno;
        }

        /// <summary>
        /// Writes a gzip-compressed copy beside the file, named with ".zip" appended, so
        /// "dados.txt" becomes "dados.txt.zip". Hidden files and files whose extension is exactly
        /// ".zip" are skipped; the extension comparison is case-sensitive. The source is opened
        /// before that test, so a missing source still throws, and File.Create overwrites an
        /// existing output of that name.
        /// </summary>
        public void Compress(FileInfo fi)
        {
            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {
                // Prevent compressing hidden and 
                // already compressed files.
                if ((File.GetAttributes(fi.FullName) & FileAttributes.Hidden)
                    != FileAttributes.Hidden & fi.Extension != ".zip")
                {
                    // Create the compressed file.
                    using (System.IO.FileStream outFile = System.IO.File.Create(fi.FullName + ".zip"))
                    {
                        // The source content is copied into a gzip stream; the ".zip" name
                        // does not mean a zip archive.
                        using (System.IO.Compression.GZipStream Compress = new System.IO.Compression.GZipStream(outFile, System.IO.Compression.CompressionMode.Compress))
                        {
                            inFile.CopyTo(Compress);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Método para selecionar o Nome do Certificado
        /// </summary>
        /// <returns></returns>
        public DataTable SelecionarCertificado()
        {
            // Lists the current user's personal certificates that are valid now and allow digital
            // signature, one row per certificate with Item and subject. Any exception ends the
            // listing, and the table comes back with the rows added so far.
            DataTable oTable = new DataTable();

            try
            {
                DataColumn oCol1 = new DataColumn("Item", typeof(int));
                DataColumn oCol2 = new DataColumn("Certificado", typeof(string));
                oTable.Columns.Add(oCol1);
                oTable.Columns.Add(oCol2);

                // This object is only a holder and is replaced by each enumerated certificate.
                System.Security.Cryptography.X509Certificates.X509Certificate2 certificado = new System.Security.Cryptography.X509Certificates.X509Certificate2();

                System.Security.Cryptography.X509Certificates.X509Store store =
                    new System.Security.Cryptography.X509Certificates.X509Store("MY", System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);

                // OpenExistingOnly does not create a missing store; the resulting error is
                // swallowed by the catch, and an empty table is returned.
                store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.OpenExistingOnly);
                System.Security.Cryptography.X509Certificates.X509Certificate2Collection fcollection =
                    store.Certificates;

                // The first Find keeps certificates valid at the current time; the second narrows
                // those to ones whose key usage includes digital signature. Passing false returns
                // matches without building a trust chain.
                System.Security.Cryptography.X509Certificates.X509Certificate2Collection scollection =
                    fcollection.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindByTimeValid, System.DateTime.Now, false);

                System.Security.Cryptography.X509Certificates.X509Certificate2Collection collection =
                    scollection.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindByKeyUsage,
                    System.Security.Cryptography.X509Certificates.X509KeyUsageFlags.DigitalSignature, false);

                DataRow oRow;

                System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator enumerator2 =
                     collection.GetEnumerator();

                while (enumerator2.MoveNext())
                {
                    certificado = enumerator2.Current;

                    oRow = oTable.NewRow();

                    // The row holds the certificate's position in the collection and its subject.
                    oRow["Item"] = oTable.Rows.Count;
                    oRow["Certificado"] = certificado.Subject;

                    // Item is read before the row is added, so numbering starts at 0 and rises by
                    // one per certificate.
                    oTable.Rows.Add(oRow);
                }
            }
            catch
            {
            }
            return oTable;
        }

        /// <summary>
        /// Centraliza o texto em um determinado espaço em branco
        /// </summary>
        /// <param name="sString">String a ser centralizada</param>
        /// <param name="iEspaco">Numero de espaços em branco</param>
        /// <returns></returns>
        public string CentralizarString(string sString, int iEspaco)
        {
            // Truncates text longer than iEspaco and returns text of exactly that length
            // unchanged. Shorter text is centred, with half the spare width on the left, rounded
            // down, and the rest on the right. For example, "abc" in 8 gets (8 - 3) / 2 = 2 spaces
            // before and 3 after, giving "  abc   ". A null string or a negative iEspaco lands in
            // the catch and returns null.
            try
            {
                if (iEspaco < sString.Length)
                {
                    return sString.Substring(0, iEspaco);
                }
                else if (iEspaco > sString.Length)
                {
                    int ntamanho = (iEspaco - sString.Length) / 2;
                    string stempString = sString;
                    stempString = stempString.PadLeft(stempString.Length + ntamanho);
                    stempString = stempString.PadRight(iEspaco);

                    return stempString.Length <= iEspaco ? stempString : stempString.Substring(0, iEspaco);
                }
                return sString;
            }
            catch
            {
                return null;
            }
        }                

        #region Enums
        //Enum verifica o indicador de emissão da Nota Fiscal
        public enum TipoEmissaoNFE
        {
            /// <summary>
            /// These values are what GerarChaveAcessoNFE writes as the single emission-form digit
            /// of the access key. A value of 10 or more would add two characters and make the key
            /// the wrong length.
            /// </summary>
            Normal = 1,
            Contingencia = 2,
            Contingencia_SCAN = 3,
            Contingencia_DPEC = 4,
            Contingencia_FS_DA = 5
        }
        #endregion
    }
}
