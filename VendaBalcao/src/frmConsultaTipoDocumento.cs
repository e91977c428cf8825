/*
 * Lets the user pick a document type from an income list, an expense list or both, filtered by a
 * description box. The chosen code and description are handed back through the public fields
 * _cod_tipo_doc and _dsc_tipo_doc. The constructors set which kind is searched (_ReceitaDespesa)
 * and whether multi-select is allowed. On load, FormatarTela hides and moves controls for that
 * mode, then Pesquisar fills the visible lists through
 * Utilitario.Instance.CarregaListViewTipoDocumento, and every text change searches again. A
 * double-click or the Selecionar button runs Selecionar, which reads the selection into those
 * fields and closes the form.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;


namespace VendaBalcao
{
    public partial class frmConsultaTipoDocumento : Form
    {

        /// <summary>
        /// Limits the form to one kind of document; only the expense list's MultiSelect follows
        /// bSelecionarGrupo, while the income list keeps its designer value of false.
        /// </summary>
        public frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa enumReceitaDespesa, Boolean bSelecionarGrupo)
        {
            InitializeComponent();
            _ReceitaDespesa = enumReceitaDespesa;
            lsvDespesa.MultiSelect = bSelecionarGrupo;
        }

        /// <summary>
        /// Leaves _ReceitaDespesa null, so both lists are shown and loaded.
        /// </summary>
        public frmConsultaTipoDocumento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both lists stay visible, and both take multi-select from the flag.
        /// </summary>
        public frmConsultaTipoDocumento(Boolean bSelecionarGrupo)
        {
            InitializeComponent();
            lsvDespesa.MultiSelect = bSelecionarGrupo;
            lsvReceita.MultiSelect = bSelecionarGrupo;
        }


        private void frmConsultaTipoDocumento_Load(object sender, EventArgs e)
        {
            // A caller can preset _dsc_tipo_doc to seed the filter; setting Text raises
            // TextChanged, so Pesquisar also runs once from that handler before the explicit call
            // below.
            if (!String.IsNullOrEmpty(_dsc_tipo_doc))
                txtDscTipoDoc.Text = _dsc_tipo_doc;

            FormatarTela();
            Pesquisar();
            txtDscTipoDoc.Focus();
        }

        private void txtDscTipoDoc_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke reloads the lists, using the trimmed text as the filter.
            Pesquisar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lsvReceita_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection in the income list clears the expense list. This
            // keeps at most one list holding a selection when Selecionar runs.
            if (lsvReceita.SelectedIndices.Count > 0)
                lsvDespesa.SelectedIndices.Clear();
        }

        private void lsvReceita_DoubleClick(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void lsvDespesa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection in the expense list clears the income list.
            if (lsvDespesa.SelectedIndices.Count > 0)
                lsvReceita.SelectedIndices.Clear();
        }

        private void lsvDespesa_DoubleClick(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void FormatarTela()
        {
         
            // With no kind set, the designer layout is kept, with both lists side by side.
            if (_ReceitaDespesa == null) // Pesquisa para todos os tipos de docto
            {
                lblReceita.Visible = true;
                lsvReceita.Visible = true;
                lblDespesa.Visible = true;
                lsvDespesa.Visible = true;
            }


            else if (_ReceitaDespesa == TipoDocumento.ReceitaDespesa.Receita)
            {

                // Single-list modes shrink the form to 269 wide and pull both buttons to x=152 so
                // one 244-wide list fits.
                this.Width = 269;
                txtDscTipoDoc.Width = 138;
                btnVoltar.Left = 152;
                lblReceita.Visible = true;
                lsvReceita.Visible = true;
                lblDespesa.Visible = false;
                lsvDespesa.Visible = false;
                btnSelecionar.Left = 152;
            }

            else if (_ReceitaDespesa == TipoDocumento.ReceitaDespesa.Despesa)
            {

                this.Width = 269;
                txtDscTipoDoc.Width = 138;
                btnVoltar.Left = 152;
                lblReceita.Visible = false;
                lsvReceita.Visible = false;
                lblDespesa.Visible = true;
                lsvDespesa.Visible = true;
                // The expense list moves from x=273 to x=8 to take the place of the hidden income
                // list.
                lblDespesa.Left = 8;
                lsvDespesa.Left = 8;
                btnSelecionar.Left = 152;
            }

         
        }

        private void Pesquisar()
        {
            String sDescrParaPesquisa = String.Empty;

            // Whitespace-only text becomes an empty filter, and "  abc " becomes "abc".
            if (!txtDscTipoDoc.Text.Trim().Equals(String.Empty))
                sDescrParaPesquisa = txtDscTipoDoc.Text.Trim();

            // Only the lists shown in the current mode are loaded.
            if (_ReceitaDespesa == null) // Pesquisa todos os tipos de docto
            {
                Utilitario.Instance.CarregaListViewTipoDocumento(lsvReceita, TipoDocumento.ReceitaDespesa.Receita, sDescrParaPesquisa);
                Utilitario.Instance.CarregaListViewTipoDocumento(lsvDespesa, TipoDocumento.ReceitaDespesa.Despesa, sDescrParaPesquisa);
            }
            else if (_ReceitaDespesa == TipoDocumento.ReceitaDespesa.Receita) // Carregar somente os tipos de Receita
            {
                Utilitario.Instance.CarregaListViewTipoDocumento(lsvReceita, TipoDocumento.ReceitaDespesa.Receita, sDescrParaPesquisa);
            }
            else if (_ReceitaDespesa == TipoDocumento.ReceitaDespesa.Despesa) // Carregar somente os tipos de Despesa
            {
                Utilitario.Instance.CarregaListViewTipoDocumento(lsvDespesa, TipoDocumento.ReceitaDespesa.Despesa, sDescrParaPesquisa);
            }
        }

        private void Selecionar()
        {
            try
            {
                if (lsvReceita.SelectedItems.Count == 0 && lsvDespesa.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Nenhum documento selecionado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (lsvReceita.SelectedItems.Count > 0)
                {
                    // An item with an empty Name counts as no document, such as the designer's
                    // sample rows, which were created without a Name.
                    if (lsvReceita.SelectedItems[0].Name.Equals(String.Empty))
                    {
                        MessageBox.Show("Nenhum documento selecionado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                  

                    // With more than one item selected, the code and description come from the
                    // first item's group (Group.Name parsed as int, and Group.Header); with one
                    // item they come from the item's Name and Text. For example, two items in a
                    // group named "12" give _cod_tipo_doc 12. int.Parse throws on a non-numeric
                    // name, and the catch below reports it.
                    _cod_tipo_doc = int.Parse(lsvReceita.SelectedItems.Count > 1 ? lsvReceita.SelectedItems[0].Group.Name : lsvReceita.SelectedItems[0].Name);
                    _dsc_tipo_doc = lsvReceita.SelectedItems.Count > 1 ? lsvReceita.SelectedItems[0].Group.Header : lsvReceita.SelectedItems[0].Text;
               
                    // Close does not leave the method, so the expense check below still runs
                    // afterwards.
                    this.Close();
                }

                if (lsvDespesa.SelectedItems.Count > 0)
                {
                    if (lsvDespesa.SelectedItems[0].Name.Equals(String.Empty))
                    {
                        MessageBox.Show("Nenhum documento selecionado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }


                    _cod_tipo_doc = int.Parse(lsvDespesa.SelectedItems.Count > 1 ? lsvDespesa.SelectedItems[0].Group.Name : lsvDespesa.SelectedItems[0].Name);
                    _dsc_tipo_doc = lsvDespesa.SelectedItems.Count > 1 ? lsvDespesa.SelectedItems[0].Group.Header : lsvDespesa.SelectedItems[0].Text;
                   
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // On any exception the form stays open and the error message is shown to the user.
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




    }
}
