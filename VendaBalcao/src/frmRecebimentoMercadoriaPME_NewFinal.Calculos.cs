/*
 * Code-behind for a goods-receiving form. It sets up the screen from the receipt status, fills
 * supplier and product data, builds the lot grid, and computes each item's PIS, COFINS, IPI and
 * ICMS from the item's text boxes. It then totals the note and spreads freight, insurance and
 * other expenses over the items. The tax methods read quantity, unit price and discount from the
 * item boxes and write back bases and values formatted with the current culture. TotalizarNota
 * sums lstItemRecebto and writes txtVlrTotProdutos, which AtualizarTotaisItens then uses as the
 * divisor for each item's share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using DrasaZa.business;
using DrasaZa.controller;
using BarcodeLib;
using UniNFeLibrary;
using Microsoft.VisualBasic;
using System.Web;
using Newtonsoft.Json.Linq;

namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_NewFinal : Form
    {
        #region codigo antigo

        /// <summary>
        /// Sets the buttons and label for a status code, which is compared with the numeric value
        /// of the status enum as text. Save, finalize and reverse are hidden and include is shown
        /// first, and then each branch turns on its own buttons. Open allows editing. Finalized
        /// shows only reverse and locks the screen. Cancelled locks the screen. Any other code,
        /// such as empty for a receipt not yet saved, shows save and allows editing.
        /// btnCancelarRecebto is not reset first, so that last branch leaves it as it was.
        /// </summary>
        private void ExibeStatusRecebto(string sCodStatus)
        {
            btnSalvar.Visible = false;
            btnFinalizarRecebto.Visible = false;
            btnEstornarRecebto.Visible = false;
            btnIncluir.Visible = true;
            if (sCodStatus == DrasaZa.business.RecebtoMercadoria.status_recebto_merc.A.GetHashCode().ToString())
            {
                lblStatus.Text = "Aberto";
                lblStatus.ForeColor = Color.AliceBlue;
                btnSalvar.Visible = true;
                btnFinalizarRecebto.Visible = true;
                btnCancelarRecebto.Visible = true;
                FormatarTela(true);
            }
            else if (sCodStatus == DrasaZa.business.RecebtoMercadoria.status_recebto_merc.F.GetHashCode().ToString())
            {
                lblStatus.Text = "Finalizado";
                lblStatus.ForeColor = Color.YellowGreen;
                btnEstornarRecebto.Visible = true;
                btnIncluir.Visible = false;
                btnCancelarRecebto.Visible = false;
                FormatarTela(false);
            }
            else if (sCodStatus == DrasaZa.business.RecebtoMercadoria.status_recebto_merc.C.GetHashCode().ToString())
            {
                lblStatus.Text = "Cancelado";
                lblStatus.ForeColor = Color.DimGray;
                btnIncluir.Visible = false;
                btnCancelarRecebto.Visible = false;
                FormatarTela(false);
            }
            else
            {
                lblStatus.Text = string.Empty;
                btnSalvar.Visible = true;
                FormatarTela(true);
            }
        }

        /// <summary>
        /// Filters suppliers by code and fills the screen from the first match. An empty result
        /// makes listForne[0] throw, and nothing in this method catches it.
        /// </summary>
        private void CarregaFornecedor(int iCodForn)
        {
            Fornecedor forne = new Fornecedor();
            forne.cod_forn = iCodForn;
            List<Fornecedor> listForne = FornecedorFacade.Instance.ListFornecedor(forne);
            txtNomeFantasiaForn.Text = listForne[0].nome_fant_forn;
            txtRazaoSocialForn.Text = listForne[0].razao_soc_forn;
            try
            {
                // Formats the stored CNPJ as a number with mask digits; 12345678000195 becomes
                // 12.345.678/0001-95. A value that is not numeric throws, which is swallowed, and
                // the box keeps its previous text.
                txtCnpjCpfForn.Text = string.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(listForne[0].cnpj_forn));
            }
            catch { }
            // _CodForn is set only after the screen fields, so it is skipped if an earlier line
            // throws.
            _CodForn = listForne[0].cod_forn;
        }

        /// <summary>
        /// Looks up the product by the typed code, by _SeqProdAtual when it is above zero, and by
        /// company. A sequence left from an earlier product also narrows the search. More than one
        /// match opens the name search. Zero matches make lstProduto[0] throw, and the outer catch
        /// shows the error message.
        /// </summary>
        private void PesquisarProduto()
        {
            try
            {
                Produto prod = new Produto();
                if (txtCodProduto.Text.Trim() != string.Empty)
                {
                    prod.cod_produto = txtCodProduto.Text.Trim();
                }
                if (_SeqProdAtual > 0)
                    prod.seq_cod_produto = _SeqProdAtual;

                prod.fk_cod_emp = _CodEmp;

                List<Produto> lstProduto = ProdutoFacade.Instance.ListProduto(prod);

                // With several matches the dialog picks one and calls back here with its sequence
                // set, so the second search normally returns a single row.
                if (lstProduto.Count > 1)
                {
                    PesquisarProdutoPorNome();
                }
                else
                {
                    // The product box is filled from nome_grupo, and the sequence returned is kept
                    // in _SeqProdAtual for later searches and saves.
                    txtProduto.Text = lstProduto[0].nome_grupo.ToString();
                    _SeqProdAtual = int.Parse(lstProduto[0].seq_cod_produto.ToString());

                    #region Situação Tributaria

                    // Each tax field sits in its own try, so a missing or failing field leaves
                    // that box unchanged without stopping the rest.
                    try
                    {
                        txtSitTributICMS.Text = lstProduto[0].sit_tributaria_ICMS;
                    }
                    catch { }
                    try
                    {
                        txtp_icms.Text = lstProduto[0].percent_icms.ToString("0.00");
                    }
                    catch { }
                    try
                    {
                        txtSitTributIPI.Text = lstProduto[0].sit_tributaria_IPI;
                    }
                    catch { }
                    try
                    {
                        txtp_ipi.Text = lstProduto[0].percent_ipi.ToString("0.00");
                    }
                    catch { }
                    try
                    {
                        txtSitTributCofins.Text = lstProduto[0].sit_tributaria_Cofins;
                    }
                    catch { }
                    try
                    {
                        txtPercCofins.Text = lstProduto[0].percent_cofins.ToString("0.00");
                    }
                    catch { }
                    try
                    {
                        txtSitTributPIS.Text = lstProduto[0].sit_tributaria_Pis;
                    }
                    catch { }
                    try
                    {
                        txtPercPIS.Text = lstProduto[0].percent_pis.ToString("0.00");
                    }
                    catch { }

                    #endregion
                }
            }
            catch
            {
                MessageBox.Show("Erro ao carregar informações de produto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the product search modally. A non-null _ret_cod_barras is taken to mean a product
        /// was chosen. The chosen code, sequence and description are copied back, and
        /// PesquisarProduto runs again to load the tax fields. If that search still finds several
        /// rows, the dialog opens again.
        /// </summary>
        private void PesquisarProdutoPorNome()
        {
            frmConsultaProdutoNome frmConsProd = new frmConsultaProdutoNome(txtCodProduto.Text.Trim(), txtProduto.Text.ToString().Trim(), _CodEmp, true);
            frmConsProd.ShowDialog();

            if (frmConsProd._ret_cod_barras != null)
            {
                txtCodProduto.Text = frmConsProd._ret_codigo.ToString();
                _SeqProdAtual = Int32.Parse(frmConsProd._ret_seq_cod_produto.ToString());
                txtProduto.Text = frmConsProd._ret_descricao;
                PesquisarProduto();
            }
        }

        /// <summary>
        /// Puts the delete icon and tooltip into the excluir_lote cell of every current lot row.
        /// </summary>
        private void FormataColunaExcluirLote()
        {
            foreach (DataGridViewRow Linha in dgvLote.Rows)
            {
                dgvLote["excluir_lote", Linha.Index].Value = ResourceImages.Ico_Excluir;
                dgvLote["excluir_lote", Linha.Index].ToolTipText = "Excluir";
            }
        }

        /// <summary>
        /// Adds a combo column listing all measures, storing id into fk_id_medida and showing
        /// tamanho at display position 5. Each call adds another column with the same name.
        /// </summary>
        private void CarregarComboGridMedida()
        {
            List<Medida> lstMedida = new List<Medida>();
            lstMedida = MedidaFacade.Instance.ListMedida(new Medida());

            DataGridViewComboBoxColumn comboMedida = new DataGridViewComboBoxColumn();
            comboMedida.CellTemplate = new Utilitario.CelulaComboBoxValor();
            comboMedida.DataSource = lstMedida;
            comboMedida.ValueMember = "id";
            comboMedida.DisplayMember = "tamanho";
            comboMedida.DataPropertyName = "fk_id_medida";
            comboMedida.Name = "fk_id_medida";
            comboMedida.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            comboMedida.DisplayIndex = 5;
            comboMedida.HeaderText = "Tamanho/Medida";
            dgvLote.Columns.Add(comboMedida);
        }

        /// <summary>
        /// Adds the colour combo in the same way: all colours, id stored in fk_id_cor, cor shown,
        /// display position 6.
        /// </summary>
        private void CarregarComboGridCor()
        {
            List<Cores> lstCor = new List<Cores>();
            lstCor = CoresFacade.Instance.ListCores(new Cores());

            DataGridViewComboBoxColumn comboCor = new DataGridViewComboBoxColumn();
            comboCor.CellTemplate = new Utilitario.CelulaComboBoxValor();
            comboCor.DataSource = lstCor;
            comboCor.ValueMember = "id";
            comboCor.DisplayMember = "cor";
            comboCor.DataPropertyName = "fk_id_cor";
            comboCor.Name = "fk_id_cor";
            comboCor.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            comboCor.DisplayIndex = 6;
            comboCor.HeaderText = "Cor";
            dgvLote.Columns.Add(comboCor);
        }

        /// <summary>
        /// Adds the category combo in the same way: all categories, id stored in fk_id_categoria,
        /// categoria shown, display position 7.
        /// </summary>
        private void CarregarComboGridCategoria()
        {
            List<Categoria> lstCategoria = new List<Categoria>();
            lstCategoria = CategoriaFacade.Instance.ListCategoria(new Categoria());

            DataGridViewComboBoxColumn comboCategoria = new DataGridViewComboBoxColumn();
            comboCategoria.CellTemplate = new Utilitario.CelulaComboBoxValor();
            comboCategoria.DataSource = lstCategoria;
            comboCategoria.ValueMember = "id";
            comboCategoria.DisplayMember = "categoria";
            comboCategoria.DataPropertyName = "fk_id_categoria";
            comboCategoria.Name = "fk_id_categoria";
            comboCategoria.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            comboCategoria.DisplayIndex = 7;
            comboCategoria.HeaderText = "Categoria";
            dgvLote.Columns.Add(comboCategoria);
        }

        private void LimparGridLote()
        {
            // A fresh list replaces lstAuxRecebtoLote in both branches, so lots typed earlier are
            // no longer referenced through it.
            lstAuxRecebtoLote = new List<RecebtoMercadoriaItensLote>();
            // Mono's grid bound to a list drops a lot typed into its new row (its AddNew replaces the row being typed)
            // and throws when Tab leaves the cell. Under Mono the grid stays unbound and holds the typed lots as its own
            // rows, as before the first item; IncluirItensLote reads the cells alike and ExcluirItemLote removes such a
            // row itself.
            if (Type.GetType("Mono.Runtime") != null)
            {
                dgvLote.Rows.Clear();
                return;
            }
            // The grid is first pointed at a throwaway empty list, then at bindSrcLote, which now
            // wraps the new lstAuxRecebtoLote. ResetBindings(false) refreshes the values without
            // reloading the column layout.
            dgvLote.AutoGenerateColumns = false;
            dgvLote.DataSource = new List<RecebtoMercadoriaItensLote>();

            bindSrcLote.DataSource = lstAuxRecebtoLote;
            bindSrcLote.ResetBindings(false);
            dgvLote.AutoGenerateColumns = false;
            dgvLote.DataSource = bindSrcLote;
        }

        /// <summary>
        /// After an item is removed, shifts down by one every item number above iItem, in both the
        /// items list and the lots list. With items 1 to 4 and iItem 2, items 3 and 4 become 2 and
        /// 3. Entries numbered iItem are not touched, and the next item then takes that number, so
        /// the removed item's entries have to be dropped first.
        /// </summary>
        private void ReordenarListasItensLotes(int iItem)
        {
            foreach (RecebtoMercadoriaItens i in lstItemRecebto)
            {
                if (i.item > iItem)
                {
                    i.item = i.item - 1;
                }
            }

            foreach (RecebtoMercadoriaItensLote l in lstRecebtoLote)
            {
                if (l.item > iItem)
                {
                    l.item = l.item - 1;
                }
            }
        }

        #endregion

        #region Cálculo impostos

        /// <summary>
        /// An empty PIS code changes nothing. The per-unit code charges the rate in currency times
        /// the quantity. The exempt, non-incidence, suspension, zero-rate and no-credit acquisition
        /// codes zero both boxes. Any other code uses base times percent. Any parse error is
        /// swallowed, and the boxes keep whatever was written before it.
        /// </summary>
        private void CalcularPis()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSitTributPIS.Text.Trim()))
                {
                    if (txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        if (txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_Isenta_Contribuicao
                            && txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_sem_Incidencia_da_Contribuicao
                            && txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_com_Suspensao_da_Contribuicao
                            && txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito
                            && txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Isencao
                            && txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Suspensao
                            && txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero
                            && txtSitTributPIS.Text.Trim() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao
                            )
                        {
                            // If quantity or unit price is blank, base and value stay as they
                            // were.
                            if (txtQtde.Text.Trim() != string.Empty && txtVlrUnitario.Text != string.Empty)
                            {
                                // Base = quantity × unit price − discount. Prefixing "0" lets an
                                // empty box parse as zero. For example, qty 10, unit 5,00 and
                                // discount 2,00 give 48,00; at 1,65 % the value is 0,792, shown as
                                // 0,79.
                                txtBasePIS.Text = ((Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim())) - Double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                                txtVlrPis.Text = ((Double.Parse("0" + txtBasePIS.Text.Trim())) * (Double.Parse("0" + txtPercPIS.Text.Trim())) / 100).ToString("0.00");
                            }

                        }
                        else
                        {
                            txtBasePIS.Text = "0,00";
                            txtVlrPis.Text = "0,00";
                        }
                    }
                    else
                    {
                        if (txtQtde.Text.Trim() != string.Empty && txtVlrUnitario.Text != string.Empty)
                        {
                            if (txtBasePIS.Text == string.Empty) //pode ser que tenha sido carregado do XML já
                            {
                                txtBasePIS.Text = ((Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim())) - Double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                            }
                            // The per-unit value does not use the base. For example, a rate of
                            // 0,10 with quantity 100 gives 10,00.
                            txtVlrPis.Text = ((Double.Parse("0" + txtAliqReaisPIS.Text.Trim())) * (Double.Parse("0" + txtQtde.Text.Trim()))).ToString("0.00");
                        }

                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The same rules as CalcularPis, applied to the COFINS boxes and COFINS codes. For
        /// example, a base of 48,00 at 7,6 % gives 3,648, shown as 3,65.
        /// </summary>
        private void CalcularCofins()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSitTributCofins.Text.Trim()))
                {
                    if (txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        if (txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_Isenta_Contribuicao
                            && txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_sem_Incidencia_da_Contribuicao
                            && txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_com_Suspensao_da_Contribuicao
                            && txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito
                            && txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Isencao
                            && txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Suspensao
                            && txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero
                            && txtSitTributCofins.Text.Trim() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao
                            )
                        {
                            if (txtQtde.Text.Trim() != string.Empty && txtVlrUnitario.Text != string.Empty)
                            {
                                txtBaseCofins.Text = ((Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim())) - Double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                                txtVlrCofins.Text = ((Double.Parse("0" + txtBaseCofins.Text.Trim())) * (Double.Parse("0" + txtPercCofins.Text.Trim())) / 100).ToString("0.00");
                            }
                        }
                        else
                        {
                            txtBaseCofins.Text = "0,00";
                            txtVlrCofins.Text = "0,00";
                        }
                    }
                    else
                    {
                        if (txtQtde.Text.Trim() != string.Empty && txtVlrUnitario.Text != string.Empty)
                        {
                            // A base already present is kept, and only the per-unit value is
                            // recomputed.
                            if (txtBaseCofins.Text == string.Empty)
                            {
                                txtBaseCofins.Text = ((Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim())) - Double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                            }
                            txtVlrCofins.Text = ((Double.Parse("0" + txtAliqReaisCofins.Text.Trim())) * (Double.Parse("0" + txtQtde.Text.Trim()))).ToString("0.00");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only code Saida_Tributada_50 recomputes the IPI base from quantity, price and discount.
        /// With any other non-empty code the value is computed from the base already in txtBaseIPI.
        /// An empty code writes zero to both boxes. For example, a base of 48,00 at 10 % gives
        /// 4,80.
        /// </summary>
        private void CalcularIPI()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSitTributIPI.Text.Trim()))
                {
                    if (txtSitTributIPI.Text.Trim() == SituacaoTribut_IPI.ST_IPI.Instance.Saida_Tributada_50)
                    {
                        Double vlrBaseIPI = 0;
                        try
                        {
                            // If a parse fails here, vlrBaseIPI is still 0, so the catch writes a
                            // zero base and the value below also becomes zero.
                            vlrBaseIPI = (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim())) - Double.Parse("0" + txtDescontoItem.Text.Trim());
                            try
                            {
                                txtBaseIPI.Text = vlrBaseIPI.ToString("0.00");
                            }
                            catch { }
                        }
                        catch
                        {
                            txtBaseIPI.Text = vlrBaseIPI.ToString("0.00");
                        }
                    }
                    // The value is always recomputed from the base box, so a base typed or loaded
                    // earlier is honoured for codes other than 50.
                    txtVlrIPI.Text = ((Double.Parse("0" + txtBaseIPI.Text.Trim())) * (Double.Parse("0" + txtp_ipi.Text.Trim())) / 100).ToString("0.00");
                }
                else
                {
                    txtBaseIPI.Text = "0.00";
                    txtVlrIPI.Text = "0.00";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks the ICMS rule from the ICMS code. The branches are tested in order; ICMSSN201 and
        /// ICMSSN202 take the substitution branch.
        /// </summary>
        private void CalcularICMS()
        {
            try
            {
                Double vlrTotalProd = 0;
                // An empty ICMS code, or a code matched by no branch, leaves every ICMS box
                // unchanged.
                if (!string.IsNullOrEmpty(txtSitTributICMS.Text.Trim()))
                {
                    #region 20 - calculo base reduzida
                    if (
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20 || //Com Redução de Base de Cáiculo 20
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN103 ||  //  	Isenção do ICMS no Simples Nacional para faixa de receita bruta
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN203 || //ICMS com cobrança de ST
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN300 || //Imunes
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 || //Operação Sem incidencia ICMS
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500   //ICMS cobrado Anteriormente Subst. Tributária
                        )
                    {
                        // The reduced base is computed only when the base box is blank or zero, so
                        // a base already present is kept. For example, a total of 48,00 with 20 %
                        // reduction gives 38,40.
                        if (txtBaseICMS.Text == string.Empty || Double.Parse("0" + txtBaseICMS.Text.ToString().Trim()) == 0)
                        {
                            vlrTotalProd = (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim())) - Double.Parse("0" + txtDescontoItem.Text.Trim());
                            txtBaseICMS.Text = (((100 - Double.Parse("0" + txtRedICMS.Text.Trim())) / 100) * vlrTotalProd).ToString("0.00");
                        }

                        // The value is always recomputed from the base box; 38,40 at 18 % gives
                        // 6,912, shown as 6,91.
                        txtvlrICMS.Text = ((Double.Parse("0" + txtBaseICMS.Text.Trim())) * (Double.Parse("0" + txtp_icms.Text.Trim())) / 100).ToString("0.00");
                    }
                    #endregion
                    #region 10-70-30 (Cálculo ST, n onerar venda)
                    else if (txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 || //ICMS com cobrança de ST
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202 //ICMS com cobrança de ST
                        )
                    {
                        // vlrBase becomes the ST base, vlrBaseComRed the base of the item's own
                        // ICMS, pauta the base from the reference price, and vlrFinalBaseST the ST
                        // amount.
                        double vlrBase = 0, vlrBaseComRed = 0, vlrFinalBaseST = 0, pauta = 0;
                        if (
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                        txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201  //ICMS com cobrança de ST
                            )
                        {
                            // For codes 10, 30 and SN201 the base starts as quantity × price
                            // without reduction. The pauta base is used only when both the ST
                            // reduction and the pauta price are above zero: quantity × pauta
                            // price, less the ST reduction percent.
                            vlrBase = Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim());

                            if (Double.Parse("0" + txtPercRedST.Text.Trim()) > 0 && Double.Parse("0" + txtVlrPauta.Text.Trim()) > 0)
                            {
                                pauta = (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrPauta.Text.Trim()));
                                pauta = ((100 - Double.Parse("0" + txtPercRedST.Text.Trim())) * pauta) / 100;
                            }

                            try { //subtrai o desconto do item
                                // This parse has no "0" prefix, so an empty discount throws, is
                                // ignored, and the base stays undiscounted, as with a zero
                                // discount.
                                vlrBase = vlrBase - Double.Parse(txtDescontoItem.Text.Trim());
                            }
                            catch { }
                        }
                        else
                        {
                            // For codes 70 and SN202 the discounted total is reduced by
                            // txtRedICMS: 48,00 with 20 % gives 38,40. The pauta product is
                            // rounded to two decimals before its reduction.
                            vlrTotalProd = (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim())) - Double.Parse("0" + txtDescontoItem.Text.Trim());
                            vlrBase = ((100 - Double.Parse("0" + txtRedICMS.Text.Trim())) * vlrTotalProd) / 100;

                            if (Double.Parse("0" + txtPercRedST.Text.Trim()) > 0 && Double.Parse("0" + txtVlrPauta.Text.Trim()) > 0)
                            {
                                pauta = Double.Parse((Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrPauta.Text.Trim())).ToString("0.00"));
                                pauta = ((100 - Double.Parse("0" + txtPercRedST.Text.Trim())) * pauta) / 100;
                            }

                        }

                        // A copy is taken before MVA and IPI are added, so the own ICMS uses the
                        // plain or reduced base.
                        vlrBaseComRed = vlrBase;

                        #region MVA ST

                        try
                        {
                            if (Double.Parse("0" + txtIVA.Text.Trim()) > 0)
                            {
                                // MVA raises the ST base; 38,40 with 40 % gives 53,76.
                                vlrBase += (vlrBase * Double.Parse("0" + txtIVA.Text.Trim()) / 100);
                            }
                        }
                        catch { }

                        try
                        {
                            // The base box is overwritten with the base before MVA only for
                            // companies outside the Simples regime and codes other than 30.
                            if (!Utilitario.Instance.EmpresaSimples(_CodEmp)
                                && txtSitTributICMS.Text.Trim() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                            {
                                
                                txtBaseICMS.Text = vlrBaseComRed.ToString("0.00");
                            }
                        }
                        catch
                        {

                        }

                        // IPI is added to the ST base and to the pauta only on the pauta path.
                        // Without a pauta, IPI does not enter vlrBase. The pauta then also gets
                        // the MVA.
                        if (Double.Parse("0" + txtPercRedST.Text.Trim()) > 0 && Double.Parse("0" + txtVlrPauta.Text.Trim()) > 0)
                        {
                            if (Double.Parse("0" + txtp_ipi.Text.Trim()) > 0) //aplica o IPI
                            {
                                vlrBase += ((vlrBase) * Double.Parse(txtp_ipi.Text.Trim())) / 100;

                                try
                                {
                                    pauta = pauta + ((pauta) * Double.Parse(txtp_ipi.Text.Trim())) / 100;
                                }
                                catch { };
                            }

                            try
                            {
                                pauta += ((pauta) * Double.Parse("0" + txtIVA.Text.Trim()) / 100); //aplica o MVA sobre a pauta
                            }
                            catch { }
                        }
                        #endregion

                        try
                        {
                            vlrFinalBaseST = 0;
                            if (Double.Parse("0" + txtPercRedST.Text.Trim()) <= 0 || Double.Parse("0" + txtVlrPauta.Text.Trim()) <= 0)
                            {/*pega o MVA quando não tem R.A ST a reduzir do ICMS e não tem pauta definida*/
                                // ST amount = ST base × ST rate − own base × own rate. With 53,76
                                // at 18 % and 38,40 at 12 %: 9,6768 − 4,608 = 5,07. The result is
                                // not limited at zero, so a larger own ICMS gives a negative
                                // amount.
                                vlrFinalBaseST = vlrFinalBaseST + ((vlrBase) * Double.Parse("0" + txtPercICMSST.Text.Trim()) / 100) - ((vlrBaseComRed) * Double.Parse("0" + txtp_icms.Text.Trim()) / 100);
                            }
                            else
                            {/*como o pauta ST não tem RA ST definida, o correto é calcular somente a diferença entre ICMS ST e ICMS*/
                                // On the pauta path the pauta replaces the MVA base in the first
                                // term; the second term is the same.
                                vlrFinalBaseST = vlrFinalBaseST + ((pauta) * Double.Parse("0" + txtPercICMSST.Text.Trim()) / 100) - ((vlrBaseComRed) * Double.Parse("0" + txtp_icms.Text.Trim()) / 100);
                            }

                            try
                            {
                                // The amount goes to the ST value box; the rate stays in
                                // txtPercICMSST for the next calculation.
                                txtICMSST.Text = vlrFinalBaseST.ToString("0.00");
                            }
                            catch { }

                            // The own ICMS value is rewritten only under the same Simples and
                            // code-30 test as the base; otherwise txtvlrICMS keeps its earlier
                            // text.
                            if (!Utilitario.Instance.EmpresaSimples(_CodEmp)
                                && txtSitTributICMS.Text.Trim() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                            {
                                txtvlrICMS.Text = ((vlrBaseComRed) * Double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString("0.00");
                            }

                        }
                        catch { }


                    }
                    #endregion
                    #region 00
                    else if (txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.ST_ICMS.Instance.Trib_integral_00  //Tributada 00
                        || txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN900)
                    {

                        try
                        {
                            // Codes 00 and SN900 tax the whole discounted total with no reduction;
                            // 48,00 at 18 % gives 8,64.
                            vlrTotalProd = (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtVlrUnitario.Text.Trim())) - Double.Parse("0" + txtDescontoItem.Text.Trim());
                            txtBaseICMS.Text = vlrTotalProd.ToString("0.00");

                            txtvlrICMS.Text = ((Double.Parse("0" + txtBaseICMS.Text.Trim())) * (Double.Parse("0" + txtp_icms.Text.Trim())) / 100).ToString("0.00");
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                    #region 101-102

                    else if (txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN102 // Tributada pelo Simples Nacional sem permissão de crédito
                        || txtSitTributICMS.Text.Trim() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101 // Tributada pelo Simples Nacional com permissão de crédito
                        )
                    {
                        // SN101 and SN102 always zero the own ICMS base and value on this screen.
                        txtBaseICMS.Text = "0,00";
                        txtvlrICMS.Text = "0,00";
                    }
                    #endregion
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs all four item calculations on the current boxes. None of them writes a box another
        /// one reads, so their order does not change the results. Each catches its own errors, so a
        /// failure in one does not stop the ones after it.
        /// </summary>
        private void CalcularImpostos()
        {
            CalcularIPI();
            CalcularCofins();
            CalcularPis();
            CalcularICMS();
        }
        /// <summary>
        /// Totals the note from the saved items in lstItemRecebto, not from the item boxes being
        /// edited, plus the header freight, insurance and other expenses.
        /// </summary>
        private void TotalizarNota()
        {
            Double _totalBaseICMS = 0, _totalVlrICMS = 0, _totalBaseICMSST = 0, _totalVlrICMSST = 0
                , _totalProdutos = 0, _totalDescontos = 0, _totalIPI = 0, _TotalNota = 0, _totalFrete = 0, _totalSeguro = 0, _totalOutrasDespesas = 0;

            try
            {
                // These parses have no "0" prefix; blank or invalid text throws, is ignored, and
                // counts as zero.
                _totalFrete = Double.Parse(txtVlrFrete.Text);
            }
            catch { }

            try
            {
                _totalOutrasDespesas = Double.Parse(txtOutrasDespesas.Text);
            }
            catch { }

            try
            {
                _totalSeguro = Double.Parse(txtVlrSeguro.Text);
            }
            catch { }

            // The product total uses unit price × quantity, not total_prod, so the shares that
            // AtualizarTotaisItens adds to each item are not counted twice.
            foreach (RecebtoMercadoriaItens i in lstItemRecebto)
            {
                _totalBaseICMS += i.base_icms;
                _totalVlrICMS += i.vlr_icms;
                _totalBaseICMSST += i.base_icms_st;
                _totalVlrICMSST += i.vlr_icms_st;
                _totalProdutos += i.unitario * i.qtde;
                _totalDescontos += i.desconto;
                _totalIPI += i.vlr_ipi;
            }

            // Freight counts only when the emitter pays it (the combo index equals that enum
            // value) or when it is set to compose the tax base. AtualizarTotaisItens applies the
            // same test.
            if (cboRespFrete.SelectedIndex == RecebtoMercadoria.RespFrete.Emitente.GetHashCode() || chkComporBaseImpostos.Checked)
            {
                _TotalNota += _totalFrete;
            }

            _TotalNota += _totalSeguro + _totalOutrasDespesas;

            // Own ICMS is shown but not added. For example, products 100, IPI 10, ST 5, discount
            // 2, insurance 3 and freight 8 paid by the emitter give 124,00.
            _TotalNota += _totalProdutos + _totalIPI + _totalVlrICMSST - _totalDescontos;

            try
            {
                txtTotBaseICMS.Text = _totalBaseICMS.ToString("0.00");
            }
            catch { }

            try
            {
                txtTotVlrICMS.Text = _totalVlrICMS.ToString("0.00");
            }
            catch { }

            try
            {
                txtVlrTotProdutos.Text = _totalProdutos.ToString("0.00");
            }
            catch { }

            try
            {
                txtTotBaseICMSST.Text = _totalBaseICMSST.ToString("0.00");
            }
            catch { }

            try
            {
                txtTotVlrICMSST.Text = _totalVlrICMSST.ToString("0.00");
            }
            catch { }

            try
            {
                txtVlrDesconto.Text = _totalDescontos.ToString("0.00");
            }
            catch { }

            try
            {
                txtTotVlrIPI.Text = _totalIPI.ToString("0.00");
            }
            catch { }

            try
            {
                txtTotalNota.Text = _TotalNota.ToString("0.00");
            }
            catch { }
        }

        /// <summary>
        /// Spreads the header freight, insurance and other expenses over the items in proportion to
        /// each item's gross value. txtVlrTotProdutos must already hold the current product total,
        /// as written by TotalizarNota, for the shares to add up.
        /// </summary>
        private void AtualizarTotaisItens()
        {
            try
            {
                Double vlrTotalFrete = Double.Parse("0" + txtVlrFrete.Text.Trim());
                Double vlrTotalSeg = Double.Parse("0" + txtVlrSeguro.Text.Trim());
                Double vlrTotalOutrasDesp = Double.Parse("0" + txtOutrasDespesas.Text.Trim());
                Double vlrTotalProdutos = Double.Parse("0" + txtVlrTotProdutos.Text.Trim());

                // The loop is the same as i < Count, so an empty list does nothing.
                for (int i = 0; !(i > lstItemRecebto.Count - 1); i++)
                {
                    Double vlrItem = lstItemRecebto[i].unitario * lstItemRecebto[i].qtde;

                    Double vlrCalc;
                    // A zero product total gives every item a zero share, which avoids division by
                    // zero. For example, items of 60 and 40 out of 100 get 60 % and 40 %.
                    if (vlrTotalProdutos > 0)
                        vlrCalc = (vlrItem * 100) / vlrTotalProdutos;
                    else
                        vlrCalc = 0;

                    Double valFrete;
                    if (cboRespFrete.SelectedIndex == RecebtoMercadoria.RespFrete.Emitente.GetHashCode() || chkComporBaseImpostos.Checked)
                    {
                        // Freight 10,00 gives shares of 6,00 and 4,00. The shares are not rounded,
                        // so they sum to the header value apart from floating-point error.
                        valFrete = (vlrTotalFrete * vlrCalc) / 100;
                        lstItemRecebto[i].vlr_frete_item = valFrete;
                        vlrItem += valFrete;
                    }
                    else
                    {
                        // When freight does not count, the item's freight is cleared, so an
                        // earlier share does not linger.
                        lstItemRecebto[i].vlr_frete_item = 0;
                    }

                    Double valSeg = (vlrTotalSeg * vlrCalc) / 100;
                    Double valOutrasDesp = (vlrTotalOutrasDesp * vlrCalc) / 100;

                    lstItemRecebto[i].vlr_seguro_item = valSeg;
                    lstItemRecebto[i].outras_desp_item = valOutrasDesp;

                    vlrItem += (valSeg + valOutrasDesp);

                    // total_prod = gross value + freight share + insurance share + other share.
                    // This overwrites whatever the item held before.
                    lstItemRecebto[i].total_prod = vlrItem;
                }
                // The items are changed in place, so the grid is redrawn to show the new values.
                dtgItens.Refresh();
            }
            catch (Exception Exc)
            {
                // A failure stops the loop; items already processed keep their new shares, and the
                // message includes the exception text.
                MessageBox.Show("Erro ao atualizar os totais dos itens..." + Exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion
    }
}
