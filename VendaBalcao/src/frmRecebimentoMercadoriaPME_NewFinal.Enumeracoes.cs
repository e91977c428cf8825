/*
 * Adds a two-member enumeration, nested inside the partial form class.
 */
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Drawing.Printing;

namespace VendaBalcao
{
	public partial class frmRecebimentoMercadoriaPME_NewFinal : Form
	{
		public enum TelaRecebtoMerc
		{
			/// <summary>
			/// Numbering starts at one, so the enum's default value, zero, matches no named member.
			/// </summary>
			Antiga = 1,
			Nova = 2
		}
	}
}
