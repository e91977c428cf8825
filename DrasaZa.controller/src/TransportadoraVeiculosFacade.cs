/*
 * Reads a carrier's vehicles through the stored procedure PR_TRANSPORTADORA_VEICULOS_LISTA, either
 * as a list of TransportadoraVeiculo objects or as a raw DataSet. Both paths send the same three
 * filters, taken from the passed TransportadoraVeiculo, and a fk_adm_cli without a value goes out
 * as DBNull.Value. ListTransportadoraVeiculo goes through the shared DataExecuteNullableReader
 * helper and maps each row with PopulateObjectReader. ObterDS opens its own connection from
 * DataConexao and lets a SqlDataAdapter fill the set. Callers reach the class through its single
 * Instance.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class TransportadoraVeiculosFacade
    {       
        private static readonly TransportadoraVeiculosFacade objTransportadoraVeiculosFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        /// <summary>
        /// The runtime runs this static constructor once, before Instance is first read, so every
        /// caller gets the same object; the private constructor keeps other code from creating
        /// more.
        /// </summary>
        static TransportadoraVeiculosFacade()
        {

            objTransportadoraVeiculosFacade = new TransportadoraVeiculosFacade();

        }
        private TransportadoraVeiculosFacade() { }
        public static TransportadoraVeiculosFacade Instance
        {
            get
            {

                return objTransportadoraVeiculosFacade;
            }
        }
        public List<TransportadoraVeiculo> ListTransportadoraVeiculo(TransportadoraVeiculo objVO)
        {
            List<TransportadoraVeiculo> objListaTransportadoraVeiculo = new List<TransportadoraVeiculo>();
            NullableDataReader dr = null;

            try
            {

                // Casting to object first turns a null fk_adm_cli into a null reference, which ??
                // replaces with DBNull.Value so the procedure receives SQL NULL; fk_cod_transp and
                // item go in as they are.
                SqlParameter[] objSqlParameter = new SqlParameter[] {
                                               new SqlParameter("@fk_cod_transp", SqlDbType.Int) { Value = objVO.fk_cod_transp },
                                               new SqlParameter("@item",SqlDbType.Int) {Value = objVO.item},
                                               new SqlParameter("@fk_adm_cli", SqlDbType.Int) { Value = (object)objVO.fk_adm_cli ?? DBNull.Value }};



                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_TRANSPORTADORA_VEICULOS_LISTA", objSqlParameter);

                // Each row is mapped separately; a result with no rows yields an empty list, never
                // null.
                while (dr.Read())
                {
                    objListaTransportadoraVeiculo.Add(PopulateObjectReader(dr));

                }


            }
            catch (Exception E)
            {
                throw E;
            }
            finally
            {

                // The reader is closed in finally so its connection is released both after a
                // normal read and when an exception is rethrown.
                if (dr != null) { dr.Close(); dr.Dispose(); }

            }

            return objListaTransportadoraVeiculo;
        }
        /// <summary>
        /// Copies one reader row into a new TransportadoraVeiculo and then builds descr_compl_veic
        /// from placa and marca_modelo, e.g. placa ABC1234 and marca_modelo Uno give "ABC1234 -
        /// Uno"; a null part counts as empty in C# concatenation, giving " - Uno".
        /// </summary>
        private TransportadoraVeiculo PopulateObjectReader(NullableDataReader dr)
        {
            TransportadoraVeiculo objTransportadoraVeiculo = new TransportadoraVeiculo();

            objTransportadoraVeiculo.fk_cod_transp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_transp"]);
            objTransportadoraVeiculo.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);
            objTransportadoraVeiculo.marca_modelo = UtilitarioDBNull.Instance.DBNullString(dr["marca_modelo"]);
            objTransportadoraVeiculo.placa = UtilitarioDBNull.Instance.DBNullString(dr["placa"]);
            objTransportadoraVeiculo.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);


            //Concatena marca/modelo com placa
            objTransportadoraVeiculo.descr_compl_veic = objTransportadoraVeiculo.placa + " - " + objTransportadoraVeiculo.marca_modelo;

            return objTransportadoraVeiculo;
        }
        /// <summary>
        /// Returns the same rows as ListTransportadoraVeiculo, but raw in a DataSet, on a
        /// connection built from StrConnectionString and disposed by the using blocks.
        /// </summary>
        public DataSet ObterDS(TransportadoraVeiculo objVO)
        {
           DataSet ds = new DataSet();
           string connectionString = DataConexao.Instance.StrConnectionString;

            try
            {

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cm = new SqlCommand("PR_TRANSPORTADORA_VEICULOS_LISTA", conn))
                    {
                        cm.CommandType = CommandType.StoredProcedure;


                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cm;
                            // AddWithValue infers each SQL type from the value, unlike the
                            // explicitly typed parameters in ListTransportadoraVeiculo.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_transp", objVO.fk_cod_transp);
                            da.SelectCommand.Parameters.AddWithValue("@item", objVO.item);

                            if (objVO.fk_adm_cli.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            // Fill opens the closed connection itself, runs the procedure and
                            // closes it again; the rows land in a table the adapter names Table.
                            da.Fill(ds);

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
