/*
 * Lets the user change one date in a modal dialog; Run seeds the picker with the caller's date and
 * returns the edited value on OK, else the untouched one.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Refeicoes
{
    public partial class frmAlterarData : Form
    {
        public frmAlterarData()
        {
            // 
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Replaces the fixed designer title with the resource strings.
            Text = MioResources.Alterar + " " + MioResources.Data;
        }

        public static DateTime Run(DateTime data)
        {
            frmAlterarData frm = new frmAlterarData();
            // Set before ShowDialog so the dialog opens on the caller's date.
            frm.cData.Value = data;
            if(frm.ShowDialog() == DialogResult.OK)
                return frm.cData.Value;
            else
                return data;
        }
    }
}
