/*
 * Lists, saves and deletes a company's service records through stored procedures, and builds a
 * small search table with an inline query. Callers use the one instance returned by Instance. The
 * list, save and delete methods store their parameter arrays in the shared field objSqlParameter,
 * and the list method keeps its reader in the shared field dr. Each call therefore replaces what
 * the previous call left in those fields. ListServicos maps rows through PopulateObjectReader,
 * which tolerates failures on its last six columns. ObterDSTable returns only id, company, code
 * and description.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// One instance serves every caller. The static constructor builds it and the private
    /// constructor prevents any other.
    /// </summary>
    public class ServicosFacade
    {
        private static readonly ServicosFacade objServicosFacade;
        /// <summary>
        /// Written by ListServicos, SalvarServicos and ExcluirServicos. Each assigns a new array
        /// here before calling its procedure.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Holds the reader of the most recent ListServicos call. The finally block there closes
        /// and disposes it.
        /// </summary>
        private data.NullableDataReader dr;

        static ServicosFacade()
        {
            objServicosFacade = new ServicosFacade();
        }

        private ServicosFacade()
        {
        }

        public static ServicosFacade Instance
        {
            get
            {
                return objServicosFacade;
            }
        }

        /// <summary>
        /// Lista todas as Servicoss de uma determinada empresa
        /// </summary>
        public System.Collections.Generic.List<business.Servicos> ListServicos(business.Servicos objVO)
        {

            // The five filters are sent as they are, with no DBNull substitution. Rows come back
            // in reader order, and an empty result gives an empty list.
            System.Collections.Generic.List<business.Servicos> objServicosList = new System.Collections.Generic.List<business.Servicos>();
            try
            {
                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@cod_servico", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cod_servico;
                objSqlParameter[3] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.descricao;
                objSqlParameter[4] = new SqlParameter("@fk_id_lista_servico", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.fk_id_lista_servico;

                // The executor returns a reader for the list procedure. It is read to the end here
                // and then closed in finally.
                dr = data.DataExecuteNullableReader.Instance.ExecuteReader(System.Data.CommandType.StoredProcedure, "PR_SERVICOS_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    objServicosList.Add(PopulateObjectReader(dr));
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
            return objServicosList;
        }

        /// <summary>
        /// Fills a Servicos from the current row. Any failure reading the columns before the try
        /// blocks leaves the method. Each of the last six columns is read inside an empty catch, so
        /// if reading or converting one throws, that property keeps the value a new Servicos starts
        /// with and the row is still returned.
        /// </summary>
        private business.Servicos PopulateObjectReader(data.NullableDataReader dr)
        {
            business.Servicos objServicos = new business.Servicos();
            objServicos.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            objServicos.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objServicos.cod_servico = UtilitarioDBNull.Instance.DBNullString(dr["cod_servico"]);
            objServicos.descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]);
            objServicos.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            objServicos.fk_id_lista_servico = UtilitarioDBNull.Instance.DBNullString(dr["fk_id_lista_servico"]);
            objServicos.sit_tribut_pis = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_pis"]);
            objServicos.sit_tribut_cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_cofins"]);
            objServicos.perc_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iss"]);
            objServicos.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]);
            objServicos.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]);
            objServicos.perc_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis_ret"]);
            objServicos.perc_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins_ret"]);
            objServicos.perc_csll_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_csll_ret"]);
            objServicos.perc_irpj_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_irpj_ret"]);
            objServicos.perc_iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_iss_ret"]);
            objServicos.perc_inss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_inss_ret"]);

            objServicos.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objServicos.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objServicos.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objServicos.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);

            try
            {
                objServicos.cod_tribut_municip = UtilitarioDBNull.Instance.DBNullString(dr["cod_tribut_municip"]);
            }
            catch { }
            try
            {
                objServicos.exigibilidade_iss = UtilitarioDBNull.Instance.DBNullString(dr["exigibilidade_iss"]);
            }
            catch { }

            try
            {
                objServicos.fk_cod_plano = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_plano"]);
            }
            catch { }

            try
            {
                objServicos.reduzida = UtilitarioDBNull.Instance.DBNullString(dr["reduzida"]);
            }
            catch { }
            try
            {
                objServicos.desc_conta = UtilitarioDBNull.Instance.DBNullString(dr["desc_conta"]);
            }
            catch { }
            try
            {
                objServicos.cta_cont_reduzida = UtilitarioDBNull.Instance.DBNullString(dr["cta_cont_reduzida"]);
            }
            catch { }

            return objServicos;
        }

        /// <summary>
        /// Metodo responsavel por salvar um determinado Servicos na tabela
        /// </summary>
        public string SalvarServicos(business.Servicos objVO)
        {
            try
            {
                // All twenty-three slots must be filled because the whole array is passed, and
                // every value is sent as given. Fields filled only by the list mapping, such as
                // reduzida, desc_conta and the two dates, are not sent.
                objSqlParameter = new SqlParameter[23];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.descricao;
                objSqlParameter[3] = new SqlParameter("@fk_id_lista_servico", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.fk_id_lista_servico;
                objSqlParameter[4] = new SqlParameter("@sit_tribut_pis", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.sit_tribut_pis;
                objSqlParameter[5] = new SqlParameter("@sit_tribut_cofins", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.sit_tribut_cofins;
                objSqlParameter[6] = new SqlParameter("@perc_iss", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.perc_iss;
                objSqlParameter[7] = new SqlParameter("@perc_pis_ret", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.perc_pis_ret;
                objSqlParameter[8] = new SqlParameter("@perc_cofins_ret", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.perc_cofins_ret;
                objSqlParameter[9] = new SqlParameter("@perc_csll_ret", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.perc_csll_ret;
                objSqlParameter[10] = new SqlParameter("@perc_irpj_ret", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.perc_irpj_ret;
                objSqlParameter[11] = new SqlParameter("@perc_iss_ret", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.perc_iss_ret;
                objSqlParameter[12] = new SqlParameter("@perc_inss_ret", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.perc_inss_ret;
                objSqlParameter[13] = new SqlParameter("@perc_pis", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.perc_pis;
                objSqlParameter[14] = new SqlParameter("@perc_cofins", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.perc_cofins;
                objSqlParameter[15] = new SqlParameter("@cod_servico", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.cod_servico;
                objSqlParameter[16] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.criado_por;
                objSqlParameter[17] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.alterado_por;
                objSqlParameter[18] = new SqlParameter("@unitario", SqlDbType.Decimal);
                objSqlParameter[18].Value = objVO.unitario;
                objSqlParameter[19] = new SqlParameter("@cod_tribut_municip", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.cod_tribut_municip;
                objSqlParameter[20] = new SqlParameter("@exigibilidade_iss", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.exigibilidade_iss;
                objSqlParameter[21] = new SqlParameter("@fk_cod_plano", SqlDbType.Int);
                objSqlParameter[21].Value = objVO.fk_cod_plano;
                objSqlParameter[22] = new SqlParameter("@cta_cont_reduzida", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.cta_cont_reduzida;

                // Whatever the scalar executor returns is handed back as its string form, and a
                // null stays null. A DBNull result would come back as an empty string, since its
                // ToString is empty.
                var obj = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(), "PR_SERVICOS_SALVAR", objSqlParameter);

                if (obj != null)
                {
                    return obj.ToString();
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
        /// Metodo responsavel por excluir um determinado Servicos na tabela
        /// </summary>
        public bool ExcluirServicos(business.Servicos objVO)
        {
            // Deletes by id only and ignores the scalar result. The method returns true whenever
            // the call does not throw, whether or not a row matched.
            try
            {
                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.id;

                data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(), "PR_SERVICOS_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Builds a DataSet with one table, tbServicos, holding id, company, code and description
        /// for the given company. A non-empty description or code narrows the search.
        /// </summary>
        public DataSet ObterDSTable(business.Servicos objVO)
        {

            DataSet ds = new DataSet();
            string strConn = data.DataConexao.Instance.StrConnectionString;
            SqlConnection conn = new SqlConnection(strConn);
            try
            {

                string str = " SELECT id, fk_cod_emp, cod_servico, descricao "
                             + " FROM servicos "
                            + "WHERE fk_cod_emp = " + objVO.fk_cod_emp;

                // Each filter puts % on both sides of its value, so a description of ab matches
                // any description containing ab. The matching parameter is added below under the
                // same condition, which keeps the query text and the parameter list in step.
                if (!String.IsNullOrEmpty(objVO.descricao))
                    str = str + " and descricao like '%' + @descricao + '%'";

                if (!String.IsNullOrEmpty(objVO.cod_servico))
                    str = str + " and cod_servico like '%' + @cod_servico + '%'";

                // The connection is opened before Fill, so Fill leaves it open and the finally
                // block closes it.
                conn.Open();

                SqlCommand cmd = new SqlCommand(str);
                cmd.Connection = conn;

                if (!String.IsNullOrEmpty(objVO.descricao))
                    cmd.Parameters.AddWithValue("@descricao", objVO.descricao);

                if (!String.IsNullOrEmpty(objVO.cod_servico))
                    cmd.Parameters.AddWithValue("@cod_servico", objVO.cod_servico);

                using (SqlDataAdapter sda = new SqlDataAdapter())
                {
                    sda.SelectCommand = cmd;
                    string tableName = "tbServicos";
                    // With constraints off and the table in load mode, notifications, index upkeep
                    // and constraint checks are suspended until EndLoadData.
                    ds.EnforceConstraints = false;
                    ds.Tables.Add(tableName);
                    ds.Tables[tableName].BeginLoadData();
                    sda.Fill(ds.Tables[tableName]);
                    ds.Tables[tableName].EndLoadData();
                }
            }
            catch (Exception ex)
            {
                // This close runs again in finally. A second Close on an already closed connection
                // does nothing.
                conn.Close();
                throw ex;
            }
            finally
            {
                conn.Close();
            }
            return ds;


        }
    }
}
