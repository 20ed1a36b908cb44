/*
 * Shows users in a checkable tree with two branches: a groups branch, and a classes branch holding
 * years and their classes. The tree is built either from every database record or from a filter
 * list passed to Load. Each node's Tag holds an entity or an All marker, and the type of that Tag
 * decides which event fires when the node is selected. Checking a leaf selects it, so checking
 * drives the same events. LoadAndCheck and GetSelectionAs turn entity lists into checkbox state
 * and back by matching Tags by type and ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Entidades;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Turmas.Ciclos;

namespace QuabeLor.Forms.SIGE3
{
    using Resources = QuabeLor.Resources.Properties.Resources;

    public class UsersTree : TreeView
    {
        /// <summary>
        /// Filter for the tree. Null means every group and year comes from the database and the 'no
        /// group' and 'no class' nodes are added. LoadGrupos and GetGrupos may append the users'
        /// groups to its Grupos list.
        /// </summary>
        UilizadorMegaGroup _lista = null;
        /// <summary>
        /// Each event is raised from OnAfterSelect according to the selected node's Tag, and the
        /// bool argument is that node's Checked state.
        /// </summary>
        public event AnoSelectedDelegate OnAnoSelected;
        public event TurmaSelectedDelegate OnTurmaSelected;
        public event GrupoSelectedDelegate OnGrupoSelected;
        public event AllTurmasSelectedDelegate OnAllTurmasSelected;
        public event AllGruposSelectedDelegate OnAllGruposSelected;
        public event SelectAllChildsDelegate OnSelectAllChilds;
        public event SemTurmasSelectedDelegate OnSemTurmasSelected;
        public event SemGruposSelectedDelegate OnSemGruposSelected;
        public event EntidadesSelectedDelegate OnEntidadesSelected;

        private ImageList imageList1;
        private IContainer components = null;
        AnoLectivo _anoLectivoSelecionado;

        /// <summary>
        /// Academic year that limits the classes of each year, the classes sent by
        /// OnAllTurmasSelected and the establishment filter on users. LoadTurmas reads it, so set
        /// it before Load.
        /// </summary>
        public AnoLectivo AnoLectivoSelecionado
        {
            get { return _anoLectivoSelecionado; }
            set { _anoLectivoSelecionado = value; }
        }


        /// <summary>
        /// Registers node icons by key: 'G0' is the generic group icon, 'G' plus the ID is each
        /// group's own icon, 'T0' is for classes and 'A0' for years. InitializeComponent must run
        /// first, since it assigns the ImageList these go into.
        /// </summary>
        public UsersTree()
        {
            InitializeComponent();

            InitEvents();

            // 'G0' is the first image added, so it is also the image that ImageIndex 0 from
            // InitializeComponent points to.
            ImageList.Images.Add("G0",Resources.Utilizadores);
            
            UtilizadorGrupoList grupos = null;

            // In the designer no query is made and the list is created empty, so only the fixed
            // icons are registered.
            if (!MioEnv.InDesignMode)
                grupos = UtilizadorGrupoList.GetAll();
            else
                grupos = new UtilizadorGrupoList(Sige3AppBase.Database);

            foreach (UtilizadorGrupo grupo in grupos)
            {
                Icon icon = grupo.GetIcon();
                // A group without its own icon falls back to the generic users icon, so each group
                // returned here gets a 'G'+ID key for LoadGrupos to use.
                if(icon == null) icon = Resources.Utilizadores;
                ImageList.Images.Add("G" + grupo.ID, icon);
            }
            ImageList.Images.Add("T0",Resources.turma);
            ImageList.Images.Add("A0", Resources.anos);
        }

        private void InitEvents() 
        {
            this.NodeMouseClick += new TreeNodeMouseClickEventHandler(UsersTree_NodeMouseClick);
        }

        void UsersTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Right-click first moves the selection to the clicked node, so the selection events
            // fire and anything reading SelectedNode acts on that node.
            if (e.Button == MouseButtons.Right)
                this.SelectedNode = e.Node;

        }

        /// <summary>
        /// Only leaf nodes react here: a leaf that is checked or unchecked becomes the selected
        /// node, which runs OnAfterSelect, and then OnSelectAllChilds is raised. Checking a node
        /// that has children does nothing beyond the base behaviour.
        /// </summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node.Nodes.Count != 0) return;
            this.SelectedNode = e.Node;
            if (OnSelectAllChilds != null)
                OnSelectAllChilds();
        }

        /// <summary>
        /// Each test runs on its own against the same Tag, so a Tag that matches several tests
        /// raises each matching event, in this order.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);

            if (IsAno(e.Node))
                RaiseAnoSelected(e.Node);

            if (IsTurma(e.Node))
                RaiseTurmaSelected(e.Node);

            if (IsGrupo(e.Node))
                RaiseGrupoSelected(e.Node);

            if (IsAllGrupos(e.Node))
                RaiseAllGruposSelected();

            if (IsAllTurmas(e.Node))
                RaiseAllTurmasSelected();

            if (IsSemGrupos(e.Node)) RaiseSemGruposSelected();

            if (IsSemTurmas(e.Node)) RaiseSemTurmasSelected();

            if (IsEntidade(e.Node)) RaiseEntidadeSelected();
        }

        /// <summary>
        /// Looks up from the selected node for the All markers among its ancestors and raises
        /// OnEntidadesSelected once for each marker found, in the order Grupos, Turmas, SemGrupo,
        /// SemTurma. For example, a node under 'no group' reports Grupos first and then SemGrupo.
        /// </summary>
        private void RaiseEntidadeSelected()
        {
            if (OnEntidadesSelected != null)
            {
                if (FindTag(SelectedNode, All.Grupos) != null)
                    OnEntidadesSelected(All.Grupos, SelectedNode.Tag as Establecimento, SelectedNode.Checked);
                if (FindTag(SelectedNode, All.Turmas) != null)
                    OnEntidadesSelected(All.Turmas, SelectedNode.Tag as Establecimento, SelectedNode.Checked);
                if (FindTag(SelectedNode, All.SemGrupo) != null)
                    OnEntidadesSelected(All.SemGrupo, SelectedNode.Tag as Establecimento, SelectedNode.Checked);
                if (FindTag(SelectedNode, All.SemTurma) != null)
                    OnEntidadesSelected(All.SemTurma, SelectedNode.Tag as Establecimento, SelectedNode.Checked);

            }
        }

        /// <summary>
        /// Returns the nearest node whose Tag is the All value a, starting with n itself and moving
        /// up through its parents. Returns null once the root is passed without a match.
        /// </summary>
        public TreeNode FindTag(TreeNode n, All a)
        {
            if (n.Tag is All)
                if ((All)n.Tag == a) return n;
            if (n.Parent == null) return null;
            return FindTag(n.Parent, a);
        }

        /// <summary>
        /// Stores the filter, then rebuilds. The roots end up as Grupos first and Turmas second,
        /// because each loader appends its root only after filling it.
        /// </summary>
        public void Load(UilizadorMegaGroup lista)
        {
            _lista = lista;
            Nodes.Clear();
            LoadGrupos();
            LoadTurmas();
        }

        /// <summary>
        /// Rebuilds using the filter already held in _lista, since seleteds is not stored as the
        /// filter. It then checks each node whose entity appears in seleteds.
        /// </summary>
        public void LoadAndCheck(UilizadorMegaGroup seleteds)
        {

            Nodes.Clear();
            LoadGrupos();
            LoadTurmas();
            // Only the root nodes are unchecked here. Newly built nodes start unchecked anyway.
            foreach (TreeNode n in this.Nodes)
                n.Checked = false;

            // Each call checks the nodes whose Tag has type T and the same ID as an entry in the
            // matching list. Entries with no node in the tree are skipped.
            Check<Ano>(seleteds.Anos);
            Check<Turma>(seleteds.Turmas);
            Check<Utilizador>(seleteds.Utilizadores);
            Check<UtilizadorGrupo>(seleteds.Grupos);
            Check<TurmaCiclo>(seleteds.Ciclos);
        }

        /// <summary>
        /// For each entry, finds the first node tagged with a T of the same ID and checks it.
        /// Setting Checked raises AfterCheck, so checking a leaf here also selects it and fires the
        /// selection events.
        /// </summary>
        public void Check<T>(IDBEntityListBase list) where T : class, IDBEntityBase
        {
            foreach (IDBEntityBase o in list)
            {
                TreeNode node = GetNodeAs<T>(o as T);
                if (node != null)
                    node.Checked = true;
            }

        }

        /// <summary>
        /// Searches below each root in order and returns the first match. The roots themselves are
        /// never compared, only their descendants.
        /// </summary>
        public TreeNode GetNodeAs<T>(T obj) where T : IDBEntityBase
        {
            foreach (TreeNode n in this.Nodes)
            {
                TreeNode found = GetNodeAs<T>(obj, n);
                if (found != null)
                    return found;
            }

            return null;
        }

        /// <summary>
        /// Depth-first in preorder, so a child is compared before its own children. Matching needs
        /// both the Tag type and the ID, so entities of different types that share an ID do not
        /// collide. Example: a search for Turma ID 12 passes over nodes whose Tag is not a Turma
        /// and returns the first node tagged with Turma 12.
        /// </summary>
        public TreeNode GetNodeAs<T>(T obj, TreeNode parent) where T : IDBEntityBase
        {
            foreach (TreeNode n in parent.Nodes)
            {
                if (n.Tag != null && n.Tag is T)
                {
                    IDBEntityBase o = n.Tag as IDBEntityBase;
                    if (o.ID == obj.ID)
                        return n;
                }
                TreeNode found = GetNodeAs<T>(obj, n);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Builds the classes root. Unfiltered, it holds a 'no class' node, then every year with
        /// all its classes for AnoLectivoSelecionado. Filtered, it holds the years in _lista.Anos
        /// plus the year of any listed class. Each year shows all its classes if the year itself is
        /// listed, otherwise only the listed classes.
        /// </summary>
        private void LoadTurmas()
        {
            EstablecimentoList estabelecimentos = EstablecimentoList.GetAll();
            TreeNode tn = new TreeNode(MioResources.Turmas);
            tn.Tag = All.Turmas;
            tn.ImageKey = "T0";
            tn.SelectedImageKey = tn.ImageKey;

            TreeNode parent = tn;
            TreeNode turma = null;

            {
                AnoList anos;
                if (_lista == null)
                {
                    anos = new AnoList(Sige3AppBase.Database);
                    anos.SelectAll();
                    TreeNode Sem = new TreeNode(MioResources.SemTurma);
                    Sem.Tag = All.SemTurma;
                    parent.Nodes.Add(Sem);

                    Sem.ImageKey = "T0";
                    Sem.SelectedImageKey = Sem.ImageKey;
                    
                }
                else
                {
                    // A copy of _lista.Anos, so the years added below for the classes do not enter
                    // the filter.
                    anos = new AnoList(Sige3AppBase.Database);
                    anos.AddRange(_lista.Anos);
                    // nos nas turmas temos anos que nao existen na lista de anos
                    //dai a necessidade de verificar se os anos das turmas que estao na
                    // lista estao na lista de anos
                    if (_lista.Turmas.Count > 0)
                    {
                        // Worked example: Anos holds year 5 and Turmas holds one class whose
                        // refAno is 7. Year 7 is loaded by ID and added, so the tree shows year 5
                        // with all its classes and year 7 with only that class.
                        for (int i = 0; i < _lista.Turmas.Count; i++)
                        {
                            if (anos.IndexOfID(_lista.Turmas[i].refAno) == -1)
                            {
                                //cria ano fantasma para ir buscar a turma do mesmo
                                Ano ano = new Ano(Sige3AppBase.Database);
                                ano.Select(_lista.Turmas[i].refAno);
                                anos.Add(ano);
                            }

                        }
                    }



                }


                // Each year gets a node even when none of its classes pass the filter below.
                foreach (Ano ano in anos)
                {
                        TreeNode node = AddNode(ano.Nome, parent, ano);
                        node.ImageKey = "T0";
                        node.SelectedImageKey = node.ImageKey;
                        

                        TurmaList turmas = new TurmaList(Sige3AppBase.Database);
                            turmas.SelectByAno(ano, AnoLectivoSelecionado);
                        // selecionar todas as turmas do ano
                        foreach (Turma turma1 in turmas)
                        {
                            if (_lista == null)
                            {
                                turma = AddNode(turma1.Nome, node, turma1);
                                turma.ImageKey = "T0";
                                turma.SelectedImageKey = turma.ImageKey;
                            }
                            else
                            {
                                // A class is shown if its whole year was listed or if the class
                                // itself was listed.
                                if (_lista.Anos.IndexOf(ano) != -1 || _lista.Turmas.IndexOf(turma1) != -1)
                                {
                                    turma = AddNode(turma1.Nome, node, turma1);
                                    turma.ImageKey = "T0";
                                    turma.SelectedImageKey = turma.ImageKey;
                                }
                            }

                        }

                }
            }

            // The root is attached only after its subtree is built.
            Nodes.Add(tn);
        }
        /// <summary>
        /// Builds the groups root. Unfiltered, it holds a 'no group' node followed by all groups.
        /// Filtered, it holds only the groups in _lista. If that list is empty but users are
        /// listed, it holds the groups those users belong to.
        /// </summary>
        private void LoadGrupos() 
        {

            TreeNode tn = new TreeNode(MioResources.Grupos);
                tn.ImageKey = "G0";
                tn.SelectedImageKey = tn.ImageKey;
            tn.Tag = All.Grupos;
            TreeNode p = tn;

            UtilizadorGrupoList grupos;
            if (_lista == null)
            {
                grupos = new UtilizadorGrupoList(Sige3AppBase.Database);
                grupos.SelectAll();
                 TreeNode n =new TreeNode(MioResources.SemGrupo);
                n.Tag = All.SemGrupo;
                p.Nodes.Add(n);

                    n.ImageKey = "G0";
                    tn.SelectedImageKey = tn.ImageKey;
            }
            else
            {
                // This is the filter's own list object, which matters for the additions further
                // down.
                grupos = _lista.Grupos;
            }



            foreach (UtilizadorGrupo grp in grupos)
            {
                UtilizadorGrupo grupo = grp;
                TreeNode node = new TreeNode(grupo.Nome);
                    node.Tag = grupo;
                    p.Nodes.Add(node);
                    // Uses the icon key the constructor registered for the groups it loaded.
                    node.ImageKey = "G" + grupo.ID;
                    node.SelectedImageKey = node.ImageKey;
            }

            
            // Groups added here are also put into _lista.Grupos. The IndexOf check then sees them,
            // so a group shared by several users is added only once. After this Grupos is no
            // longer empty, so a later reload with the same filter shows these groups through the
            // loop above.
            if (_lista!=null && _lista.Utilizadores.Count > 0 && _lista.Grupos.Count == 0)
            {
                // nos nos utilizadores temos grupos que nao existem na lista de  grupos
                //dai a necessidade de verificar se os grupos dos utilizadores que estao na
                // lista estao na lista de grupos

                for (int i = 0; i < _lista.Utilizadores.Count; i++)
                {
                    foreach (UtilizadorGrupo grp1 in _lista.Utilizadores[i].Grupos)
                    {
                        UtilizadorGrupo grupo = grp1;
                        if (_lista.Grupos.IndexOf(grupo) == -1)
                        {
                            TreeNode node = new TreeNode(grupo.Nome);
                            node.Tag = grupo;
                            p.Nodes.Add(node);
                            _lista.Grupos.Add(grupo);
                            node.ImageKey = "G" + grupo.ID;
                            node.SelectedImageKey = node.ImageKey;
                        }
                    }

                }
            }
    
            Nodes.Add(tn);

        }

         

        /// <summary>
        /// Adds a child with the given text and Tag. No image key is set here, so callers must set
        /// it.
        /// </summary>
        private TreeNode AddNode(string Name, TreeNode Parent, object Data)
        {
            TreeNode tn = Parent.Nodes.Add(Name);

            tn.Tag = Data;

            return tn;
        }

        /// <summary>
        /// Unfiltered, sends every class of the selected academic year. Filtered, sends the same
        /// classes LoadTurmas shows. The bool is the selected node's Checked state.
        /// </summary>
        private void RaiseAllTurmasSelected()
        {


            if (OnAllTurmasSelected==null) 
                return;

            TurmaList a;
            if (_lista == null)
            {
                a = new TurmaList(Sige3AppBase.Database);
                a.SelectByAnoLectivo(AnoLectivoSelecionado);
            }
            else
            {
                a = GetTurmas();
            }
            OnAllTurmasSelected(a, SelectedNode.Checked);

        }

        /// <summary>
        /// Rebuilds the class list with the same year expansion and filter as LoadTurmas, so the
        /// classes sent match the classes shown. The two must be changed together.
        /// </summary>
        private TurmaList GetTurmas()
        {
            TurmaList lRetorno = new TurmaList(Sige3AppBase.Database);

            // tem que ir buscar as turmas todas porque podem existir utilizadores 
            // que estao numa turma de um ano

            // ir buscar turmas dos anos
            AnoList anos = new AnoList(Sige3AppBase.Database);
            anos.AddRange(_lista.Anos);

            if (_lista.Turmas.Count > 0)
            {
                for (int i = 0; i < _lista.Turmas.Count; i++)
                {
                    if (anos.IndexOfID(_lista.Turmas[i].refAno) == -1)
                    {
                        //cria ano fantasma para ir buscar a turma do mesmo
                        Ano ano = new Ano(Sige3AppBase.Database);
                        ano.Select(_lista.Turmas[i].refAno);
                        anos.Add(ano);
                    }

                }
            }

            foreach (Ano ano in anos)
            {
                TurmaList turmas = new TurmaList(Sige3AppBase.Database);
                turmas.SelectByAno(ano, AnoLectivoSelecionado);
                // selecionar todas as turmas do ano
                foreach (Turma turma in turmas)
                {
                    if (_lista.Anos.IndexOf(ano) != -1 || _lista.Turmas.IndexOf(turma) != -1)
                    {
                        lRetorno.Add(turma);
                    }
                }
            }
            return lRetorno;

        }

        /// <summary>
        /// Unfiltered, sends all groups from the database; filtered, sends the list from GetGrupos.
        /// The establishment comes from the nearest tagged ancestor, or is null.
        /// </summary>
        private void RaiseAllGruposSelected()
        {


            if (OnAllGruposSelected==null) 
                return;
            UtilizadorGrupoList grupos ;
            if (_lista == null)
            {
                grupos = new UtilizadorGrupoList(Sige3AppBase.Database);
                grupos.SelectAll();
            }
            else
            {
                grupos = GetGrupos();
            }
            OnAllGruposSelected(FindEstablecimento(SelectedNode), grupos, SelectedNode.Checked);
        }

        /// <summary>
        /// Returns _lista.Grupos itself, extended with each group of the listed users that it
        /// lacks. Additions go into that same list, so the IndexOf check sees earlier additions and
        /// a shared group is added once, and the filter keeps these groups afterwards. Unlike
        /// LoadGrupos, this runs even when Grupos already had entries.
        /// </summary>
        private UtilizadorGrupoList GetGrupos()
        {
            UtilizadorGrupoList grupos;
            grupos = _lista.Grupos;
            // nos nos utilizadores temos grupos que nao existem na lista de  grupos
            //dai a necessidade de verificar se os grupos dos utilizadores que estao na
            // lista estao na lista de grupos
            if (_lista.Utilizadores.Count > 0)
            {


                for (int i = 0; i < _lista.Utilizadores.Count; i++)
                {
                    foreach (UtilizadorGrupo grp1 in _lista.Utilizadores[i].Grupos)
                    {
                        if (_lista.Grupos.IndexOf(grp1) == -1)

                            grupos.Add(grp1);

                    }

                }
            }
            return grupos;
        }

        /// <summary>
        /// Year, class and group events carry the entity from the node's Tag and the node's Checked
        /// state. Year and group events also carry the nearest establishment up the tree.
        /// </summary>
        private void RaiseAnoSelected(TreeNode p)
        {
            if(OnAnoSelected!=null)
                OnAnoSelected(FindEstablecimento(p),GetAno(p), p.Checked);

        }

        private void RaiseTurmaSelected(TreeNode p)
        {
            if(OnTurmaSelected!=null)
                OnTurmaSelected(GetTurma(p), p.Checked);
        }

        private void RaiseGrupoSelected(TreeNode p)
        {
            if (OnGrupoSelected != null)
                OnGrupoSelected(FindEstablecimento(p), GetGrupo(p), p.Checked);
            
        }

        /// <summary>
        /// Walks recursively from p to the root and returns the first Tag that is an
        /// Establecimento. Returns null if there is none.
        /// </summary>
        private Establecimento FindEstablecimento(TreeNode p)
        {
            Establecimento e = p.Tag as Establecimento;
            if (e != null) return e;
            if(p.Parent==null) return null;
            return FindEstablecimento(p.Parent);
        }

        /// <summary>
        /// The as-casts give null both for a Tag of another type and for no Tag.
        /// </summary>
        private UtilizadorGrupo GetGrupo(TreeNode treeNode)
        {
            if (treeNode.Tag == null) return null;
            return treeNode.Tag as UtilizadorGrupo;
        }

        private Turma GetTurma(TreeNode treeNode)
        {
            if (treeNode.Tag == null) return null;
            return treeNode.Tag as Turma;

        }

        private TurmaAno GetAno(TreeNode treeNode)
        {
            if (treeNode.Tag == null) return null;
            return treeNode.Tag as TurmaAno;
        }

        /// <summary>
        /// Type tests on Tag, which return false for nodes without a Tag.
        /// </summary>
        private bool IsGrupo(TreeNode treeNode)
        {
            if (treeNode.Tag == null) return false;
            return treeNode.Tag is UtilizadorGrupo;
        }

        private bool IsTurma(TreeNode treeNode)
        {
            if (treeNode.Tag == null) return false;
            return treeNode.Tag is Turma;
        }

        private bool IsAno(TreeNode treeNode)
        {
            if (treeNode.Tag == null) return false;
            return treeNode.Tag is TurmaAno;
        }

        /// <summary>
        /// Marker nodes are recognised by their All value rather than their text, so changing the
        /// resource strings does not affect them.
        /// </summary>
        private bool IsAllTurmas(TreeNode treeNode)
        {

            if (!(treeNode.Tag is All)) return false;
            return (All)treeNode.Tag == All.Turmas;
        }

        private bool IsAllGrupos(TreeNode treeNode)
        {

            if (!(treeNode.Tag is All)) return false;
            return (All)treeNode.Tag == All.Grupos;
        }

        private bool IsSemTurmas(TreeNode treeNode)
        {

            if (!(treeNode.Tag is All)) return false;
            return (All)treeNode.Tag == All.SemTurma;
        }

        private bool IsEntidade(TreeNode treeNode)
        {
            return treeNode.Tag is Establecimento;

        }

        private bool IsSemGrupos(TreeNode treeNode)
        {

            if (!(treeNode.Tag is All)) return false;
            return (All)treeNode.Tag == All.SemGrupo;
        }

        /// <summary>
        /// Loads the users with no group. If the selected node has an establishment above it, users
        /// whose record for AnoLectivoSelecionado points to another establishment are dropped. If
        /// none is found, e is null and nothing is removed.
        /// </summary>
        private void RaiseSemGruposSelected()
        {


            if (OnSemGruposSelected == null)
                return;
            
            UtilizadorList a = new UtilizadorList(Sige3AppBase.Database);
            




            a.SelectBySemGrupo();

           

            // Example: with e.ID 3, a user whose year record has refEstabelecimento 4 is removed
            // and a user with 3 is kept.
            Establecimento e = FindEstablecimento(SelectedNode);

            // estabelecimento
            a.RemoveAll(delegate(Utilizador p) { return (e != null && p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado).refEstabelecimento != e.ID); });

           

            OnSemGruposSelected(a, SelectedNode.Checked);

        }

        /// <summary>
        /// Same as the 'no group' case, except the users are those without a class in
        /// AnoLectivoSelecionado.
        /// </summary>
        private void RaiseSemTurmasSelected()
        {


            if (OnSemTurmasSelected == null)
                return;
            
            UtilizadorList a = new UtilizadorList(Sige3AppBase.Database);
            a.SelectBySemTurmaByAnoLectivo(AnoLectivoSelecionado);

            Establecimento e = FindEstablecimento(SelectedNode);

            // estabelecimento
            a.RemoveAll(delegate(Utilizador p) { return (e != null && p.GetUtilizadorAnoLectivo(AnoLectivoSelecionado).refEstabelecimento != e.ID); });

           

            OnSemTurmasSelected(a, SelectedNode.Checked);

        }

        /// <summary>
        /// Collects the Tag of each checked node whose Tag is a T1, from every root downward in
        /// preorder. Unchecked parents are still visited, and duplicates are not removed.
        /// </summary>
        public List<T1> GetSelectionAs<T1>() where T1 : class
        {
            List<T1> tnList = new List<T1>();

            foreach (TreeNode tnNode in this.Nodes)
                tnList.AddRange(this.GetNodeAs<T1>(tnNode));

            return tnList;
        }

        /// <summary>
        /// Includes tn itself if it is checked and tagged with a T, then recurses into all its
        /// children whatever tn's own state.
        /// </summary>
        public List<T> GetNodeAs<T>(TreeNode tn) where T : class
        {

            List<T> tnList = new List<T>();
            if (tn.Tag != null && tn.Tag is T && tn.Checked)
                tnList.Add(tn.Tag as T);

            foreach (TreeNode child in tn.Nodes)
                tnList.AddRange(GetNodeAs<T>(child));

            return tnList;
        }

        /// <summary>
        /// The container owns imageList1, so disposing it releases the icons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CheckBoxes enables the check events this class relies on. ImageList and StateImageList
        /// both use imageList1, which the constructor fills with keyed icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // UsersTree
            // 
            this.CheckBoxes = true;
            this.ImageIndex = 0;
            this.ImageList = this.imageList1;
            this.SelectedImageIndex = 0;
            this.StateImageList = this.imageList1;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// In each signature, SelectAll receives the Checked state of the node that triggered the
        /// event.
        /// </summary>
        public delegate void AllGruposSelectedDelegate(Establecimento e, UtilizadorGrupoList TodosGrupos, bool SelectAll);
        public delegate void AllTurmasSelectedDelegate(TurmaList TodasTurmas, bool SelectAll);
        public delegate void AnoSelectedDelegate(Establecimento e, TurmaAno ano, bool SelectAll);
        public delegate void EntidadesSelectedDelegate(All parent, Establecimento est, bool SelectAll);
        public delegate void GrupoSelectedDelegate(Establecimento e, UtilizadorGrupo grupo, bool SelectAll);
        public delegate void SelectAllChildsDelegate();
        public delegate void SemGruposSelectedDelegate(UtilizadorList SemGrupos, bool SelectAll);
        public delegate void SemTurmasSelectedDelegate(UtilizadorList SemTurmas, bool SelectAll);
        public delegate void TurmaSelectedDelegate(Turma turma, bool SelectAll);

    }

}
