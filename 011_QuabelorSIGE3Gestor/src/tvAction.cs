/*
 * Tree view of Action entities that works in two modes. ShowAll edits the actions themselves: a
 * check box sets Disponivel, changing a group copies its value to all descendants, and a command
 * adds child actions under groups. ShowSelect edits one profile's permissions instead: a node is
 * checked when a ProfileAction exists for that action and profile, and toggling only marks the
 * action's HaveUpdates flag. Save walks the tree and writes flagged actions, either as
 * ProfileAction rows or as the action itself. It is called by the added Save button, or after
 * confirmation when the parent form closes with pending flags.
 */
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Actions;
using QuabeLor.Business.Profiles;
using QuabeLor.Business.ProfileActions;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace Quabelor.SIGE3.Gestor
{

    public partial class tvAction : TreeViewer
    {
        /// <summary>
        /// When true (set only by ShowSelect), Save writes ProfileAction rows instead of the Action
        /// entities.
        /// </summary>
        private bool IsProfile = false;
        /// <summary>
        /// Set by SaveProfileNode once a flagged node is written. ShowSelect turns it into OK,
        /// otherwise No.
        /// </summary>
        private bool hadChanges=false;
        /// <summary>
        /// ID of the profile whose ProfileAction rows are edited; used only in profile mode.
        /// </summary>
        private long refprofile;
        public tvAction()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.ActionTree;
            Title = MioResources.ListaAcoes;
            setViewer<Seguranca.ivAction>();
            GetChildren = ChildrenFromList;
            OnNodeChange=ItemChangedDisponivel;
            // Every entity in the tree is treated as an Action here and in the other delegates.
            GroupTester=delegate(IDBEntityBase p) { return (p as Action).IsGroup; };
            // Extra Save button, matched to btnAlterar's height, that saves and closes the host
            // form with OK.
            CButton b = new CButton();
            b.Height = btnAlterar.Height;
            b.Icone=QuabeLor.Resources.Properties.Resources.Ok;
            b.ImageAlign=System.Drawing.ContentAlignment.MiddleCenter;
            b.Text = MioResources.Salvar;
            b.TextImageRelation=TextImageRelation.ImageBeforeText;
            b.Click+=new System.EventHandler(b_Click);
            ButtonPanel.Controls.Add(b);
            DoubleClick+=new System.EventHandler(this.tvAction_DoubleClick);
            
        }

        void ParentForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The prompt appears only if some node still carries HaveUpdates. The event is never
            // cancelled, so the form closes whether or not the user saves.
            if(HaveUpdates())
                if (MsgBox.AskYesOrNo(MioResources.Existem_dados_por_salvar + "\r\n" + 
                                        MioResources.Salvar_antes_de_fechar_)) Save();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Subscribed on load because ParentForm is only available once the control sits inside
            // a form.
            ParentForm.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.ParentForm_FormClosing);
        }

        private void b_Click(object sender, System.EventArgs e)
        {
            // Save clears every HaveUpdates flag, so the FormClosing handler raised by Close finds
            // nothing pending and does not prompt.
            Save();
            ParentForm.DialogResult=System.Windows.Forms.DialogResult.OK;
            ParentForm.Close();
        }
        
		public static DialogResult ShowAll()
        {
            tvAction tv=new tvAction();
            tv.AddDialogCommand<Action>(MioResources.AcrescentarFilho, null, tv.AdicionarFilho);
            // In edit mode a check change writes Disponivel directly on the action.
            tv.CheckChanged = (b,i) => (i as Action).Disponivel = b;
            tv.CheckTester = (p) => (p as Action).Disponivel;
            return Show(tv);
        }


        public DialogResult AdicionarFilho(Action a)
        {
            DialogResult r = DialogResult.Cancel;
            if (a == null) return r;
            // Only groups may get children. The new action is pre-flagged and named under its
            // parent, and the tree is rebuilt only if its form returns OK.
            if ((a as Action).IsGroup)
            {
                Action next = new Action(Sige3AppBase.Database);
                next.HaveUpdates=true;
                next.ParentName = a.Name;
                r = ItemViewer.ShowForm(new Seguranca.ivAction(), next);
                if (r == DialogResult.OK) BuildTree();
            }
            else
                MsgBox.Go(MsgTipo.Erro, MioResources.OElementoSelecionadoNaoEumGrupo, MsgBots.Ok);
            return r;
        }

        public static DialogResult ShowSelect(Profile prof)
        {
            tvAction tv = new tvAction();
            tv.HideAll();
            tv.refprofile = prof.ID;
            tv.CheckChanged = new Sub<bool, IDBEntityBase>(tv.onSelected);
            // A node's checked state reflects whether a ProfileAction row exists for the action's
            // name and this profile.
            tv.CheckTester = (action) => ProfileActionList.GetByActionName((action as Action).Name, prof.ID)!=null;
            tv.IsProfile = true;
            Show(tv);
            // Read after Show returns, so it covers every save made while the viewer was open.
            if (tv.hadChanges) return DialogResult.OK;
            else return DialogResult.No;
        }

        #region Getters
        /// <summary>
        /// With neither list nor parent it returns all actions unsorted. Otherwise it returns the
        /// parent's children, sorted by description.
        /// </summary>
        static ActionList ChildrenFromList(IDBEntityListBase list, IDBEntityBase parent)
        {                   
            string pname = "";
            if (list == null && parent == null)
            {
                return ActionList.GetAll();
            }
            if (parent != null)
            {
                list= ActionList.GetAll();
                pname = (parent as Action).Name;
            }
            ActionList l = ActionList.GetByParent(parent as Action);
            l.Sort(SortDescription);
            return l;
        }

        private static int SortDescription(Action a1, Action a2)
        {
            return MioCompare.String(a1.Description, a2.Description);
        }
        
        /// <summary>
        /// For a group, Disponivel is copied recursively. For example, a group holding a subgroup
        /// with one leaf sets all three to the group's value. It returns false for non-Action or
        /// non-group items.
        /// </summary>
        public bool ItemChangedDisponivel(IDBEntityBase item)
        {
            if (!(item is Action)) return false;
            if (!(item as Action).IsGroup) return false;
            Action a = item as Action;
            foreach (Action act in a.Childs)
            {
            	act.Disponivel = a.Disponivel;
            	ItemChangedDisponivel(act);
            }
            ValidateChildren();
            return true;
        }

        #endregion
        

        #region Setters
        

        void tvAction_DoubleClick(object sender, System.EventArgs e)
        {
        }
        
