/*
 * Reads and writes contract records through SQL Server stored procedures, all reached through the
 * single shared object returned by Instance. The list methods (contracts, contract products,
 * readjustment history, addenda) each build a SqlConnection from DataConexao's connection string
 * and add one named parameter per filter, sending unset filters as DBNull. A SqlDataAdapter then
 * fills a new DataSet that goes back to the caller. The save and update methods instead fill a
 * fixed-size SqlParameter array with explicitly typed values and pass it, with a connection from
 * DataConexao.obterConnection, to DataExecuteScalar, returning a non-null scalar result as a
 * string. PopulateObjectReader maps one row of a NullableDataReader to a GerenciadorContrato, and
 * each try block here rethrows whatever it catches without handling it.
 */
using System;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Methods come in two shapes: searches that take a filter object and return a DataSet, and
    /// saves or updates that return the procedure's scalar result as a string or null. The search
    /// methods create and dispose their own connection, command and adapter on each call.
    /// </summary>
    public class GerenciadorContratoFacade
    {
        /// <summary>
        /// Created once when the type is first used; the private constructor below keeps this the
        /// only instance, so all callers share it and its fields.
        /// </summary>
        private static readonly GerenciadorContratoFacade objGerenciadorContratoFacade = new GerenciadorContratoFacade();
        /// <summary>
        /// Each save method declares its own local array of this name, which hides this field, and
        /// passes it to the procedure call; no array is kept or reused from one call to the next.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Nothing in this class assigns or reads this field; PopulateObjectReader works only on
        /// the reader passed to it.
        /// </summary>
        private NullableDataReader dr;

        private GerenciadorContratoFacade() { }

        /// <summary>
        /// Metodo Static para Acesso ao Singleton
        /// </summary>
        public static GerenciadorContratoFacade Instance
        {
            // Returns the object made by the static initializer, so every read gets the same
            // reference and it is never null.
            get { return objGerenciadorContratoFacade; }
        }

        /// <summary>
        /// Pesquisar
        /// </summary>
        public DataSet ListaContratos(GerenciadorContrato contrato)
        {
            // Created before the try and outside the using blocks so it outlives the connection
            // that filled it; Fill adds one DataTable per result set the procedure returns, named
            // Table, Table1 and so on, and adds none if the procedure returns no result set.
            DataSet ds = new DataSet();

            // The connection string is read on each call and a new SqlConnection is built from it
            // below, rather than taking a connection from DataConexao.obterConnection as the save
            // methods do.
            string strConnect = DataConexao.Instance.StrConnectionString;
            try
            {
                // Leaving this block disposes the connection, which also closes it if it is still
                // open; the nested blocks dispose the adapter first, then the command, then the
                // connection.
                using (SqlConnection objCxn = new SqlConnection(strConnect))
                {
                    using (SqlCommand objCmd = new SqlCommand("PR_CONTRATO_GERENCIADOR_LISTA", objCxn))
                    {
                        // Marks the command text as a procedure name, so the parameters added
                        // below are passed to PR_CONTRATO_GERENCIADOR_LISTA as named arguments
                        // rather than the text being run as a query.
                        objCmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objSda = new SqlDataAdapter())
                        {
                            // SelectCommand is objCmd itself, so adding parameters through
                            // objSda.SelectCommand puts them on the same command the adapter
                            // executes in Fill.
                            objSda.SelectCommand = objCmd;

                            // An id of zero or less counts as not set and is sent as DBNull, so 0
                            // never reaches the procedure as a filter value.
                            if (contrato.id > 0)
                            {
                                // AddWithValue infers the SQL type from the value's runtime type,
                                // so an int id goes as Int. For example id = 42 sends @id = 42,
                                // while id = 0 or id = -3 sends NULL.
                                objSda.SelectCommand.Parameters.AddWithValue("@id", contrato.id);
                            }
                            else
                            {
                                // DBNull.Value is used rather than null because SqlClient treats a
                                // parameter whose Value is null as not supplied, leaving the
                                // procedure to use its default or fail.
                                objSda.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }
                            // Both null and "" count as not set, so an empty code is sent as
                            // DBNull rather than as an empty string.
                            if (!string.IsNullOrEmpty(contrato.codigo))
                            {
                                // A string value is sent as NVarChar sized to its length. Text
                                // made only of spaces is not empty, so " " is sent as a space
                                // rather than as DBNull.
                                objSda.SelectCommand.Parameters.AddWithValue("@codigo", contrato.codigo);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@codigo", DBNull.Value);
                            }
                            // The company and client codes follow the id rule: 0 or a negative
                            // number goes as DBNull, and any positive number goes as its value;
                            // each of the two can be left off on its own.
                            if (contrato.fk_cod_emp > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", contrato.fk_cod_emp);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (contrato.fk_cod_clie > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", contrato.fk_cod_clie);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            // This is the only filter with a default value: when not set it goes
                            // as "N" instead of DBNull.
                            if (!string.IsNullOrEmpty(contrato.carregar_itens))
                            {
                                // Any non-empty text is sent unchanged; this method does not
                                // restrict the value to "N" or to any other set of flags.
                                objSda.SelectCommand.Parameters.AddWithValue("@carregar_itens", contrato.carregar_itens);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@carregar_itens", "N");
                            }
                            // The nullable filters are compared only against null, so a value of 0
                            // is sent as 0 and not as DBNull, unlike id and the company and client
                            // codes.
                            if (contrato.fk_cod_vendedor != null)
                            {
                                // Only null turns into DBNull for these filters; any value that is
                                // present is sent, and its SQL type is inferred from its runtime
                                // type.
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", contrato.fk_cod_vendedor);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(contrato.fk_cod_cc))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", contrato.fk_cod_cc);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }
                            // fk_cod_cc and fk_sub_cod_cc are tested separately, so fk_sub_cod_cc
                            // can be sent while fk_cod_cc goes as DBNull, and the reverse.
                            if (!string.IsNullOrEmpty(contrato.fk_sub_cod_cc))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", contrato.fk_sub_cod_cc);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }
                            if (contrato.fk_seq_area != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_area", contrato.fk_seq_area);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_area", DBNull.Value);
                            }
                            // fk_seq_sub_area is sent even when fk_seq_area is null; nothing here
                            // requires the first to be set before the second.
                            if (contrato.fk_seq_sub_area != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_sub_area", contrato.fk_seq_sub_area);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_sub_area", DBNull.Value);
                            }
                            if (contrato.fk_seq_banco != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_banco", contrato.fk_seq_banco);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_banco", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(contrato.fk_carteira))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_carteira", contrato.fk_carteira);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_carteira", DBNull.Value);
                            }
                            if (contrato.fk_servico != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_servico", contrato.fk_servico);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_servico", DBNull.Value);
                            }
                            // The due date and total ranges are two separate filters; either end
                            // may be sent alone, and the other end then goes as DBNull.
                            if (contrato.data_vencimento_ini != null)
                            {
                                // Nothing here checks that the start date is not after the end
                                // date; both go to the procedure as given.
                                objSda.SelectCommand.Parameters.AddWithValue("@data_vencimento_ini", contrato.data_vencimento_ini);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@data_vencimento_ini", DBNull.Value);
                            }
                            if (contrato.data_vencimento_fim != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@data_vencimento_fim", contrato.data_vencimento_fim);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@data_vencimento_fim", DBNull.Value);
                            }
                            if (contrato.total_ini != null)
                            {
                                // total_ini and total_fim are sent with the SQL type inferred from
                                // whatever type they hold, and no check is made that the lower
                                // bound is not above the upper.
                                objSda.SelectCommand.Parameters.AddWithValue("@total_ini", contrato.total_ini);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@total_ini", DBNull.Value);
                            }
                            if (contrato.total_fim != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@total_fim", contrato.total_fim);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@total_fim", DBNull.Value);
                            }
                            // Fill opens and closes the connection itself, so no Open call is
                            // needed here; every using block disposes its object even if Fill
                            // throws.
                            objSda.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown with throw ex, which resets its stack trace to this
                // line.
                throw ex;
            }
            // Reached only when Fill succeeded; if anything above throws, the catch rethrows and
            // the caller gets no DataSet at all.
            return ds;
        }

        /// <summary>
        /// Pesquisar
        /// </summary>
        public DataSet ListaContratosProdutos(GerenciadorContrato contrato)
        {
            DataSet ds = new DataSet();

            string strConnect = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objCxn = new SqlConnection(strConnect))
                {
                    // Only the procedure name differs from ListaContratos. The same seventeen
                    // parameters are added in the same order with the same DBNull rules, so
                    // changing a filter rule in one method and not the other makes the two
                    // searches treat that filter differently.
                    using (SqlCommand objCmd = new SqlCommand("PR_CONTRATO_GERENCIADOR_LISTA_PRODUTOS", objCxn))
                    {
                        objCmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objSda = new SqlDataAdapter())
                        {
                            objSda.SelectCommand = objCmd;

                            if (contrato.id > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@id", contrato.id);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(contrato.codigo))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@codigo", contrato.codigo);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@codigo", DBNull.Value);
                            }
                            if (contrato.fk_cod_emp > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", contrato.fk_cod_emp);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            if (contrato.fk_cod_clie > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", contrato.fk_cod_clie);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(contrato.carregar_itens))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@carregar_itens", contrato.carregar_itens);
                            }
                            else
                            {
                                // When not set, this filter goes as "N", the same default used by
                                // ListaContratos.
                                objSda.SelectCommand.Parameters.AddWithValue("@carregar_itens", "N");
                            }
                            if (contrato.fk_cod_vendedor != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", contrato.fk_cod_vendedor);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(contrato.fk_cod_cc))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", contrato.fk_cod_cc);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(contrato.fk_sub_cod_cc))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", contrato.fk_sub_cod_cc);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }
                            if (contrato.fk_seq_area != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_area", contrato.fk_seq_area);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_area", DBNull.Value);
                            }
                            if (contrato.fk_seq_sub_area != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_sub_area", contrato.fk_seq_sub_area);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_sub_area", DBNull.Value);
                            }
                            if (contrato.fk_seq_banco != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_banco", contrato.fk_seq_banco);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_seq_banco", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(contrato.fk_carteira))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_carteira", contrato.fk_carteira);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_carteira", DBNull.Value);
                            }
                            if (contrato.fk_servico != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_servico", contrato.fk_servico);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_servico", DBNull.Value);
                            }
                            if (contrato.data_vencimento_ini != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@data_vencimento_ini", contrato.data_vencimento_ini);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@data_vencimento_ini", DBNull.Value);
                            }
                            if (contrato.data_vencimento_fim != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@data_vencimento_fim", contrato.data_vencimento_fim);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@data_vencimento_fim", DBNull.Value);
                            }
                            if (contrato.total_ini != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@total_ini", contrato.total_ini);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@total_ini", DBNull.Value);
                            }
                            if (contrato.total_fim != null)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@total_fim", contrato.total_fim);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@total_fim", DBNull.Value);
                            }
                            // The result sets of the products procedure land in ds in the order
                            // the procedure returns them.
                            objSda.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other methods, the catch adds no handling of its own and only
                // rethrows.
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// populateObjectReader
        /// </summary>
        public GerenciadorContrato PopulateObjectReader(NullableDataReader dr)
        {
            // Builds a new GerenciadorContrato from the reader's current row by reading sixteen
            // columns by name, each through the UtilitarioDBNull method chosen for that column.
            // The three properties read through DBNullInt (id, fk_cod_emp, fk_cod_clie) are the
            // ones the list methods compare with zero, and the four read through DBNullInt1 are
            // the ones they compare with null. Properties not listed here, such as carregar_itens,
            // fk_servico, the range filters, flag_inclusao and the relacao_ values, keep whatever
            // a new GerenciadorContrato gives them. The reader's position is not moved here.
            return new GerenciadorContrato()
            {
                id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]),
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]),
                fk_cod_vendedor = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_vendedor"]),
                fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]),
                fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]),
                fk_seq_area = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_area"]),
                fk_seq_sub_area = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_sub_area"]),
                fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_banco"]),
                fk_carteira = UtilitarioDBNull.Instance.DBNullString(dr["fk_carteira"]),
                codigo = UtilitarioDBNull.Instance.DBNullString(dr["codigo"]),
                data_vencimento_primeiro = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["data_vencimento_primeiro"]),
                data_vencimento = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["data_vencimento"]),
                observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]),
                data_geracao_ultimo_boleto = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["data_geracao_ultimo_boleto"]),
                data_geracao_ultima_nota = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["data_geracao_ultima_nota"])
            };
        }

        /// <summary>
        /// Saves a contract through PR_CONTRATO_GERENCIADOR_SALVAR and returns the first value the
        /// procedure selects, as text, or null when no value comes back. Unlike the list methods,
        /// nothing here turns zero ids or empty strings into DBNull; every property value is sent
        /// exactly as it is.
        /// </summary>
        public string Salvar(GerenciadorContrato objVO)
        {
            // Everything from building the parameters to the procedure call sits inside the try,
            // so a failure at any step reaches the same rethrowing catch.
            try
            {
                // The array size must match the number of parameters filled below. Adding a
                // parameter without growing the array throws IndexOutOfRangeException, and growing
                // it without filling the new slot leaves a null entry in the array.
                SqlParameter[] objSqlParameter = new SqlParameter[23];

                // Each parameter gets an explicit SqlDbType here, unlike the AddWithValue calls in
                // the list methods, so the SQL type does not follow the value's runtime type.
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_clie;
                objSqlParameter[3] = new SqlParameter("@fk_cod_vendedor", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_vendedor;
                // VarChar with no Size: the size is taken from the length of the string assigned,
                // so each call's parameter is sized to its own value.
                objSqlParameter[4] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.fk_cod_cc;
                objSqlParameter[5] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.fk_sub_cod_cc;
                objSqlParameter[6] = new SqlParameter("@fk_seq_area", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.fk_seq_area;
                objSqlParameter[7] = new SqlParameter("@fk_seq_sub_area", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_seq_sub_area;
                objSqlParameter[8] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_seq_banco;
                objSqlParameter[9] = new SqlParameter("@fk_carteira", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.fk_carteira;
                objSqlParameter[10] = new SqlParameter("@codigo", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.codigo;
                // SqlDbType.DateTime only accepts dates from the year 1753 onwards, so a
                // DateTime.MinValue reaching either date parameter makes the call throw instead of
                // saving.
                objSqlParameter[11] = new SqlParameter("@data_vencimento_primeiro", SqlDbType.DateTime);
                objSqlParameter[11].Value = objVO.data_vencimento_primeiro;
                objSqlParameter[12] = new SqlParameter("@data_vencimento", SqlDbType.DateTime);
                objSqlParameter[12].Value = objVO.data_vencimento;
                objSqlParameter[13] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.observacao;
                objSqlParameter[14] = new SqlParameter("@flag_inclusao", SqlDbType.VarChar);
                // flag_inclusao is not among the columns PopulateObjectReader reads, so a contract
                // loaded from a reader carries the class default here unless the caller sets it.
                objSqlParameter[14].Value = objVO.flag_inclusao;
                // The relacao_ values are sent as plain VarChar strings; the procedure receives
                // them as text and no check or conversion is made here.
                objSqlParameter[15] = new SqlParameter("@relacao_servico", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacao_servico;
                objSqlParameter[16] = new SqlParameter("@relacao_valor", SqlDbType.VarChar);
                // None of the seven relacao_ values, nor data_vencimento_primeiro_produto, is read
                // by PopulateObjectReader, so they hold only what the caller assigned before
                // calling Salvar, or the class default.
                objSqlParameter[16].Value = objVO.relacao_valor;
                objSqlParameter[17] = new SqlParameter("@relacao_produto", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacao_produto;
                objSqlParameter[18] = new SqlParameter("@relacao_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.relacao_seq_cod_produto;
                objSqlParameter[19] = new SqlParameter("@relacao_quantidade", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_quantidade;
                objSqlParameter[20] = new SqlParameter("@relacao_quantidade_devolvida", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.relacao_quantidade_devolvida;
                objSqlParameter[21] = new SqlParameter("@relacao_valor_unitario", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.relacao_valor_unitario;
                // This value is sent as VarChar, not as DateTime, so whatever text the property
                // holds reaches the procedure without date conversion.
                objSqlParameter[22] = new SqlParameter("@data_vencimento_primeiro_produto", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.data_vencimento_primeiro_produto;

                object retid = null;

                // Unlike the list methods, which open their own connections, the save methods pass
                // the connection from DataConexao.obterConnection to DataExecuteScalar.
                retid = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTRATO_GERENCIADOR_SALVAR", objSqlParameter);
                // A null result is passed on to the caller as null rather than as an empty string.
                if (retid != null)
                    return retid.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows whatever the parameter building or the scalar call raised; Salvar
                // returns a value only when the call completes.
                throw ex;
            }
        }

        /// <summary>
        /// Saves one price readjustment record through PR_CONTRATO_GERENCIADOR_REAJUSTE_SALVAR and
        /// returns the procedure's scalar result as text, or null when none comes back.
        /// </summary>
        public string SalvarReajusteHistorico(GerenciadorContratoReajusteHistorico objVO)
        {
            try
            {
                // Nine slots, filled at indices 0 to 8 below; as in Salvar, the array size and the
                // filled indices must stay in step.
                SqlParameter[] objSqlParameter = new SqlParameter[9];

                // objVO.id is sent as the caller set it; this method does not call ObterCodigo or
                // fetch a number itself.
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@id_contrato", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.id_contrato;
                objSqlParameter[3] = new SqlParameter("@fk_servico", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_servico;
                // The three Decimal parameters set no Precision or Scale, so ADO.NET derives them
                // from each value it is given.
                objSqlParameter[4] = new SqlParameter("@percentual", SqlDbType.Decimal);
                // The three amounts are sent as given; no relation among percentual,
                // valor_anterior and valor_atual is computed or checked in this method.
                objSqlParameter[4].Value = objVO.percentual;
                objSqlParameter[5] = new SqlParameter("@valor_anterior", SqlDbType.Decimal);
                objSqlParameter[5].Value = objVO.valor_anterior;
                objSqlParameter[6] = new SqlParameter("@valor_atual", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.valor_atual;
                // SqlDbType.DateTime rejects dates before 1753, so a default DateTime here makes
                // the call throw.
                objSqlParameter[7] = new SqlParameter("@data", SqlDbType.DateTime);
                objSqlParameter[7].Value = objVO.data;
                objSqlParameter[8] = new SqlParameter("@usuario", SqlDbType.VarChar);
                // usuario is VarChar with no Size, so its size comes from the string's length.
                objSqlParameter[8].Value = objVO.usuario;

                object retid = null;

                // Same call shape as Salvar: a connection from DataConexao.obterConnection, the
                // procedure name, and the filled array.
                retid = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTRATO_GERENCIADOR_REAJUSTE_SALVAR", objSqlParameter);
                if (retid != null)
                    return retid.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows without handling, as in Salvar.
                throw ex;
            }
        }

        /// <summary>
        /// Asks PR_CONTRATO_GERENCIADOR_REAJUSTE_HISTORICO_SEQUENCIAL for the next history number.
        /// The empty object array sends no parameters, and the result comes back as a string, or
        /// null when the procedure returns no row.
        /// </summary>
        public string ObterCodigo()
        {
            try
            {
                object retid = null;

                // The number comes from the database on each call; this method keeps no counter
                // and caches nothing between calls.
                retid = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTRATO_GERENCIADOR_REAJUSTE_HISTORICO_SEQUENCIAL", new object[0]);
                if (retid != null)
                    return retid.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists readjustment history. Each filter left at zero or empty is sent as DBNull, so
        /// passing an object with no filters set sends NULL for all three parameters.
        /// </summary>
        public DataSet ListaReajusteHistorico(GerenciadorContratoReajusteHistorico objVO)
        {
            // Same pattern as ListaContratos: a new connection from the connection string, a
            // stored-procedure command, and an adapter that fills this DataSet.
            DataSet ds = new DataSet();

            string strConnect = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objCxn = new SqlConnection(strConnect))
                {
                    using (SqlCommand objCmd = new SqlCommand("PR_CONTRATO_GERENCIADOR_REAJUSTE_HISTORICO_LISTA", objCxn))
                    {
                        objCmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objSda = new SqlDataAdapter())
                        {
                            objSda.SelectCommand = objCmd;

                            if (objVO.id > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }

                            // id and id_contrato are tested separately. For example, id = 0 with
                            // id_contrato = 7 sends @id as NULL and @id_contrato as 7, and both at
                            // 0 send both as NULL.
                            if (objVO.id_contrato > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@id_contrato", objVO.id_contrato);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@id_contrato", DBNull.Value);
                            }

                            // Any non-empty text is passed through unchanged; no particular value
                            // is checked for here.
                            if (!string.IsNullOrEmpty(objVO.somente_cliente))
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@somente_cliente", objVO.somente_cliente);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@somente_cliente", DBNull.Value);
                            }

                            // Fill runs with exactly three parameters, in the order id,
                            // id_contrato, somente_cliente.
                            objSda.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returned only after Fill completes; failures leave through the catch instead.
            return ds;
        }

        /// <summary>
        /// Saves a contract addendum through PR_CONTRATO_GERENCIADOR_ADENDO_SALVAR and returns the
        /// procedure's scalar result as text, or null.
        /// </summary>
        public string SalvarAdendo(GerenciadorContratoAdendo objVO)
        {
            try
            {
                // Eight slots for the eight parameters filled at indices 0 to 7.
                SqlParameter[] objSqlParameter = new SqlParameter[8];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_contrato", SqlDbType.Int);
                // fk_contrato is sent as given, so 0 reaches the procedure as 0; ListaAdendo turns
                // a zero fk_contrato into DBNull, but this method does not.
                objSqlParameter[1].Value = objVO.fk_contrato;
                objSqlParameter[2] = new SqlParameter("@numero", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.numero;
                objSqlParameter[3] = new SqlParameter("@data", SqlDbType.DateTime);
                // This is SqlDbType.DateTime too, so data must fall in the range from 1753 onwards
                // or the call throws.
                objSqlParameter[3].Value = objVO.data;
                objSqlParameter[4] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.observacao;
                objSqlParameter[5] = new SqlParameter("@anexo_nome", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.anexo_nome;
                // The attachment goes to the procedure as VarChar text, so it must already be a
                // string when it reaches this method.
                objSqlParameter[6] = new SqlParameter("@anexo", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.anexo;
                objSqlParameter[7] = new SqlParameter("@flag_inclusao", SqlDbType.VarChar);
                // flag_inclusao is passed through as text; this method does not branch on it or on
                // any other property of objVO.
                objSqlParameter[7].Value = objVO.flag_inclusao;
                
                object retid = null;

                // The result of PR_CONTRATO_GERENCIADOR_ADENDO_SALVAR is turned into text only
                // when it is not null.
                retid = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTRATO_GERENCIADOR_ADENDO_SALVAR", objSqlParameter);
                if (retid != null)
                    return retid.ToString();
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists addenda. An id or fk_contrato of zero or less is sent as DBNull, not as the
        /// number.
        /// </summary>
        public DataSet ListaAdendo(GerenciadorContratoAdendo objVO)
        {
            // Each call fills a new DataSet, so results from an earlier call are never mixed in.
            DataSet ds = new DataSet();

            string strConnect = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objCxn = new SqlConnection(strConnect))
                {
                    using (SqlCommand objCmd = new SqlCommand("PR_CONTRATO_GERENCIADOR_ADENDO_LISTA", objCxn))
                    {
                        objCmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objSda = new SqlDataAdapter())
                        {
                            objSda.SelectCommand = objCmd;

                            if (objVO.id > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }
                            // For example, id = 0 with fk_contrato = 12 sends @id as NULL and
                            // @fk_contrato as 12, so the search rests on fk_contrato alone.
                            if (objVO.fk_contrato > 0)
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_contrato", objVO.fk_contrato);
                            }
                            else
                            {
                                objSda.SelectCommand.Parameters.AddWithValue("@fk_contrato", DBNull.Value);
                            }
                            
                            // Only @id and @fk_contrato are sent; no other property of objVO takes
                            // part in the search.
                            objSda.Fill(ds);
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
        /// AtualziarDataGeracaoUltimoBoleto
        /// </summary>
        public string AtualziarDataGeracaoUltimoBoleto(int id_contrato, int fk_cod_emp, DateTime data)
        {
            try
            {
                // Three slots, for the company, the contract and the date.
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                // The array puts fk_cod_emp first while the method's signature takes id_contrato
                // first. A caller that swaps the two int arguments sends the contract id as the
                // company code, and nothing here can tell the two apart.
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@id_contrato", SqlDbType.Int);
                objSqlParameter[1].Value = id_contrato;
                objSqlParameter[2] = new SqlParameter("@data", SqlDbType.DateTime);
                // SqlDbType.DateTime only covers dates from 1753 on, so a default DateTime passed
                // in makes the call throw.
                objSqlParameter[2].Value = data;

                object retid = null;

                // Same scalar call as the save methods, with the procedure that updates the last
                // boleto date; the result is turned into text only when it is not null.
                retid = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTRATO_GERENCIADOR_ATUALIZAR_DATA_GERACAO_ULTIMO_BOLETO", objSqlParameter);
                if (retid != null)
                {
                    return retid.ToString();
                }
                // null is returned when the procedure gives back no value.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// AtualziarDataGeracaoUltimaNota
        /// </summary>
        public string AtualziarDataGeracaoUltimaNota(int id_contrato, int fk_cod_emp, DateTime data)
        {
            try
            {
                // Same three-slot layout as AtualziarDataGeracaoUltimoBoleto: company, contract,
                // date.
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                // As in the boleto method, the array order is fk_cod_emp then id_contrato, the
                // reverse of the argument order, so swapped int arguments go unnoticed.
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@id_contrato", SqlDbType.Int);
                objSqlParameter[1].Value = id_contrato;
                objSqlParameter[2] = new SqlParameter("@data", SqlDbType.DateTime);
                // SqlDbType.DateTime only covers dates from 1753 on, so a default DateTime passed
                // in makes the call throw.
                objSqlParameter[2].Value = data;

                object retid = null;

                // Differs from the boleto update only in the procedure it calls; the parameters
                // and the handling of the result are the same.
                retid = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTRATO_GERENCIADOR_ATUALIZAR_DATA_GERACAO_ULTIMA_NOTA", objSqlParameter);
                if (retid != null)
                {
                    return retid.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                // Rethrown without handling, like every other catch here.
                throw ex;
            }
        }
    }
}
