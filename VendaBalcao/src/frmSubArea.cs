/*
 * A Windows Forms screen for searching, adding, editing and deleting sub-areas, each linked to an
 * area chosen from a combo box. On load it runs a permission routine on the grid and the buttons,
 * fills the area combo, and runs an initial search. Clicking the edit or delete icon in a grid row
 * reads that row's hidden key columns. Editing copies the record into the right-hand fields and
 * keeps its key in _seq_sub_area, which the next save sends along. A successful save or delete
 * sets _houveAlteracao, clears the fields and refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;

namespace VendaBalcao
{
    public class frmSubArea : Form
    {

        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Null after Limpar and at start; holds the loaded record's key after Editar. Salvar
        /// passes it to the facade unchanged.
        /// </summary>
        private int? _seq_sub_area = null;
        /// <summary>
        /// Public so callers can read it. It is set to true after any successful save or delete and
        /// is never set back to false here.
        /// </summary>
        public Boolean _houveAlteracao = false;

        private IContainer components = null;
        private TextBox txtNomeSubArea;
        private Label label6;
        private Button btnNovo;
        private TextBox txtNomeSubAreaFiltro;
        private Label label3;
        private Button btnPesquisar;
        private Button btnLimpar;
        private Button btnSalvar;
        private Button btnSair;
        private Label label5;
        private Label label4;
        private Label label1;
        internal GroupBox groupBox2;
        internal GroupBox GroupBox1;
        private TextBox txtNomeAreaFiltro;
        private Label label2;
        private ComboBox cboSeqArea;
        private Label label8;
        private DataGridView dtgSubArea;
        private DataGridViewTextBoxColumn nome_area;
        private DataGridViewTextBoxColumn nome_sub_area;
        private DataGridViewImageColumn edita;
        private DataGridViewImageColumn exclui;
        private DataGridViewTextBoxColumn fk_seq_area;
        private DataGridViewTextBoxColumn seq_sub_area;

        public frmSubArea(int iCodEmp, string sLogin)
        {
            // These values are stored before the form loads because frmSubArea_Load passes them to
            // the permission check.
            _CodEmp = iCodEmp;
            _Login = sLogin;
            InitializeComponent();
        }

        private void frmSubArea_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login, dtgSubArea, btnSalvar, btnNovo, btnLimpar);
            Utilitario.Instance.CarregaComboBoxArea(cboSeqArea);
            Pesquisar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtgSubArea_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header row was clicked, which has no record behind it.
            if (e.RowIndex < 0)
                return;

            // Columns are matched by their designer Name, so renaming the edita or exclui columns
            // silently disables these actions.
            if (e.ColumnIndex == dtgSubArea.Columns["edita"].Index)
                Editar(e.RowIndex);
            else if (e.ColumnIndex == dtgSubArea.Columns["exclui"].Index)
                Excluir(e.RowIndex);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Limpar();
            cboSeqArea.Focus();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        private void Pesquisar()
        {
            try
            {
                //Monta filtro
                SubArea objFiltro = new SubArea();
                // Blank or whitespace-only filter boxes leave the property unset on the filter
                // object.
                if (!txtNomeAreaFiltro.Text.Trim().Equals(string.Empty))
                    objFiltro.nome_area = txtNomeAreaFiltro.Text.Trim();
                if (!txtNomeSubAreaFiltro.Text.Trim().Equals(string.Empty))
                    objFiltro.nome_sub_area = txtNomeSubAreaFiltro.Text.Trim();

                //Pesquisa
                List<SubArea> lstSubArea = SubAreaFacade.Instance.ListSubArea(objFiltro);

                //Exibe pesquisa
                dtgSubArea.AutoGenerateColumns = false;
                // AutoGenerateColumns is off, so only the designer columns appear, bound by
                // DataPropertyName. The hidden key columns are filled from the list here too.
                dtgSubArea.DataSource = lstSubArea;
                // The grid is hidden when the search returns nothing, rather than showing an empty
                // table.
                dtgSubArea.Visible = lstSubArea.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Editar(int iRowIndex)
        {
            try
            {
                // The keys come from the hidden fk_seq_area and seq_sub_area columns. A null cell
                // makes ToString throw, and the catch reports it as an edit error.
                int fk_seq_area = int.Parse(dtgSubArea["fk_seq_area", iRowIndex].Value.ToString());
                int seq_sub_area = int.Parse(dtgSubArea["seq_sub_area", iRowIndex].Value.ToString());

                // The record is reloaded from the facade by its key instead of being copied from
                // the grid row.
                List<SubArea> lstSubArea = SubAreaFacade.Instance.ListSubArea(new SubArea(fk_seq_area, seq_sub_area));
                if (lstSubArea.Count <= 0)
                    throw new Exception("Sub-Área não encontrada (" + fk_seq_area.ToString() + ") (" + seq_sub_area.ToString() + ")");

                // Selecting the combo item by value requires the area to be among the items that
                // CarregaComboBoxArea loaded.
                cboSeqArea.SelectedValue = lstSubArea[0].fk_seq_area;
                _seq_sub_area = lstSubArea[0].seq_sub_area;
                txtNomeSubArea.Text = lstSubArea[0].nome_sub_area;
                txtNomeSubArea.Focus();
                txtNomeSubArea.SelectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao editar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Excluir(int iRowIndex)
        {
            try
            {
                // If the user answers No, the method returns before any key is read or anything is
                // deleted.
                if (MessageBox.Show("Deseja realmente excluir a Sub-Área?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                int fk_seq_area = int.Parse(dtgSubArea["fk_seq_area", iRowIndex].Value.ToString());
                int seq_sub_area = int.Parse(dtgSubArea["seq_sub_area", iRowIndex].Value.ToString());

                //Excluir 
                string sRet = SubAreaFacade.Instance.ExcluirSubArea(new SubArea(fk_seq_area, seq_sub_area));
                // Any non-null return is treated as error text. For example, "X" is shown as "Erro
                // ao excluir....X".
                if (sRet != null)
                    throw new Exception("." + sRet);

                MessageBox.Show("Registro excluído com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _houveAlteracao = true;

                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Salvar()
        {
            try
            {
                // This rejects both index -1 and index 0. Limpar resets the combo to index 0, so
                // the first item counts as no area chosen.
                if (cboSeqArea.SelectedIndex <= 0)
                    throw new Exception("Área não informado");
                if (txtNomeSubArea.Text.Trim().Equals(string.Empty))
                    throw new Exception("Sub-Área não informado");

                int fk_seq_area = int.Parse(cboSeqArea.SelectedValue.ToString());

                string sRetorna = SubAreaFacade.Instance.SalvarSubArea(new SubArea(fk_seq_area, _seq_sub_area, txtNomeSubArea.Text.Trim()));

                int i;
                // Only a reply that parses as an integer counts as success. For example, "15"
                // passes, while any other text is shown as the error message.
                if (!int.TryParse(sRetorna, out i))
                    throw new Exception("." + sRetorna);

                MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _houveAlteracao = true;

                Limpar();
                Pesquisar();
                // Focus goes back to the area combo so the next entry can start at once.
                cboSeqArea.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Limpar()
        {
            // Clearing _seq_sub_area ensures the next save no longer carries the key of a record
            // loaded for editing.
            cboSeqArea.SelectedIndex = 0;
            _seq_sub_area = null;
            txtNomeSubArea.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container; base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid has two hidden key columns that Editar and Excluir read by
        /// name, and the Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSubArea));
            this.txtNomeSubArea = new TextBox();
            this.label6 = new Label();
            this.btnNovo = new Button();
            this.txtNomeSubAreaFiltro = new TextBox();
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
            this.txtNomeAreaFiltro = new TextBox();
            this.label2 = new Label();
            this.cboSeqArea = new ComboBox();
            this.label8 = new Label();
            this.dtgSubArea = new DataGridView();
            this.nome_area = new DataGridViewTextBoxColumn();
            this.nome_sub_area = new DataGridViewTextBoxColumn();
            this.edita = new DataGridViewImageColumn();
            this.exclui = new DataGridViewImageColumn();
            this.fk_seq_area = new DataGridViewTextBoxColumn();
            this.seq_sub_area = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dtgSubArea)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNomeSubArea
            // 
            this.txtNomeSubArea.BackColor = Color.FromArgb(216, 228, 248);
            this.txtNomeSubArea.Location = new Point(412, 226);
            this.txtNomeSubArea.Name = "txtNomeSubArea";
            this.txtNomeSubArea.Size = new Size(234, 20);
            this.txtNomeSubArea.TabIndex = 310;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.AliceBlue;
            this.label6.Location = new Point(409, 210);
            this.label6.Name = "label6";
            this.label6.Size = new Size(51, 13);
            this.label6.TabIndex = 143;
            this.label6.Text = "Sub-Área";
            // 
            // btnNovo
            // 
            this.btnNovo.BackColor = Color.White;
            this.btnNovo.BackgroundImage = (Image)resources.GetObject("btnNovo.BackgroundImage");
            this.btnNovo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.Location = new Point(518, 456);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new Size(100, 28);
            this.btnNovo.TabIndex = 910;
            this.btnNovo.UseVisualStyleBackColor = false;
            this.btnNovo.Click += new EventHandler(this.btnNovo_Click);
            // 
            // txtNomeSubAreaFiltro
            // 
            this.txtNomeSubAreaFiltro.BackColor = Color.FromArgb(216, 228, 248);
            this.txtNomeSubAreaFiltro.Location = new Point(166, 63);
            this.txtNomeSubAreaFiltro.Name = "txtNomeSubAreaFiltro";
            this.txtNomeSubAreaFiltro.Size = new Size(199, 20);
            this.txtNomeSubAreaFiltro.TabIndex = 110;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.AliceBlue;
            this.label3.Location = new Point(163, 47);
            this.label3.Name = "label3";
            this.label3.Size = new Size(51, 13);
            this.label3.TabIndex = 137;
            this.label3.Text = "Sub-Área";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = Color.White;
            this.btnPesquisar.BackgroundImage = (Image)resources.GetObject("btnPesquisar.BackgroundImage");
            this.btnPesquisar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new Point(382, 58);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(100, 28);
            this.btnPesquisar.TabIndex = 120;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.BackColor = Color.White;
            this.btnLimpar.BackgroundImage = (Image)resources.GetObject("btnLimpar.BackgroundImage");
            this.btnLimpar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpar.Location = new Point(624, 456);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new Size(100, 28);
            this.btnLimpar.TabIndex = 920;
            this.btnLimpar.UseVisualStyleBackColor = false;
            this.btnLimpar.Click += new EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = Color.White;
            this.btnSalvar.BackgroundImage = (Image)resources.GetObject("btnSalvar.BackgroundImage");
            this.btnSalvar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Location = new Point(412, 456);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(100, 28);
            this.btnSalvar.TabIndex = 900;
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.BackColor = Color.White;
            this.btnSair.BackgroundImage = (Image)resources.GetObject("btnSair.BackgroundImage");
            this.btnSair.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new Point(624, 9);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new Size(100, 28);
            this.btnSair.TabIndex = 999;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new EventHandler(this.btnSair_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.AliceBlue;
            this.label5.Location = new Point(8, 120);
            this.label5.Name = "label5";
            this.label5.Size = new Size(186, 24);
            this.label5.TabIndex = 142;
            this.label5.Text = "Resultado do Filtro";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.AliceBlue;
            this.label4.Location = new Point(408, 120);
            this.label4.Name = "label4";
            this.label4.Size = new Size(194, 24);
            this.label4.TabIndex = 141;
            this.label4.Text = "Alteração / Inclusão";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(57, 24);
            this.label1.TabIndex = 140;
            this.label1.Text = "Filtro";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Location = new Point(397, 115);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(3, 370);
            this.groupBox2.TabIndex = 138;
            this.groupBox2.TabStop = false;
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = Color.Transparent;
            this.GroupBox1.Location = new Point(-1, 99);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(795, 8);
            this.GroupBox1.TabIndex = 139;
            this.GroupBox1.TabStop = false;
            // 
            // txtNomeAreaFiltro
            // 
            this.txtNomeAreaFiltro.BackColor = Color.FromArgb(216, 228, 248);
            this.txtNomeAreaFiltro.Location = new Point(12, 63);
            this.txtNomeAreaFiltro.Name = "txtNomeAreaFiltro";
            this.txtNomeAreaFiltro.Size = new Size(148, 20);
            this.txtNomeAreaFiltro.TabIndex = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.AliceBlue;
            this.label2.Location = new Point(9, 47);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 145;
            this.label2.Text = "Área";
            // 
            // cboSeqArea
            // 
            this.cboSeqArea.BackColor = Color.FromArgb(216, 228, 248);
            this.cboSeqArea.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSeqArea.FormattingEnabled = true;
            this.cboSeqArea.Location = new Point(412, 177);
            this.cboSeqArea.Name = "cboSeqArea";
            this.cboSeqArea.Size = new Size(234, 21);
            this.cboSeqArea.TabIndex = 300;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.AliceBlue;
            this.label8.Location = new Point(409, 161);
            this.label8.Name = "label8";
            this.label8.Size = new Size(29, 13);
            this.label8.TabIndex = 158;
            this.label8.Text = "Área";
            // 
            // dtgSubArea
            // 
            this.dtgSubArea.AllowUserToAddRows = false;
            this.dtgSubArea.AllowUserToDeleteRows = false;
            this.dtgSubArea.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgSubArea.Columns.AddRange(new DataGridViewColumn[] {
            this.nome_area,
            this.nome_sub_area,
            this.edita,
            this.exclui,
            this.fk_seq_area,
            this.seq_sub_area});
            this.dtgSubArea.Location = new Point(12, 147);
            this.dtgSubArea.Name = "dtgSubArea";
            this.dtgSubArea.ReadOnly = true;
            this.dtgSubArea.Size = new Size(371, 337);
            this.dtgSubArea.TabIndex = 200;
            this.dtgSubArea.CellContentClick += new DataGridViewCellEventHandler(this.dtgSubArea_CellContentClick);
            // 
            // nome_area
            // 
            this.nome_area.DataPropertyName = "nome_area";
            this.nome_area.HeaderText = "Área";
            this.nome_area.Name = "nome_area";
            this.nome_area.ReadOnly = true;
            this.nome_area.Width = 120;
            // 
            // nome_sub_area
            // 
            this.nome_sub_area.DataPropertyName = "nome_sub_area";
            this.nome_sub_area.HeaderText = "Sub-Área";
            this.nome_sub_area.Name = "nome_sub_area";
            this.nome_sub_area.ReadOnly = true;
            this.nome_sub_area.Width = 140;
            // 
            // edita
            // 
            this.edita.HeaderText = "";
            this.edita.Image = ResourceImages.Ico_Editar;
            this.edita.Name = "edita";
            this.edita.ReadOnly = true;
            this.edita.Resizable = DataGridViewTriState.True;
            this.edita.SortMode = DataGridViewColumnSortMode.Automatic;
            this.edita.Width = 25;
            // 
            // exclui
            // 
            this.exclui.HeaderText = "";
            this.exclui.Image = ResourceImages.Ico_Excluir;
            this.exclui.Name = "exclui";
            this.exclui.ReadOnly = true;
            this.exclui.Resizable = DataGridViewTriState.True;
            this.exclui.SortMode = DataGridViewColumnSortMode.Automatic;
            this.exclui.Width = 25;
            // 
            // fk_seq_area
            // 
            this.fk_seq_area.DataPropertyName = "fk_seq_area";
            this.fk_seq_area.HeaderText = "fk_seq_area";
            this.fk_seq_area.Name = "fk_seq_area";
            this.fk_seq_area.ReadOnly = true;
            this.fk_seq_area.Visible = false;
            // 
            // seq_sub_area
            // 
            this.seq_sub_area.DataPropertyName = "seq_sub_area";
            this.seq_sub_area.HeaderText = "seq_sub_area";
            this.seq_sub_area.Name = "seq_sub_area";
            this.seq_sub_area.ReadOnly = true;
            this.seq_sub_area.Visible = false;
            // 
            // frmSubArea
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(737, 502);
            this.Controls.Add(this.dtgSubArea);
            this.Controls.Add(this.cboSeqArea);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNomeAreaFiltro);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNomeSubArea);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.txtNomeSubAreaFiltro);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnLimpar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSubArea";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Sub-Área";
            this.Load += new EventHandler(this.frmSubArea_Load);
            ((ISupportInitialize)(this.dtgSubArea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
