/*
 * Edits the academic year and school year of one pre-registered user, with its order number shown
 * in a disabled box. On OK it moves the user's state on and records a history row. Run sets Item
 * before ShowDialog, and OnLoad depends on that because it binds every control to Item.
 */
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PIHistoricos;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public partial class frmRenovar : Dialog
    {
        public frmRenovar()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            this.cmbAnoEscolar.Bind<AnoList>(Item, "refAnoEscolaridade");
            this.cmbAnoLectivo.Bind<AnoLectivoList>(Item, "refAnoLectivo");
            this.txtNumero.Bind(Item, "NumeroOrdemAsStr");
            base.OnLoad(e);
        }

        private void mioBotao1_Click(object sender, EventArgs e)
        {
            // An entry in state Aceite goes back to Pendente; any other state becomes Renovado.
            if (Item.Estado == PIEstados.Aceite)
                Item.Estado = PIEstados.Pendente;
            else
                Item.Estado = PIEstados.Renovado;
            // The history row is inserted only when Update reports success. It copies the new
            // state, both years and the current application time.
            if (Item.Update())
            {
                PIHistorico hst = new PIHistorico(Sige3AppBase.Database);
                hst.refAnoLectivo = Item.refAnoLectivo;
                hst.refAnoEscolar = Item.refAnoEscolaridade;
                hst.Estado = Item.Estado;
                hst.Data = Sige3AppBase.Now;
                hst.refPIUtilizador = Item.ID;
                hst.Insert();
            }
        }

        public static DialogResult Run(QuabeLor.Business.PreInscricoes.PIUtilizador pui)
        {
            var frm = new frmRenovar { Item = pui };
            return frm.ShowDialog();
        }
    }
}
