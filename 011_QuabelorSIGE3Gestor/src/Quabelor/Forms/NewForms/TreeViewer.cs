/*
 * A WinForms control that shows database entities as a tree and offers buttons to add, edit,
 * delete, select or close, plus a text search across the nodes. The tree is built only from
 * caller-supplied delegates, so GetChildren, GroupTester and OnNodeChange must be set before
 * BuildTree or Show runs. The add and edit buttons also rely on setViewer having been called.
 * BuildTree records every node in AllNodes in depth-first order, and AfterSelect keeps
 * SelectedIndex pointing into that list; search and Next scan the list from that position.
 * Checkbox changes spread down to children and up to ancestors, and are reported through
 * CheckChanged and OnNodeChange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using QuabeLor.Data;
using QuabeLor.Strings;
using QuabeLor.Applications;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms.NewForms
{
    public class TreeViewer : Viewer, IShearchProvider
    {
        /// <summary>
        /// The result is the first type argument. BuildTree calls this once with (null, null) to
        /// get the full list kept in List, then with (List, parent) for each level, where a null
        /// parent means the roots.
        /// </summary>
        public Func<IDBEntityListBase, IDBEntityListBase, IDBEntityBase> GetChildren;
        /// <summary>
        /// Returns true when an entity can have children, so BuildTree recurses into it.
        /// </summary>
        public Func<bool, IDBEntityBase> GroupTester;
        public Func<bool, IDBEntityBase> OnNodeChange;
        /// <summary>
        /// Gives the initial checked state. If this or CheckChanged is missing, BuildTree sets it
        /// to a constant true and leaves checkboxes off.
        /// </summary>
        public Func<bool, IDBEntityBase> CheckTester;
        public Sub<bool, IDBEntityBase> CheckChanged;
        public Func<int, IDBEntityBase> ImageIndex;

        /// <summary>
        /// Filled by GetChildren(null, null) and passed back on every child query. The add button
        /// also uses it to find which element type to create.
        /// </summary>
        private IDBEntityListBase List = null;
        private Type ItemViewerType = null;

        public ImageList Imagens
        {
            get
            {
                if (this.tree == null) return null;
                return this.tree.ImageList;
            }
            set
            {
                if (this.tree != null) this.tree.ImageList = value;
            }
        }
        /// <summary>
        /// When false, MouseDown sets cancelExpand on a double click and the next BeforeExpand or
        /// BeforeCollapse consumes it. A double click then opens the editor without also toggling
        /// the node.
        /// </summary>
        public bool ExpandCollapseOnDoubleClick = false;
        private bool cancelExpand = false;

        /// <summary>
        /// Position of the selected node in AllNodes, where the search starts.
        /// </summary>
        private int SelectedIndex = 0;
        private List<TreeNode> AllNodes = new List<TreeNode>();

        private IContainer components = null;

        public TreeViewer()
        {
            InitializeComponent();
            if (CalteviaEnv.InDesignMode) return;
            this.tree.MouseClick += new MouseEventHandler(tree_MouseClick);
            // A double click runs the same handler as the edit button.
            this.tree.MouseDoubleClick += new MouseEventHandler(btnAlterar_Click);
            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            this.btnAcrescentar.Click += new EventHandler(btnAcrescentar_Click);
            this.btnAlterar.Click += new EventHandler(btnAlterar_Click);
            this.btnApagar.Click += new EventHandler(btnApagar_Click);

            this.tree.AfterCheck += new TreeViewEventHandler(tree_AfterCheck);

            this.tree.MouseDown += (s, args) => { if (!ExpandCollapseOnDoubleClick) cancelExpand = args.Clicks > 1; };
            this.tree.BeforeExpand += new TreeViewCancelEventHandler(tree_BeforeExpandCollapse);
            this.tree.BeforeCollapse += new TreeViewCancelEventHandler(tree_BeforeExpandCollapse);
            // The record count labels are hidden because the search only tracks whether a match
            // was found.
            SearchC.SetProvider(this);
            tree.HideSelection = false;
            tree.KeyPress += new KeyPressEventHandler(tree_KeyPress);
            SearchC.lblNumeroRegistos.Visible = false;
            SearchC.lblTotalRegistos.Visible = false;
            tree.AfterSelect += new TreeViewEventHandler(tree_AfterSelect);

            btnFechar.Text = CalteviaResources.Fechar;
            btnApagar.Text = CalteviaResources.Apagar;
            btnAlterar.Text = CalteviaResources.Alterar;
            btnAcrescentar.Text = CalteviaResources.Novo;
            btnSelect.Text = CalteviaResources.Seleccionar;
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // FindIndex matches by reference and returns -1 for a node not in AllNodes.
            SelectedIndex = AllNodes.FindIndex(p => p == e.Node);
        }

        /// <summary>
        /// 1 when the last search found a match, otherwise 0. It is shown by the search control.
        /// </summary>
        int resCount = 0;

        private void tree_KeyPress(object sender, KeyPressEventArgs e)
        {
            // resCount is read after the key is forwarded, so it reflects any search that this key
            // press triggered.
            SearchC.RaiseKeyPress(e, SearchC);
            SearchC.SetResults(SearchC.ShearchString, "", resCount);
        }

        void tree_BeforeExpandCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // The flag is cleared after one use, so only the expand or collapse caused by that
            // double click is cancelled.
            e.Cancel = cancelExpand;
            cancelExpand = false;
        }

        /// <summary>
        /// AllNodes is reset before the delegate check, so a build that returns false leaves it
        /// empty. Checkboxes appear only when both CheckTester and CheckChanged are set; a missing
        /// ImageIndex becomes a constant -1.
        /// </summary>
        public bool BuildTree()
        {
            AllNodes = new List<TreeNode>();
            if (!FuncsOK()) return false;
            List = GetChildren(null, null);
            if (this.CheckTester != null && CheckChanged != null)
                this.tree.CheckBoxes = true;
            else
                this.CheckTester = (p) => true;


            if (ImageIndex == null)
                ImageIndex = (p) => -1;

            tree.Nodes.Clear();
            return BuildTree(tree.Nodes, null);
        }

        /// <summary>
        /// Adds the children of Parent in the order GetChildren returns them, recursing before
        /// moving to the next sibling. AllNodes is therefore in pre-order: roots A (with child A1)
        /// and B give A, A1, B. It returns true in every case.
        /// </summary>
        protected bool BuildTree(TreeNodeCollection TN, IDBEntityBase Parent)
        {

            IDBEntityListBase Childrens = GetChildren(List, Parent);

            foreach (IDBEntityBase current in Childrens)
            {
                TreeNode newTN = new TreeNode(current.DisplayName);
                Console.WriteLine(current.DisplayName);
                newTN.Tag = current;
                SetImage(newTN);
                newTN.Checked = CheckTester(current);

                TN.Add(newTN);
                AllNodes.Add(newTN);
                if (GroupTester(current)) BuildTree(newTN.Nodes, current);
            }
            return true;
        }

        /// <summary>
        /// The same index is used for the selected image, so the icon does not change on selection.
        /// It is re-read after checks and edits because the image may depend on entity state.
        /// </summary>
        private void SetImage(TreeNode newTN)
        {
            newTN.ImageIndex = this.ImageIndex(newTN.Tag as IDBEntityBase);
            newTN.SelectedImageIndex = newTN.ImageIndex;
        }

        /// <summary>
        /// One T is created only to copy its Action. The stored type is instantiated fresh each
        /// time the add or edit buttons open an item.
        /// </summary>
        public void setViewer<T>() where T : ItemViewer, new()
        {
            T it = new T();
            this.Action = it.Action;
            ItemViewerType = typeof(T);
        }

        /// <summary>
        /// Returns DialogResult.None without showing anything when BuildTree reports a missing
        /// delegate.
        /// </summary>
        static public DialogResult Show(TreeViewer tv)
        {

            if (!tv.BuildTree()) return DialogResult.None;
            return Viewer.ShowForm(tv, null, Control.DefaultBackColor);
        }

        /// <summary>
        /// These are the delegates that BuildTree and the check and edit handlers call without a
        /// null test.
        /// </summary>
        private bool FuncsOK()
        {
            if (OnNodeChange == null) return false;
            if (GroupTester == null) return false;
            if (GetChildren == null) return false;
            return true;
        }

        private bool _HideNew = false;
        private bool _HideEdit = false;
        private bool _HideApagar = false;
        private bool _HideFechar = false;
        private bool _CanNew = true;
        private bool _ShowButtons = true;
        private bool _CanEdit = true;
        private bool _JustSelect = false;
        private bool _CanDelete = true;
        private bool _CanClose = true;
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (CalteviaEnv.InDesignMode) return;
            // The designer gives btnFechar DialogResult.Cancel. Outside a Dialog this is cleared
            // so the button does not close the host form; inside a tab page it removes the tab
            // instead.
            if (!(base.ParentForm is Dialog)) btnFechar.DialogResult = DialogResult.None;

            if (IsInTabPage())
            {
                btnFechar.Click += new EventHandler(btnFechar_Click);
            }
        }

        bool IsInTabPage()
        {
            return this.Parent is TabPage && this.Parent.Parent is TabControl;
        }
        public bool HideNew
        {
            get { return _HideNew; }
            set
            {
                _HideNew = value;
                if (CalteviaEnv.InDesignMode) return;
                this.btnAcrescentar.Visible = !value;
            }
        }

        public bool HideEdit
        {
            get { return _HideEdit; }
            set
            {
                _HideEdit = value;
                if (CalteviaEnv.InDesignMode) return;
                this.btnAlterar.Visible = !value;
            }
        }

        public bool HideApagar
        {
            get { return _HideApagar; }
            set
            {
                _HideApagar = value;
                if (CalteviaEnv.InDesignMode) return;
                this.btnApagar.Visible = !value;
            }
        }

        public bool HideFechar
        {
            get { return _HideFechar; }
            set
            {
                _HideFechar = value;
                if (CalteviaEnv.InDesignMode) return;
                this.btnFechar.Visible = !value;
            }
        }

        public bool CanNew
        {
            get { return _CanNew; }
            set
            {
                _CanNew = value;
                if (CalteviaEnv.InDesignMode) return;

                this.btnAcrescentar.Enabled = value;
            }
        }

        public bool ShowButtons
        {
            get { return _ShowButtons; }
            set
            {
                _ShowButtons = value;
                if (CalteviaEnv.InDesignMode) return;
                this.groupBox1.Visible = value;
            }
        }

        public bool CanEdit
        {
            // Editing also needs a selected node at run time. In design mode the getter ignores
            // the selection.
            get { return _CanEdit && ((tree != null && tree.SelectedNode != null) || CalteviaEnv.InDesignMode); }
            set
            {
                _CanEdit = value;
                if (CalteviaEnv.InDesignMode) return;
                this.btnAlterar.Enabled = value;
            }
        }
        /// <summary>
        /// Shows the select button and hides the new, edit and close buttons through their own
        /// properties.
        /// </summary>
        protected bool JustSelect
        {
            get { return _JustSelect; }
            set
            {
                _JustSelect = value;
                if (CalteviaEnv.InDesignMode) return;
                this.btnSelect.Visible = value;
                this.HideNew = value;
                this.HideEdit = value;
                this.HideFechar = value;
            }
        }

        public bool CanDelete
        {
            get { return _CanDelete && ((tree != null && tree.SelectedNode != null) || CalteviaEnv.InDesignMode); }
            set
            {
                _CanDelete = value;
                if (CalteviaEnv.InDesignMode) return;
                this.btnApagar.Enabled = value;
            }
        }

        public bool CanClose
        {
            get { return _CanClose; }
            set
            {
                _CanClose = value;
                if (CalteviaEnv.InDesignMode) return;
                this.btnFechar.Enabled = value;
            }
        }

        /// <summary>
        /// Hides and disables delete, edit and new, but leaves the close button as it is.
        /// </summary>
        public void HideAll()
        {
            this.HideApagar = true;
            this.CanDelete = false;
            this.HideEdit = true;
            this.CanEdit = false;
            this.HideNew = true;
            this.CanNew = false;
        }

        /// <summary>
        /// Set while tree_AfterCheck checks a parent itself. The nested AfterCheck for that parent
        /// then skips notification and child propagation and only runs the upward step.
        /// </summary>
        private bool IsMe = false;

        private void tree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!IsMe)
            {

                // User-driven change: refresh the image, notify both delegates, then copy the
                // state to direct children. Their own AfterCheck events carry it further down.
                IDBEntityBase obj = e.Node.Tag as IDBEntityBase;
                SetImage(e.Node);
                // Chama o evento que notifica que alguem alterou o checkbox.
                CheckChanged(e.Node.Checked, obj);
                OnNodeChange(obj);

                //Marcar tambem os filhos na mesma!
                foreach (TreeNode cNode in e.Node.Nodes)
                    cNode.Checked = e.Node.Checked;
            }

            // marca o pai caso seja necessario
            if (e.Node.Parent != null && e.Node.Checked)
            {
                // Only checking spreads upward; unchecking a child leaves the parent checked. Each
                // ancestor gets CheckChanged(true) but no OnNodeChange or image refresh. The
                // nested event climbs one level per call.
                IsMe = true;
                e.Node.Parent.Checked = true;
                IDBEntityBase obj = e.Node.Parent.Tag as IDBEntityBase;
                CheckChanged(true, obj);
                IsMe = false;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Closes the host form with OK so the caller can read the selection.
            this.ParentForm.DialogResult = DialogResult.OK;
            this.ParentForm.Close();
        }

        private void btnApagar_Click(object sender, EventArgs e)
        {
            // Deletes the entity first, then removes its node from the parent's collection, or
            // from the root collection for a top-level node.
            IDBEntityBase entity = tree.SelectedNode == null ? null : tree.SelectedNode.Tag as IDBEntityBase;
            if (entity == null || tree.SelectedNode == null) return;
            entity.Delete();
            if (tree.SelectedNode.Parent != null)
                tree.SelectedNode.Parent.Nodes.Remove(tree.SelectedNode);
            else
                tree.Nodes.Remove(tree.SelectedNode);
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // Obj is set by tree_MouseClick, so the edit needs a prior click as well as CanEdit
            // and a selection. On OK the image is refreshed, the entity is saved with Update, and
            // OnNodeChange is told.
            if (Obj != null && this.CanEdit && tree.SelectedNode != null)
            {
                IDBEntityBase entity = tree.SelectedNode.Tag as IDBEntityBase;
                Viewer f = Activator.CreateInstance(ItemViewerType) as Viewer;
                DialogResult result = ItemViewer.ShowForm(f, entity);
                if (result == DialogResult.OK)
                {
                    SetImage(tree.SelectedNode);
                    entity.Update();

                    OnNodeChange(entity);
                }
            }
        }

        private void btnAcrescentar_Click(object sender, EventArgs e)
        {
            // Creates a new entity of List's element type through the database, opens it in the
            // item viewer, then rebuilds the whole tree whatever the dialog returns.
            IDBEntityBase entity = CalteviaApplicationBase.Instance.Database.CreateInstance(Core.Utils.ReflectionUtils.GetElementType(List));
            Viewer f = Activator.CreateInstance(ItemViewerType) as Viewer;
            DialogResult result = ItemViewer.ShowForm(f, entity);
            BuildTree();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Only attached when IsInTabPage was true at load, so the casts match the hosting tab
            // and its control. The first remaining tab is then selected.
            TabPage me = this.Parent as TabPage;
            TabControl tb = (this.Parent.Parent as TabControl);
            tb.TabPages.Remove(me);
            if (tb.TabCount > 0) tb.SelectedIndex = 0;
        }

        private Object key = new object();
        public CalteviaBotao btnFechar;
        protected GroupBox groupBox1;
        protected CommonControls.CTreeView tree;
        protected CalteviaBotao btnApagar;
        protected CalteviaBotao btnAlterar;
        protected CalteviaBotao btnAcrescentar;
        protected CalteviaBotao btnSelect;
        DisplaySearch SearchC;
        protected FlowLayoutPanel ButtonPanel;

        /// <summary>
        /// The tree is disabled while Obj and the command states are refreshed. With no selection,
        /// Obj keeps its previous value.
        /// </summary>
        private void tree_MouseClick(object sender, MouseEventArgs e)
        {
            lock (key)
            {
                tree.Enabled = false;
                if (tree.SelectedNode != null) Obj = tree.SelectedNode.Tag;
                TestCommands(Obj);
                tree.Enabled = true;
            }
        }

        /// <summary>
        /// Moves one node forward, wrapping to 0 after the last, then searches again. With 5 nodes
        /// and SelectedIndex 4 it restarts at 0.
        /// </summary>
        public void Next()
        {
            if (AllNodes.Count > SelectedIndex + 1)
            {
                SelectedIndex++;
            }
            else SelectedIndex = 0;
            ((IShearchProvider)this).Search(SearchC.SearchString);
        }


        public string ValorActual
        {
            get
            {
                if (tree.SelectedNode == null) return "";
                return tree.SelectedNode.Text;
            }
        }

        /// <summary>
        /// Counts nested nodes too, not only the roots.
        /// </summary>
        public int RowCount
        {
            get
            {
                return tree.GetNodeCount(true);
            }
        }

        /// <summary>
        /// Case-insensitive substring match, starting at SelectedIndex itself, so repeating a
        /// search stays on the current match until Next moves on. It then wraps to the nodes before
        /// it. With 4 nodes, SelectedIndex 2 and a match only at 0, it checks 2 and 3, then 0.
        /// Selecting the match fires AfterSelect, which moves SelectedIndex to it.
        /// </summary>
        void IShearchProvider.Search(string v)
        {
            for (int i = SelectedIndex; i < AllNodes.Count; i++)
            {
                if (AllNodes[i].Text.ToUpper().Contains(v.ToUpper()))
                {
                    this.tree.SelectedNode = AllNodes[i];
                    this.resCount = 1;
                    this.tree.SelectedNode.Expand();
                    return;
                }
            }

            if (SelectedIndex != 0)
            {
                for (int i = 0; i < SelectedIndex; i++)
                {
                    if (AllNodes[i].Text.ToUpper().Contains(v.ToUpper()))
                    {
                        this.tree.SelectedNode = AllNodes[i];
                        this.resCount = 1;
                        this.tree.SelectedNode.Expand();
                        return;
                    }
                }
            }
            // No node matched, so the search control is told there is no result.
            resCount = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout at a fixed 507x464 size, because the minimum and maximum sizes are
        /// equal. Buttons flow right to left with Fechar rightmost, and Select starts hidden. The
        /// final SetChildIndex calls put tree first, so it fills the space left by the search bar
        /// and the button group docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TreeViewer));
            this.tree = new CommonControls.CTreeView(this.components);
            this.groupBox1 = new GroupBox();
            this.ButtonPanel = new FlowLayoutPanel();
            this.btnFechar = new CalteviaBotao();
            this.btnApagar = new CalteviaBotao();
            this.btnAlterar = new CalteviaBotao();
            this.btnAcrescentar = new CalteviaBotao();
            this.btnSelect = new CalteviaBotao();
            this.SearchC = new DisplaySearch();
            this.groupBox1.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.Dock = DockStyle.Fill;
            this.tree.HideSelection = false;
            this.tree.ImageIndex = 0;
            this.tree.Location = new Point(0, 25);
            this.tree.Margin = new Padding(3, 3, 0, 3);
            this.tree.Name = "tree";
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new Size(507, 317);
            this.tree.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ButtonPanel);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Location = new Point(0, 410);
            this.groupBox1.Margin = new Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 0, 3, 3);
            this.groupBox1.Size = new Size(507, 54);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnFechar);
            this.ButtonPanel.Controls.Add(this.btnApagar);
            this.ButtonPanel.Controls.Add(this.btnAlterar);
            this.ButtonPanel.Controls.Add(this.btnAcrescentar);
            this.ButtonPanel.Controls.Add(this.btnSelect);
            this.ButtonPanel.Dock = DockStyle.Fill;
            this.ButtonPanel.FlowDirection = FlowDirection.RightToLeft;
            this.ButtonPanel.Location = new Point(3, 13);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new Size(501, 38);
            this.ButtonPanel.TabIndex = 0;
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFechar.CheckPermission = true;
            this.btnFechar.CommandID = 0L;
            this.btnFechar.CommandKey = "";
            this.btnFechar.DefaultButton = true;
            this.btnFechar.DialogResult = DialogResult.Cancel;
            this.btnFechar.Enabled2 = true;
            this.btnFechar.Formato = default(CalteviaBotao.Formatos);
            this.btnFechar.Icone = (Icon)resources.GetObject("btnFechar.Icone");
            this.btnFechar.IconKey = null;
            this.btnFechar.Image = (Image)resources.GetObject("btnFechar.Image");
            this.btnFechar.IsTranslated = false;
            this.btnFechar.Location = new Point(424, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.ShortcutText = "";
            this.btnFechar.ShowShortcut = false;
            this.btnFechar.Size = new Size(74, 28);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnFechar.Tipo = default(CalteviaBotao.Tipos);
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // btnApagar
            // 
            this.btnApagar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnApagar.CheckPermission = true;
            this.btnApagar.CommandID = 0L;
            this.btnApagar.CommandKey = "";
            this.btnApagar.DefaultButton = false;
            this.btnApagar.Enabled2 = true;
            this.btnApagar.Formato = default(CalteviaBotao.Formatos);
            this.btnApagar.Icone = (Icon)resources.GetObject("btnApagar.Icone");
            this.btnApagar.IconKey = null;
            this.btnApagar.Image = (Image)resources.GetObject("btnApagar.Image");
            this.btnApagar.IsTranslated = false;
            this.btnApagar.Location = new Point(344, 3);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.ShortcutText = "";
            this.btnApagar.ShowShortcut = false;
            this.btnApagar.Size = new Size(74, 28);
            this.btnApagar.TabIndex = 2;
            this.btnApagar.Text = "Apagar";
            this.btnApagar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnApagar.Tipo = default(CalteviaBotao.Tipos);
            this.btnApagar.UseVisualStyleBackColor = true;
            // 
            // btnAlterar
            // 
            this.btnAlterar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAlterar.CheckPermission = true;
            this.btnAlterar.CommandID = 0L;
            this.btnAlterar.CommandKey = "";
            this.btnAlterar.DefaultButton = false;
            this.btnAlterar.Enabled2 = true;
            this.btnAlterar.Formato = default(CalteviaBotao.Formatos);
            this.btnAlterar.Icone = (Icon)resources.GetObject("btnAlterar.Icone");
            this.btnAlterar.IconKey = null;
            this.btnAlterar.Image = (Image)resources.GetObject("btnAlterar.Image");
            this.btnAlterar.IsTranslated = false;
            this.btnAlterar.Location = new Point(244, 3);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.ShortcutText = "";
            this.btnAlterar.ShowShortcut = false;
            this.btnAlterar.Size = new Size(94, 28);
            this.btnAlterar.TabIndex = 3;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAlterar.Tipo = default(CalteviaBotao.Tipos);
            this.btnAlterar.UseVisualStyleBackColor = true;
            // 
            // btnAcrescentar
            // 
            this.btnAcrescentar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAcrescentar.CheckPermission = true;
            this.btnAcrescentar.CommandID = 0L;
            this.btnAcrescentar.CommandKey = "";
            this.btnAcrescentar.DefaultButton = false;
            this.btnAcrescentar.Enabled2 = true;
            this.btnAcrescentar.Formato = default(CalteviaBotao.Formatos);
            this.btnAcrescentar.Icone = (Icon)resources.GetObject("btnAcrescentar.Icone");
            this.btnAcrescentar.IconKey = null;
            this.btnAcrescentar.Image = (Image)resources.GetObject("btnAcrescentar.Image");
            this.btnAcrescentar.IsTranslated = false;
            this.btnAcrescentar.Location = new Point(144, 3);
            this.btnAcrescentar.Name = "btnAcrescentar";
            this.btnAcrescentar.ShortcutText = "";
            this.btnAcrescentar.ShowShortcut = false;
            this.btnAcrescentar.Size = new Size(94, 28);
            this.btnAcrescentar.TabIndex = 1;
            this.btnAcrescentar.Text = "Novo";
            this.btnAcrescentar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAcrescentar.Tipo = default(CalteviaBotao.Tipos);
            this.btnAcrescentar.UseVisualStyleBackColor = true;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSelect.CheckPermission = true;
            this.btnSelect.CommandID = 0L;
            this.btnSelect.CommandKey = "";
            this.btnSelect.DefaultButton = true;
            this.btnSelect.DialogResult = DialogResult.OK;
            this.btnSelect.Enabled2 = true;
            this.btnSelect.Formato = default(CalteviaBotao.Formatos);
            this.btnSelect.Icone = (Icon)resources.GetObject("btnSelect.Icone");
            this.btnSelect.IconKey = null;
            this.btnSelect.Image = (Image)resources.GetObject("btnSelect.Image");
            this.btnSelect.IsTranslated = false;
            this.btnSelect.Location = new Point(48, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.ShortcutText = "";
            this.btnSelect.ShowShortcut = false;
            this.btnSelect.Size = new Size(90, 28);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "Selecionar";
            this.btnSelect.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSelect.Tipo = default(CalteviaBotao.Tipos);
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Visible = false;
            // 
            // SearchC
            // 
            this.SearchC.BackColor = Color.White;
            this.SearchC.Dock = DockStyle.Bottom;
            this.SearchC.Location = new Point(0, 342);
            this.SearchC.Name = "SearchC";
            this.SearchC.ShearchString = "";
            this.SearchC.Size = new Size(507, 68);
            this.SearchC.TabIndex = 8;
            // 
            // TreeViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tree);
            this.Controls.Add(this.SearchC);
            this.Controls.Add(this.groupBox1);
            this.Margin = new Padding(3, 3, 0, 3);
            this.MaximumSize = new Size(507, 464);
            this.MinimumSize = new Size(507, 464);
            this.Name = "TreeViewer";
            this.Size = new Size(507, 464);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.SearchC, 0);
            this.Controls.SetChildIndex(this.tree, 0);
            this.groupBox1.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
