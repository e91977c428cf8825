/*
 * Runs the cheque-group stored procedures for the rest of the program through one shared instance.
 * ListCheque sends nine filter values to PR_CHEQUE_GRUPO_LISTA through the nullable reader and
 * turns each row into a ChequeGrupo with PopulateObjectReader. SalvarBanco and ExcluirCheque call
 * their procedures through the scalar executor and return the first value as a string, or null.
 * ListaChequeTitulo works differently: it opens its own SqlConnection and fills a DataSet from
 * PR_REL_CHEQUE_TITULO, sending SQL NULL for each filter left null. Each method builds its
 * parameters fresh on every call, and exceptions from the data layer reach the caller.
 */
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class ChequeGrupoFacade
    {
        /// <summary>
        /// The static initializer creates this instance when the class is first used, and Instance
        /// hands the same object to every caller.
        /// </summary>
        private static readonly ChequeGrupoFacade objChequeGrupoFacade = new ChequeGrupoFacade();

        /// <summary>
        /// These are instance fields shared by every caller of the shared instance, so the
        /// methods below keep their parameter array and reader in locals instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// A private constructor stops other code from creating instances, so Instance is the only
        /// way to reach these methods.
        /// </summary>
        private ChequeGrupoFacade()
        {

        }
        public static ChequeGrupoFacade Instance
        {
            get
            {
                return objChequeGrupoFacade;
            }
        }



        /// <summary>
        /// Builds the nine typed filter parameters from objVO, runs the listing procedure and maps
        /// every row read. A procedure that returns no rows gives an empty list, not null.
        /// </summary>
        public List<ChequeGrupo> ListCheque(ChequeGrupo objVO)
        {
            List<ChequeGrupo> objLista = new List<ChequeGrupo>();
            // The reader is declared outside the try so the finally block can reach it. It stays
            // null if ExecuteReader throws, and the null check in finally handles that case.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[9];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@flagEstornado", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.flagEstornado;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_forn;

                objSqlParameter[4] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_func;

                objSqlParameter[5] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_cod_tipo_doc;

                // @tipo_pagto is sent as Int here, while PopulateObjectReader reads the tipo_pagto
                // column back with DBNullString.
                objSqlParameter[6] = new SqlParameter("@tipo_pagto", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.tipo_pagto;

                // Unlike the other filters, @saldoPositivo is declared VarChar, so the procedure
                // receives this value as text.
                objSqlParameter[7] = new SqlParameter("@saldoPositivo", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.saldoPositivo;

                objSqlParameter[8] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_clie;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CHEQUE_GRUPO_LISTA", objSqlParameter);

                // Each Read moves to the next row. PopulateObjectReader reads whatever row is
                // current, so it is called only after Read has returned true.
                while (dr.Read())
                {
                    objLista.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed and disposed whether the loop finished or an exception was
                // raised partway through the rows.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objLista;
        }


        /// <summary>
        /// Copies the current row into a new ChequeGrupo by column name, passing each value through
        /// the UtilitarioDBNull helpers to convert database nulls. Every column named here has to
        /// be present in the result set of PR_CHEQUE_GRUPO_LISTA. Note that fk_cod_clie goes
        /// through DBNullInt1, unlike the other integer columns.
        /// </summary>
        private ChequeGrupo PopulateObjectReader(NullableDataReader dr)
        {

            ChequeGrupo objReturn = new ChequeGrupo()
            {
                id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]),
                valorChequeGrupo = UtilitarioDBNull.Instance.DBNullDouble(dr["valorChequeGrupo"]),
                saldoChequeGrupo = UtilitarioDBNull.Instance.DBNullDouble(dr["saldoChequeGrupo"]),
                id_cta_pagar = UtilitarioDBNull.Instance.DBNullInt(dr["id_cta_pagar"]),
                qtde_de = UtilitarioDBNull.Instance.DBNullInt(dr["qtde_de"]),
                qtde_ate = UtilitarioDBNull.Instance.DBNullInt(dr["qtde_ate"]),
                flagEstornado = UtilitarioDBNull.Instance.DBNullInt(dr["flagEstornado"]),
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]),
                fk_cod_func = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_func"]),
                fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo_doc"]),
                tipo_pagto = UtilitarioDBNull.Instance.DBNullString(dr["tipo_pagto"]),
                valorEstornoTit = UtilitarioDBNull.Instance.DBNullDouble(dr["valorEstornoTit"]),
                fk_cheque_grupo_tit = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cheque_grupo_tit"]),
                fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_clie"])
            };

            return objReturn;
        }

        /// <summary>
        /// Sends id, valorChequeGrupo and saldoChequeGrupo to PR_CHEQUE_GRUPO_SALVAR on the
        /// connection from DataConexao. It returns the procedure's scalar as text: for example, an
        /// integer 42 comes back as "42", and a null scalar becomes a null string.
        /// </summary>
        public string SalvarBanco(ChequeGrupo objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                // The amounts are read back with DBNullDouble when listing but are declared
                // Decimal here, so the double values are converted when they are sent.
                objSqlParameter[1] = new SqlParameter("@valorChequeGrupo", SqlDbType.Decimal);
                objSqlParameter[1].Value = objVO.valorChequeGrupo;

                objSqlParameter[2] = new SqlParameter("@saldoChequeGrupo", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.saldoChequeGrupo;

                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_GRUPO_SALVAR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by id alone. No other field of objVO is sent to PR_CHEQUE_GRUPO_EXCLUIR. The
        /// result is returned the same way as in SalvarBanco.
        /// </summary>
        public string ExcluirCheque(ChequeGrupo objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[1];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CHEQUE_GRUPO_EXCLUIR", objSqlParameter);

                if (obj != null)
                    return obj.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills a DataSet from PR_REL_CHEQUE_TITULO using its own SqlConnection, built from the
        /// connection string instead of the executor helpers. The nested using blocks dispose the
        /// adapter, command and connection in that order, even when Fill throws. Fill opens the
        /// closed connection itself and closes it again afterwards.
        /// </summary>
        public DataSet ListaChequeTitulo(ChequeGrupo objVO)
        {
            DataSet objReturn = new DataSet();

            String strConnectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objConnection = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand objCommand = new SqlCommand("PR_REL_CHEQUE_TITULO", objConnection))
                    {
                        objCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objAdapter = new SqlDataAdapter())
                        {
                            objAdapter.SelectCommand = objCommand;

                            // Each optional filter is always added. A null field becomes
                            // DBNull.Value, so the parameter still reaches the procedure as SQL
                            // NULL. A plain null Value would leave the parameter unsent.
                            // AddWithValue infers the SQL type from the .NET value.
                            if (objVO.fk_cheque != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCheque", objVO.fk_cheque);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCheque", DBNull.Value);

                            if (objVO.id_cta_pagar != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@idCtaPagar", objVO.id_cta_pagar);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@idCtaPagar", DBNull.Value);

                            if (objVO.qtde_de != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@qtdeDe", objVO.qtde_de);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@qtdeDe", DBNull.Value);

                            if (objVO.fk_cod_emp != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodEmp", objVO.fk_cod_emp);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodEmp", DBNull.Value);

                            if (objVO.fk_cod_forn != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodForn", objVO.fk_cod_forn);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodForn", DBNull.Value);

                            if (objVO.fk_cod_func != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodFunc", objVO.fk_cod_func);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodFunc", DBNull.Value);

                            if (objVO.fk_cod_tipo_doc != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodTipoDoc", objVO.fk_cod_tipo_doc);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodTipoDoc", DBNull.Value);

                            if (objVO.nomeTitular != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@nomeTitular", objVO.nomeTitular);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@nomeTitular", DBNull.Value);

                            if (objVO.dtChequeIni != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dtChequeIni", objVO.dtChequeIni);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dtChequeIni", DBNull.Value);

                            if (objVO.dtChequeFim != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dtChequeFim", objVO.dtChequeFim);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dtChequeFim", DBNull.Value);

                            if (objVO.idTipoCheque != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@idTipoCheque", objVO.idTipoCheque);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@idTipoCheque", DBNull.Value);

                            if (objVO.fk_cod_clie != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodClie", objVO.fk_cod_clie);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fkCodClie", DBNull.Value);

                            if (objVO.id_cta_receber != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@idCtaReceber", objVO.id_cta_receber);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@idCtaReceber", DBNull.Value);

                            // The cod_dupl field is passed under the name @codDuplRec, so the
                            // property name and the parameter name do not match.
                            if (objVO.cod_dupl != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@codDuplRec", objVO.cod_dupl);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@codDuplRec", DBNull.Value);
                            if (objVO.ret_receber != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ret_receber", objVO.ret_receber);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ret_receber", DBNull.Value);

                            if (objVO.ret_pagar != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ret_pagar", objVO.ret_pagar);
                            }
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ret_pagar", DBNull.Value);

                            // Fill adds one DataTable per result set the procedure returns. A
                            // result set with no rows still yields a table, but with zero rows.
                            objAdapter.Fill(objReturn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objReturn;
        }

    }
}
