/*
 * Shows a dialog that lists pre-registered users, filtered by the state, year and academic year
 * chosen in three combo boxes. The constructor fills the combos and gives GetList to the list
 * control as its data source. Every Refresh(null), on load or from the search button, then queries
 * again with the current selections.
 */
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public partial class frmPreInscritos : Dialog
    {
        public frmPreInscritos()
        {
            InitializeComponent();
            this.cmbAno.BindList<AnoList>();
            this.cmbANoLEctivo.BindList<AnoLectivoList>();
            this.cmbEstado.BindList<PIEstados>();
            this.List.SetListMethod(new Func<IEnumerable>(this.GetList));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.List.Refresh(null);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            this.List.Refresh(null);
        }

        private PIUtilizadorList GetList()
        {
            // An empty year or academic-year selection is passed as ID 0. The state is cast to
            // int, and its combo is set with CanHaveNull false.
            return PIUtilizadorList.SelectByEstadoAnosEscolarELectivo((int)this.cmbEstado.GetSelected<PIEstados>(), this.cmbAno.GetSelected<Ano>()?.ID ?? 0, this.cmbANoLEctivo.GetSelected<AnoLectivo>()?.ID ?? 0);
        }

        public static DialogResult Run()
        {
            frmPreInscritos frm = new frmPreInscritos();
            return frm.ShowDialog();
        }
    }
}
