#pragma warning disable 1591

namespace VendaBalcao {

    public partial class dsRelPedidoCompras : global::System.Data.DataSet {

        private PR_PEDIDO_ITENS_COMPRAS_LISTADataTable tablePR_PEDIDO_ITENS_COMPRAS_LISTA;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsRelPedidoCompras() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected dsRelPedidoCompras(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["PR_PEDIDO_ITENS_COMPRAS_LISTA"] != null)) {
                    base.Tables.Add(new PR_PEDIDO_ITENS_COMPRAS_LISTADataTable(ds.Tables["PR_PEDIDO_ITENS_COMPRAS_LISTA"]));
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
        public PR_PEDIDO_ITENS_COMPRAS_LISTADataTable PR_PEDIDO_ITENS_COMPRAS_LISTA {
            get {
                return this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA;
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
            dsRelPedidoCompras cln = ((dsRelPedidoCompras)(base.Clone()));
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
                if ((ds.Tables["PR_PEDIDO_ITENS_COMPRAS_LISTA"] != null)) {
                    base.Tables.Add(new PR_PEDIDO_ITENS_COMPRAS_LISTADataTable(ds.Tables["PR_PEDIDO_ITENS_COMPRAS_LISTA"]));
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
            this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA = ((PR_PEDIDO_ITENS_COMPRAS_LISTADataTable)(base.Tables["PR_PEDIDO_ITENS_COMPRAS_LISTA"]));
            if ((initTable == true)) {
                if ((this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA != null)) {
                    this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "dsRelPedidoCompras";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsRelPedidoCompras.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA = new PR_PEDIDO_ITENS_COMPRAS_LISTADataTable();
            base.Tables.Add(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializePR_PEDIDO_ITENS_COMPRAS_LISTA() {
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
            dsRelPedidoCompras ds = new dsRelPedidoCompras();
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
        public delegate void PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEventHandler(object sender, PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEvent e);

        public partial class PR_PEDIDO_ITENS_COMPRAS_LISTADataTable : global::System.Data.TypedTableBase<PR_PEDIDO_ITENS_COMPRAS_LISTARow> {

            private global::System.Data.DataColumn columnseq_item_compras;

            private global::System.Data.DataColumn columnfk_cod_emp;

            private global::System.Data.DataColumn columncod_pedido;

            private global::System.Data.DataColumn columnitem_pedido;

            private global::System.Data.DataColumn columnfk_seq_cod_produto;

            private global::System.Data.DataColumn columnfk_cod_unidade;

            private global::System.Data.DataColumn columnqtde;

            private global::System.Data.DataColumn columndt_entrega;

            private global::System.Data.DataColumn columnfk_cod_cc;

            private global::System.Data.DataColumn columnnome_cc;

            private global::System.Data.DataColumn columnunitario;

            private global::System.Data.DataColumn columnpercent_ipi;

            private global::System.Data.DataColumn columnpercent_icms;

            private global::System.Data.DataColumn columnobs;

            private global::System.Data.DataColumn columnstatus;

            private global::System.Data.DataColumn columnfk_cod_sub_cc;

            private global::System.Data.DataColumn columnnome_sub_cc;

            private global::System.Data.DataColumn columnfk_cod_orcamento;

            private global::System.Data.DataColumn columncod_produto;

            private global::System.Data.DataColumn columnnome_produto;

            private global::System.Data.DataColumn columnfk_cod_grupo;

            private global::System.Data.DataColumn columnseq_cod_pgto;

            private global::System.Data.DataColumn columnnome_pgto;

            private global::System.Data.DataColumn columnfk_cod_cotacao;

            private global::System.Data.DataColumn columnfk_cod_item_cotacao;

            private global::System.Data.DataColumn columnfk_cod_forn;

            private global::System.Data.DataColumn columncontato;

            private global::System.Data.DataColumn columnemail;

            private global::System.Data.DataColumn columnobservacao;

            private global::System.Data.DataColumn columnespecific_tecnica;

            private global::System.Data.DataColumn columntipo_baixa;

            private global::System.Data.DataColumn columndt_baixa;

            private global::System.Data.DataColumn columnbaixado_por;

            private global::System.Data.DataColumn columnqtde_recebida;

            private global::System.Data.DataColumn columnfk_numr_op;

            private global::System.Data.DataColumn columnvlr_ipi;

            private global::System.Data.DataColumn columnvlr_icms;

            private global::System.Data.DataColumn columnfk_id_moeda;

            private global::System.Data.DataColumn columndsc_moeda;

            private global::System.Data.DataColumn columnsimbolo;

            private global::System.Data.DataColumn columnsimbolo_moeda;

            private global::System.Data.DataColumn columnvlr_icms_st;

            private global::System.Data.DataColumn columnvlr_ipi1;

            private global::System.Data.DataColumn columnvlr_icms1;

            private global::System.Data.DataColumn columnvlr_icms_st1;

            private global::System.Data.DataColumn columnbase_icms_st;

            private global::System.Data.DataColumn columnsit_tributaria_ICMS;

            private global::System.Data.DataColumn columnperc_red_bc;

            private global::System.Data.DataColumn columnbase_icms;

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

            private global::System.Data.DataColumn columniva;

            private global::System.Data.DataColumn columnfk_cod_tipo;

            private global::System.Data.DataColumn columnorigem;

            private global::System.Data.DataColumn columncod_cfop;

            private global::System.Data.DataColumn columnvlr_frete;

            private global::System.Data.DataColumn columnvlr_seguro;

            private global::System.Data.DataColumn columnvlr_outras_despesas;

            private global::System.Data.DataColumn columnresp_frete;

            private global::System.Data.DataColumn columntotal_icms;

            private global::System.Data.DataColumn columntotal_ipi;

            private global::System.Data.DataColumn columntotal_prod;

            private global::System.Data.DataColumn columndsc_resp_frete;

            private global::System.Data.DataColumn columntotal_pedido;

            private global::System.Data.DataColumn columncod_produto_forn;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_PEDIDO_ITENS_COMPRAS_LISTADataTable() {
                this.TableName = "PR_PEDIDO_ITENS_COMPRAS_LISTA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PR_PEDIDO_ITENS_COMPRAS_LISTADataTable(global::System.Data.DataTable table) {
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
            protected PR_PEDIDO_ITENS_COMPRAS_LISTADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn seq_item_comprasColumn {
                get {
                    return this.columnseq_item_compras;
                }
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
            public global::System.Data.DataColumn fk_cod_unidadeColumn {
                get {
                    return this.columnfk_cod_unidade;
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
            public global::System.Data.DataColumn dt_entregaColumn {
                get {
                    return this.columndt_entrega;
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
            public global::System.Data.DataColumn nome_ccColumn {
                get {
                    return this.columnnome_cc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn unitarioColumn {
                get {
                    return this.columnunitario;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn percent_ipiColumn {
                get {
                    return this.columnpercent_ipi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn percent_icmsColumn {
                get {
                    return this.columnpercent_icms;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn obsColumn {
                get {
                    return this.columnobs;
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
            public global::System.Data.DataColumn fk_cod_sub_ccColumn {
                get {
                    return this.columnfk_cod_sub_cc;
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
            public global::System.Data.DataColumn fk_cod_orcamentoColumn {
                get {
                    return this.columnfk_cod_orcamento;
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
            public global::System.Data.DataColumn nome_produtoColumn {
                get {
                    return this.columnnome_produto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_grupoColumn {
                get {
                    return this.columnfk_cod_grupo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn seq_cod_pgtoColumn {
                get {
                    return this.columnseq_cod_pgto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nome_pgtoColumn {
                get {
                    return this.columnnome_pgto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_cotacaoColumn {
                get {
                    return this.columnfk_cod_cotacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_item_cotacaoColumn {
                get {
                    return this.columnfk_cod_item_cotacao;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_fornColumn {
                get {
                    return this.columnfk_cod_forn;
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
            public global::System.Data.DataColumn tipo_baixaColumn {
                get {
                    return this.columntipo_baixa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dt_baixaColumn {
                get {
                    return this.columndt_baixa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn baixado_porColumn {
                get {
                    return this.columnbaixado_por;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn qtde_recebidaColumn {
                get {
                    return this.columnqtde_recebida;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_numr_opColumn {
                get {
                    return this.columnfk_numr_op;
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
            public global::System.Data.DataColumn vlr_icmsColumn {
                get {
                    return this.columnvlr_icms;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_id_moedaColumn {
                get {
                    return this.columnfk_id_moeda;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dsc_moedaColumn {
                get {
                    return this.columndsc_moeda;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn simboloColumn {
                get {
                    return this.columnsimbolo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn simbolo_moedaColumn {
                get {
                    return this.columnsimbolo_moeda;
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
            public global::System.Data.DataColumn vlr_ipi1Column {
                get {
                    return this.columnvlr_ipi1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_icms1Column {
                get {
                    return this.columnvlr_icms1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vlr_icms_st1Column {
                get {
                    return this.columnvlr_icms_st1;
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
            public global::System.Data.DataColumn origemColumn {
                get {
                    return this.columnorigem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_cfopColumn {
                get {
                    return this.columncod_cfop;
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
            public global::System.Data.DataColumn vlr_outras_despesasColumn {
                get {
                    return this.columnvlr_outras_despesas;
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
            public global::System.Data.DataColumn total_prodColumn {
                get {
                    return this.columntotal_prod;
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
            public global::System.Data.DataColumn total_pedidoColumn {
                get {
                    return this.columntotal_pedido;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_produto_fornColumn {
                get {
                    return this.columncod_produto_forn;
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
            public PR_PEDIDO_ITENS_COMPRAS_LISTARow this[int index] {
                get {
                    return ((PR_PEDIDO_ITENS_COMPRAS_LISTARow)(this.Rows[index]));
                }
            }

            public event PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEventHandler PR_PEDIDO_ITENS_COMPRAS_LISTARowChanging;

            public event PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEventHandler PR_PEDIDO_ITENS_COMPRAS_LISTARowChanged;

            public event PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEventHandler PR_PEDIDO_ITENS_COMPRAS_LISTARowDeleting;

            public event PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEventHandler PR_PEDIDO_ITENS_COMPRAS_LISTARowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddPR_PEDIDO_ITENS_COMPRAS_LISTARow(PR_PEDIDO_ITENS_COMPRAS_LISTARow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                PR_PEDIDO_ITENS_COMPRAS_LISTADataTable cln = ((PR_PEDIDO_ITENS_COMPRAS_LISTADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PR_PEDIDO_ITENS_COMPRAS_LISTADataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnseq_item_compras = base.Columns["seq_item_compras"];
                this.columnfk_cod_emp = base.Columns["fk_cod_emp"];
                this.columncod_pedido = base.Columns["cod_pedido"];
                this.columnitem_pedido = base.Columns["item_pedido"];
                this.columnfk_seq_cod_produto = base.Columns["fk_seq_cod_produto"];
                this.columnfk_cod_unidade = base.Columns["fk_cod_unidade"];
                this.columnqtde = base.Columns["qtde"];
                this.columndt_entrega = base.Columns["dt_entrega"];
                this.columnfk_cod_cc = base.Columns["fk_cod_cc"];
                this.columnnome_cc = base.Columns["nome_cc"];
                this.columnunitario = base.Columns["unitario"];
                this.columnpercent_ipi = base.Columns["percent_ipi"];
                this.columnpercent_icms = base.Columns["percent_icms"];
                this.columnobs = base.Columns["obs"];
                this.columnstatus = base.Columns["status"];
                this.columnfk_cod_sub_cc = base.Columns["fk_cod_sub_cc"];
                this.columnnome_sub_cc = base.Columns["nome_sub_cc"];
                this.columnfk_cod_orcamento = base.Columns["fk_cod_orcamento"];
                this.columncod_produto = base.Columns["cod_produto"];
                this.columnnome_produto = base.Columns["nome_produto"];
                this.columnfk_cod_grupo = base.Columns["fk_cod_grupo"];
                this.columnseq_cod_pgto = base.Columns["seq_cod_pgto"];
                this.columnnome_pgto = base.Columns["nome_pgto"];
                this.columnfk_cod_cotacao = base.Columns["fk_cod_cotacao"];
                this.columnfk_cod_item_cotacao = base.Columns["fk_cod_item_cotacao"];
                this.columnfk_cod_forn = base.Columns["fk_cod_forn"];
                this.columncontato = base.Columns["contato"];
                this.columnemail = base.Columns["email"];
                this.columnobservacao = base.Columns["observacao"];
                this.columnespecific_tecnica = base.Columns["especific_tecnica"];
                this.columntipo_baixa = base.Columns["tipo_baixa"];
                this.columndt_baixa = base.Columns["dt_baixa"];
                this.columnbaixado_por = base.Columns["baixado_por"];
                this.columnqtde_recebida = base.Columns["qtde_recebida"];
                this.columnfk_numr_op = base.Columns["fk_numr_op"];
                this.columnvlr_ipi = base.Columns["vlr_ipi"];
                this.columnvlr_icms = base.Columns["vlr_icms"];
                this.columnfk_id_moeda = base.Columns["fk_id_moeda"];
                this.columndsc_moeda = base.Columns["dsc_moeda"];
                this.columnsimbolo = base.Columns["simbolo"];
                this.columnsimbolo_moeda = base.Columns["simbolo_moeda"];
                this.columnvlr_icms_st = base.Columns["vlr_icms_st"];
                this.columnvlr_ipi1 = base.Columns["vlr_ipi1"];
                this.columnvlr_icms1 = base.Columns["vlr_icms1"];
                this.columnvlr_icms_st1 = base.Columns["vlr_icms_st1"];
                this.columnbase_icms_st = base.Columns["base_icms_st"];
                this.columnsit_tributaria_ICMS = base.Columns["sit_tributaria_ICMS"];
                this.columnperc_red_bc = base.Columns["perc_red_bc"];
                this.columnbase_icms = base.Columns["base_icms"];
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
                this.columniva = base.Columns["iva"];
                this.columnfk_cod_tipo = base.Columns["fk_cod_tipo"];
                this.columnorigem = base.Columns["origem"];
                this.columncod_cfop = base.Columns["cod_cfop"];
                this.columnvlr_frete = base.Columns["vlr_frete"];
                this.columnvlr_seguro = base.Columns["vlr_seguro"];
                this.columnvlr_outras_despesas = base.Columns["vlr_outras_despesas"];
                this.columnresp_frete = base.Columns["resp_frete"];
                this.columntotal_icms = base.Columns["total_icms"];
                this.columntotal_ipi = base.Columns["total_ipi"];
                this.columntotal_prod = base.Columns["total_prod"];
                this.columndsc_resp_frete = base.Columns["dsc_resp_frete"];
                this.columntotal_pedido = base.Columns["total_pedido"];
                this.columncod_produto_forn = base.Columns["cod_produto_forn"];
            }

        }

        public partial class PR_PEDIDO_ITENS_COMPRAS_LISTARow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal unitario {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.unitarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'unitario\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.unitarioColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal percent_ipi {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.percent_ipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'percent_ipi\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.percent_ipiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal percent_icms {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.percent_icmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'percent_icms\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.percent_icmsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string obs {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.obsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'obs\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.obsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string status {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.statusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fk_cod_sub_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_sub_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_sub_cc\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_sub_ccColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_sub_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_sub_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_sub_cc\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_sub_ccColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_orcamento {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_orcamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_orcamento\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_orcamentoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cod_produto {
                get {
                    return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_produtoColumn]));
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_produtoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_produto {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_produtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_produto\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_produtoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fk_cod_grupo {
                get {
                    return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_grupoColumn]));
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_grupoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int seq_cod_pgto {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.seq_cod_pgtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'seq_cod_pgto\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.seq_cod_pgtoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_pgto {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_pgtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_pgto\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_pgtoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_cotacao {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_cotacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_cotacao\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_cotacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_item_cotacao {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_item_cotacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_item_cotacao\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_item_cotacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_forn {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_fornColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_forn\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_fornColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string contato {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.contatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'contato\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.contatoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string email {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.emailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string observacao {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.observacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'observacao\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.observacaoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string especific_tecnica {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.especific_tecnicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'especific_tecnica\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.especific_tecnicaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int tipo_baixa {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.tipo_baixaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tipo_baixa\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.tipo_baixaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime dt_baixa {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dt_baixaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dt_baixa\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dt_baixaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string baixado_por {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.baixado_porColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'baixado_por\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.baixado_porColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal qtde_recebida {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.qtde_recebidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qtde_recebida\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.qtde_recebidaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string fk_numr_op {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_numr_opColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_numr_op\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_numr_opColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_ipi {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_ipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_ipi\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_ipiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_icms {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_icms\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icmsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_id_moeda {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_id_moedaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_id_moeda\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_id_moedaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_moeda {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dsc_moedaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dsc_moeda\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dsc_moedaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string simbolo {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.simboloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'simbolo\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.simboloColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string simbolo_moeda {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.simbolo_moedaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'simbolo_moeda\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.simbolo_moedaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_icms_st {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms_stColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_icms_st\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms_stColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_ipi1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_ipi1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_ipi1\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_ipi1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_icms1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_icms1\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_icms_st1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms_st1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_icms_st1\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms_st1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_icms_st {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_icms_stColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_icms_st\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_icms_stColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sit_tributaria_ICMS {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_ICMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sit_tributaria_ICMS\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_ICMSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_red_bc {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_red_bcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_red_bc\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_red_bcColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_icms {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_icmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_icms\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_icmsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal desconto {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.descontoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'desconto\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.descontoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_icms_st {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_icms_stColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_icms_st\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_icms_stColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sit_tributaria_IPI {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_IPIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sit_tributaria_IPI\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_IPIColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_ipi {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_ipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_ipi\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_ipiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sit_tributaria_PIS {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_PISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sit_tributaria_PIS\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_PISColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_pis\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_aliq_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_aliq_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_aliq_pis\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_aliq_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_pis\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_pis {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_pisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_pis\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_pisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sit_tributaria_Cofins {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_CofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sit_tributaria_Cofins\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_CofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal base_cofins {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_cofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_cofins\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_cofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_aliq_cofins {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_aliq_cofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_aliq_cofins\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_aliq_cofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal perc_cofins {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_cofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'perc_cofins\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_cofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_cofins {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_cofinsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_cofins\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_cofinsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal iva {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.ivaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'iva\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.ivaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_tipo {
                get {
                    try {
                        return ((int)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_tipoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_tipo\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_tipoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string origem {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.origemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'origem\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.origemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cod_cfop {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_cfopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_cfop\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_cfopColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_frete {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_freteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_frete\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_freteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_seguro {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_seguroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_seguro\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_seguroColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vlr_outras_despesas {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_outras_despesasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vlr_outras_despesas\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_outras_despesasColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string resp_frete {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.resp_freteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'resp_frete\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.resp_freteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_icms {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_icmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_icms\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_icmsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_ipi {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_ipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_ipi\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_ipiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_prod {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_prodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_prod\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_prodColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_resp_frete {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dsc_resp_freteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dsc_resp_frete\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dsc_resp_freteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal total_pedido {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_pedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_pedido\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_pedidoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cod_produto_forn {
                get {
                    try {
                        return ((string)(this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_produto_fornColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_produto_forn\' in table \'PR_PEDIDO_ITENS_COMPRAS_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_produto_fornColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isitem_pedidoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.item_pedidoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setitem_pedidoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.item_pedidoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_entregaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dt_entregaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_entregaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dt_entregaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_ccNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_ccNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_ccNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_ccNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsunitarioNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.unitarioColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetunitarioNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.unitarioColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Ispercent_ipiNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.percent_ipiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setpercent_ipiNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.percent_ipiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Ispercent_icmsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.percent_icmsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setpercent_icmsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.percent_icmsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsobsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.obsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetobsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.obsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsstatusNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.statusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetstatusNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.statusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_sub_ccNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_sub_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_sub_ccNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_sub_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_sub_ccNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_sub_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_sub_ccNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_sub_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_orcamentoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_orcamentoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_orcamentoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_orcamentoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_produtoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_produtoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_produtoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_produtoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isseq_cod_pgtoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.seq_cod_pgtoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setseq_cod_pgtoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.seq_cod_pgtoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_pgtoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_pgtoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_pgtoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.nome_pgtoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_cotacaoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_cotacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_cotacaoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_cotacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_item_cotacaoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_item_cotacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_item_cotacaoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_item_cotacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_fornNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_fornColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_fornNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_fornColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IscontatoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.contatoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetcontatoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.contatoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsemailNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.emailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetemailNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.emailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsobservacaoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.observacaoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetobservacaoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.observacaoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isespecific_tecnicaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.especific_tecnicaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setespecific_tecnicaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.especific_tecnicaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istipo_baixaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.tipo_baixaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settipo_baixaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.tipo_baixaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdt_baixaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dt_baixaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdt_baixaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dt_baixaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbaixado_porNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.baixado_porColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbaixado_porNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.baixado_porColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isqtde_recebidaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.qtde_recebidaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setqtde_recebidaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.qtde_recebidaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_numr_opNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_numr_opColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_numr_opNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_numr_opColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_ipiNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_ipiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_ipiNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_ipiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_icmsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icmsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_icmsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icmsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_id_moedaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_id_moedaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_id_moedaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_id_moedaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdsc_moedaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dsc_moedaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdsc_moedaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dsc_moedaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IssimboloNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.simboloColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetsimboloNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.simboloColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issimbolo_moedaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.simbolo_moedaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsimbolo_moedaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.simbolo_moedaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_icms_stNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms_stColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_icms_stNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms_stColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_ipi1Null() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_ipi1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_ipi1Null() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_ipi1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_icms1Null() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_icms1Null() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_icms_st1Null() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms_st1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_icms_st1Null() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_icms_st1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_icms_stNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_icms_stColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_icms_stNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_icms_stColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issit_tributaria_ICMSNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_ICMSColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsit_tributaria_ICMSNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_ICMSColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_red_bcNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_red_bcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_red_bcNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_red_bcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_icmsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_icmsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_icmsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_icmsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdescontoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.descontoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdescontoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.descontoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_icms_stNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_icms_stColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_icms_stNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_icms_stColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issit_tributaria_IPINull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_IPIColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsit_tributaria_IPINull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_IPIColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_ipiNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_ipiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_ipiNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_ipiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issit_tributaria_PISNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_PISColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsit_tributaria_PISNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_PISColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_pisNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_pisNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_aliq_pisNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_aliq_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_aliq_pisNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_aliq_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_pisNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_pisNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_pisNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_pisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_pisNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_pisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Issit_tributaria_CofinsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_CofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setsit_tributaria_CofinsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.sit_tributaria_CofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isbase_cofinsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_cofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setbase_cofinsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.base_cofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_aliq_cofinsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_aliq_cofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_aliq_cofinsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_aliq_cofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isperc_cofinsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_cofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setperc_cofinsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.perc_cofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_cofinsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_cofinsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_cofinsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_cofinsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsivaNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.ivaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetivaNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.ivaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_tipoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_tipoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_tipoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.fk_cod_tipoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsorigemNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.origemColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetorigemNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.origemColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscod_cfopNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_cfopColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcod_cfopNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_cfopColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_freteNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_freteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_freteNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_freteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_seguroNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_seguroColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_seguroNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_seguroColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvlr_outras_despesasNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_outras_despesasColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvlr_outras_despesasNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.vlr_outras_despesasColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isresp_freteNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.resp_freteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setresp_freteNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.resp_freteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_icmsNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_icmsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_icmsNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_icmsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_ipiNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_ipiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_ipiNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_ipiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_prodNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_prodColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_prodNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_prodColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdsc_resp_freteNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dsc_resp_freteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdsc_resp_freteNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.dsc_resp_freteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Istotal_pedidoNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_pedidoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Settotal_pedidoNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.total_pedidoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscod_produto_fornNull() {
                return this.IsNull(this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_produto_fornColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcod_produto_fornNull() {
                this[this.tablePR_PEDIDO_ITENS_COMPRAS_LISTA.cod_produto_fornColumn] = global::System.Convert.DBNull;
            }

        }

        public class PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEvent : global::System.EventArgs {

            private PR_PEDIDO_ITENS_COMPRAS_LISTARow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_PEDIDO_ITENS_COMPRAS_LISTARowChangeEvent(PR_PEDIDO_ITENS_COMPRAS_LISTARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_PEDIDO_ITENS_COMPRAS_LISTARow Row {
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
