#pragma warning disable 1591

namespace VendaBalcao {

    public partial class dsRelDemonstrativoFinanceiro : global::System.Data.DataSet {

        private PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsRelDemonstrativoFinanceiro() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected dsRelDemonstrativoFinanceiro(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["PR_DEMONSTRATIVO_FINANCEIRO_LISTA"] != null)) {
                    base.Tables.Add(new PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable(ds.Tables["PR_DEMONSTRATIVO_FINANCEIRO_LISTA"]));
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
        public PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable PR_DEMONSTRATIVO_FINANCEIRO_LISTA {
            get {
                return this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA;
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
            dsRelDemonstrativoFinanceiro cln = ((dsRelDemonstrativoFinanceiro)(base.Clone()));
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
                if ((ds.Tables["PR_DEMONSTRATIVO_FINANCEIRO_LISTA"] != null)) {
                    base.Tables.Add(new PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable(ds.Tables["PR_DEMONSTRATIVO_FINANCEIRO_LISTA"]));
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
            this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA = ((PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable)(base.Tables["PR_DEMONSTRATIVO_FINANCEIRO_LISTA"]));
            if ((initTable == true)) {
                if ((this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA != null)) {
                    this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "dsRelDemonstrativoFinanceiro";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsRelDemonstrativoFinanceiro.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA = new PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable();
            base.Tables.Add(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializePR_DEMONSTRATIVO_FINANCEIRO_LISTA() {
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
            dsRelDemonstrativoFinanceiro ds = new dsRelDemonstrativoFinanceiro();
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
        public delegate void PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEventHandler(object sender, PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEvent e);

        public partial class PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable : global::System.Data.TypedTableBase<PR_DEMONSTRATIVO_FINANCEIRO_LISTARow> {

            private global::System.Data.DataColumn columnfk_cod_emp;

            private global::System.Data.DataColumn columncod_plan_fin;

            private global::System.Data.DataColumn columnfk_cod_tipo_doc;

            private global::System.Data.DataColumn columncod_tipo_doc_N2;

            private global::System.Data.DataColumn columndsc_tipo_doc_N2;

            private global::System.Data.DataColumn columnvalor_orcado_N2_01;

            private global::System.Data.DataColumn columnvalor_realizado_N2_01;

            private global::System.Data.DataColumn columnvalor_orcado_N2_02;

            private global::System.Data.DataColumn columnvalor_realizado_N2_02;

            private global::System.Data.DataColumn columnvalor_orcado_N2_03;

            private global::System.Data.DataColumn columnvalor_realizado_N2_03;

            private global::System.Data.DataColumn columnvalor_orcado_N2_04;

            private global::System.Data.DataColumn columnvalor_realizado_N2_04;

            private global::System.Data.DataColumn columnvalor_orcado_N2_05;

            private global::System.Data.DataColumn columnvalor_realizado_N2_05;

            private global::System.Data.DataColumn columnvalor_orcado_N2_06;

            private global::System.Data.DataColumn columnvalor_realizado_N2_06;

            private global::System.Data.DataColumn columnvalor_orcado_N2_07;

            private global::System.Data.DataColumn columnvalor_realizado_N2_07;

            private global::System.Data.DataColumn columnvalor_orcado_N2_08;

            private global::System.Data.DataColumn columnvalor_realizado_N2_08;

            private global::System.Data.DataColumn columnvalor_orcado_N2_09;

            private global::System.Data.DataColumn columnvalor_realizado_N2_09;

            private global::System.Data.DataColumn columnvalor_orcado_N2_10;

            private global::System.Data.DataColumn columnvalor_realizado_N2_10;

            private global::System.Data.DataColumn columnvalor_orcado_N2_11;

            private global::System.Data.DataColumn columnvalor_realizado_N2_11;

            private global::System.Data.DataColumn columnvalor_orcado_N2_12;

            private global::System.Data.DataColumn columnvalor_realizado_N2_12;

            private global::System.Data.DataColumn columncod_tipo_doc_N1;

            private global::System.Data.DataColumn columndsc_tipo_doc_N1;

            private global::System.Data.DataColumn columnvalor_orcado_N1_01;

            private global::System.Data.DataColumn columnvalor_realizado_N1_01;

            private global::System.Data.DataColumn columnvalor_orcado_N1_02;

            private global::System.Data.DataColumn columnvalor_realizado_N1_02;

            private global::System.Data.DataColumn columnvalor_orcado_N1_03;

            private global::System.Data.DataColumn columnvalor_realizado_N1_03;

            private global::System.Data.DataColumn columnvalor_orcado_N1_04;

            private global::System.Data.DataColumn columnvalor_realizado_N1_04;

            private global::System.Data.DataColumn columnvalor_orcado_N1_05;

            private global::System.Data.DataColumn columnvalor_realizado_N1_05;

            private global::System.Data.DataColumn columnvalor_orcado_N1_06;

            private global::System.Data.DataColumn columnvalor_realizado_N1_06;

            private global::System.Data.DataColumn columnvalor_orcado_N1_07;

            private global::System.Data.DataColumn columnvalor_realizado_N1_07;

            private global::System.Data.DataColumn columnvalor_orcado_N1_08;

            private global::System.Data.DataColumn columnvalor_realizado_N1_08;

            private global::System.Data.DataColumn columnvalor_orcado_N1_09;

            private global::System.Data.DataColumn columnvalor_realizado_N1_09;

            private global::System.Data.DataColumn columnvalor_orcado_N1_10;

            private global::System.Data.DataColumn columnvalor_realizado_N1_10;

            private global::System.Data.DataColumn columnvalor_orcado_N1_11;

            private global::System.Data.DataColumn columnvalor_realizado_N1_11;

            private global::System.Data.DataColumn columnvalor_orcado_N1_12;

            private global::System.Data.DataColumn columnvalor_realizado_N1_12;

            private global::System.Data.DataColumn columnreceita_despesa;

            private global::System.Data.DataColumn columnreceita_despesa_dsc;

            private global::System.Data.DataColumn columnvalor_orcado_N0_01;

            private global::System.Data.DataColumn columnvalor_realizado_N0_01;

            private global::System.Data.DataColumn columnvalor_orcado_N0_02;

            private global::System.Data.DataColumn columnvalor_realizado_N0_02;

            private global::System.Data.DataColumn columnvalor_orcado_N0_03;

            private global::System.Data.DataColumn columnvalor_realizado_N0_03;

            private global::System.Data.DataColumn columnvalor_orcado_N0_04;

            private global::System.Data.DataColumn columnvalor_realizado_N0_04;

            private global::System.Data.DataColumn columnvalor_orcado_N0_05;

            private global::System.Data.DataColumn columnvalor_realizado_N0_05;

            private global::System.Data.DataColumn columnvalor_orcado_N0_06;

            private global::System.Data.DataColumn columnvalor_realizado_N0_06;

            private global::System.Data.DataColumn columnvalor_orcado_N0_07;

            private global::System.Data.DataColumn columnvalor_realizado_N0_07;

            private global::System.Data.DataColumn columnvalor_orcado_N0_08;

            private global::System.Data.DataColumn columnvalor_realizado_N0_08;

            private global::System.Data.DataColumn columnvalor_orcado_N0_09;

            private global::System.Data.DataColumn columnvalor_realizado_N0_09;

            private global::System.Data.DataColumn columnvalor_orcado_N0_10;

            private global::System.Data.DataColumn columnvalor_realizado_N0_10;

            private global::System.Data.DataColumn columnvalor_orcado_N0_11;

            private global::System.Data.DataColumn columnvalor_realizado_N0_11;

            private global::System.Data.DataColumn columnvalor_orcado_N0_12;

            private global::System.Data.DataColumn columnvalor_realizado_N0_12;

            private global::System.Data.DataColumn columncod_tipo_doc_N3;

            private global::System.Data.DataColumn columndsc_tipo_doc_N3;

            private global::System.Data.DataColumn columnnome_cc;

            private global::System.Data.DataColumn columnnome_sub_cc;

            private global::System.Data.DataColumn columnvalor_orcado_N3_01;

            private global::System.Data.DataColumn columnvalor_realizado_N3_01;

            private global::System.Data.DataColumn columnvalor_orcado_N3_02;

            private global::System.Data.DataColumn columnvalor_realizado_N3_02;

            private global::System.Data.DataColumn columnvalor_orcado_N3_03;

            private global::System.Data.DataColumn columnvalor_realizado_N3_03;

            private global::System.Data.DataColumn columnvalor_orcado_N3_04;

            private global::System.Data.DataColumn columnvalor_realizado_N3_04;

            private global::System.Data.DataColumn columnvalor_orcado_N3_05;

            private global::System.Data.DataColumn columnvalor_realizado_N3_05;

            private global::System.Data.DataColumn columnvalor_orcado_N3_06;

            private global::System.Data.DataColumn columnvalor_realizado_N3_06;

            private global::System.Data.DataColumn columnvalor_orcado_N3_07;

            private global::System.Data.DataColumn columnvalor_realizado_N3_07;

            private global::System.Data.DataColumn columnvalor_orcado_N3_08;

            private global::System.Data.DataColumn columnvalor_realizado_N3_08;

            private global::System.Data.DataColumn columnvalor_orcado_N3_09;

            private global::System.Data.DataColumn columnvalor_realizado_N3_09;

            private global::System.Data.DataColumn columnvalor_orcado_N3_10;

            private global::System.Data.DataColumn columnvalor_realizado_N3_10;

            private global::System.Data.DataColumn columnvalor_orcado_N3_11;

            private global::System.Data.DataColumn columnvalor_realizado_N3_11;

            private global::System.Data.DataColumn columnvalor_orcado_N3_12;

            private global::System.Data.DataColumn columnvalor_realizado_N3_12;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable() {
                this.TableName = "PR_DEMONSTRATIVO_FINANCEIRO_LISTA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable(global::System.Data.DataTable table) {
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
            protected PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn cod_plan_finColumn {
                get {
                    return this.columncod_plan_fin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fk_cod_tipo_docColumn {
                get {
                    return this.columnfk_cod_tipo_doc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_tipo_doc_N2Column {
                get {
                    return this.columncod_tipo_doc_N2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dsc_tipo_doc_N2Column {
                get {
                    return this.columndsc_tipo_doc_N2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_01Column {
                get {
                    return this.columnvalor_orcado_N2_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_01Column {
                get {
                    return this.columnvalor_realizado_N2_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_02Column {
                get {
                    return this.columnvalor_orcado_N2_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_02Column {
                get {
                    return this.columnvalor_realizado_N2_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_03Column {
                get {
                    return this.columnvalor_orcado_N2_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_03Column {
                get {
                    return this.columnvalor_realizado_N2_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_04Column {
                get {
                    return this.columnvalor_orcado_N2_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_04Column {
                get {
                    return this.columnvalor_realizado_N2_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_05Column {
                get {
                    return this.columnvalor_orcado_N2_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_05Column {
                get {
                    return this.columnvalor_realizado_N2_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_06Column {
                get {
                    return this.columnvalor_orcado_N2_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_06Column {
                get {
                    return this.columnvalor_realizado_N2_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_07Column {
                get {
                    return this.columnvalor_orcado_N2_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_07Column {
                get {
                    return this.columnvalor_realizado_N2_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_08Column {
                get {
                    return this.columnvalor_orcado_N2_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_08Column {
                get {
                    return this.columnvalor_realizado_N2_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_09Column {
                get {
                    return this.columnvalor_orcado_N2_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_09Column {
                get {
                    return this.columnvalor_realizado_N2_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_10Column {
                get {
                    return this.columnvalor_orcado_N2_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_10Column {
                get {
                    return this.columnvalor_realizado_N2_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_11Column {
                get {
                    return this.columnvalor_orcado_N2_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_11Column {
                get {
                    return this.columnvalor_realizado_N2_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N2_12Column {
                get {
                    return this.columnvalor_orcado_N2_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N2_12Column {
                get {
                    return this.columnvalor_realizado_N2_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_tipo_doc_N1Column {
                get {
                    return this.columncod_tipo_doc_N1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dsc_tipo_doc_N1Column {
                get {
                    return this.columndsc_tipo_doc_N1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_01Column {
                get {
                    return this.columnvalor_orcado_N1_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_01Column {
                get {
                    return this.columnvalor_realizado_N1_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_02Column {
                get {
                    return this.columnvalor_orcado_N1_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_02Column {
                get {
                    return this.columnvalor_realizado_N1_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_03Column {
                get {
                    return this.columnvalor_orcado_N1_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_03Column {
                get {
                    return this.columnvalor_realizado_N1_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_04Column {
                get {
                    return this.columnvalor_orcado_N1_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_04Column {
                get {
                    return this.columnvalor_realizado_N1_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_05Column {
                get {
                    return this.columnvalor_orcado_N1_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_05Column {
                get {
                    return this.columnvalor_realizado_N1_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_06Column {
                get {
                    return this.columnvalor_orcado_N1_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_06Column {
                get {
                    return this.columnvalor_realizado_N1_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_07Column {
                get {
                    return this.columnvalor_orcado_N1_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_07Column {
                get {
                    return this.columnvalor_realizado_N1_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_08Column {
                get {
                    return this.columnvalor_orcado_N1_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_08Column {
                get {
                    return this.columnvalor_realizado_N1_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_09Column {
                get {
                    return this.columnvalor_orcado_N1_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_09Column {
                get {
                    return this.columnvalor_realizado_N1_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_10Column {
                get {
                    return this.columnvalor_orcado_N1_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_10Column {
                get {
                    return this.columnvalor_realizado_N1_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_11Column {
                get {
                    return this.columnvalor_orcado_N1_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_11Column {
                get {
                    return this.columnvalor_realizado_N1_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N1_12Column {
                get {
                    return this.columnvalor_orcado_N1_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N1_12Column {
                get {
                    return this.columnvalor_realizado_N1_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn receita_despesaColumn {
                get {
                    return this.columnreceita_despesa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn receita_despesa_dscColumn {
                get {
                    return this.columnreceita_despesa_dsc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_01Column {
                get {
                    return this.columnvalor_orcado_N0_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_01Column {
                get {
                    return this.columnvalor_realizado_N0_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_02Column {
                get {
                    return this.columnvalor_orcado_N0_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_02Column {
                get {
                    return this.columnvalor_realizado_N0_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_03Column {
                get {
                    return this.columnvalor_orcado_N0_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_03Column {
                get {
                    return this.columnvalor_realizado_N0_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_04Column {
                get {
                    return this.columnvalor_orcado_N0_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_04Column {
                get {
                    return this.columnvalor_realizado_N0_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_05Column {
                get {
                    return this.columnvalor_orcado_N0_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_05Column {
                get {
                    return this.columnvalor_realizado_N0_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_06Column {
                get {
                    return this.columnvalor_orcado_N0_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_06Column {
                get {
                    return this.columnvalor_realizado_N0_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_07Column {
                get {
                    return this.columnvalor_orcado_N0_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_07Column {
                get {
                    return this.columnvalor_realizado_N0_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_08Column {
                get {
                    return this.columnvalor_orcado_N0_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_08Column {
                get {
                    return this.columnvalor_realizado_N0_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_09Column {
                get {
                    return this.columnvalor_orcado_N0_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_09Column {
                get {
                    return this.columnvalor_realizado_N0_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_10Column {
                get {
                    return this.columnvalor_orcado_N0_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_10Column {
                get {
                    return this.columnvalor_realizado_N0_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_11Column {
                get {
                    return this.columnvalor_orcado_N0_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_11Column {
                get {
                    return this.columnvalor_realizado_N0_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N0_12Column {
                get {
                    return this.columnvalor_orcado_N0_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N0_12Column {
                get {
                    return this.columnvalor_realizado_N0_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_tipo_doc_N3Column {
                get {
                    return this.columncod_tipo_doc_N3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dsc_tipo_doc_N3Column {
                get {
                    return this.columndsc_tipo_doc_N3;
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
            public global::System.Data.DataColumn valor_orcado_N3_01Column {
                get {
                    return this.columnvalor_orcado_N3_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_01Column {
                get {
                    return this.columnvalor_realizado_N3_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_02Column {
                get {
                    return this.columnvalor_orcado_N3_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_02Column {
                get {
                    return this.columnvalor_realizado_N3_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_03Column {
                get {
                    return this.columnvalor_orcado_N3_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_03Column {
                get {
                    return this.columnvalor_realizado_N3_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_04Column {
                get {
                    return this.columnvalor_orcado_N3_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_04Column {
                get {
                    return this.columnvalor_realizado_N3_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_05Column {
                get {
                    return this.columnvalor_orcado_N3_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_05Column {
                get {
                    return this.columnvalor_realizado_N3_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_06Column {
                get {
                    return this.columnvalor_orcado_N3_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_06Column {
                get {
                    return this.columnvalor_realizado_N3_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_07Column {
                get {
                    return this.columnvalor_orcado_N3_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_07Column {
                get {
                    return this.columnvalor_realizado_N3_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_08Column {
                get {
                    return this.columnvalor_orcado_N3_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_08Column {
                get {
                    return this.columnvalor_realizado_N3_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_09Column {
                get {
                    return this.columnvalor_orcado_N3_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_09Column {
                get {
                    return this.columnvalor_realizado_N3_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_10Column {
                get {
                    return this.columnvalor_orcado_N3_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_10Column {
                get {
                    return this.columnvalor_realizado_N3_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_11Column {
                get {
                    return this.columnvalor_orcado_N3_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_11Column {
                get {
                    return this.columnvalor_realizado_N3_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_orcado_N3_12Column {
                get {
                    return this.columnvalor_orcado_N3_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valor_realizado_N3_12Column {
                get {
                    return this.columnvalor_realizado_N3_12;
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
            public PR_DEMONSTRATIVO_FINANCEIRO_LISTARow this[int index] {
                get {
                    return ((PR_DEMONSTRATIVO_FINANCEIRO_LISTARow)(this.Rows[index]));
                }
            }

            public event PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEventHandler PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChanging;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_DEMONSTRATIVO_FINANCEIRO_LISTARow NewPR_DEMONSTRATIVO_FINANCEIRO_LISTARow() {
                return ((PR_DEMONSTRATIVO_FINANCEIRO_LISTARow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PR_DEMONSTRATIVO_FINANCEIRO_LISTARow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PR_DEMONSTRATIVO_FINANCEIRO_LISTARow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChanged != null)) {
                    this.PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChanged(this, new PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEvent(((PR_DEMONSTRATIVO_FINANCEIRO_LISTARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChanging != null)) {
                    this.PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChanging(this, new PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEvent(((PR_DEMONSTRATIVO_FINANCEIRO_LISTARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PR_DEMONSTRATIVO_FINANCEIRO_LISTARowDeleted != null)) {
                    this.PR_DEMONSTRATIVO_FINANCEIRO_LISTARowDeleted(this, new PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEvent(((PR_DEMONSTRATIVO_FINANCEIRO_LISTARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PR_DEMONSTRATIVO_FINANCEIRO_LISTARowDeleting != null)) {
                    this.PR_DEMONSTRATIVO_FINANCEIRO_LISTARowDeleting(this, new PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEvent(((PR_DEMONSTRATIVO_FINANCEIRO_LISTARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovePR_DEMONSTRATIVO_FINANCEIRO_LISTARow(PR_DEMONSTRATIVO_FINANCEIRO_LISTARow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsRelDemonstrativoFinanceiro ds = new dsRelDemonstrativoFinanceiro();
                global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
                any.Namespace = "http://www.w3.org/2001/XMLSchema";
                any.MinOccurs = new decimal(0);
                any.MaxOccurs = decimal.MaxValue;
                any.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any);
                global::System.Xml.Schema.XmlSchemaAttribute attribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute.Name = "tableTypeName";
                attribute.FixedValue = "PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable";
                type.Attributes.Add(attribute);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (!xs.Contains(dsSchema.TargetNamespace)) {
                    xs.Add(dsSchema);
                }
                return type;
            }

        }

        public partial class PR_DEMONSTRATIVO_FINANCEIRO_LISTARow : global::System.Data.DataRow {

            private PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PR_DEMONSTRATIVO_FINANCEIRO_LISTARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA = ((PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_emp {
                get {
                    return ((int)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.fk_cod_empColumn]));
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.fk_cod_empColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_plan_fin {
                get {
                    return ((int)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_plan_finColumn]));
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_plan_finColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int fk_cod_tipo_doc {
                get {
                    try {
                        return ((int)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.fk_cod_tipo_docColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fk_cod_tipo_doc\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.fk_cod_tipo_docColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_tipo_doc_N2 {
                get {
                    return ((int)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_tipo_doc_N2Column]));
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_tipo_doc_N2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_tipo_doc_N2 {
                get {
                    return ((string)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.dsc_tipo_doc_N2Column]));
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.dsc_tipo_doc_N2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_01 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_01\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_01 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_01\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_02 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_02\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_02 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_02\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_03 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_03\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_03 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_03\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_04 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_04\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_04 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_04\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_05 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_05\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_05 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_05\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_06 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_06\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_06 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_06\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_07 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_07\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_07 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_07\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_08 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_08\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_08 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_08\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_09 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_09\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_09 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_09\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_10 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_10\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_10 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_10\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_11 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_11\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_11 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_11\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N2_12 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N2_12\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N2_12 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N2_12\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_tipo_doc_N1 {
                get {
                    return ((int)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_tipo_doc_N1Column]));
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_tipo_doc_N1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_tipo_doc_N1 {
                get {
                    return ((string)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.dsc_tipo_doc_N1Column]));
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.dsc_tipo_doc_N1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_01 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_01\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_01 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_01\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_02 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_02\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_02 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_02\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_03 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_03\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_03 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_03\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_04 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_04\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_04 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_04\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_05 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_05\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_05 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_05\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_06 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_06\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_06 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_06\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_07 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_07\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_07 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_07\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_08 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_08\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_08 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_08\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_09 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_09\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_09 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_09\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_10 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_10\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_10 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_10\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_11 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_11\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_11 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_11\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N1_12 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N1_12\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N1_12 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N1_12\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string receita_despesa {
                get {
                    try {
                        return ((string)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.receita_despesaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'receita_despesa\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.receita_despesaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string receita_despesa_dsc {
                get {
                    try {
                        return ((string)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.receita_despesa_dscColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'receita_despesa_dsc\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.receita_despesa_dscColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_01 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_01\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_01 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_01\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_02 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_02\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_02 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_02\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_03 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_03\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_03 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_03\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_04 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_04\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_04 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_04\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_05 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_05\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_05 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_05\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_06 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_06\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_06 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_06\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_07 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_07\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_07 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_07\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_08 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_08\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_08 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_08\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_09 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_09\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_09 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_09\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_10 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_10\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_10 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_10\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_11 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_11\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_11 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_11\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N0_12 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N0_12\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N0_12 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N0_12\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int cod_tipo_doc_N3 {
                get {
                    try {
                        return ((int)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_tipo_doc_N3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_tipo_doc_N3\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_tipo_doc_N3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dsc_tipo_doc_N3 {
                get {
                    try {
                        return ((string)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.dsc_tipo_doc_N3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dsc_tipo_doc_N3\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.dsc_tipo_doc_N3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.nome_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_cc\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.nome_ccColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nome_sub_cc {
                get {
                    try {
                        return ((string)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.nome_sub_ccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nome_sub_cc\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.nome_sub_ccColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_01 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_01\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_01 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_01\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_02 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_02\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_02 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_02\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_03 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_03\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_03 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_03\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_04 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_04\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_04 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_04\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_05 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_05\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_05 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_05\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_06 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_06\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_06 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_06\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_07 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_07\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_07 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_07\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_08 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_08\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_08 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_08\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_09 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_09\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_09 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_09\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_10 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_10\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_10 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_10\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_11 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_11\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_11 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_11\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_orcado_N3_12 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_orcado_N3_12\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal valor_realizado_N3_12 {
                get {
                    try {
                        return ((decimal)(this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_realizado_N3_12\' in table \'PR_DEMONSTRATIVO_FINANCEIRO_LISTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isfk_cod_tipo_docNull() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.fk_cod_tipo_docColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setfk_cod_tipo_docNull() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.fk_cod_tipo_docColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_01Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_01Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_01Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_01Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_02Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_02Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_02Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_02Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_03Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_03Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_03Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_03Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_04Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_04Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_04Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_04Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_05Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_05Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_05Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_05Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_06Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_06Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_06Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_06Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_07Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_07Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_07Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_07Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_08Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_08Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_08Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_08Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_09Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_09Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_09Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_09Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_10Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_10Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_10Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_10Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_11Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_11Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_11Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_11Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N2_12Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N2_12Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N2_12Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N2_12Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N2_12Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N2_12Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_01Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_01Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_01Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_01Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_02Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_02Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_02Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_02Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_03Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_03Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_03Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_03Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_04Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_04Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_04Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_04Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_05Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_05Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_05Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_05Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_06Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_06Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_06Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_06Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_07Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_07Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_07Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_07Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_08Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_08Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_08Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_08Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_09Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_09Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_09Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_09Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_10Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_10Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_10Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_10Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_11Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_11Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_11Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_11Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N1_12Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N1_12Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N1_12Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N1_12Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N1_12Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N1_12Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isreceita_despesaNull() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.receita_despesaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setreceita_despesaNull() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.receita_despesaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isreceita_despesa_dscNull() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.receita_despesa_dscColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setreceita_despesa_dscNull() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.receita_despesa_dscColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_01Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_01Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_01Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_01Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_02Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_02Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_02Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_02Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_03Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_03Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_03Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_03Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_04Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_04Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_04Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_04Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_05Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_05Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_05Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_05Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_06Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_06Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_06Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_06Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_07Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_07Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_07Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_07Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_08Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_08Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_08Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_08Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_09Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_09Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_09Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_09Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_10Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_10Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_10Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_10Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_11Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_11Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_11Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_11Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N0_12Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N0_12Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N0_12Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N0_12Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N0_12Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N0_12Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Iscod_tipo_doc_N3Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_tipo_doc_N3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setcod_tipo_doc_N3Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.cod_tipo_doc_N3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isdsc_tipo_doc_N3Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.dsc_tipo_doc_N3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setdsc_tipo_doc_N3Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.dsc_tipo_doc_N3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_ccNull() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.nome_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_ccNull() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.nome_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isnome_sub_ccNull() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.nome_sub_ccColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setnome_sub_ccNull() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.nome_sub_ccColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_01Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_01Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_01Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_01Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_02Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_02Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_02Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_02Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_03Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_03Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_03Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_03Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_04Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_04Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_04Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_04Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_05Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_05Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_05Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_05Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_06Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_06Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_06Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_06Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_07Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_07Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_07Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_07Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_08Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_08Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_08Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_08Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_09Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_09Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_09Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_09Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_10Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_10Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_10Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_10Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_11Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_11Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_11Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_11Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_orcado_N3_12Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_orcado_N3_12Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_orcado_N3_12Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Isvalor_realizado_N3_12Null() {
                return this.IsNull(this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Setvalor_realizado_N3_12Null() {
                this[this.tablePR_DEMONSTRATIVO_FINANCEIRO_LISTA.valor_realizado_N3_12Column] = global::System.Convert.DBNull;
            }

        }

        public class PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEvent : global::System.EventArgs {

            private PR_DEMONSTRATIVO_FINANCEIRO_LISTARow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEvent(PR_DEMONSTRATIVO_FINANCEIRO_LISTARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PR_DEMONSTRATIVO_FINANCEIRO_LISTARow Row {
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
