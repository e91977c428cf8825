/*
 * A Windows Forms screen that lists, creates, edits and deletes categories through
 * CategoriaFacade. A search builds a Categoria filter from the filter box and binds the facade's
 * result to a grid. The grid's edit image copies the row into the description box and _Cod_Tipo.
 * Its delete image confirms, deletes by id and reloads. Salvar sends the description with
 * _Cod_Tipo as id when it is positive, then reloads the grid and returns _Cod_Tipo to 0, so edit,
 * new and save all share that one field.
 */
namespace VendaBalcao
{
    using DrasaZa.business;
    using DrasaZa.controller;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Category maintenance screen. _Cod_Tipo holds the id of the category being edited; 0 means
    /// the next save creates a new one.
    /// </summary>
    public class frmCategoria : Form
    {
        private Button btnLimpar;
        private Button btnNovo;
        private Button btnPesquisar;
        private Button btnSair;
        private Button btnSalvar;
        private IContainer components = null;
        private int _CodEmp;
        private int _Cod_Tipo;
        private DataGridView dtGrdTipoProduto;
        internal GroupBox GroupBox1;
        internal GroupBox groupBox2;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn categoria;
        private DataGridViewImageColumn Column1;
        private DataGridViewImageColumn Column2;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private List<Categoria> lstCategoria = new List<Categoria>();
        /// <summary>
        /// Salvar replaces this with a fresh Categoria each time, so it holds the last object sent
        /// to the facade.
        /// </summary>
        private Categoria objCategoria = new Categoria();
        private TextBox txtDescrTipoFiltro;
        private TextBox txtDescTipoProd;

        public frmCategoria(int iCodEmp)
        {
            this.InitializeComponent();
            this._CodEmp = iCodEmp;
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.LimparCampos();
        }

        /// <summary>
        /// Resetting _Cod_Tipo to 0 makes the next save create a record instead of overwriting the
        /// category last loaded for edit.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            this._Cod_Tipo = 0;
            this.txtDescTipoProd.Text = string.Empty;
            this.txtDescTipoProd.Focus();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // The grid starts hidden from InitializeComponent and appears on the first search.
            this.dtGrdTipoProduto.Visible = true;
            this.ConsultaTipoProd();
            // The filter box is cleared after the search, so clicking again without typing lists
            // every category.
            this.txtDescrTipoFiltro.Text = string.Empty;
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            this.Salvar();
        }

