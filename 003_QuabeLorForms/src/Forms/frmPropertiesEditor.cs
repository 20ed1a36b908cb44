/*
 * Shows the properties of a StandartParameterClass as a tree beside a data grid and reports user
 * actions through events; the form itself changes no data. The parameter-taking constructor walks
 * the object by reflection. It makes one node per property without HideAttribute and recurses into
 * values that are themselves StandartParameterClass. Each node's Tag holds a TreeNodeInfo with the
 * owning object, the PropertyInfo and the value. Selecting a node or a grid row, double-clicking,
 * Add and Remove raise the matching events. Callers fill the grid through AddColumn and the
 * protected Grid field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Applications.Configs;
using System.Reflection;
using QuabeLor.Strings;
using QuabeLor.Types;
using QuabeLor.Forms.Properties;

namespace QuabeLor.Forms.Forms
{
    using Resources = QuabeLor.Forms.Properties.Resources;

    /// <summary>
    /// Formulário de edição de propriedades
    /// </summary>
    public class frmPropertiesEditor : Form
    {
        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public frmPropertiesEditor()
        {
            InitializeComponent();

            // Anchored top-right so the buttons keep their distance from the right side of the
            // group box when it resizes.
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            Grid.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);

            Load += new EventHandler(frmPropertiesEditor_Load);
        }

        private void frmPropertiesEditor_Load(object sender, EventArgs e)
        {
            // The grid's status and search labels are replaced with MioResources strings on Load,
            // so they replace the Portuguese literals set in InitializeComponent.
            Grid.ActualRecordSTR = QuabeLor.Strings.MioResources.RegistoActual_;
            Grid.FoundRecordsSTR = QuabeLor.Strings.MioResources.RegistosEncontrados_;
            Grid.NoRecordsSTR = QuabeLor.Strings.MioResources.SemRegistos;
            Grid.SearchColumnSTR = QuabeLor.Strings.MioResources.ColunaPesquisa_;
            Grid.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            Grid.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;
            Grid.WaitingText = QuabeLor.Strings.MioResources.PorFavorAguarde;

            btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            btnAdd.Text = QuabeLor.Strings.MioResources.Acrescentar;
            btnRemove.Text = QuabeLor.Strings.MioResources.Apagar;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)
                if (e.Value == null || e.Value == "") e.Value = QuabeLor.Strings.MioResources.Todos;
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public frmPropertiesEditor(StandartParameterClass ClassToShow) : this()
        {
            // Set before AddNodes, which builds the whole tree from this root object.
            this._ClassToShow = ClassToShow;

            // Image order matters: index 0 is the report icon for plain properties and index 1 the
            // folder icon for nested parameter classes, as SetIcon assumes; icons supplied by the
            // classes are appended after these two.
            Tree.ImageList = new ImageList();
            Tree.ImageList.Images.Add(Resources.icon_relatorio);
            Tree.ImageList.Images.Add(Resources.icon_pasta);

            AddNodes(_ClassToShow, Tree.Nodes);

            // These handlers are attached only in this constructor, so a form made with the
            // parameterless constructor has no tree, Add, Remove or grid-selection wiring.
            Tree.AfterSelect += new TreeViewEventHandler(Tree_AfterSelect);

            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnRemove.Click += new EventHandler(btnRemove_Click);

            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            Grid.SelectionChanged += new EventHandler(Grid_SelectionChanged);
            Grid.DoubleClick += new EventHandler(Grid_DoubleClick);
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // Raised only while a grid row is selected; passes the selected tree node's info
            // together with the row's bound object.
            if(this.SelectedProperty != null && OnPropertyDoubleClick != null) OnPropertyDoubleClick(this.SelectedPropertyInfo, this.SelectedProperty);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            // This handler only ever enables Remove; Tree_AfterSelect is where it can be turned
            // off again.
            if(SelectedProperty != null) btnRemove.Enabled = true;

            if(SelectedProperty != null && OnSelectedPropertyValueChange != null) OnSelectedPropertyValueChange(SelectedPropertyInfo, SelectedProperty);
        }

        #endregion Construtores

        #region Variáveis
        private QuabeLor.Applications.Configs.StandartParameterClass _ClassToShow;
        private QuabeLor.Forms.Containers.MioSplitContainer mioSplitContainer1;
        private QuabeLor.Forms.Common.MioTreeView Tree;
        private QuabeLor.Forms.Common.MioBotao btnAdd;
        private QuabeLor.Forms.Common.MioBotao btnCancel;
        private QuabeLor.Forms.Common.MioBotao btnRemove;
        protected QuabeLor.Forms.Data.MioDataGridSearch Grid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// NodeAction handlers receive the TreeNodeInfo of the selected tree node and do the actual
        /// work.
        /// </summary>
        public delegate void NodeAction(TreeNodeInfo info);

        public event NodeAction OnAdd;
        public event NodeAction OnRemove;
        public event NodeAction OnTreeSelectionChange;
        /// <summary>
        /// Prop is the selected node's info and Obj the DataBoundItem of the first selected grid
        /// row.
        /// </summary>
        public delegate void SelectedPropertyValue(TreeNodeInfo Prop, object Obj);
        public event SelectedPropertyValue OnSelectedPropertyValueChange;
        public event SelectedPropertyValue OnPropertyDoubleClick;
        #endregion Variáveis

        #region Propriedades
        /// <summary>
        /// Classe a mostrar
        /// </summary>
        public QuabeLor.Applications.Configs.StandartParameterClass ClassToShow
        {
            get { return _ClassToShow; }
        }
        #endregion Propriedades

        #region  Métodos

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Nodes whose value is a nested StandartParameterClass act as folders, so Remove does
            // nothing for them or when no node is selected.
            TreeNodeInfo node = SelectedPropertyInfo;
            if (node == null) return;
            if (node.Value is QuabeLor.Applications.Configs.StandartParameterClass) return;

            if (OnRemove != null) OnRemove(node);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Same guards as Remove: no event for an empty selection or a folder node.
            TreeNodeInfo node = SelectedPropertyInfo;
            if (node == null) return;
            if (node.Value is QuabeLor.Applications.Configs.StandartParameterClass) return;

            if (OnAdd != null) OnAdd(node);
        }

        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Add is enabled for any node that is not a folder, while Remove also needs a selected
            // grid row; e.g. selecting a nested class node disables both.
            TreeNodeInfo node = Tree.SelectedNode.Tag as TreeNodeInfo;
            btnAdd.Enabled = !(node.Value is QuabeLor.Applications.Configs.StandartParameterClass);
            btnRemove.Enabled = !(node.Value is QuabeLor.Applications.Configs.StandartParameterClass) && Grid.HaveSelectedRows;

            if (OnTreeSelectionChange != null) OnTreeSelectionChange(node);
        }

        private void AddNodes(QuabeLor.Applications.Configs.StandartParameterClass Class, TreeNodeCollection Nodes)
        {
            // item.Me is used as the PropertyInfo, read by reflection against the Class instance.
            foreach (ObjectTreeItem < PropertyInfo > item in Class.Properties)
            {
                if (!Attribute.IsDefined(item.Me, typeof(HideAttribute)))
                {
                    // The value is read once and kept in the node's TreeNodeInfo, so later changes
                    // to the property are not reflected in the tree.
                    object value = item.Me.GetValue(Class, null);

                    TreeNode node = NewNode(Class, value, item.Me);

                    Nodes.Add(node);

                    // A property holding a StandartParameterClass gets that object's properties as
                    // child nodes; a null value is not a StandartParameterClass, so its branch
                    // ends here.
                    if (value is QuabeLor.Applications.Configs.StandartParameterClass) AddNodes(value as QuabeLor.Applications.Configs.StandartParameterClass, node.Nodes);
                }
            }
        }

        /// <summary>
        /// Novo nó
        /// </summary>
        private TreeNode NewNode(QuabeLor.Applications.Configs.StandartParameterClass Class, object Value, PropertyInfo prop)
        {
            TreeNode tn = new TreeNode(GetName(prop));

            SetIcon(Value, prop, tn);

            tn.Tag = new TreeNodeInfo(Class, prop, Value);

            return tn;
        }

        /// <summary>
        /// Obter nome
        /// </summary>
        private string GetName(PropertyInfo pro)
        {
            // The label comes from the first ParameterDescriptionAttribute declared directly on
            // the property (inherit is false), and falls back to the property name.
            object[] customs = pro.GetCustomAttributes(typeof(ParameterDescriptionAttribute), false);
            if (customs.Length == 0) return pro.Name;

            QuabeLor.Applications.Configs.ParameterDescriptionAttribute custom = customs[0] as QuabeLor.Applications.Configs.ParameterDescriptionAttribute;

            if (custom == null) return pro.Name;

            return custom.Description;
        }

        /// <summary>
        /// Acrescenta coluna
        /// </summary>
        public void AddColumn(string PropertyName, string DisplayName)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = PropertyName;
            col.HeaderText = DisplayName;

            col.FillWeight = 0.3f;
            col.DefaultCellStyle.NullValue = QuabeLor.Strings.MioResources.Todos;

            Grid.Columns.Add(col);
        }

        /// <summary>
        /// Propriedade seleccionada
        /// </summary>
        public object SelectedProperty
        {
            get
            {
                // Returns the first selected row's bound object, or null when no row is selected;
                // FullRowSelect makes any selected cell select its whole row.
                if (Grid.SelectedRows.Count < 1) return null;
                return Grid.SelectedRows[0].DataBoundItem;
            }
        }
        /// <summary>
        /// Propriedade seleccionada
        /// </summary>
        public TreeNodeInfo SelectedPropertyInfo
        {
            get
            {
                // Null when no node is selected or when its Tag is not a TreeNodeInfo.
                if (Tree.SelectedNode == null || Tree.SelectedNode.Tag == null) return null;

                return Tree.SelectedNode.Tag as TreeNodeInfo;
            }
        }


        /// <summary>
        /// Obter icon
        /// </summary>
        private System.Drawing.Icon GetIcon(object Value, PropertyInfo pro)
        {
            // Only properties declared with a subclass of StandartParameterClass can supply an
            // icon; a property typed exactly as StandartParameterClass fails IsSubclassOf and gets
            // the folder icon from SetIcon instead.
            if (!pro.PropertyType.IsSubclassOf(typeof(QuabeLor.Applications.Configs.StandartParameterClass)))
            {
                return null;
            }

            QuabeLor.Applications.Configs.StandartParameterClass spc = Value as QuabeLor.Applications.Configs.StandartParameterClass;

            return spc == null ? null : spc.Icon;
        }

        /// <summary>
        /// Define ícon
        /// </summary>
        private void SetIcon(object Value, PropertyInfo prop, TreeNode tn)
        {
            System.Drawing.Icon ico = GetIcon(Value, prop);

            if (ico != null)
            {
                // Each node with its own icon appends a new image, even when the same icon was
                // added before; e.g. after the two base images the first class icon gets index 2.
                Tree.ImageList.Images.Add(ico);
                SetImageIndex(tn, Tree.ImageList.Images.Count - 1);
            }
            else
            {
                // Fallback: index 1 (folder) for nested classes and 0 (report) for everything
                // else, matching the order the images were added in the constructor.
                if (Value is QuabeLor.Applications.Configs.StandartParameterClass) SetImageIndex(tn, 1);
                else SetImageIndex(tn, 0);
            }
        }

        /// <summary>
        /// Define o índice do ícon
        /// </summary>
        private void SetImageIndex(TreeNode node, int Index)
        {
            node.ImageIndex = Index;
            node.SelectedImageIndex = Index;
            // -1 shows no state image beside the node.
            node.StateImageIndex = -1;
        }
        #endregion Métodos

        #region Código Windows Forms

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">verdade se for necessário eliminar os recursos geridos; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioSplitContainer1 = new QuabeLor.Forms.Containers.MioSplitContainer();
            this.Tree = new QuabeLor.Forms.Common.MioTreeView();
            this.Grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.btnAdd = new QuabeLor.Forms.Common.MioBotao();
            this.btnRemove = new QuabeLor.Forms.Common.MioBotao();
            this.mioSplitContainer1.Panel1.SuspendLayout();
            this.mioSplitContainer1.Panel2.SuspendLayout();
            this.mioSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioSplitContainer1
            // 
            this.mioSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.mioSplitContainer1.Name = "mioSplitContainer1";
            // 
            // mioSplitContainer1.Panel1
            // 
            this.mioSplitContainer1.Panel1.Controls.Add(this.Tree);
            // 
            // mioSplitContainer1.Panel2
            // 
            this.mioSplitContainer1.Panel2.Controls.Add(this.Grid);
            this.mioSplitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.mioSplitContainer1.Size = new System.Drawing.Size(752, 621);
            this.mioSplitContainer1.SplitterDistance = 238;
            this.mioSplitContainer1.TabIndex = 0;
            // 
            // Tree
            // 
            this.Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree.HideSelection = false;
            this.Tree.Location = new System.Drawing.Point(0, 0);
            this.Tree.Name = "Tree";
            this.Tree.Size = new System.Drawing.Size(238, 621);
            this.Tree.TabIndex = 0;
            this.Tree.UseDefaultTreeSorter = false;
            // 
            // Grid
            // 
            this.Grid.ActualRecordSTR = "Registo Actual:";
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.DataBindList = null;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.DoNotTranslate = false;
            this.Grid.DoNotTranslateEnums = false;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Grid.FoundRecordsSTR = "Registos encontrados:";
            this.Grid.HasMouseOverStyle = true;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Grid.Name = "Grid";
            this.Grid.NoRecordsSTR = "Sem registos";
            this.Grid.RecordsFound = 0;
            this.Grid.RowHeadersVisible = false;
            this.Grid.SearchBuffer = "";
            this.Grid.SearchColumnSTR = "Coluna Pesquisa:";
            this.Grid.SearchCriteriaSTR = "Critério Pesquisa:";
            this.Grid.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Show_integrated_search = false;
            this.Grid.ShowOnlyFoundRecords = false;
            this.Grid.ShowWaitingText = false;
            this.Grid.Size = new System.Drawing.Size(510, 522);
            this.Grid.TabIndex = 4;
            this.Grid.TotalRecordsSTR = "Total Registos:";
            this.Grid.WaitingText = "Por favor aguarde...";
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnRemove);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 552);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(510, 69);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(374, 19);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(112, 31);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.CommandKey = "";
            this.btnAdd.DefaultButton = false;
            this.btnAdd.Enabled2 = true;
            this.btnAdd.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.btnAdd.Icone = null;
            this.btnAdd.IconKey = null;
            this.btnAdd.Image = null;
            this.btnAdd.IsTranslated = false;
            this.btnAdd.Location = new System.Drawing.Point(138, 19);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShortcutText = "";
            this.btnAdd.ShowShortcut = false;
            this.btnAdd.Size = new System.Drawing.Size(112, 31);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Acrescentar";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Insert;
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // btnRemove
            // 
            this.btnRemove.CommandKey = "";
            this.btnRemove.DefaultButton = false;
            this.btnRemove.Enabled2 = true;
            this.btnRemove.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.btnRemove.Icone = null;
            this.btnRemove.IconKey = null;
            this.btnRemove.Image = null;
            this.btnRemove.IsTranslated = false;
            this.btnRemove.Location = new System.Drawing.Point(256, 19);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ShortcutText = "";
            this.btnRemove.ShowShortcut = false;
            this.btnRemove.Size = new System.Drawing.Size(112, 31);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Apagar";
            this.btnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemove.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Delete;
            this.btnRemove.UseVisualStyleBackColor = true;
            // 
            // frmPropertiesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 621);
            this.Controls.Add(this.mioSplitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPropertiesEditor";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "frmPropertiesEditor";
            this.mioSplitContainer1.Panel1.ResumeLayout(false);
            this.mioSplitContainer1.Panel2.ResumeLayout(false);
            this.mioSplitContainer1.Panel2.PerformLayout();
            this.mioSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Código Windows Forms
    }

    /// <summary>
    /// Payload stored in each tree node's Tag: the object that owns the property, the property
    /// itself and the value read when the tree was built.
    /// </summary>
    public class TreeNodeInfo
    {
        #region Propriedades
        private PropertyInfo _Property;
        public PropertyInfo Property { get { return _Property; } set { _Property = value; } }

        private object _Value;
        public object Value { get { return _Value; } set { _Value = value; } }

        private QuabeLor.Applications.Configs.StandartParameterClass _Parent;
        public QuabeLor.Applications.Configs.StandartParameterClass Parent { get { return _Parent; } set { _Parent = value; } }

        public string KeyName
        {
            get
            {
                // Both branches use Property, so it must be set; with a parent the key name comes
                // from the parent's GetKeyName.
                if (Parent == null) return Property.Name;
                return this.Parent.GetKeyName(this.Property);
            }
        }

        #endregion Propriedades

        #region Construtores
        public TreeNodeInfo(QuabeLor.Applications.Configs.StandartParameterClass parent, PropertyInfo pi, object value)
        {
            this.Property = pi;
            this.Value = value;
            this.Parent = parent;
        }
        #endregion Construtores
    }
}
