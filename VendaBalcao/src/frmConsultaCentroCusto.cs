/*
 * Shows a searchable grid of cost centres (centro de custo) and hands the chosen one back to the
 * caller through public fields. Every edit to the code or name box reruns Pesquisar, which builds
 * a CentroCusto filter, asks CentroCustoFacade for matches and binds them to the grid. A click on
 * the Selecionar column of an active row copies that row's code and name into _cod_cc and _nome_cc
 * and closes the form. The caller reads those fields after the form closes.
 */
namespace VendaBalcao
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DrasaZa.business;
    using DrasaZa.controller;

    public class frmConsultaCentroCusto : Form
    {
        private Label lblNomeCc;
        private TextBox txtNomeCc;
        private Button btnVoltar;
        private DataGridView dtgCentroCusto;
        private TextBox txtCodCc;
        private Label lblCodCc;
        private DataGridViewTextBoxColumn cod_cc;
        private DataGridViewTextBoxColumn nome_cc;
        private DataGridViewButtonColumn btnSelecionar;
        /// <summary>
        /// These hold the selection result and stay null if the form closes through Voltar or the
        /// window's close box.
        /// </summary>
        public string _cod_cc = null;
        public string _nome_cc = null;
        private IContainer components = null;
        
        public frmConsultaCentroCusto()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each Text assignment fires the TextChanged handler when the new value differs from the
        /// current text, so Pesquisar can already run here, before Load runs it again.
        /// </summary>
        public frmConsultaCentroCusto(string sCodCc, string sNomeCc)
        {
            this.InitializeComponent();
            this.txtCodCc.Text = sCodCc;
            this.txtNomeCc.Text = sNomeCc;
        }

        private void frmConsultaCentroCusto_Load(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void dtgCentroCusto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;

            #region     Inativo.
            // This test runs for a click on any column, so a row whose name contains "(INATIVO)"
            // shows the message and can never be returned.
            if(dtgCentroCusto["nome_cc", e.RowIndex].Value.ToString().Contains("(INATIVO)"))
            {
                MessageBox.Show("Centro de Custo escolhido esta inativo!", "Informação");
            }
            #endregion  Inativo.
            else if (e.ColumnIndex == 2)
            {
                // Index 2 is btnSelecionar, the third column in the AddRange order in
                // InitializeComponent; changing that order means changing this index.
                this._cod_cc = dtgCentroCusto["cod_cc", e.RowIndex].Value.ToString();
                this._nome_cc = dtgCentroCusto["nome_cc", e.RowIndex].Value.ToString();
                Close();
            }
        }

        private void dtgCentroCusto_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtCodCc_TextChanged(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void txtNomeCc_TextChanged(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                CentroCusto objP = new CentroCusto();

                // A filter field is set only when its trimmed text is not empty, so a blank box
                // adds no condition; for example, a code typed as " 12 " is sent as "12".
                if (!this.txtCodCc.Text.Trim().Equals(String.Empty) ) objP.cod_cc = this.txtCodCc.Text.Trim();

                if (!this.txtNomeCc.Text.Trim().Equals(String.Empty))  objP.nome_cc = this.txtNomeCc.Text.Trim();

                var lstCentroCusto = CentroCustoFacade.Instance.ListCentroCusto(objP);
                this.dtgCentroCusto.AutoGenerateColumns = false;
                this.dtgCentroCusto.DataSource = lstCentroCusto;
                // The grid is hidden when the query returns no rows.
                this.dtgCentroCusto.Visible = lstCentroCusto.Count > 0;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it was bound to before.
                MessageBox.Show("Erro ao pesquisar centro de custo..." + ex.Message, "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }        
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaCentroCusto));
            this.lblNomeCc = new Label();
            this.txtNomeCc = new TextBox();
            this.dtgCentroCusto = new DataGridView();
            this.cod_cc = new DataGridViewTextBoxColumn();
            this.nome_cc = new DataGridViewTextBoxColumn();
            this.btnSelecionar = new DataGridViewButtonColumn();
            this.txtCodCc = new TextBox();
            this.lblCodCc = new Label();
            this.btnVoltar = new Button();
            ((ISupportInitialize)(this.dtgCentroCusto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNomeCc
            // 
            this.lblNomeCc.AutoSize = true;
            this.lblNomeCc.BackColor = Color.Transparent;
            this.lblNomeCc.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.lblNomeCc.ForeColor = Color.AliceBlue;
            this.lblNomeCc.Location = new Point(139, 9);
            this.lblNomeCc.Name = "lblNomeCc";
            this.lblNomeCc.Size = new Size(86, 19);
            this.lblNomeCc.TabIndex = 68;
            this.lblNomeCc.Text = "Descrição";
            // 
            // txtNomeCc
            // 
            this.txtNomeCc.BackColor = Color.FromArgb(216, 228, 248);
            this.txtNomeCc.CausesValidation = false;
            this.txtNomeCc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeCc.Location = new Point(143, 31);
            this.txtNomeCc.MaximumSize = new Size(800, 50);
            this.txtNomeCc.Name = "txtNomeCc";
            this.txtNomeCc.Size = new Size(271, 26);
            this.txtNomeCc.TabIndex = 20;
            this.txtNomeCc.TextChanged += new EventHandler(this.txtNomeCc_TextChanged);
            // 
            // dtgCentroCusto
            // 
            this.dtgCentroCusto.AllowUserToAddRows = false;
            this.dtgCentroCusto.AllowUserToDeleteRows = false;
            this.dtgCentroCusto.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCentroCusto.Columns.AddRange(new DataGridViewColumn[] {
            this.cod_cc,
            this.nome_cc,
            this.btnSelecionar});
            this.dtgCentroCusto.Location = new Point(7, 63);
            this.dtgCentroCusto.Name = "dtgCentroCusto";
            this.dtgCentroCusto.ReadOnly = true;
            this.dtgCentroCusto.Size = new Size(532, 252);
            this.dtgCentroCusto.TabIndex = 50;
            this.dtgCentroCusto.KeyDown += new KeyEventHandler(this.dtgCentroCusto_KeyDown);
            this.dtgCentroCusto.CellContentClick += new DataGridViewCellEventHandler(this.dtgCentroCusto_CellContentClick);
            // 
            // cod_cc
            // 
            this.cod_cc.DataPropertyName = "cod_cc";
            this.cod_cc.HeaderText = "Código";
            this.cod_cc.Name = "cod_cc";
            this.cod_cc.ReadOnly = true;
            // 
            // nome_cc
            // 
            this.nome_cc.DataPropertyName = "nome_cc";
            this.nome_cc.HeaderText = "Descrição";
            this.nome_cc.Name = "nome_cc";
            this.nome_cc.ReadOnly = true;
            this.nome_cc.Width = 300;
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
            // txtCodCc
            // 
            this.txtCodCc.BackColor = Color.FromArgb(216, 228, 248);
            this.txtCodCc.CausesValidation = false;
            this.txtCodCc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCodCc.Location = new Point(7, 31);
            this.txtCodCc.MaximumSize = new Size(800, 50);
            this.txtCodCc.Name = "txtCodCc";
            this.txtCodCc.Size = new Size(130, 26);
            this.txtCodCc.TabIndex = 10;
            this.txtCodCc.TextChanged += new EventHandler(this.txtCodCc_TextChanged);
            // 
            // lblCodCc
            // 
            this.lblCodCc.AutoSize = true;
            this.lblCodCc.BackColor = Color.Transparent;
            this.lblCodCc.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.lblCodCc.ForeColor = Color.AliceBlue;
            this.lblCodCc.Location = new Point(7, 9);
            this.lblCodCc.Name = "lblCodCc";
            this.lblCodCc.Size = new Size(65, 19);
            this.lblCodCc.TabIndex = 64;
            this.lblCodCc.Text = "Código";
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = Color.White;
            this.btnVoltar.BackgroundImage = ((Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new Point(439, 29);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new Size(100, 28);
            this.btnVoltar.TabIndex = 30;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
            // 
            // frmConsultaCentroCusto
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(547, 325);
            this.Controls.Add(this.lblNomeCc);
            this.Controls.Add(this.txtNomeCc);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgCentroCusto);
            this.Controls.Add(this.txtCodCc);
            this.Controls.Add(this.lblCodCc);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaCentroCusto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consulta Centro de Custo";
            this.Load += new EventHandler(this.frmConsultaCentroCusto_Load);
            ((ISupportInitialize)(this.dtgCentroCusto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
