/*
 * Reads, saves and deletes area records through stored procedures, all reached through the one
 * instance returned by Instance. ListArea and ObterDS both run PR_AREA_LISTA with the same three
 * filters. ListArea maps each row to an Area through PopulateObjectReader. ObterDS returns the raw
 * rows in a DataSet over a connection it opens itself. SalvarArea and ExcluirArea each run a
 * scalar procedure and hand its result back as text.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class AreaFacade
    {
        /// <summary>
        /// The single shared instance is used by concurrent requests, so each method keeps its
        /// parameters and reader in locals.
        /// </summary>
        private static readonly AreaFacade objAreaFacade = new AreaFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Private, so the instance created in the static field initializer is the only one.
        /// </summary>
        private AreaFacade()
        {
        }

        public static AreaFacade Instance
        {
            get { return objAreaFacade; }
        }

        /// <summary>
        /// Returns one Area per row of PR_AREA_LISTA, in the order the reader yields them. An empty
        /// result gives an empty list, not null. Any exception from the call or the reads reaches
        /// the caller only after the finally block has run.
        /// </summary>
        public List<Area> ListArea(Area objVO)
        {
            List<Area> arrRetorno = new List<Area>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@seq_area", SqlDbType.Int);
                // The properties are assigned as they are. A null Nullable boxes to a plain null
                // rather than DBNull.Value, and ADO.NET leaves a parameter with a null Value out
                // of the call. ObterDS instead sends such filters as explicit NULLs.
                objSqlParameter[0].Value = objVO.seq_area;

                objSqlParameter[1] = new SqlParameter("@nome_area", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_area;

                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                // The reader is closed in finally once this assignment has been reached.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_AREA_LISTA", objSqlParameter);

                // Each row is turned into its own Area before the next Read, because the reader
                // moves forward only and can't return to a row.
                while (dr.Read())
                {
                    arrRetorno.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // dr is still null when ExecuteReader threw, so this check keeps the finally block
                // from failing on a reader that never existed.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return arrRetorno;
        }

        /// <summary>
        /// Reads the three columns by name, so the procedure's result must use these names.
        /// seq_area goes through DBNullInt and fk_adm_cli through DBNullInt1 before they are
        /// assigned.
        /// </summary>
        private Area PopulateObjectReader(NullableDataReader dr)
        {
            Area objVO = new Area()
            {
                seq_area = UtilitarioDBNull.Instance.DBNullInt(dr["seq_area"]),
                nome_area = UtilitarioDBNull.Instance.DBNullString(dr["nome_area"]),
                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"])
            };

            return objVO;
        }

        /// <summary>
        /// Sends only seq_area and nome_area to PR_AREA_SALVAR, so the fk_adm_cli of the passed
        /// Area plays no part in the save. A non-null scalar comes back through ToString, and a
        /// null result comes back as null.
        /// </summary>
        public string SalvarArea(Area objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@seq_area", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.seq_area;
                objSqlParameter[1] = new SqlParameter("@nome_area", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_area;


                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_AREA_SALVAR", objSqlParameter);

                if (objRetorno != null)
                {
                    return objRetorno.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Identifies the area by seq_area alone and returns the procedure's scalar in the same way
        /// as SalvarArea.
        /// </summary>
        public string ExcluirArea(Area objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@seq_area", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.seq_area;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_AREA_EXCLUIR", objSqlParameter);

                if (objRetorno != null)
                {
                    return objRetorno.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same procedure as ListArea but returns the rows as a DataSet. It builds its own
        /// SqlConnection from the connection string instead of going through
        /// DataExecuteNullableReader. Fill opens and closes the connection itself. The using blocks
        /// dispose the adapter, the command and the connection even when Fill throws.
        /// </summary>
        public DataSet ObterDS(Area objVO)
        {
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection Conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand myCommand = new SqlCommand("PR_AREA_LISTA", Conn))
                    {
                        myCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = myCommand;
                            // Every filter is always added, with null sent explicitly as
                            // DBNull.Value. For example, seq_area = 7 with nome_area and
                            // fk_adm_cli null sends @seq_area = 7 and two NULLs.
                            if (objVO.seq_area.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@seq_area", objVO.seq_area);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@seq_area", DBNull.Value);
                            }

                            if (objVO.nome_area != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_area", objVO.nome_area);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_area", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            da.Fill(ds);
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
