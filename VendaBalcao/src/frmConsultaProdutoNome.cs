/*
 * A product-search dialog: the user filters by code, description, group, kit-only and active-only,
 * the matches are bound to the grid, and choosing a row's Selecionar cell copies that row's values
 * into the public _ret_* and tax fields before the form closes. Searches start from
 * ConsultaProdutos, called on load, on Enter in the description box, on the kit checkbox and on
 * the search button. A row can be chosen by clicking it (CellClick) or by the current cell
 * reaching the button column (CellEnter). Inactive rows pass through VerificaInativo, which either
 * asks a master user to confirm or requires approval from frmAprovacaoMaster. bPermiteProdInativo
 * is shared by both paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmConsultaProdutoNome : Form
    {
        /// <summary>
        /// Company code from the constructor. It is used in the product filter, for reading and
        /// saving the company's minimum-filter flag, and for the approval dialog.
        /// </summary>
        int _CodEmp; 
        public enum TipoProduto
        {
            Produto = 1,
            Kit = 2
        }
        private int? _RowIndex;
        /// <summary>
        /// Result fields are filled from the chosen grid row, by cell index, just before Close.
        /// Until a row is chosen they keep their initial values.
        /// </summary>
        public string _ret_descricao = string.Empty;
        public string _ret_cod_barras;
        public string _ret_codigo;
        public string _ret_seq_cod_produto;
        public double _ret_preco_venda;
        public double _ret_perc_ipi;
        public double _ret_perc_icms;
        public double _ret_perc_desconto;
        public double _ret_saldo_estoque;
        /// <summary>
        /// Copied from the hidden "tipo" column (cell 7). Each selection path handles an empty cell
        /// in its own way.
        /// </summary>
        public string _flag_tipo = string.Empty;
        public string _isento_icms = string.Empty;
        public string _isento_ipi = string.Empty;
        public string _sit_tributaria_ICMS = string.Empty;
        public string _sit_tributaria_IPI = string.Empty;
        public double _iva = 0;
        public double _percent_comissao = 0;
        public double _perc_comissao_gerente = 0;
        /// <summary>
        /// Holds the result of the last query. The grid is bound to its first table, so each grid
        /// row's DataBoundItem is a view over one of its rows.
        /// </summary>
        private DataSet dsProdutoKit;
       
        /// <summary>
        /// When true, an inactive product only needs a Yes/No confirmation. When false, selecting
        /// it needs approval through frmAprovacaoMaster. Only the four-argument constructor sets
        /// it.
        /// </summary>
        public bool _usuarioMaster = false;

        /// <summary>
        /// The grid stays hidden until a query binds data. The description is prefilled only when
        /// it is non-empty, and the group combo is loaded before the form is shown.
        /// </summary>
        public frmConsultaProdutoNome(string iDsc_Produto, int iCodEmp, bool bSomenteKit)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            chkSomenteKit.Checked = false;
            dtgProdutos.Visible = false;
            if (iDsc_Produto.ToString() != String.Empty)
            {
                txtDescrProduto.Text = iDsc_Produto.ToString();
            }
            CarregarGrupoProduto();

        }

        /// <summary>
        /// Does the same as the three-argument constructor, except that the kit checkbox is left as
        /// the designer set it.
        /// </summary>
        public frmConsultaProdutoNome(string iDsc_Produto, int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            dtgProdutos.Visible = false;
            if (iDsc_Produto.ToString() != String.Empty)
            {
                txtDescrProduto.Text = iDsc_Produto.ToString();
            }
            CarregarGrupoProduto();

        }

        /// <summary>
        /// Prefills both search boxes, mapping null to an empty string, and records whether the
        /// user is a master user. Load then runs the first query if either box has text.
        /// </summary>
        public frmConsultaProdutoNome(string strCodProduto, string strDescProduto, int iCodEmp, bool bUsuarioMaster)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            dtgProdutos.Visible = false;

            // With a code prefilled, Load's check passes even when the minimum-filter restriction
            // is on.
            txtCodProduto.Text = (!String.IsNullOrEmpty(strCodProduto)) ? strCodProduto : String.Empty;
            txtDescrProduto.Text = (!String.IsNullOrEmpty(strDescProduto)) ? strDescProduto : String.Empty;
            _usuarioMaster = bUsuarioMaster;
            CarregarGrupoProduto();
        }

        /// <summary>
        /// Handles a click on the Selecionar button column. It copies the row's grid cells and its
        /// bound DataRow fields into the result fields, then closes.
        /// </summary>
        private void dtgProdutos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 10 is the Selecionar button column. The indexes follow the designer order: 0
            // code, 1 description, 2 price, 3 stock, 6 barcode, 7 type, 8 sequence, 9 active.
            if (e.ColumnIndex == 10)
            {
                // RowIndex -1 is the header row.
                if (e.RowIndex == -1)
                    return;

                // Once bPermiteProdInativo is true, for example after CellEnter accepted a row,
                // the inactive check is skipped for any row clicked later.
                if (!bPermiteProdInativo)
                    if (!VerificaInativo(e.RowIndex))
                        return;

             

                if (dtgProdutos.Rows[e.RowIndex].Cells[0].Value.ToString().Trim() != String.Empty)
                {
                    _ret_codigo = dtgProdutos.Rows[e.RowIndex].Cells[0].Value.ToString();
                }
                else
                {
                    _ret_codigo = String.Empty;
                }

                if (dtgProdutos.Rows[e.RowIndex].Cells[1].Value.ToString().Trim() != String.Empty)
                {
                    _ret_descricao = dtgProdutos.Rows[e.RowIndex].Cells[1].Value.ToString();
                }
                else
                {
                    _ret_descricao = String.Empty;
                }

                // Double.Parse follows the current culture's decimal separator. A non-numeric
                // price or stock cell throws out of this handler, because this step has no try.
                if (dtgProdutos.Rows[e.RowIndex].Cells[2].Value.ToString() != String.Empty)
                {
                    _ret_preco_venda = Double.Parse(dtgProdutos.Rows[e.RowIndex].Cells[2].Value.ToString());
                }
                else
                {
                    _ret_preco_venda = 0;
                }

                if (dtgProdutos.Rows[e.RowIndex].Cells[3].Value.ToString() != String.Empty)
                {
                    _ret_saldo_estoque = Double.Parse(dtgProdutos.Rows[e.RowIndex].Cells[3].Value.ToString());
                }
                else
                {
                    _ret_saldo_estoque = 0;
                }

                if (dtgProdutos.Rows[e.RowIndex].Cells[6].Value.ToString() != String.Empty)
                {
                    _ret_cod_barras = dtgProdutos.Rows[e.RowIndex].Cells[6].Value.ToString();
                }
                else
                {
                    _ret_cod_barras = String.Empty;
                }

                if (dtgProdutos.Rows[e.RowIndex].Cells[7].Value.ToString() != String.Empty)
                {
                    _flag_tipo = dtgProdutos.Rows[e.RowIndex].Cells[7].Value.ToString();
                }
                else
                {
                    _flag_tipo = null;
                }

                if (dtgProdutos.Rows[e.RowIndex].Cells[8].Value.ToString() != String.Empty)
                {
                    _ret_seq_cod_produto = dtgProdutos.Rows[e.RowIndex].Cells[8].Value.ToString();
                }
                else
                {
                    _ret_seq_cod_produto = null;
                }

                // The cast yields null if the row is not bound to a DataRowView. Each indexer
                // below then throws, and the catch swallows it, so every tax field keeps its
                // earlier value.
                DataRow linhaProduto = (dtgProdutos.Rows[e.RowIndex].DataBoundItem as DataRowView)?.Row;
                try
                {
                    // Tax and commission values are read from the DataTable row bound to the
                    // grid row, so they match whatever order the grid shows. On a
                    // missing column or a parse failure the catch leaves the field with its
                    // earlier value.
                    _isento_icms = linhaProduto["isento"].ToString();
                }
                catch
                {
                }

                try
                {
                    _isento_ipi = linhaProduto["isento_ipi"].ToString();
                }
                catch
                {
                }
                try
                {
                    _sit_tributaria_ICMS = linhaProduto["sit_tributaria_ICMS"].ToString();
                }
                catch
                {
                }

                try
                {
                    _sit_tributaria_IPI = linhaProduto["sit_tributaria_IPI"].ToString();
                }
                catch
                {
                }

                try
                {
                    _iva = Double.Parse(linhaProduto["iva"].ToString());
                }
                catch
                {
                }

                try
                {
                    _percent_comissao = Double.Parse(linhaProduto["percent_comissao"].ToString());
                }
                catch
                {
                }

                try
                {
                    _perc_comissao_gerente = Double.Parse(linhaProduto["perc_comissao_gerente"].ToString());
                }
                catch
                {
                }
                
                Close();
            }
        }

        /// <summary>
        /// Runs the initial query only when there is a search term or the minimum-filter
        /// restriction is off. This way an empty restricted search does not show the 3-character
        /// warning on open.
        /// </summary>
        private void frmConsultaProdutoNome_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting Checked here raises chkRestringir_CheckedChanged when the value changes,
                // which saves the same flag back to the company. If the company list is empty or
                // the call fails, the catch leaves the box unchecked.
                this.chkRestringir.Checked = EmpresaFacade.Instance.ListEmpresa(new Empresa() { cod_emp = _CodEmp })[0].obriga_min_filtro.ToUpper().Equals("S");
            }
            catch
            {
            }

            chkAtivo.Checked = true;
            // Example: restriction on, both boxes empty, so no query runs and the grid stays
            // hidden.
            if (!string.IsNullOrEmpty(txtDescrProduto.Text.Trim()) || !string.IsNullOrEmpty(txtCodProduto.Text.Trim()) || !chkRestringir.Checked)
            {
                // ConsultaProdutos reads the description from txtDescrProduto rather than from
                // this argument, so the empty _ret_descricao passed here does not clear the
                // filter.
                ConsultaProdutos(_ret_descricao.ToString(), chkSomenteKit.Checked);
            }
        }

        private void frmConsultaProdutoNome_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// KeyDown runs before KeyPress. Enter first runs the search here, and then
        /// txtDescrProduto_KeyPress moves focus to the grid.
        /// </summary>
        private void txtDescrProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ConsultaProdutos(txtDescrProduto.Text.Trim(),chkSomenteKit.Checked);
                
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void btnVoltar_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        private void txtDescrProduto_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Moves focus into the grid after the search in KeyDown has bound the results. From there,
        /// dtgProdutos_KeyDown lets the user walk to the button column with Enter.
        /// </summary>
        private void txtDescrProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtgProdutos.Focus();
            }

        }

        private void dtgProdutos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Selects a row as soon as the current cell enters the button column. This can happen by
        /// Tab, by Enter (which KeyDown turns into Tab), or by the mouse.
        /// </summary>
        private void dtgProdutos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 10)
            {
                if (VerificaInativo(e.RowIndex))
                {
                    // This flag makes CellClick skip VerificaInativo for later clicks.
                    bPermiteProdInativo = true;
                    CarregaVariaveis(e.RowIndex);
                    Close();

                }
            }
        }

        /// <summary>
        /// Turns Enter into Tab, so each Enter moves one visible cell to the right. When the
        /// current cell reaches column 10, CellEnter makes the selection.
        /// </summary>
        private void dtgProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Handled is set first so the grid's own Enter handling, which moves down a row,
                // does not also run.
                SendKeys.Send("{TAB}");  
            }
        }

        private void chkSomenteKit_CheckedChanged(object sender, EventArgs e)
        {
           ConsultaProdutos(txtDescrProduto.Text.Trim(), chkSomenteKit.Checked);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            ConsultaProdutos(txtDescrProduto.Text, chkSomenteKit.Checked);
        }

        private void txtCodProduto_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Set by CellEnter once a row passes VerificaInativo. CarregaVariaveis clears it on a
        /// refused approval.
        /// </summary>
        public bool bPermiteProdInativo = false;
        /// <summary>
        /// Builds a Produto filter from the form controls and binds the query result to the grid.
        /// It returns false only when the minimum-filter rule blocks the search.
        /// </summary>
        private bool ConsultaProdutos(string strDescrProduto, bool bSomenteKit)
        {
            bool VRetorno = true;
            Produto p = new Produto();

            // Example: with the restriction on, "ab" and no code is rejected. "abc", or any code
            // with an empty description, passes.
            if(chkRestringir.Checked)
            {
                if(txtDescrProduto.Text.Trim().Length < 3 && string.IsNullOrEmpty(txtCodProduto.Text.Trim()))
                {
                    MessageBox.Show("Deve ser informado ao menos 3 caracteres para filtrar!");
                    return false;
                }
            }
            
            // The description is passed untrimmed, while the code is trimmed. An empty box becomes
            // null for description, and the code is left unset.
            if (txtDescrProduto.Text != String.Empty)
            {
                p.descricao = txtDescrProduto.Text;
            }
            else
            {
                p.descricao = null;
            }

            if (txtCodProduto.Text.Trim() != string.Empty)
            {
                p.cod_produto = txtCodProduto.Text.Trim();
            }

            p.fk_cod_emp = _CodEmp;
			
            // Kit filtering is sent only as "S". Unchecked sends null rather than "N".
            p.flag_somente_kit = ((bSomenteKit) ? "S" : null);
            // Checked asks for desativado = "N" (active products). Unchecked asks for "S".
            p.desativado = ((chkAtivo.Checked) ? "N" : "S");
            // SelectedValue comes from cod_grupo of the bound GrupoProduto, including the "..."
            // placeholder item added by CarregarGrupoProduto.
            p.fk_cod_grupo = (cboGrupoProduto.SelectedValue != null) ? cboGrupoProduto.SelectedValue.ToString() : null;

            dsProdutoKit = ProdutoFacade.Instance.ListaProdutoKit(p);

            if (dsProdutoKit.Tables[0].Rows.Count >= 0)
            {
                // Columns are not generated, so only the designer columns appear. They bind by
                // DataPropertyName, and other columns in the table, such as the tax fields, stay
                // reachable only through DataBoundItem.
                dtgProdutos.AutoGenerateColumns = false;

                dtgProdutos.Visible = true;

                dtgProdutos.DataSource = dsProdutoKit.Tables[0];
            }
            else
            {
                dtgProdutos.Visible = false;

                dtgProdutos.Visible = false;
            }

            return VRetorno;
        }

        /// <summary>
        /// Copies the row into the result fields and closes. It is called from CellEnter after
        /// VerificaInativo has passed. It also zeroes the IPI, ICMS and discount percentages, which
        /// CellClick leaves untouched.
        /// </summary>
        private void CarregaVariaveis(int RowIndex)
        {
           
            // Cell 9 holds the active flag, and the text "Nao" marks an inactive product.
            if (dtgProdutos.Rows[RowIndex].Cells[9].Value.ToString().Equals("Nao") && !_usuarioMaster )
            {
                MessageBox.Show("Produto inativo! Somente senha master poderá habilitar a seleção!");
                frmAprovacaoMaster fAprovacaoMaster = new frmAprovacaoMaster(_CodEmp);
                fAprovacaoMaster.ShowDialog();
                // On refusal, the method returns before copying anything and clears
                // bPermiteProdInativo, so CellClick checks inactivity again.
                if (!fAprovacaoMaster._liberado)
                {
                    MessageBox.Show("Não foi possível selecionar o produto!");
                    bPermiteProdInativo = false;
                    return;
                }
            }

            if (dtgProdutos.Rows[RowIndex].Cells[0].Value.ToString().Trim() != String.Empty)
            {
                _ret_codigo = dtgProdutos.Rows[RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                _ret_codigo = string.Empty;
            }

            if (dtgProdutos.Rows[RowIndex].Cells[1].Value.ToString().Trim() != String.Empty)
            {
                _ret_descricao = dtgProdutos.Rows[RowIndex].Cells[1].Value.ToString();
            }
            else
            {
                _ret_descricao = String.Empty;
            }

            if (dtgProdutos.Rows[RowIndex].Cells[2].Value.ToString() != String.Empty)
            {
                _ret_preco_venda = double.Parse(dtgProdutos.Rows[RowIndex].Cells[2].Value.ToString());
            }
            else
            {
                _ret_preco_venda = 0;
            }

            if (dtgProdutos.Rows[RowIndex].Cells[3].Value.ToString() != String.Empty)
            {
                _ret_saldo_estoque = double.Parse(dtgProdutos.Rows[RowIndex].Cells[3].Value.ToString());
            }
            else
            {
                _ret_saldo_estoque = 0;
            }

            if (dtgProdutos.Rows[RowIndex].Cells[6].Value.ToString() != String.Empty)
            {
                _ret_cod_barras = dtgProdutos.Rows[RowIndex].Cells[6].Value.ToString();
            }
            else
            {
                _ret_cod_barras = String.Empty;
            }

            if (dtgProdutos.Rows[RowIndex].Cells[7].Value.ToString() != String.Empty)
            {
                _flag_tipo = dtgProdutos.Rows[RowIndex].Cells[7].Value.ToString();
            }
            else
            {
                _flag_tipo = string.Empty;
            }

            if (dtgProdutos.Rows[RowIndex].Cells[8].Value.ToString() != String.Empty)
            {
                _ret_seq_cod_produto = dtgProdutos.Rows[RowIndex].Cells[8].Value.ToString();
            }
            else
            {
                _ret_seq_cod_produto = string.Empty;
            }

            // As in CellClick, a missing bound row or column leaves each tax field at its earlier
            // value.
            DataRow linhaProduto = (dtgProdutos.Rows[RowIndex].DataBoundItem as DataRowView)?.Row;
            try
            {
                _isento_icms = linhaProduto["isento"].ToString();
            }
            catch
            {
            }

            try
            {
                _isento_ipi = linhaProduto["isento_ipi"].ToString();
            }
            catch
            {
            }
            try
            {
                _sit_tributaria_ICMS = linhaProduto["sit_tributaria_ICMS"].ToString();
            }
            catch
            {
            }

            try
            {
                _sit_tributaria_IPI = linhaProduto["sit_tributaria_IPI"].ToString();
            }
            catch
            {
            }

            try
            {
                _iva = Double.Parse(linhaProduto["iva"].ToString());
            }
            catch
            {
            }

            try
            {
                _percent_comissao = Double.Parse(linhaProduto["percent_comissao"].ToString());
            }
            catch
            {
            }

            try
            {
                _perc_comissao_gerente = Double.Parse(linhaProduto["perc_comissao_gerente"].ToString());
            }
            catch
            {
            }
            
            
            // These three results are only ever set to zero, and only on this path.
            _ret_perc_ipi = 0;
            _ret_perc_icms = 0;
            _ret_perc_desconto = 0;

            Close();
        }

        /// <summary>
        /// Returns true for active rows. For an inactive row, it returns true only if the master
        /// user answers Yes, or if a non-master user gets approval from frmAprovacaoMaster.
        /// </summary>
        private bool VerificaInativo(int iRowIndex)
        {
            if (dtgProdutos.Rows[iRowIndex].Cells[9].Value.ToString().Equals("Nao"))
            {
                // A master user gets a Yes/No prompt that includes the deactivation reason when
                // one is stored. Answering No rejects the row.
                if (_usuarioMaster) 
                {

                    // The reason is read by column name from the hidden desativado_motivo column.
                    // An empty reason gives the shorter message.
                    if (dtgProdutos.Rows[iRowIndex].Cells["desativado_motivo"].Value.ToString().Equals(string.Empty))
                    {
                        if (MessageBox.Show("Produto inativo! Deseja continuar?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.No) return false;
                    }
                    else
                    {
                        if (MessageBox.Show("Produto inativo!\n\nMotivo: " + dtgProdutos.Rows[iRowIndex].Cells["desativado_motivo"].Value.ToString()
                            + "\n\nDeseja continuar?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.No) return false;
                    }
                }
                else
                {
                    
                    // A non-master user is informed first, with the reason if one is present, and
                    // then must pass the approval dialog.
                    if (dtgProdutos.Rows[iRowIndex].Cells["desativado_motivo"].Value.ToString().Equals(string.Empty))
                        MessageBox.Show("Produto inativo! Somente senha master poderá habilitar a seleção!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Produto inativo!\n\nMotivo: " + dtgProdutos.Rows[iRowIndex].Cells["desativado_motivo"].Value.ToString()+ 
                            "\n\nSomente senha master poderá habilitar a seleção!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The approval dialog is modal. Its _liberado field decides the result after
                    // it closes.
                    frmAprovacaoMaster fAprovacaoMaster = new frmAprovacaoMaster(_CodEmp);
                    fAprovacaoMaster.ShowDialog();
                    if (!fAprovacaoMaster._liberado)
                    {
                        MessageBox.Show("Não foi possível selecionar o produto!");
                        return false;
                    }
                }



                
            }
            return true;

        }

        /// <summary>
        /// Saves the checkbox state to the company record as "S" or "N", so the next opening of the
        /// form starts with the same restriction. Any failure is ignored, and the checkbox keeps
        /// its new state.
        /// </summary>
        private void chkRestringir_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Empresa emp = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = _CodEmp })[0];
                emp.obriga_min_filtro = this.chkRestringir.Checked ? "S" : "N";
                EmpresaFacade.Instance.SalvarEmpresa(emp);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the group combo with a "..." entry followed by every group the facade returns.
        /// Binding the list selects the first item, so the placeholder is the default. If loading
        /// fails, the combo is left unbound.
        /// </summary>
        private void CarregarGrupoProduto()
        {
            try
            {
                List<GrupoProduto> lista = new List<GrupoProduto>();
                lista = new List<GrupoProduto>(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
                List<GrupoProduto> listaRetorno2 = new List<GrupoProduto>();
                // The placeholder's cod_grupo keeps its default value, and that value is what
                // ConsultaProdutos sends as fk_cod_grupo when no group is chosen.
                GrupoProduto g1 = new GrupoProduto();
                g1.nome_grupo = "...";
                listaRetorno2.Add(g1);
                foreach (GrupoProduto grupo in lista)
                {
                    listaRetorno2.Add(grupo);
                }
                cboGrupoProduto.DisplayMember = "nome_grupo";
                cboGrupoProduto.ValueMember = "cod_grupo";
                // DisplayMember and ValueMember are set before DataSource, so the combo shows
                // nome_grupo and yields cod_grupo from the first binding onward.
                cboGrupoProduto.DataSource = listaRetorno2;
            }
            catch
            {
            }
        }

    }
}
