/*
 * Dialog where the user picks a month and year and opens the balancete report for the company code
 * given to the constructor. Any error while creating or showing the report form is reported in a
 * message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public class frmConsultaRelBalancete : Form
    {
        private int _CodEmp;
        private DateTimePicker dptPeriodo;
        private Label lblVctoConsulta;
        private Button btnGerarRelatorio;
        private System.ComponentModel.IContainer components = null;

        public frmConsultaRelBalancete(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker shows only MM/yyyy, but its whole DateTime, day included, is passed
                // on; copying MdiParent opens the report in the same MDI container as this form.
                new frmRelBalancete(_CodEmp, dptPeriodo.Value) { MdiParent = MdiParent }.Show();
            }
            catch (Exception eX)
            {
                MessageBox.Show("Erro ao gerar relatório..." + eX.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelBalancete));
            this.dptPeriodo = new DateTimePicker();
            this.lblVctoConsulta = new Label();
            this.btnGerarRelatorio = new Button();
            this.SuspendLayout();
            // 
            // dptPeriodo
            // 
            this.dptPeriodo.CustomFormat = "MM/yyyy";
            this.dptPeriodo.Format = DateTimePickerFormat.Custom;
            this.dptPeriodo.Location = new Point(55, 36);
            this.dptPeriodo.Name = "dptPeriodo";
            this.dptPeriodo.ShowUpDown = true;
            this.dptPeriodo.Size = new Size(74, 20);
            this.dptPeriodo.TabIndex = 616;
            // 
            // lblVctoConsulta
            // 
            this.lblVctoConsulta.AutoSize = true;
            this.lblVctoConsulta.BackColor = Color.Transparent;
            this.lblVctoConsulta.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVctoConsulta.ForeColor = Color.AliceBlue;
            this.lblVctoConsulta.Location = new Point(52, 21);
            this.lblVctoConsulta.Name = "lblVctoConsulta";
            this.lblVctoConsulta.Size = new Size(48, 13);
            this.lblVctoConsulta.TabIndex = 618;
            this.lblVctoConsulta.Text = "Período:";
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.Image = ResourceImages.Btn_Gerar_Relatorio;
            this.btnGerarRelatorio.Location = new Point(12, 96);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new Size(162, 28);
            this.btnGerarRelatorio.TabIndex = 617;
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new EventHandler(this.btnGerarRelatorio_Click);
            // 
            // frmConsultaRelBalancete
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(196, 151);
            this.Controls.Add(this.dptPeriodo);
            this.Controls.Add(this.lblVctoConsulta);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelBalancete";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório de Balancete";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
