/*
 * Builds a form whose constructor only runs the designer-generated layout setup.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelListaCusto : Form
    {
        public frmRelListaCusto()
        {
            InitializeComponent();            
        }
    }
}
