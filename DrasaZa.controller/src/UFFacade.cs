/*
 * Lists, saves and deletes UF records through the stored procedures PR_UF_LISTA, PR_UF_SALVAR and
 * PR_UF_EXCLUIR, all behind one shared Instance. ListUF reads rows through
 * DataExecuteNullableReader and maps each one to a UF that holds only the uf text. ObterDS returns
 * the same procedure's rows in a DataSet table named tbUF. The save and delete calls pass the uf
 * code to DataExecuteScalar on a connection from DataConexao.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class UFFacade
    {       
        private static readonly UFFacade objUFFacade;
        /// <summary>
        /// ListUF, SalvarUF and ExcluirUF store their parameter array in this instance field rather
        /// than in a local; because Instance is one shared object, each call replaces whatever an
        /// earlier call put there.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        static UFFacade()
        {

            objUFFacade = new UFFacade();

        }
        private UFFacade() { }
        public static UFFacade Instance
        {
            get
            {

                return objUFFacade;
            }
        }
        public List<UF> ListUF(UF objVO)
        {
            List<UF> objListaUF = new List<UF>();
            NullableDataReader dr = null;

            try
            {

                // PR_UF_LISTA receives an empty parameter array, so the list is whatever the
                // procedure returns without filters; the local dr above hides the field of the
                // same name.
                objSqlParameter = new SqlParameter[] {

                                            };



                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_UF_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objListaUF.Add(PopulateObjectReader(dr));

                }


            }
            catch (Exception E)
            {
                throw E;
            }
            finally
            {

                if (dr != null) { dr.Close(); dr.Dispose(); }

            }

            return objListaUF;
        }
        /// <summary>
        /// Only the uf column is read, so the UF objects carry nothing else.
        /// </summary>
        private UF PopulateObjectReader(NullableDataReader dr)
        {
            UF objUF = new UF();

            objUF.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);

            return objUF;
        }
        /// <summary>
        /// Returns the scalar result converted to text, or null when DataExecuteScalar returns
        /// null.
        /// </summary>
        public string SalvarUF(UF objVO)
        {
            try
            {

                objSqlParameter = new SqlParameter[] { 
                                               new SqlParameter("@uf", SqlDbType.VarChar){ Value = objVO.uf }};


                object objKey = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_UF_SALVAR", objSqlParameter);

                if (objKey != null)
                {
                    return objKey.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Returns true whenever the call completes; the scalar result is discarded, and any
        /// failure reaches the caller as an exception, never as false.
        /// </summary>
        public bool ExcluirUF(UF objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[]
    {
        new SqlParameter("@uf", SqlDbType.VarChar) { Value = objVO.uf }
    };

                DataExecuteScalar.Instance.ExecuteScalar(
                    DataConexao.Instance.obterConnection(),
                    "PR_UF_EXCLUIR",
                    objSqlParameter
                );
            }
            catch (Exception E)
            {
                throw E;
            }
            return true;
        }
        public DataSet ObterDS(UF objVO)
        {
           DataSet ds = new DataSet();
           string connectionString = DataConexao.Instance.StrConnectionString;

            try
            {

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cm = new SqlCommand("PR_UF_LISTA", conn))
                    {
                        cm.CommandType = CommandType.StoredProcedure;


                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cm;

                                // Naming the table tbUF means callers find the rows at
                                // ds.Tables["tbUF"] rather than under the adapter's default name
                                // Table; BeginLoadData and EndLoadData suspend notifications,
                                // index upkeep and constraint checks while the rows arrive.
                                ds.EnforceConstraints = false;
                                ds.Tables.Add("tbUF");
                                ds.Tables["tbUF"].BeginLoadData();
                                da.Fill(ds.Tables["tbUF"]);
                                ds.Tables["tbUF"].EndLoadData();

                        }
                    }

                }
            }
            catch (Exception E)
            {
                throw E;
            }

            return ds;
        }
    }
}
