namespace uninfe.br.com.jallemex.nfe {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GNFE_NF_Control {
        
        private System.Nullable<int> cod_empresaField;
        
        private System.Nullable<int> numr_nfField;
        
        private string numr_serieField;
        
        private System.Nullable<int> itemField;
        
        private string cod_acaoField;
        
        private string numr_protocoloField;
        
        private string chave_acessoField;
        
        private string flag_enviadoField;
        
        private System.DateTime data_processField;
        
        private string situacaoField;
        
        private string conteudo_xml_cancelamentoField;
        
        private string dsc_acaoField;
        
        private string digValField;
        
        private string assinaturaField;
        
        private string versao_nfeField;
        
        private string versao_aplicField;
        
        private string conteudo_xml_inutilizacaoField;
        
        private string numr_protocolo_cancelamentoField;
        
        private string conteudo_xml_reciboField;

        private string cliente_notas_statusField;
        
        private System.Nullable<int> fk_adm_cliField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> cod_empresa {
            get {
                return this.cod_empresaField;
            }
            set {
                this.cod_empresaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> numr_nf {
            get {
                return this.numr_nfField;
            }
            set {
                this.numr_nfField = value;
            }
        }
        
        public string numr_serie {
            get {
                return this.numr_serieField;
            }
            set {
                this.numr_serieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string cod_acao {
            get {
                return this.cod_acaoField;
            }
            set {
                this.cod_acaoField = value;
            }
        }
        
        public string numr_protocolo {
            get {
                return this.numr_protocoloField;
            }
            set {
                this.numr_protocoloField = value;
            }
        }
        
        public string chave_acesso {
            get {
                return this.chave_acessoField;
            }
            set {
                this.chave_acessoField = value;
            }
        }
        
        public string flag_enviado {
            get {
                return this.flag_enviadoField;
            }
            set {
                this.flag_enviadoField = value;
            }
        }
        
        public System.DateTime data_process {
            get {
                return this.data_processField;
            }
            set {
                this.data_processField = value;
            }
        }
        
        public string situacao {
            get {
                return this.situacaoField;
            }
            set {
                this.situacaoField = value;
            }
        }
        
        public string conteudo_xml_cancelamento {
            get {
                return this.conteudo_xml_cancelamentoField;
            }
            set {
                this.conteudo_xml_cancelamentoField = value;
            }
        }
        
        public string dsc_acao {
            get {
                return this.dsc_acaoField;
            }
            set {
                this.dsc_acaoField = value;
            }
        }
        
        public string digVal {
            get {
                return this.digValField;
            }
            set {
                this.digValField = value;
            }
        }
        
        public string assinatura {
            get {
                return this.assinaturaField;
            }
            set {
                this.assinaturaField = value;
            }
        }
        
        public string versao_nfe {
            get {
                return this.versao_nfeField;
            }
            set {
                this.versao_nfeField = value;
            }
        }
        
        public string versao_aplic {
            get {
                return this.versao_aplicField;
            }
            set {
                this.versao_aplicField = value;
            }
        }
        
        public string conteudo_xml_inutilizacao {
            get {
                return this.conteudo_xml_inutilizacaoField;
            }
            set {
                this.conteudo_xml_inutilizacaoField = value;
            }
        }
        
        public string numr_protocolo_cancelamento {
            get {
                return this.numr_protocolo_cancelamentoField;
            }
            set {
                this.numr_protocolo_cancelamentoField = value;
            }
        }
        
        public string conteudo_xml_recibo {
            get {
                return this.conteudo_xml_reciboField;
            }
            set {
                this.conteudo_xml_reciboField = value;
            }
        }

        public string cliente_notas_status {
            get {
                return this.cliente_notas_statusField;
            }
            set {
                this.cliente_notas_statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> fk_adm_cli {
            get {
                return this.fk_adm_cliField;
            }
            set {
                this.fk_adm_cliField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GNFE_NF_Carta_Correcao {
        
        private int cod_empresaField;
        
        private int numr_nfField;
        
        private string numr_serieField;
        
        private string cod_ufField;
        
        private string tp_ambienteField;
        
        private string tp_eventoField;
        
        private System.Nullable<int> seq_eventoField;
        
        private string versao_eventoField;
        
        private string id_tag_eventoField;
        
        private string dsc_eventoField;
        
        private string dsc_correcaoField;
        
        private string cont_xml_envioField;
        
        private string cont_xml_retornoField;
        
        private string protocolo_eventoField;
        
        private System.DateTime dt_eventoField;
        
        private string cod_retornoField;
        
        private string msg_retornoField;
        
        private System.DateTime dt_criacaoField;
        
        private string chave_acessoField;

        private string cpf_cnpjField;

        private string listar_autorizField;

        private System.Nullable<int> fk_adm_cliField;
        
        public int cod_empresa {
            get {
                return this.cod_empresaField;
            }
            set {
                this.cod_empresaField = value;
            }
        }
        
        public int numr_nf {
            get {
                return this.numr_nfField;
            }
            set {
                this.numr_nfField = value;
            }
        }
        
        public string numr_serie {
            get {
                return this.numr_serieField;
            }
            set {
                this.numr_serieField = value;
            }
        }
        
        public string cod_uf {
            get {
                return this.cod_ufField;
            }
            set {
                this.cod_ufField = value;
            }
        }
        
        public string tp_ambiente {
            get {
                return this.tp_ambienteField;
            }
            set {
                this.tp_ambienteField = value;
            }
        }

        public string tp_evento
        {
            get
            {
                return this.tp_eventoField;
            }
            set
            {
                this.tp_eventoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> seq_evento {
            get {
                return this.seq_eventoField;
            }
            set {
                this.seq_eventoField = value;
            }
        }
        
        public string versao_evento {
            get {
                return this.versao_eventoField;
            }
            set {
                this.versao_eventoField = value;
            }
        }
        
        public string id_tag_evento {
            get {
                return this.id_tag_eventoField;
            }
            set {
                this.id_tag_eventoField = value;
            }
        }
        
        public string dsc_evento {
            get {
                return this.dsc_eventoField;
            }
            set {
                this.dsc_eventoField = value;
            }
        }
        
        public string dsc_correcao {
            get {
                return this.dsc_correcaoField;
            }
            set {
                this.dsc_correcaoField = value;
            }
        }
        
        public string cont_xml_envio {
            get {
                return this.cont_xml_envioField;
            }
            set {
                this.cont_xml_envioField = value;
            }
        }
        
        public string cont_xml_retorno {
            get {
                return this.cont_xml_retornoField;
            }
            set {
                this.cont_xml_retornoField = value;
            }
        }
        
        public string protocolo_evento {
            get {
                return this.protocolo_eventoField;
            }
            set {
                this.protocolo_eventoField = value;
            }
        }
        
        public System.DateTime dt_evento {
            get {
                return this.dt_eventoField;
            }
            set {
                this.dt_eventoField = value;
            }
        }
        
        public string cod_retorno {
            get {
                return this.cod_retornoField;
            }
            set {
                this.cod_retornoField = value;
            }
        }
        
        public string msg_retorno {
            get {
                return this.msg_retornoField;
            }
            set {
                this.msg_retornoField = value;
            }
        }
        
        public System.DateTime dt_criacao {
            get {
                return this.dt_criacaoField;
            }
            set {
                this.dt_criacaoField = value;
            }
        }
        
        public string chave_acesso {
            get {
                return this.chave_acessoField;
            }
            set {
                this.chave_acessoField = value;
            }
        }

        public string cpf_cnpj {
            get {
                return this.cpf_cnpjField;
            }
            set {
                this.cpf_cnpjField = value;
            }
        }

        public string listar_autoriz {
            get {
                return this.listar_autorizField;
            }
            set {
                this.listar_autorizField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> fk_adm_cli {
            get {
                return this.fk_adm_cliField;
            }
            set {
                this.fk_adm_cliField = value;
            }
        }
    }
}
