/*
 * Lists, saves and deletes sub-areas through stored procedures. ListSubArea and ObterDS both run
 * PR_SUB_AREA_LISTA with five filters taken from the value object: the first maps rows into
 * SubArea objects with PopulateObjectReader, and the second fills a DataSet. SalvarSubArea and
 * ExcluirSubArea each send a few key fields to their own procedure and return the single value it
 * yields as a string, or null. Callers reach the class through the static Instance, since the
 * constructor is private.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class SubAreaFacade
    {
        /// <summary>
        /// One shared instance serves every caller, so each method keeps its own parameter array
        /// and reader in locals rather than in the fields below.
        /// </summary>
        private static readonly SubAreaFacade objSubAreaFacade = new SubAreaFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private SubAreaFacade()
        {

        }

        /// <summary>
        /// Returns the single instance created once by the static field initializer before first
        /// use.
        /// </summary>
        public static SubAreaFacade Instance
        {
            get
            {
                return objSubAreaFacade;
            }
        }

        /// <summary>
        /// Sends the area key and name, the sub-area key and name, and fk_adm_cli as filters, then
        /// maps every row; no rows give an empty list. Null filters are left as a null Value, which
        /// ADO.NET treats differently from the DBNull.Value that ObterDS sends.
        /// </summary>
        public List<SubArea> ListSubArea(SubArea objVO)
        {
            List<SubArea> objListSubArea = new List<SubArea>();
            NullableDataReader dr = null;
            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[5];

                objSqlParameter[0] = new SqlParameter("@fk_seq_area", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_seq_area;

                objSqlParameter[1] = new SqlParameter("@nome_area", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_area;

                objSqlParameter[2] = new SqlParameter("@seq_sub_area", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.seq_sub_area;

                objSqlParameter[3] = new SqlParameter("@nome_sub_area", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.nome_sub_area;

                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_SUB_AREA_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objListSubArea.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader threw, dr is null and there is no reader to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            return objListSubArea;
        }


        /// <summary>
        /// Maps five columns by name, all of which must be in the result set: the two keys use
        /// DBNullInt, fk_adm_cli uses DBNullInt1 and the two names use DBNullString.
        /// </summary>
        private SubArea PopulateObjectReader(NullableDataReader dr)
        {
            SubArea objSubArea = new business.SubArea();

            objSubArea.fk_seq_area = (UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_area"]));
            objSubArea.nome_area = UtilitarioDBNull.Instance.DBNullString(dr["nome_area"]);
            objSubArea.seq_sub_area = (UtilitarioDBNull.Instance.DBNullInt(dr["seq_sub_area"]));
            objSubArea.nome_sub_area = UtilitarioDBNull.Instance.DBNullString(dr["nome_sub_area"]);
            objSubArea.fk_adm_cli = (UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]));


            return objSubArea;
        }

        /// <summary>
        /// Sends only fk_seq_area, seq_sub_area and nome_sub_area to PR_SUB_AREA_SALVAR; nome_area
        /// and fk_adm_cli on the object are not passed. A null scalar becomes null and any other
        /// value its ToString, so a DBNull.Value result would come back as an empty string.
        /// </summary>
        public string SalvarSubArea(SubArea objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@fk_seq_area", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_seq_area;

                objSqlParameter[1] = new SqlParameter("@seq_sub_area", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.seq_sub_area;

                objSqlParameter[2] = new SqlParameter("@nome_sub_area", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_sub_area;

                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_SUB_AREA_SALVAR", objSqlParameter);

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
        /// Identifies the row by fk_seq_area and seq_sub_area only, and returns the procedure's
        /// scalar as a string, or null when none comes back.
        /// </summary>
        public string ExcluirSubArea(SubArea objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@fk_seq_area", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_seq_area;

                objSqlParameter[1] = new SqlParameter("@seq_sub_area", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.seq_sub_area;

                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_SUB_AREA_EXCLUIR", objSqlParameter);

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
        /// Runs the list query on a private connection that the using blocks dispose even if Fill
        /// throws. It checks HasValue on the three nullable keys and fills the DataSet itself
        /// rather than a named table.
        /// </summary>
        public DataSet ObterDS(SubArea objVO)
        {
            DataSet objDS = new DataSet();

            string connString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection consql = new SqlConnection(connString))
                {
                    using (SqlCommand selectSql = new SqlCommand("PR_SUB_AREA_LISTA", consql))
                    {
                        selectSql.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = selectSql;

                            // Each missing key or null name becomes DBNull.Value; a present key is
                            // boxed as its int value, from which AddWithValue infers the SQL type.
                            if (objVO.fk_seq_area.HasValue)
                            { adapter.SelectCommand.Parameters.AddWithValue("@fk_seq_area", objVO.fk_seq_area); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@fk_seq_area", DBNull.Value); }
                            if (objVO.nome_area != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@nome_area", objVO.nome_area); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@nome_area", DBNull.Value); }
                            if (objVO.seq_sub_area.HasValue)
                            { adapter.SelectCommand.Parameters.AddWithValue("@seq_sub_area", objVO.seq_sub_area); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@seq_sub_area", DBNull.Value); }
                            if (objVO.nome_sub_area != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@nome_sub_area", objVO.nome_sub_area); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@nome_sub_area", DBNull.Value); }
                            if (objVO.fk_adm_cli.HasValue)
                            { adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value); }

                            // With no table name given, Fill creates a table named "Table" in
                            // objDS, and no constraint or load-data suspension is set up around
                            // it.
                            adapter.Fill(objDS);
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
