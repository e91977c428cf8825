/*
 * Holds the values of one logged access as plain get/set properties over private fields, with no
 * validation. Two timestamps sit side by side, dt_acesso and dt_inclusao, and this class sets
 * neither.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// One access of a PDV installation, as logged by Historico_AcessoFacade.
    /// </summary>
    [Serializable()]
    public class Historico_Acesso
    {
        /// <summary>
        /// Company, machine and version details are free text, so formats such as those of
        /// cnpj_empresa, ip or versao are not checked here.
        /// </summary>
        private string _cnpj_empresa;
        private string _nome_empresa;
        private DateTime _dt_acesso;
        private string _tipo_pdv;
        private string _nome_user;
        private string _telefone;
        /// <summary>
        /// Non-nullable int, so an unset municipality code reads 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private int _cod_municipio;
        private string _nome_pc;
        private string _ip;
        private string _versao;
        private DateTime _dt_inclusao;

        public string cnpj_empresa { get { return _cnpj_empresa; } set { _cnpj_empresa = value; } }
        public string nome_empresa { get { return _nome_empresa; } set { _nome_empresa = value; } }
        public DateTime dt_acesso { get { return _dt_acesso; } set { _dt_acesso = value; } }
        public string tipo_pdv { get { return _tipo_pdv; } set { _tipo_pdv = value; } }
        public string nome_user { get { return _nome_user; } set { _nome_user = value; } }
        public string telefone { get { return _telefone; } set { _telefone = value; } }
        public int cod_municipio { get { return _cod_municipio; } set { _cod_municipio = value; } }
        public string nome_pc { get { return _nome_pc; } set { _nome_pc = value; } }
        public string ip { get { return _ip; } set { _ip = value; } }
        public string versao { get { return _versao; } set { _versao = value; } }
        public DateTime dt_inclusao { get { return _dt_inclusao; } set { _dt_inclusao = value; } }
    }
}