        private void ConsultaTipoProd()
        {
            // Any exception from the lookup or the binding is swallowed with no message, and the
            // grid keeps whatever it showed before.
            try
            {
                // A new search object on each call keeps criteria from an earlier search from
                // carrying over.
                Categoria objCategoriaPesquisa = new Categoria();
                List<Categoria> categorias = new List<Categoria>();
                // A blank or whitespace-only filter leaves the categoria criterion unset.
                if (!this.txtDescrTipoFiltro.Text.Trim().Equals(string.Empty))
                {
                    objCategoriaPesquisa.categoria = this.txtDescrTipoFiltro.Text.Trim();
                }
                // Each search binds a new list as DataSource, replacing the rows from the previous
                // search.
                categorias = new List<Categoria>(CategoriaFacade.Instance.ListCategoria(objCategoriaPesquisa));
                if (categorias.Count > -1)
                {
                    // Without this the grid would add columns for every Categoria property. Only
                    // the four designer columns, bound by DataPropertyName, should show.
                    this.dtGrdTipoProduto.AutoGenerateColumns = false;
                    this.dtGrdTipoProduto.DataSource = categorias;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Column indices follow the Columns.AddRange order: 0 hidden id, 1 categoria, 2 edit
        /// image, 3 delete image. Reordering the columns breaks these checks.
        /// </summary>
        private void dtGrdCategoria_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Loading the id into _Cod_Tipo makes the next Salvar update this category.
                this._Cod_Tipo = int.Parse(this.dtGrdTipoProduto.Rows[this.dtGrdTipoProduto.CurrentCellAddress.Y].Cells[0].Value.ToString());
                this.txtDescTipoProd.Text = this.dtGrdTipoProduto.Rows[this.dtGrdTipoProduto.CurrentCellAddress.Y].Cells[1].Value.ToString();
            }
            else if (e.ColumnIndex == 3)
            {
                // Answering No leaves the grid, the description box and _Cod_Tipo as they were.
                if (MessageBox.Show("Confirma a exclusão?", "PDV", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Categoria obj = new Categoria();
                    // '.', '-' and '/' are stripped before parsing, so "1.234" becomes 1234.
                    obj.id = new int?(int.Parse(this.dtGrdTipoProduto.Rows[this.dtGrdTipoProduto.CurrentCellAddress.Y].Cells[0].Value.ToString().Replace(".", "").Replace("-", "").Replace("/", "")));
                    CategoriaFacade.Instance.ExcluirCategoria(obj);
                    // The grid is reloaded with the current filter text so the deleted row
                    // disappears at once.
                    this.ConsultaTipoProd();
                    this.LimparCampos();
                }
            }
        }

        /// <summary>
        /// Tooltips follow the same column indices as the click handler.
        /// </summary>
        private void dtGrdCategoria_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                this.dtGrdTipoProduto.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Editar";
            }
            else if (e.ColumnIndex == 3)
            {
                this.dtGrdTipoProduto.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Excluir";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This wires the five button Click handlers and the grid's CellClick. It adds the columns
        /// in the id, categoria, edit, delete order that the cell handlers index by.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCategoria));
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.txtDescTipoProd = new TextBox();
            this.label6 = new Label();
            this.btnNovo = new Button();
            this.txtDescrTipoFiltro = new TextBox();
            this.label3 = new Label();
            this.btnPesquisar = new Button();
            this.btnLimpar = new Button();
            this.btnSalvar = new Button();
            this.btnSair = new Button();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.GroupBox1 = new GroupBox();
            this.dtGrdTipoProduto = new DataGridView();
            this.id = new DataGridViewTextBoxColumn();
            this.categoria = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewImageColumn();
            this.Column2 = new DataGridViewImageColumn();
            ((ISupportInitialize) this.dtGrdTipoProduto).BeginInit();
            base.SuspendLayout();
            this.txtDescTipoProd.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            this.txtDescTipoProd.Location = new Point(0x198, 0xa9);
            this.txtDescTipoProd.Name = "txtDescTipoProd";
            this.txtDescTipoProd.Size = new Size(0xea, 20);
            this.txtDescTipoProd.TabIndex = 0x12c;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.AliceBlue;
            this.label6.Location = new Point(0x195, 0x99);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x67, 13);
            this.label6.TabIndex = 0x8f;
            this.label6.Text = "Descrição Categoria";
            this.btnNovo.BackColor = Color.White;
            this.btnNovo.BackgroundImage = (Image) resources.GetObject("btnNovo.BackgroundImage");
            this.btnNovo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnNovo.Location = new Point(0x23f, 0x214);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new Size(100, 0x1c);
            this.btnNovo.TabIndex = 910;
            this.btnNovo.UseVisualStyleBackColor = false;
            this.btnNovo.Click += new EventHandler(this.btnNovo_Click);
            this.txtDescrTipoFiltro.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            this.txtDescrTipoFiltro.Location = new Point(7, 0x39);
            this.txtDescrTipoFiltro.Name = "txtDescrTipoFiltro";
            this.txtDescrTipoFiltro.Size = new Size(0xea, 20);
            this.txtDescrTipoFiltro.TabIndex = 100;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.AliceBlue;
            this.label3.Location = new Point(4, 0x29);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x76, 13);
            this.label3.TabIndex = 0x88;
            this.label3.Text = "Descrição da Categoria";
            this.btnPesquisar.BackColor = Color.White;
            this.btnPesquisar.BackgroundImage = (Image) resources.GetObject("btnPesquisar.BackgroundImage");
            this.btnPesquisar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPesquisar.Location = new Point(0xf7, 0x34);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(100, 0x1c);
            this.btnPesquisar.TabIndex = 110;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            this.btnLimpar.BackColor = Color.White;
            this.btnLimpar.BackgroundImage = (Image) resources.GetObject("btnLimpar.BackgroundImage");
            this.btnLimpar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnLimpar.Location = new Point(0x2a9, 0x214);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new Size(100, 0x1c);
            this.btnLimpar.TabIndex = 920;
            this.btnLimpar.UseVisualStyleBackColor = false;
            this.btnLimpar.Click += new EventHandler(this.btnLimpar_Click);
            this.btnSalvar.BackColor = Color.White;
            this.btnSalvar.BackgroundImage = (Image) resources.GetObject("btnSalvar.BackgroundImage");
            this.btnSalvar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSalvar.Location = new Point(0x1d5, 0x214);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(100, 0x1c);
            this.btnSalvar.TabIndex = 900;
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            this.btnSair.BackColor = Color.White;
            this.btnSair.BackgroundImage = (Image) resources.GetObject("btnSair.BackgroundImage");
            this.btnSair.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSair.Location = new Point(0x2a9, 6);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new Size(100, 0x1c);
            this.btnSair.TabIndex = 0x3e7;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new EventHandler(this.btnSair_Click);
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.AliceBlue;
            this.label5.Location = new Point(3, 0x72);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0xba, 0x18);
            this.label5.TabIndex = 0x8e;
            this.label5.Text = "Resultado do Filtro";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.AliceBlue;
            this.label4.Location = new Point(0x194, 0x76);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0xc2, 0x18);
            this.label4.TabIndex = 0x8d;
            this.label4.Text = "Alteração / Inclusão";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x39, 0x18);
            this.label1.TabIndex = 140;
            this.label1.Text = "Filtro";
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Location = new Point(0x189, 0x71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(3, 0x1bf);
            this.groupBox2.TabIndex = 0x8a;
            this.groupBox2.TabStop = false;
            this.GroupBox1.BackColor = Color.Transparent;
            this.GroupBox1.Location = new Point(-6, 0x5d);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(0x31b, 8);
            this.GroupBox1.TabIndex = 0x8b;
            this.GroupBox1.TabStop = false;
            this.dtGrdTipoProduto.AllowUserToAddRows = false;
            this.dtGrdTipoProduto.AllowUserToDeleteRows = false;
            this.dtGrdTipoProduto.AllowUserToResizeRows = false;
            style1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style1.BackColor = SystemColors.Control;
            style1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style1.ForeColor = SystemColors.WindowText;
            style1.SelectionBackColor = SystemColors.Highlight;
            style1.SelectionForeColor = SystemColors.HighlightText;
            style1.WrapMode = DataGridViewTriState.True;
            this.dtGrdTipoProduto.ColumnHeadersDefaultCellStyle = style1;
            this.dtGrdTipoProduto.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdTipoProduto.Columns.AddRange(new DataGridViewColumn[] { this.id, this.categoria, this.Column1, this.Column2 });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dtGrdTipoProduto.DefaultCellStyle = style2;
            this.dtGrdTipoProduto.GridColor = SystemColors.ControlDarkDark;
            this.dtGrdTipoProduto.Location = new Point(7, 0x91);
            this.dtGrdTipoProduto.MultiSelect = false;
            this.dtGrdTipoProduto.Name = "dtGrdTipoProduto";
            this.dtGrdTipoProduto.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dtGrdTipoProduto.RowHeadersDefaultCellStyle = style3;
            this.dtGrdTipoProduto.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtGrdTipoProduto.Size = new Size(0x108, 0x19c);
            this.dtGrdTipoProduto.TabIndex = 0xc8;
            this.dtGrdTipoProduto.Visible = false;
            this.dtGrdTipoProduto.CellClick += new DataGridViewCellEventHandler(this.dtGrdCategoria_CellClick);
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "Código";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            this.categoria.DataPropertyName = "categoria";
            this.categoria.HeaderText = "Categoria";
            this.categoria.MaxInputLength = 30;
            this.categoria.Name = "categoria";
            this.categoria.ReadOnly = true;
            this.categoria.Width = 160;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style4.BackColor = Color.SteelBlue;
            style4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style4.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
            this.Column1.DefaultCellStyle = style4;
            this.Column1.HeaderText = "";
            this.Column1.Image = (Image) resources.GetObject("Column1.Image");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.Width = 0x19;
            this.Column2.HeaderText = "";
            this.Column2.Image = (Image) resources.GetObject("Column2.Image");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = DataGridViewTriState.False;
            this.Column2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 0x19;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackgroundImage = ResourceImages.ImgFundo;
            base.ClientSize = new Size(0x30e, 0x233);
            base.Controls.Add(this.txtDescTipoProd);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.btnNovo);
            base.Controls.Add(this.txtDescrTipoFiltro);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btnPesquisar);
            base.Controls.Add(this.btnLimpar);
            base.Controls.Add(this.btnSalvar);
            base.Controls.Add(this.btnSair);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.GroupBox1);
            base.Controls.Add(this.dtGrdTipoProduto);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "frmCategoria";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Categorias";
            ((ISupportInitialize) this.dtGrdTipoProduto).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only the description box is cleared. _Cod_Tipo keeps its value, so a save right after
        /// this still updates the category last loaded for edit.
        /// </summary>
        private void LimparCampos()
        {
            this.txtDescTipoProd.Text = string.Empty;
            this.txtDescTipoProd.Focus();
        }

        /// <summary>
        /// Selects only the first row, because the loop breaks after one pass. With no rows,
        /// nothing is selected.
        /// </summary>
        private void PosicionarItemEdicao()
        {
            foreach (DataGridViewRow row in (IEnumerable) this.dtGrdTipoProduto.Rows)
            {
                this.dtGrdTipoProduto.Rows[row.Index].Selected = true;
                break;
            }
        }

        private void Salvar()
        {
            // Exceptions from building the object or from SalvarCategoria itself land in the empty
            // outer catch and show no message. Only a failed parse of the reply reaches the inner
            // catch.
            try
            {
                // A fresh object on each save keeps an id from an earlier save from being sent
                // again.
                this.objCategoria = new Categoria();
                // Only a positive _Cod_Tipo sets id; otherwise id stays unset.
                if (this._Cod_Tipo > 0)
                {
                    this.objCategoria.id = new int?(this._Cod_Tipo);
                }
                // The description is trimmed but not checked, so an empty box is still sent to the
                // facade.
                this.objCategoria.categoria = this.txtDescTipoProd.Text.Trim();
                string retorno = CategoriaFacade.Instance.SalvarCategoria(this.objCategoria);
                try
                {
                    // The returned string counts as success only if it parses as an integer. Any
                    // other text, or a null result, throws, and the catch below shows the
                    // exception message.
                    int.Parse(retorno.ToString());
                    // The grid is reloaded before PosicionarItemEdicao, so the selection applies
                    // to the newly bound rows.
                    this.ConsultaTipoProd();
                    this.PosicionarItemEdicao();
                    this.txtDescTipoProd.Text = string.Empty;
                    // Back to 0 after a successful save, so the next save creates a new category.
                    this._Cod_Tipo = 0;
                    MessageBox.Show("Registro salvo com sucesso!", "Informação...");
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Ocorreu a seguinte divergência: " + exception.Message, "Informação...");
                }
            }
            catch
            {
            }
        }
    }
}
