/*
 * Shows the user editor in a dialog and ties card reader connection to the lifetime of the form
 * that hosts it. When the control gets a parent form, it shrinks its own height and subscribes to
 * that form's Shown and FormClosed events. Shown connects the card readers to lercartao outside
 * design mode, and FormClosed disconnects them. The static Show overloads build the viewer, set
 * the user plus either a citizen card or the card-view flag, and open it as a dialog. ShowInsert
 * creates a temporary user in a group and returns it only when the dialog ends with OK.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;

using QuabeLor.Forms.NewForms;
using System.Drawing;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Copyright;
using QuabeLor.Data;
using QuabeLor.Hardware;
using QuabeLor.Resources.Properties;
using QuabeLor.Types;
using QuabeLor.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Sige3.Business;


namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public partial class ivUtilizadores : ItemViewer
    {
        private void ivUtilizadores_ParentChanged(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                // Shrinks by the gap between cTipo and Tabs, less the ribbon and 4 pixels; e.g.
                // Tabs.Top 200, cTipo.Bottom 120, Ribbon.Height 30 gives 46 pixels less.
                Height -= Tabs.Top - cTipo.Bottom - Ribbon.Height - 4;
                this.ParentForm.Shown += ParentForm_Shown;
                this.ParentForm.FormClosed += ParentForm_FormClosed;
            }
        }

        void ParentForm_Shown(object sender, EventArgs e)
        {
            if (!MioEnv.InDesignMode)
            {
                Sige3AppBase.Instance.CardReadersConnect(lercartao);
            }
        }

        void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs without the design-mode check that guards the connect call.
            Sige3AppBase.Instance.CardReadersDisConnect(lercartao);
        }

        public static DialogResult Show(Utilizador user, CartaoCidadao cc)
        {
            ivUtilizadores iv = new ivUtilizadores();
            iv.CCidadao = cc;
            iv.Obj = user;
            return Dialog.ShowControl(iv, SystemColors.Control);
        }

        public static DialogResult Show(Utilizador user)
        {
            return ShowForm<ivUtilizadores>(user);
        }

        public static DialogResult Show(Utilizador user, bool vercartao)
        {
            ivUtilizadores iv = new ivUtilizadores(); 
            iv.Obj = user;
            iv.SeeCard = vercartao;
            return Dialog.ShowControl(iv, SystemColors.Control);
        }


        public static Utilizador ShowInsert(UtilizadorGrupo ug)
        {
            Utilizador user = new Utilizador(Sige3AppBase.Database);

            user.InsertTemp();

            user.Grupos.AddGrupo(ug);

            // On any result other than OK the caller gets null, not the temporary user.
            if (ShowForm<ivUtilizadores>(user) == DialogResult.OK) 
                return user;
            else
                return null;
        }

        private void InitBotoes()
        {
            btnCopiaHorarioTurma.Icone = QuabeLor.Resources.Properties.Resources.turma_horario;
            btnTurmas.Icone = QuabeLor.Resources.Properties.Resources.turma_edita;
            btnGrupos.Icone = QuabeLor.Resources.Properties.Resources.utilizadores_editar;
            btnDisciplinas.Icone = QuabeLor.Resources.Properties.Resources.disciplina;

        }
    }
}
