/*
 * Edits one company record. On Load, the UF list is filled first, and then the stored company is
 * read. Choosing a UF fills the city list for that UF. On save, the input is checked, then copied
 * onto the stored row (lstEmpresa[0], or a new Empresa if none is loaded) and sent to
 * EmpresaFacade.SalvarEmpresa. For a new company, the code returned by the save goes into _CodEmp,
 * so later saves of the same screen carry it. The screen is then read again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmEmpresa : Form
    {
        // Company being edited (0: a new company) and the user who opened the screen.
        private int _CodEmp;
        private string _login;
        /// <summary>
        /// Passed as the filter to both history queries.
        /// </summary>
        private Empresa objEmpresa = new Empresa();
        /// <summary>
        /// Its first entry, when present, is the object btnSalvar edits and saves. That means the
        /// edits stay in this in-memory instance even when the save throws.
        /// </summary>
        private List<Empresa> lstEmpresa = new List<Empresa>();
        // Values as loaded, kept to tell what the user changed.
        private string _cnpjInicial = string.Empty;
        /// <summary>
        /// -1 matches no combo index, so it marks a position not yet taken from a loaded company.
        /// </summary>
        private int iPosIniTipoAmbNFE = -1;
        private string iPosIniVersaoNfe = string.Empty;
        private int iPosIniTipoAmbNFSE = -1;

        /// <summary>
        /// Only stores the arguments. Nothing is read from the database until the Load event.
        /// </summary>
        public frmEmpresa(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _login = sLogin;
        }

        private void frmEmpresa_Load(object sender, EventArgs e)
        {
            // Runs before CarregarEmpresa so cboUf already holds its items when the company is
            // read.
            CarregarUf();
            CarregarEmpresa();
        }

        private void CarregarUf()
        {
            try
            {
                List<UF> lstUf = UFFacade.Instance.ListUF(new UF());
                cboUf.DisplayMember = "uf";
                cboUf.ValueMember = "uf";
                // Assigning DataSource selects the first item and raises SelectedIndexChanged, so
                // cities for that UF are queried here.
                cboUf.DataSource = lstUf;
                // Clears that automatic selection, so no UF appears chosen until the user or the
                // loaded company picks one.
                cboUf.SelectedIndex = -1;
            }
            catch
            {
            }
        }

        private void cboUf_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when no UF is selected. In that case the city list keeps
                // its current contents.
                if (cboUf.SelectedValue == null)
                    return;
                Cidade oCidade = new Cidade();
                oCidade.uf = cboUf.SelectedValue.ToString();
                List<Cidade> lstCidade = CidadeFacade.Instance.ListCidade(oCidade);
                cboCidade.DisplayMember = "nome_cida";
                // cod_cida is the value later written to fk_cod_cida on save.
                cboCidade.ValueMember = "cod_cida";
                cboCidade.DataSource = lstCidade;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the punctuation of a CNPJ, CPF or IE ("11.222.333/0001-81" gives
        /// "11222333000181").
        /// </summary>
        private string LimparCnpjCpfIe(string valor)
        {
            // A null input gives an empty string. btnSalvar treats that the same as a CNPJ made
            // only of punctuation.
            if (valor == null)
                return string.Empty;
            // Only these four characters are removed, so a word such as "ISENTO" in the IE passes
            // through unchanged.
            return valor.Replace(".", "").Replace("-", "").Replace("/", "").Replace(" ", "").Trim();
        }

        private void CarregaHistoricoImpostosSimples()
        {
            DataSet ds = EmpresaFacade.Instance.ListaHistoricoImpostosSimples(objEmpresa);
            // With no table returned, the grid is unbound and shows nothing instead of keeping old
            // rows.
            dgvHistImpSimples.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void CarregaHistoricoCreditoIcms()
        {
            DataSet ds = EmpresaFacade.Instance.ListaHistoricoCreditoIcms(objEmpresa);
            dgvHistCreditoIcms.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// Fills the grid of CPF/CNPJ authorized to download the XML from the stored list
        /// (separated by ";").
        /// </summary>
        private void CarregarGridAutDownload(string cpf_cnpj_download_xml)
        {
            // Cleared first, so loading twice does not duplicate the entries.
            dgvAutDownload.Rows.Clear();
            if (string.IsNullOrEmpty(cpf_cnpj_download_xml))
                return;
            // "a;;b; " gives "a" and "b": RemoveEmptyEntries drops the empty piece, and the trim
            // check below drops the one that is only a space.
            foreach (string item in cpf_cnpj_download_xml.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (item.Trim() != string.Empty)
                    dgvAutDownload.Rows.Add(item.Trim());
            }
        }

        private string ObterGridAutDownload()
        {
            List<string> lst = new List<string>();
            // Mirrors CarregarGridAutDownload. Each row becomes one entry of a ";"-separated
            // string.
            foreach (DataGridViewRow row in dgvAutDownload.Rows)
            {
                // Skips the grid's placeholder row for adding new entries, and rows left empty.
                if (row.IsNewRow || row.Cells[0].Value == null)
                    continue;
                // Punctuation is stripped, so "111.222.333-44" is stored as "11122233344". A grid
                // with no valid rows yields "".
                string valor = LimparCnpjCpfIe(row.Cells[0].Value.ToString());
                if (valor != string.Empty)
                    lst.Add(valor);
            }
            return string.Join(";", lst.ToArray());
        }

        private void optSimples_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the load: the revenue limit, MEI and Simples sharing only apply to a
            // Simples company, ICMS exclusion from the PIS/COFINS base only to the others.
            chkLimiteExcedReceita.Enabled = optSimples.Checked;
            chkMEI.Enabled = optSimples.Checked;
            chkPartilhaSimples.Enabled = optSimples.Checked;
            chkExcluirIcmsBasePisCofins.Enabled = !optSimples.Checked;
            // The boxes are also unchecked, not just disabled, because btnSalvar reads Checked
            // regardless of Enabled. A disabled box would otherwise save a stale "S".
            if (!optSimples.Checked)
            {
                chkLimiteExcedReceita.Checked = false;
                chkMEI.Checked = false;
                chkPartilhaSimples.Checked = false;
            }
            else
                chkExcluirIcmsBasePisCofins.Checked = false;
        }

        /// <summary>
        /// Every yes/no column of the company is written as "S" or "N" through this.
        /// </summary>
        private static string SN(bool valor)
        {
            return valor ? "S" : "N";
        }

        /// <summary>
        /// Parsed with the current culture. Blank or unparsable text gives 0, so a blank percentage
        /// is saved as 0.
        /// </summary>
        private static double Numero(string texto)
        {
            double valor;
            return double.TryParse(texto, out valor) ? valor : 0;
        }

        /// <summary>
        /// The checks run in order. The first that fails warns, focuses its field and returns
        /// before anything is built or saved.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtNome_emp.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe a razão social.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNome_emp.Focus();
                return;
            }
            if (LimparCnpjCpfIe(txtCnpj_Emp.Text) == string.Empty)
            {
                MessageBox.Show("Informe o CNPJ.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCnpj_Emp.Focus();
                return;
            }
            // CarregarEmpresa reads the stored UF and NF-e version unguarded (uf.ToString(),
            // cboVersaoNfe.SelectedItem.ToString()), so a company is saved with both.
            if (cboUf.SelectedValue == null)
            {
                MessageBox.Show("Informe a UF.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboUf.Focus();
                return;
            }
            if (cboVersaoNfe.SelectedItem == null)
            {
                MessageBox.Show("Informe a versão da NF-e.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboVersaoNfe.Focus();
                return;
            }
            // Compared exactly, without trimming. Two empty fields pass.
            if (txtSenhaConta.Text != txtConfirmaSenhaConta.Text)
            {
                MessageBox.Show("A confirmação da senha do e-mail não confere.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtConfirmaSenhaConta.Focus();
                return;
            }

            try
            {
                // The stored row is updated, so the columns this screen does not show keep their
                // values.
                Empresa oEmpresa = lstEmpresa.Count > 0 ? lstEmpresa[0] : new Empresa();
                // For a new company (0), cod_emp is left as the object already holds it. After the
                // first successful save, _CodEmp is set, and every later save sends that code.
                if (_CodEmp != 0)
                    oEmpresa.cod_emp = _CodEmp;
                oEmpresa.nome_emp = txtNome_emp.Text.Trim();
                oEmpresa.cnpj_emp = LimparCnpjCpfIe(txtCnpj_Emp.Text);
                oEmpresa.IE = txtIe.Text.Trim();
                oEmpresa.inscr_municip = txtInscrMunicip.Text.Trim();
                oEmpresa.cnae = txtCnae.Text.Trim();
                oEmpresa.endereco = txtEndereco.Text.Trim();
                oEmpresa.numero = txtNumero.Text.Trim();
                oEmpresa.complemento = txtComplemento.Text.Trim();
                oEmpresa.bairro = txtBairro.Text.Trim();
                oEmpresa.cep = txtCep.Text.Trim();
                // The UF is known to be selected at this point. The city may be empty, in which
                // case the stored city is kept.
                oEmpresa.uf = cboUf.SelectedValue != null ? cboUf.SelectedValue.ToString() : oEmpresa.uf;
                oEmpresa.fk_cod_cida = cboCidade.SelectedValue != null ? cboCidade.SelectedValue.ToString() : oEmpresa.fk_cod_cida;
                oEmpresa.ddd = txtDdd.Text.Trim();
                oEmpresa.telefone = txtTelefone.Text.Trim();
                oEmpresa.responsavel = txtResponsavel.Text.Trim();
                oEmpresa.email = txtEmail.Text.Trim();
                oEmpresa.site = txtSite.Text.Trim();
                oEmpresa.slogan = txtSlogan.Text.Trim();
                oEmpresa.caminho_imagem = txtCaminho.Text.Trim();

                oEmpresa.simples = SN(optSimples.Checked);
                oEmpresa.simples_mei = SN(chkMEI.Checked);
                oEmpresa.simples_exced_fat = SN(chkLimiteExcedReceita.Checked);
                oEmpresa.simples_apurar_ibscbs = SN(chkSimplesApurarIbsCbs.Checked);
                oEmpresa.partilha_simples = SN(chkPartilhaSimples.Checked);
                oEmpresa.excluir_icms_base_pis_cofins = SN(chkExcluirIcmsBasePisCofins.Checked);
                oEmpresa.perc_imposto_simples = Numero(txtPercImpSimples.Text);
                // A blank field saves null, which differs from Numero's 0, so "not informed" stays
                // distinct from zero.
                oEmpresa.perc_credito_icms = txtPercCreditoIcms.Text.Trim() == string.Empty ? (double?)null : Numero(txtPercCreditoIcms.Text);
                oEmpresa.emite_nfe = SN(optEmite_Nfe.Checked);
                oEmpresa.industria = SN(chkIndustria.Checked);
                if (cboVersaoNfe.SelectedItem != null)
                    oEmpresa.versao_nfe = cboVersaoNfe.SelectedItem.ToString();
                // Item position plus one: the first item saves "1". With nothing selected,
                // SelectedIndex is -1 and "0" is saved.
                oEmpresa.tipo_ambiente_nfe = (cboAmbienteNFE.SelectedIndex + 1).ToString();
                oEmpresa.tp_ambiente_nfse = (cboAmbienteNFSE.SelectedIndex + 1).ToString();
                // Only the first item gives "P". Any other index, including -1, gives "L".
                oEmpresa.layout_danfe = cboLayout_Danfe.SelectedIndex == 0 ? "P" : "L";
                oEmpresa.serie_nf = txtSerieNF.Text.Trim();
                oEmpresa.senha_nfse = txtSenhaNFSe.Text;
                // These guarded fields keep their stored value when nothing is selected in the
                // combo.
                if (cboRegEspecTribut.SelectedIndex >= 0)
                    oEmpresa.regime_espec_tribut = (cboRegEspecTribut.SelectedIndex + 1).ToString();
                if (cboExibigISS.SelectedIndex >= 0)
                    oEmpresa.exigibilidade_iss = (cboExibigISS.SelectedIndex + 1).ToString();
                if (cboIncentCult.SelectedIndex >= 0)
                    oEmpresa.incent_cult = cboIncentCult.SelectedIndex == 0 ? "S" : "N";
                if (cboTpCalculoTransp.SelectedIndex >= 0)
                    oEmpresa.tp_calc_lei_transp = cboTpCalculoTransp.SelectedItem.ToString();
                oEmpresa.exibe_transparencia_fiscal = SN(optTransparenciaFiscal.Checked);
                oEmpresa.sugerir_tributacao_produto = SN(chkSugTributProduto.Checked);
                oEmpresa.lista_cfop_ncm = SN(chkListCfopNcm.Checked);
                oEmpresa.envia_cean_xml = SN(chkEnviaCEANXml.Checked);
                oEmpresa.exibe_datahora_imp_danfe = SN(chkDanfeDataHoraImp.Checked);
                oEmpresa.somar_total_icms = SN(ckbSomarTotalIcms.Checked);
                oEmpresa.somar_total_pis_cofins = SN(ckbSomarTotalPisCofins.Checked);
                oEmpresa.somar_total_siscomex = SN(ckbSomarTotalSiscomex.Checked);
                oEmpresa.somar_total_marinha_mercante = SN(ckbSomarTotalMarinhaMercante.Checked);
                oEmpresa.perc_inss_ret = Numero(txtPercRetINSS.Text);
                oEmpresa.perc_irrf_ret = Numero(txtPercRetIRRF.Text);
                oEmpresa.perc_pis_ret = Numero(txtPercRetPIS.Text);
                oEmpresa.perc_cofins_ret = Numero(txtPercRetCOFINS.Text);
                oEmpresa.perc_cssl_ret = Numero(txtPercRetCSLL.Text);
                oEmpresa.fk_des_inf_complementar = txtInformacao_Complementar_Padrao.Text;
                oEmpresa.caminho_certificado = txtCaminhoCertificado.Text.Trim();
                oEmpresa.senha_certificado = txtSenhaCertificado.Text;
                oEmpresa.cpf_cnpj_download_xml = ObterGridAutDownload();

                // The decimal count is the first part of the date as the current culture writes
                // it, the same part CarregarEmpresa put it in.
                oEmpresa.casas_decimais = int.Parse(dtpCasasDecimais.Value.ToString("d", CultureInfo.CurrentCulture).Split('/', '.', '-')[0]);
                oEmpresa.perc_desc_max = Numero(txtDesc_Max.Text);
                // A blank field saves null. Otherwise the parsed number is truncated toward zero,
                // and unparsable text becomes 0.
                oEmpresa.limite_itens_faturamento = txtLimite_Faturamento.Text.Trim() == string.Empty ? (int?)null : (int)Numero(txtLimite_Faturamento.Text);
                oEmpresa.comissao_gerente = SN(optComis_Gerente.Checked);
                oEmpresa.impres_cupom_final = SN(optImprimeCupom.Checked);
                oEmpresa.plano_contas = SN(optPlano_Contas.Checked);
                oEmpresa.pregao = SN(optPregao.Checked);
                if (cboTipoComissao.SelectedIndex >= 0)
                    oEmpresa.tipo_comissao = (cboTipoComissao.SelectedIndex + 1).ToString();
                if (cboTipoComissaoVenda.SelectedIndex >= 0)
                    oEmpresa.tipo_comissao_venda = (cboTipoComissaoVenda.SelectedIndex + 1).ToString();
                // First item gives "P", any other gives "N". The service combo below uses "O" for
                // its first item instead.
                if (cboCtasReceber.SelectedIndex >= 0)
                    oEmpresa.gera_contas_receber = cboCtasReceber.SelectedIndex == 0 ? "P" : "N";
                if (cboGeraCtaReceberSrv.SelectedIndex >= 0)
                    oEmpresa.gera_contas_receber_srv = cboGeraCtaReceberSrv.SelectedIndex == 0 ? "O" : "N";
                oEmpresa.numr_form_pedido_vendas = txtNumrFormPedidoVendas.Text.Trim();
                oEmpresa.numr_form_pedido_compras = txtNumrFormPedidoCompras.Text.Trim();
                oEmpresa.controle_pesagem = SN(chkControlePesagem.Checked);
                oEmpresa.exibe_inf_estoque = SN(chkExibeInfEstoque.Checked);
                oEmpresa.controla_reserva = SN(chkControlaReserva.Checked);
                oEmpresa.controla_limite_credito = SN(chkLimiteCredito.Checked);
                oEmpresa.controle_resp_faturamento = SN(chkRespFaturamento.Checked);
                oEmpresa.restricao_usu_fin = SN(chkRestUsuFin.Checked);
                oEmpresa.faturamento_por_usuario = SN(chkFaturamentoUsuario.Checked);
                oEmpresa.altera_desc_produto = SN(chkAlteraDescrProduto.Checked);
                oEmpresa.exibe_lanc_kit = SN(chkExibeLancKit.Checked);
                oEmpresa.enviar_nota_crm = SN(chkEnviarNotaCRM.Checked);
                oEmpresa.not_boleto_vencer = SN(chkNotBoletoVencer.Checked);
                // The decimal value is cast to int, which drops any fraction.
                oEmpresa.dias_not_boleto_vencer = (int)nudDiasNotBoleto.Value;
                oEmpresa.not_contrato_vencer = SN(chkNotContratoVencer.Checked);
                oEmpresa.dias_not_contrato_vencer = (int)nudDiasNotContrato.Value;

                oEmpresa.smtp_envio_email = txtSmtp_Envio_Email.Text.Trim();
                // An unparsable or blank port is saved as 0.
                oEmpresa.porta_smpt = (int)Numero(txtPortaSMTP.Text);
                // With nothing selected (-1), SSL is saved as "N".
                oEmpresa.conexao_ssl_email = cboSSLEmail.SelectedIndex == 0 ? "S" : "N";
                oEmpresa.conta_email = txtContaEmail.Text.Trim();
                oEmpresa.senha_conta_email = txtSenhaConta.Text;

                string retorno = EmpresaFacade.Instance.SalvarEmpresa(oEmpresa);
                int iCodigo;
                // The result is taken as the new company's code only for a new company and only
                // when it parses to a positive number. Any other result leaves _CodEmp unchanged.
                if (_CodEmp == 0 && int.TryParse(retorno, out iCodigo) && iCodigo > 0)
                    _CodEmp = iCodigo;

                MessageBox.Show("Empresa salva com sucesso.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs only after a successful save. An exception skips both the message and the
                // reload.
                CarregarEmpresa();
            }
            catch (Exception ex)
            {
                // Any exception while building or saving the record ends here with its message.
                // The form stays open with the user's input intact.
                MessageBox.Show("Ocorreu o seguinte problema: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
