/*
 * Moves every user in one escalão to another for the current school year. The constructor binds
 * both combos to the same escalão list and sets translated captions, and Run shows the form
 * modally and returns its result. On Ok, identical selections are rejected and the dialog stays
 * open. Otherwise the matching users are loaded, and each one gets the new escalão and is saved
 * one by one while a progress bar advances. A message then reports how many users were changed.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    public partial class frmTransformacaoEscalao : QuabeLor.Forms.NewForms.Dialog
    {
        public frmTransformacaoEscalao()
        {
            InitializeComponent();

            this.InitEscalao();
            this.Working = false;

            this.botCancel.Text = MioResources.Cancel;
            this.botOk.Text = MioResources.Ok;
            
            this.cLabel1.Text = MioResources.EscalaoActual;
            this.cLabel2.Text = MioResources.NovoEscalao;

            this.Text = MioResources.TransformacaoEscalao;
        }

        private void InitEscalao()
        {
            // Both combos show the same list by "Nome", so either can select any escalão;
            // botOk_Click compares their SelectedValue as long IDs.
            this.cbEscalaoActual.BindList<EscalaoList>("Nome");
            this.cbNovoEscalao.BindList<EscalaoList>("Nome");
        }

        #region Metodos

        /// <summary>
        /// Returns OK after a completed transfer, or Cancel from botCancel or from closing the
        /// window.
        /// </summary>
        public static DialogResult Run()
        {
            frmTransformacaoEscalao f = new frmTransformacaoEscalao();
            f.ShowDialog();
            return f.DialogResult;
        }


        #endregion Metodos


        #region Propriedades

        private bool working = false;
        /// <summary>
        /// The setter disables both buttons while the update loop runs. Because DoEvents pumps
        /// messages mid-loop, this stops a second Ok click or a Cancel from interrupting the loop.
        /// </summary>
        private bool Working
        {
            get
            {
                return working;
            }
            set
            {
                working = value;
                this.botCancel.Enabled = !value;
                this.botOk.Enabled = !value;
            }
        }
        #endregion Propriedades


        #region Eventos
        private void botOk_Click(object sender, EventArgs e)
        {
            if (Working) return;
            Working = true;

            var utilizadores = new UtilizadorList(Sige3AppBase.Database);

            int total = 0;
            if ((long)this.cbNovoEscalao.SelectedValue == (long)this.cbEscalaoActual.SelectedValue)
            {
                MsgBox.Go(MsgTipo.Info, MioResources.OsEscaloesSelecionadosSaoIguais, MsgBots.Ok);
                // botOk carries DialogResult.OK, so resetting it to None here keeps the dialog
                // open and lets the user pick again.
                DialogResult = DialogResult.None;
                Working = false;
            }
            else
            {
                // Only users in the current escalão for the active school year
                // (Sige3AppBase.AnoLectivoID) are loaded.
                utilizadores.SelectByEscalao(cbEscalaoActual.GetSelected<dbEscalao>(), Sige3AppBase.AnoLectivoID);

                var escNovo = cbNovoEscalao.GetSelected<dbEscalao>();

                // One increment per user, so with 40 users the bar fills after 40 steps.
                this.ProgressBar.Maximum = utilizadores.Count;

                foreach (var item in utilizadores)
                {
                    item.refEscalao = escNovo.ID;
                    item.Update();
                    total++;
                    this.ProgressBar.Increment(1);
                    // Lets the progress bar repaint between saves.
                    MioApplication.DoEvents();
                }

                Working = false;

                // The dialog then closes with OK, since DialogResult was left as botOk's value.
                MsgBox.Go(MsgTipo.Info, MioResources.AlteracaoDe + " " + total.ToString() + " " + MioResources.utilizadoresParaEscalao + " " + escNovo.Nome + " " + MioResources.ComSucesso + ".", MsgBots.Ok);

            }
        }
        
        #endregion Eventos
    }
}
