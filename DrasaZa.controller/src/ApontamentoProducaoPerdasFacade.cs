/*
 * Records and lists production losses through stored procedures, using one shared object reached
 * through Instance. SalvarApontamentoProducaoPerdas copies ten properties of an
 * ApontamentoProducaoPerdas into typed parameters and returns the procedure's scalar as text, or
 * null. ListApontamentoProducao runs the list procedure with three filters and passes each row to
 * PopulateObjectReader, which converts columns through the UtilitarioDBNull helpers. Both public
 * methods put their parameter array in the instance field objSqlParameter, which every caller of
 * the single object shares. Exceptions from the data layer reach the caller as the same exception
 * objects.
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
    /// Data access for production losses, recorded against production orders.
    /// </summary>
    public class ApontamentoProducaoPerdasFacade
    {
        /// <summary>
        /// Built once when the type initializes, and returned by every Instance call.
        /// </summary>
        private static readonly ApontamentoProducaoPerdasFacade objApontamentoProducaoPerdasFacade = new ApontamentoProducaoPerdasFacade();

        /// <summary>
        /// Declaring a static constructor, even an empty one, stops the type from being marked
        /// beforefieldinit, so the field above is set on first use of the class.
        /// </summary>
        static ApontamentoProducaoPerdasFacade()
        {
        }

        /// <summary>
        /// Private, so Instance is the only way to reach an object.
        /// </summary>
        private ApontamentoProducaoPerdasFacade()
        {
        }

        public static ApontamentoProducaoPerdasFacade Instance
        {
            get
            {
                return objApontamentoProducaoPerdasFacade;
            }
        }


        /// <summary>
        /// An instance field of the one shared object. SalvarApontamentoProducaoPerdas and
        /// ListApontamentoProducao both assign it, so it holds whichever call wrote last.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// ListApontamentoProducao declares a local dr, and PopulateObjectReader takes a parameter
        /// named dr; inside those methods, this field is hidden.
        /// </summary>
        private NullableDataReader dr;


        /// <summary>
        /// Saves one loss entry. tipo_movto goes out as Char and qtde as Decimal. The scalar the
        /// procedure selects is returned as text, or null.
        /// </summary>
        public string SalvarApontamentoProducaoPerdas(ApontamentoProducaoPerdas objVO)
        {
            Object obj;

            try
            {
                // No property is checked or converted here; each one goes straight into its
                // parameter's Value.
                objSqlParameter = new SqlParameter[10];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_numr_op;
                objSqlParameter[2] = new SqlParameter("@fk_item_op", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_item_op;
                objSqlParameter[3] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.criado_por;
                objSqlParameter[4] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.lote;
                objSqlParameter[5] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[6] = new SqlParameter("@qtde", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.qtde;
                objSqlParameter[7] = new SqlParameter("@motivo", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.motivo;
                objSqlParameter[8] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_cod_func;
                // tipo_movto goes out as fixed-length Char, while the other text fields use
                // VarChar.
                objSqlParameter[9] = new SqlParameter("@tipo_movto", SqlDbType.Char);
                objSqlParameter[9].Value = objVO.tipo_movto;

                obj = DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_APONTAMENTO_PRODUCAO_PERDAS_SALVAR",
                        objSqlParameter);

                // Only null counts as no result. A DBNull passes this test, and its ToString gives
                // an empty string.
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
        /// Despite its name, this lists loss entries for a company, order and item.
        /// </summary>
        public List<ApontamentoProducaoPerdas> ListApontamentoProducao(ApontamentoProducaoPerdas objVO)
        {
            // Created before the query, so when no rows match, the caller gets this empty list.
            List<ApontamentoProducaoPerdas> it = new List<ApontamentoProducaoPerdas>();
            // Starting at null lets finally tell whether ExecuteReader ever returned a reader.
            NullableDataReader dr = null;

            try
            {
                // This assigns the shared instance field, not a local array.
                objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_numr_op;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_item_op", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_item_op;
                
                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                        CommandType.StoredProcedure,
                        "PR_APONTAMENTO_PRODUCAO_PERDAS_LISTAR",
                        objSqlParameter);

                // The whole result is read into the list before the reader is closed in finally.
                while (dr.Read())
                {
                    // If mapping a row throws, the exception leaves the method and the rows
                    // gathered so far are dropped.
                    it.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return it;
        }

        /// <summary>
        /// Maps one loss row. The first seven columns are required. Product, employee and name
        /// columns are optional: each is read in its own try, so a missing column leaves the
        /// default instead of failing the row.
        /// </summary>
        private ApontamentoProducaoPerdas PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                ApontamentoProducaoPerdas objVO = new ApontamentoProducaoPerdas();

                // The required reads sit outside any inner try. A failure here goes to the outer
                // catch and ends the whole list call.
                objVO.fk_numr_op = UtilitarioDBNull.Instance.DBNullString(dr["fk_numr_op"]);
                objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
                // fk_item_op goes through DBNullInt1 and fk_cod_emp through DBNullInt, so the two
                // may treat null differently.
                objVO.fk_item_op = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_item_op"]);
                objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
                objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
                // The quantity is read back through DBNullDouble, although it is sent to the save
                // procedure as Decimal.
                objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
                objVO.motivo = UtilitarioDBNull.Instance.DBNullString(dr["motivo"]);
                // Each optional read has its own empty catch, so a failure on one does not skip
                // the ones after it.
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
                // This only rethrows. Errors from the optional columns never reach here because
                // the inner catches swallow them.
                throw e;
            }
        }
    }
}
