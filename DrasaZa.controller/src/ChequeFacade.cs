/*
 * Reads and writes cheque records in SQL Server through stored procedures, using one shared
 * ChequeFacade reached through Instance. Both read paths call PR_CHEQUE_LISTA. ListCheque sends 24
 * typed parameters through DataExecuteNullableReader and turns each row into a Cheque with
 * PopulateObjectReader. ListaCheque opens its own SqlConnection from DataConexao's connection
 * string and fills an untyped DataSet. The write methods build a parameter array from the object
 * they are given and pass it to DataExecuteScalar with a connection from
 * DataConexao.obterConnection. Every method builds its parameters from its argument alone, so the
 * calls need no particular order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DrasaZa.business;
using DrasaZa.data;



namespace DrasaZa.controller {


    /// <summary>
    /// Data access for cheque records through the PR_CHEQUE_* stored procedures, reached through
    /// the single shared Instance.
    /// </summary>
    public class ChequeFacade {


        /// <summary>
        /// One shared object for the whole process. Each call keeps its parameter array and reader
        /// in locals, not in the fields below.
        /// </summary>
        static readonly ChequeFacade objChequeFacade = new ChequeFacade();

        SqlParameter[] objSqlParameter;
        NullableDataReader dr;




       

        /// <summary>
        /// Private so that Instance is the only way to get an object.
        /// </summary>
        ChequeFacade() {

        }

        /// <summary>
        /// Returns the reference made by the static initializer, so every caller in the process
        /// gets the same object.
        /// </summary>
        public static ChequeFacade Instance
        {
            get {
                return objChequeFacade;
            }
        }

        /// <summary>
        /// Runs PR_CHEQUE_LISTA with all 24 filter fields of objVO, in the order listed here, and
        /// maps each returned row. The result is an empty list when no row matches.
        /// </summary>
        public List<Cheque> ListCheque(Cheque objVO)
        {
            // The list is created before the try, so a query that yields no rows returns this
            // empty list rather than null.
            List<Cheque> retorno = new List<Cheque>();
            NullableDataReader dr = null;

            try
            {

                // The array size has to match the number of entries filled below. A slot left
                // unfilled would pass null to the command.
                SqlParameter[] objSqlParameter = new SqlParameter[24];
                // Values are assigned as they are, with no DBNull conversion. With SqlClient, a
                // parameter whose Value is null is left out of the procedure call, so for a null
                // field the procedure's own default for that parameter applies, if it declares
                // one.
                objSqlParameter[0] = new SqlParameter("@tipoCheque", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.tipoCheque;
                objSqlParameter[1] = new SqlParameter("@num_cheque", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.num_cheque;
                objSqlParameter[2] = new SqlParameter("@documento", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.documento;
                objSqlParameter[3] = new SqlParameter("@titular", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.titular;
                objSqlParameter[4] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_emp;
                objSqlParameter[5] = new SqlParameter("@vinculado", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.vinculado;
                objSqlParameter[6] = new SqlParameter("@devolvido", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.devolvido;
                objSqlParameter[7] = new SqlParameter("@flagEstornadoDev", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.flagEstornadoDev;
                objSqlParameter[8] = new SqlParameter("@fk_cheque_grupo", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cheque_grupo;
                objSqlParameter[9] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.id;
                objSqlParameter[10] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.criado_por;

                objSqlParameter[11] = new SqlParameter("@agencia", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.agencia;
                objSqlParameter[12] = new SqlParameter("@dig_agencia", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.dig_agencia;
                objSqlParameter[13] = new SqlParameter("@conta", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.conta;
                objSqlParameter[14] = new SqlParameter("@dig_conta", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.dig_conta;
                // Sent as Decimal. PopulateObjectReader reads the same column back through
                // DBNullDouble.
                objSqlParameter[15] = new SqlParameter("@valor", SqlDbType.Decimal);
                objSqlParameter[15].Value = objVO.valor;


                // fk_seq_banco is declared VarChar here. SalvarCheque sends it as Int, and
                // PopulateObjectReader reads it back through DBNullInt1, so the same field crosses
                // three different conversions.
                objSqlParameter[16] = new SqlParameter("@fk_seq_banco", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.fk_seq_banco;
                objSqlParameter[17] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.fk_cod_cc;
                objSqlParameter[18] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.fk_sub_cod_cc;
                // data_Deposito and data_Deposito1 are both sent as DateTime, which lets the
                // procedure filter on a pair of deposit dates.
                objSqlParameter[19] = new SqlParameter("@data_Deposito", SqlDbType.DateTime);
                // Whatever DateTime the caller puts in data_Deposito goes out unchanged. This
                // method neither adds nor trims a time of day.
                objSqlParameter[19].Value = objVO.data_Deposito;
                objSqlParameter[20] = new SqlParameter("@data_Deposito1", SqlDbType.DateTime);
                objSqlParameter[20].Value = objVO.data_Deposito1;

                // These two dates bound the cheque date, from inicio to fim.
                objSqlParameter[21] = new SqlParameter("@data_cheque_inicio", SqlDbType.DateTime);
                // Like the deposit pair, this range is only as wide as the two values the caller
                // sets. A time of day left in data_cheque_fim reaches the procedure as it is.
                objSqlParameter[21].Value = objVO.data_cheque_inicio;
                objSqlParameter[22] = new SqlParameter("@data_cheque_fim", SqlDbType.DateTime);
                objSqlParameter[22].Value = objVO.data_cheque_fim;
                objSqlParameter[23] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.status;


                // Declared before the try so the finally block can release it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CHEQUE_LISTA", objSqlParameter);

                // Each call to Read moves to the next row and returns false after the last one.
                // Each row is fully mapped before the next Read.
                while (dr.Read())
                {
                    // If mapping any row throws, the exception leaves the loop and the method, and
                    // the rows already added to retorno are not returned.
                    retorno.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception e)
            {
                // The exception reaches the caller, but the finally block below runs first as it
                // propagates, so the reader is closed before the method is left.
                throw e;
            }
            finally
            {
                // Runs on success and on failure alike, so the reader is always closed after a
                // query that produced one.
                if (dr != null)
                {
                    dr.Close();
                    // Dispose follows Close on the same reader, and both run only when
                    // ExecuteReader returned one. If ExecuteReader threw, dr is still null and the
                    // block is skipped.
                    dr.Dispose();
                }

            }

            return retorno;
        }

        /// <summary>
        /// Maps one row to a Cheque. Unlike the commission mapper, no column read here is wrapped
        /// in try, so every listed column must be present in the result set or the whole list call
        /// fails.
        /// </summary>
        private Cheque PopulateObjectReader(NullableDataReader dr)
        {
            // Each property takes its value from the column of the same name, through the helper
            // that matches its type. id, tipoCheque and fk_cod_emp go through DBNullInt.
            // fk_cheque_grupo, flagEstornadoDev and fk_seq_banco go through DBNullInt1. The two
            // deposit dates use DBNullDateTime1, and the other dates use DBNullDateTime. A change
            // to a property's type on Cheque has to keep the matching helper here. Columns such as
            // ddd, nome_banco and dsc_empresa are read even though they are not list filters, so
            // the procedure's result set must include them.
            return new Cheque
           {
               id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]),
               tipoCheque = UtilitarioDBNull.Instance.DBNullInt(dr["tipoCheque"]),
               num_cheque = UtilitarioDBNull.Instance.DBNullString(dr["num_cheque"]),
               valor = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]),
               documento = UtilitarioDBNull.Instance.DBNullString(dr["documento"]),
               titular = UtilitarioDBNull.Instance.DBNullString(dr["titular"]),
               ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]),
               telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]),
               agencia = UtilitarioDBNull.Instance.DBNullString(dr["agencia"]),
               dig_agencia = UtilitarioDBNull.Instance.DBNullString(dr["dig_agencia"]),
               conta = UtilitarioDBNull.Instance.DBNullString(dr["conta"]),
               dig_conta = UtilitarioDBNull.Instance.DBNullString(dr["dig_conta"]),
               fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
               data_cadastro = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_cadastro"]),
               nome_banco = UtilitarioDBNull.Instance.DBNullString(dr["nome_banco"]),
               data_cheque = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_cheque"]),
               depositante = UtilitarioDBNull.Instance.DBNullString(dr["depositante"]),
               dsc_empresa = UtilitarioDBNull.Instance.DBNullString(dr["dsc_empresa"]),
               fk_cheque_grupo = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cheque_grupo"]),
               valorChequeGrupo = UtilitarioDBNull.Instance.DBNullDouble(dr["valorChequeGrupo"]),
               dsc_tipocheque = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipocheque"]),
               tipo_doc = UtilitarioDBNull.Instance.DBNullString(dr["tipo_doc"]),
               data_Deposito = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_Deposito"]),
               data_Deposito1 = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_Deposito1"]),
               depositante1 = UtilitarioDBNull.Instance.DBNullString(dr["depositante1"]),
               complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]),
               devolvido = UtilitarioDBNull.Instance.DBNullString(dr["devolvido"]),
               devolvido1 = UtilitarioDBNull.Instance.DBNullString(dr["devolvido1"]),
               flagEstornadoDev = UtilitarioDBNull.Instance.DBNullInt1(dr["flagEstornadoDev"]),
               fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_banco"]),
               criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]),
               fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]),
               fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]),
               ddd_celular = UtilitarioDBNull.Instance.DBNullString(dr["ddd_celular"]),
               celular = UtilitarioDBNull.Instance.DBNullString(dr["celular"]),
               status = UtilitarioDBNull.Instance.DBNullString(dr["status"])

           };

        }

        /// <summary>
        /// Sends only eleven of the filters that ListCheque sends, each converted to DBNull when it
        /// is null. Dates, bank, account, value and status are not passed on this path, so whatever
        /// the procedure does without them applies.
        /// </summary>
        public DataSet ListaCheque(Cheque objVO) {

            // The DataSet is created before the try, so it is what the method returns when Fill
            // finds no rows.
            DataSet ds = new DataSet();

            // This path does not go through DataExecuteNullableReader or obterConnection. It
            // builds its own connection from the configured string, so a change to how the other
            // helpers connect does not reach it.
            string conectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                // Fill opens and closes the connection inside this using block.
                using (SqlConnection objSQLConnection = new SqlConnection(conectionString))
                {
                    using (SqlCommand objSQLCommand = new SqlCommand("PR_CHEQUE_LISTA", objSQLConnection))
                    {
                        objSQLCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objSQLAdaptador = new SqlDataAdapter())
                        {
                            // Assigning SelectCommand makes the adapter use objSQLCommand itself.
                            // The Parameters calls below therefore add to that same command.
                            objSQLAdaptador.SelectCommand = objSQLCommand;

                            // A null field becomes DBNull.Value, so the parameter is still sent as
                            // an explicit SQL NULL. This differs from ListCheque, where a null
                            // Value leaves the parameter out. AddWithValue infers each type from
                            // the value, so a string field such as num_cheque goes as NVarChar
                            // here, while ListCheque declares it VarChar.
                            if (objVO.tipoCheque != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@tipoCheque", objVO.tipoCheque);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@tipoCheque", DBNull.Value);

                            if (objVO.num_cheque != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@num_cheque", objVO.num_cheque);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@num_cheque", DBNull.Value);

                            if (objVO.documento != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@documento", objVO.documento);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@documento", DBNull.Value);

                            if (objVO.titular != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@titular", objVO.titular);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@titular", DBNull.Value);

                            if (objVO.fk_cod_emp != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            // Unlike ListCheque, flagEstornadoDev here is passed with no declared
                            // SQL type, so AddWithValue infers the type from the value.
                            if (objVO.flagEstornadoDev != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@flagEstornadoDev", objVO.flagEstornadoDev);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@flagEstornadoDev", DBNull.Value);

                            // With CommandType.StoredProcedure, SqlClient binds parameters by
                            // name. The order here, with flagEstornadoDev before vinculado,
                            // differs from ListCheque without changing the call.
                            if (objVO.vinculado != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@vinculado", objVO.vinculado);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@vinculado", DBNull.Value);

                            if (objVO.devolvido != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@devolvido", objVO.devolvido);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@devolvido", DBNull.Value);

                            if (objVO.fk_cheque_grupo != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@fk_cheque_grupo", objVO.fk_cheque_grupo);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@fk_cheque_grupo", DBNull.Value);

                            // When id is filled, it is passed alongside the other ten filters. How
                            // they combine is decided by the procedure.
                            if (objVO.id != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);

                            if (objVO.criado_por != null)
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@criado_por", objVO.criado_por);
                            else
                                objSQLAdaptador.SelectCommand.Parameters.AddWithValue("@criado_por", DBNull.Value);

                            // Fill adds one DataTable per result set the procedure returns, named
                            // Table, Table1 and so on. A result set with no rows still gives a
                            // table with zero rows, and a procedure that returns no result set
                            // leaves ds with no tables.
                            objSQLAdaptador.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            {

                // Any failure while connecting, adding parameters or filling reaches the caller.
                // The using blocks dispose the adapter, command and connection as it propagates.
                throw e;
            }
            return ds;
 }



        /// <summary>
        /// Writes all 31 fields through PR_CHEQUE_SALVAR. The procedure's first returned value
        /// comes back as text, or null when it returns none.
        /// </summary>
        public string SalvarCheque(Cheque objVO) {


            try
            {
                // The array size has to match the number of slots filled below.
                SqlParameter[] objSqlParameter = new SqlParameter[31];
                // Every field of objVO is sent, including those the caller left unset. None of
                // them gets a DBNull conversion, so the null handling noted in ListCheque applies
                // here too.
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@tipoCheque", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.tipoCheque;
                objSqlParameter[2] = new SqlParameter("@num_cheque", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.num_cheque;
                // The value is sent as Decimal, as it is in ListCheque.
                objSqlParameter[3] = new SqlParameter("@valor", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.valor;
                objSqlParameter[4] = new SqlParameter("@documento", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.documento;
                objSqlParameter[5] = new SqlParameter("@titular", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.titular;
                objSqlParameter[6] = new SqlParameter("@ddd", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.ddd;
                objSqlParameter[7] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.telefone;
                objSqlParameter[8] = new SqlParameter("@agencia", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.agencia;


                objSqlParameter[9] = new SqlParameter("@dig_agencia", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.dig_agencia;
                objSqlParameter[10] = new SqlParameter("@conta", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.conta;
                objSqlParameter[11] = new SqlParameter("@dig_conta", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.dig_conta;

                objSqlParameter[12] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.fk_cod_emp;
                // data_cadastro is taken from objVO as it is. The value comes from the caller, not
                // from this method.
                objSqlParameter[13] = new SqlParameter("@data_cadastro", SqlDbType.DateTime);
                objSqlParameter[13].Value = objVO.data_cadastro;
                objSqlParameter[14] = new SqlParameter("@data_cheque", SqlDbType.DateTime);
                objSqlParameter[14].Value = objVO.data_cheque;
                objSqlParameter[15] = new SqlParameter("@depositante", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.depositante;
                objSqlParameter[16] = new SqlParameter("@fk_cheque_grupo", SqlDbType.Int);
                objSqlParameter[16].Value = objVO.fk_cheque_grupo;
                objSqlParameter[17] = new SqlParameter("@tipo_doc", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.tipo_doc;
                // Declared Int here, while ListCheque declares the same field VarChar.
                objSqlParameter[18] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.fk_seq_banco;
                // The name is spelled @data_deposito here and @data_Deposito in ListCheque. Each
                // spelling has to match the parameter the procedure it goes to declares.
                objSqlParameter[19] = new SqlParameter("@data_deposito", SqlDbType.DateTime);
                objSqlParameter[19].Value = objVO.data_Deposito;
                objSqlParameter[20] = new SqlParameter("@data_Deposito1", SqlDbType.DateTime);
                objSqlParameter[20].Value = objVO.data_Deposito1;
                objSqlParameter[21] = new SqlParameter("@depositante1", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.depositante1;
                objSqlParameter[22] = new SqlParameter("@complemento", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.complemento;
                // devolvido and devolvido1 are sent as Char here but as VarChar in ListCheque, so
                // the same field travels with different declared types on the two paths.
                objSqlParameter[23] = new SqlParameter("@devolvido", SqlDbType.Char);
                objSqlParameter[23].Value = objVO.devolvido;
                objSqlParameter[24] = new SqlParameter("@devolvido1", SqlDbType.Char);
                objSqlParameter[24].Value = objVO.devolvido1;

                // flagEstornadoDev has three declared types across the facade: Int here, VarChar
                // in ListCheque, and whatever AddWithValue infers from the value in ListaCheque.
                objSqlParameter[25] = new SqlParameter("@flagEstornadoDev", SqlDbType.Int);
                objSqlParameter[25].Value = objVO.flagEstornadoDev;
                objSqlParameter[26] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.criado_por;
                objSqlParameter[27] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.fk_cod_cc;
                objSqlParameter[28] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.fk_sub_cod_cc;
                objSqlParameter[29] = new SqlParameter("@ddd_celular", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.ddd_celular;
                objSqlParameter[30] = new SqlParameter("@celular", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.celular;
    


                // ExecuteScalar runs the procedure on the connection from obterConnection and
                // yields the first column of the first row it returns.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_SALVAR", objSqlParameter);

                // If the scalar comes back as DBNull.Value rather than null, ToString yields an
                // empty string. The caller then gets an empty string, not null.
                if (retorno != null)
                    return retorno.ToString();
                return null;

            }

            catch (Exception e)
            {

                // The failure reaches the caller. No result string is returned, and nothing in
                // this method records that the save was attempted.
                throw e;
            }

           
        }
        /// <summary>
        /// Deletes by id and passes usuario_exclusao along with it. Returns the procedure's first
        /// value as text, or null.
        /// </summary>
        public string ExcluirCheque(Cheque objVO) {
            try
            {



                // Only id and usuario_exclusao are read from objVO. Every other field of the
                // object is ignored by this call.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@usuario_exclusao", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.usuario_exclusao;


                // The connection comes from obterConnection, the same way as in SalvarCheque. The
                // value returned is converted with the same null and DBNull rules.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_EXCLUIR", objSqlParameter);

                if (retorno != null)
                    return retorno.ToString();
                return null;
            }

            catch(Exception e) {

                throw e;
            }
        
        
        }

        /// <summary>
        /// Records the payment of a cheque (amount paid, interest, discount, extra, situation) through PR_CHEQUE_FINALIZAR. It returns true whenever no exception is raised.
        /// </summary>
        public bool FinalizarCheque(Cheque objVO)
        {
            try
            {
                // Ten values are sent, all taken from objVO. Apart from id and fk_cod_emp, none of
                // them is among the fields that SalvarCheque writes.
                SqlParameter[] objSqlParameter = new SqlParameter[10];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@cod_pessoa", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_pessoa;
                objSqlParameter[3] = new SqlParameter("@situacao", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.situacao;
                // All four amounts are declared Decimal, the same SQL type used for valor in
                // SalvarCheque.
                objSqlParameter[4] = new SqlParameter("@valor_pago", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.valor_pago;
                objSqlParameter[5] = new SqlParameter("@valor_juros", SqlDbType.Decimal);
                objSqlParameter[5].Value = objVO.valor_juros;
                objSqlParameter[6] = new SqlParameter("@valor_desconto", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.valor_desconto;
                objSqlParameter[7] = new SqlParameter("@valor_adicional", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.valor_adicional;
                objSqlParameter[8] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.observacao;
                objSqlParameter[9] = new SqlParameter("@fk_usuario_alteracao", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.fk_usuario_alteracao;
                // Any value the procedure returns is discarded. ExecuteScalar is used only to run
                // it, so a result reported that way never reaches the caller.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_FINALIZAR", objSqlParameter);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stamps the payment date of the payable instalment paid by cheque through PR_CHEQUE_CONTAS_PAGAR_DATA_PAGAMENTO. It returns true whenever no exception is raised.
        /// </summary>
        public bool UpdatePaymentDateContasPagarInstallment(ContasPagar objVO)
        {
            try
            {
                // The three values identify the instalment: company, payable id and cod_dupl. No
                // date parameter is sent, so the payment date written comes from the procedure
                // itself.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@id_cta_pagar", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.id_cta_pagar;
                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;
                // The scalar result is ignored, and true follows only when the call completes
                // without throwing.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_CONTAS_PAGAR_DATA_PAGAMENTO", objSqlParameter);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stamps the payment date of the receivable instalment paid by cheque through PR_CHEQUE_CONTAS_RECEBER_DATA_PAGAMENTO. It returns true whenever no exception is raised.
        /// </summary>
        public bool UpdatePaymentDateContasReceberInstallment(ContasReceber objVO)
        {
            try
            {
                // This mirrors the payable version. The id comes from id_cta_receber on a
                // ContasReceber object, and again no date is passed in.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@id_cta_receber", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.id_cta_receber;
                objSqlParameter[2] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_dupl;
                // A procedure that matches no instalment still leads to true, because only an
                // exception changes the outcome.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_CONTAS_RECEBER_DATA_PAGAMENTO", objSqlParameter);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the situation of a cheque group through PR_CHEQUE_GRUPO_SITUACAO_ALTERAR. It returns true whenever no exception is raised.
        /// </summary>
        public bool UpdateItemChequeGrupo(ChequeGrupo objVO)
        {
            try
            {
                // The argument is a ChequeGrupo, not a Cheque. Only its id, fk_cod_emp and
                // situacao are sent.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@situacao", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.situacao;
                // The procedure's returned value, if any, is dropped as in the other update
                // methods. The caller gets true, or the exception raised by the call.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_GRUPO_SITUACAO_ALTERAR", objSqlParameter);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }



}
