/*
 * Lets the user choose one of a bank's wallets, with a modality, a payment type and a
 * complementary text, and hands the choice back through public fields for the caller to read after
 * the dialog closes. On load it looks up the bank code, fills the active payment types, preselects
 * the type passed in and prefills the text from the customer, then lists the bank's wallets. Every
 * change of row reloads the modality list for that bank code and wallet. Selecting copies the row
 * and the current control values into the fields and closes with OK; Voltar closes without
 * touching them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Picks the wallet (carteira) of a bank for a slip or a remittance, with its modality, the
    /// form of payment and the complementary text printed on the slip. The chosen wallet comes
    /// back in _bancoCarteira (an empty wallet when closed without a choice), _modalidade,
    /// inf_complementar, id_forma_pago and dsc_forma_pago.
    /// </summary>
    public partial class frmConsultaBancoCarteira : Form
    {
        /// <summary>
        /// These defaults are what the caller gets when the form is closed without a selection.
        /// </summary>
        public BancoCarteira _bancoCarteira = new BancoCarteira();
        public string _modalidade = string.Empty;
        public string inf_complementar = string.Empty;
        /// <summary>
        /// Serves both as input, to preselect the payment type, and as output; it keeps the passed
        /// value if no type is selected.
        /// </summary>
        public int? id_forma_pago = null;
        public string dsc_forma_pago = string.Empty;

        private int _SeqBanco;
        private int? _CodClie;
        /// <summary>
        /// Set during Load; it stays empty if the bank is not found or the lookup fails, and the
        /// modality list is then loaded with an empty code.
        /// </summary>
        private string _CodBanco = string.Empty;

        public frmConsultaBancoCarteira(int iSeqBanco, int? iCodClie, int? iIdTipoPagto)
        {
            InitializeComponent();
            _SeqBanco = iSeqBanco;
            _CodClie = iCodClie;
            id_forma_pago = iIdTipoPagto;
        }

        private void frmConsultaBancoCarteira_Load(object sender, EventArgs e)
        {
            try
            {
                List<Banco> lstBanco = BancoFacade.Instance.ListBanco(new Banco { seq_banco = _SeqBanco });
                // Only the first matching bank is used.
                if (lstBanco.Count > 0)
                {
                    _CodBanco = lstBanco[0].cod_banco;
                    this.Text = "Carteiras do Banco " + lstBanco[0].cod_banco;
                }

                cboFormaPagto.DisplayMember = "descr";
                cboFormaPagto.ValueMember = "cod_tipo_pagto";
                // Any value other than "N", null included, counts as active.
                cboFormaPagto.DataSource = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento())
                    .Where(t => t.ativo != "N").ToList();
                // Null or 0 means no preselection.
                if (id_forma_pago != null && id_forma_pago != 0)
                    cboFormaPagto.SelectedValue = id_forma_pago;

                // The customer's additional information is offered as the slip's complementary
                // text.
                if (_CodClie != null && _CodClie != 0)
                {
                    List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(new Cliente { cod_clie = _CodClie });
                    if (lstCliente.Count > 0)
                        txtInfComplementar.Text = lstCliente[0].inf_adicionais;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar banco..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even after a load error, so the wallet list still fills.
            Pesquisar();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Pesquisar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row and is ignored.
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtgLista_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the list is empty.
            if (dtgLista.CurrentRow != null)
            {
                BancoCarteira carteira = (BancoCarteira)dtgLista.CurrentRow.DataBoundItem;
                // Reloading on every row change resets the modality to the first entry, so a
                // modality chosen for another row is lost.
                Utilitario.Instance.CarregaComboBoxModalidade(cboModalidade, _CodBanco, carteira.carteira);
                if (cboModalidade.Items.Count > 0)
                    cboModalidade.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the wallets registered for the bank.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                // Only the bank sequence filters the list; on error the grid keeps its previous
                // rows.
                List<BancoCarteira> lista = BancoCarteiraFacade.Instance.ListBancoCarteira(new BancoCarteira { fk_seq_banco = _SeqBanco });
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar carteiras..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // With no row selected nothing is returned and the dialog stays open.
            if (dtgLista.CurrentRow == null)
                return;
            _bancoCarteira = (BancoCarteira)dtgLista.CurrentRow.DataBoundItem;
            // The displayed text is taken, which is empty when the wallet has no modalities.
            _modalidade = cboModalidade.Text;
            inf_complementar = txtInfComplementar.Text.Trim();
            if (cboFormaPagto.SelectedItem != null)
            {
                TipoPagamento tipo = (TipoPagamento)cboFormaPagto.SelectedItem;
                id_forma_pago = tipo.cod_tipo_pagto;
                dsc_forma_pago = tipo.descr;
            }
            // Setting OK lets the caller tell a real choice apart from closing through Voltar.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
