/*
 * Hosts a parameter editor with a tree of parameter groups, each holding its parameters, on the
 * left, and an embedded ucAppParams grid on the right. Init must run once after construction: it
 * stores the optional key filter, prepares the grid, then builds the tree and its icons and lays
 * out mioGroupBox2 beside it. Clicking or releasing a key on a parameter node loads that parameter
 * into the grid and sets the static Aplicacao for the node's group. Clicking a group node instead
 * shows a lazily built placeholder panel over the grid area.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using static QuabeLor.Forms.ListBase;
using QuabeLor.Business.Config.Params;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Types.Enums2;
using QuabeLor.BusinessLayer;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using Containers = QuabeLor.Forms.Containers;

namespace QuabeLor.SIGE3.Gestor.Config.Params
{
    public partial class ucParamConfig : RecordBase
    {
        #region Privates

        /// <summary>
        /// Created in InitTree; pTree holds tree1, which fills it.
        /// </summary>
        QuabeLor.Forms.Containers.MioPanel pTree;
        /// <summary>
        /// Both are null until GetPanelChooseProperty first builds the placeholder panel.
        /// </summary>
        QuabeLor.Forms.Common.MioLabel lChooseProperty;
        QuabeLor.Forms.Common.MioPictureBox pbChooseProperty;
        MioTreeView tree1;

        /// <summary>
        /// Icons for the tree nodes; GetIconFromAppType returns positions in this list, so its fill
        /// order in LoadTreeImageList matters.
        /// </summary>
        ImageList treeImageList;

        #endregion

        #region Props

        /// <summary>
        /// Static, so every instance of this control shares the application chosen by the most
        /// recent parameter selection.
        /// </summary>
        static Aplicacao _aplicacao;
        /// <summary>
        /// Hides the base member; in design mode the getter yields null and the setter ignores the
        /// value.
        /// </summary>
        internal new static Aplicacao Aplicacao {
            get
            {
                if (MioEnv.InDesignMode) return null;
                return _aplicacao;
            }        
            set
            {
                if (MioEnv.InDesignMode) return;
                _aplicacao = value;
            }
        }

        /// <summary>
        /// Backing field for the placeholder panel; null means it is built on the next read of
        /// PChooseProperty.
        /// </summary>
        Containers.MioPanel _pChooseProperty;
        public Containers.MioPanel PChooseProperty
        {
            get
            {
                // Reading never returns null: the panel is created on first access and reused
                // afterwards.
                return GetPanelChooseProperty();
            }
            set
            {
                // Assigning null makes the next read build a fresh panel.
                _pChooseProperty = value;
            }
        }

        #endregion

        #region Inits

        /// <summary>
        /// Parameter keys that limit which parameters the tree shows; null shows all of them.
        /// </summary>
        string[] Keys = null;

        public ucParamConfig()
        {
            InitializeComponent();

            gbGrupos.Text = Strings.MioResources.Grupo;
            mioGroupBox1.Text = Strings.MioResources.ParametrosDisponiveis;
            mioGroupBox2.Text = Strings.MioResources.ParametrosDefinidos;
        }

        void InitTree()
        {
            treeImageList = new ImageList();

            pTree = new Containers.MioPanel();
            // The later Width and Height assignments override this, so the panel ends up 380x460
            // at (5,5).
            pTree.Size = this.Size;
            pTree.Width = 380;
            pTree.Height = 460;
            pTree.Top = 5;
            pTree.Left = 5;

            tree1 = new MioTreeView();
            tree1.Dock = DockStyle.Fill;
            tree1.ImageList = treeImageList;
            tree1.ItemHeight = 20;

            pTree.Controls.Add(tree1);

            this.Controls.Add(pTree);

            // The tree is filled before the icons are added; nodes store only image indices, so
            // the icons can come afterwards.
            LoadTree();
            LoadTreeImageList();
        }
        /// <summary>
        /// Keys must be stored before InitTree, because LoadTree reads the field to choose between
        /// the full and the filtered tree.
        /// </summary>
        public void Init(string[] keys = null)
        { 
            Keys = keys;
            InitGrids(keys);
            InitTree();

            // Puts the right-hand group box 10 px past the tree and gives it the rest of the
            // width. It leaves 50 px below.
            mioGroupBox2.Left = tree1.Width + 10;
            mioGroupBox2.Width = this.Width - tree1.Width - 10;
            mioGroupBox2.Height = this.Height - 50;

            // Runs after the resize, so the first build of the placeholder panel copies
            // mioGroupBox2's final size and location.
            SetPanelChoose(Sige3AppBase.Instance.SistemaNome + " " + Strings.MioResources.Config_Parametros);
        }
        void InitGrids(string[] keys = null)
        {
            ucAppParams1.HideCloseButton();

            // The same key filter goes to the grid as to the tree.
            ucAppParams1.Init(this.getFormBase(this), null, keys);
        }

        /// <summary>
        /// Finds the application a group's parameters belong to. It queries applications of one
        /// type and returns the first match, or null when none exists. Groups without a case here
        /// also yield null.
        /// </summary>
        Aplicacao GetAppFromParamGroup(ParamGroups pg)
        {
            AplicacaoList alist = new AplicacaoList(Sige3AppBase.Database);

            switch (pg)
            {
                case ParamGroups.GestorDeEstabelecimentos:
                    alist.SelectByTipo(AplicacaoTipos.GestaoAplicacoes);
                    return alist.Count > 0 ? alist[0] : null;

                case ParamGroups.PesquisaDependentes:
                    // Reads the grid's current ParamRow, so TreeNodeSelected must assign it before
                    // calling here. This key gets no application even inside its group.
                    if (ucAppParams1.ParamRow.Chave == "SincronizarDadosClienteDependente")
                        return null;
                    alist.SelectByTipo(AplicacaoTipos.AtendimentoPos);
                    return alist.Count > 0 ? alist[0] : null;

                case ParamGroups.POS:
                    alist.SelectByTipo(AplicacaoTipos.RefeitorioDigicarta);
                    return alist.Count > 0 ? alist[0] : null;

                case ParamGroups.Parceiros:
                    alist.SelectByTipo(AplicacaoTipos.ParceiroDeValores);
                    return alist.Count > 0 ? alist[0] : null;

                case ParamGroups.Porteiros:
                    alist.SelectByTipo(AplicacaoTipos.Porteiro);
                    return alist.Count > 0 ? alist[0] : null;

                case ParamGroups.Aplicacoes:
                    break;
                case ParamGroups.ContaCorrente:
                    break;
                case ParamGroups.SIGE3_AE:
                    break;
                case ParamGroups.SIGE3_AD:
                    break;
                case ParamGroups.Refeitorios:
                    break;
                default:
                    break;
            }
            return null;
        }
        /// <summary>
        /// Maps a position 0..17 to a group, e.g. 5 gives Parceiros and 13 gives BUS. Any other
        /// value falls back to Aplicacoes.
        /// </summary>
        ParamGroups getParamGroupByIndex (int index)
        {
            ParamGroups paramGroup = ParamGroups.Aplicacoes;
            switch (index)
            {
                case 0:
                    paramGroup = ParamGroups.Aplicacoes; break;
                case 1:
                    paramGroup = ParamGroups.ContaCorrente; break;
                case 2:
                    paramGroup = ParamGroups.GestorDeEstabelecimentos; break;
                case 3:
                    paramGroup = ParamGroups.PesquisaDependentes; break;
                case 4:
                    paramGroup = ParamGroups.Porteiros; break;
                case 5:
                    paramGroup = ParamGroups.Parceiros; break;
                case 6:
                    paramGroup = ParamGroups.POS; break;
                case 7:
                    paramGroup = ParamGroups.Refeitorios; break;
                case 8:
                    paramGroup = ParamGroups.SIGE3_AD; break;
                case 9:
                    paramGroup = ParamGroups.SIGE3_AE; break;
                case 10:
                    paramGroup = ParamGroups.ApiCartoesMB; break;
                case 11:
                    paramGroup = ParamGroups.JobMonitor; break;
                case 12:
                    paramGroup = ParamGroups.UsuariosWeb; break;
                case 13:
                    paramGroup = ParamGroups.BUS; break;
                case 14:
                    paramGroup = ParamGroups.Config; break;
                case 15:
                    paramGroup = ParamGroups.GestaoEspacos; break;
                case 16:
                    paramGroup = ParamGroups.Atendimento; break;
                case 17:
                    paramGroup = ParamGroups.ChamadaAcompanhantes; break;
            }
            return paramGroup;
        }
        /// <summary>
        /// Builds the unfiltered tree: one root per group tagged with its ParamGroups value, each
        /// with child nodes tagged with their ParamRow. TreeNodeSelected tells the two kinds apart
        /// by these tags.
        /// </summary>
        void LoadTree()
        {
            if (Keys != null)
            {
                LoadTree(Keys);
                return;
            }

            // Returns early when nodes already exist, so a second call adds no duplicate nodes and
            // does not attach the handlers again.
            if (tree1.Nodes.Count > 0)
                return;

            tree1.BringToFront();

            int apps = new int();
            int ip = new int();

            ParamGroups paramGroup;

            List<object> paramGroups = EnumList.ParamGroups;

            ParamList pl = null;

            tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(tree1_NodeMouseClick);
            tree1.KeyUp += new KeyEventHandler(tree1_KeyUp);

            for (int i = 0; i < paramGroups.Count; i++)
            {
                // The enum item's Value is treated as a position for getParamGroupByIndex, so an
                // item with Value 3 becomes PesquisaDependentes.
                paramGroup = getParamGroupByIndex(((EnumItem)paramGroups[i]).Value);

                if (!ApresentaGrupo(paramGroup)) continue;

                tree1.Nodes.Add(new TreeNode(GetNameFromAppType(paramGroup), GetIconFromAppType(paramGroup), GetIconFromAppType(paramGroup)));
                // The index of the node just added, used to attach its tag and children.
                apps = tree1.Nodes[tree1.Nodes.Count - 1].Index;
                tree1.Nodes[apps].Tag = getParamGroupByIndex(((EnumItem)paramGroups[i]).Value);
                pl = ParamList.SelectByGroup(getParamGroupByIndex(((EnumItem)paramGroups[i]).Value));

                for (int k = 0; k < pl.Count; k++)
                {
                    // TreeNodeCollection.Add returns the new child's index, which is then used to
                    // set its Tag.
                    ip = tree1.Nodes[apps].Nodes.Add(new TreeNode(pl[k].Nome));
                    tree1.Nodes[apps].Nodes[ip].Tag = pl[k];
                }
            }

            tree1.UseDefaultTreeSorter = true;
            // Sorting reorders the nodes, so later code finds groups and parameters through the
            // node Tags rather than through the indices used here.
            tree1.Sort();
        }
        /// <summary>
        /// Filtered version of LoadTree: only parameters whose Chave is in keys are kept. Example:
        /// keys {"X"} produces only the group containing X, with a single child.
        /// </summary>
        void LoadTree(string[] keys)
        {
            if (tree1.Nodes.Count > 0)
                return;

            tree1.BringToFront();

            int apps = new int();
            int ip = new int();

            ParamGroups paramGroup;

            List<object> paramGroups = EnumList.ParamGroups;

            ParamList pl = null;

            tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(tree1_NodeMouseClick);
            tree1.KeyUp += new KeyEventHandler(tree1_KeyUp);

            for (int i = 0; i < paramGroups.Count; i++)
            {
                paramGroup = getParamGroupByIndex(((EnumItem)paramGroups[i]).Value);

                if (!ApresentaGrupo(paramGroup)) continue;

                pl = ParamList.SelectByGroup(getParamGroupByIndex(((EnumItem)paramGroups[i]).Value));

                // Remove parametros não indicados pelo utilizador
                pl.RemoveAll(delegate(ParamRow p) { return (!Array.Exists(keys, delegate(string j) { return j == p.Chave; })); });
                
                // Groups left with no matching parameter get no root node. The child loop below
                // then runs zero times, so it never reads the previous group's apps index.
                if (pl.Count > 0)
                {
                    tree1.Nodes.Add(new TreeNode(GetNameFromAppType(paramGroup), GetIconFromAppType(paramGroup), GetIconFromAppType(paramGroup)));
                    apps = tree1.Nodes[tree1.Nodes.Count - 1].Index;
                    tree1.Nodes[apps].Tag = getParamGroupByIndex(((EnumItem)paramGroups[i]).Value);
                }



                for (int k = 0; k < pl.Count; k++)
                { 
                    // Checks the field Keys, which is the same array as keys because LoadTree()
                    // passes Keys in.
                    if (new List<string>(Keys).Contains(pl[k].Chave)) 
                    {
                        ip = tree1.Nodes[apps].Nodes.Add(new TreeNode(pl[k].Nome));
                        tree1.Nodes[apps].Nodes[ip].Tag = pl[k];
                    }
                }
            }

            tree1.UseDefaultTreeSorter = true;
            tree1.Sort();
        }

        /// <summary>
        /// Filter consulted by both tree loaders; it returns true, so every group is shown.
        /// </summary>
        bool ApresentaGrupo(ParamGroups group)
        {                   
            return true;   
        }

        /// <summary>
        /// Runs on any key release, so moving through the tree with the arrow keys updates the
        /// right side just as a click does.
        /// </summary>
        void tree1_KeyUp(object sender, KeyEventArgs e)
        {
            TreeNodeSelected(tree1.SelectedNode);
        }
        /// <summary>
        /// Display text for a group node: a resource string or a literal for two groups, otherwise
        /// the enum member's name.
        /// </summary>
        string GetNameFromAppType(ParamGroups group)
        {
            switch (group)
            {
                case ParamGroups.GestaoEspacos:
                    return Strings.MioResources.GestaoEspacos;
                case ParamGroups.ChamadaAcompanhantes:
                    return "Acessos com Chamada";
                case ParamGroups.Aplicacoes:
                case ParamGroups.ContaCorrente:
                case ParamGroups.Refeitorios:
                case ParamGroups.SIGE3_AD:
                case ParamGroups.SIGE3_AE:
                    break;
                default:
                    break;
            }

            return group.ToString();
        }
        /// <summary>
        /// Position in treeImageList for a group's icon. Unlisted groups get 0, the empty icon.
        /// SIGE3_AE and Aplicacoes share index 1.
        /// </summary>
        int GetIconFromAppType(ParamGroups group)
        {
            switch (group)
            {
                case ParamGroups.ChamadaAcompanhantes:
                    return 17;
                case ParamGroups.Atendimento:
                    return 16;
                case ParamGroups.GestaoEspacos:
                    return 15;
                case ParamGroups.Config:
                    return 14;
                case ParamGroups.BUS:
                    return 13;
                case ParamGroups.UsuariosWeb:
                    return 12;
                case ParamGroups.JobMonitor:
                    return 11;
                case ParamGroups.ApiCartoesMB:
                    return 10;
                case ParamGroups.ContaCorrente:
                    return 2;
                case ParamGroups.GestorDeEstabelecimentos:
                    return 3;
                case ParamGroups.PesquisaDependentes:
                    return 4;
                case ParamGroups.POS:
                    return 5;
                case ParamGroups.Parceiros:
                    return 6;
                case ParamGroups.Porteiros:
                    return 7;
                case ParamGroups.Refeitorios:
                    return 8;
                case ParamGroups.SIGE3_AD:
                    return 9;
                case ParamGroups.SIGE3_AE:
                    return 1;
                case ParamGroups.Aplicacoes:
                    return 1;
            }

            return 0;
        }
        void LoadTreeImageList()
        {
            treeImageList.ColorDepth = ColorDepth.Depth32Bit;

            // Index 0 is the empty icon used as the fallback; each Add after it takes the next
            // index, so inserting a line shifts every icon returned by GetIconFromAppType.
            treeImageList.Images.Add(new System.Drawing.Icon(QuabeLor.Resources.Resources.GetIcon("icon_empty"), new Size(0, 0)));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("Terminais"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("ContaCorrente"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("GESTORICON"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("FACTURACAOICON"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("PORTEIROICON"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("POSICON"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("REFEITORIOICON"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("Terminais"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("Terminais"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("Multibanco"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("icon_database_actualiza"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("web"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("BusMobile"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("icon_configurar"));

            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("GEST_ESPACOS"));

            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("Atendimento"));
            treeImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("ChamadaAcompanhantes"));
        }

        #endregion

        /// <summary>
        /// Handles both clicks and key releases. A parameter node fills the labels and grid, then
        /// resolves the application. A group root shows the placeholder with its own text. Every
        /// node built by the loaders has a Tag, which the GetType calls here depend on.
        /// </summary>
        private void TreeNodeSelected(TreeNode node)
        {

            ParamRow paramRow = null;
            ParamGroups group =ParamGroups.Aplicacoes;

            TreeNode tn = node;   

            // No selection happens, for example, when a key is released before any node has been
            // selected.
            if (tn == null)     
                return;

            if (tn.Tag.GetType() == typeof(ParamRow))
            {
                // Hides the placeholder so the grid underneath becomes visible.
                PChooseProperty.Visible = false;

                paramRow = (ParamRow)tn.Tag;

                // The title gets the parent group's name in upper case, e.g. the default title
                // followed by " - PARCEIROS".
                mioGroupBox2.Text = Strings.MioResources.ParametrosDefinidos + " - " + tn.Parent.Text.ToUpper();

                lParamDescricao.Text = paramRow.Nome;
                lbDescricao.Text = paramRow.Descricao;

                ucAppParams1.CanInsert = true;
                // ParamRow must be set before GetAppFromParamGroup runs below, because that method
                // reads it for the PesquisaDependentes case.
                ucAppParams1.ParamRow = paramRow;
                ucAppParams1.FilterByKey(paramRow.Chave);
                ucAppParams1.RefreshList();

                if (tn.Parent.Tag.GetType() == typeof(ParamGroups))
                {
                    group = (ParamGroups)tn.Parent.Tag;
                    // Writes the backing field directly, skipping the design-mode check in the
                    // Aplicacao setter.
                    _aplicacao = GetAppFromParamGroup(group);
                }
            }
            else if (tn.Parent != null && tn.Parent.Tag.GetType() == typeof(ParamGroups))
            {
                ucAppParams1.CanInsert = true;
                PChooseProperty.Visible = false;
            }
            else
                SetPanelChoose(tn.Text); 
            // Runs for every non-null node, whatever branch was taken.
            getFormBase(this).Commands.RunTester();
        }
        void tree1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNodeSelected(e.Node);
        }

        /// <summary>
        /// PChooseProperty is read first, which builds the panel and lChooseProperty if needed, so
        /// the label is never null when its text is set.
        /// </summary>
        void SetPanelChoose(string text)
        {
            PChooseProperty.Visible = true;
            lChooseProperty.Text = text;
        }

        #region Paineis

        /// <summary>
        /// Builds the placeholder panel once and places it exactly over mioGroupBox2, using that
        /// box's bounds at the moment of first access.
        /// </summary>
        Containers.MioPanel GetPanelChooseProperty()
        {
            if (_pChooseProperty == null)
            {
                _pChooseProperty = new Containers.MioPanel();

                this.lChooseProperty = new QuabeLor.Forms.Common.MioLabel();
                this.pbChooseProperty = new MioPictureBox();

                _pChooseProperty.Size = this.mioGroupBox2.Size;
                _pChooseProperty.Location = this.mioGroupBox2.Location;

                //
                // lChooseProperty
                //
                this.lChooseProperty.AutoSize = false;
                // The label spans the panel width, 50 px tall and 40 px from the top, with its
                // text centred.
                this.lChooseProperty.Size = new System.Drawing.Size(_pChooseProperty.Width, 50);
                this.lChooseProperty.Location = new System.Drawing.Point(0, 40);
                this.lChooseProperty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.lChooseProperty.Font = new Font("Tahoma", 20, FontStyle.Bold); ;
                this.lChooseProperty.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);

                //
                // pbChooseProperty
                //

                this.pbChooseProperty.Size = new System.Drawing.Size(32,32);
                this.pbChooseProperty.Image = QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Terminais, 32);
                // Puts the 32x32 image 20 px in from the bottom-right corner. With a 495x455 panel
                // it sits at (443, 403).
                this.pbChooseProperty.Location = new System.Drawing.Point(_pChooseProperty.Width  - this.pbChooseProperty.Width - 20, _pChooseProperty.Height - this.pbChooseProperty.Height - 20);

                _pChooseProperty.Controls.Add(this.lChooseProperty);
                _pChooseProperty.Controls.Add(this.pbChooseProperty);

                this.Controls.Add(_pChooseProperty);
                // Brought to the front so it covers mioGroupBox2 until a parameter node hides it.
                _pChooseProperty.BringToFront();
            }
            return _pChooseProperty;
        }

        #endregion
    }
}
