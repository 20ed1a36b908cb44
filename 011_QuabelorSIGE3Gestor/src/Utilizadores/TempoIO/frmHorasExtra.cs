/*
 * Shows a dialog where the user picks a year and a month. Once the form is shown, the year list is
 * filled from the current year back to the year of the database's minimum date, and the month list
 * is bound to a month list. Both combos share one change handler. It does nothing until both have
 * a selection, then works out the first and last day of the chosen month.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Containers;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Business;
using QuabeLor.Resources;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class frmHorasExtra : Form
    {
        #region Constructor

        /// <summary>
        /// Inicializa o formulario.
        /// </summary>
        public frmHorasExtra()
        {
            InitializeComponent();

            // traduzir
            Text = MioResources.HorasExtra;
            lAno.Text = MioResources.Ano;
            lMes.Text = MioResources.Mes;
            cFechar.Text = MioResources.Fechar;

            this.Shown += new EventHandler(frmHorasExtra_Shown);
        }


        void frmHorasExtra_Shown(object sender, EventArgs e)
        {
            var dataMin = Sige3AppBase.Database.PropertiesProvider.GetDataMin();
            this.inicializaCombos((DateTime)dataMin);
        }

       
        #endregion
        #region Public Methods

        /// <summary>
        /// Abre o form.
        /// </summary>
        internal static void Run(UtilizadorList ul)
        {
            var f = new frmHorasExtra(  );
            f.ShowDialog();
        }

        private void inicializaCombos(DateTime d)
        {
            // Years run newest first; if the minimum date's year is later than the current year,
            // the list stays empty.
            for (int i = MioTime.Now.Year; i >= d.Year; i--)
            {
                this.cmbAno.Items.Add(i.ToString());
            }
            this.cmbMes.DataSource = EnumList.Meses;
            this.cmbMes.DisplayMember = "Nome";
            this.cmbMes.ValueMember = "Value";
            // Clearing the selection keeps the shared handler returning early until the user picks
            // a month.
            this.cmbMes.SelectedIndex = -1;
        }

       

        private void cmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMes.SelectedIndex < 0 || cmbAno.SelectedIndex < 0) return;

            var date1 = new DateTime(int.Parse(cmbAno.SelectedItem.ToString()), int.Parse(cmbMes.SelectedValue.ToString()), 1);
            // For year 2024 and month 2, date1 is 1 February 2024 and date2 is 29 February 2024,
            // the month's last day.
            var date2 = date1.AddMonths(1).AddDays(-1);
        }

        #endregion
        

        #region Private Methods

        #endregion
    }
}
