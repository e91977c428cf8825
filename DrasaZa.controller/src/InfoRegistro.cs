using System;
using Microsoft.Win32;

namespace DrasaZa.controller
{
    /// <summary>
    /// Configuração local do sistema guardada no registro do Windows, na chave
    /// HKEY_LOCAL_MACHINE\SOFTWARE\PDV (a mesma de onde DrasaZa.data.DataConexao lê o valor
    /// CONNECTIONSTRING). O instalador grava ali a instância do SQL Server que conectou, e a tela de
    /// backup lê o servidor e guarda o diretório alternativo de backup.
    /// </summary>
    public class InfoRegistro
    {
        private const string CHAVE = @"SOFTWARE\PDV";

        // Valores vazios (e a connection string nula) indicam que a configuração não foi encontrada.
        public string _Server = string.Empty;
        public string _Instancia = string.Empty;
        public string _ConnectionString = null;
        public string _DiretorioBackup = string.Empty;

        public InfoRegistro()
        { }

        /// <summary>
        /// Lê servidor, instância e connection string. Sem a chave, os campos ficam vazios.
        /// </summary>
        public void InfoBanco()
        {
            RegistryKey _key = Registry.LocalMachine.OpenSubKey(CHAVE, false);
            if (_key == null)
            {
                _Server = string.Empty;
                _Instancia = string.Empty;
                _ConnectionString = null;
                return;
            }

            try
            {
                _Server = Convert.ToString(_key.GetValue("SERVER", string.Empty));
                _Instancia = Convert.ToString(_key.GetValue("INSTANCIA", string.Empty));
                _ConnectionString = _key.GetValue("CONNECTIONSTRING") as string;
            }
            finally
            {
                _key.Close();
            }
        }

        /// <summary>
        /// Grava servidor e instância (e a connection string, quando informada). O instalador
        /// conecta na instância local ("."), então sem servidor informado grava-se o nome desta
        /// máquina em maiúsculas, que é como os leitores o comparam.
        /// </summary>
        public void SalvarInfoBanco()
        {
            if (string.IsNullOrEmpty(_Server))
                _Server = Environment.MachineName.ToUpper();

            RegistryKey _key = Registry.LocalMachine.CreateSubKey(CHAVE);
            try
            {
                _key.SetValue("SERVER", _Server);
                _key.SetValue("INSTANCIA", _Instancia ?? string.Empty);
                if (_ConnectionString != null)
                    _key.SetValue("CONNECTIONSTRING", _ConnectionString);
            }
            finally
            {
                _key.Close();
            }
        }

        /// <summary>
        /// Lê o diretório alternativo de backup; vazio quando não houver.
        /// </summary>
        public void InfoBackup()
        {
            RegistryKey _key = Registry.LocalMachine.OpenSubKey(CHAVE, false);
            if (_key == null)
            {
                _DiretorioBackup = string.Empty;
                return;
            }

            try
            {
                _DiretorioBackup = Convert.ToString(_key.GetValue("DIRETORIOBACKUP", string.Empty));
            }
            finally
            {
                _key.Close();
            }
        }

        /// <summary>
        /// Grava o diretório alternativo de backup (vazio apaga a escolha).
        /// </summary>
        public void SalvarInfoBackup()
        {
            RegistryKey _key = Registry.LocalMachine.CreateSubKey(CHAVE);
            try
            {
                _key.SetValue("DIRETORIOBACKUP", _DiretorioBackup ?? string.Empty);
            }
            finally
            {
                _key.Close();
            }
        }
    }
}
