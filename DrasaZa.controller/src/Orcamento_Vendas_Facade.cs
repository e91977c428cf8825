/*
 * Wraps the stored procedures and one inline query that read and change Orcamento_Vendas records,
 * all reached through one shared instance exposed by Instance. Callers fill an Orcamento_Vendas
 * object with filters or data, and each method copies the fields it needs into SQL parameters,
 * runs one database call and hands back the outcome. ListOrcamento_Vendas streams rows through a
 * NullableDataReader and maps each one with PopulateObjectReader. ListaOrcamento_Vendas and
 * ListaOrcamentoVendasRel instead fill DataSets through SqlDataAdapter, sending NULL for optional
 * filters left null. The save, order, delete and copy methods go through DataExecuteScalar and
 * return the scalar as a string or null, while ObterUltimoOrcamentoVendas runs its own SELECT and
 * returns null on any error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;
using System.Web.Configuration;

namespace DrasaZa.controller
{
    /// <summary>
    /// Reads come back in two shapes: a typed List built row by row, or an untyped DataSet whose
    /// columns are whatever the procedure returns. Writes come back as the first value the
    /// procedure yields, converted to a string. No public method depends on another having been
    /// called first.
    /// </summary>
    public class Orcamento_Vendas_Facade
    {
        /// <summary>
        /// The constructor is private, so this field is the only instance. All callers share it;
        /// each method keeps its own parameters and reader in locals.
        /// </summary>
        private static readonly Orcamento_Vendas_Facade objOrcamento_Vendas_Facade = new Orcamento_Vendas_Facade();

        private Orcamento_Vendas_Facade()
        {
        }

        /// <summary>
        /// Returns the same object on every access; the static readonly field is created when the
        /// type is initialised, before any caller can read it.
        /// </summary>
        public static Orcamento_Vendas_Facade Instance
        {
            get
            {
                return objOrcamento_Vendas_Facade;
            }
        }

        /// <summary>
        /// Not used by the methods, which declare their own local parameter array and reader.
        /// </summary>
        private SqlParameter[] objSqlParameter = null;

        NullableDataReader dr = null;

        /// <summary>
        /// Runs PR_ORCAMENTO_VENDAS_LISTAR with 15 filter values taken from objVO and turns each
        /// returned row into an Orcamento_Vendas through PopulateObjectReader. Each call builds a
        /// new list, which is empty rather than null when no row comes back; any failure is
        /// rethrown after the reader is closed.
        /// </summary>
        public List<Orcamento_Vendas> ListOrcamento_Vendas(Orcamento_Vendas objVO)
        {
            List<Orcamento_Vendas> list = new List<Orcamento_Vendas>();
            // Declared outside the try so the finally block can still see it; it stays null if
            // ExecuteReader throws before returning.
            NullableDataReader dr = null;
            try
            {
                // Slots are filled out of index order, 1 before 0, but all 15 are set before the
                // call. A new filter needs a larger array and its own index, because a slot left
                // unset stays null inside the array that is passed on.
                SqlParameter[] objSqlParameter = new SqlParameter[15];

                // Values are copied straight from objVO with no null or empty-string check here;
                // how a null value reaches the procedure is decided by DataExecuteNullableReader.
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[0] = new SqlParameter("@cod_orcamento", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_orcamento;

                objSqlParameter[2] = new SqlParameter("@fk_cod_vendedor", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_vendedor;

                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.status;

                objSqlParameter[4] = new SqlParameter("@nome_fant_clie", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.nome_fant_clie;

                objSqlParameter[5] = new SqlParameter("@dt_criacao_ini", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.dt_criacao_ini;

                objSqlParameter[6] = new SqlParameter("@dt_criacao_fim", SqlDbType.DateTime);
                objSqlParameter[6].Value = objVO.dt_criacao_fim;

                objSqlParameter[7] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.fk_cod_clie;

                objSqlParameter[8] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.fk_cod_cc;

                objSqlParameter[9] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[10] = new SqlParameter("@numr_ped_compra", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.numr_ped_compra;

                objSqlParameter[11] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.VarChar);
                // The property fk_cpf_cnpj_clie is sent under the name @cpf_cnpj_clie, the same
                // name ListaOrcamento_Vendas uses when it calls this procedure.
                objSqlParameter[11].Value = objVO.fk_cpf_cnpj_clie;

                objSqlParameter[12] = new SqlParameter("@vendedor_logado", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.vendedor_logado;

                objSqlParameter[13] = new SqlParameter("@uf", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.uf;

                objSqlParameter[14] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.cod_gerente;

                // This is the same procedure ListaOrcamento_Vendas calls when TpRelatorio is "S",
                // so both methods must keep the parameter names it expects.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_ORCAMENTO_VENDAS_LISTAR", objSqlParameter);

                // Reads forward one row at a time, so the list keeps the procedure's row order; an
                // empty result simply skips the loop.
                while (dr.Read())
                {
                    // A mapping error on any row ends the whole call, and the rows already added
                    // are discarded together with the list.
                    list.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // Rethrows to the caller. The finally block still runs, so a failure inside the
                // read loop also closes the reader.
                throw ex;
            }
            finally
            {
                // Covers the case where the call failed before a reader existed; otherwise the
                // reader is closed and then disposed.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return list;
        }

        /// <summary>
        /// Maps the reader's current row, so it may only be called after Read() has returned true.
        /// Columns are looked up by name, so their order in the result set does not matter but
        /// their names must match exactly. Each value goes through the UtilitarioDBNull helper that
        /// matches the property's type, and that helper decides what a database NULL becomes.
        /// </summary>
        private Orcamento_Vendas PopulateObjectReader(NullableDataReader dr)
        {
            // A new object is made for each row. The local has the same name as the type, so
            // inside this method Orcamento_Vendas refers to this instance.
            Orcamento_Vendas Orcamento_Vendas = new Orcamento_Vendas();

            // These 37 columns are read without any guard, so the result set must contain every
            // one of them. An error on any of them ends the mapping and reaches the catch in
            // ListOrcamento_Vendas.
            Orcamento_Vendas.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            Orcamento_Vendas.cod_orcamento = UtilitarioDBNull.Instance.DBNullInt(dr["cod_orcamento"]);
            Orcamento_Vendas.fk_cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["fk_cpf_cnpj_clie"]);
            Orcamento_Vendas.dt_validade = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_validade"]);
            Orcamento_Vendas.contato = UtilitarioDBNull.Instance.DBNullString(dr["contato"]);
            Orcamento_Vendas.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            Orcamento_Vendas.ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]);
            Orcamento_Vendas.telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]);
            Orcamento_Vendas.ddd_fax = UtilitarioDBNull.Instance.DBNullString(dr["ddd_fax"]);
            Orcamento_Vendas.fax = UtilitarioDBNull.Instance.DBNullString(dr["fax"]);
            Orcamento_Vendas.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]);
            Orcamento_Vendas.fk_cod_vendedor = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_vendedor"]);
            Orcamento_Vendas.cod_gerente = UtilitarioDBNull.Instance.DBNullInt(dr["cod_gerente"]);
            Orcamento_Vendas.perc_comissao = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao"]);
            Orcamento_Vendas.tipo_frete = UtilitarioDBNull.Instance.DBNullString(dr["tipo_frete"]);
            // fk_cod_transp, fk_cod_contato and fk_id_lista_preco go through DBNullInt1, while the
            // other integer columns use DBNullInt. The property each one fills must accept the
            // type its helper returns, so keep each column on the helper it uses now.
            Orcamento_Vendas.fk_cod_transp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_transp"]);
            Orcamento_Vendas.status = UtilitarioDBNull.Instance.DBNullInt(dr["status"]);
            Orcamento_Vendas.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            Orcamento_Vendas.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            Orcamento_Vendas.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            Orcamento_Vendas.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            Orcamento_Vendas.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            Orcamento_Vendas.total_orcamento = UtilitarioDBNull.Instance.DBNullDouble(dr["total_orcamento"]);
            Orcamento_Vendas.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            Orcamento_Vendas.total_prod = UtilitarioDBNull.Instance.DBNullDouble(dr["total_prod"]);
            Orcamento_Vendas.consumidor_final = UtilitarioDBNull.Instance.DBNullString(dr["consumidor_final"]);
            Orcamento_Vendas.calcula_imposto = UtilitarioDBNull.Instance.DBNullString(dr["calcula_imposto"]);
            Orcamento_Vendas.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);
            Orcamento_Vendas.tipo_comissao = UtilitarioDBNull.Instance.DBNullString(dr["tipo_comissao"]);           
            Orcamento_Vendas.fk_cod_contato = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_contato"]);
            Orcamento_Vendas.nome_contato = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato"]);
            Orcamento_Vendas.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            Orcamento_Vendas.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            Orcamento_Vendas.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            Orcamento_Vendas.numr_ped_compra = UtilitarioDBNull.Instance.DBNullString(dr["numr_ped_compra"]);
            Orcamento_Vendas.nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]);
            Orcamento_Vendas.nome_sub_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_sub_cc"]);

            // Each of these nine reads has its own empty catch. A result set without one of these
            // columns, or a value the helper rejects, leaves just that property at its default,
            // and the reads after it still run. Putting them all in one shared try would let the
            // first failure skip every later read.
            try { Orcamento_Vendas.fk_id_lista_preco = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_lista_preco"]); } catch { }
            try { Orcamento_Vendas.resp_frete = UtilitarioDBNull.Instance.DBNullString(dr["resp_frete"]); } catch { }
            try { Orcamento_Vendas.despesa_compor_bc = UtilitarioDBNull.Instance.DBNullString(dr["despesa_compor_bc"]); } catch { }
            try { Orcamento_Vendas.vlr_frete = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_frete"]); } catch { }
            try { Orcamento_Vendas.vlr_seguro = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_seguro"]); } catch { }
            try { Orcamento_Vendas.outras_desp = UtilitarioDBNull.Instance.DBNullDouble(dr["outras_desp"]); } catch { }
            try { Orcamento_Vendas.peso_bruto = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_bruto"]); } catch { }
            try { Orcamento_Vendas.peso_liquido = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_liquido"]); } catch { }
            try { Orcamento_Vendas.volume = UtilitarioDBNull.Instance.DBNullDouble(dr["volume"]); } catch { }

            return Orcamento_Vendas;
        }

        /// <param name="TpRelatorio">indica se deve retornar o relatório sintético ou analítico</param>
        public DataSet ListaOrcamento_Vendas(Orcamento_Vendas objVO, string TpRelatorio)
        {
            // Only the exact, case-sensitive string "S" picks the listing procedure that
            // ListOrcamento_Vendas also uses. Any other value picks
            // PR_ORCAMENTO_VENDAS_LISTAR_ANALITICO, for example "s", "A", an empty string or null.
            // Both procedures receive the same 15 parameters built below.
            string procedure = TpRelatorio == "S" ?  "PR_ORCAMENTO_VENDAS_LISTAR" : "PR_ORCAMENTO_VENDAS_LISTAR_ANALITICO";
            
            // The adapter fills this with one table for each result set the chosen procedure
            // returns, and the caller gets the whole DataSet.
            DataSet dataSet = new DataSet();

            // The connection string is read once per call. A new SqlConnection is built from it,
            // and the using block releases it even when Fill throws.
            string connectionString  = DataConexao.Instance.StrConnectionString;
            try
            {

                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    // The procedure name chosen above becomes the command text. Setting
                    // CommandType.StoredProcedure on the next line makes ADO.NET call it by name
                    // instead of running it as SQL text.
                    using (SqlCommand sqlCommand = new SqlCommand(procedure, sqlConnection))
                    {
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        // The adapter has no connection of its own and uses the command's. Fill
                        // opens that connection when it finds it closed and closes it again
                        // afterwards.
                        using (SqlDataAdapter sqlAdapter = new SqlDataAdapter())
                        {
                            sqlAdapter.SelectCommand = sqlCommand;

                            // The company code is the one value added without a null check, so it
                            // is sent exactly as objVO holds it. AddWithValue infers each
                            // parameter's SQL type from the .NET value it receives.
                            sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            // For every optional filter, a null property becomes DBNull.Value. The
                            // procedure therefore always receives all 15 names and sees SQL NULL
                            // for a filter left blank, instead of a missing parameter.
                            if (objVO.cod_orcamento != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_orcamento", objVO.cod_orcamento);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_orcamento", DBNull.Value);
                            }
                            if (objVO.fk_cod_vendedor != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", objVO.fk_cod_vendedor);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_vendedor", DBNull.Value);
                            }
                            if (objVO.status != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            if (objVO.nome_fant_clie != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", objVO.nome_fant_clie);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@nome_fant_clie", DBNull.Value);
                            }
                            // Each end of the creation-date range is tested on its own, so one end
                            // can be sent as NULL while the other carries a date. How a NULL end
                            // is read is up to the procedure.
                            if (objVO.dt_criacao_ini != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_criacao_ini);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }
                            if (objVO.dt_criacao_fim != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_criacao_fim);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.fk_cod_cc != null)
                            {
                                // Only null counts as absent here, so an empty fk_cod_cc or
                                // fk_sub_cod_cc is sent as an empty string rather than NULL.
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }
                            if (objVO.fk_sub_cod_cc != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }
                            //numr_ped_compra
                            if (objVO.numr_ped_compra != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@numr_ped_compra", objVO.numr_ped_compra);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@numr_ped_compra", DBNull.Value);
                            }
                            //CPF CNPJ CLIENTE
                            if (objVO.fk_cpf_cnpj_clie != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.fk_cpf_cnpj_clie);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }
                            //vendedor_logado
                            if (objVO.vendedor_logado != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@vendedor_logado", objVO.vendedor_logado);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@vendedor_logado", DBNull.Value);
                            }
                            //UF 
                            if (!string.IsNullOrEmpty(objVO.uf))
                            {
                                // uf is the one filter tested with IsNullOrEmpty, so an empty uf
                                // is sent as NULL. By contrast, nome_fant_clie = "" passes the
                                // null test above and reaches the procedure as an empty string.
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@uf", objVO.uf);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@uf", DBNull.Value);
                            }
                            //cod_gerente
                            if (objVO.cod_gerente != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_gerente", objVO.cod_gerente);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_gerente", DBNull.Value);
                            }
                            // Runs the procedure and loads its results. Nothing is read from the
                            // DataSet here, so its shape is set entirely by whichever of the two
                            // procedures ran.
                            sqlAdapter.Fill(dataSet);

                        }
                    }
                }
            }
            catch (Exception ex)
            {                
                // Rethrown after the using blocks have already disposed the adapter, the command
                // and the connection.
                throw ex;
            }

            return dataSet;
        }
       
        public DataSet ListaOrcamentoVendasRel(Orcamento_Vendas objVO)
        {
            DataSet dataSet = new DataSet();

            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {

                // Connection and command lifetimes work as in ListaOrcamento_Vendas: both are
                // disposed on exit, and Fill opens and closes the connection.
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    using (SqlCommand sqlCommand = new SqlCommand("PR_REL_ORCAMENTO_VENDAS", sqlConnection))
                    {
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sqlAdapter = new SqlDataAdapter())
                        {
                            sqlAdapter.SelectCommand = sqlCommand;

                            // As in ListaOrcamento_Vendas, the company code is sent without a null
                            // check.
                            sqlAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.cod_orcamento != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_orcamento", objVO.cod_orcamento);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_orcamento", DBNull.Value);
                            }

                            if (objVO.nome_vendedor != null)
                            {
                                // nome_vendedor is tested only for null, so an empty name reaches
                                // the procedure as an empty string, not NULL.
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@nome_vendedor", objVO.nome_vendedor);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@nome_vendedor", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@cod_clie", DBNull.Value);
                            }
                            if (objVO.status != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            //DATA CRIACAO
                            if (objVO.dt_criacao_ini != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", objVO.dt_criacao_ini);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_ini", DBNull.Value);
                            }
                            //DATA FINAL
                            if (objVO.dt_criacao_fim != null)
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", objVO.dt_criacao_fim);
                            }
                            else
                            {
                                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dt_criacao_fim", DBNull.Value);
                            }
                            sqlAdapter.Fill(dataSet);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown after disposal, as in ListaOrcamento_Vendas.
                throw ex;
            }

            return dataSet;
        }

        #region Insert - Editar - Delete

        /// <summary>
        /// CRIA /ALTERA UM REGISTRO DE ORCAMENTO DE VENDAS
        /// </summary>
        public string SalvarOrcamentoVendas(Orcamento_Vendas objVO)
        {

            // Sends the header fields and the per-item relacao_* values of objVO to
            // PR_ORCAMENTO_VENDAS_SALVAR, so a single procedure run receives both. The procedure's
            // first returned value comes back as a string, or null when DataExecuteScalar returns
            // null. Errors are rethrown.
            try
            {
                // Indices run from 0 to 93 with no gaps. A new parameter needs a larger array and
                // the next free index; assigning index 94 on this array throws
                // IndexOutOfRangeException, and a skipped index leaves a null slot.
                SqlParameter[] objSqlParameter = new SqlParameter[94];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@cod_orcamento", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_orcamento;

                objSqlParameter[2] = new SqlParameter("@fk_cpf_cnpj_clie", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cpf_cnpj_clie;

                objSqlParameter[3] = new SqlParameter("@dt_validade", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.dt_validade;

                objSqlParameter[4] = new SqlParameter("@contato", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.contato;

                objSqlParameter[5] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.email;

                objSqlParameter[6] = new SqlParameter("@ddd", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.ddd;

                objSqlParameter[7] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.telefone;

                objSqlParameter[8] = new SqlParameter("@ddd_fax", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.ddd_fax;

                objSqlParameter[9] = new SqlParameter("@fax", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.fax;

                objSqlParameter[10] = new SqlParameter("@fk_cod_pgto", SqlDbType.Int);
                objSqlParameter[10].Value = objVO.fk_cod_pgto;

                objSqlParameter[11] = new SqlParameter("@fk_cod_vendedor", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.fk_cod_vendedor;

                // The Decimal parameters (perc_comissao, total_orcamento, total_prod, vlr_seguro,
                // vlr_frete, outras_desp, peso_bruto, peso_liquido, volume) are assigned the value
                // exactly as objVO holds it. It is converted to the declared SqlDbType when the
                // command runs.
                objSqlParameter[12] = new SqlParameter("@perc_comissao", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.perc_comissao;

                objSqlParameter[13] = new SqlParameter("@tipo_frete", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.tipo_frete;

                objSqlParameter[14] = new SqlParameter("@fk_cod_transp", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.fk_cod_transp;

                objSqlParameter[15] = new SqlParameter("@status", SqlDbType.Int);
                objSqlParameter[15].Value = objVO.status;

                objSqlParameter[16] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.criado_por;

                objSqlParameter[17] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.alterado_por;

                objSqlParameter[18] = new SqlParameter("@total_orcamento", SqlDbType.Decimal);
                objSqlParameter[18].Value = objVO.total_orcamento;

                objSqlParameter[19] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[19].Value = objVO.fk_cod_clie;

                objSqlParameter[20] = new SqlParameter("@total_prod", SqlDbType.Decimal);
                objSqlParameter[20].Value = objVO.total_prod;

                objSqlParameter[21] = new SqlParameter("@consumidor_final", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.consumidor_final;

                objSqlParameter[22] = new SqlParameter("@calcula_imposto", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.calcula_imposto;

                // From here to index 61, every relacao_* value is sent as VarChar whatever it
                // holds. This method neither builds nor checks these strings, so their format and
                // item order come entirely from the caller that filled objVO.
                objSqlParameter[23] = new SqlParameter("@relacao_Produto", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacao_produto;

                objSqlParameter[24] = new SqlParameter("@relacao_KitProduto", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacao_KitProduto;

                objSqlParameter[25] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_qtde;

                objSqlParameter[26] = new SqlParameter("@relacao_VlrUnitario", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.relacao_vlrunitario;

                objSqlParameter[27] = new SqlParameter("@relacao_CFOP", SqlDbType.VarChar);
                objSqlParameter[27].Value = objVO.relacao_CFOP;

                objSqlParameter[28] = new SqlParameter("@relacao_PercICMS", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.relacao_PercICMS;

                objSqlParameter[29] = new SqlParameter("@relacao_VlrICMS", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacao_VlrICMS;

                objSqlParameter[30] = new SqlParameter("@relacao_PercIPI", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_PercIPI;

                objSqlParameter[31] = new SqlParameter("@relacao_VlrIPI", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.relacao_VlrIPI;

                objSqlParameter[32] = new SqlParameter("@relacao_status", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.relacao_status;

                objSqlParameter[33] = new SqlParameter("@relacao_base_icms_st", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.relacao_base_icms_st;

                objSqlParameter[34] = new SqlParameter("@relacao_vlr_icms_st", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.relacao_vlr_icms_st;

                objSqlParameter[35] = new SqlParameter("@relacao_sit_tributaria_ICMS", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.relacao_sit_tributaria_ICMS;

                objSqlParameter[36] = new SqlParameter("@relacao_perc_red_bc", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.relacao_perc_red_bc;

                objSqlParameter[37] = new SqlParameter("@relacao_base_icms", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.relacao_base_icms;

                objSqlParameter[38] = new SqlParameter("@relacao_origem", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.relacao_origem;

                objSqlParameter[39] = new SqlParameter("@relacao_desconto", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_desconto;

                objSqlParameter[40] = new SqlParameter("@relacao_perc_icms_st", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacao_perc_icms_st;

                objSqlParameter[41] = new SqlParameter("@relacao_sit_tributaria_IPI", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacao_sit_tributaria_IPI;

                objSqlParameter[42] = new SqlParameter("@relacao_base_ipi", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_base_ipi;

                objSqlParameter[43] = new SqlParameter("@relacao_sit_tributaria_PIS", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_sit_tributaria_PIS;

                objSqlParameter[44] = new SqlParameter("@relacao_base_pis", SqlDbType.VarChar);
                objSqlParameter[44].Value = objVO.relacao_base_pis;

                objSqlParameter[45] = new SqlParameter("@relacao_vlr_aliq_pis", SqlDbType.VarChar);
                objSqlParameter[45].Value = objVO.relacao_vlr_aliq_pis;

                objSqlParameter[46] = new SqlParameter("@relacao_perc_pis", SqlDbType.VarChar);
                objSqlParameter[46].Value = objVO.relacao_perc_pis;

                objSqlParameter[47] = new SqlParameter("@relacao_vlr_pis", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.relacao_vlr_pis;

                objSqlParameter[48] = new SqlParameter("@relacao_sit_tributaria_Cofins", SqlDbType.VarChar);
                objSqlParameter[48].Value = objVO.relacao_sit_tributaria_Cofins;

                objSqlParameter[49] = new SqlParameter("@relacao_base_cofins", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.relacao_base_cofins;

                objSqlParameter[50] = new SqlParameter("@relacao_vlr_aliq_cofins", SqlDbType.VarChar);
                objSqlParameter[50].Value = objVO.relacao_vlr_aliq_cofins;

                objSqlParameter[51] = new SqlParameter("@relacao_perc_cofins", SqlDbType.VarChar);
                objSqlParameter[51].Value = objVO.relacao_perc_cofins;

                objSqlParameter[52] = new SqlParameter("@relacao_vlr_cofins", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.relacao_vlr_cofins;

                objSqlParameter[53] = new SqlParameter("@relacao_iva", SqlDbType.VarChar);
                objSqlParameter[53].Value = objVO.relacao_iva;

                objSqlParameter[54] = new SqlParameter("@relacao_fk_cod_tipo", SqlDbType.VarChar);
                objSqlParameter[54].Value = objVO.relacao_fk_cod_tipo;

                objSqlParameter[55] = new SqlParameter("@relacao_qtde_confronto", SqlDbType.VarChar);
                objSqlParameter[55].Value = objVO.relacao_qtde_confronto;

                objSqlParameter[56] = new SqlParameter("@relacao_perc_desconto", SqlDbType.VarChar);
                objSqlParameter[56].Value = objVO.relacao_perc_desconto;

                objSqlParameter[57] = new SqlParameter("@relacao_perc_comissao_vendedor", SqlDbType.VarChar);
                objSqlParameter[57].Value = objVO.relacao_perc_comissao_vendedor;

                objSqlParameter[58] = new SqlParameter("@relacao_perc_comissao_gerente", SqlDbType.VarChar);
                objSqlParameter[58].Value = objVO.relacao_perc_comissao_gerente;

                objSqlParameter[59] = new SqlParameter("@relacao_dsc_produto", SqlDbType.VarChar);
                objSqlParameter[59].Value = objVO.relacao_dsc_produto;

                objSqlParameter[60] = new SqlParameter("@relacao_fk_id_estoque", SqlDbType.VarChar);
                objSqlParameter[60].Value = objVO.relacao_fk_id_estoque;

                objSqlParameter[61] = new SqlParameter("@relacao_dt_entrega", SqlDbType.VarChar);
                objSqlParameter[61].Value = objVO.relacao_dt_entrega;

                // tipo_comissao, tp_operacao, resp_frete and despesa_compor_bc are typed Char,
                // unlike the other text values, which are sent as VarChar.
                objSqlParameter[62] = new SqlParameter("@tipo_comissao", SqlDbType.Char);
                objSqlParameter[62].Value = objVO.tipo_comissao;

                objSqlParameter[63] = new SqlParameter("@tp_operacao", SqlDbType.Char);
                objSqlParameter[63].Value = objVO.tp_operacao;

                objSqlParameter[64] = new SqlParameter("@fk_cod_contato", SqlDbType.Int);
                objSqlParameter[64].Value = objVO.fk_cod_contato;

                objSqlParameter[65] = new SqlParameter("@fk_id_lista_preco", SqlDbType.Int);
                objSqlParameter[65].Value = objVO.fk_id_lista_preco;

                objSqlParameter[66] = new SqlParameter("@nome_fant_clie", SqlDbType.VarChar);
                objSqlParameter[66].Value = objVO.nome_fant_clie;

                objSqlParameter[67] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[67].Value = objVO.observacao;

                objSqlParameter[68] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[68].Value = objVO.fk_cod_cc;

                objSqlParameter[69] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[69].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[70] = new SqlParameter("@numr_ped_compra", SqlDbType.VarChar);
                objSqlParameter[70].Value = objVO.numr_ped_compra;

                objSqlParameter[71] = new SqlParameter("@relacao_vlr_custo_produto", SqlDbType.VarChar);
                objSqlParameter[71].Value = objVO.relacao_vlr_custo_produto;

                // Passa o percentual de lucro do produto do faturamento para o orcamento
                objSqlParameter[72] = new SqlParameter("@relacao_perc_lucro", SqlDbType.VarChar);
                objSqlParameter[72].Value = objVO.relacao_perc_lucro;

                // Passa o percentual de lucro do produto do faturamento para o orcamento - Grupo - 12/03/2021
                objSqlParameter[73] = new SqlParameter("@relacao_perc_lucro_ini", SqlDbType.VarChar);
                objSqlParameter[73].Value = objVO.relacao_perc_lucro_ini;

                // Passa o percentual de lucro do produto do faturamento para o orcamento - Grupo - 12/03/2021
                objSqlParameter[74] = new SqlParameter("@relacao_perc_lucro_fim", SqlDbType.VarChar);
                objSqlParameter[74].Value = objVO.relacao_perc_lucro_fim;

                objSqlParameter[75] = new SqlParameter("@resp_frete", SqlDbType.Char);
                objSqlParameter[75].Value = objVO.resp_frete;

                objSqlParameter[76] = new SqlParameter("@relacao_obs_entrega", SqlDbType.VarChar);
                objSqlParameter[76].Value = objVO.relacao_obs_entrega;

                objSqlParameter[77] = new SqlParameter("@despesa_compor_bc", SqlDbType.Char);
                objSqlParameter[77].Value = objVO.despesa_compor_bc;

                objSqlParameter[78] = new SqlParameter("@vlr_seguro", SqlDbType.Decimal);
                objSqlParameter[78].Value = objVO.vlr_seguro;

                objSqlParameter[79] = new SqlParameter("@vlr_frete", SqlDbType.Decimal);
                objSqlParameter[79].Value = objVO.vlr_frete;

                objSqlParameter[80] = new SqlParameter("@outras_desp", SqlDbType.Decimal);
                objSqlParameter[80].Value = objVO.outras_desp;

                objSqlParameter[81] = new SqlParameter("@relacao_pRedBCST", SqlDbType.VarChar);
                objSqlParameter[81].Value = objVO.relacao_pRedBCST;

                objSqlParameter[82] = new SqlParameter("@relacao_vlr_pauta", SqlDbType.VarChar);
                objSqlParameter[82].Value = objVO.relacao_vlr_pauta;

                objSqlParameter[83] = new SqlParameter("@relacao_cenq_ipi", SqlDbType.VarChar);
                objSqlParameter[83].Value = objVO.relacao_cenq_ipi;

                objSqlParameter[84] = new SqlParameter("@relacao_ref_cfop", SqlDbType.VarChar);
                objSqlParameter[84].Value = objVO.relacao_ref_cfop;

                objSqlParameter[85] = new SqlParameter("@cod_gerente", SqlDbType.Int);
                objSqlParameter[85].Value = objVO.cod_gerente;

                objSqlParameter[86] = new SqlParameter("@relacao_vlr_comissao_vendedor", SqlDbType.VarChar);
                objSqlParameter[86].Value = objVO.relacao_vlr_comissao_vendedor;

                objSqlParameter[87] = new SqlParameter("@relacao_vlr_comissao_gerente", SqlDbType.VarChar);
                objSqlParameter[87].Value = objVO.relacao_vlr_comissao_gerente;

                objSqlParameter[88] = new SqlParameter("@relacao_item_escala_relevante", SqlDbType.VarChar);
                objSqlParameter[88].Value = objVO.relacao_item_escala_relevante;

                objSqlParameter[89] = new SqlParameter("@relacao_item_cnpj_fabricante", SqlDbType.VarChar);
                objSqlParameter[89].Value = objVO.relacao_item_cnpj_fabricante;

                objSqlParameter[90] = new SqlParameter("@relacao_item_codigo_beneficio_fiscal", SqlDbType.VarChar);
                objSqlParameter[90].Value = objVO.relacao_item_codigo_beneficio_fiscal;

                objSqlParameter[91] = new SqlParameter("@peso_bruto", SqlDbType.Decimal);
                objSqlParameter[91].Value = objVO.peso_bruto;

                //Peso liquido
                objSqlParameter[92] = new SqlParameter("@peso_liquido", SqlDbType.Decimal);
                objSqlParameter[92].Value = objVO.peso_liquido;

                //Volume
                objSqlParameter[93] = new SqlParameter("@volume", SqlDbType.Decimal);
                objSqlParameter[93].Value = objVO.volume;

                // Uses the connection from DataConexao.obterConnection instead of a connection
                // string; opening and closing it is left to DataExecuteScalar. Only a null result
                // maps to null, and any other object, whatever its type, is returned through
                // ToString().
                Object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORCAMENTO_VENDAS_SALVAR", objSqlParameter);

                if (result != null)
                {
                    return result.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrown unchanged to the caller.
                throw ex;
            }

        }

        public string GerarPedidoVendas(Orcamento_Vendas objVO)
        {
            // Shorthand for the two-argument overload with completo = false, so @pedido_completo
            // is sent as 0.
            return this.GerarPedidoVendas(objVO, false);
        }

        /// <summary>
        /// Gera o pedido de venda a partir do orçamento
        /// </summary>
        /// <param name="objVO"> Objeto de negócio que contém os dados do orçamento </param>
        /// <param name="completo"> Se verdadeiro ele vai gerar o pedido com todos os dados da NF salvos no orçamento de venda</param>
        public string GerarPedidoVendas(Orcamento_Vendas objVO, bool completo)
        {

            // Sends eight values to PR_ORCAMENTO_GERA_PEDIDO_VENDAS and returns its first result
            // as a string, or null when DataExecuteScalar returns null. Of objVO it reads only
            // fk_cod_emp, fk_cod_clie, criado_por and four relacao_* fields; nothing else set on
            // the object reaches the procedure.
            try
            {
                // Eight slots, indices 0 to 7, and all of them are filled below.
                SqlParameter[] objSqlParameter = new SqlParameter[8];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_clie;

                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;

                // The relacao_cod_orcamento and relacao_item_orcamento references go as VarChar
                // strings built by the caller. The relacao_qtde and relacao_fk_id_estoque
                // properties sent next are the same ones SalvarOrcamentoVendas sends.
                objSqlParameter[3] = new SqlParameter("@relacao_cod_orcamento", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_cod_orcamento;

                objSqlParameter[4] = new SqlParameter("@relacao_item_orcamento", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_item_orcamento;

                objSqlParameter[5] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_qtde;

                objSqlParameter[6] = new SqlParameter("@relacao_fk_id_estoque", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_fk_id_estoque;

                objSqlParameter[7] = new SqlParameter("@pedido_completo", SqlDbType.Bit);
                // The bool is sent as a Bit: true becomes 1 and false becomes 0.
                objSqlParameter[7].Value = completo;    

                // Follows the same result rule as SalvarOrcamentoVendas: only a null result yields
                // null.
                Object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORCAMENTO_GERA_PEDIDO_VENDAS", objSqlParameter);

                if (result != null)
                {
                    return result.ToString();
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
        /// Calls PR_ORCAMENTO_VENDAS_EXCLUIR with the pair fk_cod_emp and cod_orcamento, passed
        /// straight from objVO without checks. The procedure's first returned value comes back as a
        /// string, or null when the call returns null.
        /// </summary>
        public string ExcluirOrcamentoVendas(Orcamento_Vendas objVO)
        {
            //DELETA UM REGISTRO DE ORCAMENTO

            try
            {
                // Two slots; adding another key needs a larger array.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@cod_orcamento", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_orcamento;


                Object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORCAMENTO_VENDAS_EXCLUIR", objSqlParameter);

                if (result != null)
                {
                    return result.ToString();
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
        /// Calls PR_ORCAMENTO_VENDAS_COPIA with the same two keys as ExcluirOrcamentoVendas, in the
        /// opposite array order. The procedure's first returned value comes back as a string, or
        /// null.
        /// </summary>
        public string GerarCopiaOrcamento(Orcamento_Vendas objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_orcamento", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_orcamento;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                Object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_ORCAMENTO_VENDAS_COPIA", objSqlParameter);

                if (result != null)
                {
                    return result.ToString();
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
        /// Returns, as a DataSet, the given company's row with the highest cod_orcamento, using
        /// inline SQL instead of a procedure. Unlike the other methods here, it catches any
        /// exception and returns null, so callers must check for null as well as for an empty
        /// table.
        /// </summary>
        public DataSet ObterUltimoOrcamentoVendas(int fk_cod_emp)
        {

            #region Teste Conection
            try
            {
                DataSet ds = new DataSet();
                // Uses the same connection string as the DataSet methods, not obterConnection.
                string connectionString = DataConexao.Instance.StrConnectionString;
                // The outer fk_cod_emp test is needed because the maximum is computed per company.
                // If company 1's highest code is 40 and company 2 also has a row with code 40,
                // matching on cod_orcamento alone would return both rows. When the company has no
                // rows, MAX yields NULL, the comparison matches nothing, and the table comes back
                // empty.
                string sql = "select * from orcamento_vendas where cod_orcamento = (select max(cod_orcamento) from orcamento_vendas where fk_cod_emp = @fk_cod_emp) and fk_cod_emp = @fk_cod_emp";
                SqlCommand cmdSelect = new SqlCommand(sql);
                // One parameter serves both @fk_cod_emp references in the statement.
                cmdSelect.Parameters.AddWithValue("@fk_cod_emp", fk_cod_emp);
                cmdSelect.Connection = new SqlConnection(connectionString);
                // The adapter takes cmdSelect as its SelectCommand, together with that command's
                // parameter and connection.
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmdSelect);
                // The connection is opened before Fill. Fill leaves an already open connection
                // open, so the Close call below is what ends it on the normal path.
                cmdSelect.Connection.Open();
                dataAdapter.Fill(ds);
                cmdSelect.Connection.Close();

                // The DataSet holds one table with every column of orcamento_vendas, since the
                // query selects *.
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
            }
            #endregion


        }

        #endregion

    }
}
