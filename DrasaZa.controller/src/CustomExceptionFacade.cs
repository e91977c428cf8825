using System;
using System.Data.SqlClient;
using System.Web;

namespace DrasaZa.controller
{
    //****************************************************************
    //Objetivo : Construir a classe responsavel em criar uma classe customizada
    // para exceções no sistema Drasaza.
    //****************************************************************

    public class CustomExceptionFacade
    {
        /// <summary>
        /// This is a single shared instance. Every Redirect call reads and writes the same fields
        /// below.
        /// </summary>
        private static readonly CustomExceptionFacade objCustomExceptionFacade = new CustomExceptionFacade();
        
        /// <summary>
        /// Empty strings and zeros mean "not set". Redirect leaves zero numbers, an empty Descricao
        /// and an empty Classe out of the URL.
        /// </summary>
        private string _Descricao = string.Empty;   
        private string _Message = string.Empty;
        private string _Source = string.Empty;
        private int _ErrorCode = 0;
        private string _StackTrace = string.Empty;
        private int _LineNumber = 0;
        private int _Number = 0;
        private string _Procedure = string.Empty;
        private string _Classe = string.Empty;


        // Note: a construtora é private
        private CustomExceptionFacade()
        {
        }
        //*******************************************************
        //Método responsável para instaciar o objeto já criado
        public static CustomExceptionFacade Instance
        {
            get
            {
                return objCustomExceptionFacade;
            }
        }
        //*******************************************************
        //Atribui localmente o Codigo do erro       
        public int ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                _ErrorCode = value;
            }
        }
        //***********************************************
        //Atribui localmente a  Mensagem
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
            }
        }            
        
        //***********************************************
        //Atribui localmente o Source
        public string Source
        {
            get
            {
                return _Source;
            }
            set
            {
                _Source = value;
            }
        }   
    
        //***********************************************
        //Atribui localmente a StackTrace
        public string StackTrace
        {
            get
            {
                return _StackTrace;
            }
            set
            {
                _StackTrace = value;
            }
        }   
    
        //***********************************************
        //Atribui localmente a LineNumber
        public int LineNumber
        {
            get
            {
                return _LineNumber;
            }
            set
            {
                _LineNumber = value;
            }
        }   
        
        //***********************************************
        //Atribui localmente o Numero
        public int Number
        {
            get
            {
                return _Number;
            }
            set
            {
                _Number = value;
            }
        }   
    
        //***********************************************
        //Atribui localmente a Procedure
        public string Procedure
        {
            get
            {
                return _Procedure;
            }
            set
            {
                _Procedure = value;
            }
        }

        //***********************************************
        //Atribui localmente a Descricao
        public string Descricao
        {
            get
            {
                return _Descricao;
            }
            set
            {
                _Descricao = value;
            }
        }

        //***********************************************
        //Atribui localmente a Classe
        public string Classe
        {
            get
            {
                return _Classe;
            }
            set
            {
                _Classe = value;
            }
        }
        
        /// <summary>
        /// //Método responsável para enviar os dados do erro para a pagina de erro
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="hrs"></param>
        /// <param name="hrq"></param>
        public void Redirect(Exception ex, HttpResponse hrs, HttpRequest hrq)
        {
            lock (objCustomExceptionFacade)
            {
            // VerificaErro must run first, because it fills every field that the URL is built
            // from.
            VerificaErro(ex);

            string url = null;
            // Each text value is encoded so that characters such as &, = or spaces inside a
            // message or a stack trace cannot split the query string. For example, "a&b c" becomes
            // "a%26b+c".
            url = "../FrmErro.aspx?message=" + CodificarParametro(_Message) + "&source=" + CodificarParametro(_Source) + "&stacktrace=" + CodificarParametro(_StackTrace);
            //Verificando se veio em banco de dados
            if (_ErrorCode != 0)
                url = url + "&errorcode=" + _ErrorCode.ToString();
            // Only a SqlException sets LineNumber and Number, so other exceptions normally add
            // nothing here.
            if (_LineNumber != 0)
                url = url + "&linenumber=" + _LineNumber.ToString();
            if (_Number != 0)
                url = url + "&number=" + _Number.ToString();
            if (_Procedure != null)
                url = url + "&procedure=" + CodificarParametro(_Procedure);
            if (!_Descricao.Equals(""))
                url = url + "&descricao=" + CodificarParametro(_Descricao);
            if (!_Classe.Equals(""))
                url = url + "&classe=" + CodificarParametro(_Classe);
            // The path and query of the request that failed are sent along, encoded the same way
            // as the other values.
            url = url + "&url=" + CodificarParametro(hrq.RawUrl);
            url = url.Replace(System.Environment.NewLine, " ");
            // Passing false stops Redirect from calling Response.End. No ThreadAbortException is
            // raised, and the caller's code after this call still runs.
            hrs.Redirect(url, false);
            }
        }

        //***********************************************
        //Codifica o valor para uso como parâmetro na URL
        private static string CodificarParametro(string valor)
        {
            // A null value becomes an empty string. Line breaks become spaces before encoding, so
            // "a\r\nb" is sent as "a+b".
            return HttpUtility.UrlEncode((valor ?? string.Empty).Replace(System.Environment.NewLine, " "));
        }

        //***********************************************
        //Verifica qual o tipo de erro que está vindo da Exception
        private void VerificaErro(Exception ex)
        {
            _Message = ex.Message;
            _Source = ex.Source;
            _StackTrace = ex.StackTrace;
            //Obtendo a classe que disparou a exceção     
            _Classe = ex.ToString().Substring(0, ex.ToString().IndexOf(":"));

            ////Verificando se a exceção é do SQL SERVER
            if (ex is SqlException)
            {
                // Only a SqlException fills these database fields. Number is the SQL Server error
                // number that the switch below reads.
                _ErrorCode = ((SqlException)ex).ErrorCode;
                _LineNumber = ((SqlException)ex).LineNumber;
                _Number = ((SqlException)ex).Number;
                _Procedure = ((SqlException)ex).Procedure;
            }
            else
            {
                _ErrorCode = 0;
                _LineNumber = 0;
                _Number = 0;
                _Procedure = string.Empty;
            }
            // Known SQL Server error numbers are turned into a readable message. Any number not
            // listed, including 0, gets the generic text.
            switch (_Number)
            {
                case 2627: //Erro 2627-Violação de chave primária
                    _Descricao = "Já existem registros cadastrados com essas informações na base!";
                    break;
                case 547://Erro 547-Conflito de chave estrangeira
                    _Descricao = "Este registro está sendo usado como referência em outro(s) cadastro(s). Impossível excluir!";
                    break;
                case 515://Erro 515-valor nulo em atributo
                    _Descricao = "Não é possível inserir o valor nulo em um ou mais atributos!";
                    break;
                case 229://Erro 229-Acesso Execute Negado
                    _Descricao = "Acesso Negado!";
                    break;
                case 208://Erro 208-Acesso Select Negado
                    _Descricao = "Objeto Inválido!";
                    break;
                // SqlClient reports -2 for a command timeout on the client side, not as an error
                // raised by the server.
                case -2://Erro -2-time out
                    _Descricao = "O tempo limite esgotou ou o servidor não está respondendo.";
                    break;
                case 8152://Erro 8152-Tamanho do campo excedido
                    _Descricao = "O tamanho máximo do campo foi excedido!";
                    break;
                case 8146://Erro 8146-Método ou Propriedade Inválido
                    _Descricao = "Nem todos os argumentos foram preenchidos!";
                    break;
                case 8144://Erro 8144-Método ou Propriedade Inválido
                    _Descricao = "Há mais argumentos do que o especificado!";
                    break;
                case 2812://Erro 2812-Procedure não encontrada
                    _Descricao = "Procedure não encontrada!";
                    break;
                default: //Erros não cadastrados
                    _Descricao = "Erro!";
                    break;
            }
        }    
    }
}
