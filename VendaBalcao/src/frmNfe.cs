/*
 * Issues and edits one NF-e on a single screen, holding the open invoice in _nf (its number) and
 * _nota (the record last read). Carregar fills the text boxes and item grid from the facades.
 * btnSalvar_Click checks the grid, works out item and invoice totals, and joins each item column
 * with "|" into parallel strings that go to the service in one call. Finishing, cancelling and the
 * correction letter all need a saved number; finishing also builds the access key and reloads the
 * invoice to show its new status.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Invoice (NF-e) issuing: customer, payment, freight and items (product, quantity, unit value,
    /// CFOP, ICMS/IPI). Saving records the invoice; "Finalizar" closes it so that the invoice
    /// service program can send it to the tax authority (that sending is the service's part).
    /// The user needs the "frmNfe_EnvioSefaz" permission to finish invoices. "Cancelar NF-e" and "Carta Correção" open
    /// the cancelling and correction-letter screens for the invoice open in it.
    /// </summary>
    public partial class frmNfe : Form
    {
        private int _CodEmp;
        private int? _id_emp;
        private string _comissao_gerente;
        private string _Login;
        private string _cnpj_emp;
        private string _nome_emp;
        private string _usuario_master;
        private string _controle_limite_credito;
        private int _qtde_nf_permitida;
        private string _TipoPermissaoEnvio;
        private int _CasasDecimais;
        /// <summary>
        /// Number of the invoice on screen; null until it is saved or loaded. The finish, cancel
        /// and correction-letter buttons refuse while it is null, and a save sends it so an
        /// existing invoice is updated.
        /// </summary>
        private int? _nf = null;
        /// <summary>
        /// Set only by Carregar. On save it supplies status, finNFE and the exit date that the
        /// screen does not show; while it is null the save uses the new-invoice defaults.
        /// </summary>
        private NotaFiscal _nota = null;

        public frmNfe(int iCodEmp, int? iIdEmp, string sComissaoGerente, string sLogin, string sCnpjEmp, string sNomeEmp, string sUsuarioMaster,
            string sControleLimiteCredito, int iQtdeNfPermitida, string sTipoPermissaoEnvio, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _id_emp = iIdEmp;
            _comissao_gerente = sComissaoGerente;
            _Login = sLogin;
            _cnpj_emp = sCnpjEmp;
            _nome_emp = sNomeEmp;
            _usuario_master = sUsuarioMaster;
            _controle_limite_credito = sControleLimiteCredito;
            _qtde_nf_permitida = iQtdeNfPermitida;
            _TipoPermissaoEnvio = sTipoPermissaoEnvio;
            _CasasDecimais = iCasasDecimais;

            cboRespFrete.Items.AddRange(new object[] { "0 - Emitente", "1 - Destinatário", "2 - Terceiros", "9 - Sem frete" });
            // Index 3 is "9 - Sem frete", the default; LimparTela restores the same index.
            cboRespFrete.SelectedIndex = 3;
            txtSerie.Text = "1";
            // Column keys are the cell names btnSalvar_Click reads, and their order must match the
            // values passed to Rows.Add in Carregar.
            string[,] colunas = { { "fk_seq_cod_produto", "Seq. Produto" }, { "nome_produto", "Produto" }, { "fk_cod_unidade", "Un." }, { "qtde", "Qtde" },
                { "unitario", "Unitário" }, { "cod_cfop", "CFOP" }, { "sit_tributaria_ICMS", "CST ICMS" }, { "perc_icms", "% ICMS" }, { "perc_ipi", "% IPI" },
                { "desconto", "Desconto" }, { "origem", "Origem" } };
            for (int i = 0; i < colunas.GetLength(0); i++)
                dtgItens.Columns.Add(colunas[i, 0], colunas[i, 1]);
            dtgItens.Columns["nome_produto"].Width = 220;
            dtgItens.Columns["nome_produto"].ReadOnly = true;
            // Discount and origin stay hidden but still travel: loaded rows keep them, and rows
            // typed by hand save discount 0 and origin "0".
            dtgItens.Columns["desconto"].Visible = dtgItens.Columns["origem"].Visible = false;
        }

        /// <summary>
        /// Clearing _nf and _nota as well as the fields makes the next save create a new invoice
        /// instead of updating the previous one.
        /// </summary>
        private void LimparTela()
        {
            _nf = null;
            _nota = null;
            foreach (TextBox txt in new TextBox[] { txtNF, txtCodCliente, txtCodPgto, txtCodTransp, txtFrete, txtSeguro, txtOutrasDesp, txtDesconto, txtAdicionais, txtTotal })
                txt.Text = string.Empty;
            txtSerie.Text = "1";
            lblStatus.Text = string.Empty;
            cboRespFrete.SelectedIndex = 3;
            dtgItens.Rows.Clear();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparTela();
        }

        private void Carregar(int iNF)
        {
            NotaFiscal filtro = new NotaFiscal();
            filtro.fk_cod_emp = _CodEmp;
            filtro.nf = iNF;
            List<NotaFiscal> lista = NotaFiscalFacade.Instance.ListNotaFiscal(filtro);
            if (lista.Count == 0)
            {
                MessageBox.Show("Nota fiscal não encontrada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Clearing happens only after a match, so a failed search leaves the current invoice
            // on screen.
            LimparTela();
            NotaFiscal nf = lista[0];
            _nf = nf.nf;
            _nota = nf;
            txtNF.Text = nf.nf.ToString();
            txtSerie.Text = nf.serie_nf;
            txtCodCliente.Text = nf.fk_cod_clie.ToString();
            txtCodPgto.Text = nf.fk_cod_pgto.ToString();
            txtCodTransp.Text = nf.fk_cod_transp.ToString();
            txtFrete.Text = nf.vlr_frete.ToString();
            txtSeguro.Text = nf.vlr_seguro.ToString();
            txtOutrasDesp.Text = nf.outras_desp.ToString();
            txtDesconto.Text = nf.desconto.ToString();
            txtAdicionais.Text = nf.adicionais;
            // The total is formatted with group separators and _CasasDecimais decimals in the
            // current culture, e.g. 2 gives "1,234.50" under an English culture. The other amounts
            // use plain ToString.
            txtTotal.Text = nf.total_nf.ToString("N" + _CasasDecimais);
            lblStatus.Text = nf.status;
            // FindString returns the first item starting with, e.g., "1 - ". An unmatched code
            // leaves index 3, which LimparTela has just set.
            int iFrete = cboRespFrete.FindString(nf.resp_frete + " - ");
            if (iFrete >= 0) cboRespFrete.SelectedIndex = iFrete;
            NotaFiscalItem filtroItem = new NotaFiscalItem();
            filtroItem.fk_cod_emp = _CodEmp;
            filtroItem.nf = nf.nf;
            filtroItem.serie_nf = nf.serie_nf;
            // Items are filtered by company, number and series, and the grid gets one row per
            // item.
            foreach (NotaFiscalItem item in NotaFiscalItemFacade.Instance.ListNotaFiscalItem(filtroItem))
                dtgItens.Rows.Add(item.fk_seq_cod_produto, item.nome_produto, item.fk_cod_unidade, item.qtde, item.unitario, item.cod_cfop,
                    item.sit_tributaria_ICMS, item.perc_icms, item.perc_ipi, item.desconto, item.origem);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                int iNF;
                // A typed number loads that invoice directly. A blank or non-numeric field opens
                // the list screen instead.
                if (int.TryParse(txtNF.Text.Trim(), out iNF))
                {
                    Carregar(iNF);
                    return;
                }
                frmListaNotaFiscal frm = new frmListaNotaFiscal(_CodEmp, _cnpj_emp, _Login, true, _TipoPermissaoEnvio, _CasasDecimais);
                // Loads only when the dialog ends with OK and its selection has a number.
                if (frm.ShowDialog() == DialogResult.OK && frm._NotaFiscalSelecionada != null && frm._NotaFiscalSelecionada.nf != null)
                    Carregar(frm._NotaFiscalSelecionada.nf.Value);
                frm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar nota fiscal..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Blank gives 0 and the current culture decides the decimal separator. Bad text throws
        /// FormatException with the box name; btnSalvar_Click calls this inside its try and turns
        /// that into the "Verifique os valores" warning.
        /// </summary>
        private static double Valor(TextBox txt)
        {
            double d;
            if (txt.Text.Trim() == string.Empty) return 0;
            if (!double.TryParse(txt.Text.Trim(), out d)) throw new FormatException(txt.Name);
            return d;
        }

        /// <summary>
        /// The invariant culture writes "." as the decimal separator whatever the user's culture,
        /// so 1,5 typed under a comma culture is sent as "1.5". A null cell converts to 0.
        /// </summary>
        private static string Inv(object valor)
        {
            return Convert.ToDouble(valor).ToString(CultureInfo.InvariantCulture);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            int iCodClie, iCodPgto, iCodTransp;
            if (!int.TryParse(txtCodCliente.Text.Trim(), out iCodClie))
            {
                MessageBox.Show("Informe o cliente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodCliente.Focus();
                return;
            }
            if (!int.TryParse(txtCodPgto.Text.Trim(), out iCodPgto))
            {
                MessageBox.Show("Informe a condição de pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodPgto.Focus();
                return;
            }
            // Commits the cell still being edited so the loop reads its value.
            dtgItens.EndEdit();
            List<string> prod = new List<string>(), qtde = new List<string>(), unit = new List<string>(), cfop = new List<string>(), un = new List<string>(),
                cst = new List<string>(), picms = new List<string>(), vicms = new List<string>(), bicms = new List<string>(), pipi = new List<string>(), vipi = new List<string>(),
                desc = new List<string>(), orig = new List<string>();
            double dTotProd = 0, dTotIcms = 0, dTotIpi = 0;
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                // Skips the grid's empty placeholder row for new entries.
                if (row.IsNewRow) continue;
                int iSeq;
                double dQtde, dUnit, dPIcms, dPIpi;
                // A row needs an integer product sequence, a quantity above zero, a numeric unit
                // value and a non-blank CFOP. One bad row stops the whole save before anything is
                // sent.
                if (!int.TryParse(Convert.ToString(row.Cells["fk_seq_cod_produto"].Value), out iSeq)
                    || !double.TryParse(Convert.ToString(row.Cells["qtde"].Value), out dQtde) || dQtde <= 0
                    || !double.TryParse(Convert.ToString(row.Cells["unitario"].Value), out dUnit)
                    || Convert.ToString(row.Cells["cod_cfop"].Value).Trim() == string.Empty)
                {
                    MessageBox.Show("Informe produto, quantidade, unitário e CFOP em todos os itens.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Unparseable or empty percentages leave 0, so that tax is zero for the item.
                double.TryParse(Convert.ToString(row.Cells["perc_icms"].Value), out dPIcms);
                double.TryParse(Convert.ToString(row.Cells["perc_ipi"].Value), out dPIpi);
                // Each item is rounded to cents before taxes, e.g. qty 2 × 10.50 = 21.00, ICMS 18%
                // → 3.78, IPI 5% → 1.05. The ICMS base is 21.00 only when the ICMS percentage is
                // above zero.
                double dTotItem = Math.Round(dQtde * dUnit, 2);
                double dIcms = Math.Round(dTotItem * dPIcms / 100, 2), dIpi = Math.Round(dTotItem * dPIpi / 100, 2);
                dTotProd += dTotItem; dTotIcms += dIcms; dTotIpi += dIpi;
                prod.Add(iSeq.ToString()); qtde.Add(Inv(dQtde)); unit.Add(Inv(dUnit)); cfop.Add(Convert.ToString(row.Cells["cod_cfop"].Value).Trim());
                un.Add(Convert.ToString(row.Cells["fk_cod_unidade"].Value)); cst.Add(Convert.ToString(row.Cells["sit_tributaria_ICMS"].Value));
                picms.Add(Inv(dPIcms)); vicms.Add(Inv(dIcms)); bicms.Add(Inv(dPIcms > 0 ? dTotItem : 0)); pipi.Add(Inv(dPIpi)); vipi.Add(Inv(dIpi));
                desc.Add(Inv(row.Cells["desconto"].Value)); orig.Add(Convert.ToString(row.Cells["origem"].Value ?? "0"));
            }
            // Every row was valid but none was filled in.
            if (prod.Count == 0)
            {
                MessageBox.Show("Inclua ao menos um item.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                NotaFiscal nf = new NotaFiscal();
                nf.fk_cod_emp = _CodEmp;
                nf.fk_adm_cli = _id_emp;
                // A null number means a new invoice; the service's reply supplies the number.
                nf.nf = _nf;
                nf.serie_nf = txtSerie.Text.Trim();
                nf.fk_cod_clie = iCodClie;
                nf.fk_cod_pgto = iCodPgto;
                if (int.TryParse(txtCodTransp.Text.Trim(), out iCodTransp)) nf.fk_cod_transp = iCodTransp;
                // Takes the leading code of the combo text, e.g. "9 - Sem frete" → "9".
                nf.resp_frete = cboRespFrete.Text.Substring(0, 1);
                nf.vlr_frete = Valor(txtFrete);
                nf.vlr_seguro = Valor(txtSeguro);
                nf.outras_desp = Valor(txtOutrasDesp);
                nf.desconto = Valor(txtDesconto);
                nf.adicionais = txtAdicionais.Text.Trim();
                nf.total_prod = Math.Round(dTotProd, 2);
                // Only IPI is added to the products; ICMS is not. Continuing the example with
                // freight 10 and discount 2: 21.00 + 1.05 + 10 − 2 = 30.05.
                nf.total_nf = Math.Round(dTotProd + dTotIpi + nf.vlr_frete + nf.vlr_seguro + nf.outras_desp - nf.desconto, 2);
                // an invoice read back keeps what the screen does not show; its stock flag, never read back, goes with a new one only
                nf.status = _nota == null ? ((int)StatusNotaFiscal.Emitida).ToString() : _nota.status;
                nf.finNFE = _nota == null ? "1" : _nota.finNFE;
                // A loaded invoice with a null exit date sends null, because the comparison with
                // MinValue is then false.
                nf.sdt_saida = _nota == null ? DateTime.Now.ToString("dd/MM/yyyy") : _nota.dt_saida > DateTime.MinValue ? _nota.dt_saida.Value.ToString("dd/MM/yyyy") : null;
                nf.baixa_estoque = _nota == null ? "S" : null;
                nf.criado_por = _Login;
                nf.alterado_por = _Login;
                nf.relacao_produto = string.Join("|", prod.ToArray());
                nf.relacao_qtde = string.Join("|", qtde.ToArray());
                nf.relacao_vlrunitario = string.Join("|", unit.ToArray());
                nf.relacao_cfop = string.Join("|", cfop.ToArray());
                nf.relacao_unidade = string.Join("|", un.ToArray());
                nf.relacao_sit_tributaria_ICMS = string.Join("|", cst.ToArray());
                nf.relacao_percicms = string.Join("|", picms.ToArray());
                nf.relacao_vlricms = string.Join("|", vicms.ToArray());
                nf.relacao_base_icms = string.Join("|", bicms.ToArray());
                nf.relacao_percipi = string.Join("|", pipi.ToArray());
                nf.relacao_vlripi = string.Join("|", vipi.ToArray());
                nf.relacao_desconto = string.Join("|", desc.ToArray());
                nf.relacao_origem = string.Join("|", orig.ToArray());

                string retorno = NotaFiscalFacade.Instance.SalvarNotaFiscalSimples(nf);
                int iNF;
                // A numeric reply is the invoice number. A non-numeric reply is ignored when a
                // number is already held. For a new invoice it aborts with the reply text, or with
                // a default message when the reply is null.
                if (int.TryParse(retorno, out iNF)) _nf = iNF;
                else if (_nf == null) throw new Exception(retorno ?? "a nota não foi gravada.");
                txtNF.Text = _nf.ToString();
                txtTotal.Text = nf.total_nf.ToString("N" + _CasasDecimais);
                MessageBox.Show("Nota fiscal " + _nf + " salva com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (FormatException)
            {
                MessageBox.Show("Verifique os valores informados.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar nota fiscal..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The licence check of the other NF-e sends: a test-environment company passes, otherwise the
        /// company's access restriction (refreshed from the licence service) must say not restricted; an unread one refuses.</summary>
        private bool PermissaoEnvioNFE()
        {
            try
            {
                // Any failure reading the company falls through to the licence check instead of
                // refusing.
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(new Empresa() { cod_emp = _CodEmp });
                if (lstEmp.Count > 0 && lstEmp[0].tipo_ambiente_nfe == "2") return true;
            }
            catch { }
            // A failed refresh is ignored; the locally stored restriction is then read as it
            // stands.
            try { Utilitario.Instance.SalvaRestricaoAcessoLocal(FuncoesGerais.Instance.TiraEspeciais(_cnpj_emp)); }
            catch { }
            try
            {
                List<RestricaoAcessoLocal> lst = RestricaoAcessoLocalFacade.Instance.ListRestricaoAcessoLocal(new RestricaoAcessoLocal() { cnpj_emp = FuncoesGerais.Instance.TiraEspeciais(_cnpj_emp) });
                // No row, or an error while reading, refuses the send.
                return lst.Count > 0 && lst[0].restrito == (int)Restrito.Nao_Restrito;
            }
            catch { return false; }
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (_nf == null)
            {
                MessageBox.Show("Salve a nota antes de finalizar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only blankness is checked here; the permission type's value is not inspected.
            if (_TipoPermissaoEnvio == null || _TipoPermissaoEnvio.Trim() == string.Empty)
            {
                MessageBox.Show("Usuário sem permissão para enviar NF-e.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Finalizar a nota " + _nf + " para envio à SEFAZ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The licence check runs only after the user confirms.
            if (!PermissaoEnvioNFE())
            {
                MessageBox.Show("Nota fiscal não pode ser enviada! Contate o suporte técnico.", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                NotaFiscal nf = new NotaFiscal();
                nf.fk_cod_emp = _CodEmp;
                nf.nf = _nf;
                // The client code comes from the text box, not from the stored record.
                nf.fk_cod_clie = int.Parse(txtCodCliente.Text.Trim());
                nf.completo = "S";
                nf.alterado_por = _Login;
                // the invoice's access key (normal issue): company's UF and CNPJ, month of issue, series and number
                NotaFiscal nota = NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal() { fk_cod_emp = _CodEmp, nf = _nf })[0];
                GNFE_NF_Header header = new GNFE_NF_Header();
                header.cod_municio_uf = EmpresaFacade.Instance.ListEmpresa(new Empresa() { cod_emp = _CodEmp })[0].cod_municipio;
                header.data_emissao = nota.dt_criacao.Value;
                header.cnpj_emitente = _cnpj_emp;
                header.numr_serie = nota.serie_nf;
                header.numr_nf = _nf;
                nf.chave_acesso = FuncoesGerais.Instance.GerarChaveAcessoNFE(header, FuncoesGerais.TipoEmissaoNFE.Normal);
                // A non-empty reply is appended to the success message.
                string retorno = NotaFiscalFacade.Instance.FinalizarNotaFiscal(nf);
                MessageBox.Show("Nota fiscal " + _nf + " finalizada; o serviço de NF-e fará o envio." + (string.IsNullOrEmpty(retorno) ? "" : " (" + retorno + ")"),
                    "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads so the status label, and _nota used by later saves, show the finished
                // invoice.
                Carregar(_nf.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao finalizar nota fiscal..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelarNfe_Click(object sender, EventArgs e)
        {
            if (_nf == null)
            {
                MessageBox.Show("Salve a nota antes de cancelar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The series is taken from the text box as currently shown.
            frmCancelarNfe frm = new frmCancelarNfe(_CodEmp, _nf.Value, _cnpj_emp, txtSerie.Text.Trim());
            frm.ShowDialog();
            frm.Dispose();
            // the screen keeps the status it shows and saves: read it again
            Carregar(_nf.Value);
        }

        private void btnCartaCorrecao_Click(object sender, EventArgs e)
        {
            if (_nf == null)
            {
                MessageBox.Show("Salve a nota antes da carta de correção.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // the protocol and access key the invoice service program recorded for the authorised invoice
            List<GNFE_NF_Control> lstControle = GNFE_NF_ControlFacade.Instance.ListGNFE_NF_Control(new GNFE_NF_Control() { cod_empresa = _CodEmp, numr_nf = _nf, numr_serie = txtSerie.Text.Trim(), item = 1 });
            // Its company name goes to the correction screen, or an empty string when no client
            // matches.
            List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(new Cliente() { cod_clie = int.Parse(txtCodCliente.Text.Trim()) });
            // With no control row, the protocol and access key are passed as null.
            frmNfe_Carta_Correcao frm = new frmNfe_Carta_Correcao(_nf.Value, _CodEmp, lstCliente.Count > 0 ? lstCliente[0].razao_soc_clie : string.Empty,
                lstControle.Count > 0 ? lstControle[0].numr_protocolo : null, lstControle.Count > 0 ? lstControle[0].chave_acesso : null, _cnpj_emp, txtSerie.Text.Trim(), string.Empty);
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
