/*
 * Reads, saves and deletes sales representatives and builds two commission reports, all through
 * stored procedures. ListRepresentante and ObterDS run the same listing procedure with the same
 * seven filters. ListRepresentante maps each row to a Representante through PopulateObjectReader,
 * while ObterDS returns the raw rows in a DataSet. SalvarRepresentante and ExcluirRepresentante
 * pass parameter arrays to the scalar helper on the connection from DataConexao.obterConnection.
 * The report methods and ObterDS open their own SqlConnection from DataConexao's connection
 * string. Every method works only on locals and its argument, so no data is carried from one call
 * to the next.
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
    /// Singleton data-access facade for sales representatives. Each method keeps its parameter
    /// array and reader in local variables, so calls running at the same time on different
    /// threads do not share them.
    /// </summary>
    public class RepresentanteFacade
    {
        /// <summary>
        /// Created once by the static constructor below and returned by Instance. The runtime runs
        /// a static constructor once per type, so creating it needs no lock.
        /// </summary>
        private static readonly RepresentanteFacade objRepresentanteFacade;
        /// <summary>
        /// Not used by the methods, which declare their own local parameter array and reader.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        static RepresentanteFacade() { objRepresentanteFacade = new RepresentanteFacade(); }
        /// <summary>
        /// Private, so Instance is the only way to get an object of this class.
        /// </summary>
        private RepresentanteFacade() { }

        public static RepresentanteFacade Instance
        {
            get { return objRepresentanteFacade; }
        }

        /// <summary>
        /// Purpose  : Método Que retorna uma lista de objetos do tipo Representante
        /// </summary>
        public List<Representante> ListRepresentante(Representante objVO)
        {
            // Rows are added in the order the procedure returns them. When it returns none, the
            // caller gets this empty list, not null.
            List<Representante> objListaRepresentante = new List<Representante>();
            // Declared outside the try so the finally block can reach it. It starts as null so
            // that block can tell whether ExecuteReader returned a reader.
            NullableDataReader dr = null;
            try
            {

                //Parametros recebidos pelo site
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                // Each property is assigned exactly as it is, with no DBNull.Value put in for
                // null. ObterDS sends the same seven filters but replaces null ones with
                // DBNull.Value.
                objSqlParameter[0] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_vendedor;
                objSqlParameter[1] = new SqlParameter("@nome_vendedor", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_vendedor;
                objSqlParameter[2] = new SqlParameter("@tipo_vendedor", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.tipo_vendedor;
                objSqlParameter[3] = new SqlParameter("@cnpj_rg", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.cnpj_rg;
                objSqlParameter[4] = new SqlParameter("@desativado", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.desativado;
                objSqlParameter[5] = new SqlParameter("@gerente", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.gerente;
                objSqlParameter[6] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.fk_adm_cli;

                // SP que irá ser executada
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, @"PR_REPRESENTANTE_LISTA", objSqlParameter);

                //Popula o objeto e retorna ao site
                while (dr.Read())
                {

                    // PopulateObjectReader reads only the current row, so it has to run inside the
                    // Read loop before the reader moves on.
                    objListaRepresentante.Add(PopulateObjectReader(dr));

                }

                return objListaRepresentante;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs even when ExecuteReader throws; in that case dr is still null and is
                // skipped.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

        }




        #region Relatórios

        /// <summary>
        /// Purpose  : Comissões em uma venda
        /// </summary>
        public DataSet ListaComissaoVendasRealizadas(Representante objVO)
        {
         

            // Created outside the using blocks so it is still valid after the connection is
            // disposed, and it is returned from there.
            DataSet ds = new DataSet();

            // Takes the connection string rather than obterConnection, so this method owns its
            // connection and the using block below disposes it.
            string ConnectionString = DataConexao.Instance.StrConnectionString;


            try
            {


                // There is no explicit Open: SqlDataAdapter.Fill opens a closed connection for the
                // call and closes it again when it finishes.
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {

                    using (SqlCommand cmd = new SqlCommand("PR_REL_COMISSAO_VENDAS_REALIZADAS", conn))
                    {

                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sda = new SqlDataAdapter())
                        {
                            // SelectCommand is the same object as cmd, so parameters added through
                            // it reach the procedure.
                            sda.SelectCommand = cmd;

                            // A null filter is sent as DBNull.Value because ADO.NET does not send
                            // a parameter whose Value is null; this way the procedure gets an
                            // explicit SQL NULL. AddWithValue works out the SQL type from the
                            // runtime value.
                            if ((objVO.fk_cod_emp) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value); }

                            if ((objVO.nome_vendedor) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@nome_vendedor", objVO.nome_vendedor); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@nome_vendedor", DBNull.Value); }


                            // This report filters on data_pagto_ini and data_pagto_fim.
                            // ListaComissaoVendasPrevistas uses data_vencto_ini and
                            // data_vencto_fim in their place; the other two filters are the same.
                            if ((objVO.data_pagto_ini) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@data_pagto_ini", objVO.data_pagto_ini); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@data_pagto_ini", DBNull.Value); }

                            if ((objVO.data_pagto_fim) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@data_pagto_fim", objVO.data_pagto_fim); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@data_pagto_fim", DBNull.Value); }


                            // Fill adds one DataTable for each result set the procedure returns,
                            // named Table, Table1 and so on.
                            sda.Fill(ds);


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when Fill succeeded, because the catch always throws again.
            return ds;
        }


        /// <summary>
        /// Purpose  : Comissões em relação as vendas previstas
        /// </summary>
        public DataSet ListaComissaoVendasPrevistas(Representante objVO)
        {


            // Built exactly like ListaComissaoVendasRealizadas. Only the procedure name and the
            // pair of date filters differ.
            DataSet ds = new DataSet();

            string ConnectionString = DataConexao.Instance.StrConnectionString;


            try
            {


                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {

                    using (SqlCommand cmd = new SqlCommand("PR_REL_COMISSAO_VENDAS_PREVISTAS", conn))
                    {

                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sda = new SqlDataAdapter())
                        {
                            sda.SelectCommand = cmd;

                            if ((objVO.fk_cod_emp) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value); }

                            if ((objVO.nome_vendedor) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@nome_vendedor", objVO.nome_vendedor); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@nome_vendedor", DBNull.Value); }


                            // Each bound is checked on its own, so a caller can set just one of
                            // them; a null bound goes as DBNull.Value.
                            if ((objVO.data_vencto_ini) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", objVO.data_vencto_ini); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DBNull.Value); }

                            if ((objVO.data_vencto_fim) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", objVO.data_vencto_fim); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DBNull.Value); }


                            // Fill opens and closes conn itself. The using blocks then dispose the
                            // adapter, the command and the connection, on success and on failure.
                            sda.Fill(ds);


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



        #endregion

        /// <summary>
        /// Maps the reader's current row onto a new Representante. An error reading any column in
        /// the first block leaves this method. The later columns each have their own empty catch.
        /// So a result set without the banking, tp_comissao, fk_id_comissao, numero, complemento or
        /// fk_adm_cli columns leaves those properties at their defaults instead of stopping the
        /// whole list.
        /// </summary>
        private Representante PopulateObjectReader(NullableDataReader dr)
        {

            Representante objVO = new Representante();


            // The int from DBNullInt is wrapped in a Nullable, so cod_vendedor always has a value
            // after this line. fk_id_comissao and fk_adm_cli below take DBNullInt1's result
            // directly.
            objVO.cod_vendedor = new Nullable<Int32>(UtilitarioDBNull.Instance.DBNullInt(dr["cod_vendedor"]));
            objVO.nome_vendedor = UtilitarioDBNull.Instance.DBNullString(dr["nome_vendedor"]);
            objVO.tipo_vendedor = UtilitarioDBNull.Instance.DBNullString(dr["tipo_vendedor"]);
            objVO.cnpj_rg = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_rg"]);
            objVO.ie_rg = UtilitarioDBNull.Instance.DBNullString(dr["ie_rg"]);
            objVO.nome_abreviado = UtilitarioDBNull.Instance.DBNullString(dr["nome_abreviado"]);
            objVO.nome_completo = UtilitarioDBNull.Instance.DBNullString(dr["nome_completo"]);
            objVO.endereco = UtilitarioDBNull.Instance.DBNullString(dr["endereco"]);
            objVO.bairro = UtilitarioDBNull.Instance.DBNullString(dr["bairro"]);
            objVO.cep = UtilitarioDBNull.Instance.DBNullString(dr["cep"]);
            objVO.fk_cod_cida = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida"]);
            objVO.ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]);
            objVO.telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]);
            objVO.ddd_cel = UtilitarioDBNull.Instance.DBNullString(dr["ddd_cel"]);
            objVO.telefone_cel = UtilitarioDBNull.Instance.DBNullString(dr["telefone_cel"]);
            objVO.desativado = UtilitarioDBNull.Instance.DBNullString(dr["desativado"]);
            objVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objVO.obs = UtilitarioDBNull.Instance.DBNullString(dr["obs"]);
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objVO.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);
            // Read as a double through DBNullDouble. SalvarRepresentante sends the same property
            // with SqlDbType.Decimal.
            objVO.percent_comissao = UtilitarioDBNull.Instance.DBNullDouble(dr["percent_comissao"]);
            objVO.gerente = UtilitarioDBNull.Instance.DBNullString(dr["gerente"]);


            // Dados bancários.

            try { objVO.nome_banco = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco"]); }
            catch { }

            // Each optional column has its own try, so one column that cannot be read does not
            // stop the next ones from being read.
            try { objVO.agencia = UtilitarioDBNull.Instance.DBNullString(dr["agencia"]); }
            catch { }


            try { objVO.agencia_digito = UtilitarioDBNull.Instance.DBNullString(dr["agencia_digito"]); }
            catch { }


            try { objVO.conta = UtilitarioDBNull.Instance.DBNullString(dr["conta"]); }
            catch { }


            try { objVO.conta_digito = UtilitarioDBNull.Instance.DBNullString(dr["conta_digito"]); }
            catch { }


            //Comissão fixa
            try { objVO.tp_comissao = UtilitarioDBNull.Instance.DBNullString(dr["tp_comissao"]); }
            catch { }

            try { objVO.fk_id_comissao = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_comissao"]); }
            catch { }


            //Endereco
            try { objVO.numero = UtilitarioDBNull.Instance.DBNullString(dr["numero"]); }
            catch { }

            try { objVO.complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]); }
            catch { }

            //Adminstrativo
            try { objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]); }
            catch { }

            // Any property not set above keeps the value the Representante constructor gave it.
            return objVO;

        }

        /// <summary>
        /// Sends all 32 representative fields to PR_REPRESENTANTE_SALVAR. It returns the helper's
        /// scalar as a string, or null when the helper returns null. The array length must cover
        /// indexes 0 to 31, so adding a field means making the array longer.
        /// </summary>
        public string SalvarRepresentante(Representante objVO)
        {
            try
            {

                //Parametros recebidos pelo site
                SqlParameter[] objSqlParameter = new SqlParameter[32];
                // Values are assigned as they are; a null property leaves Value null instead of
                // DBNull.Value, unlike ObterDS and the reports.
                objSqlParameter[0] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_vendedor;
                objSqlParameter[1] = new SqlParameter("@nome_vendedor", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_vendedor;
                objSqlParameter[2] = new SqlParameter("@tipo_vendedor", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.tipo_vendedor;
                objSqlParameter[3] = new SqlParameter("@cnpj_rg", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.cnpj_rg;
                objSqlParameter[4] = new SqlParameter("@ie_rg", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.ie_rg;
                objSqlParameter[5] = new SqlParameter("@nome_abreviado", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.nome_abreviado;
                objSqlParameter[6] = new SqlParameter("@nome_completo", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.nome_completo;
                objSqlParameter[7] = new SqlParameter("@endereco", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.endereco;
                objSqlParameter[8] = new SqlParameter("@bairro", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.bairro;
                objSqlParameter[9] = new SqlParameter("@cep", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.cep;
                objSqlParameter[10] = new SqlParameter("@fk_cod_cida", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.fk_cod_cida;
                objSqlParameter[11] = new SqlParameter("@ddd", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.ddd;
                objSqlParameter[12] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.telefone;
                objSqlParameter[13] = new SqlParameter("@ddd_cel", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.ddd_cel;
                objSqlParameter[14] = new SqlParameter("@telefone_cel", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.telefone_cel;
                objSqlParameter[15] = new SqlParameter("@desativado", SqlDbType.Char);
                objSqlParameter[15].Value = objVO.desativado;
                objSqlParameter[16] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.email;
                objSqlParameter[17] = new SqlParameter("@obs", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.obs;
                // criado_por and alterado_por are user names, sent as strings as they are read in
                // PopulateObjectReader.
                objSqlParameter[18] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.criado_por;
                objSqlParameter[19] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.alterado_por;
                // Typed Decimal, so ADO.NET converts the double value from the object when the
                // command runs.
                objSqlParameter[20] = new SqlParameter("@percent_comissao", SqlDbType.Decimal);
                objSqlParameter[20].Value = objVO.percent_comissao;
                objSqlParameter[21] = new SqlParameter("@gerente", SqlDbType.Char);
                objSqlParameter[21].Value = objVO.gerente;

                // Dados bancários
                objSqlParameter[22] = new SqlParameter("@nome_banco", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.nome_banco;
                objSqlParameter[23] = new SqlParameter("@agencia", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.agencia;
                objSqlParameter[24] = new SqlParameter("@agencia_digito", SqlDbType.Char);
                objSqlParameter[24].Value = objVO.agencia_digito;
                objSqlParameter[25] = new SqlParameter("@conta", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.conta;
                objSqlParameter[26] = new SqlParameter("@conta_digito", SqlDbType.Char);
                objSqlParameter[26].Value = objVO.conta_digito;

                // Comissão fixa
                objSqlParameter[27] = new SqlParameter("@tp_comissao", SqlDbType.Char);
                objSqlParameter[27].Value = objVO.tp_comissao;
                objSqlParameter[28] = new SqlParameter("@fk_id_comissao", SqlDbType.Int);
                objSqlParameter[28].Value = objVO.fk_id_comissao;

                // Endereco.
                objSqlParameter[29] = new SqlParameter("@numero", SqlDbType.Char);
                objSqlParameter[29].Value = objVO.numero;
                objSqlParameter[30] = new SqlParameter("@complemento", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.complemento;
                objSqlParameter[31] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[31].Value = objVO.fk_adm_cli;



                // Uses the connection from obterConnection instead of opening one here. Opening
                // and closing it is left to DataExecuteScalar.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_REPRESENTANTE_SALVAR", objSqlParameter);

                if (obj != null)
                {
                    // The scalar arrives as an object and ToString gives the caller its text; for
                    // example, a numeric 15 becomes "15".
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
        /// Deletes by cod_vendedor and fk_adm_cli through PR_REPRESENTANTE_EXCLUIR. The scalar
        /// result is thrown away, so the method returns true whenever the call finishes and throws
        /// otherwise; it never returns false.
        /// </summary>
        public Boolean ExcluirRepresentante(Representante objVO)
        {
            try
            {


                //Parametros recebidos pelo site
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_vendedor;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;


                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_REPRESENTANTE_EXCLUIR", objSqlParameter);


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;

        }

        /// <summary>
        /// Runs PR_REPRESENTANTE_LISTA with the same seven filters as ListRepresentante, but
        /// returns the rows as a DataSet instead of Representante objects.
        /// </summary>
        public DataSet ObterDS(Representante objVO)
        {
            DataSet ds = new DataSet();
            string ConnectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand(@"PR_REPRESENTANTE_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sda = new SqlDataAdapter())
                        {
                            sda.SelectCommand = cmd;
                            // Each null filter becomes DBNull.Value so the procedure gets SQL NULL
                            // for it. AddWithValue works out each SQL type from the value, where
                            // ListRepresentante sets the types explicitly.
                            if ((objVO.cod_vendedor) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@cod_vendedor", objVO.cod_vendedor); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@cod_vendedor", DBNull.Value); }
                            if ((objVO.nome_vendedor) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@nome_vendedor", objVO.nome_vendedor); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@nome_vendedor", DBNull.Value); }
                            if ((objVO.tipo_vendedor) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@tipo_vendedor", objVO.tipo_vendedor); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@tipo_vendedor", DBNull.Value); }

                            if ((objVO.cnpj_rg) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@cnpj_rg", objVO.cnpj_rg); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@cnpj_rg", DBNull.Value); }

                            if ((objVO.desativado) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value); }

                            if ((objVO.gerente) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@gerente", objVO.gerente); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@gerente", DBNull.Value); }

                            if ((objVO.fk_adm_cli) != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli); }
                            else
                            { sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value); }

                            // Fill opens and closes conn by itself. The using blocks dispose the
                            // adapter, the command and the connection in reverse order, on success
                            // and on failure.
                            sda.Fill(ds);
                            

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
