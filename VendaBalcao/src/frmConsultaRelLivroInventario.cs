/*
 * Collects filters for the inventory book report and opens the report form with them. On load it
 * fills the family combo, with a "..." placeholder first, and the stock-grouping combo. The
 * product search dialog sets a hidden product sequence alongside the two product boxes. The
 * generate click checks the period and copies company, family, product, dates, grouping and report
 * type into an Estoque object. It asks for confirmation when no family or product narrows the run,
 * except for Modelo 07, then opens frmRelLivroInventario as an MDI child. One radio-button handler
 * enables or clears filters to suit the chosen report type.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Windows.Forms;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmConsultaRelLivroInventario : Form
    {
        #region "Variáveis privadas..."

        /// <summary>
        /// Company code received at construction, sent as fk_cod_emp and passed again to the report
        /// form.
        /// </summary>
        private int _CodEmpresa;
        /// <summary>
        /// Internal product sequence returned by the search dialog; null while no product has been
        /// chosen.
        /// </summary>
        private int? _SeqCodProduto;

        #endregion

        #region "Inicializador de Classe"
        public frmConsultaRelLivroInventario(int iCodEmp)
        {
            InitializeComponent();
            _CodEmpresa = iCodEmp;
        }
        #endregion

        #region "Eventos..."

        /// <summary>
        /// The designer leaves both period pickers unchecked, so the user must tick them before
        /// generating.
        /// </summary>
        private void frmConsultaRelLivroInventario_Load(object sender, EventArgs e)
        {
            CarregarFamilia();
            Utilitario.Instance.CarregarComboBoxAgrupamentoEstoque(cboAgrupamentoEstoque);

            //define o default do filtro para 1 mês retroativo
            dtpPeriodoIni.Value = dtpPeriodoIni.Value.AddMonths(-1);
        }

        /// <summary>
        /// Any exception thrown inside the outer try, including the period-order check, ends in the
        /// catch below, which shows its message and hides the status panel.
        /// </summary>
        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            Estoque movEstoque = new Estoque();
            string strFamilia = string.Empty;

            try
            {
                // The ValueChanged handlers below keep the two pickers' check boxes in step, so
                // this normally means no period was ticked at all.
                if (!dtpPeriodoIni.Checked || !dtpPeriodoFim.Checked)
                {
                    MessageBox.Show("Informe um período");
                    return;
                }

                movEstoque.fk_cod_emp = _CodEmpresa;
                // Index 0 is the "..." placeholder added by CarregarFamilia and -1 means nothing
                // is bound, so only a real family is sent.
                if (cboFamiliaProd.SelectedIndex > 0)
                {
                    movEstoque.fk_cod_grupo = cboFamiliaProd.SelectedValue.ToString();
                    strFamilia = cboFamiliaProd.Text;
                }

                // This is set only by the product search and cleared only by choosing Modelo 07.
                // It is sent only while both product boxes hold text.
                movEstoque.fk_seq_cod_produto = (string.IsNullOrEmpty(this.txtCodProduto.Text) || string.IsNullOrEmpty(this.txtProduto.Text)) ? null : _SeqCodProduto;

                //data ini e fim
                if (dtpPeriodoIni.Checked)
                {
                    movEstoque.dtEntradaIni = (DateTime?)dtpPeriodoIni.Value;
                    movEstoque.dtEntradaFim = (DateTime?)dtpPeriodoFim.Value;

                    // Example: start 10/05 and end 01/05 throws here, and the outer catch shows
                    // the message without opening the report.
                    if (movEstoque.dtEntradaIni > movEstoque.dtEntradaFim)
                        throw new Exception("Período Inicial não pode ser maior do que o Período Final");
                }

                try
                {
                    // An exception from this block is swallowed, so the report still runs without
                    // a grouping id.
                    if (chkExibirAgrup.Checked)
                    {
                        movEstoque.exibir_agrupamento_estoque = true;
                        movEstoque.fk_id_agrup_estoque = (int?)int.Parse(cboAgrupamentoEstoque.SelectedValue.ToString());
                    }
                }
                catch { }

                // Sintético with "S" is the default, which also covers the case where no radio
                // button is checked.
                frmRelLivroInventario.TpRelatorio eTpRelatorio = frmRelLivroInventario.TpRelatorio.Sintetico;
                movEstoque.tp_rel = "S";
                if (analiticoRadioButton.Checked)
                {
                    eTpRelatorio = frmRelLivroInventario.TpRelatorio.Analitico;
                    movEstoque.tp_rel = "A";
                }
                else if (mediaRadioButton.Checked)
                {
                    eTpRelatorio = frmRelLivroInventario.TpRelatorio.PorMedia;
                    movEstoque.tp_rel = "M";
                }
                else if (modelo07RadioButton.Checked)
                {
                    eTpRelatorio = frmRelLivroInventario.TpRelatorio.Modelo07;
                    movEstoque.tp_rel = "F";
                }

                //Pergunta se deseja gerar relatório sem filtrar produto ou família, pois leva tempo
                if (this.cboFamiliaProd.SelectedIndex <= 0 && (string.IsNullOrEmpty(this.txtCodProduto.Text) || string.IsNullOrEmpty(this.txtProduto.Text)) && !modelo07RadioButton.Checked)
                {
                    if (MessageBox.Show("Deseja gerar o relatório com todos os produtos? Esse processo pode demorar alguns minutos."
                                    , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                }

                // DoEvents lets the status panel and the wait message paint before the report form
                // is built.
                this.SuspendLayout();
                Application.DoEvents();
                pnlStatus.Visible = true;
                this.picStatus.ResumeLayout();
                this.pnlStatus.PerformLayout();
                this.SuspendLayout();
                lblAviso.Text = "Aguarde... Gerando relatório...";
                Application.DoEvents();
                this.ResumeLayout();

                // The filter object carries the dates, while the raw picker values and the family
                // text are passed separately.
                frmRelLivroInventario frmRelMovEstoque = new frmRelLivroInventario(movEstoque,
                                                                        _CodEmpresa,
                                                                        strFamilia,
                                                                        dtpPeriodoIni.Value,
                                                                        dtpPeriodoFim.Value,
                                                                        eTpRelatorio);
                // The report opens non-modally in the same MDI parent, so the status panel is
                // hidden as soon as Show returns.
                frmRelMovEstoque.MdiParent = this.MdiParent;
                frmRelMovEstoque.Show();

                pnlStatus.Visible = false;
                this.pnlStatus.SuspendLayout();
                this.ResumeLayout();


            }
            catch (Exception ex)
            {
                // Clears the wait text so the next run starts without a stale message.
                this.lblAviso.Text = string.Empty;
                MessageBox.Show(ex.Message);
                pnlStatus.Visible = false;
                this.pnlStatus.SuspendLayout();
                Application.DoEvents();
                this.ResumeLayout();
            }
        }

        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            AbrirPesquisaProduto();
        }

        /// <summary>
        /// Ticking or unticking one picker mirrors the change onto the other, so the period is
        /// either fully set or fully unset.
        /// </summary>
        private void dtpPeriodoIni_ValueChanged(object sender, EventArgs e)
        {
            if (dtpPeriodoFim.Checked != dtpPeriodoIni.Checked)
                dtpPeriodoFim.Checked = dtpPeriodoIni.Checked;
        }

        private void dtpPeriodoFim_ValueChanged(object sender, EventArgs e)
        {
            if (dtpPeriodoIni.Checked != dtpPeriodoFim.Checked)
                dtpPeriodoIni.Checked = dtpPeriodoFim.Checked;
        }

        /// <summary>
        /// This is the handler the designer wires to btnPesqProduto's Click event.
        /// </summary>
        private void btnPesqProduto_Click_1(object sender, EventArgs e)
        {
            AbrirPesquisaProduto();
        }

        private void chkExibirAgrup_CheckedChanged(object sender, EventArgs e)
        {
            cboAgrupamentoEstoque.Enabled = this.chkExibirAgrup.Checked;
        }

        /// <summary>
        /// The designer wires all four report-type radio buttons to this handler, and by the time
        /// Click fires the clicked button is already checked.
        /// </summary>
        private void analiticoRadioButton_Click(object sender, EventArgs e)
        {
            //Ativa os filtros
            cboFamiliaProd.Enabled = true;
            cboAgrupamentoEstoque.Enabled = true;
            chkExibirAgrup.Enabled = false;
            cboAgrupamentoEstoque.Enabled = false;
            this.txtCodProduto.Enabled = true;
            this.txtProduto.Enabled = true;
            this.btnPesqProduto.Enabled = true;

            // Only Analítico allows the stock grouping; Sintético and Média clear its selection.
            if (analiticoRadioButton.Checked)
            {
                chkExibirAgrup.Enabled = true;
                cboAgrupamentoEstoque.Enabled = true;
            }
            else if (sinteticoRadioButton.Checked || mediaRadioButton.Checked)
            {
                chkExibirAgrup.Enabled = false;
                cboAgrupamentoEstoque.SelectedIndex = -1;
            }
            else if (modelo07RadioButton.Checked)
            {
                // Modelo 07 also clears and locks the family and product filters and resets the
                // stored product sequence, so none of them reach the report.
                chkExibirAgrup.Enabled = false;
                cboAgrupamentoEstoque.SelectedIndex = -1;
                cboFamiliaProd.SelectedIndex = -1;
                //Desativa filtros não utilizados
                cboFamiliaProd.Enabled = false;
                txtCodProduto.Text = string.Empty;
                txtProduto.Text = string.Empty;
                txtCodProduto.Enabled = false;
                txtProduto.Enabled = false;
                btnPesqProduto.Enabled = false;
                _SeqCodProduto = null;
            }
        }

        #endregion

        #region "Métodos..."
        /// <summary>
        /// Opens the product search modally, seeded with the chosen family code (empty for the
        /// placeholder) and the current code and name.
        /// </summary>
        private void AbrirPesquisaProduto()
        {
            try
            {
                string strFamProd = string.Empty;
                if (cboFamiliaProd.SelectedIndex > 0)
                    strFamProd = cboFamiliaProd.SelectedValue.ToString();

                frmBuscarProduto frmProc = new frmBuscarProduto(strFamProd, this.txtCodProduto.Text.Trim(), this.txtProduto.Text);
                frmProc.ShowDialog();
                // Both the code and the sequence must come back; closing the dialog without a pick
                // leaves the boxes and _SeqCodProduto unchanged.
                if (frmProc.CodProd != null && frmProc.SeqProd != null)
                {
                    _SeqCodProduto = frmProc.SeqProd;
                    this.txtProduto.Text = frmProc.NomeProd;
                    this.txtCodProduto.Text = frmProc.CodProd;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar produto! Detalhe do erro: " + ex.Message);
            }
        }
        /// <summary>
        /// If loading fails, the combo stays unbound with SelectedIndex -1, which the rest of the
        /// form treats as no family.
        /// </summary>
        private void CarregarFamilia()
        {
            // Esse método lista os itens na combobox de Família de produto.
            try
            {
                List<GrupoProduto> lGrupo = new List<GrupoProduto>();
                // Cria nova instãncia da lista grupo.
                List<GrupoProduto> lGrupo2 = DrasaZa.controller.GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto());
                // Joga os itens na nova lista.
                lGrupo = new List<GrupoProduto>(lGrupo2);

                // The placeholder at index 0 has no code, which is why the family checks elsewhere
                // require SelectedIndex > 0.
                List<GrupoProduto> lGrupo3 = new List<GrupoProduto>();
                // Cria mais uma nova instãncia da lista de grupo.
                GrupoProduto itemVazio = new GrupoProduto();
                // Cria variável para preenchimento com "..."
                itemVazio.nome_grupo = "...";
                // Preenche a variável próprio "..." 
                lGrupo3.Add(itemVazio);
                // Adiciona na lista
                foreach (GrupoProduto f in  lGrupo)
                {
                    lGrupo3.Add(f);
                    // Percorre cada grupo na lista
                }

                // Shows nome_grupo and uses cod_grupo as SelectedValue, which becomes fk_cod_grupo
                // and the family filter of the product search.
                cboFamiliaProd.DisplayMember = "nome_grupo";
                cboFamiliaProd.ValueMember = "cod_grupo";
                // Pede info. sobre nome do Grupo, código do Grupo
                cboFamiliaProd.DataSource = lGrupo3;
                // E seta no cboFamíliaProd.Datasource 
            }
            catch
            {
            }
        }
        #endregion
    }
}
