/*
 * Reads and writes company records in SQL Server, always through stored procedures. ListEmpresa
 * sends twenty filter values to PR_EMPRESA_LISTA, walks the rows with a NullableDataReader and
 * turns each row into an Empresa through PopulateObjectReader. ObterDS runs the same procedure
 * with the same filters but returns the raw rows in a DataSet. SalvarEmpresa pushes 108 property
 * values to PR_EMPRESA_SALVAR and returns the scalar reply as text, ExcluirEmpresa removes a
 * record by CNPJ, and the two history lists share one private helper that filters by cod_emp.
 * Callers reach every method through the single Instance object, and no public call depends on an
 * earlier one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Each public method builds its own parameters, reader or adapter, so one object can serve
    /// every caller. Apart from the guarded column reads inside PopulateObjectReader, an error
    /// raised by the data layer is never swallowed here; it always reaches the caller.
    /// </summary>
    public class EmpresaFacade
    {
        /// <summary>
        /// The single shared instance is used by every caller of Instance. Each method keeps its
        /// parameter array and reader in locals, so callers do not share them.
        /// </summary>
        private static readonly EmpresaFacade objEmpresaFacade = new EmpresaFacade();

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Private, so no other code can create a second instance, and the static field
        /// objEmpresaFacade holds the only one.
        /// </summary>
        private EmpresaFacade()
        {
        }

        #region Propriedades

        /// <summary>
        /// Returns the object created by the static field initializer. The runtime runs that
        /// initializer once, before the class is first used, so every caller on any thread gets the
        /// same reference without locking.
        /// </summary>
        public static EmpresaFacade Instance
        {
            get
            {
                return objEmpresaFacade;
            }
        }

        #endregion

        /// <summary>
        /// Listagem de Empresa
        /// </summary>
        /// <returns>Lista</returns>
        public List<DrasaZa.business.Empresa> ListEmpresa(DrasaZa.business.Empresa objVO)
        {
            // Created before the try, so a query that returns no rows still yields an empty list
            // rather than null. The list only grows inside the read loop.
            List<DrasaZa.business.Empresa> arrayListEmpresa = new List<DrasaZa.business.Empresa>();
            // Declared outside the try so the finally block can reach it. It stays null if
            // ExecuteReader throws before returning, which is why the finally block tests it
            // before closing.
            NullableDataReader dr = null;
            try
            {
                // The array length must equal the number of slots filled below. Every index from 0
                // to 19 is assigned exactly once, and a parameter added later needs both a larger
                // array and a new index.
                SqlParameter[] objSqlParameter = new SqlParameter[20];
                // cod_emp is a nullable int, as the HasValue test in ObterDS shows. Typed as Int
                // here, a value of 12 is sent as the integer 12, while a code with no value leaves
                // the parameter unsupplied.
                objSqlParameter[0] = new SqlParameter("@cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_emp;
                objSqlParameter[1] = new SqlParameter("@nome_emp", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_emp;
                objSqlParameter[2] = new SqlParameter("@cnpj_emp", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cnpj_emp;
                // The filters typed Char here, such as possui_of, uf, pregao and plano_contas, are
                // sent as fixed-length character data and the others as VarChar. ObterDS lets
                // AddWithValue infer the type instead, so the two methods can send the same string
                // with different SQL types.
                objSqlParameter[3] = new SqlParameter("@possui_of", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.possui_of;
                objSqlParameter[4] = new SqlParameter("@caminho_imagem", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.caminho_imagem;
                objSqlParameter[5] = new SqlParameter("@uf", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.uf;
                objSqlParameter[6] = new SqlParameter("@IE", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.IE;
                objSqlParameter[7] = new SqlParameter("@pregao", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.pregao;
                objSqlParameter[8] = new SqlParameter("@plano_contas", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.plano_contas;
                objSqlParameter[9] = new SqlParameter("@endereco", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.endereco;
                objSqlParameter[10] = new SqlParameter("@complemento", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.complemento;
                objSqlParameter[11] = new SqlParameter("@bairro", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.bairro;
                objSqlParameter[12] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.telefone;
                objSqlParameter[13] = new SqlParameter("@responsavel", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.responsavel;
                objSqlParameter[14] = new SqlParameter("@simples", SqlDbType.Char);
                objSqlParameter[14].Value = objVO.simples;
                // fk_cod_cida is a string property and is sent as VarChar, both here and in
                // SalvarEmpresa.
                objSqlParameter[15] = new SqlParameter("@fk_cod_cida", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.fk_cod_cida;
                objSqlParameter[16] = new SqlParameter("@num_contrato", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.num_contrato;
                // fk_adm_cli and fk_grupo_emp are nullable ints, since ObterDS tests HasValue on
                // both, and they are sent as Int. With no value set they are left out of the call
                // like any other null parameter.
                objSqlParameter[17] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[17].Value = objVO.fk_adm_cli;
                objSqlParameter[18] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.fk_grupo_emp;
                // email_usuario_logado is only a filter. PopulateObjectReader never reads it back
                // and SalvarEmpresa never sends it, so on the Empresa object it only carries a
                // value into ListEmpresa and ObterDS.
                objSqlParameter[19] = new SqlParameter("@email_usuario_logado", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.email_usuario_logado;

                // The properties are passed as they stand. In ADO.NET a SqlParameter whose Value
                // is null counts as not supplied, so the procedure uses that parameter's default.
                // ObterDS sends an explicit DBNull instead.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_EMPRESA_LISTA", objSqlParameter);
                // Each row becomes one Empresa, in the order the procedure returns them. If no
                // rows match, an empty list is returned.
                while (dr.Read())
                {
                    // PopulateObjectReader reads the row the reader is currently on, so it must
                    // run only after Read has returned true. Each call builds a new Empresa, so
                    // entries in the list never share an object.
                    arrayListEmpresa.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception exc)
            {
                // The same exception object is thrown again, so callers see its original type and
                // message, but the stack trace it carries then starts at this statement.
                throw exc;
            }
            finally
            {
                // The reader is closed in finally so that the connection behind it is released
                // whether the loop ends normally or with an exception.
                if (dr != null)
                {
                    // Close and Dispose are both called on the same reader. After this point dr
                    // must not be read again, which is why the list, not the reader, leaves the
                    // method.
                    dr.Close();
                    dr.Dispose();
                }
            }
            // Reached only when the loop finished without an exception. The list holds one Empresa
            // per returned row, in any number from zero upwards.
            return arrayListEmpresa;
        }

        /// <summary>
        /// O metodo PopulateObjectReader popula o objeto Empresa com os
        /// dados retornados da consulta.
        /// </summary>
        /// <returns>Retorna a Entidade</returns>
        private DrasaZa.business.Empresa PopulateObjectReader(NullableDataReader dr)
        {
            // A fresh Empresa is built for each row, so values from one row never carry over to
            // the next. Properties with no assignment below, such as cnpj_altera, flag_inclusao
            // and the altera_ flags, are never filled from the database.
            DrasaZa.business.Empresa objVO = new DrasaZa.business.Empresa();

            // The columns from here down to versao_nfe are read without a try of their own. If any
            // of them is absent or fails to convert, the exception leaves PopulateObjectReader,
            // ends the loop in ListEmpresa and is rethrown to the caller, and the finally block in
            // ListEmpresa still closes the reader. No partial list is returned.
            objVO.cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["cod_emp"]);
            objVO.nome_emp = UtilitarioDBNull.Instance.DBNullString(dr["nome_emp"]);
            objVO.cnpj_emp = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_emp"]);
            objVO.possui_of = UtilitarioDBNull.Instance.DBNullString(dr["possui_of"]);
            objVO.caminho_imagem = UtilitarioDBNull.Instance.DBNullString(dr["caminho_imagem"]);
            objVO.uf = UtilitarioDBNull.Instance.DBNullString(dr["uf"]);
            objVO.IE = UtilitarioDBNull.Instance.DBNullString(dr["IE"]);
            objVO.pregao = UtilitarioDBNull.Instance.DBNullString(dr["pregao"]);
            objVO.plano_contas = UtilitarioDBNull.Instance.DBNullString(dr["plano_contas"]);
            objVO.endereco = UtilitarioDBNull.Instance.DBNullString(dr["endereco"]);
            objVO.complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]);
            objVO.bairro = UtilitarioDBNull.Instance.DBNullString(dr["bairro"]);
            objVO.telefone = UtilitarioDBNull.Instance.DBNullString(dr["telefone"]);
            objVO.responsavel = UtilitarioDBNull.Instance.DBNullString(dr["responsavel"]);
            objVO.simples = UtilitarioDBNull.Instance.DBNullString(dr["simples"]);
            objVO.fk_cod_cida = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida"]);
            // cep and ddd are read back from the result but are not among the filters in
            // ListEmpresa. They only reach the database again through SalvarEmpresa, as @cep and
            // @ddd.
            objVO.cep = UtilitarioDBNull.Instance.DBNullString(dr["cep"]);
            objVO.ddd = UtilitarioDBNull.Instance.DBNullString(dr["ddd"]);
            objVO.dias_val_orcamento = UtilitarioDBNull.Instance.DBNullInt(dr["dias_val_orcamento"]);
            // perc_desc_max is read through DBNullDouble here and sent back by SalvarEmpresa typed
            // as Decimal, so ADO.NET converts the value when the save runs. The same pairing holds
            // for perc_imposto_simples and the five perc_*_ret rates.
            objVO.perc_desc_max = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_desc_max"]);
            objVO.limite_itens_faturamento = UtilitarioDBNull.Instance.DBNullInt(dr["limite_itens_faturamento"]);
            objVO.tipo_comissao = UtilitarioDBNull.Instance.DBNullString(dr["tipo_comissao"]);
            objVO.impres_cupom_final = UtilitarioDBNull.Instance.DBNullString(dr["impres_cupom_final"]);
            objVO.smtp_envio_email = UtilitarioDBNull.Instance.DBNullString(dr["smtp_envio_email"]);
            objVO.conta_email = UtilitarioDBNull.Instance.DBNullString(dr["conta_email"]);
            objVO.senha_conta_email = UtilitarioDBNull.Instance.DBNullString(dr["senha_conta_email"]);
            objVO.tipo_comissao_venda = UtilitarioDBNull.Instance.DBNullString(dr["tipo_comissao_venda"]);
            objVO.emite_nfe = UtilitarioDBNull.Instance.DBNullString(dr["emite_nfe"]);
            objVO.layout_danfe = UtilitarioDBNull.Instance.DBNullString(dr["layout_danfe"]);
            // cod_municipio is loaded, but SalvarEmpresa has no parameter for it, so a change made
            // to it on the object never reaches the database through a save. The same holds for
            // nome_cida, fk_des_inf_complementar and nome_cnpj.
            objVO.cod_municipio = UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio"]);
            objVO.numero = UtilitarioDBNull.Instance.DBNullString(dr["numero"]);
            objVO.comissao_gerente = UtilitarioDBNull.Instance.DBNullString(dr["comissao_gerente"]);
            objVO.nome_cida = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida"]);
            objVO.caminho_certificado = UtilitarioDBNull.Instance.DBNullString(dr["caminho_certificado"]);
            objVO.senha_certificado = UtilitarioDBNull.Instance.DBNullString(dr["senha_certificado"]);
            objVO.tipo_ambiente_nfe = UtilitarioDBNull.Instance.DBNullString(dr["tipo_ambiente_nfe"]);
            objVO.email_filial = UtilitarioDBNull.Instance.DBNullString(dr["email_filial"]);
            // The column name differs from the property name. sugerir_tribut_produto is read into
            // sugerir_tributacao_produto, and SalvarEmpresa sends it back under the same short
            // name.
            objVO.sugerir_tributacao_produto = UtilitarioDBNull.Instance.DBNullString(dr["sugerir_tribut_produto"]);
            // fk_inf_complementar fills fk_id_inf_complementar, and the "descricao" column fills
            // its description. Both column names have to stay in step with what PR_EMPRESA_LISTA
            // returns.
            objVO.fk_id_inf_complementar = UtilitarioDBNull.Instance.DBNullInt(dr["fk_inf_complementar"]);
            objVO.fk_des_inf_complementar = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]);
            // Read as nullable, so an empty column stays "not informed" (null) and a saved 0 stays 0;
            // a loaded Empresa saved back unchanged sends the stored @perc_credito_icms.
            objVO.perc_credito_icms = UtilitarioDBNull.Instance.DBNullDouble1(dr["perc_credito_icms"]);
            // versao_nfe is the last unguarded read. SalvarEmpresa sends it back as @versao_nfe,
            // typed Char.
            objVO.versao_nfe = UtilitarioDBNull.Instance.DBNullString(dr["versao_nfe"]);

            // Each of the following columns is read inside its own try with an empty catch. If one
            // of them is absent from the result set or fails to convert, its property keeps the
            // default value from the constructor and the remaining columns are still read. Putting
            // them in one shared try would leave every field after the first failure unset.
            try
            {
                objVO.industria = UtilitarioDBNull.Instance.DBNullString(dr["industria"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // porta_smpt is read through DBNullInt and written back by SalvarEmpresa as
                // @porta_smpt with type Int. The column name and the parameter name therefore have
                // to stay spelled the same in both places.
                objVO.porta_smpt = UtilitarioDBNull.Instance.DBNullInt(dr["porta_smpt"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.simples_exced_fat = UtilitarioDBNull.Instance.DBNullString(dr["simples_exced_fat"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // simples_mei and simples_apurar_ibscbs are read here, next to simples_exced_fat,
                // but in SalvarEmpresa they are the last two parameters, at indexes 106 and 107.
                // The order of reads here and the order of parameters there do not depend on each
                // other.
                objVO.simples_mei = UtilitarioDBNull.Instance.DBNullString(dr["simples_mei"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.simples_apurar_ibscbs = UtilitarioDBNull.Instance.DBNullString(dr["simples_apurar_ibscbs"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.controle_pesagem = UtilitarioDBNull.Instance.DBNullString(dr["controle_pesagem"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.gera_contas_receber = UtilitarioDBNull.Instance.DBNullString(dr["gera_contas_receber"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.exibe_inf_estoque = UtilitarioDBNull.Instance.DBNullString(dr["exibe_inf_estoque"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.controla_limite_credito = UtilitarioDBNull.Instance.DBNullString(dr["controla_limite_credito"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // tipo_rel_pedido_vendas is read through DBNullInt1, the helper also used for
                // regime_trib, fk_adm_cli, tipo_rel_os, fk_grupo_emp and both dias_not_ values.
                // cod_emp, porta_smpt and casas_decimais, among others, use DBNullInt instead. The
                // helper chosen must return a type that can be assigned to the property, or the
                // code does not compile.
                objVO.tipo_rel_pedido_vendas = UtilitarioDBNull.Instance.DBNullInt1(dr["tipo_rel_pedido_vendas"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.cnae = UtilitarioDBNull.Instance.DBNullString(dr["cnae"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.inscr_municip = UtilitarioDBNull.Instance.DBNullString(dr["inscr_municip"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.regime_espec_tribut = UtilitarioDBNull.Instance.DBNullString(dr["regime_espec_tribut"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.exigibilidade_iss = UtilitarioDBNull.Instance.DBNullString(dr["exigibilidade_iss"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.incent_cult = UtilitarioDBNull.Instance.DBNullString(dr["incent_cult"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.tp_ambiente_nfse = UtilitarioDBNull.Instance.DBNullString(dr["tp_ambiente_nfse"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // casas_decimais is read through DBNullInt, while decimais_unitario further down
                // is read as a string. SalvarEmpresa saves them as @casas_decimais (Int) and
                // @decimais_unitario (Char).
                objVO.casas_decimais = UtilitarioDBNull.Instance.DBNullInt(dr["casas_decimais"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.gera_contas_receber_srv = UtilitarioDBNull.Instance.DBNullString(dr["gera_contas_receber_srv"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.numr_form_pedido_compras = UtilitarioDBNull.Instance.DBNullString(dr["numr_form_pedido_compras"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.numr_form_pedido_vendas = UtilitarioDBNull.Instance.DBNullString(dr["numr_form_pedido_vendas"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.conexao_ssl_email = UtilitarioDBNull.Instance.DBNullString(dr["conexao_ssl_email"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.exibe_datahora_imp_danfe = UtilitarioDBNull.Instance.DBNullString(dr["exibe_datahora_imp_danfe"]);
            }
            catch (Exception)
            {
            }
            // This block sits after nome_emp and cnpj_emp have been read because it builds the
            // label from those properties, not from the reader. Moved above them, it would format
            // the constructor defaults instead.
            try
            {
                // nome_cnpj is a display label of the form "CNPJ | name". The CNPJ text is parsed
                // as a number and formatted with a mask. For example, "12345678000195" becomes
                // "12.345.678/0001-95". A value with a leading zero, such as "01234567000189",
                // loses that zero in Int64 and the leading "00" of the mask puts it back, giving
                // "01.234.567/0001-89". CNPJ text that is not numeric makes the conversion throw,
                // and nome_cnpj is then left unset.
                objVO.nome_cnpj = string.Format("{0:00\\.000\\.000\\/####-##}", Convert.ToInt64(objVO.cnpj_emp)) + " | " + objVO.nome_emp;
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.controla_reserva = UtilitarioDBNull.Instance.DBNullString(dr["controla_reserva"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // perc_imposto_simples, unlike perc_desc_max, has its own try, so a missing column
                // leaves it unset rather than failing the row. On save it goes out as
                // @perc_imposto_simples together with the separate @altera_imp_simples flag.
                objVO.perc_imposto_simples = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_imposto_simples"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.tp_calc_lei_transp = UtilitarioDBNull.Instance.DBNullString(dr["tp_calc_lei_transp"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.perc_inss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_inss_ret"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.perc_irrf_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_irrf_ret"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.perc_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis_ret"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.perc_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins_ret"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.perc_cssl_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cssl_ret"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.not_boleto_vencer = UtilitarioDBNull.Instance.DBNullString(dr["not_boleto_vencer"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // dias_not_boleto_vencer is read next to not_boleto_vencer. SalvarEmpresa sends
                // the two as @not_boleto_vencer (Char) and @dias_not_boleto_vencer (Int), at
                // indexes 67 and 68.
                objVO.dias_not_boleto_vencer = UtilitarioDBNull.Instance.DBNullInt1(dr["dias_not_boleto_vencer"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.envia_cean_xml = UtilitarioDBNull.Instance.DBNullString(dr["envia_cean_xml"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.serie_nf = UtilitarioDBNull.Instance.DBNullString(dr["serie_nf"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.cpf_cnpj_download_xml = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_download_xml"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.site = UtilitarioDBNull.Instance.DBNullString(dr["site"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.controle_resp_faturamento = UtilitarioDBNull.Instance.DBNullString(dr["controle_resp_faturamento"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.senha_nfse = UtilitarioDBNull.Instance.DBNullString(dr["senha_nfse"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.restricao_usu_fin = UtilitarioDBNull.Instance.DBNullString(dr["restricao_usu_fin"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.faturamento_por_usuario = UtilitarioDBNull.Instance.DBNullString(dr["faturamento_por_usuario"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.altera_desc_produto = UtilitarioDBNull.Instance.DBNullString(dr["altera_desc_produto"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // num_contrato is read here in a guarded block. ListEmpresa sends it as a VarChar
                // filter, while SalvarEmpresa saves it as Char, so the same property reaches the
                // database under different SQL types depending on the call.
                objVO.num_contrato = UtilitarioDBNull.Instance.DBNullString(dr["num_contrato"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.partilha_simples = UtilitarioDBNull.Instance.DBNullString(dr["partilha_simples"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.obriga_min_filtro = UtilitarioDBNull.Instance.DBNullString(dr["obriga_min_filtro"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.iss = UtilitarioDBNull.Instance.DBNullString(dr["iss"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.icms = UtilitarioDBNull.Instance.DBNullString(dr["icms"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.ipi = UtilitarioDBNull.Instance.DBNullString(dr["ipi"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.regime_trib = UtilitarioDBNull.Instance.DBNullInt1(dr["regime_trib"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.lista_cfop_ncm = UtilitarioDBNull.Instance.DBNullString(dr["lista_cfop_ncm"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // PopulateObjectReader fills nineteen of the twenty filter properties, all but
                // email_usuario_logado. Passing a loaded Empresa straight back into ListEmpresa or
                // ObterDS therefore sends all of that row's values as filters, not only cod_emp.
                objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.gerar_nf_outra_emp = UtilitarioDBNull.Instance.DBNullString(dr["gerar_nf_outra_emp"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.tipo_rel_os = UtilitarioDBNull.Instance.DBNullInt1(dr["tipo_rel_os"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.deduzir_prod_os = UtilitarioDBNull.Instance.DBNullString(dr["deduzir_prod_os"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.exibe_lanc_kit = UtilitarioDBNull.Instance.DBNullString(dr["exibe_lanc_kit"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.fk_grupo_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_grupo_emp"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.slogan = UtilitarioDBNull.Instance.DBNullString(dr["slogan"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.decimais_unitario = UtilitarioDBNull.Instance.DBNullString(dr["decimais_unitario"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.exibe_transparencia_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["exibe_transparencia_fiscal"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.excluir_icms_base_pis_cofins = UtilitarioDBNull.Instance.DBNullString(dr["excluir_icms_base_pis_cofins"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.somar_total_icms = UtilitarioDBNull.Instance.DBNullString(dr["somar_total_icms"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.somar_total_pis_cofins = UtilitarioDBNull.Instance.DBNullString(dr["somar_total_pis_cofins"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.somar_total_siscomex = UtilitarioDBNull.Instance.DBNullString(dr["somar_total_siscomex"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.somar_total_marinha_mercante = UtilitarioDBNull.Instance.DBNullString(dr["somar_total_marinha_mercante"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.not_contrato_vencer = UtilitarioDBNull.Instance.DBNullString(dr["not_contrato_vencer"]);
            }
            catch (Exception)
            {
            }
            try
            {
                objVO.dias_not_contrato_vencer = UtilitarioDBNull.Instance.DBNullInt1(dr["dias_not_contrato_vencer"]);
            }
            catch (Exception)
            {
            }
            try
            {
                // enviar_nota_crm is the last guarded read. A column added to the result set and
                // to Empresa also needs a parameter in SalvarEmpresa, and a longer array there,
                // before its value can be saved.
                objVO.enviar_nota_crm = UtilitarioDBNull.Instance.DBNullString(dr["enviar_nota_crm"]);
            }
            catch (Exception)
            {
            }

            // The filled object is returned even when some guarded reads failed. Callers cannot
            // tell a missing column apart from one whose value happened to equal the constructor
            // default.
            return objVO;
        }

        /// <summary>
        /// O metodo SalvarEmpresa salva e/ou possibilita a alteração de um registro de acordo com seu parametro.
        /// </summary>
        /// <param name="objVO"></param>
        public string SalvarEmpresa(DrasaZa.business.Empresa objVO)
        {
            try
            {
                // SalvarEmpresa sends 108 parameters, numbered 0 to 107. The array length, the
                // indexes and the parameter names must all match the PR_EMPRESA_SALVAR signature.
                // Some names differ from their properties, such as @altera_imp_simples for
                // altera_imposto_simples and @fk_inf_complementar for fk_id_inf_complementar.
                SqlParameter[] objSqlParameter = new SqlParameter[108];
                // cod_emp is not among the 108 parameters, so nothing in this call identifies the
                // record by its code. The procedure sees only the CNPJ values and the other fields
                // below.
                objSqlParameter[0] = new SqlParameter("@nome_emp", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nome_emp;
                objSqlParameter[1] = new SqlParameter("@cnpj_emp", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cnpj_emp;
                objSqlParameter[2] = new SqlParameter("@possui_of", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.possui_of;
                objSqlParameter[3] = new SqlParameter("@caminho_imagem", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.caminho_imagem;
                // The choice between inserting and updating is passed through flag_inclusao,
                // together with cnpj_altera further down. This method does not branch on either
                // value itself.
                objSqlParameter[4] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.flag_inclusao;
                objSqlParameter[5] = new SqlParameter("@uf", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.uf;
                objSqlParameter[6] = new SqlParameter("@IE", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.IE;
                objSqlParameter[7] = new SqlParameter("@pregao", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.pregao;
                objSqlParameter[8] = new SqlParameter("@plano_contas", SqlDbType.Char);
                objSqlParameter[8].Value = objVO.plano_contas;
                objSqlParameter[9] = new SqlParameter("@endereco", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.endereco;
                objSqlParameter[10] = new SqlParameter("@complemento", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.complemento;
                objSqlParameter[11] = new SqlParameter("@bairro", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.bairro;
                objSqlParameter[12] = new SqlParameter("@telefone", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.telefone;
                objSqlParameter[13] = new SqlParameter("@responsavel", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.responsavel;
                objSqlParameter[14] = new SqlParameter("@simples", SqlDbType.Char);
                objSqlParameter[14].Value = objVO.simples;
                objSqlParameter[15] = new SqlParameter("@fk_cod_cida", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.fk_cod_cida;
                // cep and ddd go out as Char. As with every parameter here, a null property value
                // is not sent at all, and PR_EMPRESA_SALVAR then uses its default for that
                // parameter or rejects the call if it has none.
                objSqlParameter[16] = new SqlParameter("@cep", SqlDbType.Char);
                objSqlParameter[16].Value = objVO.cep;
                objSqlParameter[17] = new SqlParameter("@ddd", SqlDbType.Char);
                objSqlParameter[17].Value = objVO.ddd;
                objSqlParameter[18] = new SqlParameter("@dias_val_orcamento", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.dias_val_orcamento;
                // perc_desc_max is a Decimal parameter with no Precision or Scale set here, so
                // ADO.NET derives them from the value it receives when the command runs.
                objSqlParameter[19] = new SqlParameter("@perc_desc_max", SqlDbType.Decimal);
                objSqlParameter[19].Value = objVO.perc_desc_max;
                objSqlParameter[20] = new SqlParameter("@tipo_comissao", SqlDbType.Char);
                objSqlParameter[20].Value = objVO.tipo_comissao;
                objSqlParameter[21] = new SqlParameter("@limite_itens_faturamento", SqlDbType.Int);
                objSqlParameter[21].Value = objVO.limite_itens_faturamento;
                objSqlParameter[22] = new SqlParameter("@impres_cupom_final", SqlDbType.Char);
                objSqlParameter[22].Value = objVO.impres_cupom_final;
                objSqlParameter[23] = new SqlParameter("@smtp_envio_email", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.smtp_envio_email;
                objSqlParameter[24] = new SqlParameter("@conta_email", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.conta_email;
                objSqlParameter[25] = new SqlParameter("@senha_conta_email", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.senha_conta_email;
                objSqlParameter[26] = new SqlParameter("@tipo_comissao_venda", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.tipo_comissao_venda;
                objSqlParameter[27] = new SqlParameter("@emite_nfe", SqlDbType.Char);
                objSqlParameter[27].Value = objVO.emite_nfe;
                objSqlParameter[28] = new SqlParameter("@layout_danfe", SqlDbType.Char);
                objSqlParameter[28].Value = objVO.layout_danfe;
                objSqlParameter[29] = new SqlParameter("@numero", SqlDbType.Char);
                objSqlParameter[29].Value = objVO.numero;
                objSqlParameter[30] = new SqlParameter("@comissao_gerente", SqlDbType.Char);
                objSqlParameter[30].Value = objVO.comissao_gerente;
                // cnpj_altera is sent separately from @cnpj_emp. This lets the procedure identify
                // the existing record even when the CNPJ itself is being changed.
                objSqlParameter[31] = new SqlParameter("@cnpj_altera", SqlDbType.VarChar);
                objSqlParameter[31].Value = objVO.cnpj_altera;
                objSqlParameter[32] = new SqlParameter("@caminho_certificado", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.caminho_certificado;
                objSqlParameter[33] = new SqlParameter("@senha_certificado", SqlDbType.VarChar);
                objSqlParameter[33].Value = objVO.senha_certificado;
                objSqlParameter[34] = new SqlParameter("@tipo_ambiente_nfe", SqlDbType.Char);
                objSqlParameter[34].Value = objVO.tipo_ambiente_nfe;
                objSqlParameter[35] = new SqlParameter("@email_filial", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.email_filial;
                objSqlParameter[36] = new SqlParameter("@sugerir_tribut_produto", SqlDbType.Char);
                objSqlParameter[36].Value = objVO.sugerir_tributacao_produto;
                objSqlParameter[37] = new SqlParameter("@industria", SqlDbType.Char);
                objSqlParameter[37].Value = objVO.industria;
                objSqlParameter[38] = new SqlParameter("@fk_inf_complementar", SqlDbType.Int);
                objSqlParameter[38].Value = objVO.fk_id_inf_complementar;
                objSqlParameter[39] = new SqlParameter("@porta_smpt", SqlDbType.Int);
                objSqlParameter[39].Value = objVO.porta_smpt;
                objSqlParameter[40] = new SqlParameter("@simples_exced_fat", SqlDbType.Char);
                objSqlParameter[40].Value = objVO.simples_exced_fat;
                objSqlParameter[41] = new SqlParameter("@controle_pesagem", SqlDbType.Char);
                objSqlParameter[41].Value = objVO.controle_pesagem;
                objSqlParameter[42] = new SqlParameter("@gera_contas_receber", SqlDbType.Char);
                objSqlParameter[42].Value = objVO.gera_contas_receber;
                objSqlParameter[43] = new SqlParameter("@exibe_inf_estoque", SqlDbType.Char);
                objSqlParameter[43].Value = objVO.exibe_inf_estoque;
                objSqlParameter[44] = new SqlParameter("@controla_limite_credito", SqlDbType.Char);
                objSqlParameter[44].Value = objVO.controla_limite_credito;
                objSqlParameter[45] = new SqlParameter("@tipo_rel_pedido_vendas", SqlDbType.Int);
                // tipo_rel_pedido_vendas goes out as Int. It is one of the properties loaded
                // through DBNullInt1, and tipo_rel_os at index 89 follows the same pattern.
                objSqlParameter[45].Value = objVO.tipo_rel_pedido_vendas;
                objSqlParameter[46] = new SqlParameter("@cnae", SqlDbType.Char);
                objSqlParameter[46].Value = objVO.cnae;
                objSqlParameter[47] = new SqlParameter("@inscr_municip", SqlDbType.VarChar);
                objSqlParameter[47].Value = objVO.inscr_municip;
                objSqlParameter[48] = new SqlParameter("@regime_espec_tribut", SqlDbType.Char);
                objSqlParameter[48].Value = objVO.regime_espec_tribut;
                objSqlParameter[49] = new SqlParameter("@exigibilidade_iss", SqlDbType.Char);
                objSqlParameter[49].Value = objVO.exigibilidade_iss;
                objSqlParameter[50] = new SqlParameter("@incent_cult", SqlDbType.Char);
                objSqlParameter[50].Value = objVO.incent_cult;
                objSqlParameter[51] = new SqlParameter("@tp_ambiente_nfse", SqlDbType.Char);
                objSqlParameter[51].Value = objVO.tp_ambiente_nfse;
                objSqlParameter[52] = new SqlParameter("@casas_decimais", SqlDbType.Int);
                objSqlParameter[52].Value = objVO.casas_decimais;
                objSqlParameter[53] = new SqlParameter("@gera_contas_receber_srv", SqlDbType.Char);
                objSqlParameter[53].Value = objVO.gera_contas_receber_srv;
                objSqlParameter[54] = new SqlParameter("@numr_form_pedido_vendas", SqlDbType.VarChar);
                objSqlParameter[54].Value = objVO.numr_form_pedido_vendas;
                objSqlParameter[55] = new SqlParameter("@numr_form_pedido_compras", SqlDbType.VarChar);
                objSqlParameter[55].Value = objVO.numr_form_pedido_compras;
                objSqlParameter[56] = new SqlParameter("@conexao_ssl_email", SqlDbType.Char);
                objSqlParameter[56].Value = objVO.conexao_ssl_email;
                objSqlParameter[57] = new SqlParameter("@exibe_datahora_imp_danfe", SqlDbType.Char);
                objSqlParameter[57].Value = objVO.exibe_datahora_imp_danfe;
                objSqlParameter[58] = new SqlParameter("@controla_reserva", SqlDbType.Char);
                objSqlParameter[58].Value = objVO.controla_reserva;
                objSqlParameter[59] = new SqlParameter("@perc_imposto_simples", SqlDbType.Decimal);
                objSqlParameter[59].Value = objVO.perc_imposto_simples;
                // altera_imposto_simples and altera_serie_nf are flags that are only written.
                // PopulateObjectReader never loads them, so the caller has to set them before
                // every save.
                objSqlParameter[60] = new SqlParameter("@altera_imp_simples", SqlDbType.Char);
                objSqlParameter[60].Value = objVO.altera_imposto_simples;
                objSqlParameter[61] = new SqlParameter("@tp_calc_lei_transp", SqlDbType.Char);
                objSqlParameter[61].Value = objVO.tp_calc_lei_transp;
                objSqlParameter[62] = new SqlParameter("@perc_inss_ret", SqlDbType.Decimal);
                objSqlParameter[62].Value = objVO.perc_inss_ret;
                objSqlParameter[63] = new SqlParameter("@perc_irrf_ret", SqlDbType.Decimal);
                objSqlParameter[63].Value = objVO.perc_irrf_ret;
                objSqlParameter[64] = new SqlParameter("@perc_pis_ret", SqlDbType.Decimal);
                objSqlParameter[64].Value = objVO.perc_pis_ret;
                objSqlParameter[65] = new SqlParameter("@perc_cofins_ret", SqlDbType.Decimal);
                objSqlParameter[65].Value = objVO.perc_cofins_ret;
                objSqlParameter[66] = new SqlParameter("@perc_cssl_ret", SqlDbType.Decimal);
                objSqlParameter[66].Value = objVO.perc_cssl_ret;
                objSqlParameter[67] = new SqlParameter("@not_boleto_vencer", SqlDbType.Char);
                objSqlParameter[67].Value = objVO.not_boleto_vencer;
                objSqlParameter[68] = new SqlParameter("@dias_not_boleto_vencer", SqlDbType.Int);
                objSqlParameter[68].Value = objVO.dias_not_boleto_vencer;
                objSqlParameter[69] = new SqlParameter("@envia_cean_xml", SqlDbType.Char);
                objSqlParameter[69].Value = objVO.envia_cean_xml;
                objSqlParameter[70] = new SqlParameter("@altera_serie_nf", SqlDbType.Char);
                objSqlParameter[70].Value = objVO.altera_serie_nf;
                objSqlParameter[71] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[71].Value = objVO.serie_nf;
                objSqlParameter[72] = new SqlParameter("@cpf_cnpj_download_xml", SqlDbType.VarChar);
                objSqlParameter[72].Value = objVO.cpf_cnpj_download_xml;
                objSqlParameter[73] = new SqlParameter("@site", SqlDbType.VarChar);
                objSqlParameter[73].Value = objVO.site;
                objSqlParameter[74] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[74].Value = objVO.email;
                objSqlParameter[75] = new SqlParameter("@controle_resp_faturamento", SqlDbType.Char);
                objSqlParameter[75].Value = objVO.controle_resp_faturamento;
                objSqlParameter[76] = new SqlParameter("@senha_nfse", SqlDbType.VarChar);
                objSqlParameter[76].Value = objVO.senha_nfse;
                objSqlParameter[77] = new SqlParameter("@restricao_usu_fin", SqlDbType.Char);
                objSqlParameter[77].Value = objVO.restricao_usu_fin;
                objSqlParameter[78] = new SqlParameter("@faturamento_por_usuario", SqlDbType.Char);
                objSqlParameter[78].Value = objVO.faturamento_por_usuario;
                objSqlParameter[79] = new SqlParameter("@altera_desc_produto", SqlDbType.Char);
                objSqlParameter[79].Value = objVO.altera_desc_produto;
                objSqlParameter[80] = new SqlParameter("@num_contrato", SqlDbType.Char);
                objSqlParameter[80].Value = objVO.num_contrato;
                objSqlParameter[81] = new SqlParameter("@partilha_simples", SqlDbType.Char);
                objSqlParameter[81].Value = objVO.partilha_simples;
                objSqlParameter[82] = new SqlParameter("@obriga_min_filtro", SqlDbType.Char);
                objSqlParameter[82].Value = objVO.obriga_min_filtro;
                objSqlParameter[83] = new SqlParameter("@lista_cfop_ncm", SqlDbType.Char);
                objSqlParameter[83].Value = objVO.lista_cfop_ncm;
                // TRIBUTAÇÃO
                objSqlParameter[84] = new SqlParameter("@iss", SqlDbType.Char);
                // From @iss to @regime_trib, iss, icms and ipi go out as Char, while regime_trib,
                // which is read through DBNullInt1, goes out as Int.
                objSqlParameter[84].Value = objVO.iss;
                objSqlParameter[85] = new SqlParameter("@icms", SqlDbType.Char);
                objSqlParameter[85].Value = objVO.icms;
                objSqlParameter[86] = new SqlParameter("@ipi", SqlDbType.Char);
                objSqlParameter[86].Value = objVO.ipi;
                objSqlParameter[87] = new SqlParameter("@regime_trib", SqlDbType.Int);
                objSqlParameter[87].Value = objVO.regime_trib;
                objSqlParameter[88] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[88].Value = objVO.fk_adm_cli;
                objSqlParameter[89] = new SqlParameter("@tipo_rel_os", SqlDbType.Int);
                objSqlParameter[89].Value = objVO.tipo_rel_os;
                objSqlParameter[90] = new SqlParameter("@deduzir_prod_os", SqlDbType.Char);
                objSqlParameter[90].Value = objVO.deduzir_prod_os;
                objSqlParameter[91] = new SqlParameter("@exibe_lanc_kit", SqlDbType.Char);
                objSqlParameter[91].Value = objVO.exibe_lanc_kit;
                objSqlParameter[92] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[92].Value = objVO.fk_grupo_emp;
                objSqlParameter[93] = new SqlParameter("@slogan", SqlDbType.VarChar);
                objSqlParameter[93].Value = objVO.slogan;
                objSqlParameter[94] = new SqlParameter("@decimais_unitario", SqlDbType.Char);
                objSqlParameter[94].Value = objVO.decimais_unitario;
                objSqlParameter[95] = new SqlParameter("@perc_credito_icms", SqlDbType.Decimal);
                // perc_credito_icms is typed Decimal here. When the property holds no value, the
                // parameter's Value is null, the parameter is not sent, and the procedure's
                // default for @perc_credito_icms applies.
                objSqlParameter[95].Value = objVO.perc_credito_icms;
                objSqlParameter[96] = new SqlParameter("@exibe_transparencia_fiscal", SqlDbType.Char);
                objSqlParameter[96].Value = objVO.exibe_transparencia_fiscal;
                objSqlParameter[97] = new SqlParameter("@excluir_icms_base_pis_cofins", SqlDbType.Char);
                objSqlParameter[97].Value = objVO.excluir_icms_base_pis_cofins;
                objSqlParameter[98] = new SqlParameter("@versao_nfe", SqlDbType.Char);
                objSqlParameter[98].Value = objVO.versao_nfe;
                objSqlParameter[99] = new SqlParameter("@somar_total_icms", SqlDbType.VarChar);
                objSqlParameter[99].Value = objVO.somar_total_icms;
                objSqlParameter[100] = new SqlParameter("@somar_total_pis_cofins", SqlDbType.VarChar);
                objSqlParameter[100].Value = objVO.somar_total_pis_cofins;
                objSqlParameter[101] = new SqlParameter("@somar_total_siscomex", SqlDbType.VarChar);
                objSqlParameter[101].Value = objVO.somar_total_siscomex;
                objSqlParameter[102] = new SqlParameter("@somar_total_marinha_mercante", SqlDbType.VarChar);
                objSqlParameter[102].Value = objVO.somar_total_marinha_mercante;
                objSqlParameter[103] = new SqlParameter("@not_contrato_vencer", SqlDbType.Char);
                objSqlParameter[103].Value = objVO.not_contrato_vencer;
                objSqlParameter[104] = new SqlParameter("@dias_not_contrato_vencer", SqlDbType.Int);
                objSqlParameter[104].Value = objVO.dias_not_contrato_vencer;
                objSqlParameter[105] = new SqlParameter("@enviar_nota_crm", SqlDbType.VarChar);
                objSqlParameter[105].Value = objVO.enviar_nota_crm;
                objSqlParameter[106] = new SqlParameter("@simples_mei", SqlDbType.Char);
                objSqlParameter[106].Value = objVO.simples_mei;
                objSqlParameter[107] = new SqlParameter("@simples_apurar_ibscbs", SqlDbType.Char);
                // simples_apurar_ibscbs fills slot 107, the last one, which is why the array
                // length is 108. One more parameter would need slot 108 and a length of 109.
                objSqlParameter[107].Value = objVO.simples_apurar_ibscbs;

                // The procedure's scalar result, meaning the first column of the first row, is
                // returned as text. If the call yields no object, null is returned.
                object resultado = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_EMPRESA_SALVAR", objSqlParameter);

                // A SQL NULL in that cell arrives as DBNull.Value. It passes this check and is
                // converted by ToString rather than being reported as null.
                if (resultado != null)
                {
                    // For example, if the first cell holds the integer 42, the caller receives the
                    // string "42". Any other type is turned into text the same way, through its
                    // ToString.
                    return resultado.ToString();
                }
                else
                {
                    // null is returned only when the data layer call itself returned null, so
                    // callers must handle both a null result and text.
                    return null;
                }
            }
            catch (Exception exc)
            {
                // A failed save is rethrown here, so it reaches the caller as an exception, not as
                // a null result.
                throw exc;
            }
        }

        /// <summary>
        /// O metodo ExcluirEmpresa proporciona a exclusão do registro passado por parametro.
        /// </summary>
        /// <param name="objVO"></param>
        public bool ExcluirEmpresa(DrasaZa.business.Empresa objVO)
        {
            try
            {
                // There is a single parameter, so only cnpj_emp on the Empresa passed in matters
                // and every other property is ignored.
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cnpj_emp", SqlDbType.VarChar);
                // If cnpj_emp is null, the parameter is not sent, and the call succeeds only if
                // PR_EMPRESA_EXCLUIR gives @cnpj_emp a default.
                objSqlParameter[0].Value = objVO.cnpj_emp;

                // The record is selected by CNPJ, not by cod_emp. The scalar result is discarded,
                // so the method returns true whenever the procedure call does not throw, whether
                // or not any row was removed.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_EMPRESA_EXCLUIR", objSqlParameter);
            }
            catch (Exception exc)
            {
                // Any failure in the procedure is rethrown, and the method never returns false.
                throw exc;
            }
            return true;
        }

        /// <summary>
        /// O metodo Obter retorna um DataSet
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet ObterDS(DrasaZa.business.Empresa objVO)
        {
            // Created before the connection is opened, so the DataSet is not null even when the
            // procedure gives Fill nothing to load.
            DataSet objds = new DataSet();
            // The connection string is read once from DataConexao and used for a connection that
            // belongs to this call alone. The using block below closes and disposes it even if
            // Fill throws, independently of the connection that obterConnection hands to
            // SalvarEmpresa and ExcluirEmpresa.
            string conConexao = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objConnection = new SqlConnection(conConexao))
                {
                    using (SqlCommand objCommand = new SqlCommand("PR_EMPRESA_LISTA", objConnection))
                    {
                        // Without StoredProcedure, the name would be sent as a plain SQL batch and
                        // the parameters added below would not be bound to the procedure's
                        // parameters.
                        objCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter objAdapter = new SqlDataAdapter())
                        {
                            // SelectCommand is the same objCommand, so each AddWithValue below
                            // lands on the command that Fill runs.
                            objAdapter.SelectCommand = objCommand;
                            // Each filter is always added. A null or missing value is sent as
                            // DBNull.Value so that the parameter counts as supplied and reaches
                            // the procedure as SQL NULL, instead of being treated as omitted.
                            if (objVO.cod_emp.HasValue)
                            {
                                // Boxing a cod_emp of 7 gives the int 7, so AddWithValue infers an
                                // Int parameter, matching the type that ListEmpresa declares
                                // explicitly.
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_emp", objVO.cod_emp);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_emp", DBNull.Value);
                            }
                            if (objVO.nome_emp != null)
                            {
                                // AddWithValue infers the type from the .NET value, so a string is
                                // sent as NVarChar, not as the VarChar or Char that ListEmpresa
                                // declares for the same filter.
                                objAdapter.SelectCommand.Parameters.AddWithValue("@nome_emp", objVO.nome_emp);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@nome_emp", DBNull.Value);
                            }
                            if (objVO.cnpj_emp != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cnpj_emp", objVO.cnpj_emp);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cnpj_emp", DBNull.Value);
                            }
                            if (objVO.possui_of != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@possui_of", objVO.possui_of);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@possui_of", DBNull.Value);
                            }
                            if (objVO.caminho_imagem != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@caminho_imagem", objVO.caminho_imagem);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@caminho_imagem", DBNull.Value);
                            }
                            if (objVO.uf != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@uf", objVO.uf);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@uf", DBNull.Value);
                            }
                            if (objVO.IE != null)
                            {
                                // This parameter is added as "@ie" in lower case, while
                                // ListEmpresa uses "@IE".
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ie", objVO.IE);
                            }
                            else
                            {
                                // The DBNull branch uses the same lower-case name, so both
                                // branches have to change together if the name changes.
                                objAdapter.SelectCommand.Parameters.AddWithValue("@ie", DBNull.Value);
                            }
                            if (objVO.pregao != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@pregao", objVO.pregao);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@pregao", DBNull.Value);
                            }
                            if (objVO.plano_contas != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@plano_contas", objVO.plano_contas);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@plano_contas", DBNull.Value);
                            }
                            if (objVO.endereco != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@endereco", objVO.endereco);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@endereco", DBNull.Value);
                            }
                            if (objVO.complemento != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@complemento", objVO.complemento);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@complemento", DBNull.Value);
                            }
                            if (objVO.bairro != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@bairro", objVO.bairro);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@bairro", DBNull.Value);
                            }
                            if (objVO.telefone != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@telefone", objVO.telefone);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@telefone", DBNull.Value);
                            }
                            if (objVO.responsavel != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@responsavel", objVO.responsavel);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@responsavel", DBNull.Value);
                            }
                            if (objVO.simples != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@simples", objVO.simples);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@simples", DBNull.Value);
                            }
                            if (objVO.fk_cod_cida != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cida", objVO.fk_cod_cida);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cida", DBNull.Value);
                            }
                            if (objVO.num_contrato != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@num_contrato", objVO.num_contrato);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@num_contrato", DBNull.Value);
                            }
                            // The three nullable ints, cod_emp, fk_adm_cli and fk_grupo_emp, are
                            // tested with HasValue, while the string filters are tested against
                            // null. A string that is not null is therefore always sent as a value,
                            // whatever its length.
                            if (objVO.fk_adm_cli.HasValue)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            if (objVO.fk_grupo_emp.HasValue)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                            }
                            // ObterDS adds the same twenty filters as ListEmpresa, in the same
                            // order, so a filter added to one method belongs in the other as well.
                            if (objVO.email_usuario_logado != null)
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@email_usuario_logado", objVO.email_usuario_logado);
                            }
                            else
                            {
                                objAdapter.SelectCommand.Parameters.AddWithValue("@email_usuario_logado", DBNull.Value);
                            }

                            // Fill opens the connection and closes it again afterwards, so the
                            // connection is never opened explicitly here. When the procedure
                            // returns no rows, the DataSet holds a table with no rows.
                            objAdapter.Fill(objds);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            // Returned after the using blocks have closed the connection. The DataSet keeps its
            // rows in memory and needs no open connection.
            return objds;
        }

        /// <summary>
        /// History of the Simples tax rate of the company (PR_EMPRESA_HIST_IMPOSTO_SIMPLES_LISTA).
        /// </summary>
        public DataSet ListaHistoricoImpostosSimples(DrasaZa.business.Empresa objVO)
        {
            // Both history calls pass only a procedure name to the shared helper, and the Empresa
            // is used only for its cod_emp.
            return ListaHistoricoEmpresa("PR_EMPRESA_HIST_IMPOSTO_SIMPLES_LISTA", objVO);
        }

        /// <summary>
        /// History of the ICMS credit rate of the company (PR_EMPRESA_HIST_CREDITO_ICMS_LISTA).
        /// </summary>
        public DataSet ListaHistoricoCreditoIcms(DrasaZa.business.Empresa objVO)
        {
            // This follows the same path as ListaHistoricoImpostosSimples with a different
            // procedure, so each returns a DataSet shaped by whatever its own procedure selects.
            return ListaHistoricoEmpresa("PR_EMPRESA_HIST_CREDITO_ICMS_LISTA", objVO);
        }

        /// <summary>
        /// No try/catch wraps this helper, so exceptions reach the caller with their stack trace
        /// untouched. procedure is used as the command text and must name an existing stored
        /// procedure; it is only ever given one of the two constants above.
        /// </summary>
        private DataSet ListaHistoricoEmpresa(string procedure, DrasaZa.business.Empresa objVO)
        {
            DataSet objds = new DataSet();
            using (SqlConnection objConnection = new SqlConnection(DataConexao.Instance.StrConnectionString))
            {
                using (SqlCommand objCommand = new SqlCommand(procedure, objConnection))
                {
                    objCommand.CommandType = CommandType.StoredProcedure;
                    // The cast to object is needed because the conditional operator must find one
                    // type for both branches, and int and DBNull share none. For example, a
                    // cod_emp of 3 sends the int 3, while a cod_emp with no value sends
                    // DBNull.Value, so the parameter is present as SQL NULL.
                    objCommand.Parameters.AddWithValue("@cod_emp", objVO.cod_emp.HasValue ? (object)objVO.cod_emp.Value : DBNull.Value);
                    // Passing the command to the adapter's constructor sets it as SelectCommand,
                    // with the same effect as the explicit assignment in ObterDS.
                    using (SqlDataAdapter objAdapter = new SqlDataAdapter(objCommand))
                    {
                        // Fill opens the closed connection and closes it again when done. Each
                        // result set the procedure returns becomes a table, named Table, Table1
                        // and so on.
                        objAdapter.Fill(objds);
                    }
                }
            }
            return objds;
        }
    }
}
