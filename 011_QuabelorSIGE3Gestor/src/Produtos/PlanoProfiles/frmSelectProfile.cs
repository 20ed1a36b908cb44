/*
 * A modal dialog lets the user choose, for each account type, whether to change its plan profile,
 * which profile to use and whether it is active, and gathers all of it into one
 * ChangeProfileResult. Each type's main checkbox enables that type's picker button and, except for
 * the financial type, its active checkbox, and records a Change flag. Picker buttons open a list
 * filtered by account type and store the chosen profile and show its name. Run shows the dialog,
 * writes the dialog result into that same object and returns it, whether the user confirmed or
 * cancelled.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.SIGE3.Gestor.Produtos.PlanoProfiles
{
    public partial class frmSelectProfile :FormMioBase
    {

        #region Variaveis privadas

        /// <summary>
        /// Built once in the constructor and changed by every event handler; Run returns this same
        /// instance to the caller.
        /// </summary>
        private ChangeProfileResult _PerfisSelecionados;

        #endregion

        #region Propriedades

        private ChangeProfileResult PerfisSelecionados { get { return _PerfisSelecionados; } }

        #endregion

        #region Construtor

        public frmSelectProfile()
        {
            InitializeComponent();
            _PerfisSelecionados = new ChangeProfileResult();
            // These profiles start null, so a type whose picker was never used, or never returned
            // a choice, reaches the caller with a null profile.
            _PerfisSelecionados.Normal = null;
            _PerfisSelecionados.Subsidiado = null;
            _PerfisSelecionados.ArtigosApoio = null;
            _PerfisSelecionados.Manuais = null;
            _PerfisSelecionados.Suplementos = null;

            // The designer captions are overwritten with resource strings, so the text shown comes
            // from MioResources rather than from the hard-coded designer values.
            mioLabel1.Text = MioResources.PerfilFinanceiro;
            mioBotao1.Text = MioResources.Ok;
            mioBotao2.Text = MioResources.Cancel;
            mioLabel2.Text = MioResources.PerfilSubsidiado;
            mioLabel3.Text = MioResources.PerfilArtigoApoio;
            mioLabel4.Text = MioResources.PerfilManuaisEscolares;
            mioLabel5.Text = MioResources.Activo;
            mioLabel6.Text = MioResources.PerfilSuplementos; 

            this.Text = MioResources.SelecionePerfil;
        }

        #endregion

        #region Funcoes Publicas

        /// <summary>
        /// ShowDialog blocks until the form closes: the Ok button yields DialogResult.OK, and the
        /// Cancel button or Escape (it is the CancelButton) yields Cancel. The selections are
        /// returned in either case, so Result has to be checked before they are used.
        /// </summary>
        public static ChangeProfileResult Run()
        {
            var frm = new frmSelectProfile();
            frm.PerfisSelecionados.Result = frm.ShowDialog();
            return frm.PerfisSelecionados;
        }

        #endregion

        #region Eventos

        private void chkNormal_CheckedChanged(object sender, EventArgs e)
        {
            // The financial type has no active checkbox, so only the picker is toggled. Unchecking
            // keeps any profile and text chosen earlier; only ChangeNormal goes false.
            sbProfile.Enabled = chkNormal.Checked;
            _PerfisSelecionados.ChangeNormal = chkNormal.Checked;
        }

        private void chkSubsidios_CheckedChanged(object sender, EventArgs e)
        {
            sbSubPerfil.Enabled = chkSubsidios.Checked;
            // The active checkbox is only disabled here, never unchecked, so an ActivaSubsidiado
            // value set earlier stays after the type is unchecked.
            psActivado.Enabled = chkSubsidios.Checked;
            _PerfisSelecionados.ChangeSubsidiado = chkSubsidios.Checked;
        }

        private void chkApoio_CheckedChanged(object sender, EventArgs e)
        {
            sbSubAAPerfil.Enabled = chkApoio.Checked;
            paactivado.Enabled = chkApoio.Checked;
            _PerfisSelecionados.ChangeArtigosApoio = chkApoio.Checked;
        }

        private void chkManuais_CheckedChanged(object sender, EventArgs e)
        {
            sbSubLivPerfil.Enabled = chkManuais.Checked;
            pmactivado.Enabled = chkManuais.Checked;
            _PerfisSelecionados.ChangeManuais = chkManuais.Checked;
        }

        private void sbProfile_Click(object sender, EventArgs e)
        {
            PlanoProfile sel;
            // The list offers only profiles of the Normal account type. The other pickers follow
            // the same steps with a different account type, text box and result field.
            sel = ListViewer.ShowSelect<lvPlanoProfiles, PlanoProfile>(PlanoProfileList.GetByContaTipos(ContaTipos.Normal));
            // ShowSelect gives null when nothing is picked; the reference check then keeps the
            // previous choice and text. Comparing by reference means any == overload on
            // PlanoProfile plays no part.
            if (!object.ReferenceEquals(sel, null))
            {
                tbProfile.Text = sel.Nome;
                _PerfisSelecionados.Normal = sel;
            }
        }

        private void sbSubPerfil_Click(object sender, EventArgs e)
        {
            PlanoProfile sel;
            sel = ListViewer.ShowSelect<lvPlanoProfiles, PlanoProfile>(PlanoProfileList.GetByContaTipos(ContaTipos.Subsidiada));
            if (!object.ReferenceEquals(sel, null))
            {
                tbSubPerfil.Text = sel.Nome;
                _PerfisSelecionados.Subsidiado = sel;
            }
        }

        private void sbSubAAPerfil_Click(object sender, EventArgs e)
        {
            PlanoProfile sel;
            sel = ListViewer.ShowSelect<lvPlanoProfiles, PlanoProfile>(PlanoProfileList.GetByContaTipos(ContaTipos.Artigos_de_apoio));
            if (!object.ReferenceEquals(sel, null))
            {
                tbSubAAPerfil.Text = sel.Nome;
                _PerfisSelecionados.ArtigosApoio = sel;
            }
        }

        private void sbSubLivPerfil_Click(object sender, EventArgs e)
        {
            PlanoProfile sel;
            sel = ListViewer.ShowSelect<lvPlanoProfiles, PlanoProfile>(PlanoProfileList.GetByContaTipos(ContaTipos.Livros));
            if (!object.ReferenceEquals(sel, null))
            {
                tbSubLivPerfil.Text = sel.Nome;
                _PerfisSelecionados.Manuais = sel;
            }
        }

        private void psActivado_CheckedChanged(object sender, EventArgs e)
        {
            // This box can only be toggled while chkSubsidios is checked, because only that
            // handler enables it.
            _PerfisSelecionados.ActivaSubsidiado = psActivado.Checked;
        }

        private void paactivado_CheckedChanged(object sender, EventArgs e)
        {
            _PerfisSelecionados.ActivaArtigosApoio = paactivado.Checked;
        }

        private void pmactivado_CheckedChanged(object sender, EventArgs e)
        {
            _PerfisSelecionados.ActivaManuais = pmactivado.Checked;
        }

        private void chkSuplementos_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the other types: the picker and active checkbox follow the checkbox,
            // and ChangeSuplementos records it.
            sbSubSupPerfil.Enabled = chkSuplementos.Checked;
            psupactivado.Enabled = chkSuplementos.Checked;
            _PerfisSelecionados.ChangeSuplementos = chkSuplementos.Checked;
        }

        private void psupactivado_CheckedChanged(object sender, EventArgs e)
        {
            _PerfisSelecionados.ActivaSuplementos = psupactivado.Checked;
        }

        private void sbSubSupPerfil_Click(object sender, EventArgs e)
        {
            PlanoProfile sel;
            sel = ListViewer.ShowSelect<lvPlanoProfiles, PlanoProfile>(PlanoProfileList.GetByContaTipos(ContaTipos.Suplementos));
            if (!object.ReferenceEquals(sel, null))
            {
                tbSubSupPerfil.Text = sel.Nome;
                _PerfisSelecionados.Suplementos = sel;
            }
        }

        private void sbVisitaEstudo_Click(object sender, EventArgs e)
        {
            PlanoProfile sel;
            // Filtered to the VisitasEstudo account type; the choice goes to VisitasEstudo and
            // tbVisitaEstudo.
            sel = ListViewer.ShowSelect<lvPlanoProfiles, PlanoProfile>(PlanoProfileList.GetByContaTipos(ContaTipos.VisitasEstudo));
            if (!object.ReferenceEquals(sel, null))
            {
                tbVisitaEstudo.Text = sel.Nome;
                _PerfisSelecionados.VisitasEstudo = sel;
            }
        }

        private void chkVisitaEstudo_CheckedChanged(object sender, EventArgs e)
        {
            // Enables both the picker and pVisitaactivado, and records ChangeVisitasEstudo from
            // the same checked state.
            sbVisitaEstudo.Enabled = chkVisitaEstudo.Checked;
            pVisitaactivado.Enabled = chkVisitaEstudo.Checked;
            _PerfisSelecionados.ChangeVisitasEstudo = chkVisitaEstudo.Checked;
        }

        #endregion
    }
}
