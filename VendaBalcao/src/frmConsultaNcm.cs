/*
 * A lookup dialog for finding an NCM code by typed code, description, section or section note,
 * showing the results as a tree and returning the chosen code and description through public
 * fields. The constructor fills the section list, and choosing a section refills the note list.
 * CarregarNcm builds an Ncm filter from the inputs and fetches rows into dsNcm. It then builds the
 * tree, and CarregarItensTree reads dsNcm by code prefix to do so. A double-click on an
 * eight-digit node, or the button column of the hidden grid, sets _cod_ncm and _dsc_ncm and closes
 * the form, so the caller reads them after it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DrasaZa.controller;
using DrasaZa.business;
using WinControls.ListView;

namespace VendaBalcao
{
    public class frmConsultaNcm : System.Windows.Forms.Form
    {
        #region Declaração de Variáveis Globais da classe
        /// <summary>
        /// Fallback description filter used by CarregarNcm when the description box is blank. It
        /// starts empty, which sends a null description.
        /// </summary>
        string _dsc_Ncm_Familia = string.Empty;
        /// <summary>
        /// Holds the last search result. CarregarItensTree queries Tables[0] of this field
        /// directly, so it must be assigned before any tree building.
        /// </summary>
        System.Data.DataSet dsNcm;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgNcm;
        private System.Windows.Forms.TextBox txtNcm;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_ncm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsc_ncm;
        private System.Windows.Forms.DataGridViewButtonColumn btnSelecionar;
        private System.Windows.Forms.TextBox txtCodNCM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboNotaSecaoNCM;
        private System.Windows.Forms.ComboBox cboSecaoNCM;
        /// <summary>
        /// Result tree. Each node's Text is "code - description", and tlvNCM_DoubleClick parses
        /// that text back into the result fields.
        /// </summary>
        private WinControls.ListView.TreeListView tlvNCM;
        private WinControls.ListView.ContainerColumnHeader containerColumnHeader1;
        /// <summary>
        /// The caller reads _cod_ncm and _dsc_ncm after the form closes. Empty values mean nothing
        /// was chosen.
        /// </summary>
        public string _cod_ncm = string.Empty;
        public string _dsc_ncm = string.Empty;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construtores
        /// <summary>
        /// sCodNCM pre-fills the code box. The section list is loaded here, before Load runs.
        /// </summary>
        public frmConsultaNcm(string sCodNCM)
        {
            InitializeComponent();
            txtCodNCM.Text = sCodNCM;
            // Once the section list is filled, picking a section runs
            // cboSecaoNCM_SelectedValueChanged, which loads the note list for that section.
            Utilitario.Instance.CarregarComboBoxNCMSecao(cboSecaoNCM);
        }
        #endregion

        #region Evento disparado quando o formulario é iniciado
        private void frmConsultaNcm_Load(object sender, System.EventArgs e)
        {
            txtNcm.Focus();
            // Removes the single empty node that InitializeComponent places in the tree, so it
            // starts blank when no pre-filled search runs.
            tlvNCM.Nodes.Clear();
            // A pre-filled code triggers an immediate search by code alone.
            if (!string.IsNullOrEmpty(txtCodNCM.Text))
            {
                CarregarNcm(true);
            }
        }
        #endregion

        private void txtNcm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        #region Evento de clicar e sair do grid
        private void dtgNcm_CellClick(object sender,System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Column 2 is the btnSelecionar button column. A click on any other cell clears the
            // result.
            if (e.ColumnIndex == 2)
            {
                _cod_ncm = dtgNcm.Rows[e.RowIndex].Cells["cod_ncm"].Value.ToString();
                _dsc_ncm = dtgNcm.Rows[e.RowIndex].Cells["dsc_ncm"].Value.ToString();
                // Closing with the fields set is how the selection reaches the caller.
                this.Close();
            }
            else
            {
                _cod_ncm = string.Empty;
                _dsc_ncm = string.Empty;
            }

        }
        #endregion

        #region Evento Tecligar Enter no grid
        private void dtgNcm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter is swallowed and sent on as Tab, so it moves to the next cell instead of
                // the next row.
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
        #endregion

        #region Evento do botão Voltar
        private void btnVoltar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Selects in the same way as CellClick, so reaching column 2 by keyboard also selects. For
        /// example, pressing Enter on a description cell is sent on as Tab, focus enters the button
        /// cell, and this handler fills the fields and closes the form.
        /// </summary>
        private void dtgNcm_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                _cod_ncm = dtgNcm.Rows[e.RowIndex].Cells["cod_ncm"].Value.ToString();
                _dsc_ncm = dtgNcm.Rows[e.RowIndex].Cells["dsc_ncm"].Value.ToString();
                this.Close();
            }
            else
            {
                _cod_ncm = string.Empty;
                _dsc_ncm = string.Empty;
            }
        }

        private void btnPesquisar_Click(object sender, System.EventArgs e)
        {
            // Runs the full search with validation and all filters, unlike the code-only search
            // that Load starts.
            CarregarNcm(false);
        }

        private void CarregarNcm(bool bSomenteCodigo)
        {
            // Collects the filters passed to NcmFacade.Instance.ListaNcm. Properties not set below
            // keep whatever Ncm starts with.
            Ncm oNcm = new Ncm();

            // With bSomenteCodigo true, as when opened with a code, validation and the
            // description, section and note filters are skipped, and only cod_ncm is sent.
            if (!bSomenteCodigo)
            {
                // A typed code must have at least 8 characters. For example, "8471" is refused,
                // while an empty code passes.
                if (!(string.IsNullOrEmpty(txtCodNCM.Text.Trim())) && txtCodNCM.Text.Trim().Length < 8)
                {
                    MessageBox.Show("Deve ser informado um código NCM de tamanho válido!");
                    return;
                }

                // Without a code, both a section and a section note must be chosen.
                if ((string.IsNullOrEmpty(txtCodNCM.Text.Trim())) && (cboSecaoNCM.SelectedValue == null))
                {
                    MessageBox.Show("Deve ser informado a seção!");
                    return;
                }

                if ((string.IsNullOrEmpty(txtCodNCM.Text.Trim())) && (cboNotaSecaoNCM.SelectedValue == null))
                {
                    MessageBox.Show("Deve ser informado a nota de seção!");
                    return;
                }

                // The typed description takes precedence over _dsc_Ncm_Familia. When both are
                // empty, the description filter is null.
                if (this.txtNcm.Text.ToString() != string.Empty)
                {
                    oNcm.dsc_ncm = this.txtNcm.Text.ToString().Trim();
                }
                else
                {
                    if (_dsc_Ncm_Familia != string.Empty)
                    {
                        oNcm.dsc_ncm = this._dsc_Ncm_Familia.ToString();
                    }
                    else
                    {
                        oNcm.dsc_ncm = null;
                    }
                }

                // A value that does not parse leaves ncm_secao unset, and the search runs without
                // it.
                try
                {
                    if (cboSecaoNCM.SelectedValue != null)
                    {
                        oNcm.ncm_secao =  int.Parse(cboSecaoNCM.SelectedValue.ToString());
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    if (cboNotaSecaoNCM.SelectedValue != null)
                    {
                        oNcm.ncm_nota_secao = int.Parse(cboNotaSecaoNCM.SelectedValue.ToString());
                    }
                }
                catch (Exception)
                {
                }
            }

            // The code is sent in both modes whenever it is not blank. For example, "84713012"
            // typed with a section chosen passes validation and is sent together with the section,
            // note and description filters.
            if (txtCodNCM.Text.Trim() != string.Empty)
            {
                oNcm.cod_ncm = txtCodNCM.Text.Trim();
            }

            // The rows in Tables[0] must carry cod_ncm and dsc_ncm columns, because the tree code
            // reads both by name.
            dsNcm = NcmFacade.Instance.ListaNcm(oNcm);
            // When no rows come back, the tree keeps whatever it showed before.
            if (dsNcm.Tables[0].Rows.Count > 0)
            {
                int iRowCount = 1;

                tlvNCM.Nodes.Clear();

                TreeListNode nodePai = new TreeListNode();
                CarregarItensTree(dsNcm.Tables[0].Rows[0], nodePai);

                // iRowCount is 1-based, hence the -1 when indexing. It advances past the row and
                // the children gathered under it, so this relies on the result rows being
                // ordered with children right after their parent.
                while (iRowCount <= dsNcm.Tables[0].Rows.Count)
                {
                    // Top-level node for the row at iRowCount - 1. Its children come from the rows
                    // that share its code as a prefix.
                    nodePai = new TreeListNode(dsNcm.Tables[0].Rows[iRowCount - 1]["cod_ncm"].ToString().Trim() + " - " + dsNcm.Tables[0].Rows[iRowCount - 1]["dsc_ncm"].ToString().Trim());

                    CarregarItensTree(dsNcm.Tables[0].Rows[iRowCount - 1], nodePai);

                    tlvNCM.Nodes.Add(nodePai);

                    // The prefix filter in CarregarItensTree matches longer codes at any depth, so
                    // Nodes.Count is the number of rows starting with this code. For example, with
                    // rows 0101, 01012100, 01012900, 0102, node 0101 gets two children and
                    // iRowCount goes from 1 to 4, which is row 0102. That row has no children, so
                    // iRowCount becomes 5, which exceeds the count of 4 and ends the loop.
                    if (nodePai.Nodes.Count > 0)
                        iRowCount = iRowCount + nodePai.Nodes.Count + 1;
                    else
                        iRowCount = iRowCount + 1;
                }

                // Every level is opened, so eight-digit codes are visible for double-click without
                // manual expanding.
                tlvNCM.ExpandAll();
            }
        }

        private void cboSecaoNCM_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // This handler is wired to SelectedIndexChanged. When no section is selected or
                // its value is not numeric, the note list is emptied.
                Utilitario.Instance.CarregarComboBoxNCMNotaSecao(cboNotaSecaoNCM, int.Parse(cboSecaoNCM.SelectedValue.ToString()));
            }
            catch (Exception)
            {
                // With the note list emptied, SelectedValue is null, so CarregarNcm refuses a
                // search that has no code until a valid section is chosen.
                cboNotaSecaoNCM.DataSource = null;
            }
        }

        private void CarregarItensTree(System.Data.DataRow rowPai, TreeListNode nodePai)
        {
            // Children are the rows whose cod_ncm starts with this row's code and is not equal to
            // it, so a four-digit heading gathers the eight-digit codes under it. The call
            // recurses to nest deeper prefixes.
            System.Data.DataRow[] rowsFilho = dsNcm.Tables[0].Select("cod_ncm like'" + rowPai["cod_ncm"].ToString() + "%' and cod_ncm <> " + rowPai["cod_ncm"].ToString());

            if (rowsFilho.Length > 0)
            {
                foreach (System.Data.DataRow rowFilho in rowsFilho)
                {
                    // Node label in "code - description" form, the same format tlvNCM_DoubleClick
                    // splits on '-'.
                    TreeListNode NodeFilho = new TreeListNode(rowFilho["cod_ncm"].ToString().Trim() + " - " + rowFilho["dsc_ncm"].ToString().Trim());

                    NodeFilho.Tag = null;
                    NodeFilho.TextAlign = HorizontalAlignment.Left;
                    NodeFilho.UseItemStyleForSubItems = false;
                    // The subitem repeats the node label. UseItemStyleForSubItems is false, so the
                    // subitem uses its own alignment settings.
                    ContainerListViewObject.ContainerListViewSubItem oSubItem = new ContainerListViewObject.ContainerListViewSubItem();
                    oSubItem.Text = rowFilho["cod_ncm"].ToString().Trim() + " - " + rowFilho["dsc_ncm"].ToString().Trim();
                    oSubItem.TextAlign = HorizontalAlignment.Left;
                    NodeFilho.SubItems.Add(oSubItem);
                    // The child's own subtree is built before the child is attached to its parent.
                    CarregarItensTree(rowFilho, NodeFilho);

                    nodePai.Nodes.Add(NodeFilho);
                }
            }
        }

        private void tlvNCM_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Node text has the form "code - description", for example "84713012 - Portáteis",
                // giving code "84713012" and description "Portáteis". With nothing selected,
                // SelectedItems[0] throws and the catch below shows the message.
                string sTexto = tlvNCM.SelectedItems[0].Text;
                // Only element 0 of the split is used, for the code. The description is taken from
                // the original text, so extra parts caused by hyphens in the description do not
                // matter.
                string[] sSelecao = sTexto.Split('-');

                // Only eight-character codes are returned, so shorter heading or section nodes are
                // rejected.
                if (sSelecao[0].Trim().Length == 8)
                {
                    _cod_ncm = sSelecao[0].Trim();
                    // Cuts at the first '-' only, so hyphens inside the description are kept.
                    _dsc_ncm = sTexto.Substring(sTexto.IndexOf('-') + 1).Trim();
                    this.Close();
                }
                else
                {
                    // Closing is skipped, so the fields keep their earlier values and the dialog
                    // stays open for another choice.
                    MessageBox.Show("Deve ser selecionada uma NCM válida e seção ou nota seção!");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao selecionar! " + ex.Message);
            }
        }

        /// <summary>
        /// Releases the components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the events. dtgNcm is created hidden, and the
        /// section combo's SelectedIndexChanged runs cboSecaoNCM_SelectedValueChanged. The tree
        /// gets one empty placeholder node, which Load clears. KeyPreview lets the form see keys
        /// before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaNcm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            WinControls.ListView.TreeListNode treeListNode1 = new WinControls.ListView.TreeListNode("", 0, 0);
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgNcm = new System.Windows.Forms.DataGridView();
            this.cod_ncm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsc_ncm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelecionar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.txtNcm = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCodNCM = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboNotaSecaoNCM = new System.Windows.Forms.ComboBox();
            this.cboSecaoNCM = new System.Windows.Forms.ComboBox();
            this.tlvNCM = new WinControls.ListView.TreeListView();
            this.containerColumnHeader1 = new WinControls.ListView.ContainerColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNcm)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.Color.White;
            this.btnVoltar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new System.Drawing.Point(713, 461);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 28);
            this.btnVoltar.TabIndex = 64;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // dtgNcm
            // 
            this.dtgNcm.AllowUserToAddRows = false;
            this.dtgNcm.AllowUserToDeleteRows = false;
            this.dtgNcm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNcm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_ncm,
            this.dsc_ncm,
            this.btnSelecionar});
            this.dtgNcm.Location = new System.Drawing.Point(3, 465);
            this.dtgNcm.Name = "dtgNcm";
            this.dtgNcm.ReadOnly = true;
            this.dtgNcm.Size = new System.Drawing.Size(800, 27);
            this.dtgNcm.TabIndex = 63;
            this.dtgNcm.Visible = false;
            this.dtgNcm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgNcm_CellClick);
            this.dtgNcm.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgNcm_CellEnter);
            this.dtgNcm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgNcm_KeyDown);
            // 
            // cod_ncm
            // 
            this.cod_ncm.DataPropertyName = "cod_ncm";
            this.cod_ncm.HeaderText = "Código";
            this.cod_ncm.Name = "cod_ncm";
            this.cod_ncm.ReadOnly = true;
            this.cod_ncm.Width = 60;
            // 
            // dsc_ncm
            // 
            this.dsc_ncm.DataPropertyName = "dsc_ncm";
            this.dsc_ncm.HeaderText = "NCM";
            this.dsc_ncm.Name = "dsc_ncm";
            this.dsc_ncm.ReadOnly = true;
            this.dsc_ncm.Width = 340;
            // 
            // btnSelecionar
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.NullValue = "Selecionar";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.SteelBlue;
            this.btnSelecionar.DefaultCellStyle = dataGridViewCellStyle1;
            this.btnSelecionar.HeaderText = "";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Width = 70;
            // 
            // txtNcm
            // 
            this.txtNcm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNcm.CausesValidation = false;
            this.txtNcm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNcm.Location = new System.Drawing.Point(126, 123);
            this.txtNcm.MaximumSize = new System.Drawing.Size(500, 50);
            this.txtNcm.Name = "txtNcm";
            this.txtNcm.Size = new System.Drawing.Size(321, 26);
            this.txtNcm.TabIndex = 2;
            this.txtNcm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNcm_KeyPress);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblCliente.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblCliente.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCliente.Location = new System.Drawing.Point(123, 104);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(78, 16);
            this.lblCliente.TabIndex = 62;
            this.lblCliente.Text = "Descrição";
            // 
            // txtCodNCM
            // 
            this.txtCodNCM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodNCM.CausesValidation = false;
            this.txtCodNCM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodNCM.Location = new System.Drawing.Point(12, 123);
            this.txtCodNCM.MaximumSize = new System.Drawing.Size(500, 50);
            this.txtCodNCM.Name = "txtCodNCM";
            this.txtCodNCM.Size = new System.Drawing.Size(108, 26);
            this.txtCodNCM.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(9, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 66;
            this.label1.Text = "Código";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.White;
            this.btnPesquisar.BackgroundImage = ResourceImages.Btn_Pesquisar1;
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(712, 123);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 28);
            this.btnPesquisar.TabIndex = 3;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(9, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 69;
            this.label2.Text = "Seção";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(9, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 16);
            this.label3.TabIndex = 71;
            this.label3.Text = "Nota de Seção";
            // 
            // cboNotaSecaoNCM
            // 
            this.cboNotaSecaoNCM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNotaSecaoNCM.FormattingEnabled = true;
            this.cboNotaSecaoNCM.Location = new System.Drawing.Point(12, 77);
            this.cboNotaSecaoNCM.Name = "cboNotaSecaoNCM";
            this.cboNotaSecaoNCM.Size = new System.Drawing.Size(800, 21);
            this.cboNotaSecaoNCM.TabIndex = 70;
            // 
            // cboSecaoNCM
            // 
            this.cboSecaoNCM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboSecaoNCM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecaoNCM.DropDownWidth = 900;
            this.cboSecaoNCM.FormattingEnabled = true;
            this.cboSecaoNCM.Location = new System.Drawing.Point(12, 31);
            this.cboSecaoNCM.Name = "cboSecaoNCM";
            this.cboSecaoNCM.Size = new System.Drawing.Size(800, 21);
            this.cboSecaoNCM.TabIndex = 1007;
            this.cboSecaoNCM.SelectedIndexChanged += new System.EventHandler(this.cboSecaoNCM_SelectedValueChanged);
            // 
            // tlvNCM
            // 
            this.tlvNCM.Columns.AddRange(new WinControls.ListView.ContainerColumnHeader[] {
            this.containerColumnHeader1});
            this.tlvNCM.DefaultSelectedImageIndex = 0;
            this.tlvNCM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tlvNCM.Location = new System.Drawing.Point(12, 155);
            this.tlvNCM.Name = "tlvNCM";
            treeListNode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tlvNCM.Nodes.AddRange(new WinControls.ListView.TreeListNode[] {
            treeListNode1});
            this.tlvNCM.Size = new System.Drawing.Size(801, 303);
            this.tlvNCM.TabIndex = 1008;
            this.tlvNCM.DoubleClick += new System.EventHandler(this.tlvNCM_DoubleClick);
            // 
            // containerColumnHeader1
            // 
            this.containerColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.containerColumnHeader1.Text = "";
            this.containerColumnHeader1.Width = 450;
            // 
            // frmConsultaNcm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(825, 495);
            this.Controls.Add(this.tlvNCM);
            this.Controls.Add(this.cboSecaoNCM);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboNotaSecaoNCM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.txtCodNCM);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgNcm);
            this.Controls.Add(this.txtNcm);
            this.Controls.Add(this.lblCliente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaNcm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Ncm";
            this.Load += new System.EventHandler(this.frmConsultaNcm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgNcm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