/// <summary>
/// Unflagged nodes are skipped. A checked node inserts a new ProfileAction or undeletes the
/// existing one, and an unchecked node soft-deletes any existing row. For a group, each child is
/// flagged through onSelected. Save visits children after their parent, so those flags are still
/// picked up in the same pass.
/// </summary>
void SaveProfileNode(TreeNode node)
        {
        	Action action = node.Tag as Action;
        	if (!action.HaveUpdates) return;
        	if (node.Checked)
        	{
        		ProfileAction pa = ProfileActionList.GetByActionName(action.Name, refprofile);
        		if (pa == null)
            		{
            			pa = new ProfileAction(Sige3AppBase.Database, "", false);
                		pa.ActionName = action.Name;
                		pa.refProfile= refprofile;
                		pa.CanRun=100000;
                		pa.Insert();
            		}
            		else
            		{
                		pa.deleted=Deleteds.Undeleted;
                		pa.Update();            			
            		}
        	}
        	else
        	{
        		ProfileAction pa = ProfileActionList.GetByActionName(action.Name, refprofile);
        		if (pa!=null)
        		{
        			pa.deleted = Deleteds.Deleted;
        			pa.Update();
        		}
        	}
        	if (action.IsGroup)
        	{
        		foreach(Action a in action.Childs)
				onSelected(node.Checked, a);
        	}
        	hadChanges=true;
        }
        /// <summary>
        /// Only marks the action; nothing is written until Save.
        /// </summary>
        public void onSelected(bool check, IDBEntityBase a)
        {
            Action action = a as Action;
            action.HaveUpdates = true;
        }
        #endregion

        /// <summary>
        /// Returns null for nodes whose Tag is not an Action. Callers skip those nodes but still
        /// descend into their children.
        /// </summary>
        public Action GetAction(TreeNode tv)
        {
        	return tv.Tag as Action;
        }
        
        public void Save()
        {
        	Save(tree.Nodes);
        }

        public bool HaveUpdates()
        {
        	return HaveUpdates(tree.Nodes);
        }

        /// <summary>
        /// Depth-first, parent before children. Each action's flag is cleared after it is written.
        /// </summary>
        public void Save(TreeNodeCollection tnc)
        {
        	foreach(TreeNode tv in tnc)
        	{
                Action action = GetAction(tv);
                if (action != null)
                {
                    if (IsProfile) SaveProfileNode(tv);
                    else action.UpdateIfMeeded();
                    action.HaveUpdates = false;
                }
        		Save(tv.Nodes);
        	}
        }

        /// <summary>
        /// Searches depth-first and stops at the first flagged action.
        /// </summary>
        public bool HaveUpdates(TreeNodeCollection tnc)
        {
            foreach (TreeNode tv in tnc)
            {
                Action action = GetAction(tv);
                if (action != null && action.HaveUpdates)
                    return true;
                if (HaveUpdates(tv.Nodes))
                    return true;
            }
            return false;
        }

        void tree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            
        }
    }

}
