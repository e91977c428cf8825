/*
 * Wraps SQL Server stored procedures for receipt records, one CupomFiscal value object per call:
 * it lists receipt items, saves an item, cancels a whole receipt or one product on it, reads a tax
 * total, and fills report DataSets. Each method reads only the fields it needs from the
 * CupomFiscal argument and builds its own parameter set. It then runs that set through the shared
 * reader or scalar helpers, or through a SqlConnection it opens for the call. Listing maps each
 * result row into a new CupomFiscal, the write paths return the procedure's scalar result as text,
 * and the reports return every result set the procedure yields. No method writes an instance
 * field, so one call leaves nothing behind for the next and calls may come in any order.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.data;
using System.Data.SqlTypes;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade for receipt data access. The one instance is created in the static
    /// constructor and reached through Instance. Each method keeps its parameters and reader in
    /// locals, so callers do not share them.
    /// </summary>
    public class CupomFiscalFacade
    {

        /// <summary>
        /// The single shared instance. It is assigned once in the static constructor and handed out
        /// by Instance.
        /// </summary>
        private static readonly CupomFiscalFacade objCupomFiscalFacade;

        // Parametros
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Not used by the methods below. ListCupomFiscal keeps its reader in a local that is
        /// closed and disposed in that method's finally block.
        /// </summary>
        private NullableDataReader dr;

        /// <summary>
        /// The runtime runs this exactly once, before the first use of the class, so Instance never
        /// returns null and two threads cannot each build their own copy.
        /// </summary>
        static CupomFiscalFacade()
        {
            objCupomFiscalFacade = new CupomFiscalFacade();
        }

        /// <summary>
        /// Being private, this constructor keeps other code from creating instances, so the static
        /// field holds the only one.
        /// </summary>
        private CupomFiscalFacade()
        {
        }

        public static CupomFiscalFacade Instance
        {
            get { return objCupomFiscalFacade; }
        }

        /// <summary>
        /// Runs PR_CUPOM_FISCAL_LISTA with four integer filters taken from objVO and turns every
        /// returned row into a new CupomFiscal through PopulateObjectReader. The result is the list
        /// of those objects in the order the procedure returns them. The method returns an empty
        /// list when no rows come back, never null.
        /// </summary>
        public List<CupomFiscal> ListCupomFiscal(CupomFiscal objVO)
        {
            // The list is created before the try block so the method can return it after the
            // finally block has closed the reader.
            List<CupomFiscal> lstCupomFiscal = new List<CupomFiscal>();
            // The reader starts as null so the finally block can tell whether ExecuteReader got
            // far enough to return one.
            NullableDataReader dr = null;
            try
            {
                // The filter is sent as @fk_cod_cupom but takes objVO.cod_cupom, so the object's
                // receipt code becomes that parameter.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_cod_cupom", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_cupom;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.item;

                objSqlParameter[3] = new SqlParameter("@cod_cupom_regist", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.cod_cupom_regist;

                // The NullableDataReader helper takes the procedure name and the parameter array.
                // The open reader comes back for the loop below to consume row by row.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CUPOM_FISCAL_LISTA", objSqlParameter);

                // Read moves to the next row and returns false after the last one. An empty result
                // set therefore skips the loop and leaves the list empty.
                while (dr.Read())
                {
                    lstCupomFiscal.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed and disposed here whether the loop finished or
                // PopulateObjectReader threw partway through. Rows already added stay in the local
                // list, but an exception still leaves the method without returning it.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            // Every row has already been copied into CupomFiscal objects, so nothing in the
            // returned list depends on the reader closed above.
            return lstCupomFiscal;
        }

        // Popular o objeto da lista
        private CupomFiscal PopulateObjectReader(NullableDataReader dr)
        {
            // Builds one CupomFiscal from the reader's current row. Each column is looked up by
            // name, so every name below must be present in the result set of
            // PR_CUPOM_FISCAL_LISTA. Each raw value goes through the matching UtilitarioDBNull
            // converter for int, string, double or DateTime. Fields this method does not set keep
            // their default values, for example tipo_item, flag_nfe and the freight fields that
            // SalvarCupomFiscal sends.
            CupomFiscal objVO = new CupomFiscal();
            objVO.cod_cupom = UtilitarioDBNull.Instance.DBNullInt(dr["cod_cupom"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objVO.fk_cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_kit"]);
            objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objVO.total_cupom = UtilitarioDBNull.Instance.DBNullDouble(dr["total_cupom"]);
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.dt_cancelamento = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_cancelamento"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.cancelado_por = UtilitarioDBNull.Instance.DBNullString(dr["cancelado_por"]);
            // Column and property names differ here: the status property is filled from the
            // status_item column.
            objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status_item"]);
            objVO.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]);
            objVO.outras_desp = UtilitarioDBNull.Instance.DBNullDouble(dr["outras_desp"]);
            objVO.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            objVO.cod_cupom_regist = UtilitarioDBNull.Instance.DBNullInt(dr["cod_cupom_regist"]);
            objVO.tipo_movto = UtilitarioDBNull.Instance.DBNullString(dr["tipo_movto"]);
            objVO.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_unidade"]);
            objVO.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            // The property perc_icems is filled from the column perc_icms. A rename on either side
            // must keep this pairing.
            objVO.perc_icems = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms"]);
            objVO.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);
            objVO.produto = UtilitarioDBNull.Instance.DBNullString(dr["produto"]);
            objVO.total = UtilitarioDBNull.Instance.DBNullDouble(dr["total"]);
            objVO.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            objVO.desconto_item = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto_item"]);
            objVO.cod_barras = UtilitarioDBNull.Instance.DBNullString(dr["cod_barras"]);
            objVO.cod_vendedor = UtilitarioDBNull.Instance.DBNullInt(dr["cod_vendedor"]);
            objVO.cod_gerente = UtilitarioDBNull.Instance.DBNullInt(dr["cod_gerente"]);
            return objVO;
        }

        /// <summary>
        /// Sends all 35 item fields to PR_CUPOM_FISCAL_SALVAR in one call and returns the
        /// procedure's single scalar result converted to text. It returns null only when the scalar
        /// helper returns null. A DBNull result becomes an empty string, because DBNull.ToString
        /// returns that.
        /// </summary>
        public string SalvarCupomFiscal(CupomFiscal objVO)
        {
            try
            {
                // The array length must equal the number of parameters filled below. Raising it
                // without filling the new slot leaves a null entry in the array passed to the
                // helper.
                SqlParameter[] objSqlParameter = new SqlParameter[35];
                objSqlParameter[0] = new SqlParameter("@cod_cupom", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_cupom;

                objSqlParameter[1] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.cpf_cnpj_clie;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@total_cupom", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.total_cupom;

                objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.criado_por;

                objSqlParameter[5] = new SqlParameter("@cancelado_por", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.cancelado_por;

                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[6].Value = objVO.status;

                objSqlParameter[7] = new SqlParameter("@desconto", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.desconto;

                objSqlParameter[8] = new SqlParameter("@outras_desp", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.outras_desp;

                objSqlParameter[9] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.item;

                objSqlParameter[10] = new SqlParameter("@fk_cod_unidade", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.fk_cod_unidade;

                objSqlParameter[11] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[12] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.qtde;

                objSqlParameter[13] = new SqlParameter("@unitario", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.unitario;

                objSqlParameter[14] = new SqlParameter("@perc_icems", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.perc_icems;

                objSqlParameter[15] = new SqlParameter("@perc_ipi", SqlDbType.Decimal);
                objSqlParameter[15].Value = objVO.perc_ipi;

                objSqlParameter[16] = new SqlParameter("@fk_cod_kit", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.fk_cod_kit;

                objSqlParameter[17] = new SqlParameter("@tipo_movto", SqlDbType.Char);
                objSqlParameter[17].Value = objVO.tipo_movto;

                objSqlParameter[18] = new SqlParameter("@cod_cupom_regist", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.cod_cupom_regist;

                objSqlParameter[19] = new SqlParameter("@tipo_item", SqlDbType.Int);
                objSqlParameter[19].Value = objVO.tipo_item;

                objSqlParameter[20] = new SqlParameter("@flag_nfe", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.flag_nfe;

                objSqlParameter[21] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
                objSqlParameter[21].Value = objVO.fk_cod_transp;

                objSqlParameter[22] = new SqlParameter("@tp_frete", SqlDbType.Char);
                objSqlParameter[22].Value = objVO.tp_frete;

                objSqlParameter[23] = new SqlParameter("@marca", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.marca;

                objSqlParameter[24] = new SqlParameter("@especie", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.especie;

                objSqlParameter[25] = new SqlParameter("@valor_frete", SqlDbType.Decimal);
                objSqlParameter[25].Value = objVO.valor_frete;

                objSqlParameter[26] = new SqlParameter("@peso_liquido", SqlDbType.Decimal);
                objSqlParameter[26].Value = objVO.peso_liquido;

                objSqlParameter[27] = new SqlParameter("@peso_bruto", SqlDbType.Decimal);
                objSqlParameter[27].Value = objVO.peso_bruto;

                objSqlParameter[28] = new SqlParameter("@seguro", SqlDbType.Decimal);
                objSqlParameter[28].Value = objVO.seguro;

                objSqlParameter[29] = new SqlParameter("@volume", SqlDbType.Decimal);
                objSqlParameter[29].Value = objVO.volume;

                objSqlParameter[30] = new SqlParameter("@placa", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.placa;

                objSqlParameter[31] = new SqlParameter("@uf_placa", SqlDbType.Char);
                objSqlParameter[31].Value = objVO.uf_placa;

                objSqlParameter[32] = new SqlParameter("@desconto_item", SqlDbType.Decimal);
                objSqlParameter[32].Value = objVO.desconto_item;

                objSqlParameter[33] = new SqlParameter("@cod_vendedor", SqlDbType.Int);
                objSqlParameter[33].Value = objVO.cod_vendedor;

                objSqlParameter[34] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                objSqlParameter[34].Value = objVO.cod_gerente;

                // Unlike ListCupomFiscal, this passes a connection from
                // DataConexao.obterConnection instead of a command type. The helper's signature
                // decides how that connection is used.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CUPOM_FISCAL_SALVAR", objSqlParameter);
                // Any non-null object is returned through ToString. A numeric key or message from
                // the procedure therefore reaches the caller as a string.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cancels a whole receipt. It identifies the receipt by cod_cupom and fk_cod_emp and
        /// records cancelado_por as the user responsible. The procedure's scalar result comes back
        /// as text, or null when the helper returns null.
        /// </summary>
        public string CancelarCupomFiscal(CupomFiscal objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cod_cupom", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_cupom;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cancelado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cancelado_por;

                // This uses the same scalar helper and connection source as SalvarCupomFiscal.
                // Only the procedure name and the three parameters differ.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CUPOM_FISCAL_CANCELAR", objSqlParameter);
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cancels the lines of one receipt that match a product, keyed by cod_cupom, fk_cod_emp
        /// and fk_seq_cod_produto, and returns the scalar result the same way as
        /// CancelarCupomFiscal.
        /// </summary>
        public string CancelarItensCupomFiscal(CupomFiscal objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cod_cupom", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_cupom;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_seq_cod_produto;

                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CUPOM_FISCAL_CANCELAR_ITEM", objSqlParameter);
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills a DataSet from PR_REL_CUPOM_FISCAL_ANALITICO. The filters are a date range, the
        /// company, payment type, card operator, a receipt number and a receipt type. Each optional
        /// filter is sent as DBNull.Value when it is unset, and the procedure receives every
        /// parameter on every call. Each result set the procedure returns becomes one table in the
        /// DataSet.
        /// </summary>
        public DataSet RelatorioAnalitico(CupomFiscal objVO)
        {
            // The DataSet is created outside the using blocks, so it is still usable after the
            // connection, command and adapter are disposed.
            DataSet dTable = new DataSet();

            // The report methods build their own SqlConnection from the shared connection string
            // rather than taking one from obterConnection. The using block then closes and
            // disposes that connection when the method ends.
            string strConexao = DataConexao.Instance.StrConnectionString;

            try
            {
                // No explicit Open call is made. SqlDataAdapter.Fill opens a closed connection
                // itself and closes it again when it finishes.
                using (SqlConnection cn = new SqlConnection(strConexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_CUPOM_FISCAL_ANALITICO", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        // The adapter, command and connection are disposed in reverse order of
                        // creation as each using block ends, including when Fill throws.
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // A set date is first turned into text, parsed back, and sent as a
                            // string with no separators: a four-digit year, two-digit month and
                            // two-digit day. The time of day is dropped, so the procedure receives
                            // only the calendar day.
                            if (objVO.dt_inicio.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_inicio", DateTime.Parse(objVO.dt_inicio.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_inicio", DBNull.Value);
                            }

                            if (objVO.dt_fim.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DateTime.Parse(objVO.dt_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DBNull.Value);
                            }

                            // The company code is always sent as given, with no HasValue check,
                            // unlike the optional filters around it.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.tipo_pagto.HasValue)
                            {
                                // The payment type is sent as its ToString text. AddWithValue
                                // infers the parameter type from the value, so it goes out as a
                                // string parameter rather than an integer.
                                da.SelectCommand.Parameters.AddWithValue("@tipo_pagto", objVO.tipo_pagto.ToString());
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_pagto", DBNull.Value);
                            }

                            if (objVO.cod_operadora.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_operadora", objVO.cod_operadora.ToString());
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_operadora", DBNull.Value);
                            }

                            // Here the report's @cod_cupom parameter takes cod_cupom_regist, not
                            // cod_cupom. It is passed as the nullable's value, so it keeps its
                            // numeric type.
                            if (objVO.cod_cupom_regist.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_cupom", objVO.cod_cupom_regist);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_cupom", DBNull.Value);
                            }

                            // tipo_cupom is checked against null rather than HasValue. An empty
                            // value is therefore sent as is, and only null becomes DBNull.Value.
                            if (objVO.tipo_cupom != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_cupom", objVO.tipo_cupom);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_cupom", DBNull.Value);
                            }

                            // Fill runs the procedure and adds one table to dTable for each result
                            // set it returns.
                            da.Fill(dTable);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Any failure inside the try block is rethrown to the caller, as in the other report
            // methods.
            return dTable;
        }

        /// <summary>
        /// Same construction as RelatorioAnalitico, but runs PR_REL_CUPOM_FISCAL_SINTETICO and
        /// sends no receipt-number parameter. Its filters are the date range, company, payment
        /// type, card operator and receipt type.
        /// </summary>
        public DataSet RelatorioSintetico(CupomFiscal objVO)
        {
            DataSet dTable = new DataSet();

            string strConexao = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection cn = new SqlConnection(strConexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_CUPOM_FISCAL_SINTETICO", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // The date goes through the same text round trip as in
                            // RelatorioAnalitico: it is sent as a separator-free year-month-day
                            // string with the time dropped.
                            if (objVO.dt_inicio.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_inicio", DateTime.Parse(objVO.dt_inicio.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_inicio", DBNull.Value);
                            }

                            if (objVO.dt_fim.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DateTime.Parse(objVO.dt_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DBNull.Value);
                            }

                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.tipo_pagto.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_pagto", objVO.tipo_pagto.ToString());
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_pagto", DBNull.Value);
                            }

                            if (objVO.cod_operadora.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_operadora", objVO.cod_operadora.ToString());
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_operadora", DBNull.Value);
                            }

                            // As in RelatorioAnalitico, only a null tipo_cupom becomes
                            // DBNull.Value.
                            if (objVO.tipo_cupom != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_cupom", objVO.tipo_cupom);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_cupom", DBNull.Value);
                            }

                            da.Fill(dTable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dTable;
        }

        /// <summary>
        /// Runs PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTO with only four parameters: the date range, the
        /// company and the receipt type. It has no payment-type or operator filters. Connection
        /// handling and the date format match the other report methods.
        /// </summary>
        public DataSet RelatorioSemFormaPagto(CupomFiscal objVO)
        {
            DataSet dTable = new DataSet();

            string strConexao = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection cn = new SqlConnection(strConexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTO", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // If dt_inicio is unset the start of the range goes as DBNull.Value.
                            // The same holds for dt_fim below.
                            if (objVO.dt_inicio.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_inicio", DateTime.Parse(objVO.dt_inicio.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_inicio", DBNull.Value);
                            }

                            if (objVO.dt_fim.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DateTime.Parse(objVO.dt_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DBNull.Value);
                            }

                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // Same null-only test for tipo_cupom as in the other report methods.
                            if (objVO.tipo_cupom != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_cupom", objVO.tipo_cupom);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_cupom", DBNull.Value);
                            }

                            da.Fill(dTable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dTable;
        }

        public DataSet RelatorioComissao(CupomFiscal objVO)
        {
            DataSet dTable = new DataSet();

            string strConexao = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection cn = new SqlConnection(strConexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_COMISSAO_CUPOM_FISCAL", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // The company goes first here, but parameters are matched by name for
                            // a stored procedure, so the order of Add calls does not change the
                            // result.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // The seller code is sent as text when set, so its parameter type is
                            // inferred as a string. An unset seller goes as DBNull.Value.
                            if (objVO.cod_vendedor.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.cod_vendedor.ToString());
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }


                            // The start date uses the same separator-free year-month-day text as
                            // the receipt reports, under this procedure's @data_ini name.
                            if (objVO.dt_inicio.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_ini", DateTime.Parse(objVO.dt_inicio.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_ini", DBNull.Value);
                            }

                            if (objVO.dt_fim.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_fim", DateTime.Parse(objVO.dt_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_fim", DBNull.Value);
                            }

                            da.Fill(dTable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dTable;
        }

        /// <summary>
        /// Same parameters and date handling as RelatorioComissao, but it fills the DataSet from
        /// PR_REL_COMISSAO_POR_FAIXA.
        /// </summary>
        public DataSet RelatorioComissaoFaixas(CupomFiscal objVO)
        {
            DataSet dTable = new DataSet();

            string strConexao = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection cn = new SqlConnection(strConexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_COMISSAO_POR_FAIXA", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // The company is always sent. The seller and both dates fall back to
                            // DBNull.Value when they are unset.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.cod_vendedor.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.cod_vendedor.ToString());
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }

                            if (objVO.dt_inicio.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_ini", DateTime.Parse(objVO.dt_inicio.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_ini", DBNull.Value);
                            }

                            if (objVO.dt_fim.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_fim", DateTime.Parse(objVO.dt_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_fim", DBNull.Value);
                            }

                            da.Fill(dTable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dTable;
        }

        /// <summary>
        /// Reads the tax total for one receipt, keyed by cod_cupom and fk_cod_emp, from
        /// PR_CUPOM_FISCAL_IMPOSTOS_LISTA. It returns 0.0 instead of failing when the result cannot
        /// be read as a number.
        /// </summary>
        public Double RetornaTotalImpostosCupom(CupomFiscal objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_cupom", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_cupom;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                // The outer try covers building the parameters and running the procedure. Failures
                // there still reach the caller.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CUPOM_FISCAL_IMPOSTOS_LISTA", objSqlParameter);
                // This inner block turns a missing or non-numeric scalar into zero. A null result
                // makes ToString throw, a DBNull result gives an empty string that Parse rejects,
                // and the catch turns both into 0.0.
                try
                {
                    // Parsing uses the current culture's number format. A value returned as text
                    // must use that culture's decimal separator, or it falls through to the 0.0
                    // below.
                    return Double.Parse(retorno.ToString());
                }
                catch
                {
                    // The bare catch handles every exception type from the two lines above, so a
                    // real zero total and an unreadable result look the same to the caller.
                    return 0.0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
