/*
 * Runs stored procedures for access functions, a user's permissions per company and the permission
 * types of one function, and turns their rows into FuncaoAcesso objects or DataSets. Each of the
 * three list methods fills a fresh parameter array, asks the data layer for a reader, maps every
 * row through its own PopulateObjectReader variant and closes the reader in finally. The three
 * DataSet methods instead build and dispose their own connection from the connection string and
 * send null fields as DBNull.Value. The save method hands the permission lists to a procedure and
 * returns its scalar result as text. Apart from the single instance, the only state shared between
 * calls is the pair of thread-static fields.
 */
using System;
using System.Collections.Generic;



using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for access functions, per-user permissions and permission types. This is a
    /// singleton that keeps the parameter array and reader in per-thread static fields, so
    /// concurrent calls on different threads do not share them.
    /// </summary>
    public class FuncaoAcessoFacade
    {
        /// <summary>
        /// Assigned once by the static constructor, and readonly prevents replacing it afterwards,
        /// so Instance hands every caller this same object.
        /// </summary>
        private static readonly FuncaoAcessoFacade objFuncaoAcessoFacade;

        /// <summary>
        /// Each thread sees its own copy, which starts as null. The list and save calls overwrite
        /// it before use, so its contents only mean something during that call. The DataSet methods
        /// never touch it.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        /// <summary>
        /// Also per thread. After a list call returns, it still refers to the reader that call
        /// closed, until the next list call on the same thread replaces it.
        /// </summary>
        [ThreadStatic]
        private static NullableDataReader dr;

        /// <summary>
        /// The runtime runs a static constructor once, before Instance is first read, and
        /// serializes it across threads, so only one instance is ever built.
        /// </summary>
        static FuncaoAcessoFacade()
        {
            objFuncaoAcessoFacade = new FuncaoAcessoFacade();
        }
        /// <summary>
        /// Private, so code outside the class can only reach the object through Instance.
        /// </summary>
        private  FuncaoAcessoFacade()
        {
        }

        public static FuncaoAcessoFacade Instance
        {
            get
            {
                return objFuncaoAcessoFacade;
            }
        }


        /// <summary>
        /// Lists access functions through PR_FUNCAO_ACESSO_LISTA, using the eight fields of objVO
        /// as filters.
        /// </summary>
        public List<FuncaoAcesso> ListFuncaoAcesso(FuncaoAcesso objVO)
        {
            // Created before the try, so a procedure that returns no rows yields an empty list,
            // not null.
            List<FuncaoAcesso> objVOList = new List<FuncaoAcesso>();
            try
            {
                // A new array is made on each call, so no parameter from an earlier call on this
                // thread is carried over. The names must match the procedure's parameter names.
                objSqlParameter = new SqlParameter[8];
                objSqlParameter[0] = new SqlParameter("@cod_acesso", System.Data.SqlDbType.Int);
                // Values are assigned exactly as they are, with no DBNull substitution. A null
                // field is therefore handled differently here than the same field in
                // ObterDSFuncaoAcesso, which sends DBNull.Value.
                objSqlParameter[0].Value = objVO.cod_acesso;
                objSqlParameter[1] = new SqlParameter("@desc_acesso", System.Data.SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.desc_acesso;
                objSqlParameter[2] = new SqlParameter("@disponivel", System.Data.SqlDbType.Char);
                objSqlParameter[2].Value = objVO.disponivel;
                objSqlParameter[3] = new SqlParameter("@permissao_default", System.Data.SqlDbType.Char);
                objSqlParameter[3].Value = objVO.permissao_default;
                objSqlParameter[4] = new SqlParameter("@nenhum", System.Data.SqlDbType.Char);
                objSqlParameter[4].Value = objVO.nenhum;
                objSqlParameter[5] = new SqlParameter("@visualizar", System.Data.SqlDbType.Char);
                objSqlParameter[5].Value = objVO.visualizar;
                objSqlParameter[6] = new SqlParameter("@total", System.Data.SqlDbType.Char);
                objSqlParameter[6].Value = objVO.total;
                objSqlParameter[7] = new SqlParameter("@nome_acesso", System.Data.SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.nome_acesso;
               
                // If ExecuteReader throws, dr still holds the previous call's reader, or null on
                // the first call. The finally block then closes that reader, or throws
                // NullReferenceException, which hides the original error.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_FUNCAO_ACESSO_LISTA", objSqlParameter);
                // Read moves to the next row and returns false after the last one, so an empty
                // result set ends the loop at once.
                while (dr.Read())
                {
                    // If a required column is missing, the exception leaves the loop, and the rows
                    // already mapped are lost because the list is never returned.
                    objVOList.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;            
            }
            finally
            {
                // Close and Dispose are both called. This releases the connection even when a row
                // mapping throws.
                dr.Close();
                dr.Dispose();
            }
            // Reached only when no exception escaped, after finally has already closed the reader.
            return objVOList;
        }




        /// <summary>
        /// Maps a row from PR_FUNCAO_ACESSO_LISTA. cod_acesso, desc_acesso and disponivel are
        /// required. The remaining columns are read inside empty catches, so if a column is absent
        /// from the result set the property keeps its default value and mapping continues.
        /// </summary>
        private FuncaoAcesso PopulateObjectReader(NullableDataReader dr)
        {
           // A fresh object per row, so every property not set below keeps its default value.
           FuncaoAcesso objVO = new FuncaoAcesso();
            objVO.cod_acesso = UtilitarioDBNull.Instance.DBNullInt(dr["cod_acesso"]);
            objVO.desc_acesso = UtilitarioDBNull.Instance.DBNullString(dr["desc_acesso"]);
            objVO.disponivel = UtilitarioDBNull.Instance.DBNullString(dr["disponivel"]);
            // The empty catch swallows any exception, not only a missing column. A conversion
            // failure inside DBNullString also leaves permissao_default at its default without any
            // error.
            try
            {
                objVO.permissao_default = UtilitarioDBNull.Instance.DBNullString(dr["permissao_default"]);
            }
            catch { }
            try
            {
                objVO.nenhum = UtilitarioDBNull.Instance.DBNullString(dr["nenhum"]);
            }
            catch { }
            try
            {
                objVO.visualizar = UtilitarioDBNull.Instance.DBNullString(dr["visualizar"]);
            }
            catch { }
            try
            {
                objVO.total = UtilitarioDBNull.Instance.DBNullString(dr["total"]);
            }
            catch { }
            try
            {
                objVO.nome_acesso = UtilitarioDBNull.Instance.DBNullString(dr["nome_acesso"]);
            }
            catch { }
            
                
            // Properties this procedure does not fill, such as fk_cod_acesso, tipo_permissao or
            // fk_adm_cli, stay unset on the returned object.
            return objVO;
        }

  
        /// <summary>
        /// Lists a user's access functions for a company through PR_FUNCAO_ACESSO_USUARIO_LISTA.
        /// listar_todos_programas is passed to the procedure as a single Char flag.
        /// </summary>
        public List<FuncaoAcesso> ListFuncaoAcessoUsuario(FuncaoAcesso objVO)
        {
            List<FuncaoAcesso> objVOList = new List<FuncaoAcesso>();
            try
            {
                // Unlike ListFuncaoAcesso, this call sends fk_adm_cli and the user and company
                // keys. None of the permission flag filters are sent.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_login_user", System.Data.SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_login_user;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@nome_acesso", System.Data.SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_acesso;
                objSqlParameter[3] = new SqlParameter("@listar_todos_programas", System.Data.SqlDbType.Char);
                objSqlParameter[3].Value = objVO.listar_todos_programas;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", System.Data.SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;
               
                // Replaces this thread's dr field. The reader left there by an earlier list call
                // on the same thread is simply overwritten.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_FUNCAO_ACESSO_USUARIO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    // Rows go through the user variant, which fills fk_cod_acesso and
                    // tipo_permissao instead of the permission flags.
                    objVOList.Add(PopulateObjectReaderUsuario(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return objVOList;
        }

        /// <summary>
        /// Maps a row from PR_FUNCAO_ACESSO_USUARIO_LISTA. The column cod_acesso goes into
        /// fk_cod_acesso, not cod_acesso. Only nome_acesso is optional; any other missing column
        /// throws.
        /// </summary>
        private FuncaoAcesso PopulateObjectReaderUsuario(NullableDataReader dr)
        {
            // permissao_default, nenhum, visualizar and total are never read here, so they stay at
            // their defaults for these rows.
            FuncaoAcesso objVO = new FuncaoAcesso();
            objVO.desc_acesso = UtilitarioDBNull.Instance.DBNullString(dr["desc_acesso"]);
            objVO.fk_cod_acesso = UtilitarioDBNull.Instance.DBNullInt(dr["cod_acesso"]);
            objVO.fk_login_user = UtilitarioDBNull.Instance.DBNullString(dr["fk_login_user"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.tipo_permissao = UtilitarioDBNull.Instance.DBNullString(dr["tipo_permissao"]);
            objVO.disponivel = UtilitarioDBNull.Instance.DBNullString(dr["disponivel"]);
            // As with the optional columns in PopulateObjectReader, any exception while reading
            // nome_acesso is dropped, not only a missing column.
            try
            {
                objVO.nome_acesso = UtilitarioDBNull.Instance.DBNullString(dr["nome_acesso"]);
            }catch{}
            // Read after the optional column, so if fk_adm_cli is absent the row still fails even
            // when nome_acesso was read. It uses DBNullInt1, not DBNullInt.
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
               
            return objVO;
        }

  
        /// <summary>
        /// Lists the permission types available for one access function.
        /// </summary>
        public List<FuncaoAcesso> ListFuncaoAcessoTipoPermissao(FuncaoAcesso objVO)
        {
            List<FuncaoAcesso> objVOList = new List<FuncaoAcesso>();
            try
            {
                // Only cod_acesso is sent, so any other field set on objVO has no effect on the
                // result.
                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_acesso", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_acesso;
               
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_FUNCAO_ACESSO_TIPO_PERMISSAO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    // Each object from this call has only tipo_permissao and tipo_permissao_desc
                    // set.
                    objVOList.Add(PopulateObjectReaderTipoPermissao(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return objVOList;
        }

        /// <summary>
        /// Maps tipo_permissao and its description. Both columns are required, and the catch only
        /// rethrows.
        /// </summary>
        private FuncaoAcesso PopulateObjectReaderTipoPermissao(NullableDataReader dr)
        {
            FuncaoAcesso objVO = new FuncaoAcesso();
            try{
               objVO.tipo_permissao = UtilitarioDBNull.Instance.DBNullString(dr["tipo_permissao"]);
               objVO.tipo_permissao_desc = UtilitarioDBNull.Instance.DBNullString(dr["tipo_permissao_desc"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objVO;
        }

        /// <summary>
        /// Saves a user's permissions in one call. relacao_acesso and relacao_permissao are each
        /// sent as a single VarChar, so their combined format must match what
        /// PR_FUNCAO_ACESSO_USUARIO_SALVAR parses. Returns the scalar result as a string, or null.
        /// </summary>
        public String SalvarFuncaoAcessoUsuario(FuncaoAcesso objVO)
        {
            try
            {
                // Replaces the same thread-static array the list calls use. This call opens no
                // reader, so dr is left as it was.
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_login_user", System.Data.SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_login_user;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@relacao_acesso", System.Data.SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_acesso;
                objSqlParameter[3] = new SqlParameter("@relacao_permissao", System.Data.SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_permissao;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", System.Data.SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                // No connection is created or disposed in this method. The procedure name is
                // passed without a CommandType, so how it is executed is decided inside
                // DataExecuteScalar.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_FUNCAO_ACESSO_USUARIO_SALVAR", objSqlParameter);
                // Only a null reference gives null. Any other object, including DBNull.Value if
                // the data layer passes one through, goes through ToString, which gives an empty
                // string for DBNull.
                if (obj != null)
                {
                    return obj.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DataSet form of ListFuncaoAcesso. It sends the same eight parameters, with null fields
        /// sent as DBNull.
        /// </summary>
        public DataSet ObterDSFuncaoAcesso(FuncaoAcesso objVO)
        {
            // Filled inside the using blocks and returned after they close, so the caller gets a
            // DataSet that no longer depends on the connection.
            DataSet ds = new DataSet();

            // Read outside the try, so a failure while getting the connection string does not go
            // through the catch below.
            string strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                // This method owns the connection and disposes it. The reader-based calls create
                // no connection themselves.
                using (SqlConnection conn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_FUNCAO_ACESSO_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            // SelectCommand is cmd itself, so every parameter added through it
                            // below ends up on the command that Fill runs.
                            adapter.SelectCommand = cmd;

                            // cod_acesso is compared with null here, so it must be a nullable or
                            // reference type. If it is a non-nullable int, this check is always
                            // true.
                            if (objVO.cod_acesso != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_acesso", objVO.cod_acesso);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_acesso", DBNull.Value);
                            }

                            // Only null becomes DBNull. An empty desc_acesso is sent as an empty
                            // string, and the procedure decides what each of the two means as a
                            // filter.
                            if (objVO.desc_acesso != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@desc_acesso", objVO.desc_acesso);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@desc_acesso", DBNull.Value);
                            }

                            if (objVO.disponivel != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@disponivel", objVO.disponivel);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@disponivel", DBNull.Value);
                            }

                            // AddWithValue infers the SQL type from the value, so these flag
                            // parameters go out as the type inferred for a string, not the Char
                            // declared in ListFuncaoAcesso.
                            if (objVO.permissao_default != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@permissao_default", objVO.permissao_default);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@permissao_default", DBNull.Value);
                            }

                            if (objVO.nenhum != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nenhum", objVO.nenhum);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nenhum", DBNull.Value);
                            }

                            if (objVO.visualizar != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@visualizar", objVO.visualizar);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@visualizar", DBNull.Value);
                            }

                            if (objVO.total != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@total", objVO.total);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@total", DBNull.Value);
                            }

                            if (objVO.nome_acesso != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nome_acesso", objVO.nome_acesso);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nome_acesso", DBNull.Value);
                            }

                            // Each result set returned by the procedure becomes a table in ds, in
                            // the order returned.
                            adapter.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// DataSet form of ListFuncaoAcessoUsuario, with the same five parameters.
        /// </summary>
        public DataSet ObterDSFuncaoAcessoUsuario(FuncaoAcesso objVO)
        {
            DataSet ds = new DataSet();

            string strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_FUNCAO_ACESSO_USUARIO_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;

                            // fk_login_user also goes through AddWithValue, so its type is
                            // inferred from the value rather than the VarChar used in
                            // ListFuncaoAcessoUsuario.
                            if (objVO.fk_login_user != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_login_user", objVO.fk_login_user);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_login_user", DBNull.Value);
                            }

                            if (objVO.fk_cod_emp != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            if (objVO.nome_acesso != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nome_acesso", objVO.nome_acesso);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@nome_acesso", DBNull.Value);
                            }

                            // Whatever value listar_todos_programas holds is passed on unchecked,
                            // and the procedure alone gives its values meaning.
                            if (objVO.listar_todos_programas != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@listar_todos_programas", objVO.listar_todos_programas);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@listar_todos_programas", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // This DataSet lacks the column renaming that
                            // PopulateObjectReaderUsuario applies, so cod_acesso stays under its
                            // own column name.
                            adapter.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// DataSet form of ListFuncaoAcessoTipoPermissao. Passing a null cod_acesso sends DBNull,
        /// and the procedure decides what that returns.
        /// </summary>
        public DataSet ObterDSFuncaoAcessoTipoPermissao(FuncaoAcesso objVO)
        {
            DataSet ds = new DataSet();

            string strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_FUNCAO_ACESSO_TIPO_PERMISSAO_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;

                            // This is the only field read from objVO, so any other field set on it
                            // does not change the permission types returned.
                            if (objVO.cod_acesso != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_acesso", objVO.cod_acesso);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_acesso", DBNull.Value);
                            }

                            adapter.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
    }
}
