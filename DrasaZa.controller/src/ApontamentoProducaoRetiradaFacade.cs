/*
 * Records and lists material withdrawals against production orders through stored procedures,
 * using one shared object reached through Instance. SalvarApontamentoProducaoRetirada copies seven
 * properties of an ApontamentoProducaoRetirada into typed parameters and returns the procedure's
 * scalar as text, or null. ListApontamentoProducao sends the order, company and item filters,
 * reads every row into a list and closes the reader in finally. PopulateObjectReader turns each
 * row into a new object through the UtilitarioDBNull helpers. Only the save method writes the
 * instance field objSqlParameter; the list method uses locals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for material withdrawals against production orders. It is a singleton with
    /// shared, non-thread-safe fields.
    /// </summary>
    public class ApontamentoProducaoRetiradaFacade
    {
        /// <summary>
        /// Created once when the type initializes, and returned by every Instance call.
        /// </summary>
        private static readonly ApontamentoProducaoRetiradaFacade objApontamentoProducaoRetiradaFacade = new ApontamentoProducaoRetiradaFacade();

        /// <summary>
        /// An empty static constructor still matters: it keeps the type from being beforefieldinit,
        /// so the field above is set on first use of the class.
        /// </summary>
        static ApontamentoProducaoRetiradaFacade()
        {
        }

        private ApontamentoProducaoRetiradaFacade()
        {
        }

        public static ApontamentoProducaoRetiradaFacade Instance
        {
            get
            {
                return objApontamentoProducaoRetiradaFacade;
            }
        }


        /// <summary>
        /// Written only by SalvarApontamentoProducaoRetirada on the one shared object.
        /// ListApontamentoProducao declares a local of the same name, which hides this field.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// ListApontamentoProducao uses a local dr and PopulateObjectReader a parameter dr, and
        /// both hide this field.
        /// </summary>
        private NullableDataReader dr;


        /// <summary>
        /// Saves one withdrawal of qtde of the product fk_seq_cod_produto. The procedure's scalar
        /// is returned as text, or null.
        /// </summary>
        public string SalvarApontamentoProducaoRetirada(ApontamentoProducaoRetirada objVO)
        {
            Object obj;

            try
            {
                // Each save builds a fresh array of seven parameters and replaces the one held in
                // the field.
                objSqlParameter = new SqlParameter[7];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_numr_op;
                objSqlParameter[2] = new SqlParameter("@fk_item_op", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_item_op;
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.criado_por;
                objSqlParameter[4] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_seq_cod_produto;
                // Sent as Decimal, while listing reads qtde back through DBNullDouble.
                objSqlParameter[5] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[5].Value = objVO.qtde;
                objSqlParameter[6] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.fk_cod_func;

                obj = DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_APONTAMENTO_PRODUCAO_RETIRADA_SALVAR",
                        objSqlParameter);

                // A null result gives null. Anything else, DBNull included, goes through ToString.
                if (obj != null)
                {
                    return obj.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // The same exception object is rethrown, but throw e restarts its stack trace at
                // this method.
                throw e;
            }
        }

        /// <summary>
        /// Despite its name, this lists withdrawals for a company, order and item.
        /// </summary>
        public List<ApontamentoProducaoRetirada> ListApontamentoProducao(ApontamentoProducaoRetirada objVO)
        {
            // When nothing matches, the caller gets this empty list.
            List<ApontamentoProducaoRetirada> it = new List<ApontamentoProducaoRetirada>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {
                objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_numr_op;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_item_op", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_item_op;
                
                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                        CommandType.StoredProcedure,
                        "PR_APONTAMENTO_PRODUCAO_RETIRADA_LISTAR",
                        objSqlParameter);

                while (dr.Read())
                {
                    // A row whose required columns fail to read throws out of the loop, and the
                    // list gathered so far is dropped.
                    it.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Close and Dispose run even when reading fails. If the procedure call itself
                // failed, dr is null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return it;
        }

        /// <summary>
        /// Maps one withdrawal row. Columns read inside the inner try blocks may be absent from the
        /// result set without failing the row.
        /// </summary>
        private ApontamentoProducaoRetirada PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                // A new object for each row, so an optional field that fails to read keeps the
                // class default, not a value from the previous row.
                ApontamentoProducaoRetirada objVO = new ApontamentoProducaoRetirada();

                // The required reads are outside any inner try. A failure here goes through the
                // outer catch and ends the list call.
                objVO.fk_numr_op = UtilitarioDBNull.Instance.DBNullString(dr["fk_numr_op"]);
                objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
                objVO.fk_item_op = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_item_op"]);
                objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
                objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
                objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
                
                // Each optional read has its own empty catch, so a failure on one does not skip
                // the next.
                try
                {
                    objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
                }
                catch
                { }

                try
                {
                    objVO.fk_cod_func = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_func"]);
                }
                catch
                { }

                try
                {
                    objVO.nome_func = UtilitarioDBNull.Instance.DBNullString(dr["nome_func"]);
                }
                catch
                { }

                try
                {
                    objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
                }
                catch
                { }

                try
                {
                    objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
                }
                catch
                { }

                // Returned even when every optional column failed to read.
                return objVO;
            }
            catch (Exception e)
            {
                // This only rethrows. The inner catches keep errors from the optional columns from
                // reaching it.
                throw e;
            }
        }
    }
}
