/*
 * Enrols or unenrols a batch of users in one school year. The constructor fills the year list and
 * preselects the application's current year. The caller must set Selecteds to the grid rows before
 * OK is clicked. The click handler then walks those rows, advances the progress bar, and inserts
 * or deletes one user-year link per row according to the Add/Remove radio choice.
 */
#region

using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;

#endregion

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public partial class frmUtilizadorAnoLectivo : Form
    {
        public frmUtilizadorAnoLectivo()
        {
            InitializeComponent();

            AnoLectivoList tmp = AnoLectivoList.SelectAll(Sige3AppBase.Database);

            cmbAnoLectivo.DataSource = tmp;
            cmbAnoLectivo.DisplayMember = "Nome";
            cmbAnoLectivo.ValueMember = "ID";
            // Preselects the current year. The handler later casts SelectedValue to long, so the
            // bound ID values must be boxed longs.
            cmbAnoLectivo.SelectedValue = Sige3AppBase.AnoLectivoID; 
        }

        public DataGridViewSelectedRowCollection Selecteds { get; set; }

        private void botOK_Click(object sender, EventArgs e)
        {
            // Every inserted link takes the default escalao, so the batch stops before touching
            // any row when none is configured.
            if (MioApplication.SIGE.Gestor.Params.EscalaoDefault == null)
            {
                MsgBox.ShowError("É necessário configurar o escalão por defeito.");
                return;
            }
            int contador = 0;
            if (cmbAnoLectivo.SelectedValue != null)
            {
                
                // The bar moves one step per row: with 3 selected rows it reaches 1, 2, then 3,
                // which equals Maximum.
                Progress.Maximum = Selecteds.Count;

                foreach (DataGridViewRow row in Selecteds)
                {
                    contador++;
                    Progress.Value = contador;

                    // Processes pending window messages so the bar repaints while the loop runs.
                    Application.DoEvents();

                    var user = (row.DataBoundItem as UtilizadorInfo).Utilizador;

                    var tmpUtilizadorAnoLectivo = UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(Sige3AppBase.Database, user.ID, (long)cmbAnoLectivo.SelectedValue);

                    // If a link exists, Add mode leaves it alone and Remove mode deletes it. If
                    // there is no link, only Add mode inserts one, so Remove on an unenrolled user
                    // does nothing.
                    if (tmpUtilizadorAnoLectivo != null)
                    {
                        if (chkAdd.Checked) continue;
                        if (chkRemove.Checked) tmpUtilizadorAnoLectivo.Delete();
                    }
                    else
                    {
                        if (chkAdd.Checked)
                        {
                            tmpUtilizadorAnoLectivo = new UtilizadorAnoLectivo(Sige3AppBase.Database);
                            tmpUtilizadorAnoLectivo.refUtilizador = user.ID;
                            tmpUtilizadorAnoLectivo.refAnoLectivo = (long)cmbAnoLectivo.SelectedValue;
                            tmpUtilizadorAnoLectivo.refEscalao = MioApplication.SIGE.Gestor.Params.EscalaoDefault.ID;
                            tmpUtilizadorAnoLectivo.refEstabelecimento =
                                MioApplication.PostoPC.refEstablecimento;
                            tmpUtilizadorAnoLectivo.Insert();
                        }
                    }
                }
            }
        }
    }
}
