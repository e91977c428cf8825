/*
 * Reads and writes Compromisso records by calling stored procedures, always through the one shared
 * object that Instance returns. Each public method first fills the per-thread parameter array from
 * the fields of the Compromisso it receives. ListCompromisso then reads rows through a
 * NullableDataReader and turns each one into a Compromisso via PopulateObjectReader. The other
 * methods make a single scalar call and return the result as a string. Dates reach the procedures
 * as yyyyMMdd text. Errors are rethrown, except in ExisteCompromisso, which returns an empty
 * string instead.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class CompromissoFacade
    {
        /// <summary>
        /// Created once, when the class is first used. Because the constructor is private, this is
        /// the only instance, and Instance hands it out.
        /// </summary>
        private static readonly CompromissoFacade objCompromissoFacade = new CompromissoFacade();

        /// <summary>
        /// The instance is shared, so these fields are kept per thread: concurrent requests do not
        /// overwrite each other's parameter array and reader.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        /// <summary>
        /// ThreadStatic initializers run only on the first thread that touches the class. On every
        /// other thread dr starts at its default, which is also null.
        /// </summary>
        [ThreadStatic]
        private static NullableDataReader dr = null;

        public static CompromissoFacade Instance
        {
            get
            {
                return CompromissoFacade.objCompromissoFacade;
            }
        }

        private CompromissoFacade()
        {

        }

        /// <summary>
        /// Returns one Compromisso per row that PR_COMPROMISSO_LISTA yields for the four filter
        /// values in objVO, in reader order. If the procedure returns no rows, the result is an
        /// empty list rather than null.
        /// </summary>
        public List<Compromisso> ListCompromisso(Compromisso objVO)
        {
            List<Compromisso> objArrayList = new List<Compromisso>();
            
            try
            {
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@cod_comprom", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_comprom;

                objSqlParameter[1] = new SqlParameter("@fk_login_user", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_login_user;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@data", SqlDbType.VarChar);
                // The date is sent as eight-character text: four digits of year, then two of
                // month, then two of day. The time of day in objVO.data is dropped, so two values
                // on the same day send the same string.
                objSqlParameter[3].Value = objVO.data.ToString("yyyyMMdd");

                // The reader is kept in the per-thread field so the finally block can close and
                // dispose it, whether the loop ends normally or throws.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(System.Data.CommandType.StoredProcedure, "PR_COMPROMISSO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    objArrayList.Add(this.PopulateObjectReader(dr));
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

            return objArrayList;

        }

        /// <summary>
        /// Builds a new Compromisso from the current reader row by column name. Each value passes
        /// through the UtilitarioDBNull helper that matches the field's type. Only these eight
        /// columns are copied, so the relacao_* fields that SalvarCompromisso reads stay at their
        /// defaults.
        /// </summary>
        private Compromisso PopulateObjectReader(NullableDataReader dr)
        {
            Compromisso objVO = new Compromisso();

            objVO.cod_comprom = UtilitarioDBNull.Instance.DBNullInt(dr["cod_comprom"]);
            objVO.fk_login_user = UtilitarioDBNull.Instance.DBNullString(dr["fk_login_user"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.data = UtilitarioDBNull.Instance.DBNullDateTime(dr["data"]);
            objVO.data_inclusao = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_inclusao"]);
            objVO.comprom = UtilitarioDBNull.Instance.DBNullString(dr["comprom"]);
            objVO.descr = UtilitarioDBNull.Instance.DBNullString(dr["descr"]);
            objVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);

            return objVO;
        }

        /// <summary>
        /// Saves through PR_COMPROMISSO_SALVAR and returns the procedure's scalar as text, or null
        /// when the scalar call yields null. The date goes as yyyyMMdd text, while relacao_data
        /// goes as a DateTime parameter.
        /// </summary>
        public string SalvarCompromisso(Compromisso objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[7];

                objSqlParameter[0] = new SqlParameter("@fk_login_user", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_login_user;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@data", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.data.ToString("yyyyMMdd");

                objSqlParameter[3] = new SqlParameter("@relacao_data", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.relacao_data;

                objSqlParameter[4] = new SqlParameter("@relacao_comprom", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_comprom;

                objSqlParameter[5] = new SqlParameter("@relacao_descr", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_descr;

                objSqlParameter[6] = new SqlParameter("@relacao_envia_email", SqlDbType.Char);
                // This flag is sent as a fixed-length Char parameter, unlike the VarChar text
                // fields above it.
                objSqlParameter[6].Value = objVO.relacao_envia_email;
                
                object cod_comprom = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMPROMISSO_SALVAR",
                                                                                objSqlParameter);

                if (cod_comprom != null)
                {
                    return cod_comprom.ToString();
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
        /// Asks PR_COMPROMISSO_DIA_LISTA about one user, company code and day, and returns its
        /// scalar as text. Any exception is caught and turned into string.Empty, including the one
        /// ToString raises when the scalar is null. An empty result therefore covers both "no
        /// value" and a failed call.
        /// </summary>
        public string ExisteCompromisso(Compromisso objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@fk_login_user", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_login_user;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@data", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.data.ToString("yyyyMMdd");
                
                object cod_comprom = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMPROMISSO_DIA_LISTA",
                                                                                objSqlParameter);

                return cod_comprom.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs PR_COMPROMISSO_ENVIO_CONFIRMAR for one cod_comprom and returns the scalar as text,
        /// or null when there is none. The code is sent as a VarChar parameter.
        /// </summary>
        public string ConfirmarEnvioCompromisso(Compromisso objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cod_comprom", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_comprom;

                object cod_comprom = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMPROMISSO_ENVIO_CONFIRMAR",
                                                                                objSqlParameter);

                if (cod_comprom != null)
                {
                    return cod_comprom.ToString();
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
    }
}
