/*
 * Reads and saves contract records through stored procedures, using one shared instance exposed by
 * Instance. ListContrato and ListaContrato both run PR_CONTRATO_LISTA with the same six filters
 * taken from a Contrato. The first maps each row into a Contrato through PopulateObjectReader; the
 * second fills a DataSet through an adapter on its own connection. SalvarContrato sends the
 * contract fields plus two relation strings to PR_CONTRATO_SALVAR and returns the scalar result as
 * text. Each method builds its parameters and reader in locals, so nothing from a call is kept on
 * the shared instance.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;


namespace DrasaZa.controller
{
    public class ContratoFacade
    {
        // instancia em memória da fachada
        private static readonly ContratoFacade objContratoFacade = new ContratoFacade();
        /// <summary>
        /// Not used by the methods, which each declare their own local parameter array and reader.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Private so the static field holds the only instance; callers reach it through Instance.
        /// </summary>
        private ContratoFacade()
        {

        }

        public static ContratoFacade Instance
        {
            get
            {
                return objContratoFacade;
            }
        }

        /// <summary>
        /// Sends the filters as objVO holds them and adds one Contrato per row read. When the
        /// procedure returns no rows the result is an empty list, not null.
        /// </summary>
        public List<Contrato> ListContrato(Contrato objVO)
        {
            List<Contrato> lista = new List<Contrato>();
            NullableDataReader dr = null;

            try
            {
                // The parameter names must match those declared by PR_CONTRATO_LISTA, since
                // SqlClient binds stored procedure parameters by name rather than by position.
                SqlParameter[] objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@id_contrato", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_contrato;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_cod_forn", System.Data.SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_forn;
                objSqlParameter[3] = new SqlParameter("@dt_criacao_ini", System.Data.SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.dt_criacao_ini;
                objSqlParameter[4] = new SqlParameter("@dt_criacao_fim", System.Data.SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.dt_criacao_fim;
                objSqlParameter[5] = new SqlParameter("@status", System.Data.SqlDbType.Char);
                objSqlParameter[5].Value = objVO.status;

                // The reader is kept in dr so the finally block can close it. If ExecuteReader
                // throws, dr stays null and the finally block skips it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTRATO_LISTA", objSqlParameter);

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
                // Runs on success and on failure, so the reader is closed and disposed even when
                // PopulateObjectReader throws partway through the rows.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lista;
        }

        /// <summary>
        /// Builds one Contrato from the reader's current row by column name, passing every value
        /// through a UtilitarioDBNull helper before assignment. The helper differs per field:
        /// DBNullInt1 for id_contrato, fk_cod_forn and fk_seq_banco, DBNullInt for fk_cod_emp and
        /// qtde_parcelas, and DBNullDateTime1 only for dt_alteracao. Copy the variant used by a
        /// comparable field when adding a column. cnpj_forn, razao_soc_forn and nome_fant_forn are
        /// read here but are not among the values SalvarContrato sends.
        /// </summary>
        private Contrato PopulateObjectReader(NullableDataReader dr)
        {
            return new Contrato
            {
                id_contrato = UtilitarioDBNull.Instance.DBNullInt1(dr["id_contrato"]),
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_forn"]),
                fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_banco"]),
                vlr_contrato = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_contrato"]),
                qtde_parcelas = UtilitarioDBNull.Instance.DBNullInt(dr["qtde_parcelas"]),
                vlr_parcela = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_parcela"]),
                dt_primeira_parcela = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_primeira_parcela"]),
                vlr_tot_parcelado = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_tot_parcelado"]),
                status = UtilitarioDBNull.Instance.DBNullString(dr["status"]),
                dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]),
                criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]),
                dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]),
                alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]),
                obs = UtilitarioDBNull.Instance.DBNullString(dr["obs"]),
                cnpj_forn = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_forn"]),
                razao_soc_forn = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_forn"]),
                nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"])
            };
        }

        /// <summary>
        /// Sends the stored contract values and the relacaoVenctos and relacaoValores strings to
        /// PR_CONTRATO_SALVAR. The filter dates dt_criacao_ini and dt_criacao_fim, and the three
        /// supplier text fields, are not sent.
        /// </summary>
        public string SalvarContrato(Contrato objVO)
        {
            try
            {
                // The array holds seventeen slots, so adding a parameter means growing the size
                // and keeping every index filled.
                SqlParameter[] objSqlParameter = new SqlParameter[17];
                objSqlParameter[0] = new SqlParameter("@id_contrato", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id_contrato;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_cod_forn", System.Data.SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_forn;
                objSqlParameter[3] = new SqlParameter("@fk_seq_banco", System.Data.SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_seq_banco;
                objSqlParameter[4] = new SqlParameter("@vlr_contrato", System.Data.SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.vlr_contrato;
                objSqlParameter[5] = new SqlParameter("@qtde_parcelas", System.Data.SqlDbType.Int);
                objSqlParameter[5].Value = objVO.qtde_parcelas;
                objSqlParameter[6] = new SqlParameter("@vlr_parcela", System.Data.SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.vlr_parcela;
                objSqlParameter[7] = new SqlParameter("@dt_primeira_parcela", System.Data.SqlDbType.DateTime);
                objSqlParameter[7].Value = objVO.dt_primeira_parcela;
                objSqlParameter[8] = new SqlParameter("@vlr_tot_parcelado", System.Data.SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.vlr_tot_parcelado;
                objSqlParameter[9] = new SqlParameter("@status", System.Data.SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.status;
                objSqlParameter[10] = new SqlParameter("@dt_criacao", System.Data.SqlDbType.DateTime);
                objSqlParameter[10].Value = objVO.dt_criacao;
                objSqlParameter[11] = new SqlParameter("@criado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.criado_por;
                objSqlParameter[12] = new SqlParameter("@dt_alteracao", System.Data.SqlDbType.DateTime);
                objSqlParameter[12].Value = objVO.dt_alteracao;
                objSqlParameter[13] = new SqlParameter("@alterado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.alterado_por;
                objSqlParameter[14] = new SqlParameter("@obs", System.Data.SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.obs;
                objSqlParameter[15] = new SqlParameter("@relacaoVenctos", System.Data.SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacaoVenctos;
                objSqlParameter[16] = new SqlParameter("@relacaoValores", System.Data.SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacaoValores;
                // The connection comes from DataConexao.obterConnection, whereas ListaContrato
                // builds its own connection from StrConnectionString.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTRATO_SALVAR", objSqlParameter);
                // A null scalar gives null. Any other value is returned through ToString, so a
                // returned int 42 becomes the text 42.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same procedure and filters as ListContrato but returns an untyped DataSet
        /// filled by a SqlDataAdapter instead of mapped objects.
        /// </summary>
        public System.Data.DataSet ListaContrato(Contrato objVO)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string strConexao = DataConexao.Instance.StrConnectionString;
            try
            {
                // The using blocks dispose the connection, command and adapter even when Fill
                // throws. The connection is not opened here because Fill opens a closed connection
                // itself and closes it again afterwards.
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(strConexao))
                {
                    using (System.Data.SqlClient.SqlCommand objSqlCommand = new System.Data.SqlClient.SqlCommand("PR_CONTRATO_LISTA", conn))
                    {

                        objSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter())
                        {

                            sda.SelectCommand = objSqlCommand;

                            // Each optional filter is sent as DBNull.Value when unset, because
                            // SqlClient treats a parameter whose Value is null as not supplied.
                            // For example, a Contrato with no id_contrato sends @id_contrato as
                            // SQL NULL.
                            if (objVO.id_contrato.HasValue)
                            { sda.SelectCommand.Parameters.AddWithValue("@id_contrato", objVO.id_contrato); }
                            else { sda.SelectCommand.Parameters.AddWithValue("@id_contrato", System.DBNull.Value); }

                            sda.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.fk_cod_forn.HasValue)
                            { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn); }
                            else { sda.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", System.DBNull.Value); }

                            if (objVO.dt_criacao_ini.HasValue)
                            { sda.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_criacao_ini); }
                            else { sda.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", System.DBNull.Value); }

                            if (objVO.dt_criacao_fim.HasValue)
                            { sda.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_criacao_fim); }
                            else { sda.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", System.DBNull.Value); }

                            // status is a reference value, so it is tested against null rather
                            // than with HasValue.
                            if (objVO.status != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@status", objVO.status); }
                            else { sda.SelectCommand.Parameters.AddWithValue("@status", System.DBNull.Value); }

                            // Fill adds the procedure's result set to ds as a table, and the
                            // DataSet is returned only after the using blocks have released the
                            // connection.
                            sda.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return ds;
        }
    }
}
