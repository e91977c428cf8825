/*
 * Saves production entries through PR_APONTAMENTO_PRODUCAO_SALVAR and lists them through
 * PR_APONTAMENTO_PRODUCAO_LISTAR. It also reads the highest numr_lote_op for one company, order
 * and item with an inline SQL query. Every method declares its own local parameter array, and the
 * methods that read data also declare their own local reader, so calls on the shared singleton
 * keep none of their own state in it. Listing sends each reader row through PopulateObjectReader.
 * That mapper reads fk_seq_cod_produto and nome_produto inside guarded blocks, so an error on
 * either one leaves that field unset and still returns the object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class ApontamentoProducaoFacade
    {
        /// <summary>
        /// The single instance handed out by Instance. The private constructor stops other code
        /// from creating another.
        /// </summary>
        private static readonly ApontamentoProducaoFacade objApontamentoProducaoFacade = new ApontamentoProducaoFacade();

        /// <summary>
        /// The empty static constructor makes type initialisation happen on first use of the type.
        /// </summary>
        static ApontamentoProducaoFacade()
        {
        }

        private ApontamentoProducaoFacade()
        {
        }

        public static ApontamentoProducaoFacade Instance
        {
            get
            {
                return objApontamentoProducaoFacade;
            }
        }


        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        /// <summary>
        /// Sends all fifteen fields of objVO as typed parameters in one procedure call.
        /// qtde_produzido goes as Decimal. The three relacao_prod_filho values go as VarChar text,
        /// so their format has to match what the procedure parses.
        /// </summary>
        public string SalvarApontamentoProducao(ApontamentoProducao objVO)
        {
            Object obj;
            // This local array hides the instance field of the same name, so overlapping calls on
            // the shared instance cannot overwrite each other's parameters.
            SqlParameter[] objSqlParameter;

            try
            {
                objSqlParameter = new SqlParameter[15];

                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@prod_pai", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.prod_pai;
                objSqlParameter[2] = new SqlParameter("@qtde_produzido", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.qtde_produzido;
                objSqlParameter[3] = new SqlParameter("@tp_movimento", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.tp_movimento;
                objSqlParameter[4] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.fk_numr_op;
                objSqlParameter[5] = new SqlParameter("@fk_item_op", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_item_op;
                objSqlParameter[6] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.criado_por;
                objSqlParameter[7] = new SqlParameter("@lote", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.lote;
                objSqlParameter[8] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[9] = new SqlParameter("@relacao_prod_filho", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_prod_filho;
                objSqlParameter[10] = new SqlParameter("@relacao_prod_filho_qtde", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_prod_filho_qtde;
                objSqlParameter[11] = new SqlParameter("@relacao_prod_filho_qtde_reservada", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_prod_filho_qtde_reservada;
                objSqlParameter[12] = new SqlParameter("@fk_cod_func", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.fk_cod_func;
                objSqlParameter[13] = new SqlParameter("@numr_lote_op", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.numr_lote_op;
                objSqlParameter[14] = new SqlParameter("@nf_entrada_terceiros", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.nf_entrada_terceiros;

                obj = DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_APONTAMENTO_PRODUCAO_SALVAR",
                        objSqlParameter);

                // Returns null when the procedure yields no scalar. Otherwise it returns the
                // scalar's text, so 17 becomes "17".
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
                throw e;
            }
        }

        /// <summary>
        /// Filters by order number, company, item and item_apontamento. The procedure applies these
        /// filters, and an empty list comes back when no row matches.
        /// </summary>
        public List<ApontamentoProducao> ListApontamentoProducao(ApontamentoProducao objVO)
        {
            List<ApontamentoProducao> it = new List<ApontamentoProducao>();
            SqlParameter[] objSqlParameter;
            // Starts as null so the finally block can tell whether ExecuteReader ever returned a
            // reader.
            NullableDataReader dr = null;

            try
            {
                objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_numr_op;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_item_op", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_item_op;
                objSqlParameter[3] = new SqlParameter("@item_apontamento", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.item_apontamento;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                        CommandType.StoredProcedure,
                        "PR_APONTAMENTO_PRODUCAO_LISTAR",
                        objSqlParameter);

                while (dr.Read())
                {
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
        /// fk_cod_emp, dt_criacao and nf_entrada_terceiros use the plain DBNull helpers, while
        /// fk_item_op and item_apontamento use DBNullInt1. Their NULL handling therefore follows
        /// different helpers. Any other failure here is passed up to ListApontamentoProducao.
        /// </summary>
        private ApontamentoProducao PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                ApontamentoProducao objVO = new ApontamentoProducao();

                objVO.fk_numr_op = UtilitarioDBNull.Instance.DBNullString(dr["fk_numr_op"]);
                objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
                objVO.fk_item_op = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_item_op"]);
                objVO.item_apontamento = UtilitarioDBNull.Instance.DBNullInt1(dr["item_apontamento"]);
                objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
                objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
                // This value is sent as Decimal when saving but is read back here through
                // DBNullDouble.
                objVO.qtde_produzido = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_produzido"]);
                objVO.nf_entrada_terceiros = UtilitarioDBNull.Instance.DBNullInt(dr["nf_entrada_terceiros"]);

                // Any exception while reading this column is swallowed and fk_seq_cod_produto
                // keeps its default value. A failure here, such as a result set without this
                // column, therefore does not abort the whole list.
                try
                {
                    objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
                }
                catch
                { }

                // Uses the same guarded pattern as above, so a failure reading nome_produto leaves
                // it at its default.
                try
                {
                    objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
                }
                catch
                { }

                return objVO;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns the highest batch number already recorded for the company, order and item. Any
        /// failure is passed on to the caller.
        /// </summary>
        public int ObterUltimoNumeroLoteProducao(int cod_emp, string numr_op, int item_op)
        {
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                // MAX without GROUP BY always returns exactly one row, holding NULL when nothing
                // matches. The single Read below therefore always lands on a row.
                String strSql = "Select Max(numr_lote_op) as numr_lote_op From [DrasaZa].[dbo].[apontamento_producao]" +
                                " Where fk_cod_emp = @cod_emp" +
                                "  And fk_numr_op = @numr_op " +
                                "  And fk_item_op = @item_op";

                objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = cod_emp;
                objSqlParameter[1] = new SqlParameter("@numr_op", SqlDbType.VarChar);
                // A null order number becomes an empty string. Sending NULL instead would make
                // fk_numr_op = @numr_op match no row, because an equality test with NULL is never
                // true.
                objSqlParameter[1].Value = numr_op ?? String.Empty;
                objSqlParameter[2] = new SqlParameter("@item_op", SqlDbType.Int);
                objSqlParameter[2].Value = item_op;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                                            CommandType.Text,
                                            strSql,
                                            objSqlParameter);
                // Only one row can come back, so one Read is enough to position the reader on it.
                dr.Read();

                // With no entries yet, the NULL result goes through DBNullInt, and the caller gets
                // that helper's value for NULL. Otherwise, stored lots 1, 2 and 5, for example,
                // give 5.
                return UtilitarioDBNull.Instance.DBNullInt(dr["numr_lote_op"]);

            }
            catch (Exception)
            {
                // A bare throw passes the exception on with its original stack trace intact.
                throw;
            }
            finally
            {
                // This runs after the return value is computed. If ExecuteReader threw, dr may be
                // null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
        }
    }
}
