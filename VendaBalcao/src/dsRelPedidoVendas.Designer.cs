#pragma warning disable 1591

namespace VendaBalcao {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsRelPedidoVendas : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PR_REL_PEDIDO_VENDASDataTable : global::System.Data.TypedTableBase<PR_REL_PEDIDO_VENDASRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_REL_PEDIDO_VENDASRow AddPR_REL_PEDIDO_VENDASRow(int fk_cod_emp, int cod_pedido, string fk_cpf_cnpj_clie, string contato, string email, string ddd, string telefone, string ddd_fax, string fax, int fk_cod_pgto, int fk_cod_vendedor, decimal perc_comissao, string tipo_frete, int fk_cod_transp, int status, int fk_cod_orcamento, System.DateTime dt_criacao, string criado_por, System.DateTime dt_alteracao, string alterado_por, int fk_cod_emp1, int cod_pedido1, int item_pedido, int fk_seq_cod_produto, decimal qtde, decimal vlr_unitario, System.DateTime dt_entrega, int fk_cod_cfop, decimal perc_icms, decimal vlr_icms, decimal perc_ipi, decimal vlr_ipi, int status1, string fk_cod_kit, string nome_vendedor, string nome_grupo, string nome_fant_clie, int cod_clie, string dsc_status, string completo, decimal total_pedido, int fk_cod_clie, decimal vlr_frete, decimal vlr_seguro, decimal outras_desp, decimal total_prod, int cod_vendedor, int cod_gerente, string consumidor_final, string contra_apresentacao, string iesubtribut, decimal total_icms, decimal total_ipi, decimal total_pis, int item_transp, string motorista_transp, string fk_cod_cc, string fk_sub_cod_cc, string resp_frete, decimal base_icms_st, decimal vlr_icms_st, string sit_tributaria_ICMS, decimal perc_red_bc, decimal base_icms, string origem, decimal desconto, decimal perc_icms_st, string sit_tributaria_IPI, decimal base_ipi, string sit_tributaria_PIS, decimal base_pis, decimal vlr_aliq_pis, decimal perc_pis, decimal vlr_pis, string sit_tributaria_Cofins, decimal base_cofins, decimal vlr_aliq_cofins, decimal perc_cofins, decimal vlr_cofins, decimal taxa_siscomex, decimal perc_ii, string item_servico, decimal vBaseISSQN, decimal vAliqISSQN, decimal vISSQN, string cMunFG, int cListServ, string cSitTributISSQN, decimal iva, int fk_cod_tipo, decimal qtde_confronto, decimal perc_desconto, string controle_pesagem, string endereco_comr, string numero, string cep_comr, string bairro_comr, string dsc_pagto, string nome_cida, string uf, string placa, string marca_modelo, string dsc_resp_frete, string nome_cc, string nome_sub_cc, string cpf_cnpj_clie, string razao_soc_transp, string dsc_parcelas, string cod_produto, string fk_cod_unidade, string caminho_foto, string email_financeiro, string endereco_entr, string numr_entr, string bairro_entr, string email_entr, string ddd_entr, string telefone_entr, string contato_entr, string endereco_fatr, string numr_fatr, string bairro_fatr, string email_fatr, string ddd_fatr, string telefone_fatr, string contato_fatr, string nome_cida_entr, string uf_res, string nome_cida_fatr, string uf_fat, string observacao, string especific_tecnica, int numr_ped_compra, string ddd_contato, string telefone_contato, string complemento, string complemento_entr, string cep_entr, string complemento_fatr, string cep_fatr, string nome_fant_transp, string cnpj_transp, string complemento_contato, string cod_produto_clie, System.DateTime dt_efetivacao, System.DateTime dt_liberacao, string dt_entrega1, System.DateTime dt_nasc_ativ, string nome_prospeccao, string endereco_prospeccao, string numero_prospecacao, string bairro_prospecacao, string cidade_prospecacao, string uf_prospecacao, string ddd1_prospecacao, string telefone1_prospecacao, string cpf_cnpj_prospeccao, string rg_ie_prospeccao, System.DateTime dt_nascimento_prospeccao, string rg_ie_clie, string cep_prospeccao, string numero_prospeccao, string bairro_prospeccao, string cidade_prospeccao, string uf_prospeccao, string ddd1_prospeccao, string telefone1_prospeccao, int idade_prospeccao, string ncm, string peso_bruto, string peso_liquido, string volume, string qtde_formatado, string razao_soc_clie, int dt_validade, decimal peso_bruto1, decimal peso_liquido1, decimal volume1, decimal rateio, string ddd_transp, string telefone_transp, string despesa_compor_bc) {
                PR_REL_PEDIDO_VENDASRow rowPR_REL_PEDIDO_VENDASRow = ((PR_REL_PEDIDO_VENDASRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        fk_cod_emp,
                        cod_pedido,
                        fk_cpf_cnpj_clie,
                        contato,
                        email,
                        ddd,
                        telefone,
                        ddd_fax,
                        fax,
                        fk_cod_pgto,
                        fk_cod_vendedor,
                        perc_comissao,
                        tipo_frete,
                        fk_cod_transp,
                        status,
                        fk_cod_orcamento,
                        dt_criacao,
                        criado_por,
                        dt_alteracao,
                        alterado_por,
                        fk_cod_emp1,
                        cod_pedido1,
                        item_pedido,
                        fk_seq_cod_produto,
                        qtde,
                        vlr_unitario,
                        dt_entrega,
                        fk_cod_cfop,
                        perc_icms,
                        vlr_icms,
                        perc_ipi,
                        vlr_ipi,
                        status1,
                        fk_cod_kit,
                        nome_vendedor,
                        nome_grupo,
                        nome_fant_clie,
                        cod_clie,
                        dsc_status,
                        completo,
                        total_pedido,
                        fk_cod_clie,
                        vlr_frete,
                        vlr_seguro,
                        outras_desp,
                        total_prod,
                        cod_vendedor,
                        cod_gerente,
                        consumidor_final,
                        contra_apresentacao,
                        iesubtribut,
                        total_icms,
                        total_ipi,
                        total_pis,
                        item_transp,
                        motorista_transp,
                        fk_cod_cc,
                        fk_sub_cod_cc,
                        resp_frete,
                        base_icms_st,
                        vlr_icms_st,
                        sit_tributaria_ICMS,
                        perc_red_bc,
                        base_icms,
                        origem,
                        desconto,
                        perc_icms_st,
                        sit_tributaria_IPI,
                        base_ipi,
                        sit_tributaria_PIS,
                        base_pis,
                        vlr_aliq_pis,
                        perc_pis,
                        vlr_pis,
                        sit_tributaria_Cofins,
                        base_cofins,
                        vlr_aliq_cofins,
                        perc_cofins,
                        vlr_cofins,
                        taxa_siscomex,
                        perc_ii,
                        item_servico,
                        vBaseISSQN,
                        vAliqISSQN,
                        vISSQN,
                        cMunFG,
                        cListServ,
                        cSitTributISSQN,
                        iva,
                        fk_cod_tipo,
                        qtde_confronto,
                        perc_desconto,
                        controle_pesagem,
                        endereco_comr,
                        numero,
                        cep_comr,
                        bairro_comr,
                        dsc_pagto,
                        nome_cida,
                        uf,
                        placa,
                        marca_modelo,
                        dsc_resp_frete,
                        nome_cc,
                        nome_sub_cc,
                        cpf_cnpj_clie,
                        razao_soc_transp,
                        dsc_parcelas,
                        cod_produto,
                        fk_cod_unidade,
                        caminho_foto,
                        email_financeiro,
                        endereco_entr,
                        numr_entr,
                        bairro_entr,
                        email_entr,
                        ddd_entr,
                        telefone_entr,
                        contato_entr,
                        endereco_fatr,
                        numr_fatr,
                        bairro_fatr,
                        email_fatr,
                        ddd_fatr,
                        telefone_fatr,
                        contato_fatr,
                        nome_cida_entr,
                        uf_res,
                        nome_cida_fatr,
                        uf_fat,
                        observacao,
                        especific_tecnica,
                        numr_ped_compra,
                        ddd_contato,
                        telefone_contato,
                        complemento,
                        complemento_entr,
                        cep_entr,
                        complemento_fatr,
                        cep_fatr,
                        nome_fant_transp,
                        cnpj_transp,
                        complemento_contato,
                        cod_produto_clie,
                        dt_efetivacao,
                        dt_liberacao,
                        dt_entrega1,
                        dt_nasc_ativ,
                        nome_prospeccao,
                        endereco_prospeccao,
                        numero_prospecacao,
                        bairro_prospecacao,
                        cidade_prospecacao,
                        uf_prospecacao,
                        ddd1_prospecacao,
                        telefone1_prospecacao,
                        cpf_cnpj_prospeccao,
                        rg_ie_prospeccao,
                        dt_nascimento_prospeccao,
                        rg_ie_clie,
                        cep_prospeccao,
                        numero_prospeccao,
                        bairro_prospeccao,
                        cidade_prospeccao,
                        uf_prospeccao,
                        ddd1_prospeccao,
                        telefone1_prospeccao,
                        idade_prospeccao,
                        ncm,
                        peso_bruto,
                        peso_liquido,
                        volume,
                        qtde_formatado,
                        razao_soc_clie,
                        dt_validade,
                        peso_bruto1,
                        peso_liquido1,
                        volume1,
                        rateio,
                        ddd_transp,
                        telefone_transp,
                        despesa_compor_bc};
                rowPR_REL_PEDIDO_VENDASRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPR_REL_PEDIDO_VENDASRow);
                return rowPR_REL_PEDIDO_VENDASRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                PR_REL_PEDIDO_VENDASDataTable cln = ((PR_REL_PEDIDO_VENDASDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PR_REL_PEDIDO_VENDASDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnfk_cod_emp = base.Columns["fk_cod_emp"];
                this.columncod_pedido = base.Columns["cod_pedido"];
                this.columnfk_cpf_cnpj_clie = base.Columns["fk_cpf_cnpj_clie"];
                this.columncontato = base.Columns["contato"];
                this.columnemail = base.Columns["email"];
                this.columnddd = base.Columns["ddd"];
                this.columntelefone = base.Columns["telefone"];
                this.columnddd_fax = base.Columns["ddd_fax"];
                this.columnfax = base.Columns["fax"];
                this.columnfk_cod_pgto = base.Columns["fk_cod_pgto"];
                this.columnfk_cod_vendedor = base.Columns["fk_cod_vendedor"];
                this.columnperc_comissao = base.Columns["perc_comissao"];
                this.columntipo_frete = base.Columns["tipo_frete"];
                this.columnfk_cod_transp = base.Columns["fk_cod_transp"];
                this.columnstatus = base.Columns["status"];
                this.columnfk_cod_orcamento = base.Columns["fk_cod_orcamento"];
                this.columndt_criacao = base.Columns["dt_criacao"];
                this.columncriado_por = base.Columns["criado_por"];
                this.columndt_alteracao = base.Columns["dt_alteracao"];
                this.columnalterado_por = base.Columns["alterado_por"];
                this.columnfk_cod_emp1 = base.Columns["fk_cod_emp1"];
                this.columncod_pedido1 = base.Columns["cod_pedido1"];
                this.columnitem_pedido = base.Columns["item_pedido"];
                this.columnfk_seq_cod_produto = base.Columns["fk_seq_cod_produto"];
                this.columnqtde = base.Columns["qtde"];
                this.columnvlr_unitario = base.Columns["vlr_unitario"];
                this.columndt_entrega = base.Columns["dt_entrega"];
                this.columnfk_cod_cfop = base.Columns["fk_cod_cfop"];
                this.columnperc_icms = base.Columns["perc_icms"];
                this.columnvlr_icms = base.Columns["vlr_icms"];
                this.columnperc_ipi = base.Columns["perc_ipi"];
                this.columnvlr_ipi = base.Columns["vlr_ipi"];
                this.columnstatus1 = base.Columns["status1"];
                this.columnfk_cod_kit = base.Columns["fk_cod_kit"];
                this.columnnome_vendedor = base.Columns["nome_vendedor"];
                this.columnnome_grupo = base.Columns["nome_grupo"];
                this.columnnome_fant_clie = base.Columns["nome_fant_clie"];
                this.columncod_clie = base.Columns["cod_clie"];
                this.columndsc_status = base.Columns["dsc_status"];
                this.columncompleto = base.Columns["completo"];
                this.columntotal_pedido = base.Columns["total_pedido"];
                this.columnfk_cod_clie = base.Columns["fk_cod_clie"];
                this.columnvlr_frete = base.Columns["vlr_frete"];
                this.columnvlr_seguro = base.Columns["vlr_seguro"];
                this.columnoutras_desp = base.Columns["outras_desp"];
                this.columntotal_prod = base.Columns["total_prod"];
                this.columncod_vendedor = base.Columns["cod_vendedor"];
                this.columncod_gerente = base.Columns["cod_gerente"];
                this.columnconsumidor_final = base.Columns["consumidor_final"];
                this.columncontra_apresentacao = base.Columns["contra_apresentacao"];
                this.columniesubtribut = base.Columns["iesubtribut"];
                this.columntotal_icms = base.Columns["total_icms"];
                this.columntotal_ipi = base.Columns["total_ipi"];
                this.columntotal_pis = base.Columns["total_pis"];
                this.columnitem_transp = base.Columns["item_transp"];
                this.columnmotorista_transp = base.Columns["motorista_transp"];
                this.columnfk_cod_cc = base.Columns["fk_cod_cc"];
                this.columnfk_sub_cod_cc = base.Columns["fk_sub_cod_cc"];
                this.columnresp_frete = base.Columns["resp_frete"];
                this.columnbase_icms_st = base.Columns["base_icms_st"];
                this.columnvlr_icms_st = base.Columns["vlr_icms_st"];
                this.columnsit_tributaria_ICMS = base.Columns["sit_tributaria_ICMS"];
                this.columnperc_red_bc = base.Columns["perc_red_bc"];
                this.columnbase_icms = base.Columns["base_icms"];
                this.columnorigem = base.Columns["origem"];
                this.columndesconto = base.Columns["desconto"];
                this.columnperc_icms_st = base.Columns["perc_icms_st"];
                this.columnsit_tributaria_IPI = base.Columns["sit_tributaria_IPI"];
                this.columnbase_ipi = base.Columns["base_ipi"];
                this.columnsit_tributaria_PIS = base.Columns["sit_tributaria_PIS"];
                this.columnbase_pis = base.Columns["base_pis"];
                this.columnvlr_aliq_pis = base.Columns["vlr_aliq_pis"];
                this.columnperc_pis = base.Columns["perc_pis"];
                this.columnvlr_pis = base.Columns["vlr_pis"];
                this.columnsit_tributaria_Cofins = base.Columns["sit_tributaria_Cofins"];
                this.columnbase_cofins = base.Columns["base_cofins"];
                this.columnvlr_aliq_cofins = base.Columns["vlr_aliq_cofins"];
                this.columnperc_cofins = base.Columns["perc_cofins"];
                this.columnvlr_cofins = base.Columns["vlr_cofins"];
                this.columntaxa_siscomex = base.Columns["taxa_siscomex"];
                this.columnperc_ii = base.Columns["perc_ii"];
                this.columnitem_servico = base.Columns["item_servico"];
                this.columnvBaseISSQN = base.Columns["vBaseISSQN"];
                this.columnvAliqISSQN = base.Columns["vAliqISSQN"];
                this.columnvISSQN = base.Columns["vISSQN"];
                this.columncMunFG = base.Columns["cMunFG"];
                this.columncListServ = base.Columns["cListServ"];
                this.columncSitTributISSQN = base.Columns["cSitTributISSQN"];
                this.columniva = base.Columns["iva"];
                this.columnfk_cod_tipo = base.Columns["fk_cod_tipo"];
                this.columnqtde_confronto = base.Columns["qtde_confronto"];
                this.columnperc_desconto = base.Columns["perc_desconto"];
                this.columncontrole_pesagem = base.Columns["controle_pesagem"];
                this.columnendereco_comr = base.Columns["endereco_comr"];
                this.columnnumero = base.Columns["numero"];
                this.columncep_comr = base.Columns["cep_comr"];
                this.columnbairro_comr = base.Columns["bairro_comr"];
                this.columndsc_pagto = base.Columns["dsc_pagto"];
                this.columnnome_cida = base.Columns["nome_cida"];
                this.columnuf = base.Columns["uf"];
                this.columnplaca = base.Columns["placa"];
                this.columnmarca_modelo = base.Columns["marca_modelo"];
                this.columndsc_resp_frete = base.Columns["dsc_resp_frete"];
                this.columnnome_cc = base.Columns["nome_cc"];
                this.columnnome_sub_cc = base.Columns["nome_sub_cc"];
                this.columncpf_cnpj_clie = base.Columns["cpf_cnpj_clie"];
                this.columnrazao_soc_transp = base.Columns["razao_soc_transp"];
                this.columndsc_parcelas = base.Columns["dsc_parcelas"];
                this.columncod_produto = base.Columns["cod_produto"];
                this.columnfk_cod_unidade = base.Columns["fk_cod_unidade"];
                this.columncaminho_foto = base.Columns["caminho_foto"];
                this.columnemail_financeiro = base.Columns["email_financeiro"];
                this.columnendereco_entr = base.Columns["endereco_entr"];
                this.columnnumr_entr = base.Columns["numr_entr"];
                this.columnbairro_entr = base.Columns["bairro_entr"];
                this.columnemail_entr = base.Columns["email_entr"];
                this.columnddd_entr = base.Columns["ddd_entr"];
                this.columntelefone_entr = base.Columns["telefone_entr"];
                this.columncontato_entr = base.Columns["contato_entr"];
                this.columnendereco_fatr = base.Columns["endereco_fatr"];
                this.columnnumr_fatr = base.Columns["numr_fatr"];
                this.columnbairro_fatr = base.Columns["bairro_fatr"];
                this.columnemail_fatr = base.Columns["email_fatr"];
                this.columnddd_fatr = base.Columns["ddd_fatr"];
                this.columntelefone_fatr = base.Columns["telefone_fatr"];
                this.columncontato_fatr = base.Columns["contato_fatr"];
                this.columnnome_cida_entr = base.Columns["nome_cida_entr"];
                this.columnuf_res = base.Columns["uf_res"];
                this.columnnome_cida_fatr = base.Columns["nome_cida_fatr"];
                this.columnuf_fat = base.Columns["uf_fat"];
                this.columnobservacao = base.Columns["observacao"];
                this.columnespecific_tecnica = base.Columns["especific_tecnica"];
                this.columnnumr_ped_compra = base.Columns["numr_ped_compra"];
                this.columnddd_contato = base.Columns["ddd_contato"];
                this.columntelefone_contato = base.Columns["telefone_contato"];
                this.columncomplemento = base.Columns["complemento"];
                this.columncomplemento_entr = base.Columns["complemento_entr"];
                this.columncep_entr = base.Columns["cep_entr"];
                this.columncomplemento_fatr = base.Columns["complemento_fatr"];
                this.columncep_fatr = base.Columns["cep_fatr"];
                this.columnnome_fant_transp = base.Columns["nome_fant_transp"];
                this.columncnpj_transp = base.Columns["cnpj_transp"];
                this.columncomplemento_contato = base.Columns["complemento_contato"];
                this.columncod_produto_clie = base.Columns["cod_produto_clie"];
                this.columndt_efetivacao = base.Columns["dt_efetivacao"];
                this.columndt_liberacao = base.Columns["dt_liberacao"];
                this.columndt_entrega1 = base.Columns["dt_entrega1"];
                this.columndt_nasc_ativ = base.Columns["dt_nasc_ativ"];
                this.columnnome_prospeccao = base.Columns["nome_prospeccao"];
                this.columnendereco_prospeccao = base.Columns["endereco_prospeccao"];
                this.columnnumero_prospecacao = base.Columns["numero_prospecacao"];
                this.columnbairro_prospecacao = base.Columns["bairro_prospecacao"];
                this.columncidade_prospecacao = base.Columns["cidade_prospecacao"];
                this.columnuf_prospecacao = base.Columns["uf_prospecacao"];
                this.columnddd1_prospecacao = base.Columns["ddd1_prospecacao"];
                this.columntelefone1_prospecacao = base.Columns["telefone1_prospecacao"];
                this.columncpf_cnpj_prospeccao = base.Columns["cpf_cnpj_prospeccao"];
                this.columnrg_ie_prospeccao = base.Columns["rg_ie_prospeccao"];
                this.columndt_nascimento_prospeccao = base.Columns["dt_nascimento_prospeccao"];
                this.columnrg_ie_clie = base.Columns["rg_ie_clie"];
                this.columncep_prospeccao = base.Columns["cep_prospeccao"];
                this.columnnumero_prospeccao = base.Columns["numero_prospeccao"];
                this.columnbairro_prospeccao = base.Columns["bairro_prospeccao"];
                this.columncidade_prospeccao = base.Columns["cidade_prospeccao"];
                this.columnuf_prospeccao = base.Columns["uf_prospeccao"];
                this.columnddd1_prospeccao = base.Columns["ddd1_prospeccao"];
                this.columntelefone1_prospeccao = base.Columns["telefone1_prospeccao"];
                this.columnidade_prospeccao = base.Columns["idade_prospeccao"];
                this.columnncm = base.Columns["ncm"];
                this.columnpeso_bruto = base.Columns["peso_bruto"];
                this.columnpeso_liquido = base.Columns["peso_liquido"];
                this.columnvolume = base.Columns["volume"];
                this.columnqtde_formatado = base.Columns["qtde_formatado"];
                this.columnrazao_soc_clie = base.Columns["razao_soc_clie"];
                this.columndt_validade = base.Columns["dt_validade"];
                this.columnpeso_bruto1 = base.Columns["peso_bruto1"];
                this.columnpeso_liquido1 = base.Columns["peso_liquido1"];
                this.columnvolume1 = base.Columns["volume1"];
                this.columnrateio = base.Columns["rateio"];
                this.columnddd_transp = base.Columns["ddd_transp"];
                this.columntelefone_transp = base.Columns["telefone_transp"];
                this.columndespesa_compor_bc = base.Columns["despesa_compor_bc"];
            }
        }
    }
}

#pragma warning restore 1591
