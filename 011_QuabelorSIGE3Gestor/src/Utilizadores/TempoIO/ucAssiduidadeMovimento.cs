/*
 * Shows one time-clock movement as a row: InitMovimento copies a RelogioRegisto's direction icon,
 * in/out text, reason, notes and time into the designer's labels, replacing their sample texts.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Acessos;
using QuabeLor.Business;
using QuabeLor.Business.TempoIO;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class ucAssiduidadeMovimento : UserControl
    {
        public ucAssiduidadeMovimento()
        {
            InitializeComponent();
        }

        private void mioTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }


        internal void InitMovimento(RelogioRegisto item)
        {
            this.pictureBox1.Image = item.IconeSentido;
            lMovimento.Text = item.InOutAsStr;
            lMotivo.Text = item.MotivoAsStr;
            lObs.Text = item.Obs;
            // Only hour and minute are shown, each padded to two digits, so 8:05:30 becomes
            // "08:05".
            lData.Text = item.Data.Hour.ToString("00") + ":" + item.Data.Minute.ToString("00");
        }
    }
}
