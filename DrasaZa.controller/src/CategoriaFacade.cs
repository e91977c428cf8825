/*
 * Lists, saves and deletes categories through stored procedures, behind one shared instance
 * reached through Instance. ListCategoria and ObterDS both call PR_CATEGORIA_LISTAR with the id,
 * categoria and fk_adm_cli filters. ListCategoria maps rows to Categoria objects with
 * PopulateObjectReader, and ObterDS fills a DataSet through a data adapter that sends null filters
 * as DBNull. SalvarCategoria and ExcluirCategoria go through DataExecuteScalar, and only the save
 * returns what the procedure yields.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class CategoriaFacade
    {
        /// <summary>
        /// Built once at type initialisation; the private constructor keeps it the only instance.
        /// </summary>
        static readonly CategoriaFacade objCategoriaFacade = new CategoriaFacade();
        /// <summary>
        /// Not used by the methods below; each call keeps its own parameter array and reader in
        /// locals.
        /// </summary>
        SqlParameter[] objSqlParameter;
        /// <summary>
        /// Hidden inside ListCategoria by its local dr, and inside PopulateObjectReader by its
        /// parameter of the same name.
        /// </summary>
        NullableDataReader dr;

        private CategoriaFacade() { }

        public static CategoriaFacade Instance
        {
            get
            {
                return objCategoriaFacade;
            }
        }

        /// <summary>
        /// An empty result gives an empty list. The reader is closed in finally even when mapping a
        /// row throws.
        /// </summary>
        public List<Categoria> ListCategoria(Categoria objVO)
        {
            List<Categoria> listObjCategoria = new List<Categoria>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[ 3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@categoria", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.categoria;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;


                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CATEGORIA_LISTAR", objSqlParameter);
                while (dr.Read())
                {
                    listObjCategoria.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }


            return listObjCategoria;
        }
 
        private Categoria PopulateObjectReader(NullableDataReader dr) 
        {
            // Reads exactly three columns by name with no guards, so a row lacking any of them
            // makes ListCategoria throw.
            return new Categoria { id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]) , categoria = UtilitarioDBNull.Instance.DBNullString(dr["categoria"]) , fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]) };
        }

        /// <summary>
        /// Sends the same three values that the list uses as filters. Returns the first value from
        /// PR_CATEGORIA_SALVAR as text, or null when the call yields none.
        /// </summary>
        public string SalvarCategoria(Categoria objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[ 3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@categoria", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.categoria;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CATEGORIA_SALVAR", objSqlParameter);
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
        /// The scalar result is discarded, so true only means no exception was raised. It does not
        /// show whether a row was removed.
        /// </summary>
        public bool ExcluirCategoria(Categoria objVO)
        {

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[ 2];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;


                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CATEGORIA_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Fills the DataSet through SqlDataAdapter, which opens and closes the connection itself.
        /// The using blocks dispose the connection, command and adapter even when an error occurs.
        /// </summary>
        public DataSet ObterDS(Categoria objVO)
        {
            DataSet ds = new DataSet();
            string sConnectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection cnDB = new SqlConnection(sConnectionString))
                {
                    using (SqlCommand cmSelectCommand = new SqlCommand("PR_CATEGORIA_LISTAR", cnDB))
                    {
                        cmSelectCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter daDB = new SqlDataAdapter())
                        {
                            daDB.SelectCommand = cmSelectCommand;
                            // Each filter that is null is sent as DBNull.Value. Because the
                            // command is a stored procedure, values bind by parameter name, so the
                            // order here need not match ListCategoria.
                            if (objVO.fk_adm_cli != null) daDB.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli); else daDB.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            if (objVO.id != null) daDB.SelectCommand.Parameters.AddWithValue("@id", objVO.id); else daDB.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            if (objVO.categoria != null) daDB.SelectCommand.Parameters.AddWithValue("@categoria", objVO.categoria); else daDB.SelectCommand.Parameters.AddWithValue("@categoria", DBNull.Value);
                            daDB.Fill(ds);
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
