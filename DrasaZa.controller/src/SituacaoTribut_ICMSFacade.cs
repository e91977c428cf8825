/*
 * Reads ICMS tax situations and converts a set of CSOSN codes, all through stored procedures.
 * ListSituacaoTribut_ICMS and ObterDS both call PR_SIT_TRIBUT_ICMS_LISTA with the same five
 * filters taken from the value object. The first maps rows into SituacaoTribut_ICMS objects with
 * PopulateObjectReader; the second fills a DataTable named tbSitTribICMS on its own connection.
 * ConverterST sends the company code and eleven CSOSN values to PR_SIT_TRIBUT_ICMS_CONVERTER and
 * returns the single value it yields as a string. The class is used through the static Instance,
 * since its constructor is private.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class SituacaoTribut_ICMSFacade
    {
        /// <summary>
        /// One shared instance serves every caller; each call keeps its own parameter array and
        /// reader in locals.
        /// </summary>
        private static readonly SituacaoTribut_ICMSFacade objSituacaoTribut_ICMSFacade = new SituacaoTribut_ICMSFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private SituacaoTribut_ICMSFacade()
        {

        }

        /// <summary>
        /// Returns the one instance created by the static initializer, which the runtime runs once
        /// before first use.
        /// </summary>
        public static SituacaoTribut_ICMSFacade Instance
        {
            get
            {
                return objSituacaoTribut_ICMSFacade;
            }
        }

        /// <summary>
        /// Sends five filters as typed parameters, with fk_cod_emp as Int and the rest as Char or
        /// VarChar, then maps every row; the list is empty when no rows come back. A null filter
        /// leaves the parameter's Value as null rather than DBNull.Value, unlike ObterDS.
        /// </summary>
        public List<SituacaoTribut_ICMS> ListSituacaoTribut_ICMS(SituacaoTribut_ICMS objVO)
        {
            List<SituacaoTribut_ICMS> objListSituacaoTribut_ICMS = new List<SituacaoTribut_ICMS>();
            NullableDataReader dr = null;
            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@sit_tribut_icms", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.sit_tribut_icms;

                objSqlParameter[1] = new SqlParameter("@descr", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descr;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@tipo_regime", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.tipo_regime;

                objSqlParameter[4] = new SqlParameter("@listar_todas", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.listar_todas;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_SIT_TRIBUT_ICMS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objListSituacaoTribut_ICMS.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader threw before assigning dr, there is no reader to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objListSituacaoTribut_ICMS;
        }


        /// <summary>
        /// The result set must contain columns named sit_tribut_icms and descr, which are read by
        /// name.
        /// </summary>
        private SituacaoTribut_ICMS PopulateObjectReader(NullableDataReader dr)
        {
            SituacaoTribut_ICMS objSituacaoTribut_ICMS = new business.SituacaoTribut_ICMS();

            objSituacaoTribut_ICMS.sit_tribut_icms = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_icms"]);
            objSituacaoTribut_ICMS.descr = UtilitarioDBNull.Instance.DBNullString(dr["descr"]);

            try
            {
                // Builds a display label from code and description: code "10" with description "X"
                // gives "10 - X". C# concatenation treats a null part as empty, so a null descr
                // yields "10 - ".
                objSituacaoTribut_ICMS.descr_e_id = objSituacaoTribut_ICMS.sit_tribut_icms + " - " + objSituacaoTribut_ICMS.descr;
            }
            catch { }


            return objSituacaoTribut_ICMS;
        }

        /// <summary>
        /// Passes fk_cod_emp as Int and the eleven values CSOSN1 to CSOSN11 as Char, each through
        /// UtilitarioDBNull.IntToDbNull, under names that must match the procedure's parameters.
        /// </summary>
        public string ConverterST(SituacaoTribut_ICMS objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[12];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@CSOSN1", SqlDbType.Char);
                objSqlParameter[1].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN1);

                objSqlParameter[2] = new SqlParameter("@CSOSN2", SqlDbType.Char);
                objSqlParameter[2].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN2);

                objSqlParameter[3] = new SqlParameter("@CSOSN3", SqlDbType.Char);
                objSqlParameter[3].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN3);

                objSqlParameter[4] = new SqlParameter("@CSOSN4", SqlDbType.Char);
                objSqlParameter[4].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN4);

                objSqlParameter[5] = new SqlParameter("@CSOSN5", SqlDbType.Char);
                objSqlParameter[5].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN5);

                objSqlParameter[6] = new SqlParameter("@CSOSN6", SqlDbType.Char);
                objSqlParameter[6].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN6);

                objSqlParameter[7] = new SqlParameter("@CSOSN7", SqlDbType.Char);
                objSqlParameter[7].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN7);

                objSqlParameter[8] = new SqlParameter("@CSOSN8", SqlDbType.Char);
                objSqlParameter[8].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN8);

                objSqlParameter[9] = new SqlParameter("@CSOSN9", SqlDbType.Char);
                objSqlParameter[9].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN9);

                objSqlParameter[10] = new SqlParameter("@CSOSN10", SqlDbType.Char);
                objSqlParameter[10].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN10);

                objSqlParameter[11] = new SqlParameter("@CSOSN11", SqlDbType.Char);
                objSqlParameter[11].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.CSOSN11);

                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_SIT_TRIBUT_ICMS_CONVERTER", objSqlParameter);

                // A null scalar becomes a null return, and any other value is returned through
                // ToString, so a DBNull.Value result would reach the caller as an empty string.
                if (obj != null)
                    return obj.ToString();

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same query as ListSituacaoTribut_ICMS on a private connection. The using blocks
        /// dispose the connection even when Fill throws, and Fill opens and closes it.
        /// </summary>
        public DataSet ObterDS(SituacaoTribut_ICMS objVO)
        {
            DataSet objDS = new DataSet();

            string connString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection consql = new SqlConnection(connString))
                {
                    using (SqlCommand selectSql = new SqlCommand("PR_SIT_TRIBUT_ICMS_LISTA", consql))
                    {
                        selectSql.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = selectSql;

                            if (objVO.sit_tribut_icms != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@sit_tribut_icms", objVO.sit_tribut_icms); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@sit_tribut_icms", DBNull.Value); }
                            if (objVO.descr != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@descr", objVO.descr); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@descr", DBNull.Value); }
                            // fk_cod_emp is added as is, without the null-to-DBNull mapping the
                            // other four parameters get; AddWithValue infers each SQL type from
                            // the runtime value.
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            if (objVO.tipo_regime != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@tipo_regime", objVO.tipo_regime); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@tipo_regime", DBNull.Value); }
                            if (objVO.listar_todas != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@listar_todas", objVO.listar_todas); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@listar_todas", DBNull.Value); }

                            // Constraint checks, notifications and index upkeep are suspended
                            // during the load and restored by EndLoadData; callers find the rows
                            // under the table name tbSitTribICMS.
                            objDS.EnforceConstraints = false;
                            objDS.Tables.Add("tbSitTribICMS");
                            objDS.Tables["tbSitTribICMS"].BeginLoadData();
                            adapter.Fill(objDS.Tables["tbSitTribICMS"]);
                            objDS.Tables["tbSitTribICMS"].EndLoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDS;
        }

    }

}
