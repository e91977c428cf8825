#pragma warning disable 1591

namespace VendaBalcao {

    public partial class dsRelPedidoVendas : global::System.Data.DataSet {

        private PR_REL_PEDIDO_VENDASDataTable tablePR_REL_PEDIDO_VENDAS;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsRelPedidoVendas() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected dsRelPedidoVendas(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["PR_REL_PEDIDO_VENDAS"] != null)) {
                    base.Tables.Add(new PR_REL_PEDIDO_VENDASDataTable(ds.Tables["PR_REL_PEDIDO_VENDAS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PR_REL_PEDIDO_VENDASDataTable PR_REL_PEDIDO_VENDAS {
            get {
                return this.tablePR_REL_PEDIDO_VENDAS;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            dsRelPedidoVendas cln = ((dsRelPedidoVendas)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["PR_REL_PEDIDO_VENDAS"] != null)) {
                    base.Tables.Add(new PR_REL_PEDIDO_VENDASDataTable(ds.Tables["PR_REL_PEDIDO_VENDAS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tablePR_REL_PEDIDO_VENDAS = ((PR_REL_PEDIDO_VENDASDataTable)(base.Tables["PR_REL_PEDIDO_VENDAS"]));
            if ((initTable == true)) {
                if ((this.tablePR_REL_PEDIDO_VENDAS != null)) {
                    this.tablePR_REL_PEDIDO_VENDAS.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "dsRelPedidoVendas";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsRelPedidoVendas.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePR_REL_PEDIDO_VENDAS = new PR_REL_PEDIDO_VENDASDataTable();
            base.Tables.Add(this.tablePR_REL_PEDIDO_VENDAS);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializePR_REL_PEDIDO_VENDAS() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsRelPedidoVendas ds = new dsRelPedidoVendas();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!xs.Contains(dsSchema.TargetNamespace)) {
                xs.Add(dsSchema);
            }
            return type;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void PR_REL_PEDIDO_VENDASRowChangeEventHandler(object sender, PR_REL_PEDIDO_VENDASRowChangeEvent e);

        public partial class PR_REL_PEDIDO_VENDASDataTable : global::System.Data.TypedTableBase<PR_REL_PEDIDO_VENDASRow> {

            private global::System.Data.DataColumn columnfk_cod_emp;

            private global::System.Data.DataColumn columncod_pedido;

            private global::System.Data.DataColumn columnfk_cpf_cnpj_clie;

            private global::System.Data.DataColumn columncontato;

            private global::System.Data.DataColumn columnemail;

            private global::System.Data.DataColumn columnddd;

            private global::System.Data.DataColumn columntelefone;

            private global::System.Data.DataColumn columnddd_fax;

            private global::System.Data.DataColumn columnfax;

            private global::System.Data.DataColumn columnfk_cod_pgto;

            private global::System.Data.DataColumn columnfk_cod_vendedor;

            private global::System.Data.DataColumn columnperc_comissao;

            private global::System.Data.DataColumn columntipo_frete;

            private global::System.Data.DataColumn columnfk_cod_transp;

            private global::System.Data.DataColumn columnstatus;

            private global::System.Data.DataColumn columnfk_cod_orcamento;

            private global::System.Data.DataColumn columndt_criacao;

            private global::System.Data.DataColumn columncriado_por;

            private global::System.Data.DataColumn columndt_alteracao;

            private global::System.Data.DataColumn columnalterado_por;

            private global::System.Data.DataColumn columnfk_cod_emp1;

            private global::System.Data.DataColumn columncod_pedido1;

            private global::System.Data.DataColumn columnitem_pedido;

            private global::System.Data.DataColumn columnfk_seq_cod_produto;

            private global::System.Data.DataColumn columnqtde;

            private global::System.Data.DataColumn columnvlr_unitario;

            private global::System.Data.DataColumn columndt_entrega;

            private global::System.Data.DataColumn columnfk_cod_cfop;

            private global::System.Data.DataColumn columnperc_icms;

            private global::System.Data.DataColumn columnvlr_icms;

            private global::System.Data.DataColumn columnperc_ipi;

            private global::System.Data.DataColumn columnvlr_ipi;

            private global::System.Data.DataColumn columnstatus1;

            private global::System.Data.DataColumn columnfk_cod_kit;

            private global::System.Data.DataColumn columnnome_vendedor;

            private global::System.Data.DataColumn columnnome_grupo;

            private global::System.Data.DataColumn columnnome_fant_clie;

            private global::System.Data.DataColumn columncod_clie;

            private global::System.Data.DataColumn columndsc_status;

            private global::System.Data.DataColumn columncompleto;

            private global::System.Data.DataColumn columntotal_pedido;

            private global::System.Data.DataColumn columnfk_cod_clie;

            private global::System.Data.DataColumn columnvlr_frete;

            private global::System.Data.DataColumn columnvlr_seguro;

            private global::System.Data.DataColumn columnoutras_desp;

            private global::System.Data.DataColumn columntotal_prod;

            private global::System.Data.DataColumn columncod_vendedor;

            private global::System.Data.DataColumn columncod_gerente;

            private global::System.Data.DataColumn columnconsumidor_final;

            private global::System.Data.DataColumn columncontra_apresentacao;

            private global::System.Data.DataColumn columniesubtribut;

            private global::System.Data.DataColumn columntotal_icms;

            private global::System.Data.DataColumn columntotal_ipi;

            private global::System.Data.DataColumn columntotal_pis;

            private global::System.Data.DataColumn columnitem_transp;

            private global::System.Data.DataColumn columnmotorista_transp;

            private global::System.Data.DataColumn columnfk_cod_cc;

            private global::System.Data.DataColumn columnfk_sub_cod_cc;

            private global::System.Data.DataColumn columnresp_frete;

            private global::System.Data.DataColumn columnbase_icms_st;

            private global::System.Data.DataColumn columnvlr_icms_st;

            private global::System.Data.DataColumn columnsit_tributaria_ICMS;

            private global::System.Data.DataColumn columnperc_red_bc;

            private global::System.Data.DataColumn columnbase_icms;

            private global::System.Data.DataColumn columnorigem;

            private global::System.Data.DataColumn columndesconto;

            private global::System.Data.DataColumn columnperc_icms_st;

            private global::System.Data.DataColumn columnsit_tributaria_IPI;

            private global::System.Data.DataColumn columnbase_ipi;

            private global::System.Data.DataColumn columnsit_tributaria_PIS;

            private global::System.Data.DataColumn columnbase_pis;

            private global::System.Data.DataColumn columnvlr_aliq_pis;

            private global::System.Data.DataColumn columnperc_pis;

            private global::System.Data.DataColumn columnvlr_pis;

            private global::System.Data.DataColumn columnsit_tributaria_Cofins;

            private global::System.Data.DataColumn columnbase_cofins;

            private global::System.Data.DataColumn columnvlr_aliq_cofins;

            private global::System.Data.DataColumn columnperc_cofins;

            private global::System.Data.DataColumn columnvlr_cofins;

            private global::System.Data.DataColumn columntaxa_siscomex;

            private global::System.Data.DataColumn columnperc_ii;

            private global::System.Data.DataColumn columnitem_servico;

            private global::System.Data.DataColumn columnvBaseISSQN;

            private global::System.Data.DataColumn columnvAliqISSQN;

            private global::System.Data.DataColumn columnvISSQN;

            private global::System.Data.DataColumn columncMunFG;

            private global::System.Data.DataColumn columncListServ;

            private global::System.Data.DataColumn columncSitTributISSQN;

            private global::System.Data.DataColumn columniva;

            private global::System.Data.DataColumn columnfk_cod_tipo;

            private global::System.Data.DataColumn columnqtde_confronto;

            private global::System.Data.DataColumn columnperc_desconto;

            private global::System.Data.DataColumn columncontrole_pesagem;

            private global::System.Data.DataColumn columnendereco_comr;

            private global::System.Data.DataColumn columnnumero;

            private global::System.Data.DataColumn columncep_comr;

            private global::System.Data.DataColumn columnbairro_comr;

            private global::System.Data.DataColumn columndsc_pagto;

            private global::System.Data.DataColumn columnnome_cida;

            private global::System.Data.DataColumn columnuf;

            private global::System.Data.DataColumn columnplaca;

            private global::System.Data.DataColumn columnmarca_modelo;

            private global::System.Data.DataColumn columndsc_resp_frete;

            private global::System.Data.DataColumn columnnome_cc;

            private global::System.Data.DataColumn columnnome_sub_cc;

            private global::System.Data.DataColumn columncpf_cnpj_clie;

            private global::System.Data.DataColumn columnrazao_soc_transp;

            private global::System.Data.DataColumn columndsc_parcelas;

            private global::System.Data.DataColumn columncod_produto;

            private global::System.Data.DataColumn columnfk_cod_unidade;

            private global::System.Data.DataColumn columncaminho_foto;

            private global::System.Data.DataColumn columnemail_financeiro;

            private global::System.Data.DataColumn columnendereco_entr;

            private global::System.Data.DataColumn columnnumr_entr;

            private global::System.Data.DataColumn columnbairro_entr;

            private global::System.Data.DataColumn columnemail_entr;

            private global::System.Data.DataColumn columnddd_entr;

            private global::System.Data.DataColumn columntelefone_entr;

            private global::System.Data.DataColumn columncontato_entr;

            private global::System.Data.DataColumn columnendereco_fatr;

            private global::System.Data.DataColumn columnnumr_fatr;

            private global::System.Data.DataColumn columnbairro_fatr;

            private global::System.Data.DataColumn columnemail_fatr;

            private global::System.Data.DataColumn columnddd_fatr;

            private global::System.Data.DataColumn columntelefone_fatr;

            private global::System.Data.DataColumn columncontato_fatr;

            private global::System.Data.DataColumn columnnome_cida_entr;

            private global::System.Data.DataColumn columnuf_res;

            private global::System.Data.DataColumn columnnome_cida_fatr;

            private global::System.Data.DataColumn columnuf_fat;

            private global::System.Data.DataColumn columnobservacao;

            private global::System.Data.DataColumn columnespecific_tecnica;

            private global::System.Data.DataColumn columnnumr_ped_compra;

            private global::System.Data.DataColumn columnddd_contato;

            private global::System.Data.DataColumn columntelefone_contato;

            private global::System.Data.DataColumn columncomplemento;

            private global::System.Data.DataColumn columncomplemento_entr;

            private global::System.Data.DataColumn columncep_entr;

            private global::System.Data.DataColumn columncomplemento_fatr;

            private global::System.Data.DataColumn columncep_fatr;

            private global::System.Data.DataColumn columnnome_fant_transp;

            private global::System.Data.DataColumn columncnpj_transp;

            private global::System.Data.DataColumn columncomplemento_contato;

            private global::System.Data.DataColumn columncod_produto_clie;

            private global::System.Data.DataColumn columndt_efetivacao;

            private global::System.Data.DataColumn columndt_liberacao;

            private global::System.Data.DataColumn columndt_entrega1;

            private global::System.Data.DataColumn columndt_nasc_ativ;

            private global::System.Data.DataColumn columnnome_prospeccao;

            private global::System.Data.DataColumn columnendereco_prospeccao;

            private global::System.Data.DataColumn columnnumero_prospecacao;

            private global::System.Data.DataColumn columnbairro_prospecacao;

            private global::System.Data.DataColumn columncidade_prospecacao;

            private global::System.Data.DataColumn columnuf_prospecacao;

            private global::System.Data.DataColumn columnddd1_prospecacao;

            private global::System.Data.DataColumn columntelefone1_prospecacao;

            private global::System.Data.DataColumn columncpf_cnpj_prospeccao;

            private global::System.Data.DataColumn columnrg_ie_prospeccao;

            private global::System.Data.DataColumn columndt_nascimento_prospeccao;

            private global::System.Data.DataColumn columnrg_ie_clie;

            private global::System.Data.DataColumn columncep_prospeccao;

            private global::System.Data.DataColumn columnnumero_prospeccao;

            private global::System.Data.DataColumn columnbairro_prospeccao;

            private global::System.Data.DataColumn columncidade_prospeccao;

            private global::System.Data.DataColumn columnuf_prospeccao;

            private global::System.Data.DataColumn columnddd1_prospeccao;

            private global::System.Data.DataColumn columntelefone1_prospeccao;

            private global::System.Data.DataColumn columnidade_prospeccao;

            private global::System.Data.DataColumn columnncm;

            private global::System.Data.DataColumn columnpeso_bruto;

            private global::System.Data.DataColumn columnpeso_liquido;

            private global::System.Data.DataColumn columnvolume;

            private global::System.Data.DataColumn columnqtde_formatado;

            private global::System.Data.DataColumn columnrazao_soc_clie;

            private global::System.Data.DataColumn columndt_validade;

            private global::System.Data.DataColumn columnpeso_bruto1;

            private global::System.Data.DataColumn columnpeso_liquido1;

            private global::System.Data.DataColumn columnvolume1;

            private global::System.Data.DataColumn columnrateio;

            private global::System.Data.DataColumn columnddd_transp;

            private global::System.Data.DataColumn columntelefone_transp;

            private global::System.Data.DataColumn columndespesa_compor_bc;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_REL_PEDIDO_VENDASDataTable() {
                this.TableName = "PR_REL_PEDIDO_VENDAS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PR_REL_PEDIDO_VENDASDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected PR_REL_PEDIDO_VENDASDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_empColumn {
                get {
                    return this.columnfk_cod_emp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_pedidoColumn {
                get {
                    return this.columncod_pedido;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cpf_cnpj_clieColumn {
                get {
                    return this.columnfk_cpf_cnpj_clie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn contatoColumn {
                get {
                    return this.columncontato;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dddColumn {
                get {
                    return this.columnddd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn telefoneColumn {
                get {
                    return this.columntelefone;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ddd_faxColumn {
                get {
                    return this.columnddd_fax;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_pgtoColumn {
                get {
                    return this.columnfk_cod_pgto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_vendedorColumn {
                get {
                    return this.columnfk_cod_vendedor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_comissaoColumn {
                get {
                    return this.columnperc_comissao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tipo_freteColumn {
                get {
                    return this.columntipo_frete;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_transpColumn {
                get {
                    return this.columnfk_cod_transp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_orcamentoColumn {
                get {
                    return this.columnfk_cod_orcamento;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_criacaoColumn {
                get {
                    return this.columndt_criacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn criado_porColumn {
                get {
                    return this.columncriado_por;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_alteracaoColumn {
                get {
                    return this.columndt_alteracao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn alterado_porColumn {
                get {
                    return this.columnalterado_por;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_emp1Column {
                get {
                    return this.columnfk_cod_emp1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_pedido1Column {
                get {
                    return this.columncod_pedido1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn item_pedidoColumn {
                get {
                    return this.columnitem_pedido;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_seq_cod_produtoColumn {
                get {
                    return this.columnfk_seq_cod_produto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn qtdeColumn {
                get {
                    return this.columnqtde;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_unitarioColumn {
                get {
                    return this.columnvlr_unitario;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_entregaColumn {
                get {
                    return this.columndt_entrega;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_cfopColumn {
                get {
                    return this.columnfk_cod_cfop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_icmsColumn {
                get {
                    return this.columnperc_icms;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_icmsColumn {
                get {
                    return this.columnvlr_icms;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_ipiColumn {
                get {
                    return this.columnperc_ipi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_ipiColumn {
                get {
                    return this.columnvlr_ipi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn status1Column {
                get {
                    return this.columnstatus1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_kitColumn {
                get {
                    return this.columnfk_cod_kit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_vendedorColumn {
                get {
                    return this.columnnome_vendedor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_grupoColumn {
                get {
                    return this.columnnome_grupo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_fant_clieColumn {
                get {
                    return this.columnnome_fant_clie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_clieColumn {
                get {
                    return this.columncod_clie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dsc_statusColumn {
                get {
                    return this.columndsc_status;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn completoColumn {
                get {
                    return this.columncompleto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn total_pedidoColumn {
                get {
                    return this.columntotal_pedido;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_clieColumn {
                get {
                    return this.columnfk_cod_clie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_freteColumn {
                get {
                    return this.columnvlr_frete;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_seguroColumn {
                get {
                    return this.columnvlr_seguro;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn outras_despColumn {
                get {
                    return this.columnoutras_desp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn total_prodColumn {
                get {
                    return this.columntotal_prod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_vendedorColumn {
                get {
                    return this.columncod_vendedor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_gerenteColumn {
                get {
                    return this.columncod_gerente;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn consumidor_finalColumn {
                get {
                    return this.columnconsumidor_final;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn contra_apresentacaoColumn {
                get {
                    return this.columncontra_apresentacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn iesubtributColumn {
                get {
                    return this.columniesubtribut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn total_icmsColumn {
                get {
                    return this.columntotal_icms;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn total_ipiColumn {
                get {
                    return this.columntotal_ipi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn total_pisColumn {
                get {
                    return this.columntotal_pis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn item_transpColumn {
                get {
                    return this.columnitem_transp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn motorista_transpColumn {
                get {
                    return this.columnmotorista_transp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_ccColumn {
                get {
                    return this.columnfk_cod_cc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_sub_cod_ccColumn {
                get {
                    return this.columnfk_sub_cod_cc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn resp_freteColumn {
                get {
                    return this.columnresp_frete;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn base_icms_stColumn {
                get {
                    return this.columnbase_icms_st;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_icms_stColumn {
                get {
                    return this.columnvlr_icms_st;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sit_tributaria_ICMSColumn {
                get {
                    return this.columnsit_tributaria_ICMS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_red_bcColumn {
                get {
                    return this.columnperc_red_bc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn base_icmsColumn {
                get {
                    return this.columnbase_icms;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn origemColumn {
                get {
                    return this.columnorigem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn descontoColumn {
                get {
                    return this.columndesconto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_icms_stColumn {
                get {
                    return this.columnperc_icms_st;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sit_tributaria_IPIColumn {
                get {
                    return this.columnsit_tributaria_IPI;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn base_ipiColumn {
                get {
                    return this.columnbase_ipi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sit_tributaria_PISColumn {
                get {
                    return this.columnsit_tributaria_PIS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn base_pisColumn {
                get {
                    return this.columnbase_pis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_aliq_pisColumn {
                get {
                    return this.columnvlr_aliq_pis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_pisColumn {
                get {
                    return this.columnperc_pis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_pisColumn {
                get {
                    return this.columnvlr_pis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sit_tributaria_CofinsColumn {
                get {
                    return this.columnsit_tributaria_Cofins;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn base_cofinsColumn {
                get {
                    return this.columnbase_cofins;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_aliq_cofinsColumn {
                get {
                    return this.columnvlr_aliq_cofins;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_cofinsColumn {
                get {
                    return this.columnperc_cofins;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_cofinsColumn {
                get {
                    return this.columnvlr_cofins;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn taxa_siscomexColumn {
                get {
                    return this.columntaxa_siscomex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_iiColumn {
                get {
                    return this.columnperc_ii;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn item_servicoColumn {
                get {
                    return this.columnitem_servico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vBaseISSQNColumn {
                get {
                    return this.columnvBaseISSQN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vAliqISSQNColumn {
                get {
                    return this.columnvAliqISSQN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vISSQNColumn {
                get {
                    return this.columnvISSQN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cMunFGColumn {
                get {
                    return this.columncMunFG;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cListServColumn {
                get {
                    return this.columncListServ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cSitTributISSQNColumn {
                get {
                    return this.columncSitTributISSQN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ivaColumn {
                get {
                    return this.columniva;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_tipoColumn {
                get {
                    return this.columnfk_cod_tipo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn qtde_confrontoColumn {
                get {
                    return this.columnqtde_confronto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn perc_descontoColumn {
                get {
                    return this.columnperc_desconto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn controle_pesagemColumn {
                get {
                    return this.columncontrole_pesagem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn endereco_comrColumn {
                get {
                    return this.columnendereco_comr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn numeroColumn {
                get {
                    return this.columnnumero;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cep_comrColumn {
                get {
                    return this.columncep_comr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn bairro_comrColumn {
                get {
                    return this.columnbairro_comr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dsc_pagtoColumn {
                get {
                    return this.columndsc_pagto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_cidaColumn {
                get {
                    return this.columnnome_cida;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ufColumn {
                get {
                    return this.columnuf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn placaColumn {
                get {
                    return this.columnplaca;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn marca_modeloColumn {
                get {
                    return this.columnmarca_modelo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dsc_resp_freteColumn {
                get {
                    return this.columndsc_resp_frete;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_ccColumn {
                get {
                    return this.columnnome_cc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_sub_ccColumn {
                get {
                    return this.columnnome_sub_cc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cpf_cnpj_clieColumn {
                get {
                    return this.columncpf_cnpj_clie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn razao_soc_transpColumn {
                get {
                    return this.columnrazao_soc_transp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dsc_parcelasColumn {
                get {
                    return this.columndsc_parcelas;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_produtoColumn {
                get {
                    return this.columncod_produto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_unidadeColumn {
                get {
                    return this.columnfk_cod_unidade;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn caminho_fotoColumn {
                get {
                    return this.columncaminho_foto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn email_financeiroColumn {
                get {
                    return this.columnemail_financeiro;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn endereco_entrColumn {
                get {
                    return this.columnendereco_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn numr_entrColumn {
                get {
                    return this.columnnumr_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn bairro_entrColumn {
                get {
                    return this.columnbairro_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn email_entrColumn {
                get {
                    return this.columnemail_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ddd_entrColumn {
                get {
                    return this.columnddd_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn telefone_entrColumn {
                get {
                    return this.columntelefone_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn contato_entrColumn {
                get {
                    return this.columncontato_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn endereco_fatrColumn {
                get {
                    return this.columnendereco_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn numr_fatrColumn {
                get {
                    return this.columnnumr_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn bairro_fatrColumn {
                get {
                    return this.columnbairro_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn email_fatrColumn {
                get {
                    return this.columnemail_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ddd_fatrColumn {
                get {
                    return this.columnddd_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn telefone_fatrColumn {
                get {
                    return this.columntelefone_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn contato_fatrColumn {
                get {
                    return this.columncontato_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_cida_entrColumn {
                get {
                    return this.columnnome_cida_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn uf_resColumn {
                get {
                    return this.columnuf_res;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_cida_fatrColumn {
                get {
                    return this.columnnome_cida_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn uf_fatColumn {
                get {
                    return this.columnuf_fat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn observacaoColumn {
                get {
                    return this.columnobservacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn especific_tecnicaColumn {
                get {
                    return this.columnespecific_tecnica;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn numr_ped_compraColumn {
                get {
                    return this.columnnumr_ped_compra;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ddd_contatoColumn {
                get {
                    return this.columnddd_contato;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn telefone_contatoColumn {
                get {
                    return this.columntelefone_contato;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn complementoColumn {
                get {
                    return this.columncomplemento;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn complemento_entrColumn {
                get {
                    return this.columncomplemento_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cep_entrColumn {
                get {
                    return this.columncep_entr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn complemento_fatrColumn {
                get {
                    return this.columncomplemento_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cep_fatrColumn {
                get {
                    return this.columncep_fatr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_fant_transpColumn {
                get {
                    return this.columnnome_fant_transp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cnpj_transpColumn {
                get {
                    return this.columncnpj_transp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn complemento_contatoColumn {
                get {
                    return this.columncomplemento_contato;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_produto_clieColumn {
                get {
                    return this.columncod_produto_clie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_efetivacaoColumn {
                get {
                    return this.columndt_efetivacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_liberacaoColumn {
                get {
                    return this.columndt_liberacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_entrega1Column {
                get {
                    return this.columndt_entrega1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_nasc_ativColumn {
                get {
                    return this.columndt_nasc_ativ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_prospeccaoColumn {
                get {
                    return this.columnnome_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn endereco_prospeccaoColumn {
                get {
                    return this.columnendereco_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn numero_prospecacaoColumn {
                get {
                    return this.columnnumero_prospecacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn bairro_prospecacaoColumn {
                get {
                    return this.columnbairro_prospecacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cidade_prospecacaoColumn {
                get {
                    return this.columncidade_prospecacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn uf_prospecacaoColumn {
                get {
                    return this.columnuf_prospecacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ddd1_prospecacaoColumn {
                get {
                    return this.columnddd1_prospecacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn telefone1_prospecacaoColumn {
                get {
                    return this.columntelefone1_prospecacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cpf_cnpj_prospeccaoColumn {
                get {
                    return this.columncpf_cnpj_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn rg_ie_prospeccaoColumn {
                get {
                    return this.columnrg_ie_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_nascimento_prospeccaoColumn {
                get {
                    return this.columndt_nascimento_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn rg_ie_clieColumn {
                get {
                    return this.columnrg_ie_clie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cep_prospeccaoColumn {
                get {
                    return this.columncep_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn numero_prospeccaoColumn {
                get {
                    return this.columnnumero_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn bairro_prospeccaoColumn {
                get {
                    return this.columnbairro_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cidade_prospeccaoColumn {
                get {
                    return this.columncidade_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn uf_prospeccaoColumn {
                get {
                    return this.columnuf_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ddd1_prospeccaoColumn {
                get {
                    return this.columnddd1_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn telefone1_prospeccaoColumn {
                get {
                    return this.columntelefone1_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn idade_prospeccaoColumn {
                get {
                    return this.columnidade_prospeccao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ncmColumn {
                get {
                    return this.columnncm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn peso_brutoColumn {
                get {
                    return this.columnpeso_bruto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn peso_liquidoColumn {
                get {
                    return this.columnpeso_liquido;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn volumeColumn {
                get {
                    return this.columnvolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn qtde_formatadoColumn {
                get {
                    return this.columnqtde_formatado;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn razao_soc_clieColumn {
                get {
                    return this.columnrazao_soc_clie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_validadeColumn {
                get {
                    return this.columndt_validade;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn peso_bruto1Column {
                get {
                    return this.columnpeso_bruto1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn peso_liquido1Column {
                get {
                    return this.columnpeso_liquido1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn volume1Column {
                get {
                    return this.columnvolume1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn rateioColumn {
                get {
                    return this.columnrateio;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ddd_transpColumn {
                get {
                    return this.columnddd_transp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn telefone_transpColumn {
                get {
                    return this.columntelefone_transp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn despesa_compor_bcColumn {
                get {
                    return this.columndespesa_compor_bc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_REL_PEDIDO_VENDASRow this[int index] {
                get {
                    return ((PR_REL_PEDIDO_VENDASRow)(this.Rows[index]));
                }
            }

            public event PR_REL_PEDIDO_VENDASRowChangeEventHandler PR_REL_PEDIDO_VENDASRowChanging;

            public event PR_REL_PEDIDO_VENDASRowChangeEventHandler PR_REL_PEDIDO_VENDASRowChanged;

            public event PR_REL_PEDIDO_VENDASRowChangeEventHandler PR_REL_PEDIDO_VENDASRowDeleting;

            public event PR_REL_PEDIDO_VENDASRowChangeEventHandler PR_REL_PEDIDO_VENDASRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddPR_REL_PEDIDO_VENDASRow(PR_REL_PEDIDO_VENDASRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_REL_PEDIDO_VENDASRow NewPR_REL_PEDIDO_VENDASRow() {
                return ((PR_REL_PEDIDO_VENDASRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PR_REL_PEDIDO_VENDASRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PR_REL_PEDIDO_VENDASRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PR_REL_PEDIDO_VENDASRowChanged != null)) {
                    this.PR_REL_PEDIDO_VENDASRowChanged(this, new PR_REL_PEDIDO_VENDASRowChangeEvent(((PR_REL_PEDIDO_VENDASRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PR_REL_PEDIDO_VENDASRowChanging != null)) {
                    this.PR_REL_PEDIDO_VENDASRowChanging(this, new PR_REL_PEDIDO_VENDASRowChangeEvent(((PR_REL_PEDIDO_VENDASRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PR_REL_PEDIDO_VENDASRowDeleted != null)) {
                    this.PR_REL_PEDIDO_VENDASRowDeleted(this, new PR_REL_PEDIDO_VENDASRowChangeEvent(((PR_REL_PEDIDO_VENDASRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PR_REL_PEDIDO_VENDASRowDeleting != null)) {
                    this.PR_REL_PEDIDO_VENDASRowDeleting(this, new PR_REL_PEDIDO_VENDASRowChangeEvent(((PR_REL_PEDIDO_VENDASRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovePR_REL_PEDIDO_VENDASRow(PR_REL_PEDIDO_VENDASRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsRelPedidoVendas ds = new dsRelPedidoVendas();
                global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
                any.Namespace = "http://www.w3.org/2001/XMLSchema";
                any.MinOccurs = new decimal(0);
                any.MaxOccurs = decimal.MaxValue;
                any.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any);
                global::System.Xml.Schema.XmlSchemaAttribute attribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute.Name = "tableTypeName";
                attribute.FixedValue = "PR_REL_PEDIDO_VENDASDataTable";
                type.Attributes.Add(attribute);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (!xs.Contains(dsSchema.TargetNamespace)) {
                    xs.Add(dsSchema);
                }
                return type;
            }

        }

        public partial class PR_REL_PEDIDO_VENDASRow : global::System.Data.DataRow {

            private PR_REL_PEDIDO_VENDASDataTable tablePR_REL_PEDIDO_VENDAS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PR_REL_PEDIDO_VENDASRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePR_REL_PEDIDO_VENDAS = ((PR_REL_PEDIDO_VENDASDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_emp {
                get {
                    return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_empColumn]));
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_empColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_pedido {
                get {
                    return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.cod_pedidoColumn]));
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cod_pedidoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fk_cpf_cnpj_clie {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cpf_cnpj_clieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cpf_cnpj_clie\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cpf_cnpj_clieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string contato {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.contatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'contato\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.contatoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string email {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.emailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ddd {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.dddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ddd\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dddColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string telefone {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.telefoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'telefone\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.telefoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ddd_fax {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ddd_faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ddd_fax\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ddd_faxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fax {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fax\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.faxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_pgto {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_pgtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_pgto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_pgtoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_vendedor {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_vendedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_vendedor\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_vendedorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_comissao {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_comissaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_comissao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_comissaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string tipo_frete {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.tipo_freteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tipo_frete\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.tipo_freteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_transp {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_transpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_transp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_transpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int status {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.statusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_orcamento {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_orcamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_orcamento\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_orcamentoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime dt_criacao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_criacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_criacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_criacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string criado_por {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.criado_porColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'criado_por\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.criado_porColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime dt_alteracao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_alteracaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_alteracao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_alteracaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string alterado_por {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.alterado_porColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alterado_por\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.alterado_porColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_emp1 {
                get {
                    return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_emp1Column]));
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_emp1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_pedido1 {
                get {
                    return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.cod_pedido1Column]));
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cod_pedido1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int item_pedido {
                get {
                    return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.item_pedidoColumn]));
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.item_pedidoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_seq_cod_produto {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_seq_cod_produtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_seq_cod_produto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_seq_cod_produtoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal qtde {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.qtdeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qtde\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.qtdeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_unitario {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_unitarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_unitario\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_unitarioColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime dt_entrega {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_entregaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_entrega\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_entregaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_cfop {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_cfopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_cfop\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_cfopColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_icms {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_icmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_icms\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_icmsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_icms {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_icmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_icms\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_icmsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_ipi {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_ipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_ipi\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_ipiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_ipi {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_ipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_ipi\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_ipiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int status1 {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.status1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status1\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.status1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fk_cod_kit {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_kitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_kit\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_kitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_vendedor {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_vendedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_vendedor\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_vendedorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_grupo {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_grupoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_grupo\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_grupoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_fant_clie {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_fant_clieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_fant_clie\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_fant_clieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_clie {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.cod_clieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_clie\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cod_clieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_status {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.dsc_statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dsc_status\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dsc_statusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string completo {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.completoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'completo\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.completoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_pedido {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.total_pedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_pedido\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.total_pedidoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_clie {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_clieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_clie\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_clieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_frete {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_freteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_frete\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_freteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_seguro {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_seguroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_seguro\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_seguroColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal outras_desp {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.outras_despColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'outras_desp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.outras_despColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_prod {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.total_prodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_prod\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.total_prodColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_vendedor {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.cod_vendedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_vendedor\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cod_vendedorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_gerente {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.cod_gerenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_gerente\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cod_gerenteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string consumidor_final {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.consumidor_finalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'consumidor_final\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.consumidor_finalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string contra_apresentacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.contra_apresentacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'contra_apresentacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.contra_apresentacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string iesubtribut {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.iesubtributColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'iesubtribut\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.iesubtributColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_icms {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.total_icmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_icms\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.total_icmsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_ipi {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.total_ipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_ipi\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.total_ipiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.total_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_pis\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.total_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int item_transp {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.item_transpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'item_transp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.item_transpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string motorista_transp {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.motorista_transpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'motorista_transp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.motorista_transpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fk_cod_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_cc\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_ccColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fk_sub_cod_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_sub_cod_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_sub_cod_cc\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_sub_cod_ccColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string resp_frete {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.resp_freteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'resp_frete\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.resp_freteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_icms_st {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.base_icms_stColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_icms_st\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.base_icms_stColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_icms_st {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_icms_stColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_icms_st\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_icms_stColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sit_tributaria_ICMS {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_ICMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sit_tributaria_ICMS\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_ICMSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_red_bc {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_red_bcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_red_bc\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_red_bcColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_icms {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.base_icmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_icms\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.base_icmsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string origem {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.origemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'origem\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.origemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal desconto {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.descontoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'desconto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.descontoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_icms_st {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_icms_stColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_icms_st\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_icms_stColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sit_tributaria_IPI {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_IPIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sit_tributaria_IPI\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_IPIColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_ipi {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.base_ipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_ipi\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.base_ipiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sit_tributaria_PIS {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_PISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sit_tributaria_PIS\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_PISColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.base_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_pis\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.base_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_aliq_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_aliq_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_aliq_pis\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_aliq_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_pis\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_pis\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sit_tributaria_Cofins {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_CofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sit_tributaria_Cofins\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_CofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_cofins {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.base_cofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_cofins\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.base_cofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_aliq_cofins {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_aliq_cofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_aliq_cofins\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_aliq_cofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_cofins {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_cofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_cofins\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_cofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_cofins {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vlr_cofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_cofins\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vlr_cofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal taxa_siscomex {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.taxa_siscomexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'taxa_siscomex\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.taxa_siscomexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_ii {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_iiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_ii\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_iiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string item_servico {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.item_servicoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'item_servico\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.item_servicoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vBaseISSQN {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vBaseISSQNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vBaseISSQN\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vBaseISSQNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vAliqISSQN {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vAliqISSQNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vAliqISSQN\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vAliqISSQNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vISSQN {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.vISSQNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vISSQN\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.vISSQNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cMunFG {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cMunFGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cMunFG\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cMunFGColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cListServ {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.cListServColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cListServ\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cListServColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cSitTributISSQN {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cSitTributISSQNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cSitTributISSQN\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cSitTributISSQNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal iva {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.ivaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'iva\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ivaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_tipo {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_tipoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_tipo\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_tipoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal qtde_confronto {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.qtde_confrontoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qtde_confronto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.qtde_confrontoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_desconto {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.perc_descontoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_desconto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.perc_descontoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string controle_pesagem {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.controle_pesagemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'controle_pesagem\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.controle_pesagemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string endereco_comr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.endereco_comrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'endereco_comr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.endereco_comrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string numero {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.numeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numero\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.numeroColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cep_comr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cep_comrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cep_comr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cep_comrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string bairro_comr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.bairro_comrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bairro_comr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.bairro_comrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_pagto {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.dsc_pagtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dsc_pagto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dsc_pagtoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_cida {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_cidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_cida\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_cidaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string uf {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ufColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uf\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ufColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string placa {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.placaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'placa\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.placaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string marca_modelo {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.marca_modeloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'marca_modelo\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.marca_modeloColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_resp_frete {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.dsc_resp_freteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dsc_resp_frete\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dsc_resp_freteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_cc\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_ccColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_sub_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_sub_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_sub_cc\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_sub_ccColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cpf_cnpj_clie {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cpf_cnpj_clieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cpf_cnpj_clie\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cpf_cnpj_clieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string razao_soc_transp {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.razao_soc_transpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'razao_soc_transp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.razao_soc_transpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_parcelas {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.dsc_parcelasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dsc_parcelas\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dsc_parcelasColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cod_produto {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cod_produtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_produto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cod_produtoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fk_cod_unidade {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_unidadeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_unidade\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_unidadeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string caminho_foto {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.caminho_fotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'caminho_foto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.caminho_fotoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string email_financeiro {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.email_financeiroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email_financeiro\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.email_financeiroColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string endereco_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.endereco_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'endereco_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.endereco_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string numr_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.numr_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numr_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.numr_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string bairro_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.bairro_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bairro_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.bairro_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string email_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.email_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.email_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ddd_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ddd_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ddd_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ddd_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string telefone_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.telefone_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'telefone_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.telefone_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string contato_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.contato_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'contato_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.contato_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string endereco_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.endereco_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'endereco_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.endereco_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string numr_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.numr_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numr_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.numr_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string bairro_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.bairro_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bairro_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.bairro_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string email_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.email_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.email_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ddd_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ddd_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ddd_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ddd_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string telefone_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.telefone_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'telefone_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.telefone_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string contato_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.contato_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'contato_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.contato_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_cida_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_cida_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_cida_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_cida_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string uf_res {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.uf_resColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uf_res\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.uf_resColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_cida_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_cida_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_cida_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_cida_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string uf_fat {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.uf_fatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uf_fat\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.uf_fatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string observacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.observacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'observacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.observacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string especific_tecnica {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.especific_tecnicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'especific_tecnica\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.especific_tecnicaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int numr_ped_compra {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.numr_ped_compraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numr_ped_compra\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.numr_ped_compraColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ddd_contato {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ddd_contatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ddd_contato\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ddd_contatoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string telefone_contato {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.telefone_contatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'telefone_contato\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.telefone_contatoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string complemento {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.complementoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'complemento\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.complementoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string complemento_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.complemento_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'complemento_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.complemento_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cep_entr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cep_entrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cep_entr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cep_entrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string complemento_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.complemento_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'complemento_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.complemento_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cep_fatr {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cep_fatrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cep_fatr\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cep_fatrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_fant_transp {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_fant_transpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_fant_transp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_fant_transpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cnpj_transp {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cnpj_transpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cnpj_transp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cnpj_transpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string complemento_contato {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.complemento_contatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'complemento_contato\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.complemento_contatoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cod_produto_clie {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cod_produto_clieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_produto_clie\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cod_produto_clieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime dt_efetivacao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_efetivacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_efetivacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_efetivacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime dt_liberacao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_liberacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_liberacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_liberacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dt_entrega1 {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_entrega1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_entrega1\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_entrega1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime dt_nasc_ativ {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_nasc_ativColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_nasc_ativ\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_nasc_ativColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.nome_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.nome_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string endereco_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.endereco_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'endereco_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.endereco_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string numero_prospecacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.numero_prospecacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numero_prospecacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.numero_prospecacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string bairro_prospecacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.bairro_prospecacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bairro_prospecacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.bairro_prospecacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cidade_prospecacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cidade_prospecacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cidade_prospecacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cidade_prospecacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string uf_prospecacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.uf_prospecacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uf_prospecacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.uf_prospecacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ddd1_prospecacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ddd1_prospecacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ddd1_prospecacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ddd1_prospecacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string telefone1_prospecacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.telefone1_prospecacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'telefone1_prospecacao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.telefone1_prospecacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cpf_cnpj_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cpf_cnpj_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cpf_cnpj_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cpf_cnpj_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string rg_ie_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.rg_ie_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rg_ie_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.rg_ie_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime dt_nascimento_prospeccao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_nascimento_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_nascimento_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_nascimento_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string rg_ie_clie {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.rg_ie_clieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rg_ie_clie\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.rg_ie_clieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cep_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cep_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cep_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cep_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string numero_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.numero_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numero_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.numero_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string bairro_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.bairro_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bairro_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.bairro_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cidade_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.cidade_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cidade_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.cidade_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string uf_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.uf_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uf_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.uf_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ddd1_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ddd1_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ddd1_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ddd1_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string telefone1_prospeccao {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.telefone1_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'telefone1_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.telefone1_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int idade_prospeccao {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.idade_prospeccaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idade_prospeccao\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.idade_prospeccaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ncm {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ncmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ncm\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ncmColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string peso_bruto {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.peso_brutoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'peso_bruto\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.peso_brutoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string peso_liquido {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.peso_liquidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'peso_liquido\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.peso_liquidoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string volume {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.volumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'volume\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.volumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string qtde_formatado {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.qtde_formatadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qtde_formatado\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.qtde_formatadoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string razao_soc_clie {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.razao_soc_clieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'razao_soc_clie\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.razao_soc_clieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int dt_validade {
                get {
                    try {
                        return ((int)(this[this.tablePR_REL_PEDIDO_VENDAS.dt_validadeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_validade\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.dt_validadeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal peso_bruto1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.peso_bruto1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'peso_bruto1\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.peso_bruto1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal peso_liquido1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.peso_liquido1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'peso_liquido1\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.peso_liquido1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal volume1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.volume1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'volume1\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.volume1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal rateio {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_REL_PEDIDO_VENDAS.rateioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rateio\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.rateioColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ddd_transp {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.ddd_transpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ddd_transp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.ddd_transpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string telefone_transp {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.telefone_transpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'telefone_transp\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.telefone_transpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string despesa_compor_bc {
                get {
                    try {
                        return ((string)(this[this.tablePR_REL_PEDIDO_VENDAS.despesa_compor_bcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'despesa_compor_bc\' in table \'PR_REL_PEDIDO_VENDAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_REL_PEDIDO_VENDAS.despesa_compor_bcColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cpf_cnpj_clieNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cpf_cnpj_clieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cpf_cnpj_clieNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cpf_cnpj_clieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IscontatoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.contatoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetcontatoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.contatoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsemailNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.emailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetemailNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.emailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdddNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dddColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdddNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dddColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IstelefoneNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.telefoneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SettelefoneNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.telefoneColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isddd_faxNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ddd_faxColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setddd_faxNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ddd_faxColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsfaxNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.faxColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetfaxNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.faxColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_pgtoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_pgtoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_pgtoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_pgtoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_vendedorNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_vendedorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_vendedorNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_vendedorColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_comissaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_comissaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_comissaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_comissaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istipo_freteNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.tipo_freteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settipo_freteNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.tipo_freteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_transpNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_transpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_transpNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_transpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsstatusNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.statusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetstatusNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.statusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_orcamentoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_orcamentoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_orcamentoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_orcamentoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_criacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_criacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_criacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_criacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscriado_porNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.criado_porColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcriado_porNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.criado_porColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_alteracaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_alteracaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_alteracaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_alteracaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isalterado_porNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.alterado_porColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setalterado_porNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.alterado_porColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_seq_cod_produtoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_seq_cod_produtoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_seq_cod_produtoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_seq_cod_produtoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsqtdeNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.qtdeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetqtdeNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.qtdeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_unitarioNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_unitarioColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_unitarioNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_unitarioColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_entregaNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_entregaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_entregaNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_entregaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_cfopNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_cfopColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_cfopNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_cfopColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_icmsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_icmsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_icmsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_icmsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_icmsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_icmsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_icmsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_icmsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_ipiNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_ipiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_ipiNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_ipiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_ipiNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_ipiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_ipiNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_ipiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isstatus1Null() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.status1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setstatus1Null() {
                this[this.tablePR_REL_PEDIDO_VENDAS.status1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_kitNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_kitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_kitNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_kitColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_vendedorNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_vendedorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_vendedorNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_vendedorColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_grupoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_grupoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_grupoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_grupoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_fant_clieNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_fant_clieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_fant_clieNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_fant_clieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscod_clieNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cod_clieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcod_clieNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cod_clieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdsc_statusNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dsc_statusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdsc_statusNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dsc_statusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IscompletoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.completoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetcompletoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.completoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_pedidoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.total_pedidoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_pedidoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.total_pedidoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_clieNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_clieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_clieNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_clieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_freteNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_freteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_freteNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_freteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_seguroNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_seguroColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_seguroNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_seguroColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isoutras_despNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.outras_despColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setoutras_despNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.outras_despColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_prodNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.total_prodColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_prodNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.total_prodColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscod_vendedorNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cod_vendedorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcod_vendedorNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cod_vendedorColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscod_gerenteNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cod_gerenteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcod_gerenteNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cod_gerenteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isconsumidor_finalNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.consumidor_finalColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setconsumidor_finalNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.consumidor_finalColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscontra_apresentacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.contra_apresentacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcontra_apresentacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.contra_apresentacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsiesubtributNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.iesubtributColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetiesubtributNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.iesubtributColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_icmsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.total_icmsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_icmsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.total_icmsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_ipiNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.total_ipiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_ipiNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.total_ipiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_pisNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.total_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_pisNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.total_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isitem_transpNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.item_transpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setitem_transpNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.item_transpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Ismotorista_transpNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.motorista_transpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setmotorista_transpNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.motorista_transpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_ccNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_ccNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_sub_cod_ccNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_sub_cod_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_sub_cod_ccNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_sub_cod_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isresp_freteNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.resp_freteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setresp_freteNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.resp_freteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_icms_stNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.base_icms_stColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_icms_stNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.base_icms_stColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_icms_stNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_icms_stColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_icms_stNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_icms_stColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issit_tributaria_ICMSNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_ICMSColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsit_tributaria_ICMSNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_ICMSColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_red_bcNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_red_bcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_red_bcNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_red_bcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_icmsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.base_icmsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_icmsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.base_icmsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsorigemNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.origemColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetorigemNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.origemColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdescontoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.descontoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdescontoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.descontoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_icms_stNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_icms_stColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_icms_stNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_icms_stColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issit_tributaria_IPINull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_IPIColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsit_tributaria_IPINull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_IPIColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_ipiNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.base_ipiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_ipiNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.base_ipiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issit_tributaria_PISNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_PISColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsit_tributaria_PISNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_PISColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_pisNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.base_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_pisNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.base_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_aliq_pisNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_aliq_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_aliq_pisNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_aliq_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_pisNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_pisNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_pisNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_pisNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issit_tributaria_CofinsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_CofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsit_tributaria_CofinsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.sit_tributaria_CofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_cofinsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.base_cofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_cofinsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.base_cofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_aliq_cofinsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_aliq_cofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_aliq_cofinsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_aliq_cofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_cofinsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_cofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_cofinsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_cofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_cofinsNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vlr_cofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_cofinsNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vlr_cofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istaxa_siscomexNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.taxa_siscomexColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settaxa_siscomexNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.taxa_siscomexColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_iiNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_iiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_iiNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_iiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isitem_servicoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.item_servicoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setitem_servicoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.item_servicoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsvBaseISSQNNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vBaseISSQNColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetvBaseISSQNNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vBaseISSQNColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsvAliqISSQNNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vAliqISSQNColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetvAliqISSQNNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vAliqISSQNColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsvISSQNNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.vISSQNColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetvISSQNNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.vISSQNColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IscMunFGNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cMunFGColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetcMunFGNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cMunFGColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IscListServNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cListServColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetcListServNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cListServColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IscSitTributISSQNNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cSitTributISSQNColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetcSitTributISSQNNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cSitTributISSQNColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsivaNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ivaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetivaNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ivaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_tipoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_tipoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_tipoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_tipoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isqtde_confrontoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.qtde_confrontoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setqtde_confrontoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.qtde_confrontoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_descontoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.perc_descontoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_descontoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.perc_descontoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscontrole_pesagemNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.controle_pesagemColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcontrole_pesagemNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.controle_pesagemColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isendereco_comrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.endereco_comrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setendereco_comrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.endereco_comrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsnumeroNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.numeroColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetnumeroNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.numeroColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscep_comrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cep_comrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcep_comrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cep_comrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbairro_comrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.bairro_comrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbairro_comrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.bairro_comrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdsc_pagtoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dsc_pagtoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdsc_pagtoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dsc_pagtoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_cidaNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_cidaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_cidaNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_cidaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsufNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ufColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetufNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ufColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsplacaNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.placaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetplacaNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.placaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Ismarca_modeloNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.marca_modeloColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setmarca_modeloNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.marca_modeloColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdsc_resp_freteNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dsc_resp_freteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdsc_resp_freteNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dsc_resp_freteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_ccNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_ccNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_sub_ccNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_sub_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_sub_ccNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_sub_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscpf_cnpj_clieNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cpf_cnpj_clieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcpf_cnpj_clieNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cpf_cnpj_clieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Israzao_soc_transpNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.razao_soc_transpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setrazao_soc_transpNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.razao_soc_transpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdsc_parcelasNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dsc_parcelasColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdsc_parcelasNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dsc_parcelasColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscod_produtoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cod_produtoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcod_produtoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cod_produtoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_unidadeNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.fk_cod_unidadeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_unidadeNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.fk_cod_unidadeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscaminho_fotoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.caminho_fotoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcaminho_fotoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.caminho_fotoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isemail_financeiroNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.email_financeiroColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setemail_financeiroNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.email_financeiroColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isendereco_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.endereco_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setendereco_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.endereco_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnumr_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.numr_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnumr_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.numr_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbairro_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.bairro_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbairro_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.bairro_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isemail_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.email_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setemail_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.email_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isddd_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ddd_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setddd_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ddd_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istelefone_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.telefone_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settelefone_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.telefone_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscontato_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.contato_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcontato_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.contato_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isendereco_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.endereco_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setendereco_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.endereco_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnumr_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.numr_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnumr_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.numr_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbairro_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.bairro_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbairro_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.bairro_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isemail_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.email_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setemail_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.email_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isddd_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ddd_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setddd_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ddd_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istelefone_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.telefone_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settelefone_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.telefone_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscontato_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.contato_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcontato_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.contato_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_cida_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_cida_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_cida_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_cida_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isuf_resNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.uf_resColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setuf_resNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.uf_resColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_cida_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_cida_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_cida_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_cida_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isuf_fatNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.uf_fatColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setuf_fatNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.uf_fatColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsobservacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.observacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetobservacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.observacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isespecific_tecnicaNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.especific_tecnicaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setespecific_tecnicaNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.especific_tecnicaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnumr_ped_compraNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.numr_ped_compraColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnumr_ped_compraNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.numr_ped_compraColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isddd_contatoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ddd_contatoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setddd_contatoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ddd_contatoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istelefone_contatoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.telefone_contatoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settelefone_contatoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.telefone_contatoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IscomplementoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.complementoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetcomplementoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.complementoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscomplemento_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.complemento_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcomplemento_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.complemento_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscep_entrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cep_entrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcep_entrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cep_entrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscomplemento_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.complemento_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcomplemento_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.complemento_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscep_fatrNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cep_fatrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcep_fatrNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cep_fatrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_fant_transpNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_fant_transpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_fant_transpNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_fant_transpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscnpj_transpNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cnpj_transpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcnpj_transpNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cnpj_transpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscomplemento_contatoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.complemento_contatoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcomplemento_contatoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.complemento_contatoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscod_produto_clieNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cod_produto_clieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcod_produto_clieNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cod_produto_clieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_efetivacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_efetivacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_efetivacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_efetivacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_liberacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_liberacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_liberacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_liberacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_entrega1Null() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_entrega1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_entrega1Null() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_entrega1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_nasc_ativNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_nasc_ativColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_nasc_ativNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_nasc_ativColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.nome_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.nome_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isendereco_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.endereco_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setendereco_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.endereco_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnumero_prospecacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.numero_prospecacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnumero_prospecacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.numero_prospecacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbairro_prospecacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.bairro_prospecacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbairro_prospecacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.bairro_prospecacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscidade_prospecacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cidade_prospecacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcidade_prospecacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cidade_prospecacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isuf_prospecacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.uf_prospecacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setuf_prospecacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.uf_prospecacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isddd1_prospecacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ddd1_prospecacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setddd1_prospecacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ddd1_prospecacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istelefone1_prospecacaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.telefone1_prospecacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settelefone1_prospecacaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.telefone1_prospecacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscpf_cnpj_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cpf_cnpj_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcpf_cnpj_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cpf_cnpj_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isrg_ie_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.rg_ie_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setrg_ie_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.rg_ie_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_nascimento_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_nascimento_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_nascimento_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_nascimento_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isrg_ie_clieNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.rg_ie_clieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setrg_ie_clieNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.rg_ie_clieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscep_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cep_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcep_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cep_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnumero_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.numero_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnumero_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.numero_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbairro_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.bairro_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbairro_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.bairro_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscidade_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.cidade_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcidade_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.cidade_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isuf_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.uf_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setuf_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.uf_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isddd1_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ddd1_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setddd1_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ddd1_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istelefone1_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.telefone1_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settelefone1_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.telefone1_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isidade_prospeccaoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.idade_prospeccaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setidade_prospeccaoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.idade_prospeccaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsncmNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ncmColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetncmNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ncmColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Ispeso_brutoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.peso_brutoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setpeso_brutoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.peso_brutoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Ispeso_liquidoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.peso_liquidoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setpeso_liquidoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.peso_liquidoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsvolumeNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.volumeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetvolumeNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.volumeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isqtde_formatadoNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.qtde_formatadoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setqtde_formatadoNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.qtde_formatadoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Israzao_soc_clieNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.razao_soc_clieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setrazao_soc_clieNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.razao_soc_clieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_validadeNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.dt_validadeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_validadeNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.dt_validadeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Ispeso_bruto1Null() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.peso_bruto1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setpeso_bruto1Null() {
                this[this.tablePR_REL_PEDIDO_VENDAS.peso_bruto1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Ispeso_liquido1Null() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.peso_liquido1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setpeso_liquido1Null() {
                this[this.tablePR_REL_PEDIDO_VENDAS.peso_liquido1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvolume1Null() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.volume1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvolume1Null() {
                this[this.tablePR_REL_PEDIDO_VENDAS.volume1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsrateioNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.rateioColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetrateioNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.rateioColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isddd_transpNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.ddd_transpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setddd_transpNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.ddd_transpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istelefone_transpNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.telefone_transpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settelefone_transpNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.telefone_transpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdespesa_compor_bcNull() {
                return this.IsNull(this.tablePR_REL_PEDIDO_VENDAS.despesa_compor_bcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdespesa_compor_bcNull() {
                this[this.tablePR_REL_PEDIDO_VENDAS.despesa_compor_bcColumn] = global::System.Convert.DBNull;
            }

        }

        public class PR_REL_PEDIDO_VENDASRowChangeEvent : global::System.EventArgs {

            private PR_REL_PEDIDO_VENDASRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_REL_PEDIDO_VENDASRowChangeEvent(PR_REL_PEDIDO_VENDASRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_REL_PEDIDO_VENDASRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
