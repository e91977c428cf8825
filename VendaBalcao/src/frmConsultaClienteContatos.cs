/*
 * Lists the active contacts of one client, filtered by contact name, and returns the chosen
 * contact's id and name through public fields. The client code comes from the constructor. On
 * Load, CarregarCliente fills the read-only client name box, and then Pesquisar queries
 * ClienteContatosFacade and binds the grid. Pesquisar runs again on every edit of the name box.
 * Clicking Selecionar stores the row's hidden id and its name, then closes the form.
 */
namespace VendaBalcao
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DrasaZa.business;
    using DrasaZa.controller;

    public class frmConsultaClienteContatos : Form
    {
        private Button btnVoltar;
        public DataGridView dtgClienteContatos;
        private TextBox txtNomeContato;
        private Label lblNomeFunc;
        private TextBox txtNomeFantClie;
        private Label label1;
        private CheckBox chkAtivo;
        private DataGridViewCheckBoxColumn socio;
        private DataGridViewTextBoxColumn nome_contato;
        private DataGridViewTextBoxColumn ddd_contato;
        private DataGridViewTextBoxColumn telefone_contato;
        private DataGridViewTextBoxColumn email_contato;
        private DataGridViewButtonColumn btnSelecionar;
        private DataGridViewTextBoxColumn cod_contato;
        /// <summary>
        /// These are the selection results: the id stays null and the name stays empty if no
        /// contact is chosen before the form closes.
        /// </summary>
        public int? _cod_contato = null;
        public string _nome_contato = String.Empty;
        /// <summary>
        /// The client code is set only in the constructor, and both queries filter on it.
        /// </summary>
        private int _fk_cod_clie = 0;
        private IContainer components = null;

        public frmConsultaClienteContatos(int iCodClie)
        {
            this.InitializeComponent();
            this._fk_cod_clie = iCodClie;
        }

        private void frmConsultaClienteContatos_Load(object sender, EventArgs e)
        {
            this.CarregarCliente();
            this.Pesquisar();
        }

        private void CarregarCliente()
        {
            try
            {
                Cliente objP = new Cliente();

                objP.cod_clie = _fk_cod_clie;
                var lstCliente = ClienteFacade.Instance.ListCliente(objP); 

                // If no client matches the code, the form shows an error and closes itself.
                if (lstCliente.Count <= 0)
                {
                    MessageBox.Show("Cliente não encontrado " + _fk_cod_clie.ToString(), "Atenção...",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }

                this.txtNomeFantClie.Text = lstCliente[0].nome_fant_clie;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao localizar cliente..." + ex.Message, "Atenção...",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Pesquisar()
        {
            try
            {
                // The client code is passed to the ClienteContatos constructor, so every search is
                // restricted to that client.
                ClienteContatos objP = new ClienteContatos(this._fk_cod_clie);

                if (!this.txtNomeContato.Text.Trim().Equals(String.Empty))
                    objP.nome_contato = this.txtNomeContato.Text.Trim();

                // Only contacts with ativo "S" are requested, which matches the checked and
                // disabled "Somente Ativos" box.
                objP.ativo = "S";

                var lstClienteContatos = ClienteContatosFacade.Instance.ListClienteContatos(objP);
                this.dtgClienteContatos.AutoGenerateColumns = false;
                this.dtgClienteContatos.DataSource = lstClienteContatos;
                this.dtgClienteContatos.Visible = lstClienteContatos.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar contatos..." + ex.Message, "Atenação...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }        
        }

        private void dtgClienteContatos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // Index 5 is btnSelecionar: socio 0, nome_contato 1, ddd_contato 2, telefone_contato
            // 3, email_contato 4, btnSelecionar 5, cod_contato 6.
            if (e.ColumnIndex == 5)
            {
                // The id is read from the hidden cod_contato column and parsed from its text.
                this._cod_contato = int.Parse(this.dtgClienteContatos["cod_contato", e.RowIndex].Value.ToString());
                this._nome_contato = this.dtgClienteContatos["nome_contato", e.RowIndex].Value.ToString();
                this.Close(); 
            }
        }

        private void txtNomeContato_TextChanged(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The socio checkbox column shows "S" as checked and "N" as unchecked. The grid starts
        /// hidden until Pesquisar finds rows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaClienteContatos));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.btnVoltar = new Button();
            this.dtgClienteContatos = new DataGridView();
            this.socio = new DataGridViewCheckBoxColumn();
            this.nome_contato = new DataGridViewTextBoxColumn();
            this.ddd_contato = new DataGridViewTextBoxColumn();
            this.telefone_contato = new DataGridViewTextBoxColumn();
            this.email_contato = new DataGridViewTextBoxColumn();
            this.btnSelecionar = new DataGridViewButtonColumn();
            this.cod_contato = new DataGridViewTextBoxColumn();
            this.txtNomeContato = new TextBox();
            this.lblNomeFunc = new Label();
            this.txtNomeFantClie = new TextBox();
            this.label1 = new Label();
            this.chkAtivo = new CheckBox();
            ((ISupportInitialize)(this.dtgClienteContatos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = Color.White;
            this.btnVoltar.BackgroundImage = ((Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new Point(601, 51);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new Size(100, 28);
            this.btnVoltar.TabIndex = 30;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
            // 
            // dtgClienteContatos
            // 
            this.dtgClienteContatos.AllowUserToAddRows = false;
            this.dtgClienteContatos.AllowUserToDeleteRows = false;
            this.dtgClienteContatos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgClienteContatos.Columns.AddRange(new DataGridViewColumn[] {
            this.socio,
            this.nome_contato,
            this.ddd_contato,
            this.telefone_contato,
            this.email_contato,
            this.btnSelecionar,
            this.cod_contato});
            this.dtgClienteContatos.Location = new Point(13, 85);
            this.dtgClienteContatos.Name = "dtgClienteContatos";
            this.dtgClienteContatos.ReadOnly = true;
            this.dtgClienteContatos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgClienteContatos.Size = new Size(688, 252);
            this.dtgClienteContatos.TabIndex = 40;
            this.dtgClienteContatos.Visible = false;
            this.dtgClienteContatos.CellContentClick += new DataGridViewCellEventHandler(this.dtgClienteContatos_CellContentClick);
            // 
            // socio
            // 
            this.socio.DataPropertyName = "socio";
            this.socio.FalseValue = "N";
            this.socio.HeaderText = "Sócio";
            this.socio.IndeterminateValue = "N";
            this.socio.Name = "socio";
            this.socio.ReadOnly = true;
            this.socio.TrueValue = "S";
            this.socio.Width = 40;
            // 
            // nome_contato
            // 
            this.nome_contato.DataPropertyName = "nome_contato";
            this.nome_contato.HeaderText = "Nome";
            this.nome_contato.Name = "nome_contato";
            this.nome_contato.ReadOnly = true;
            this.nome_contato.Width = 200;
            // 
            // ddd_contato
            // 
            this.ddd_contato.DataPropertyName = "ddd_contato";
            this.ddd_contato.HeaderText = "Ddd";
            this.ddd_contato.Name = "ddd_contato";
            this.ddd_contato.ReadOnly = true;
            this.ddd_contato.Width = 35;
            // 
            // telefone_contato
            // 
            this.telefone_contato.DataPropertyName = "telefone_contato";
            this.telefone_contato.HeaderText = "Telefone";
            this.telefone_contato.Name = "telefone_contato";
            this.telefone_contato.ReadOnly = true;
            // 
            // email_contato
            // 
            this.email_contato.DataPropertyName = "email_contato";
            this.email_contato.HeaderText = "Email";
            this.email_contato.Name = "email_contato";
            this.email_contato.ReadOnly = true;
            this.email_contato.Width = 180;
            // 
            // btnSelecionar
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.SteelBlue;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.NullValue = "Selecionar";
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = Color.SteelBlue;
            this.btnSelecionar.DefaultCellStyle = dataGridViewCellStyle1;
            this.btnSelecionar.HeaderText = "Selecionar";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Width = 70;
            // 
            // cod_contato
            // 
            this.cod_contato.DataPropertyName = "cod_contato";
            this.cod_contato.HeaderText = "cod_contato";
            this.cod_contato.Name = "cod_contato";
            this.cod_contato.ReadOnly = true;
            this.cod_contato.Visible = false;
            // 
            // txtNomeContato
            // 
            this.txtNomeContato.BackColor = Color.FromArgb(216, 228, 248);
            this.txtNomeContato.CausesValidation = false;
            this.txtNomeContato.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeContato.Location = new Point(203, 53);
            this.txtNomeContato.MaximumSize = new Size(800, 50);
            this.txtNomeContato.Name = "txtNomeContato";
            this.txtNomeContato.Size = new Size(270, 26);
            this.txtNomeContato.TabIndex = 20;
            this.txtNomeContato.TextChanged += new EventHandler(this.txtNomeContato_TextChanged);
            // 
            // lblNomeFunc
            // 
            this.lblNomeFunc.AutoSize = true;
            this.lblNomeFunc.BackColor = Color.Transparent;
            this.lblNomeFunc.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.lblNomeFunc.ForeColor = Color.AliceBlue;
            this.lblNomeFunc.Location = new Point(199, 31);
            this.lblNomeFunc.Name = "lblNomeFunc";
            this.lblNomeFunc.Size = new Size(143, 19);
            this.lblNomeFunc.TabIndex = 68;
            this.lblNomeFunc.Text = "Nome do Contato";
            // 
            // txtNomeFantClie
            // 
            this.txtNomeFantClie.BackColor = Color.FromArgb(216, 228, 248);
            this.txtNomeFantClie.CausesValidation = false;
            this.txtNomeFantClie.Enabled = false;
            this.txtNomeFantClie.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeFantClie.Location = new Point(13, 53);
            this.txtNomeFantClie.MaximumSize = new Size(800, 50);
            this.txtNomeFantClie.Name = "txtNomeFantClie";
            this.txtNomeFantClie.Size = new Size(184, 26);
            this.txtNomeFantClie.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(9, 31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 19);
            this.label1.TabIndex = 70;
            this.label1.Text = "Cliente";
            // 
            // chkAtivo
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.BackColor = Color.Transparent;
            this.chkAtivo.Checked = true;
            this.chkAtivo.CheckState = CheckState.Checked;
            this.chkAtivo.Enabled = false;
            this.chkAtivo.ForeColor = Color.AliceBlue;
            this.chkAtivo.Location = new Point(480, 62);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Size = new Size(100, 17);
            this.chkAtivo.TabIndex = 25;
            this.chkAtivo.Text = "Somente Ativos";
            this.chkAtivo.UseVisualStyleBackColor = false;
            // 
            // frmConsultaClienteContatos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(713, 368);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.txtNomeFantClie);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgClienteContatos);
            this.Controls.Add(this.txtNomeContato);
            this.Controls.Add(this.lblNomeFunc);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaClienteContatos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consultar Contatos do Cliente";
            this.Load += new EventHandler(this.frmConsultaClienteContatos_Load);
            ((ISupportInitialize)(this.dtgClienteContatos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
