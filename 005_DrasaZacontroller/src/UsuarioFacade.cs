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
        private SqlParameter[] objSqlParameter;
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

            return lista;
        }

        private Usuario PopulateObjectReader(NullableDataReader dr)
        {
            Usuario objVO = new Usuario();
            objVO.login_user = UtilitarioDBNull.Instance.DBNullString(dr["login_user"]);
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
            objVO.limite_compra = Convert.ToDecimal(UtilitarioDBNull.Instance.DBNullDouble(dr["limite_compra"]));
            objVO.limite_pagamento = Convert.ToDecimal(UtilitarioDBNull.Instance.DBNullDouble(dr["limite_pagamento"]));
            objVO.url_foto = UtilitarioDBNull.Instance.DBNullString(dr["url_foto"]);
            objVO.status = UtilitarioDBNull.Instance.DBNullInt1(dr["status"]);
            objVO.ip_acesso = UtilitarioDBNull.Instance.DBNullString(dr["ip_acesso"]);
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

            return objVO;
        }
    }
}
