/*
 * Runs the commission and profit stored procedures through one shared instance made by the static
 * constructor. Two methods list through the same procedure. ListaComissaoLucro fills a DataSet
 * over its own SqlConnection. ListComissaoLucro reads rows through the reader helper and turns
 * each one into a ComissaoLucro with PopulateObjectReader. Saving and deleting go through the
 * scalar helper on the connection from DataConexao, and each returns the scalar result as a
 * string, or null. Each call builds its parameters and reader in locals, so no data carries over
 * from one call to the next.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class ComissaoLucroFacade
    {
        #region singleton
        /// <summary>
        /// A instância da classe de fachada.
        /// </summary>
        private static readonly ComissaoLucroFacade objComissaoLucroFacade;


        /// <summary>
        /// Construtor static, para garantir a singularidade
        /// da classe
        /// </summary>
        static ComissaoLucroFacade()
        {
            // The CLR runs a static constructor once, before the first use of Instance, so every
            // caller gets this same object.
            objComissaoLucroFacade = new ComissaoLucroFacade();
        }

        
        /// <summary>
        /// construtor não utilizado
        /// </summary>
        private ComissaoLucroFacade ()
        {
        }

        
        /// <summary>
        /// Propriedade que retorna a instância da classe (singleton)
        /// </summary>
        public static ComissaoLucroFacade Instance
        {
            get {return objComissaoLucroFacade;}
        }

        #endregion

        #region Atributos Específicos

        /// <summary>
        /// Not used by the methods, which each declare their own local parameter array and reader.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #endregion

        #region Métodos

        /// <summary>
        /// Returns the listing as an untyped DataSet instead of ComissaoLucro objects.
        /// ListComissaoLucro gives typed results from the same procedure and filters.
        /// </summary>
        public DataSet ListaComissaoLucro(ComissaoLucro objVO)
        {
            DataSet dsLista = new DataSet();
            string sConn = DataConexao.Instance.StrConnectionString;

            try
            {
                // The using blocks dispose the connection and the command when they end, which
                // also closes the connection when Fill throws.
                using (SqlConnection objConexao = new SqlConnection(sConn))
                using (SqlCommand objCmd = new SqlCommand("PR_COMISSAO_LUCRO_LISTAR", objConexao))
                {
                    objCmd.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                    {
                        sqlDA.SelectCommand = objCmd;

                        // fk_cod_emp is sent with no null check. Like the next two filters, it is
                        // sent as its ToString() text, so AddWithValue types these parameters as
                        // strings and the server converts them to the procedure's types.
                        sqlDA.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp.ToString());

                        // Each optional filter becomes DBNull.Value when it is null, so the
                        // parameter is always sent, either as a value or as SQL NULL.
                        if (objVO.cod_comissao != null)
                            sqlDA.SelectCommand.Parameters.AddWithValue("@cod_comissao", objVO.cod_comissao.ToString());
                        else
                            sqlDA.SelectCommand.Parameters.AddWithValue("@cod_comissao", System.DBNull.Value);

                        if (objVO.perc_comissao != null)
                            sqlDA.SelectCommand.Parameters.AddWithValue("@perc_comissao", objVO.perc_comissao.ToString());
                        else
                            sqlDA.SelectCommand.Parameters.AddWithValue("@perc_comissao", System.DBNull.Value);

                        if (objVO.perc_lucro != null)
                            sqlDA.SelectCommand.Parameters.AddWithValue("@perc_lucro", objVO.perc_lucro.ToString());
                        else
                            sqlDA.SelectCommand.Parameters.AddWithValue("@perc_lucro", System.DBNull.Value);

                        // fk_adm_cli is passed as its own value, not as text, so AddWithValue
                        // infers the parameter type from the property.
                        if (objVO.fk_adm_cli != null)
                            sqlDA.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                        else
                            sqlDA.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);

                        // Fill opens the closed connection itself, runs the select, adds each
                        // result set to dsLista as a table and closes the connection again.
                        sqlDA.Fill(dsLista);

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dsLista;


        }




        /// <summary>
        /// Typed counterpart of ListaComissaoLucro: it calls the same procedure with the same five
        /// filters, but each row becomes a ComissaoLucro.
        /// </summary>
        public List<ComissaoLucro> ListComissaoLucro(ComissaoLucro objVO)
        {
            List<ComissaoLucro> lstComissaoLucro = new List<ComissaoLucro>();
            NullableDataReader dr = null;

            try
            {
                // Values are assigned as they are, with no DBNull substitution, and each parameter
                // has an explicit SqlDbType instead of string text. The filter sent is perc_lucro,
                // while the mapped rows carry perc_lucro_ini and perc_lucro_fim.
                SqlParameter[] objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_comissao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_comissao;
                objSqlParameter[2] = new SqlParameter("@perc_comissao", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.perc_comissao;
                objSqlParameter[3] = new SqlParameter("@perc_lucro", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.perc_lucro;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_COMISSAO_LUCRO_LISTAR", objSqlParameter);


                // Adds one object per row, in the order the procedure returns them. A result with
                // no rows gives an empty list, not null.
                while (dr.Read())
                {
                    lstComissaoLucro.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // dr is still null if ExecuteReader throws, so the check stops Close from being
                // called on a reader that was never obtained.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lstComissaoLucro;
        }



        /// <summary>
        /// Builds one ComissaoLucro from the reader's current row. fk_cod_emp goes through
        /// DBNullInt, and cod_comissao and the optional fields go through DBNullInt1 or
        /// DBNullDouble1.
        /// </summary>
        private ComissaoLucro PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                ComissaoLucro objComissaoLucro = new ComissaoLucro();
                objComissaoLucro.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
                objComissaoLucro.cod_comissao = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_comissao"]);
                // Each of these four reads has its own empty catch. If the result set lacks the
                // column, or the helper cannot convert the value, that property keeps its default
                // and mapping goes on with the next one.
                try{objComissaoLucro.perc_comissao  = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_comissao"]);}catch{};
                try{objComissaoLucro.perc_lucro_ini = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_lucro_ini"]);}catch{};
                try{objComissaoLucro.perc_lucro_fim = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_lucro_fim"]);}catch{};
                try{objComissaoLucro.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);}catch{};
                return objComissaoLucro;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// Sends the full record, with flag_inclusao and both profit bounds, to the save procedure
        /// and returns its scalar result as text.
        /// </summary>
        public string SalvarComissaoLucro(ComissaoLucro objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[7];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_comissao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_comissao;
                objSqlParameter[2] = new SqlParameter("@perc_comissao", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.perc_comissao;
                objSqlParameter[3] = new SqlParameter("@perc_lucro_ini", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.perc_lucro_ini;
                objSqlParameter[4] = new SqlParameter("@perc_lucro_fim", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.perc_lucro_fim;
                objSqlParameter[5] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.flag_inclusao;
                objSqlParameter[6] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.fk_adm_cli;

                // Takes its connection from DataConexao.obterConnection on each call, not from
                // StrConnectionString as ListaComissaoLucro does.
                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMISSAO_LUCRO_SALVAR", objSqlParameter);

                // A null scalar gives null. Any other value, DBNull included, is returned through
                // ToString, so callers must handle both a null and a string result.
                if (dr != null)
                {
                    return dr.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Deletes by fk_cod_emp, cod_comissao and fk_adm_cli; the percentages in objVO are not
        /// sent. The result comes back the same way as in SalvarComissaoLucro.
        /// </summary>
        public string ExcluirComissaoLucro(ComissaoLucro objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_comissao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_comissao;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;
                

                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMISSAO_LUCRO_EXCLUIR", objSqlParameter);

                if (dr != null)
                {
                    return dr.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
