namespace VendaBalcao
{
    partial class frmFollowUpPendenciasRetorno
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFollowUpPendenciasRetorno));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSair = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.dtgFollowUp = new System.Windows.Forms.DataGridView();
            this.editar = new System.Windows.Forms.DataGridViewImageColumn();
            this.fk_cod_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_retorno_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.criado_por = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assunto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_hora_retorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assunto_retorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_follow_up = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retorno_de = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retorno_ate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFollowUp)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSair.BackgroundImage")));
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(855, 12);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 401;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.AliceBlue;
            this.label10.Location = new System.Drawing.Point(12, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(230, 24);
            this.label10.TabIndex = 562;
            this.label10.Text = "Pendências de Retorno";
            // 
            // dtgFollowUp
            // 
            this.dtgFollowUp.AllowUserToAddRows = false;
            this.dtgFollowUp.AllowUserToDeleteRows = false;
            this.dtgFollowUp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFollowUp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.editar,
            this.fk_cod_pedido,
            this.item_retorno_descricao,
            this.criado_por,
            this.data,
            this.hora,
            this.assunto,
            this.data_hora_retorno,
            this.assunto_retorno,
            this.item_follow_up,
            this.retorno_de,
            this.retorno_ate,
            this.data_hora});
            this.dtgFollowUp.Location = new System.Drawing.Point(3, 72);
            this.dtgFollowUp.Name = "dtgFollowUp";
            this.dtgFollowUp.ReadOnly = true;
            this.dtgFollowUp.Size = new System.Drawing.Size(952, 219);
            this.dtgFollowUp.TabIndex = 563;
            this.dtgFollowUp.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgFollowUp_DataBindingComplete);
            this.dtgFollowUp.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgFollowUp_CellContentClick);
            // 
            // editar
            // 
            this.editar.HeaderText = "";
            this.editar.Image = ResourceImages.Ico_Editar;
            this.editar.Name = "editar";
            this.editar.ReadOnly = true;
            this.editar.Width = 25;
            // 
            // fk_cod_pedido
            // 
            this.fk_cod_pedido.DataPropertyName = "fk_cod_pedido";
            this.fk_cod_pedido.HeaderText = "Nº Pedido";
            this.fk_cod_pedido.Name = "fk_cod_pedido";
            this.fk_cod_pedido.ReadOnly = true;
            this.fk_cod_pedido.Width = 78;
            // 
            // item_retorno_descricao
            // 
            this.item_retorno_descricao.DataPropertyName = "item_retorno_descricao";
            this.item_retorno_descricao.HeaderText = "Item-Retorno";
            this.item_retorno_descricao.Name = "item_retorno_descricao";
            this.item_retorno_descricao.ReadOnly = true;
            this.item_retorno_descricao.Width = 70;
            // 
            // criado_por
            // 
            this.criado_por.DataPropertyName = "criado_por";
            this.criado_por.HeaderText = "Usuário";
            this.criado_por.Name = "criado_por";
            this.criado_por.ReadOnly = true;
            // 
            // data
            // 
            this.data.DataPropertyName = "data_hora";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.data.DefaultCellStyle = dataGridViewCellStyle1;
            this.data.HeaderText = "Data";
            this.data.Name = "data";
            this.data.ReadOnly = true;
            this.data.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.data.Width = 80;
            // 
            // hora
            // 
            this.hora.DataPropertyName = "data_hora";
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.hora.DefaultCellStyle = dataGridViewCellStyle2;
            this.hora.HeaderText = "Hora";
            this.hora.Name = "hora";
            this.hora.ReadOnly = true;
            this.hora.Width = 60;
            // 
            // assunto
            // 
            this.assunto.DataPropertyName = "assunto";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.assunto.DefaultCellStyle = dataGridViewCellStyle3;
            this.assunto.HeaderText = "Assunto";
            this.assunto.Name = "assunto";
            this.assunto.ReadOnly = true;
            this.assunto.Width = 190;
            // 
            // data_hora_retorno
            // 
            this.data_hora_retorno.DataPropertyName = "data_hora_retorno";
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = "-";
            this.data_hora_retorno.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_hora_retorno.HeaderText = "Retorno";
            this.data_hora_retorno.Name = "data_hora_retorno";
            this.data_hora_retorno.ReadOnly = true;
            // 
            // assunto_retorno
            // 
            this.assunto_retorno.DataPropertyName = "assunto_retorno";
            this.assunto_retorno.HeaderText = "Assunto Retorno";
            this.assunto_retorno.Name = "assunto_retorno";
            this.assunto_retorno.ReadOnly = true;
            this.assunto_retorno.Width = 190;
            // 
            // item_follow_up
            // 
            this.item_follow_up.DataPropertyName = "item_follow_up";
            this.item_follow_up.HeaderText = "item_follow_up";
            this.item_follow_up.Name = "item_follow_up";
            this.item_follow_up.ReadOnly = true;
            this.item_follow_up.Visible = false;
            // 
            // retorno_de
            // 
            this.retorno_de.DataPropertyName = "retorno_de";
            this.retorno_de.HeaderText = "retorno_de";
            this.retorno_de.Name = "retorno_de";
            this.retorno_de.ReadOnly = true;
            this.retorno_de.Visible = false;
            // 
            // retorno_ate
            // 
            this.retorno_ate.DataPropertyName = "retorno_ate";
            this.retorno_ate.HeaderText = "retorno_ate";
            this.retorno_ate.Name = "retorno_ate";
            this.retorno_ate.ReadOnly = true;
            this.retorno_ate.Visible = false;
            // 
            // data_hora
            // 
            this.data_hora.DataPropertyName = "data_hora";
            this.data_hora.HeaderText = "data_hora";
            this.data_hora.Name = "data_hora";
            this.data_hora.ReadOnly = true;
            this.data_hora.Visible = false;
            // 
            // frmFollowUpPendenciasRetorno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(960, 298);
            this.Controls.Add(this.dtgFollowUp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmFollowUpPendenciasRetorno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Follow Up de Vendas - Pendências de Retorno";
            this.Load += new System.EventHandler(this.frmFollowUpPendenciasRetorno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgFollowUp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView dtgFollowUp;
        private System.Windows.Forms.DataGridViewImageColumn editar;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_pedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_retorno_descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn criado_por;
        private System.Windows.Forms.DataGridViewTextBoxColumn data;
        private System.Windows.Forms.DataGridViewTextBoxColumn hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn assunto;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_hora_retorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn assunto_retorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_follow_up;
        private System.Windows.Forms.DataGridViewTextBoxColumn retorno_de;
        private System.Windows.Forms.DataGridViewTextBoxColumn retorno_ate;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_hora;
    }
}
