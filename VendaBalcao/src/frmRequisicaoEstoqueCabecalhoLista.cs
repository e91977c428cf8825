/*
 * Lists the stock requisition headers of one company and lets the user pick one. On Load,
 * Pesquisar fetches the headers filtered by the company code given to the constructor and binds
 * them to the grid. Clicking a Selecionar cell stores that row's id in
 * _ret_id_requisicao_cabecalho and closes the form.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    public class frmRequisicaoEstoqueCabecalhoLista : Form
    {
        #region Variáveis...
        private int _CodEmp;
        private DataGridView dtgRequisicaoEstoque;
        private Button btnVoltar;
        private DataGridViewTextBoxColumn id_requisicao_cabecalho;
        private DataGridViewTextBoxColumn dt_criacao;
        private DataGridViewTextBoxColumn titulo_requisicao;
        private DataGridViewTextBoxColumn nome_func_solicitou;
        private DataGridViewTextBoxColumn desc_status;
        private DataGridViewButtonColumn btnSelecionar;
        /// <summary>
        /// Stays null when the form is closed with Voltar or the window's close box, so null means
        /// nothing was picked.
        /// </summary>
        public Int32? _ret_id_requisicao_cabecalho = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmRequisicaoEstoqueCabecalhoLista(int iCodEmp)
        {
            InitializeComponent();

            this._CodEmp = iCodEmp;
        }
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void dtgRequisicaoEstoque_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The handler is wired to CellClick, so header clicks arrive here with row index -1
            // and are ignored.
            if (e.RowIndex < 0)
                return;

            try
            {
                if (e.ColumnIndex == Utilitario.Instance.ColunaNomeParaIndex(dtgRequisicaoEstoque, "btnSelecionar"))
                {
                    // A cell value that is null or not an integer throws, which lands in the catch
                    // and leaves the id unchanged.
                    _ret_id_requisicao_cabecalho = int.Parse(dtgRequisicaoEstoque["id_requisicao_cabecalho", e.RowIndex].Value.ToString());
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void Pesquisar()
        {
            try
            {
                RequisicaoEstoqueCabecalho objVO = new RequisicaoEstoqueCabecalho(_CodEmp);
                var objLista = RequisicaoEstoqueFacade.Instance.ListRequisicaoEstoqueCabecalho(objVO);
                // Turned off so only the designer columns appear, each bound to the list through
                // its DataPropertyName.
                dtgRequisicaoEstoque.AutoGenerateColumns = false;
                dtgRequisicaoEstoque.DataSource = objLista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void frmRequisicaoEstoqueCabecalhoLista_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequisicaoEstoqueCabecalhoLista));
            this.dtgRequisicaoEstoque = new System.Windows.Forms.DataGridView();
            this.id_requisicao_cabecalho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulo_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_func_solicitou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelecionar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnVoltar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRequisicaoEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgRequisicaoEstoque
            // 
            this.dtgRequisicaoEstoque.AllowUserToAddRows = false;
            this.dtgRequisicaoEstoque.AllowUserToDeleteRows = false;
            this.dtgRequisicaoEstoque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRequisicaoEstoque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_requisicao_cabecalho,
            this.dt_criacao,
            this.titulo_requisicao,
            this.nome_func_solicitou,
            this.desc_status,
            this.btnSelecionar});
            this.dtgRequisicaoEstoque.Location = new System.Drawing.Point(24, 64);
            this.dtgRequisicaoEstoque.Name = "dtgRequisicaoEstoque";
            this.dtgRequisicaoEstoque.ReadOnly = true;
            this.dtgRequisicaoEstoque.Size = new System.Drawing.Size(781, 309);
            this.dtgRequisicaoEstoque.TabIndex = 551;
            this.dtgRequisicaoEstoque.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgRequisicaoEstoque_CellContentClick);
            // 
            // id_requisicao_cabecalho
            // 
            this.id_requisicao_cabecalho.DataPropertyName = "id_requisicao_cabecalho";
            this.id_requisicao_cabecalho.HeaderText = "Requisição";
            this.id_requisicao_cabecalho.Name = "id_requisicao_cabecalho";
            this.id_requisicao_cabecalho.ReadOnly = true;
            this.id_requisicao_cabecalho.Width = 80;
            // 
            // dt_criacao
            // 
            this.dt_criacao.DataPropertyName = "dt_criacao";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.dt_criacao.DefaultCellStyle = dataGridViewCellStyle1;
            this.dt_criacao.HeaderText = "Data";
            this.dt_criacao.Name = "dt_criacao";
            this.dt_criacao.ReadOnly = true;
            // 
            // titulo_requisicao
            // 
            this.titulo_requisicao.DataPropertyName = "titulo_requisicao";
            this.titulo_requisicao.HeaderText = "Título Requisição";
            this.titulo_requisicao.Name = "titulo_requisicao";
            this.titulo_requisicao.ReadOnly = true;
            this.titulo_requisicao.Width = 150;
            // 
            // nome_func_solicitou
            // 
            this.nome_func_solicitou.DataPropertyName = "nome_func_solicitou";
            this.nome_func_solicitou.HeaderText = "Funcionário que Solicitou";
            this.nome_func_solicitou.Name = "nome_func_solicitou";
            this.nome_func_solicitou.ReadOnly = true;
            this.nome_func_solicitou.Width = 150;
            // 
            // desc_status
            // 
            this.desc_status.DataPropertyName = "desc_status";
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.desc_status.DefaultCellStyle = dataGridViewCellStyle2;
            this.desc_status.HeaderText = "Status";
            this.desc_status.Name = "desc_status";
            this.desc_status.ReadOnly = true;
            // 
            // btnSelecionar
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionar.DefaultCellStyle = dataGridViewCellStyle3;
            this.btnSelecionar.HeaderText = "";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseColumnTextForButtonValue = true;
            this.btnSelecionar.Width = 70;
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackgroundImage = ResourceImages.Btn_Voltar;
            this.btnVoltar.Location = new System.Drawing.Point(715, 6);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(90, 28);
            this.btnVoltar.TabIndex = 552;
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // frmRequisicaoEstoqueCabecalhoLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(829, 396);
            this.Controls.Add(this.dtgRequisicaoEstoque);
            this.Controls.Add(this.btnVoltar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRequisicaoEstoqueCabecalhoLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Requição de Estoque";
            this.Load += new System.EventHandler(this.frmRequisicaoEstoqueCabecalhoLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgRequisicaoEstoque)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
