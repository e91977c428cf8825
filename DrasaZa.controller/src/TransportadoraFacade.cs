/*
 * Reads and writes carrier records through SQL Server stored procedures and one inline query, all
 * reached through one shared instance. Typed lists come from the data layer's nullable reader, and
 * PopulateObjectReader maps them one row at a time into Transportadora objects. DataSet results
 * come from a SqlDataAdapter on a connection that the method builds from the configured connection
 * string. Saves and deletes pass a parameter array to DataExecuteScalar on the connection from
 * DataConexao and return the scalar result as text. Every public method rethrows its errors,
 * except ObterCidadeTransportadora, which turns them into an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade for carriers. Each call builds its own parameter array and reader in locals,
    /// so callers of Instance do not share per-call state.
    /// </summary>
    public class TransportadoraFacade
    {
        /// <summary>
        /// Assigned once by the static constructor and never replaced, so every read of Instance
        /// returns the same object.
        /// </summary>
        private static readonly TransportadoraFacade objTransportadoraFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// The runtime runs this once, before any static member is first used, so the instance
        /// already exists when Instance is read.
        /// </summary>
        static TransportadoraFacade()
        {
            objTransportadoraFacade = new TransportadoraFacade();
        }

        /// <summary>
        /// Private, so the object built by the static constructor is the only one that can exist.
        /// </summary>
        private TransportadoraFacade()
        {
        }

        public static TransportadoraFacade Instance
        {
            get
            {
                return objTransportadoraFacade;
            }
        }

        /// <summary>
        /// Lists carriers through PR_TRANSPORTADORA_LISTA using six filters. The same procedure
        /// also feeds ObterDS, so the two parameter sets must stay in step.
        /// </summary>
        public List<Transportadora> ListTransportadora(Transportadora objVO)
        {
            // The list starts empty, so a procedure that returns no rows gives the caller an empty
            // list and never null.
            List<Transportadora> objList = new List<Transportadora>();
            NullableDataReader dr = null;

            try
            {
                // The procedure matches parameters by name. There are exactly six, and ObterDS
                // sends the same six names.
                SqlParameter[] objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@cod_transp", SqlDbType.Int);
                // Values are assigned as they are. Unlike ObterDS, a null filter is not turned
                // into DBNull here, so the parameter's Value stays null.
                objSqlParameter[0].Value = objVO.cod_transp;

                objSqlParameter[1] = new SqlParameter("@nome_fant_transp", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_fant_transp;

                objSqlParameter[2] = new SqlParameter("@razao_soc_transp", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.razao_soc_transp;

                objSqlParameter[3] = new SqlParameter("@cnpj_transp", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.cnpj_transp;

                // desativado is declared as Char here and in SalvarTransportadora, while ObterDS
                // lets AddWithValue infer its type from the value.
                objSqlParameter[4] = new SqlParameter("@desativado", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.desativado;

                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_adm_cli;

                // The finally block closes this reader. If the call throws before this assignment,
                // dr is still null and there is nothing to close.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_TRANSPORTADORA_LISTA", objSqlParameter);
                // Each Read moves to the next row, and PopulateObjectReader reads only the current
                // row, so the mapping has to run inside this loop before the next Read.
                while (dr.Read())
                    objList.Add(PopulateObjectReader(dr));
            }
            catch (Exception ex)
            {
                // Rethrowing from the catch still lets the finally block close the reader before
                // the exception leaves the method.
                throw ex;
            }
            finally
            {
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }

            // Reached only when nothing was thrown, after the finally block has already closed the
            // reader.
            return objList;
        }

        /// <summary>
        /// Builds the report DataSet from PR_REL_TRANSPORTADORA on its own connection. The using
        /// blocks close it after Fill.
        /// </summary>
        public DataSet ListaTransportadora(Transportadora objVO)
        {
            // The DataSet starts with no tables. Fill adds one table for each result set the
            // procedure returns, even when that set has no rows.
            DataSet DS = new DataSet();
            // Only the connection string is taken from DataConexao, because this method creates
            // its own SqlConnection and disposes it.
            string stringConnection = DataConexao.Instance.StrConnectionString;

            try
            {

                // The nested using blocks dispose the adapter, the command and the connection in
                // reverse order, including when Fill throws.
                using (var cnn = new SqlConnection(stringConnection))
                using (var cmd = new SqlCommand("PR_REL_TRANSPORTADORA", cnn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (var sda = new SqlDataAdapter())
                    {
                        sda.SelectCommand = cmd;

                        // Each optional filter is sent as DBNull when absent. AddWithValue infers
                        // the SQL type from the value.
                        if(objVO.nome_fant_transp != null)
                        { sda.SelectCommand.Parameters.AddWithValue("@nome_fant_transp", objVO.nome_fant_transp); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@nome_fant_transp", DBNull.Value); }

                        // Only null counts as absent. An empty string is sent as an empty string,
                        // not as DBNull.
                        if (objVO.cnpj_transp != null)
                        { sda.SelectCommand.Parameters.AddWithValue("@cnpj_transp", objVO.cnpj_transp); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@cnpj_transp", DBNull.Value); }

                        // uf and fk_cod_cida are filters that only this report sends. cod_transp,
                        // razao_soc_transp and desativado are not sent here, although ObterDS
                        // sends them.
                        if (objVO.uf != null)
                        { sda.SelectCommand.Parameters.AddWithValue("@uf", objVO.uf); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@uf", DBNull.Value); }

                        if (objVO.fk_cod_cida != null)
                        { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_cida", objVO.fk_cod_cida); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_cida", DBNull.Value); }

                        // fk_adm_cli is a nullable value, so HasValue makes the choice. When it is
                        // set, the boxed integer is passed and AddWithValue infers an Int
                        // parameter.
                        if (objVO.fk_adm_cli.HasValue)
                        { sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value); }

                        // Fill opens and closes the connection itself, because the connection is
                        // still closed at this point.
                        sda.Fill(DS);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only after Fill succeeds. The connection is already disposed by then, but
            // the DataSet holds its rows in memory and can still be used.
            return DS;
        }

        /// <summary>
        /// Maps a carrier row. The result set must include every column read here, including uf and
        /// nome_cida.
        /// </summary>
        private Transportadora PopulateObjectReader(NullableDataReader dr)
        {

            // A new object is created for every row, so mapped rows never share state.
            Transportadora objVO = new Transportadora();

            // Every column goes through UtilitarioDBNull, so a DBNull cell becomes that helper's
            // value for the type instead of failing a cast.
            objVO.cod_transp = UtilitarioDBNull.Instance.DBNullInt(dr["cod_transp"]);
            objVO.nome_fant_transp = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_transp"]);
            objVO.razao_soc_transp = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_transp"]);
            objVO.cnpj_transp = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_transp"]);
            objVO.ie_transp = UtilitarioDBNull.Instance.DBNullString(dr["ie_transp"]);
            objVO.endereco = UtilitarioDBNull.Instance.DBNullString(dr["endereco"]);
            objVO.bairro = UtilitarioDBNull.Instance.DBNullString(dr["bairro"]);
            objVO.cep = UtilitarioDBNull.Instance.DBNullString(dr["cep"]);
            // The city key is read as a string, which matches the VarChar parameter that
            // SalvarTransportadora sends for it.
            objVO.fk_cod_cida = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida"]);
            objVO.ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]);
            objVO.telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]);
            objVO.desativado = UtilitarioDBNull.Instance.DBNullString(dr["desativado"]);
            objVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objVO.contato = UtilitarioDBNull.Instance.DBNullString(dr["contato"]);
            objVO.obs = UtilitarioDBNull.Instance.DBNullString(dr["obs"]);
            // Both audit dates go through DBNullDateTime, so a row that was never changed still
            // maps without a cast failure.
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objVO.tipo_transp = UtilitarioDBNull.Instance.DBNullString(dr["tipo_transp"]);
            // uf and nome_cida are read here but never sent by SalvarTransportadora, so the list
            // procedure's result set has to supply them in addition to the saved columns.
            objVO.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);
            objVO.nome_cida = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]);
            objVO.cetesb = UtilitarioDBNull.Instance.DBNullString(dr["cetesb"]);
            objVO.certif_dispensa_licenca = UtilitarioDBNull.Instance.DBNullString(dr["certif_dispensa_licenca"]);
            objVO.numero = UtilitarioDBNull.Instance.DBNullString(dr["numero"]);
            // The empty catch keeps a failure in cnpj_transp_formatado from stopping the row
            // mapping. When that happens, cnpj_transp_e_razao_social keeps its default value.
            try
            {
                // This must stay below the razao_soc_transp assignment, because it reads that
                // value. For example, a formatted tax number "F" and a company name "R" give "F |
                // R".
                objVO.cnpj_transp_e_razao_social = objVO.cnpj_transp_formatado + " | " + objVO.razao_soc_transp;
            }
            catch
            { }

            // fk_adm_cli uses DBNullInt1, not DBNullInt, so the mapping differs from cod_transp.
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            return objVO;
        }

        /// <summary>
        /// Sends 24 parameters to PR_TRANSPORTADORA_SALVAR. Parameter names must match the
        /// procedure, but array order does not matter. Returns the scalar result as text, or null.
        /// </summary>
        public string SalvarTransportadora(Transportadora objVO)
        {
            try
            {
                // Indexes 0 to 23 are each filled once. A new parameter needs a larger array,
                // because a slot left unfilled would stay null.
                SqlParameter[] objSqlParameter = new SqlParameter[24];

                objSqlParameter[0] = new SqlParameter("@nome_fant_transp", SqlDbType.VarChar);
                // Values are assigned as they are, so a null string leaves Value null instead of
                // DBNull. Of the string fields, only fk_cod_cida is treated differently.
                objSqlParameter[0].Value = objVO.nome_fant_transp;

                objSqlParameter[1] = new SqlParameter("@razao_soc_transp", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.razao_soc_transp;

                objSqlParameter[2] = new SqlParameter("@cnpj_transp", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cnpj_transp;

                objSqlParameter[3] = new SqlParameter("@ie_transp", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.ie_transp;

                objSqlParameter[4] = new SqlParameter("@endereco", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.endereco;

                objSqlParameter[5] = new SqlParameter("@bairro", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.bairro;

                objSqlParameter[6] = new SqlParameter("@cep", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.cep;

                objSqlParameter[7] = new SqlParameter("@fk_cod_cida", SqlDbType.VarChar);
                // Only the city key goes through StringToDbNull. The other string fields are
                // passed as they are.
                objSqlParameter[7].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO.fk_cod_cida);

                objSqlParameter[8] = new SqlParameter("@ddd", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.ddd;

                objSqlParameter[9] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.telefone;

                // desativado and tipo_transp are declared as Char, while the other text fields are
                // VarChar.
                objSqlParameter[10] = new SqlParameter("@desativado", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.desativado;

                objSqlParameter[11] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.email;

                objSqlParameter[12] = new SqlParameter("@contato", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.contato;

                objSqlParameter[13] = new SqlParameter("@obs", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.obs;

                objSqlParameter[14] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.criado_por;

                objSqlParameter[15] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.alterado_por;

                objSqlParameter[16] = new SqlParameter("@tipo_transp", SqlDbType.Char);
                objSqlParameter[16].Value = objVO.tipo_transp;

                // flag_inclusao, relacao_marca_modelo and relacao_placa are sent on save but are
                // not read back by PopulateObjectReader.
                objSqlParameter[17] = new SqlParameter("@flag_inclusao", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.flag_inclusao;

                objSqlParameter[18] = new SqlParameter("@relacao_marca_modelo", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.relacao_marca_modelo;

                objSqlParameter[19] = new SqlParameter("@relacao_placa", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_placa;

                objSqlParameter[20] = new SqlParameter("@cetesb", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.cetesb;

                objSqlParameter[21] = new SqlParameter("@certif_dispensa_licenca", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.certif_dispensa_licenca;

                objSqlParameter[22] = new SqlParameter("@numero", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.numero;

                objSqlParameter[23] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                // fk_adm_cli is passed without conversion, unlike fk_cod_cida above.
                objSqlParameter[23].Value = objVO.fk_adm_cli;


                // No connection is created here. The one from DataConexao.obterConnection is
                // handed to DataExecuteScalar, while the DataSet methods build their own.
                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_TRANSPORTADORA_SALVAR", objSqlParameter);

                // DBNull.Value is not null, so a DBNull result comes back as an empty string. Only
                // a null result gives null, and a numeric 7 gives "7".
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by tax number together with fk_adm_cli, not by cod_transp. Returns the scalar
        /// result as text, or null.
        /// </summary>
        public string ExcluirTransportadora(Transportadora objVO)
        {
            try
            {
                // cod_transp on objVO is never read here, so only cnpj_transp and fk_adm_cli need
                // to be set before the call.
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@cnpj_transp", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cnpj_transp;

                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_TRANSPORTADORA_EXCLUIR", objSqlParameter);

                // The result is handled the same way as on save: DBNull becomes an empty string,
                // and only null gives null.
                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the same listing as ListTransportadora, but as a DataSet. Missing filters are
        /// sent as DBNull.
        /// </summary>
        public DataSet ObterDS(Transportadora objVO)
        {
            // This is the same pattern as ListaTransportadora: a new connection from the
            // connection string, disposed by using after Fill.
            DataSet DS = new DataSet();
            string stringConnection = DataConexao.Instance.StrConnectionString;

            try
            {

                using (var cnn = new SqlConnection(stringConnection))
                using (var cmd = new SqlCommand("PR_TRANSPORTADORA_LISTA", cnn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (var sda = new SqlDataAdapter())
                    {
                        sda.SelectCommand = cmd;

                        // The six checks use the same parameter names as ListTransportadora. For
                        // example, a null cod_transp and an fk_adm_cli of 3 send DBNull and 3.
                        if (objVO.cod_transp.HasValue)
                        { sda.SelectCommand.Parameters.AddWithValue("@cod_transp", objVO.cod_transp); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@cod_transp", DBNull.Value); }

                        if (objVO.nome_fant_transp != null)
                        { sda.SelectCommand.Parameters.AddWithValue("@nome_fant_transp", objVO.nome_fant_transp); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@nome_fant_transp", DBNull.Value); }

                        if (objVO.razao_soc_transp != null)
                        { sda.SelectCommand.Parameters.AddWithValue("@razao_soc_transp", objVO.razao_soc_transp); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@razao_soc_transp", DBNull.Value); }

                        if (objVO.cnpj_transp != null)
                        { sda.SelectCommand.Parameters.AddWithValue("@cnpj_transp", objVO.cnpj_transp); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@cnpj_transp", DBNull.Value); }

                        // Only null counts as absent here, so an empty desativado string is sent
                        // as an empty string.
                        if (objVO.desativado != null)
                        { sda.SelectCommand.Parameters.AddWithValue("@desativado", objVO.desativado); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@desativado", DBNull.Value); }

                        if (objVO.fk_adm_cli.HasValue)
                        { sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli); }
                        else
                        { sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value); }

                        sda.Fill(DS);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return DS;
        }

        /// <summary>
        /// Returns the carrier's city name for a tax number, using inline parameterised SQL against
        /// fixed database and schema names.
        /// </summary>
        public string ObterCidadeTransportadora(string cnpj_transp)
        {
            NullableDataReader dr = null;
            try
            {
                // The bracketed names tie the query to the dbo schema of the DrasaZa database,
                // whatever the connection's default database is. The tax number is the only input
                // and is passed as a parameter.
                string strSQL = "Select b.nome_cida From [DrasaZa].[dbo].[transportadora] a Inner Join [DrasaZa].[dbo].[cidade] b on a.fk_cod_cida = b.cod_cida Where a.cnpj_transp = @cnpj_transp";

                SqlParameter[] objSqlParameter = new SqlParameter[1];

                objSqlParameter[0] = new SqlParameter("@cnpj_transp", SqlDbType.VarChar);
                // A null tax number is sent as DBNull. Under the = comparison that matches no row.
                objSqlParameter[0].Value = (object)cnpj_transp ?? DBNull.Value;

                // CommandType.Text makes the reader run strSQL as a statement rather than treat it
                // as a procedure name.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.Text, strSQL, objSqlParameter);
                // The result of Read is not checked. When no row matches, reading the column
                // throws, and the catch turns that into an empty string.
                dr.Read();

                // Read is called only once, so if several carriers share the tax number, only the
                // city of the first row returned is used.
                return UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]);
            }
            catch (Exception)
            {
                // Every failure, including connection errors, comes back as an empty string, so
                // callers cannot tell "not found" from an error.
                return "";
            }
            finally
            {
                // This runs after either return, so the reader is closed whether the city was
                // found or the catch returned "".
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
        }

    }
}
