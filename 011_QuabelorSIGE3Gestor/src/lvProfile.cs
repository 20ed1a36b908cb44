/*
 * Lists security profiles, with a Nome column and, for QuabeLor operators, a custom-profile
 * column. Each new profile is created as a custom profile inside a transaction that commits only
 * when its item form returns OK. When the list is shown for an Operador, the new profile is also
 * linked to that operator. A profile is copied by creating a new profile through novoItem and then
 * duplicating each of the source's profile actions with the same CanRun onto it. The Accoes
 * command opens the action tree of the selected profile.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quabelor.SIGE3.Gestor;

using QuabeLor.Business.Profiles;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Business.ProfileActions;
using QuabeLor.Business.Config;
using SecurityNS;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Security;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace Quabelor.SIGE3.Gestor
{
    public class lvProfile : ListViewer
    {
        #region Construtores
        public lvProfile()
        {
            components = null;
            InitializeComponent();

            Action = Securities.Sistema.Profiles;
            this.Title = MioResources.PerfisSeguranca;

            // Items in this list are opened with ivProfile.
            this.SetViewerType<ivProfile>();

            AddDialogCommand<Profile>(MioResources.Accoes, Resources.Ok, tvProfileAction.ShowByProfile);

            // The copy command is gated by CopiarTester.
            AddCommand<Profile>(MioResources.Copiar_Perfil, Resources.icon_edit, CopiarPerfil, CopiarTester);

        }
        #endregion
        #region Variaveis globais
        private System.ComponentModel.IContainer components;
        #endregion
        #region Metodos do ListViewer
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 50);
            // The custom-profile column is shown only to QuabeLor operators.
            if (Sige3AppBase.Info.Operator.IsQuabeLor)
                AddColumn("CustomProfile", MioResources.PerfilUtilizador, 15);
        }
        #endregion
        #region Metodos estáticos Principais

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvProfile, ProfileList>();
        }

        public static DialogResult ShowByOperador(Operador op)
        {
            // Passing op as the parent object is what lets NewItem link a new profile to this
            // operator.
            return Show<lvProfile>(() => ProfileList.GetByOperador(op), op);
        }

        /// <summary>
        /// The previous selection index is saved first and restored later when the form is not
        /// confirmed. The method returns true on every path.
        /// </summary>
        public override bool NewItem(IDBEntityBase obj)
        {
            if (Grid.Selecteds != null && Grid.Selecteds.Count > 0)
                SelectedIndex = Grid.SelectedRows[0].Index;
            else SelectedIndex = -1;
            bool ok = false;
            ok = DoStartTransaction();

            Profile novo = new Profile(Sige3AppBase.Database);
            novo.CustomProfile = true;
            // The temporary insert gives the profile an ID before the form opens, so the
            // OperadorProfile link can reference novo.ID. If the transaction did not start, the
            // form still opens and nothing is committed or rolled back.
            if (ok) novo.InsertTemp();

            //abrir formulario de novo
            DialogResult result;
            if (ok && ParentObject != null && ParentObject is Operador)
            {
                OperadorProfile op = new OperadorProfile(Sige3AppBase.Database);
                op.refOperador = ParentObject.ID;
                op.refSecurityProfile = novo.ID;
                op.Insert();
            }
            result = ItemViewer.ShowForm(ItemViewerType, novo, ParentObject, Action.ActionName);

            if (ok)
            {
                // Any result other than OK rolls back the transaction, which covers the new
                // profile and the operator link.
                if (result == DialogResult.OK) DoCommitTransaction(); else DoRollbackTransaction();
            }
            Refresh();
            Grid.ClearSelection();
            if (result == DialogResult.OK) SelectedIndex = Grid.GetItemIndex(novo);
            // After Refresh the saved index may be out of range; for example, with 3 rows an index
            // of 3 selects nothing, and -1 also selects nothing.
            if (Grid.RowCount > SelectedIndex && SelectedIndex >= 0)
                Grid.Rows[SelectedIndex].Selected = true;
            Grid.ScrollToSelected();
            if (ListChanged != null && result == DialogResult.OK) ListChanged(this, EventArgs.Empty);
            return true;
        }
        /// <summary>
        /// Does the same as NewItem but keeps the current selection and returns the new profile, or
        /// null when the form is not confirmed. CopiarPerfil depends on that null to detect a
        /// cancel.
        /// </summary>
        public Profile novoItem(IDBEntityBase obj)
        {
            if (Grid.Selecteds != null && Grid.Selecteds.Count > 0)
                SelectedIndex = Grid.SelectedRows[0].Index;
            else SelectedIndex = -1;
            bool ok = false;
            ok = DoStartTransaction();

            Profile novo = new Profile(Sige3AppBase.Database);
            novo.CustomProfile = true;
            if (ok) novo.InsertTemp();

            //abrir formulario de novo
            DialogResult result;
            if (ok && ParentObject != null && ParentObject is Operador)
            {
                OperadorProfile op = new OperadorProfile(Sige3AppBase.Database);
                op.refOperador = ParentObject.ID;
                op.refSecurityProfile = novo.ID;
                op.Insert();
            }
            result = ItemViewer.ShowForm(ItemViewerType, novo, ParentObject, Action.ActionName);

            if (ok)
            {
                if (result == DialogResult.OK) DoCommitTransaction(); else DoRollbackTransaction();
            }
            Refresh();
            if (result == DialogResult.OK) SelectedIndex = Grid.GetItemIndex(novo);
            if (Grid.RowCount > SelectedIndex && SelectedIndex >= 0)
                Grid.Rows[SelectedIndex].Selected = true;
            Grid.ScrollToSelected();
            if (ListChanged != null && result == DialogResult.OK) ListChanged(this, EventArgs.Empty);
            if (result != DialogResult.OK) return null;
            return novo;
        }

        public static Profile ShowSelect()
        {
            return ShowSelect<lvProfile, Profile>(ProfileList.GetAll());
        }
        #endregion

        #region Metodo para copiar Perfis
        public bool CopiarPerfil(IDBEntityBase obj)
        {
            // The source actions are read before novoItem runs, so only the original profile's
            // actions are copied.
            ProfileActionList ListaAccoesPerfil = ProfileActionList.GetByProfile((Profile)obj);
            Profile Perfil = novoItem(obj);
            // A cancelled copy still returns true.
            if (Perfil == null) return true;//foi cancelado               
            foreach (ProfileAction AccoesPerfil in ListaAccoesPerfil)
            {
                // novoItem has already committed or rolled back its transaction, so these copies
                // are inserted and updated outside it.
                ProfileAction Pep = new ProfileAction(Sige3AppBase.Database, AccoesPerfil.ActionName, false);
                Pep.Insert();
                Pep.deleted = 0;
                Pep.refProfile = Perfil.ID;
                Pep.CanRun = AccoesPerfil.CanRun;
                // The first failed Update stops the loop and returns false; copies made before it
                // stay in place.
                if (!Pep.Update()) return false;
            }
            return true;
        }

        /// <summary>
        /// Allows copying only when exactly one row is selected. An empty grid also returns true.
        /// </summary>
        public bool CopiarTester(IDBEntityBase obj)
        {
            if (Grid.Rows.Count > 0)
                if (Grid.SelectedRows.Count != 1) return false;
            return true;
        }
        #endregion
        #region Métodos de infraestrutira
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           
        }
        #endregion
    }
}
