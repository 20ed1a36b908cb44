/*
 * Builds the list screen for the classes (turmas) of an activity level, listed by name. ShowAll
 * lists every class. ShowByNivel, the target of the level screen's Turmas command, lists one
 * level's classes through GetTurmas. A Horario command on a selected class opens
 * lvActividadeTurmaHorario.ShowByTurma, the next step down the chain. A class created while a
 * parent is set is tied to it through refNivel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.ActividadeNivels;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class lvActividadeTurma : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvActividadeTurma()
        {
            InitializeComponent();

            base.SetViewerType<QuabeLor.SIGE3.Gestor.Actividades.ivActividadeTurma>();

            base.Icon = QuabeLor.Resources.Properties.Resources.turma;

            // The title is joined at run time from two resource strings with " - " between them,
            // so it follows the current language of those resources.
            base.Title = MioResources.Atividades + " - " + MioResources.Turmas;

            // This passes the method group lvActividadeTurmaHorario.ShowByTurma, so that method's
            // parameter must stay an ActividadeTurma for the call to compile.
            base.AddDialogCommand<ActividadeTurma>(MioResources.Horario, Resources.Properties.Resources.Horario, lvActividadeTurmaHorario.ShowByTurma, Securities.Utilizadores.Actividades.ActividadesTurmaHorario.ActionName, string.Empty);

            base.Action = Securities.Utilizadores.Actividades.ActividadesTurmas;
        }

        protected override void DataBind()
        {
            base.DataBind();
            base.AddColumn("Nome", MioResources.Nome, 100);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // With a parent level whose ID is 7, the new class gets refNivel 7. With no parent,
            // the field is left unset here. The cast has the same precondition as in the level
            // screen: the base must create an ActividadeTurma that is also a tblActividadeTurma.
            if (ParentObject != null)
                ((item as QuabeLor.Business.ActividadeTurmas.ActividadeTurma) as tblActividadeTurma).refNivel = ParentObject.ID;
            return item;
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvActividadeTurma, QuabeLor.Business.ActividadeTurmas.ActividadeTurmaList>();
        }

        public static DialogResult ShowByNivel(QuabeLor.Business.ActividadeNivels.ActividadeNivel nivel)
        {
            // The level screen passes this signature as a delegate to
            // AddDialogCommand<ActividadeNivel>, so changing its parameter type breaks that
            // command.
            return Show<lvActividadeTurma, QuabeLor.Business.ActividadeNivels.ActividadeNivel>(p => p.GetTurmas(), nivel, nivel, string.Empty);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, and the call always
            // continues to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
        #endregion
    }
}
