#pragma warning disable 1591

namespace VendaBalcao {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsRelPedidoCompras")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsRelPedidoCompras : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PR_PEDIDO_ITENS_COMPRAS_LISTADataTable : global::System.Data.TypedTableBase<PR_PEDIDO_ITENS_COMPRAS_LISTARow> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnseq_item_compras = new global::System.Data.DataColumn("seq_item_compras", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseq_item_compras);
                this.columnfk_cod_emp = new global::System.Data.DataColumn("fk_cod_emp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_emp);
                this.columncod_pedido = new global::System.Data.DataColumn("cod_pedido", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncod_pedido);
                this.columnitem_pedido = new global::System.Data.DataColumn("item_pedido", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitem_pedido);
                this.columnfk_seq_cod_produto = new global::System.Data.DataColumn("fk_seq_cod_produto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_seq_cod_produto);
                this.columnfk_cod_unidade = new global::System.Data.DataColumn("fk_cod_unidade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_unidade);
                this.columnqtde = new global::System.Data.DataColumn("qtde", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqtde);
                this.columndt_entrega = new global::System.Data.DataColumn("dt_entrega", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndt_entrega);
                this.columnfk_cod_cc = new global::System.Data.DataColumn("fk_cod_cc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_cc);
                this.columnnome_cc = new global::System.Data.DataColumn("nome_cc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome_cc);
                this.columnunitario = new global::System.Data.DataColumn("unitario", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunitario);
                this.columnpercent_ipi = new global::System.Data.DataColumn("percent_ipi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpercent_ipi);
                this.columnpercent_icms = new global::System.Data.DataColumn("percent_icms", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpercent_icms);
                this.columnobs = new global::System.Data.DataColumn("obs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobs);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columnfk_cod_sub_cc = new global::System.Data.DataColumn("fk_cod_sub_cc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_sub_cc);
                this.columnnome_sub_cc = new global::System.Data.DataColumn("nome_sub_cc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome_sub_cc);
                this.columnfk_cod_orcamento = new global::System.Data.DataColumn("fk_cod_orcamento", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_orcamento);
                this.columncod_produto = new global::System.Data.DataColumn("cod_produto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncod_produto);
                this.columnnome_produto = new global::System.Data.DataColumn("nome_produto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome_produto);
                this.columnfk_cod_grupo = new global::System.Data.DataColumn("fk_cod_grupo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_grupo);
                this.columnseq_cod_pgto = new global::System.Data.DataColumn("seq_cod_pgto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseq_cod_pgto);
                this.columnnome_pgto = new global::System.Data.DataColumn("nome_pgto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome_pgto);
                this.columnfk_cod_cotacao = new global::System.Data.DataColumn("fk_cod_cotacao", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_cotacao);
                this.columnfk_cod_item_cotacao = new global::System.Data.DataColumn("fk_cod_item_cotacao", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_item_cotacao);
                this.columnfk_cod_forn = new global::System.Data.DataColumn("fk_cod_forn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_forn);
                this.columncontato = new global::System.Data.DataColumn("contato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontato);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnobservacao = new global::System.Data.DataColumn("observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservacao);
                this.columnespecific_tecnica = new global::System.Data.DataColumn("especific_tecnica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecific_tecnica);
                this.columntipo_baixa = new global::System.Data.DataColumn("tipo_baixa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_baixa);
                this.columndt_baixa = new global::System.Data.DataColumn("dt_baixa", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndt_baixa);
                this.columnbaixado_por = new global::System.Data.DataColumn("baixado_por", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbaixado_por);
                this.columnqtde_recebida = new global::System.Data.DataColumn("qtde_recebida", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqtde_recebida);
                this.columnfk_numr_op = new global::System.Data.DataColumn("fk_numr_op", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_numr_op);
                this.columnvlr_ipi = new global::System.Data.DataColumn("vlr_ipi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_ipi);
                this.columnvlr_icms = new global::System.Data.DataColumn("vlr_icms", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_icms);
                this.columnfk_id_moeda = new global::System.Data.DataColumn("fk_id_moeda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_id_moeda);
                this.columndsc_moeda = new global::System.Data.DataColumn("dsc_moeda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndsc_moeda);
                this.columnsimbolo = new global::System.Data.DataColumn("simbolo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsimbolo);
                this.columnsimbolo_moeda = new global::System.Data.DataColumn("simbolo_moeda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsimbolo_moeda);
                this.columnvlr_icms_st = new global::System.Data.DataColumn("vlr_icms_st", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_icms_st);
                this.columnvlr_ipi1 = new global::System.Data.DataColumn("vlr_ipi1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_ipi1);
                this.columnvlr_icms1 = new global::System.Data.DataColumn("vlr_icms1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_icms1);
                this.columnvlr_icms_st1 = new global::System.Data.DataColumn("vlr_icms_st1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_icms_st1);
                this.columnbase_icms_st = new global::System.Data.DataColumn("base_icms_st", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbase_icms_st);
                this.columnsit_tributaria_ICMS = new global::System.Data.DataColumn("sit_tributaria_ICMS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsit_tributaria_ICMS);
                this.columnperc_red_bc = new global::System.Data.DataColumn("perc_red_bc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperc_red_bc);
                this.columnbase_icms = new global::System.Data.DataColumn("base_icms", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbase_icms);
                this.columndesconto = new global::System.Data.DataColumn("desconto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndesconto);
                this.columnperc_icms_st = new global::System.Data.DataColumn("perc_icms_st", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperc_icms_st);
                this.columnsit_tributaria_IPI = new global::System.Data.DataColumn("sit_tributaria_IPI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsit_tributaria_IPI);
                this.columnbase_ipi = new global::System.Data.DataColumn("base_ipi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbase_ipi);
                this.columnsit_tributaria_PIS = new global::System.Data.DataColumn("sit_tributaria_PIS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsit_tributaria_PIS);
                this.columnbase_pis = new global::System.Data.DataColumn("base_pis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbase_pis);
                this.columnvlr_aliq_pis = new global::System.Data.DataColumn("vlr_aliq_pis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_aliq_pis);
                this.columnperc_pis = new global::System.Data.DataColumn("perc_pis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperc_pis);
                this.columnvlr_pis = new global::System.Data.DataColumn("vlr_pis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_pis);
                this.columnsit_tributaria_Cofins = new global::System.Data.DataColumn("sit_tributaria_Cofins", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsit_tributaria_Cofins);
                this.columnbase_cofins = new global::System.Data.DataColumn("base_cofins", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbase_cofins);
                this.columnvlr_aliq_cofins = new global::System.Data.DataColumn("vlr_aliq_cofins", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_aliq_cofins);
                this.columnperc_cofins = new global::System.Data.DataColumn("perc_cofins", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperc_cofins);
                this.columnvlr_cofins = new global::System.Data.DataColumn("vlr_cofins", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_cofins);
                this.columniva = new global::System.Data.DataColumn("iva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniva);
                this.columnfk_cod_tipo = new global::System.Data.DataColumn("fk_cod_tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfk_cod_tipo);
                this.columnorigem = new global::System.Data.DataColumn("origem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigem);
                this.columncod_cfop = new global::System.Data.DataColumn("cod_cfop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncod_cfop);
                this.columnvlr_frete = new global::System.Data.DataColumn("vlr_frete", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_frete);
                this.columnvlr_seguro = new global::System.Data.DataColumn("vlr_seguro", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_seguro);
                this.columnvlr_outras_despesas = new global::System.Data.DataColumn("vlr_outras_despesas", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlr_outras_despesas);
                this.columnresp_frete = new global::System.Data.DataColumn("resp_frete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresp_frete);
                this.columntotal_icms = new global::System.Data.DataColumn("total_icms", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal_icms);
                this.columntotal_ipi = new global::System.Data.DataColumn("total_ipi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal_ipi);
                this.columntotal_prod = new global::System.Data.DataColumn("total_prod", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal_prod);
                this.columndsc_resp_frete = new global::System.Data.DataColumn("dsc_resp_frete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndsc_resp_frete);
                this.columntotal_pedido = new global::System.Data.DataColumn("total_pedido", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal_pedido);
                this.columncod_produto_forn = new global::System.Data.DataColumn("cod_produto_forn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncod_produto_forn);
                this.columnseq_item_compras.AllowDBNull = false;
                this.columnfk_cod_emp.AllowDBNull = false;
                this.columncod_pedido.AllowDBNull = false;
                this.columnfk_seq_cod_produto.AllowDBNull = false;
                this.columnfk_cod_unidade.AllowDBNull = false;
                this.columnfk_cod_unidade.MaxLength = 20;
                this.columnqtde.AllowDBNull = false;
                this.columnfk_cod_cc.MaxLength = 30;
                this.columnnome_cc.MaxLength = 60;
                this.columnobs.MaxLength = 300;
                this.columnstatus.MaxLength = 30;
                this.columnfk_cod_sub_cc.MaxLength = 30;
                this.columnnome_sub_cc.MaxLength = 60;
                this.columncod_produto.AllowDBNull = false;
                this.columncod_produto.MaxLength = 30;
                this.columnnome_produto.MaxLength = 120;
                this.columnfk_cod_grupo.AllowDBNull = false;
                this.columnfk_cod_grupo.MaxLength = 30;
                this.columnnome_pgto.MaxLength = 60;
                this.columncontato.MaxLength = 30;
                this.columnemail.MaxLength = 30;
                this.columnobservacao.MaxLength = 600;
                this.columnespecific_tecnica.MaxLength = 2147483647;
                this.columnbaixado_por.MaxLength = 30;
                this.columnqtde_recebida.ReadOnly = true;
                this.columnfk_numr_op.MaxLength = 30;
                this.columnvlr_ipi.ReadOnly = true;
                this.columnvlr_icms.ReadOnly = true;
                this.columndsc_moeda.ReadOnly = true;
                this.columndsc_moeda.MaxLength = 60;
                this.columnsimbolo.ReadOnly = true;
                this.columnsimbolo.MaxLength = 10;
                this.columnsimbolo_moeda.ReadOnly = true;
                this.columnsimbolo_moeda.MaxLength = 10;
                this.columnsit_tributaria_ICMS.MaxLength = 3;
                this.columnsit_tributaria_IPI.MaxLength = 3;
                this.columnsit_tributaria_PIS.MaxLength = 3;
                this.columnsit_tributaria_Cofins.MaxLength = 3;
                this.columnorigem.MaxLength = 1;
                this.columncod_cfop.MaxLength = 4;
                this.columnresp_frete.MaxLength = 1;
                this.columndsc_resp_frete.ReadOnly = true;
                this.columndsc_resp_frete.MaxLength = 27;
                this.columncod_produto_forn.MaxLength = 60;
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PR_PEDIDO_ITENS_COMPRAS_LISTARow NewPR_PEDIDO_ITENS_COMPRAS_LISTARow() {
                return ((PR_PEDIDO_ITENS_COMPRAS_LISTARow)(this.NewRow()));
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PR_PEDIDO_ITENS_COMPRAS_LISTARow(builder);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PR_PEDIDO_ITENS_COMPRAS_LISTARow);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PR_PEDIDO_ITENS_COMPRAS_LISTARowChanged != null)) {
                    this.PR_PEDIDO_ITENS_COMPRAS_LISTARowChanged(this, new PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEvent(((PR_PEDIDO_ITENS_COMPRAS_LISTARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PR_PEDIDO_ITENS_COMPRAS_LISTARowChanging != null)) {
                    this.PR_PEDIDO_ITENS_COMPRAS_LISTARowChanging(this, new PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEvent(((PR_PEDIDO_ITENS_COMPRAS_LISTARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PR_PEDIDO_ITENS_COMPRAS_LISTARowDeleted != null)) {
                    this.PR_PEDIDO_ITENS_COMPRAS_LISTARowDeleted(this, new PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEvent(((PR_PEDIDO_ITENS_COMPRAS_LISTARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PR_PEDIDO_ITENS_COMPRAS_LISTARowDeleting != null)) {
                    this.PR_PEDIDO_ITENS_COMPRAS_LISTARowDeleting(this, new PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEvent(((PR_PEDIDO_ITENS_COMPRAS_LISTARow)(e.Row)), e.Action));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePR_PEDIDO_ITENS_COMPRAS_LISTARow(PR_PEDIDO_ITENS_COMPRAS_LISTARow row) {
                this.Rows.Remove(row);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsRelPedidoCompras ds = new dsRelPedidoCompras();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PR_PEDIDO_ITENS_COMPRAS_LISTADataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PR_PEDIDO_ITENS_COMPRAS_LISTARow : global::System.Data.DataRow {
            
            private PR_PEDIDO_ITENS_COMPRAS_LISTADataTable tablePR_PEDIDO_ITENS_COMPRAS_LISTA;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PR_PEDIDO_ITENS_COMPRAS_LISTARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA = ((PR_PEDIDO_ITENS_COMPRAS_LISTADataTable)(this.Table));
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int seq_item_compras {
                get {
                    return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.seq_item_comprasColumn]));
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.seq_item_comprasColumn] = value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int fk_cod_emp {
                get {
                    return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_empColumn]));
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_empColumn] = value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_pedido {
                get {
                    return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_pedidoColumn]));
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_pedidoColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int item_pedido {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.item_pedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'item_pedido\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.item_pedidoColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int fk_seq_cod_produto {
                get {
                    return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_seq_cod_produtoColumn]));
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_seq_cod_produtoColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fk_cod_unidade {
                get {
                    return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_unidadeColumn]));
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_unidadeColumn] = value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal qtde {
                get {
                    return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.qtdeColumn]));
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.qtdeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dt_entrega {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dt_entregaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_entrega\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dt_entregaColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fk_cod_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_cc\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_ccColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nome_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_cc\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_ccColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
