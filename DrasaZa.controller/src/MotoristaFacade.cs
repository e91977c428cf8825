/*
 * Lists, saves and deletes drivers of a company through PR_MOTORISTA_LISTA, PR_MOTORISTA_SALVAR
 * and PR_MOTORISTA_EXCLUIR, and can also return the listing as a DataSet. ListMotorista reads rows
 * one at a time and maps each with PopulateObjectReader. SalvarMotorista and ExcluirMotorista run
 * a scalar call on a connection from DataConexao and return the single value as text. ObterDS
 * opens its own connection from the connection string and fills a DataSet through an adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for drivers through the PR_MOTORISTA_* stored procedures. A single shared
    /// instance is used, and the parameter array is an instance field, so concurrent calls on
    /// Instance overwrite each other's parameters; the list reader is a local.
    /// </summary>
    public class MotoristaFacade
    {
        private static readonly MotoristaFacade objMotoristaFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Runs once, before Instance is first read, so every caller gets the same object.
        /// </summary>
        static MotoristaFacade() { objMotoristaFacade = new MotoristaFacade(); }

        private MotoristaFacade() { }

        public static MotoristaFacade Instance
        {
            get
            {
                return objMotoristaFacade;
            }
        }

        /// <summary>
        /// Filters by fk_cod_emp and cod_motorista and returns one Motorista per row, in the order
        /// the procedure yields them; an empty result gives an empty list, not null.
        /// </summary>
        public List<Motorista> ListMotorista(Motorista objVO)
        {
            List<Motorista> objlist = new List<Motorista>();
            NullableDataReader dr = null;

            try
            {

                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_motorista", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_motorista;

                

                // The reader is kept in a local so the finally block can close it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_MOTORISTA_LISTA", objSqlParameter);

                // The loop reads until the rows run out; if Read or the mapping throws, the
                // finally below still closes and disposes the reader before the exception
                // propagates.
                while (dr.Read())
                {
                    objlist.Add(PopulateObjectReader(dr));

                }


            }
            catch (Exception e) { throw e; }
            finally { if (dr != null) { dr.Close(); dr.Dispose(); } }

            return objlist;
        }

        /// <summary>
        /// Maps the current reader row to a Motorista. It reads from the parameter dr.
        /// </summary>
        private Motorista PopulateObjectReader(NullableDataReader dr)
        {
            
            Motorista objMotorista = new Motorista();


            try
            {
                // Columns are read by name from the current row and passed through the
                // UtilitarioDBNull helpers before they are assigned.
                objMotorista.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
                objMotorista.cod_motorista = UtilitarioDBNull.Instance.DBNullInt(dr["cod_motorista"]);
                objMotorista.nome_motorista = UtilitarioDBNull.Instance.DBNullString(dr["nome_motorista"]);
    

                return objMotorista;

            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Sends all four driver fields, including flag_inclusao, to PR_MOTORISTA_SALVAR and
        /// returns the scalar result as a string, or null when the call gives back null; what
        /// flag_inclusao selects is left to the procedure.
        /// </summary>
        public string SalvarMotorista(Motorista objVO)
        {
            
            try
            {
                objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_motorista", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_motorista;
                objSqlParameter[2] = new SqlParameter("@nome_motorista", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_motorista;
                objSqlParameter[3] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.flag_inclusao;


                


                // Unlike the list call, this one passes an explicit connection from
                // DataConexao.Instance.obterConnection together with the procedure name.
                object objResultado = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MOTORISTA_SALVAR", objSqlParameter);

                if (objResultado != null)
                {
                    return objResultado.ToString();
                }
                else
                {
                    return null;
                }



            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Identifies the driver only by the pair fk_cod_emp and cod_motorista; the result follows
        /// the same rule as SalvarMotorista, a non-null scalar as text and null otherwise.
        /// </summary>
        public string ExcluirMotorista(Motorista objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_motorista", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_motorista;


                object objResultado = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MOTORISTA_EXCLUIR", objSqlParameter);

                if (objResultado != null)
                {
                    return objResultado.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e) { throw e; }
        
        }

        /// <summary>
        /// Returns the same listing as ListMotorista, but as an untyped DataSet filled by
        /// SqlDataAdapter, with one table for each result set the procedure returns.
        /// </summary>
        public DataSet ObterDS(Motorista objVO)
        {
            DataSet objDS = new DataSet();
            string strConexao = DataConexao.Instance.StrConnectionString;
            try
            {
                // Each using block disposes its object on exit, so the connection, command and
                // adapter are released even when Fill throws; Fill opens the closed connection
                // itself and closes it again afterwards.
                using (SqlConnection objConnection = new SqlConnection(strConexao))
                {
                    using (SqlCommand objCmd = new SqlCommand("PR_MOTORISTA_LISTA", objConnection))
                    {

                        objCmd.CommandType = CommandType.StoredProcedure;


                        using (SqlDataAdapter objAd = new SqlDataAdapter())
                        {
                            objAd.SelectCommand = objCmd;

                            

                            // A null field is sent as DBNull.Value, because AddWithValue with a
                            // null value would leave the parameter unsupplied instead of passing
                            // SQL NULL.
                            if (objVO.fk_cod_emp != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);

                            if (objVO.cod_motorista != null)
                                objAd.SelectCommand.Parameters.AddWithValue("@cod_motorista", objVO.cod_motorista);
                            else
                                objAd.SelectCommand.Parameters.AddWithValue("@cod_motorista", DBNull.Value);
                           

                            objAd.Fill(objDS);

                        }

                    }
                }
            }
            catch (Exception e) { throw e; }

            return objDS;
        }
    }
}
