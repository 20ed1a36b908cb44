using System;
using System.Windows.Forms;
using Quabelor.SIGE3.Gestor;

using QuabeLor.Business.Profiles;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Resources.Properties;
using QuabeLor.Business.ProfileActions;
using SecurityNS;
using QuabeLor.Strings;

namespace Quabelor.SIGE3.Gestor
{
    /// <summary>
    /// Shows one profile's actions as a tree whose levels come from each action's ParentName.
    /// ShowByProfile builds the viewer and wires its delegates: child lookup, group test,
    /// node-change cascade and icon choice. Changing a group copies its CanRun down to every
    /// descendant through the cached action list. Editing is possible only for custom profiles or
    /// QuabeLor operators. After the action set is changed through ShowActions, the cache is
    /// cleared and the tree is rebuilt.
    /// </summary>
    public class tvProfileAction : TreeViewer
    {
        #region Atributos
        private System.ComponentModel.IContainer components = null;

        private Profile profile;

        private ProfileActionList _all;
        /// <summary>
        /// Loaded once per profile on first read and returns null while profile is unset.
        /// ShowActions clears _all so the next read reloads it.
        /// </summary>
        private ProfileActionList all
        {
            get
            {
                if(profile == null) return null;
                if (_all == null) _all = ProfileActionList.GetByProfile(profile);
                return _all;
            }
        }
        #endregion
        #region Contrutores
        public tvProfileAction(QuabeLor.Business.Profiles.Profile prof)
        {
            InitializeComponent();
            Title = MioResources.AcoesPerfil+": "+prof.Nome;

            setViewer<ivProfileAction>();

            // Editing is allowed on custom profiles, or on any profile when the operator
            // IsQuabeLor. Without edit rights the edit button is hidden as well as disabled.
            bool canEdit = prof.CustomProfile || Sige3AppBase.Info.Operator.IsQuabeLor;

            CanEdit = canEdit;
            HideEdit = !canEdit;
            Action = Securities.QuabeLor.ProfileActionTree;

            if (canEdit)
            {
                Command<ProfileAction> setProfileActionCmd = AddDialogCommand<ProfileAction>(MioResources.AlterarAcoesSeguranca, Resources.Edit, (p) =>
                {
                    return ShowActions(prof);
                }, Securities.QuabeLor.ActionTree.ActionName);
                // Marks the command with ItemCommand set to false.
                setProfileActionCmd.ItemCommand = false;
            }

            HideNew = true;
            HideApagar = true;
            CanNew = false;
            CanDelete = false;

            // Assigned last in the constructor; the all property and ChildrenFromList read it.
            profile = prof;
        }
        #endregion
        #region viewers static
        public static DialogResult ShowSelectProfile()
        {
            Profile p = lvProfile.ShowSelect();
            // A cancelled profile selection returns DialogResult.None without opening the tree.
            if (p == null) return DialogResult.None;
            return ShowByProfile(p);
        }
        #endregion
        #region show procedimentos estáticos
        public static DialogResult ShowByProfile(Profile prof)
        {
            tvProfileAction tv = new tvProfileAction(prof);
            tv.GetChildren = tv.ChildrenFromList;
            tv.GroupTester = (p) => ((ProfileAction)p as ProfileAction).Action.IsGroup;
            tv.OnNodeChange = tv.ItemChanged;
            tv.Imagens.Images.Add(Resources.documento);
            tv.Imagens.Images.Add(Resources.editar);
            tv.Imagens.Images.Add(Resources.icon_ok);
            // The icon indexes returned by GetIndex follow the order of the three images added
            // above.
            tv.ImageIndex = GetIndex;

            return TreeViewer.Show(tv);
        }

        private static int GetIndex(IDBEntityBase profa)
        {
            if (!(profa is ProfileAction)) return -1;
            ProfileAction pa = profa as ProfileAction;
            // CRUD actions below 100000 use image 0 (documento) and the rest use image 1 (editar).
            // Non-CRUD actions use image 2 (icon_ok), and a non-ProfileAction gets -1.
            if (pa.Action.IsCrud) return ((ProfileAction)pa).CanRun < 100000 ? 0 : 1;
            else return 2;
        }

        /// <summary>
        /// Only groups propagate. Each child gets the group's CanRun, is saved, and is then
        /// processed in turn, so a group set to 100000 pushes 100000 to its children and
        /// grandchildren. Update results are not checked, and the method returns true once a group
        /// has been handled.
        /// </summary>
        private bool ItemChanged(IDBEntityBase item)
        {
            if (!(item is ProfileAction)) return false;
            if (!(item as ProfileAction).Action.IsGroup) return false;

            ProfileAction pa = item as ProfileAction;
            ProfileActionList children = ChildrenFromList(all, pa);
            foreach (ProfileAction child in children)
            {
                child.CanRun = pa.CanRun;
                child.Update();
                ItemChanged(child);
            }
            return true;
        }

        #endregion
        #region Métodos de TreeViewer
        /// <summary>
        /// When both arguments are null, returns the profile's whole action list unfiltered.
        /// Otherwise it keeps the entries whose ParentName equals the parent's ActionName. A null
        /// parent uses "", which matches entries whose ParentName is empty.
        /// </summary>
        private ProfileActionList ChildrenFromList(IDBEntityListBase list, IDBEntityBase parent)
        {
            string par = "";
            if (list == null && parent == null)
            {
                return ProfileActionList.GetByProfile(profile);
            }
            if (parent != null && parent is ProfileAction && (parent as ProfileAction).Action != null) par = ((ProfileAction)parent as ProfileAction).ActionName;
            if (list == null) list = ProfileActionList.GetByProfile(profile);
            ProfileActionList children = new ProfileActionList(Sige3AppBase.Database);
            if (list is ProfileActionList)
            {
                // Any list that is not a ProfileActionList yields an empty result.
                foreach (ProfileAction pa in (ProfileActionList)list) if (pa.Action.ParentName == par) children.Add(pa);
            }
            return children;
        }
        #endregion
        #region Métodos de Visualização
        public DialogResult ShowActions(Profile p)
        {
            DialogResult r = tvAction.ShowSelect(p);
            // Only a confirmed selection clears the cached list and rebuilds the tree.
            if (r == DialogResult.OK) { _all = null; BuildTree(); }
            return r;
        }
        #endregion
        #region Métodos de infraestrutura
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
            this.SuspendLayout();
            // 
            // tvProfileAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "tvProfileAction";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
