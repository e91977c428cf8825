/*
 * Installs or updates a local SQL Server database named DrasaZa from a console run. Main settles
 * on an instance name, in order from InfoRegistro's stored settings, the Windows registry and then
 * a typed answer, and connects to master with Windows authentication. If the database exists, Main
 * grants EXECUTE on its procedures to 'web'. If it does not, Main copies the mdf and ldf files
 * from c:\PDV\ to c:\PDV Proc\, attaches them and creates the 'web' login and user. Main then
 * copies a config file into program subfolders and conf.txt into System32. Last, AtualizaDataBase
 * reapplies the web user's rights and runs the SQL scripts listed in ordem_execucao.txt through
 * AddScripts, GetSql and ExecuteSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Win32;
using System.IO;
using System.Reflection;
using System.Threading;
using DrasaZa.controller;

namespace InstalacaoBasePDV
{
    public class Program
    {
        /// <summary>
        /// Instance suffix shared by Main and ExecuteSql and appended right after "." in every
        /// connection string. After Main normalizes it, it is either "\" or starts with a
        /// backslash, for example "\SQLEXPRESS", which gives "Data Source=.\SQLEXPRESS".
        /// </summary>
        private static string _Instancia = "";

        /// <summary>
        /// Returns the first non-empty value name under the SQL Server "Instance Names\SQL" key,
        /// such as "MSSQLSERVER" or "SQLEXPRESS". It returns "" when the key has no usable names,
        /// and also on any exception. A missing key makes OpenSubKey return null, so the call to
        /// GetValueNames throws and the catch returns "".
        /// </summary>
        private static String GetSQLServerInstanceNameRegistry()
        {
            try
            {
                RegistryKey baseRegistryKey;
                RegistryKey instanceKey;

                // The 64-bit registry view is requested explicitly, so the key is read from the
                // 64-bit hive even when the process runs as 32-bit.
                baseRegistryKey = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                instanceKey = baseRegistryKey.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SQL Server\\Instance Names\\SQL");
                string[] instancia = instanceKey.GetValueNames();

                for (int x = 0; x < instancia.Length; x++)
                {
                    // An unnamed default value would appear as an empty string among the value
                    // names, so empty names are passed over.
                    if (!string.IsNullOrEmpty(instancia[x]))
                    {
                        Console.WriteLine("Instância obtida no registro do Windows: " + instancia[x]);
                        return instancia[x];
                    }
                }

                instanceKey.Close();
                baseRegistryKey.Close();
            }
            catch
            {
                // A chave realmente não existe, apenas retorna vazio.
                return "";
            }

            Console.WriteLine("Não foi encontrada nenhuma instância no registro do Windows, provavelmente não possui SQL Server instalado.");
            return "";
        }

        static void Main(string[] args)
        {
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine("    ||||||||||||||    |||\\\\\\          ///|||  ||||||||||||||");
            Console.WriteLine("    |||         |||   ||| \\\\\\        /// |||  |||");
            Console.WriteLine("    |||          |||  |||  \\\\\\      ///  |||  |||");
            Console.WriteLine("    |||          |||  |||   \\\\\\    ///   |||  |||");
            Console.WriteLine("    |||         |||   |||    \\\\\\  ///    |||  ||||||||||");
            Console.WriteLine("    ||||||||||||||    |||     \\\\\\///     |||  ||||||||||");
            Console.WriteLine("    |||               |||                |||  |||");
            Console.WriteLine("    |||               |||                |||  |||");
            Console.WriteLine("    |||               |||                |||  |||");
            Console.WriteLine("    |||               |||                |||  ||||||||||||||");
            Console.WriteLine();
            Console.WriteLine();

            String caminhoInstalacao = "c:\\PDV\\";
            String caminhoCopiaArquivo = "c:\\PDV Proc\\";

            _Instancia = "";

            // The instance read by InfoBanco is the first candidate. Only when it is empty does
            // the registry lookup below run.
            InfoRegistro ir = new InfoRegistro();
            ir.InfoBanco();
            _Instancia = ir._Instancia;

            if (string.IsNullOrEmpty(_Instancia))
                Console.WriteLine("Não foi encontrada instância nas configurações do PME.");
            else
                Console.WriteLine("Instância obtida na configuração do PME: " + _Instancia);

            if (string.IsNullOrEmpty(_Instancia))
            {
                _Instancia = GetSQLServerInstanceNameRegistry();
            }

            // An empty name or the default-instance name "MSSQLSERVER" becomes a bare "\". Any
            // other name gets a leading backslash if it lacks one, so "SQLEXPRESS" becomes
            // "\SQLEXPRESS".
            if (string.IsNullOrEmpty(_Instancia) || _Instancia == "MSSQLSERVER")
                _Instancia = "\\";
            else
            {
                if (!_Instancia.StartsWith("\\"))
                    _Instancia = "\\" + _Instancia;
            }

            FileInfo fi = null;

            System.Threading.Thread.Sleep(1000);

            // The outer catch rethrows. Most inner blocks swallow their own errors, so the file
            // copies and script updates further down still run after many failures.
            try
            {
                try
                {
                    Console.WriteLine("Iniciando configuração do Banco de Dados...");
                    SqlConnection myConnection = null;
                    SqlDataAdapter da = null;
                    SqlCommand cmd = null;
                    DataSet ds = null;
                    // The loop repeats until a connection to master opens. Each failure prints the
                    // exception and asks for another instance name, so the only way out is a
                    // successful Open.
                    while (true)
                    {
                        try
                        {
                            Console.WriteLine("");
                            Console.WriteLine("Tentando conectar na instância '" + _Instancia + "'");

                            myConnection = new SqlConnection("Data Source=." + _Instancia + ";Initial Catalog=Master;Integrated Security=SSPI");
                            da = new SqlDataAdapter();
                            cmd = new SqlCommand();
                            ds = new DataSet();
                            // Counts databases whose name equals DrasaZa exactly. The value
                            // decides between the update path and the fresh attach path below.
                            cmd = new SqlCommand("SELECT COUNT(*) FROM SysDatabases WHERE name = 'DrasaZa'", myConnection);
                            da.SelectCommand = cmd;

                            // The instance is written back through SalvarInfoBanco only after Open
                            // succeeds, so the stored value is one that actually connected.
                            myConnection.Open();
                            ir._Instancia = _Instancia;
                            ir.SalvarInfoBanco();


                            Console.WriteLine("Conectado com Sucesso!");
                            Console.WriteLine();
                            break;

                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                            Console.WriteLine();
                            Console.WriteLine();
                            Console.WriteLine("Não foi possível conectar utilizando a instância '" + _Instancia + "'");
                            Console.WriteLine();
                            Console.Write("Informe o nome da Instância do SQL Server: \\");
                            // The prompt already shows a backslash, and the typed text gets one
                            // prepended when missing. Typing "SQLEXPRESS" yields "\SQLEXPRESS".
                            // Pressing Enter alone yields "\".
                            _Instancia = Console.ReadLine();
                            if (!_Instancia.StartsWith("\\"))
                                _Instancia = "\\" + _Instancia;
                        }
                    }
                    // Fill runs after the loop on the adapter and connection of the last,
                    // successful attempt. The table it fills holds a single row with the count of
                    // databases named exactly 'DrasaZa'.
                    da.Fill(ds);

                    //Atualizando a base
                    try
                    {
                        // A count of "0" means no database is named exactly DrasaZa, and the else
                        // branch installs it. Any other count takes the update path.
                        if (ds.Tables[0].Rows[0][0].ToString() != "0")
                        {
                            Console.WriteLine("Base de dados encontrada!");

                            try
                            {
                                // The query returns one row per procedure, each holding a
                                // ready-made statement such as GRANT EXECUTE ON [proc] TO [web].
                                // QUOTENAME brackets both names.
                                cmd = new SqlCommand("DECLARE @USUARIO SYSNAME   SET @USUARIO = 'web'    SELECT 'GRANT EXECUTE ON ' + QUOTENAME(NAME) + ' TO ' + QUOTENAME(@USUARIO)   FROM SYS.PROCEDURES ", myConnection);
                                da.SelectCommand = cmd;

                                // The connection normally stays open after the loop above. It is
                                // reopened only if something closed it.
                                if (myConnection.State == ConnectionState.Closed)
                                {
                                    myConnection.Open();
                                }
                                // Opened on master: the procedures are listed and granted in DrasaZa.
                                myConnection.ChangeDatabase("DrasaZa");

                                // The generated GRANT rows go to a table of their own (filled into the
                                // same DataSet they would join the count's table), each run as a command.
                                DataTable dtGrants = new DataTable();
                                da.Fill(dtGrants);

                                if (ds.Tables.Count > 0)
                                {
                                    if (myConnection.State == ConnectionState.Closed)
                                    {
                                        myConnection.Open();
                                    }

                                    // Each generated GRANT runs as its own command on the
                                    // connection now switched to DrasaZa.
                                    foreach (DataRow dr in dtGrants.Rows)
                                    {
                                        cmd = new SqlCommand(dr[0].ToString(), myConnection);
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            catch
                            {
                            }



                            Console.WriteLine("Atualização Concluída com Sucesso!");
                        }
                        else
                        {
                            // caminhoInstalacao already ends in a backslash, so paths come out
                            // with a doubled separator, such as "c:\PDV\\DrasaZa.mdf". Windows
                            // accepts that form.
                            fi = new FileInfo(caminhoInstalacao + "\\DrasaZa.mdf");
                            // The mdf in c:\PDV\ is required. Without it the else branch prints
                            // the missing file's name and Main returns before the later steps.
                            if (fi.Exists)
                            {
                                DirectoryInfo di;
                                di = new DirectoryInfo(caminhoCopiaArquivo);
                                if (!di.Exists)
                                {
                                    di.Create();
                                }

                                // The overwrite flag lets a rerun replace copies left by an
                                // earlier run.
                                fi.CopyTo(caminhoCopiaArquivo + "\\DrasaZa.mdf", true);


                                fi = new FileInfo(caminhoInstalacao + "\\DrasaZa_log.ldf");
                                if (fi.Exists)
                                {
                                    fi.CopyTo(caminhoCopiaArquivo + "\\DrasaZa_log.ldf", true);
                                }

                                fi = new FileInfo(caminhoInstalacao + "\\DrasaZa_log.ldf");
                                if (fi.Exists)
                                {
                                    // This runs only when the ldf exists. If the copy folder
                                    // already holds an ldf, DrasaZa is dropped on master before
                                    // the files are overwritten again. A failed drop, for example
                                    // when no such database exists, is ignored.
                                    di = new DirectoryInfo(caminhoCopiaArquivo);
                                    if (!di.Exists)
                                    {
                                        di.Create();
                                    }
                                    else
                                    {
                                        FileInfo fiobjeto = new FileInfo(caminhoCopiaArquivo + "\\DrasaZa_log.ldf");
                                        if (fiobjeto.Exists)
                                        {
                                            try
                                            {
                                                myConnection = new SqlConnection("Data Source=." + _Instancia + ";Initial Catalog=Master;Integrated Security=SSPI");
                                                myConnection.Open();

                                                cmd = new SqlCommand("USE master  DROP DATABASE DrasaZa ", myConnection);
                                                cmd.ExecuteNonQuery();
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }

                                    fi.CopyTo(caminhoCopiaArquivo + "\\DrasaZa_log.ldf", true);

                                    string mdfpath;
                                    string ldfpath;

                                    // The attach uses the copies in c:\PDV Proc\, so the files in
                                    // c:\PDV\ are never attached themselves.
                                    mdfpath = caminhoCopiaArquivo + "\\DrasaZa.mdf";
                                    ldfpath = caminhoCopiaArquivo + "\\DrasaZa_log.ldf";

                                    //Addendo a base
                                    try
                                    {
                                        Console.WriteLine("...Criação da base!");
                                        myConnection = new SqlConnection("Data Source=." + _Instancia + ";Initial Catalog=Master;Integrated Security=SSPI");
                                        myConnection.Open();
                                        // When any database whose name contains 'DrasaZa'
                                        // exists, this drops DrasaZa and attaches it again. The
                                        // LIKE match is broader than the exact-name check above.
                                        // The paths are placed into the SQL string as they are, so
                                        // a path containing a quote would break the statement.
                                        cmd = new SqlCommand("IF NOT EXISTS (SELECT * FROM SysDatabases WHERE name like '%DrasaZa%') BEGIN    EXEC sp_attach_db @dbname = N'DrasaZa', @filename1 = N'" + mdfpath + "', @filename2 = N'" + ldfpath + "' END ELSE BEGIN  USE master  DROP DATABASE DrasaZa    EXEC sp_attach_db @dbname = N'DrasaZa', @filename1 = N'" + mdfpath + "', @filename2 = N'" + ldfpath + "' END", myConnection);
                                        cmd.ExecuteNonQuery();
                                        Console.WriteLine("...Base criada com sucesso!");
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed attach ends Main. The config copy, conf.txt
                                        // copy and script updates do not run.
                                        Console.WriteLine("Erro na criação da base: " + ex.Message);
                                        return;
                                    }
                                }
                                else
                                {
                                    Console.WriteLine("Arquivo 'ldf' da base de dados não encontrado!");
                                    return;
                                }

                                try
                                {
                                    // This runs after a successful attach. Login creation uses
                                    // master, and user creation then needs a connection opened
                                    // directly on DrasaZa.
                                    myConnection = new SqlConnection("Data Source=." + _Instancia + ";Initial Catalog=master;Integrated Security=SSPI");
                                    myConnection.Open();
                                    // Creates the 'web' login with DrasaZa as its default
                                    // database, then maps a user in DrasaZa. If the login
                                    // already exists, an error skips the user creation through the
                                    // catch.
                                    cmd = new SqlCommand("exec sp_addlogin 'web', '<senha_web>', 'DrasaZa', NULL, NULL, NULL", myConnection);
                                    cmd.ExecuteNonQuery();
                                    myConnection.Close();

                                    myConnection = new SqlConnection("Data Source=." + _Instancia + ";Initial Catalog=DrasaZa;Integrated Security=SSPI");
                                    myConnection.Open();
                                    // Maps a DrasaZa user named web to the web login.
                                    cmd = new SqlCommand("exec sp_adduser 'web', 'web', null", myConnection);
                                    cmd.ExecuteNonQuery();
                                    myConnection.Close();

                                }
                                catch
                                {
                                    // Any failure, such as an existing login or user, only closes
                                    // the connection that was open at that moment. Installation
                                    // still reports success.
                                    myConnection.Close();
                                }

                            }
                            else
                            {
                                Console.WriteLine("Erro ao instalar! Arquivo requerido " + fi.Name + " não encontrado!");
                                return;
                            }

                            Console.WriteLine("Instalação Concluída com Sucesso!");

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the update or install branch ends Main, including an
                        // unexpected shape of the count result.
                        Console.WriteLine("Erro ao tentar localizar a Base de Dados: " + ex.Message);
                        return;
                    }
                }
                catch
                { }

                try
                {
                    // Each direct subfolder of this directory that lacks the config file gets a
                    // copy from the install path. Subfolders that already have the file keep their
                    // own.
                    DirectoryInfo di = new DirectoryInfo("C:\\Arquivos de Programas\\Empresa Exemplo\\");
                    if (di.Exists)
                    {
                        DirectoryInfo[] sub = di.GetDirectories();
                        foreach (DirectoryInfo child in sub)
                        {
                            FileInfo fichild = new FileInfo(child.FullName + "\\PDV-Pellalio.exe.config");
                            if (!fichild.Exists)
                            {
                                fi = new FileInfo(caminhoInstalacao + "\\PDV-Pellalio.exe.config");
                                if (fi.Exists)
                                {
                                    fi.CopyTo(child.FullName + "\\PDV-Pellalio.exe.config", true);
                                    Console.WriteLine("Arquivo " + fi.Name + " copiado com sucesso!");
                                }
                            }
                        }
                    }
                }
                catch
                { }

                try
                {
                    // conf.txt is copied into System32 only if it exists. On failure the message
                    // names it, because fi was assigned before the copy.
                    fi = new FileInfo(caminhoInstalacao + "\\conf.txt");
                    if (fi.Exists)
                    {
                        fi.CopyTo("C:\\Windows\\System32\\conf.txt", true);
                        Console.WriteLine("Arquivo " + fi.Name + " copiado com sucesso!");
                    }
                }
                catch
                {
                    Console.WriteLine("Arquivo " + fi.Name + " não pode ser atualizados!");
                }

                //Atualizador de base de dados
                try
                {
                    Console.WriteLine("Início de atualização da base de dados...");
                    Thread.Sleep(500);

                    // Runs the script updater. Any exception it lets escape is ignored, and the
                    // pause follows.
                    AtualizaDataBase(caminhoInstalacao);

                    Console.WriteLine("Término de atualização da base de dados...");
                    Thread.Sleep(3000);

                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                // Rethrows whatever reached the outermost catch, which ends the program with that
                // exception.
                throw ex;
            }
        }

        /// <summary>
        /// Reports a file as in use when opening it with FileMode.OpenOrCreate raises an
        /// IOException. Because of that mode, a path that does not exist is created as an empty
        /// file and reported as not in use. Other exception types, such as an access error, are not
        /// caught and reach the caller.
        /// </summary>
        public static bool FileInUse(string file)
        {

            bool inUse = false;



            try
            {

                //Just opening the file as open/create

                using (FileStream fs = new FileStream(file, FileMode.OpenOrCreate)) {
                    fs.Close();
                }



                return inUse;

            }

            catch (IOException)
            {

                inUse = true;

                return inUse;

            }
        }

        /// <summary>
        /// Runs one batch against DatabaseName on the instance held in the static _Instancia, which
        /// Main sets. The connection opens on master, then switches databases with ChangeDatabase,
        /// and is closed in finally after the command runs.
        /// </summary>
        private static void ExecuteSql(string DatabaseName, string Sql)
        {
            SqlConnection SqlCon = new SqlConnection("Data Source=." + _Instancia + ";Initial Catalog=Master;Integrated Security=SSPI");
            SqlCommand cmd;
            cmd = new SqlCommand(Sql, SqlCon);
            cmd.Connection.Open();
            cmd.Connection.ChangeDatabase(DatabaseName);
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Runs the scripts named line by line in ordem_execucao.txt, in file order, against
        /// strDBName. caminhoInstalacao must end with a backslash, because file names are appended
        /// to it directly. Names whose file does not exist are skipped without a message.
        /// </summary>
        private static void AddScripts(String strDBName, string caminhoInstalacao)
        {
            try
            {
                if (!File.Exists(caminhoInstalacao + "ordem_execucao.txt"))
                {
                    Console.WriteLine("Arquivo para ordem de execução de scripts não encontrado!");
                    return;
                }
                StreamReader sr = new StreamReader(caminhoInstalacao + "ordem_execucao.txt");
                string caminhoScript = caminhoInstalacao;

                while (!sr.EndOfStream)
                {                   
                    // The path is rebuilt from the base each time, because the end of the loop resets it. For
                    // example, base "c:\PDV\" with a line " 001.sql " gives "c:\PDV\001.sql".
                    caminhoScript = caminhoScript + sr.ReadLine().Trim();
                    bool flgErroExecutarScript = false;

                    if (File.Exists(caminhoScript))
                    {
                        try
                        {
                            // A script failure is printed, and the loop goes on to the next line
                            // of the list.
                            GetSql(caminhoScript, strDBName);
                        }
                        catch 
                        {
                            Console.WriteLine("Ocorreram erros ao executar o script " + caminhoScript);
                            flgErroExecutarScript = true;
                        }

                        FileInfo fi = new FileInfo(caminhoScript);

                        try
                        {
                            // If the script file cannot be opened exclusively, the loop waits one
                            // second before moving on.
                            if (FileInUse(caminhoScript))
                            {
                                System.Threading.Thread.Sleep(1000);
                            }
                        }
                        catch 
                        {
                            if (fi.Exists)
                            {
                                try
                                { 
                                }
                                catch 
                                {
                                }
                            }
                        }
                    }
                    // The base path is restored so the next line does not build on this script's
                    // name.
                    caminhoScript = caminhoInstalacao;
                }
                sr.Close();
            }
            catch (Exception e)
            {
                // An error while reading the list stops the remaining scripts. It prints here and
                // does not reach the caller.
                Console.WriteLine("Ocorreu uma exeção: " + e.Message);
            }
        }
        /// <summary>
        /// Requires the fixed C:\PDV\ directory and an ordem_execucao.txt under caminhoInstalacao,
        /// and returns quietly when either is missing. It reads InfoRegistro again, which by now
        /// holds the instance Main saved, then applies the web user's rights. It runs the script
        /// list only when a DrasaZa-like database is found.
        /// </summary>
        private static void AtualizaDataBase(string caminhoInstalacao)
        {
            try
            {
                if (!Directory.Exists("C:\\PDV\\"))
                {
                    Console.WriteLine("Diretório de atualização não encontrado!");
                    return;
                }

                if (File.Exists(caminhoInstalacao + "ordem_execucao.txt"))
                {
                    try
                    {
                    InfoRegistro ir = new InfoRegistro();

                    try
                    {
                        //Abrindo o Registro
                        ir = new InfoRegistro();
                        ir.InfoBanco();

                        // An empty server name only prints a message. The steps below still run
                        // with whatever values were read.
                        if (ir._Server.Trim() == String.Empty)
                        {
                            Console.WriteLine("Registro não encontrado!");
                        }
                    }
                    catch 
                    {                        
                    }

                    try
                    {
                        // Errors while applying the web user's rights are ignored, so the scripts
                        // can still run.
                        AplicarPermissoesUsuario(ir._Server, ir._Instancia);
                    }
                    catch { 
                    }

                        DataSet ds = new DataSet();
                    try
                    {
                        // This uses ir._Instancia, while ExecuteSql uses the static _Instancia
                        // that Main set. Both normally hold the same value after Main saves it.
                        SqlConnection myConnection = new SqlConnection("Data Source=." + ir._Instancia + ";Initial Catalog=Master;Integrated Security=SSPI");
                        SqlDataAdapter da = new SqlDataAdapter();
                        SqlCommand cmd = new SqlCommand();
                        // This uses LIKE '%DrasaZa%', so any database whose name contains the
                        // text satisfies the check.
                        cmd = new SqlCommand("SELECT COUNT(*) FROM SysDatabases WHERE name like '%DrasaZa%'", myConnection);
                        da.SelectCommand = cmd;
                        myConnection.Open();
                        da.Fill(ds);
                    }
                    catch 
                    {
                    }
                        
                    //Atualizando a base
                    try
                    {
                        // If the count query failed, ds has no tables and this line throws. The
                        // catch below then prints the error and returns without running scripts.
                        if (ds.Tables[0].Rows[0][0].ToString() != "0")
                        {
                            AddScripts("DrasaZa", caminhoInstalacao);
                        }
                        else
                        {
                            Console.WriteLine("Base de dados não encontrada! Não foi possível continuar com as atualizações!");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Erro ao tentar localizar a Base de Dados: " + ex.Message);
                        return;
                    }

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Ocorreu o seguinte erro no processo de atualização: " + ex.Message);
                        return;
                    }

                }
            }
            catch 
            {                
                return;
            }
        }

        

        /// <summary>
        /// Runs only when the upper-cased machine name equals server exactly, so a stored server
        /// name with other casing or a suffix skips everything. It makes sure the web login exists,
        /// rebuilds the web user in DrasaZa from that login and adds it to db_datareader. Fallback
        /// paths retry the user and role steps when an earlier step throws.
        /// </summary>
        private static void AplicarPermissoesUsuario(String server, String instancia)
        {
            if (System.Environment.MachineName.ToUpper() == server)
            {
                SqlConnection myConnection = new SqlConnection("Data Source=." + instancia + ";Initial Catalog=DrasaZa;Integrated Security=SSPI");
                SqlConnection ConnMaster = new SqlConnection("Data Source=." + instancia + ";Initial Catalog=Master;Integrated Security=SSPI");
                SqlDataAdapter da = new SqlDataAdapter();
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new DataSet();

                Console.WriteLine("Configuração do usuário do Sistema! Aguarde...");

                try
                {
                    try
                    {
                        // Se o login web existir na base do MASTER, apenas continua o trabalho
                        cmd = new SqlCommand("select a.name from sys.server_principals a where a.name = 'web'", ConnMaster);
                        da.SelectCommand = cmd;
                        ConnMaster.Open();
                        da.Fill(ds);

                        // No matching row in sys.server_principals means the login is missing. The
                        // login and its database user are then created, each ignoring its own
                        // failure.
                        if (ds.Tables[0].Rows.Count < 1)
                        {

                            // Cria o login web a partir da base do MASTER
                            try
                            {
                                cmd = new SqlCommand("CREATE LOGIN web WITH PASSWORD = '<senha_web>'", ConnMaster);
                                cmd.ExecuteNonQuery();
                            }
                            catch { }

                            if (myConnection.State == ConnectionState.Closed)
                            {
                                myConnection.Open();
                            }

                            // Envolve o login da base do master no usuário da base
                            try
                            {
                                cmd = new SqlCommand("CREATE USER web FROM LOGIN web", myConnection);
                                cmd.ExecuteNonQuery();
                            }
                            catch { }
                        }
                    }
                    catch (Exception ex) 
                    { 
                        throw ex;
                    }

                    try
                    {
                        // sp_helpuser raises an error when web is not a user in the database.
                        // Control then jumps to the catch below, which only tries to create the
                        // user.
                        cmd = new SqlCommand("sp_helpuser 'web'", myConnection);
                        da.SelectCommand = cmd;

                        if (myConnection.State == ConnectionState.Closed)
                        {
                            myConnection.Open();
                        }
                        da.Fill(ds);

                        // Remove o usuário "web" da base
                        cmd = new SqlCommand("sp_dropuser 'web'", myConnection);
                        cmd.ExecuteNonQuery();

                        // Novamente cria o usuário "web" da base a partir do login do master
                        cmd = new SqlCommand("CREATE USER web FROM LOGIN web", myConnection);
                        cmd.ExecuteNonQuery();
                    }
                    catch 
                    {
                        try
                        {
                            if (myConnection.State == ConnectionState.Closed)
                            {
                                myConnection.Open();
                            }
                            cmd = new SqlCommand("CREATE USER web FROM LOGIN web", myConnection);
                            cmd.ExecuteNonQuery();
                        }
                        catch 
                        { }
                    }

                    // Dá a permissão de apenas leitura
                    if (myConnection.State == ConnectionState.Open)
                    {
                        cmd = new SqlCommand("SP_ADDROLEMEMBER 'DB_DATAREADER', 'web'", myConnection);
                        cmd.ExecuteNonQuery();
                    }
                }
                catch 
                {
                    // Reached when the login check fails or the role grant throws. It retries
                    // creating the user and granting the role, each time ignoring errors.
                    try
                    {
                        try
                        {
                            if (myConnection.State == ConnectionState.Open)
                            {
                                try
                                {
                                    cmd = new SqlCommand("CREATE USER web FROM LOGIN web", myConnection);
                                    cmd.ExecuteNonQuery();
                                }
                                catch 
                                { }
                            }
                            if (myConnection.State == ConnectionState.Open)
                            {
                                try
                                {
                                    cmd = new SqlCommand("SP_ADDROLEMEMBER 'DB_DATAREADER', 'web'", myConnection);
                                    cmd.ExecuteNonQuery();
                                }
                                catch 
                                { }
                            }

                        }
                        catch 
                        { }

                        if (myConnection.State == ConnectionState.Open)
                        {
                            cmd = new SqlCommand("sp_helpuser 'web'", myConnection);
                            da.SelectCommand = cmd;
                            da.Fill(ds);
                        }
                    }
                    catch 
                    { }
                }
                finally
                {
                    // The DrasaZa connection is closed and disposed whichever path was taken.
                    myConnection.Close();
                    myConnection.Dispose();
                }
            }
        }
        /// <summary>
        /// Reads the script at path Name from disk and splits it into batches at lines that are
        /// exactly "GO" after trimming. The match is case-sensitive, so "go" stays part of the
        /// batch. Each non-empty batch runs through ExecuteSql, and a failing batch is discarded
        /// without stopping the rest. For example, the lines "CREATE TABLE T (A INT)", "GO",
        /// "INSERT T VALUES (1)" run as two batches, the second after the loop ends.
        /// </summary>
        private static void GetSql(string Name, string strDBName)
        {
            try
            {
                Assembly _assembly;
                Stream _resourceStream;
                _assembly = Assembly.GetExecutingAssembly();
                _resourceStream = _assembly.GetManifestResourceStream(Name);

                StreamReader sr = new StreamReader(Name);
                string Script = string.Empty;
                string Linha = string.Empty;

                Console.WriteLine("Executando script -> " + Name + " ...");

                while (!sr.EndOfStream)
                {
                    Linha = sr.ReadLine();
                    if (Linha.Trim() != "GO")
                    {
                        Script = Script + Linha + "\r\n";
                    }
                    else
                    {
                        try
                        {
                            // Consecutive GO lines would leave an empty batch, and an empty batch
                            // is never sent.
                            if (Script.Trim() != string.Empty)
                            {
                                ExecuteSql(strDBName, Script);
                                Script = string.Empty;
                            }
                        }
                        catch
                        { Script = string.Empty; }
                    }

                }

                // Text after the last GO, or a whole script with no GO at all, runs here as the
                // final batch.
                if (Script.Trim() != string.Empty)
                {
                    try
                    {
                        ExecuteSql(strDBName, Script);
                    }
                    catch
                    { }
                }

                // The success line prints even when individual batches failed, because batch
                // errors are swallowed above.
                Console.WriteLine("Script -> " + Name + " executado com sucesso!");

                sr.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("In GetSQL: " + ex.Message);
                // Only errors such as a missing or unreadable file get here. They are printed and
                // rethrown, so AddScripts reports the script as failed.
                throw ex;
            }
        }
    }
}
