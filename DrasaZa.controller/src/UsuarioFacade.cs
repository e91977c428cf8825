/*
 * Lists, saves and deletes users through stored procedures, all through the single instance from
 * Instance. ListUsuario sends login and company to PR_USUARIO_LISTA and maps each row through
 * PopulateObjectReader, which reads every column with no try around it. SalvarUsuario and
 * ExcluirUsuario send their parameters through DataExecuteScalar and return the procedure's result
 * as text. All three methods write their parameters into the instance field objSqlParameter, and
 * ListUsuario keeps its reader in the field dr, so this state is shared by every caller of the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class UsuarioFacade
    {
        private static readonly UsuarioFacade objUsuarioFacade = new UsuarioFacade();
        /// <summary>
        /// Each public method assigns this at its start before using it, so no method relies on
        /// what an earlier call left here.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Holds the reader of the latest ListUsuario call, which closes and disposes it in its
        /// finally block.
        /// </summary>
        private NullableDataReader dr;

        private UsuarioFacade()
        {
        }

        public static UsuarioFacade Instance
        {
            get
            {
                return objUsuarioFacade;
            }
        }

        /// <summary>
        /// Lista os usuários pelo login e pela empresa (filtro null vai como NULL).
        /// </summary>
        public List<Usuario> ListUsuario(Usuario objVO)
        {
            List<Usuario> lista = new List<Usuario>();
            try
            {
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@login_user", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.login_user;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_USUARIO_LISTA", objSqlParameter);
                // With no rows the list stays empty; a missing column in any row throws from
                // PopulateObjectReader, and the finally block still closes the reader.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            // Reached only after the finally block has closed the reader.
            return lista;
        }

        private Usuario PopulateObjectReader(NullableDataReader dr)
        {
            // Every column is read without a try, so the procedure must return all twenty-three
            // names used below; one missing name fails the whole listing.
            Usuario objVO = new Usuario();
            objVO.login_user = UtilitarioDBNull.Instance.DBNullString(dr["login_user"]);
            // The integer columns here all use DBNullInt1 and the date uses DBNullDateTime1, so
            // their null handling is whatever those variants do.
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]);
            objVO.nome_user = UtilitarioDBNull.Instance.DBNullString(dr["nome_user"]);
            objVO.password_user = UtilitarioDBNull.Instance.DBNullString(dr["password_user"]);
            objVO.master = UtilitarioDBNull.Instance.DBNullString(dr["master"]);
            objVO.ativo = UtilitarioDBNull.Instance.DBNullString(dr["ativo"]);
            objVO.criacao_pedido = UtilitarioDBNull.Instance.DBNullString(dr["criacao_pedido"]);
            objVO.criacao_cotacao = UtilitarioDBNull.Instance.DBNullString(dr["criacao_cotacao"]);
            objVO.criacao_item_venda = UtilitarioDBNull.Instance.DBNullString(dr["criacao_item_venda"]);
            objVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objVO.dt_ultimo_login = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_ultimo_login"]);
            objVO.grava_login = UtilitarioDBNull.Instance.DBNullString(dr["grava_login"]);
            objVO.flg_pedidos_vendas = UtilitarioDBNull.Instance.DBNullString(dr["flg_pedidos_vendas"]);
            objVO.fk_vendedor = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_vendedor"]);
            objVO.nome_vendedor = UtilitarioDBNull.Instance.DBNullString(dr["nome_vendedor"]);
            objVO.habilitar_permissoes_nfe = UtilitarioDBNull.Instance.DBNullString(dr["habilitar_permissoes_nfe"]);
            objVO.habilita_todas_empresa = UtilitarioDBNull.Instance.DBNullString(dr["habilita_todas_empresa"]);
            // The amount is a double before Convert.ToDecimal, which keeps at most 15 significant
            // digits: 1500.75 comes back as 1500.75m, and a double outside decimal's range would
            // throw OverflowException.
            objVO.limite_compra = Convert.ToDecimal(UtilitarioDBNull.Instance.DBNullDouble(dr["limite_compra"]));
            objVO.limite_pagamento = Convert.ToDecimal(UtilitarioDBNull.Instance.DBNullDouble(dr["limite_pagamento"]));
            objVO.url_foto = UtilitarioDBNull.Instance.DBNullString(dr["url_foto"]);
            objVO.status = UtilitarioDBNull.Instance.DBNullInt1(dr["status"]);
            objVO.ip_acesso = UtilitarioDBNull.Instance.DBNullString(dr["ip_acesso"]);
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

            return objVO;
        }

        /// <summary>
        /// Creates (flag_inclusao "S") or updates a user of the company; returns the procedure's
        /// first value as text, or null when it returns nothing.
        /// </summary>
        public string SalvarUsuario(Usuario objVO)
        {
            try
            {
                // Twelve values go to the procedure; fields filled by the listing, such as
                // fk_vendedor, limite_compra, url_foto or status, are not part of this call.
                objSqlParameter = new SqlParameter[12];
                objSqlParameter[0] = new SqlParameter("@login_user", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.login_user;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@nome_user", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_user;
                objSqlParameter[3] = new SqlParameter("@password_user", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.password_user;
                // The Char parameters have no declared size, so SqlClient takes each size from the
                // value as passed.
                objSqlParameter[4] = new SqlParameter("@master", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.master;
                objSqlParameter[5] = new SqlParameter("@ativo", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.ativo;
                objSqlParameter[6] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.email;
                objSqlParameter[7] = new SqlParameter("@criacao_pedido", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.criacao_pedido;
                objSqlParameter[8] = new SqlParameter("@criacao_cotacao", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.criacao_cotacao;
                objSqlParameter[9] = new SqlParameter("@criacao_item_venda", SqlDbType.Char);
                objSqlParameter[9].Value = objVO.criacao_item_venda;
                objSqlParameter[10] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                // The method never checks flag_inclusao itself; the procedure receives it along
                // with the other values.
                objSqlParameter[10].Value = objVO.flag_inclusao;
                objSqlParameter[11] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.fk_adm_cli;

                // Only the first column of the first row comes back, and any non-null value of any
                // type is returned as its ToString text.
                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_USUARIO_SALVAR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the user by login and company; returns the procedure's first value as text, or null.
        /// </summary>
        public string ExcluirUsuario(Usuario objVO)
        {
            try
            {
                // Only login_user and fk_cod_emp are sent; fk_adm_cli, which SalvarUsuario sends,
                // is not part of the delete.
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@login_user", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.login_user;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_USUARIO_EXCLUIR", objSqlParameter);
                if (objRetorno != null)
                    return objRetorno.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
