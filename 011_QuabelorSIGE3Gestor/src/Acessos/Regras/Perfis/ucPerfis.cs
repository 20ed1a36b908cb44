/*
 * Edits the profile rows (AcessoRegraProfiles) of one AcessoRegra. The rule's current rows appear
 * in trvPerfis, and the access points, point groups, blocks and rooms that can be added appear in
 * trvPontosAcesso. Each tree is built in two steps: Nodo objects are first collected in a flat
 * list (NodosLista or NodosPontosLista), and then attached to the TreeView in list order. The
 * button handlers read the Nodo stored in the selected TreeNode's Tag, change ARProfiles and
 * record removed rows in ARProfilesDeleteds, and then call Init to rebuild both trees.
 * AcessoRegra, and through it ARProfiles, must be set or loaded before Init runs, because both
 * trees read ARProfiles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Server;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Acessos.Regras.Perfis.AcessoElevador;
using QuabeLor.Business.Acessos;
using System.Linq;
using QuabeLor.Business.Salas;
using QuabeLor.SIGE3.Gestor.Acessos.Times;

namespace QuabeLor.SIGE3.Gestor.Acessos.Regras.Perfis
{
    public partial class ucPerfis : RecordBase
    {

        /// <summary>
        /// The designer texts are replaced with resource strings here. The selection-dependent
        /// buttons start disabled and are switched on later by the two AfterSelect handlers.
        /// btAddPontoAcesso is not disabled here, so it stays enabled until
        /// trvPontosAcesso_AfterSelect first runs.
        /// </summary>
        public ucPerfis()
        {
            InitializeComponent();
            btAddPontoAcesso.Icone = QuabeLor.Resources.Resources.GetIcon("Left");
            btRemovePontoAcesso.Icone = QuabeLor.Resources.Resources.GetIcon("Right");
            btAddHorario.Icone = QuabeLor.Resources.Resources.GetIcon("stopwatch_run");
            btRemoveHorario.Icone = QuabeLor.Resources.Resources.GetIcon("stopwatch_run");
            btnPisos.Icone = QuabeLor.Resources.Properties.Resources.edificio;
            // The order of these Add calls fixes the image indices that AddNode and AddNodePontos
            // pass. 0 is the tree roots, 1 is time profiles, 2 is groups (and, in trvPerfis,
            // blocks and rooms too), 3 is single access points, 4 and 5 are blocks and rooms in
            // trvPontosAcesso, and 6 is floors. Inserting an image in the middle shifts every
            // later index.
            imagens_arvore.Images.Add(QuabeLor.Resources.Resources.GetIcon("icon_computador"));
            imagens_arvore.Images.Add(QuabeLor.Resources.Resources.GetIcon("stopwatch_run"));
            imagens_arvore.Images.Add(QuabeLor.Resources.Resources.GetIcon("PlacasGrupo"));
            imagens_arvore.Images.Add(QuabeLor.Resources.Resources.GetIcon("placas"));
            imagens_arvore.Images.Add(QuabeLor.Resources.Resources.GetIcon("Salas"));
            imagens_arvore.Images.Add(QuabeLor.Resources.Resources.GetIcon("Salas"));
            imagens_arvore.Images.Add(QuabeLor.Resources.Properties.Resources.edificio);
            // The buttons stay off until a row node is selected, because their handlers expect the
            // selected node's Nodo to carry data.
            btRemoveHorario.Enabled = false;
            btAddHorario.Enabled = false;
            btRemovePontoAcesso.Enabled = false;
            btnPisos.Enabled = false;
            adiconarHorarioMenuItem.Enabled = false;
            // These resource texts overwrite the literal captions that InitializeComponent set.
            mioLabel1.Text = QuabeLor.Strings.MioResources.Perfis;
            mioLabel2.Text = QuabeLor.Strings.MioResources.PontosAcesso;

            btAddHorario.Text = QuabeLor.Strings.MioResources.AdicionarHorario;
            btRemoveHorario.Text = QuabeLor.Strings.MioResources.RemoverHorario;
            btnPisos.Text = QuabeLor.Strings.MioResources.AcessoPisos;
        }

        #region AcessoRegra

        /// <summary>
        /// Backing field. It is filled either by the setter (with a clone) or lazily by
        /// GetAcessoRegra.
        /// </summary>
        private AcessoRegra _AcessoRegra;
        /// <summary>
        /// Browsable(false) keeps the property out of the designer's property grid, so the designer
        /// never assigns it.
        /// </summary>
        [Browsable(false)]
        public AcessoRegra AcessoRegra
        {
            get { return GetAcessoRegra(); }
            set { SetAcessoRegra(value); }
        }

        /// <summary>
        /// In design mode this returns null, so the designer never builds database objects.
        /// Otherwise, the first read with nothing assigned creates an empty AcessoRegra on
        /// Sige3AppBase.Database and caches it, and later reads return that same instance.
        /// </summary>
        private AcessoRegra GetAcessoRegra()
        {
            if (MioEnv.InDesignMode) return null;
            if (_AcessoRegra != null) return _AcessoRegra;

            _AcessoRegra = new AcessoRegra(Sige3AppBase.Database);
            CleanRecord();
            return _AcessoRegra;
        }

        /// <summary>
        /// The control keeps the result of value.Clone() and not the caller's instance. Assigning
        /// null clears the field, so the next read creates a new empty rule. Setting the rule does
        /// not reset _AcessoRegraProfiles, so any profile list read earlier stays cached.
        /// </summary>
        private void SetAcessoRegra(AcessoRegra value)
        {
            if (MioEnv.InDesignMode) return;
            _AcessoRegra = value;
            if (_AcessoRegra != null) _AcessoRegra = _AcessoRegra.Clone();
        }

        #endregion AcessoRegra

        #region AcessoRegraProfiles

        /// <summary>
        /// Backing field for ARProfiles. This is the working list that every button handler edits
        /// and that both trees are built from.
        /// </summary>
        private AcessoRegraProfilesList _AcessoRegraProfiles;
        [Browsable(false)]
        public AcessoRegraProfilesList ARProfiles
        {
            get { return GetAcessoRegraProfiles(); }
            set { SetAcessoRegraProfiles(value); }
        }

        /// <summary>
        /// Collects rows the user removed from ARProfiles. The add handler takes a row back out of
        /// this list when IndexOf finds it, so a row that is removed and then re-added is not left
        /// marked as deleted.
        /// </summary>
        private AcessoRegraProfilesList _ARProfilesDeleteds;
        public AcessoRegraProfilesList ARProfilesDeleteds
        {
            get { return GetAcessoRegraProfilesDeleteds(); }
        }

        /// <summary>
        /// Created lazily on first read, with no design-mode check, unlike the other getters.
        /// </summary>
        private AcessoRegraProfilesList GetAcessoRegraProfilesDeleteds()
        {
            if (_ARProfilesDeleteds == null) _ARProfilesDeleteds = new AcessoRegraProfilesList(Sige3AppBase.Database);
            return _ARProfilesDeleteds;
        }

        /// <summary>
        /// On the first read outside design mode, this takes AcessoRegra.Profiles and caches the
        /// list. If no rule was assigned, that read goes through GetAcessoRegra, and the list comes
        /// from a freshly created rule.
        /// </summary>
        private AcessoRegraProfilesList GetAcessoRegraProfiles()
        {
            if (MioEnv.InDesignMode) return null;
            if (_AcessoRegraProfiles != null) return _AcessoRegraProfiles;

            _AcessoRegraProfiles = AcessoRegra.Profiles;

            CleanRecord();
            return _AcessoRegraProfiles;
        }

        /// <summary>
        /// Stores a clone of the assigned list, the same way SetAcessoRegra does. Assigning null
        /// makes the next read fall back to AcessoRegra.Profiles.
        /// </summary>
        private void SetAcessoRegraProfiles(AcessoRegraProfilesList value)
        {
            if (MioEnv.InDesignMode) return;
            _AcessoRegraProfiles = value;
            if (_AcessoRegraProfiles != null) _AcessoRegraProfiles = _AcessoRegraProfiles.Clone();
        }
        #endregion AcessoRegraProfiles

        /// <summary>
        /// Left empty, so the CleanRecord calls in the lazy getters have no effect in this control.
        /// </summary>
        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
        }

        /// <summary>
        /// Context menu that trvPerfis_NodeMouseClick shows on a right-click in trvPerfis. Its
        /// single item runs the add-time-profile action.
        /// </summary>
        ContextMenu mnu = new ContextMenu();
        /// <summary>
        /// Its Enabled state is managed together with btAddHorario in the constructor and in
        /// trvPerfis_AfterSelect.
        /// </summary>
        MenuItem adiconarHorarioMenuItem = new MenuItem("Adiconar Horário");
        private string clickedNode = null;
        /// <summary>
        /// Rebuilds both trees from the current ARProfiles. Every handler that edits the rows calls
        /// it afterwards.
        /// </summary>
        public void Init()
        {
            // Clearing the cached node lists makes the lazy getters return new empty lists.
            // Without this, AddNodesToTree would walk the Nodo objects from the previous build as
            // well.
            _nodosPontosLista = null;
            _nodosLista = null;
            InitTree();
            InitTreePontos();
            mnu.MenuItems.Add(adiconarHorarioMenuItem);
            // Removing the handler before adding it keeps exactly one Click subscription, however
            // many times Init runs.
            adiconarHorarioMenuItem.Click -= new EventHandler(adiconarHorarioMenuItem_Click);
            adiconarHorarioMenuItem.Click += new EventHandler(adiconarHorarioMenuItem_Click);
        }

        /// <summary>
        /// Flat list of every Nodo in trvPerfis, parents before their children. It is reset to null
        /// by Init and by btnPisos_Click.
        /// </summary>
        List<Nodo> _nodosLista;
        internal List<Nodo> NodosLista
        {
            get { return GetNodosLista(); }
        }

        /// <summary>
        /// Lazily creates the list, so it is never null when read.
        /// </summary>
        private List<Nodo> GetNodosLista()
        {
            if (_nodosLista != null) return _nodosLista;

            _nodosLista = new List<Nodo>();
            return _nodosLista;
        }

        #region regras
        /// <summary>
        /// The root node is labelled with the rule's name and carries no data. Selecting the root
        /// therefore takes the disabling branch of trvPerfis_AfterSelect.
        /// </summary>
        public void InitTree()
        {
            trvPerfis.Nodes.Clear();
            Nodo tmp = AddNode(null, AcessoRegra.Nome, null, 0, 0);
            InitNodes(tmp);
            AddNodesToTree();
        }

        /// <summary>
        /// Only creates the Nodo and appends it to NodosLista. Attaching it to the TreeView happens
        /// later in AddNodesToTree, so siblings appear in the order they were added here.
        /// </summary>
        private Nodo AddNode(Nodo pai, string label, object dados, int indice_imagem, int indice_imagem_selected)
        {
            Nodo nodo = new Nodo(pai, label, indice_imagem, indice_imagem_selected,dados);
            NodosLista.Add(nodo);
            return nodo;
        }

        /// <summary>
        /// Nodes with no Pai go to the tree's top level, and all others go under their parent's
        /// TreeNode. The Contains checks skip nodes that are already attached, so running this
        /// twice over the same list adds nothing new.
        /// </summary>
        private void AddNodesToTree()
        {
            for (int x = 0; x < NodosLista.Count; x++)
            {
                if ((NodosLista[x].Pai == null) && (!trvPerfis.Nodes.Contains(NodosLista[x].TreeNode)))
                    trvPerfis.Nodes.Add(NodosLista[x].TreeNode);
                else if ((NodosLista[x].Pai != null) && (!NodosLista[x].Pai.TreeNode.Nodes.Contains(NodosLista[x].TreeNode)))
                    NodosLista[x].Pai.TreeNode.Nodes.Add(NodosLista[x].TreeNode);
            }

            trvPerfis.ExpandAll();
        }

        /// <summary>
        /// Groups the rows in ARProfiles by their target. acessos_nodos remembers the Nodo created
        /// for each point, group, block or room. The first row for a target creates that target's
        /// node, and later rows for the same target only add a time-profile child under it.
        /// Example: rows {P,T1}, {P,T2} and {G, no time} give root → P (T1, T2) and root → G. The
        /// checks run in the order point, group, block, room, so a row with several references is
        /// shown under the first non-null one. A row with all four null adds nothing.
        /// </summary>
        private void InitNodes(Nodo root)
        {
            Nodo nodo;
            AcessoNodosList acessos_nodos = new AcessoNodosList();
            AcessoNodos acesso_nodo;
            int index = -1;
            
            foreach (AcessoRegraProfiles acr in ARProfiles)
            {
                //4-Node de Horários, mete para todos no mesmo sitio
                if (acr.AcessoPonto != null)
                {
                    // Looks up whether this access point already has a node from an earlier row in
                    // this pass.
                    index = acessos_nodos.IndexOfPonto(acr.AcessoPonto);
                    if (index == -1)
                    {
                        Nodo nodoPonto;
                        // nodoPonto keeps the point's node because nodo is reused for the time and
                        // floor children. The floor branch below must hang under the point, not
                        // under the time node.
                        nodo = nodoPonto = AddNode(root, acr.AcessoPonto.Nome, acr, 3, 3);

                        acesso_nodo = new AcessoNodos(acr.AcessoPonto, nodo);
                        acessos_nodos.Add(acesso_nodo);

                        // The time node carries the same row (acr) as Dados. Selecting it
                        // therefore acts on this row.
                        if (acr.TimeProfile != null)
                        {
                            nodo = AddNode(nodo, acr.TimeProfile.Nome, acr, 1, 1);
                        }

                        List<AcessoRegraElevadorProfiles> elevadorprofiles = new List<AcessoRegraElevadorProfiles>();
                        // Elevator floors are loaded only for the first row of each point, using
                        // that row's ID. Floors attached to a later row of the same point are not
                        // shown.
                        elevadorprofiles.AddRange(AcessoRegraElevadorProfilesList.GetByAcessoRegraProfile(acr.ID));
                        // Sorting by the floor's Rele value, with the lowest first, sets the order
                        // of the floor children.
                        elevadorprofiles.Sort((AcessoRegraElevadorProfiles x, AcessoRegraElevadorProfiles y) => x.Piso.Rele.CompareTo(y.Piso.Rele));
                        if (elevadorprofiles.Count > 0)
                        {
                            Nodo nodo2;
                            // All floor nodes also carry acr as Dados, so selecting one enables
                            // the same buttons as selecting the point itself.
                            nodo2 = nodo = AddNode(nodoPonto, QuabeLor.Strings.MioResources.Pisos, acr, 6, 6);
                            foreach (var itemelp in elevadorprofiles)
                            {
                                nodo = AddNode(nodo2, itemelp.Piso.Nome, acr, 6, 6);
                            }
                        }

                    }
                    else
                    {
                        // The point is already shown, so only this row's time profile is added
                        // under the existing node. A later row with no time profile adds nothing
                        // visible.
                        if (acr.TimeProfile != null)
                        {
                            nodo = AddNode(acessos_nodos[index].Nodo, acr.TimeProfile.Nome, acr, 1, 1);
                        }
                    }
                }
                //5-Grupo de pontos, é adicionado à raiz e os horários vão como filhos desse grupo
                else if (acr.AcessoPontoGrupo != null)
                {
                    // Point groups follow the same pattern as single points, but they have no
                    // floor branch and use image 2.
                    index = acessos_nodos.IndexOfGrupo(acr.AcessoPontoGrupo);
                    if (index == -1)
                    {
                        nodo = AddNode(root, acr.AcessoPontoGrupo.Nome, acr, 2, 2);

                        acesso_nodo = new AcessoNodos(acr.AcessoPontoGrupo, nodo);
                        acessos_nodos.Add(acesso_nodo);

                        if (acr.TimeProfile != null)
                        {
                            nodo = AddNode(nodo, acr.TimeProfile.Nome, acr, 1, 1);
                        }
                    }
                    else
                    {
                        if (acr.TimeProfile != null)
                        {
                            nodo = AddNode(acessos_nodos[index].Nodo, acr.TimeProfile.Nome, acr, 1, 1);
                        }
                    }
                }
                //6-Blocos
                else if (acr.SalaBloco != null)
                {
                    // Blocks use the same pattern and the same image as groups.
                    index = acessos_nodos.IndexOfBloco(acr.SalaBloco);
                    if (index == -1)
                    {
                        nodo = AddNode(root, acr.SalaBloco.Nome, acr, 2, 2);

                        acesso_nodo = new AcessoNodos(acr.SalaBloco, nodo);
                        acessos_nodos.Add(acesso_nodo);

                        if (acr.TimeProfile != null)
                        {
                            nodo = AddNode(nodo, acr.TimeProfile.Nome, acr, 1, 1);
                        }
                    }
                    else
                    {
                        if (acr.TimeProfile != null)
                        {
                            nodo = AddNode(acessos_nodos[index].Nodo, acr.TimeProfile.Nome, acr, 1, 1);
                        }
                    }
                }
                //6-Salas
                else if (acr.Sala != null)
                {
                    // Rooms use the same pattern and the same image as groups and blocks.
                    index = acessos_nodos.IndexOfSala(acr.Sala);
                    if (index == -1)
                    {
                        nodo = AddNode(root, acr.Sala.Nome, acr, 2, 2);

                        acesso_nodo = new AcessoNodos(acr.Sala, nodo);
                        acessos_nodos.Add(acesso_nodo);

                        if (acr.TimeProfile != null)
                        {
                            nodo = AddNode(nodo, acr.TimeProfile.Nome, acr, 1, 1);
                        }
                    }
                    else
                    {
                        if (acr.TimeProfile != null)
                        {
                            nodo = AddNode(acessos_nodos[index].Nodo, acr.TimeProfile.Nome, acr, 1, 1);
                        }
                    }
                }
            }
        }
        #endregion regras

        #region pontos

        /// <summary>
        /// Flat list of every Nodo in trvPontosAcesso, built the same way as NodosLista and reset
        /// by Init.
        /// </summary>
        List<Nodo> _nodosPontosLista;
        internal List<Nodo> NodosPontosLista
        {
            get { return GetNodosPontosLista(); }
        }

        /// <summary>
        /// Lazily creates the list, so it is never null when read.
        /// </summary>
        private List<Nodo> GetNodosPontosLista()
        {
            if (_nodosPontosLista != null) return _nodosPontosLista;

            _nodosPontosLista = new List<Nodo>();
            return _nodosPontosLista;
        }

        /// <summary>
        /// The root label is a fixed literal, not a resource string. Its Dados is null, so
        /// trvPontosAcesso_AfterSelect disables the add button for it.
        /// </summary>
        public void InitTreePontos()
        {
            trvPontosAcesso.Nodes.Clear();
            Nodo tmp = AddNodePontos(null, "Pontos de Acesso", null, 0, 0);
            InitNodesPontos(tmp);
            AddNodesPontosToTree();
        }

        /// <summary>
        /// Same as AddNode, but appends to NodosPontosLista.
        /// </summary>
        private Nodo AddNodePontos(Nodo pai, string label, object dados, int indice_imagem, int indice_imagem_selected)
        {
            Nodo nodo = new Nodo(pai, label, indice_imagem, indice_imagem_selected,dados);
            NodosPontosLista.Add(nodo);
            return nodo;
        }

        /// <summary>
        /// Attaches nodes the same way as AddNodesToTree. Only the root is expanded, so groups and
        /// blocks open collapsed.
        /// </summary>
        private void AddNodesPontosToTree()
        {
            for (int x = 0; x < NodosPontosLista.Count; x++)
            {
                if ((NodosPontosLista[x].Pai == null) && (!trvPontosAcesso.Nodes.Contains(NodosPontosLista[x].TreeNode)))
                    trvPontosAcesso.Nodes.Add(NodosPontosLista[x].TreeNode);
                else if ((NodosPontosLista[x].Pai != null) && (!NodosPontosLista[x].Pai.TreeNode.Nodes.Contains(NodosPontosLista[x].TreeNode)))
                    NodosPontosLista[x].Pai.TreeNode.Nodes.Add(NodosPontosLista[x].TreeNode);
            }
            if (trvPontosAcesso.Nodes.Count > 0)
                trvPontosAcesso.Nodes[0].Expand();
        }

        /// <summary>
        /// Loads the candidates from the database in four passes, each filtered with
        /// FilterByRegraProfiles against ARProfiles: groups with their points, points with no
        /// group, blocks with their rooms, and rooms with no block. Groups and ungrouped points are
        /// sorted by DisplayName, while blocks and rooms keep the order in which they were loaded.
        /// Each node carries the entity itself as Dados, which is what btAddPontoAcesso_Click
        /// switches on.
        /// </summary>
        private void InitNodesPontos(Nodo root)
        {
            Nodo nodo;

            AcessoPontoGrupoList pontoGrupos = new AcessoPontoGrupoList(Sige3AppBase.Database);
            pontoGrupos.SelectAll();
            pontoGrupos.Sort(p => p.DisplayName);
            pontoGrupos.FilterByRegraProfiles(ARProfiles);
            foreach (AcessoPontoGrupo pg in pontoGrupos)
            {
                nodo = AddNodePontos(root, pg.Nome, pg, 2, 2);
                // The group's own point collection is filtered as well, not just the list of
                // groups.
                pg.AcessoPontos.FilterByRegraProfiles(ARProfiles);
                foreach (AcessoPonto p in pg.AcessoPontos)
                {
                    AddNodePontos(nodo, p.Nome, p, 3, 3);
                }
            }

            AcessoPontoList pontos = new AcessoPontoList(Sige3AppBase.Database);
            pontos.SelectRowByNotGrupo();
            pontos.Sort(p => p.DisplayName);
            pontos.FilterByRegraProfiles(ARProfiles);
            foreach (AcessoPonto p in pontos)
            {
                AddNodePontos(root, p.Nome, p, 3, 3);
            }

            SalaBlocoList blocos = new SalaBlocoList(Sige3AppBase.Database);
            blocos.SelectAll();
            blocos.FilterByRegraProfiles(ARProfiles);
            foreach (SalaBloco sb in blocos)
            {
                nodo = AddNodePontos(root, sb.Nome, sb, 4, 4);
                // The block's own room collection is filtered before its rooms are added, in the
                // same way as a group's points.
                sb.Salas.FilterByRegraProfiles(ARProfiles);
                foreach (Sala sala in sb.Salas)
                {
                    AddNodePontos(nodo, sala.Nome, sala, 5, 5);
                }
            }

            SalaList salas = new SalaList(Sige3AppBase.Database);
            salas.SelectRowByNotBloco();
            salas.FilterByRegraProfiles(ARProfiles);
            foreach (Sala sala in salas)
            {
                AddNodePontos(root, sala.Nome, sala, 5, 5);
            }
        }
        #endregion pontos


        #region botões
        /// <summary>
        /// Builds a new row from the type of the selected node in trvPontosAcesso. Exactly one
        /// reference is set, the other three are zeroed, and the row is linked to AcessoRegra.ID
        /// with no time profile. The row is appended to ARProfiles, and if an equal row is found in
        /// ARProfilesDeleteds it is taken out of that list. Types are compared with GetType() ==
        /// typeof(...), so only these exact four classes match. For any other Dados, the new row is
        /// dropped and Init still rebuilds both trees.
        /// </summary>
        private void btAddPontoAcesso_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (trvPontosAcesso.SelectedNode == null) return;

            TreeNode t = trvPontosAcesso.SelectedNode;
            Nodo n = null;

            // Reads the Nodo back from the TreeNode's Tag. A Tag of any other type leaves n null,
            // and nothing happens.
            if ((t.Tag != null) && (t.Tag.GetType() == typeof(Nodo)))
            {
                n = (Nodo)t.Tag;
            }


            if (n != null)
            {
                AcessoRegraProfiles acr = new AcessoRegraProfiles(Sige3AppBase.Database);
                if (n.Dados.GetType() == typeof(AcessoPontoGrupo))
                {
                    AcessoPontoGrupo tmp = (AcessoPontoGrupo)n.Dados;
                    if (tmp != null)
                    {
                        acr.refAcessoPontoGrupo = tmp.AcessoPontoGrupoID;
                        acr.refAcessoRegra = AcessoRegra.ID;
                        acr.refAcessoPonto = 0;
                        acr.refSalaBloco = 0;
                        acr.refSala = 0;

                        ARProfiles.Add(acr);
                        index = ARProfilesDeleteds.IndexOf(acr);
                        //se foi apagado e se voltou a adicionar, é removido da lista de itens apagados
                        if (index != -1)
                        {
                            ARProfilesDeleteds.RemoveAt(index);
                        }
                    }
                }
                else if (n.Dados.GetType() == typeof(AcessoPonto))
                {
                    AcessoPonto tmp = (AcessoPonto)n.Dados;
                    if (tmp != null)
                    {
                        acr.refAcessoPonto = tmp.AcessoPontoID;
                        acr.refAcessoRegra = AcessoRegra.ID;
                        acr.refAcessoPontoGrupo = 0;
                        acr.refSalaBloco = 0;
                        acr.refSala = 0;
                        ARProfiles.Add(acr);
                        index = ARProfilesDeleteds.IndexOf(acr);
                        //se foi apagado e se voltou a adicionar, é removido da lista de itens apagados
                        if (index != -1)
                        {
                            ARProfilesDeleteds.RemoveAt(index);
                        }
                    }
                }
                else if (n.Dados.GetType() == typeof(SalaBloco))
                {
                    SalaBloco tmp = (SalaBloco)n.Dados;
                    if (tmp != null)
                    {
                        acr.refSalaBloco = tmp.SalaBlocoID;
                        acr.refAcessoRegra = AcessoRegra.ID;
                        acr.refAcessoPontoGrupo = 0;
                        acr.refSala = 0;
                        acr.refAcessoPonto = 0;
                        ARProfiles.Add(acr);
                        index = ARProfilesDeleteds.IndexOf(acr);
                        //se foi apagado e se voltou a adicionar, é removido da lista de itens apagados
                        if (index != -1)
                        {
                            ARProfilesDeleteds.RemoveAt(index);
                        }
                    }
                }
                else if (n.Dados.GetType() == typeof(Sala))
                {
                    Sala tmp = (Sala)n.Dados;
                    if (tmp != null)
                    {
                        acr.refSala = tmp.SalaID;
                        acr.refAcessoRegra = AcessoRegra.ID;
                        acr.refAcessoPontoGrupo = 0;
                        acr.refSalaBloco = 0;
                        acr.refAcessoPonto = 0;
                        ARProfiles.Add(acr);
                        index = ARProfilesDeleteds.IndexOf(acr);
                        //se foi apagado e se voltou a adicionar, é removido da lista de itens apagados
                        if (index != -1)
                        {
                            ARProfilesDeleteds.RemoveAt(index);
                        }
                    }
                }
                // The rebuild shows the new row in trvPerfis and re-runs the candidate filtering
                // for trvPontosAcesso.
                Init();
            }
        }

        /// <summary>
        /// Removes the selected target from the rule. From the selected row, it asks ARProfiles for
        /// the index of a row with the same group, point, block or room, moves that row to
        /// ARProfilesDeleteds unless it is already there, and removes it. Only one row is removed
        /// per click, so a point with rows for T1 and T2 needs two clicks to disappear. These
        /// checks test the group first, unlike InitNodes, which tests the point first.
        /// </summary>
        private void btRemovePontoAcesso_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (trvPerfis.SelectedNode == null) return;

            TreeNode t = trvPerfis.SelectedNode;
            Nodo n = null;

            if ((t.Tag != null) && (t.Tag.GetType() == typeof(Nodo)))
            {
                n = (Nodo)t.Tag;
            }


            if (n != null)
            {
                if (n.Dados.GetType() == typeof(AcessoRegraProfiles))
                {
                    AcessoRegraProfiles acr = (AcessoRegraProfiles)n.Dados;
                    if (acr == null) return;
                    if (acr.refAcessoPontoGrupo != 0)
                    {
                        index = ARProfiles.IndexOfGrupo(acr.AcessoPontoGrupo);
                        if (index != -1)
                        {
                            // Checking before adding keeps a row from appearing twice in the
                            // deleted list.
                            if (ARProfilesDeleteds.IndexOf(ARProfiles[index]) == -1)
                            {
                                ARProfilesDeleteds.Add(ARProfiles[index]);
                            }
                            ARProfiles.RemoveAt(index);
                        }
                    }
                    else if (acr.refAcessoPonto != 0)
                    {
                        index = ARProfiles.IndexOfPonto(acr.AcessoPonto);
                        if (index != -1)
                        {
                            if (ARProfilesDeleteds.IndexOf(ARProfiles[index]) == -1)
                            {
                                ARProfilesDeleteds.Add(ARProfiles[index]);
                            }
                            ARProfiles.RemoveAt(index);
                        }
                    }
                    else if (acr.refSalaBloco != 0)
                    {
                        index = ARProfiles.IndexOfBloco(acr.SalaBloco);
                        if (index != -1)
                        {
                            if (ARProfilesDeleteds.IndexOf(ARProfiles[index]) == -1)
                            {
                                ARProfilesDeleteds.Add(ARProfiles[index]);
                            }
                            ARProfiles.RemoveAt(index);
                        }
                    }
                    else if (acr.refSala != 0)
                    {
                        index = ARProfiles.IndexOfSala(acr.Sala);
                        if (index != -1)
                        {
                            if (ARProfilesDeleteds.IndexOf(ARProfiles[index]) == -1)
                            {
                                ARProfilesDeleteds.Add(ARProfiles[index]);
                            }
                            ARProfiles.RemoveAt(index);
                        }
                    }
                }
                Init();
            }
        }

        /// <summary>
        /// Asks the user to pick a time profile from all of them, then applies it to the target of
        /// the selected row. If that target already has a row with this time profile, nothing
        /// changes. Otherwise, the row that GetByGrupo, GetByPonto, GetByBloco or GetBySala returns
        /// has its time overwritten, or a new row is created when that lookup finds none. Example:
        /// point P has one row with no time, and T1 is picked; IndexOfTime(T1, P) is -1, GetByPonto
        /// finds the row, and its time becomes T1.
        /// </summary>
        private void btAddHorario_Click(object sender, EventArgs e)
        {
            AcessoRegraProfiles acr;
            int index = -1;
            if (trvPerfis.SelectedNode == null) return;

            TreeNode t = trvPerfis.SelectedNode;
            Nodo n = null;

            if ((t.Tag != null) && (t.Tag.GetType() == typeof(Nodo)))
            {
                n = (Nodo)t.Tag;
            }

            if (n != null)
            {
                // The selection dialog opens before the node's data type is checked. A null result
                // (nothing picked) skips every change, but Init still runs afterwards.
                AcessoRegraTimeProfile horario = QuabeLor.Forms.NewForms.ListViewer.ShowSelect<lvAcessoRegraTimeProfiles, AcessoRegraTimeProfile>(AcessoRegraTimeProfileList.SelectAll(Sige3AppBase.Database));
                if (horario != null)
                {
                    if (n.Dados.GetType() == typeof(AcessoRegraProfiles))
                    {
                        // Only the target of the selected row is used. The row that actually gets
                        // changed is whichever one the lookups below return.
                        acr = (AcessoRegraProfiles)n.Dados;
                        if (acr.refAcessoPontoGrupo != 0)
                        {
                            AcessoPontoGrupo grupo = acr.AcessoPontoGrupo;
                            index = ARProfiles.IndexOfTime(horario, grupo);
                            //caso não exista já o perfil para aquele ponto e não estivesse apagado anteriormente
                            if (index == -1)
                            {
                                index = ARProfiles.GetByGrupo(grupo);
                                //caso já exista um perfil, completa ele com o horário
                                if (index != -1)
                                {
                                    ARProfiles[index].refAcessoRegraTimeProfile = horario.ID;
                                }
                                //caso não exista um perfil com esse ponto, é criado
                                else
                                {
                                    acr = new AcessoRegraProfiles(Sige3AppBase.Database);
                                    acr.refAcessoRegra = AcessoRegra.ID;
                                    acr.refAcessoPontoGrupo = grupo.AcessoPontoGrupoID;
                                    acr.refAcessoPonto = 0;
                                    acr.refSalaBloco = 0;
                                    acr.refSala = 0;
                                    acr.refAcessoRegraTimeProfile = horario.ID;

                                    ARProfiles.Add(acr);
                                }
                            }
                        }
                        else if (acr.refAcessoPonto != 0)
                        {
                            AcessoPonto ponto = acr.AcessoPonto;
                            index = ARProfiles.IndexOfTime(horario, ponto);
                            //caso não exista já o perfil para aquele ponto e não estivesse apagado anteriormente
                            if (index == -1)
                            {
                                index = ARProfiles.GetByPonto(ponto);
                                //caso já exista um perfil, completa ele com o horário
                                if (index != -1)
                                {
                                    ARProfiles[index].refAcessoRegraTimeProfile = horario.ID;
                                }
                                //caso não exista um perfil com esse ponto, é criado
                                else
                                {
                                    acr = new AcessoRegraProfiles(Sige3AppBase.Database);
                                    acr.refAcessoRegra = AcessoRegra.ID;
                                    acr.refAcessoPonto = ponto.AcessoPontoID;
                                    acr.refAcessoPontoGrupo = 0;
                                    acr.refSalaBloco = 0;
                                    acr.refSala = 0;
                                    acr.refAcessoRegraTimeProfile = horario.ID;

                                    ARProfiles.Add(acr);
                                }
                            }
                        }
                        else if (acr.refSalaBloco != 0)
                        {
                            SalaBloco bloco = acr.SalaBloco;
                            index = ARProfiles.IndexOfTime(horario, bloco);
                            //caso não exista já o perfil para aquele ponto e não estivesse apagado anteriormente
                            if (index == -1)
                            {
                                index = ARProfiles.GetByBloco(bloco);
                                //caso já exista um perfil, completa ele com o horário
                                if (index != -1)
                                {
                                    ARProfiles[index].refAcessoRegraTimeProfile = horario.ID;
                                }
                                //caso não exista um perfil com esse ponto, é criado
                                else
                                {
                                    acr = new AcessoRegraProfiles(Sige3AppBase.Database);
                                    acr.refAcessoRegra = AcessoRegra.ID;
                                    acr.refAcessoPonto = 0;
                                    acr.refAcessoPontoGrupo = 0;
                                    acr.refSala = 0;
                                    acr.refSalaBloco = bloco.SalaBlocoID;
                                    acr.refAcessoRegraTimeProfile = horario.ID;

                                    ARProfiles.Add(acr);
                                }
                            }
                        }
                        else if (acr.refSala != 0)
                        {
                            Sala sala = acr.Sala;
                            index = ARProfiles.IndexOfTime(horario, sala);
                            //caso não exista já o perfil para aquele ponto e não estivesse apagado anteriormente
                            if (index == -1)
                            {
                                index = ARProfiles.GetBySala(sala);
                                //caso já exista um perfil, completa ele com o horário
                                if (index != -1)
                                {
                                    ARProfiles[index].refAcessoRegraTimeProfile = horario.ID;
                                }
                                //caso não exista um perfil com esse ponto, é criado
                                else
                                {
                                    acr = new AcessoRegraProfiles(Sige3AppBase.Database);
                                    acr.refAcessoRegra = AcessoRegra.ID;
                                    acr.refAcessoPonto = 0;
                                    acr.refAcessoPontoGrupo = 0;
                                    acr.refSala = sala.SalaID;
                                    acr.refSalaBloco = 0;
                                    acr.refAcessoRegraTimeProfile = horario.ID;

                                    ARProfiles.Add(acr);
                                }
                            }
                        }
                    }
                }
                Init();
            }
        }

        /// <summary>
        /// Removes the selected row's time profile from its target. When the target has more than
        /// one row, the matching row is moved to ARProfilesDeleteds and removed. When it is the
        /// last row, only its time is cleared to 0, so the target stays in the rule. Example: P
        /// with rows T1 and T2: removing T2 deletes that row, then removing T1 leaves P's single
        /// row with time 0.
        /// </summary>
        private void btRemoveHorario_Click(object sender, EventArgs e)
        {
            AcessoRegraProfiles acr;
            int index = -1;
            if (trvPerfis.SelectedNode == null) return;

            TreeNode t = trvPerfis.SelectedNode;
            TreeNode t2 = t.Parent;

            Nodo n = null;
            Nodo n2 = null;

            // Both the selected node and its parent must carry a Nodo. n2 only serves as this
            // check and is not read afterwards.
            if ((t.Tag != null) && (t.Tag.GetType() == typeof(Nodo)) && (t2.Tag != null) && (t2.Tag.GetType() == typeof(Nodo)))
            {
                n = (Nodo)t.Tag;
                n2 = (Nodo)t2.Tag;
            }

            if (n != null && n2 != null)
            {
                if (n.Dados.GetType() == typeof(AcessoRegraProfiles))
                {
                    acr = (AcessoRegraProfiles)n.Dados;
                    if (acr.refAcessoPontoGrupo != 0)
                    {
                        AcessoPontoGrupo grupo = acr.AcessoPontoGrupo;
                        index = ARProfiles.IndexOfTime(acr.TimeProfile, grupo);
                        //caso exista ja o perfil para aquele ponto
                        if (index != -1)
                        {
                            // Counting the rows for the target decides between deleting the row
                            // and just clearing its time, so the last row of a target is never
                            // removed here.
                            if (ARProfiles.GetGrupoCount(grupo) > 1)
                            {
                                if (ARProfilesDeleteds.IndexOf(ARProfiles[index]) == -1)
                                    ARProfilesDeleteds.Add(ARProfiles[index]);
                                ARProfiles.RemoveAt(index);
                            }
                            else
                                ARProfiles[index].refAcessoRegraTimeProfile = 0;
                        }
                    }
                    else if (acr.refAcessoPonto != 0)
                    {
                        AcessoPonto ponto = acr.AcessoPonto;
                        index = ARProfiles.IndexOfTime(acr.TimeProfile, ponto);
                        //caso exista ja o perfil para aquele ponto
                        if (index != -1)
                        {
                            if (ARProfiles.GetPontoCount(ponto) > 1)
                            {
                                if (ARProfilesDeleteds.IndexOf(ARProfiles[index]) == -1)
                                    ARProfilesDeleteds.Add(ARProfiles[index]);
                                ARProfiles.RemoveAt(index);
                            }
                            else
                                ARProfiles[index].refAcessoRegraTimeProfile = 0;
                        }
                    }
                    else if (acr.refSalaBloco != 0)
                    {
                        SalaBloco bloco = acr.SalaBloco;
                        index = ARProfiles.IndexOfTime(acr.TimeProfile, bloco);
                        //caso exista ja o perfil para aquele ponto
                        if (index != -1)
                        {
                            if (ARProfiles.GetBlocoCount(bloco) > 1)
                            {
                                if (ARProfilesDeleteds.IndexOf(ARProfiles[index]) == -1)
                                    ARProfilesDeleteds.Add(ARProfiles[index]);
                                ARProfiles.RemoveAt(index);
                            }
                            else
                                ARProfiles[index].refAcessoRegraTimeProfile = 0;
                        }
                    }
                    else if (acr.refSala != 0)
                    {
                        Sala sala = acr.Sala;
                        index = ARProfiles.IndexOfTime(acr.TimeProfile, sala);
                        //caso exista ja o perfil para aquele ponto
                        if (index != -1)
                        {
                            if (ARProfiles.GetSalaCount(sala) > 1)
                            {
                                if (ARProfilesDeleteds.IndexOf(ARProfiles[index]) == -1)
                                    ARProfilesDeleteds.Add(ARProfiles[index]);
                                ARProfiles.RemoveAt(index);
                            }
                            else
                                ARProfiles[index].refAcessoRegraTimeProfile = 0;
                        }
                    }
                }
                Init();
            }
        }

        /// <summary>
        /// Sets the buttons for the selected trvPerfis node. Every row in ARProfiles whose ID
        /// equals the selected row's ID is checked; the first of them with time 0 enables
        /// remove-point and add-time, disables remove-time, and returns without touching btnPisos.
        /// If none of them has time 0, remove-point, remove-time and floors are enabled, and
        /// btAddHorario is left as it was. Nodes without a row, such as the root, disable all of
        /// these buttons.
        /// </summary>
        private void trvPerfis_AfterSelect(object sender, TreeViewEventArgs e)
        {
            AcessoRegraProfiles acr;
            Nodo n = null;
            if (trvPerfis.SelectedNode == null) return;
            TreeNode t = trvPerfis.SelectedNode;
            n = (Nodo)t.Tag;
            if ((n != null) && (n.Dados != null) && n.Dados.GetType() == typeof(AcessoRegraProfiles))
            {
                acr = (AcessoRegraProfiles)n.Dados;

                // The row is matched by ID instead of by reference, so the check reads the time
                // value held in ARProfiles rather than the node's own object.
                for (int iNodes = 0; iNodes < ARProfiles.Count; iNodes++)
                {
                    if (ARProfiles[iNodes].ID == acr.ID)
                    {
                        if (ARProfiles[iNodes].refAcessoRegraTimeProfile == 0)
                        {
                            btRemoveHorario.Enabled = false;
                            btRemovePontoAcesso.Enabled = true;
                            btAddHorario.Enabled = true;
                            adiconarHorarioMenuItem.Enabled = true;
                            return;
                        }
                    }
                }

                btRemovePontoAcesso.Enabled = true;
                btRemoveHorario.Enabled = true;
                btnPisos.Enabled = true;
            }
            else
            {
                btRemovePontoAcesso.Enabled = false;
                btRemoveHorario.Enabled = false;
                btAddHorario.Enabled = false;
                btnPisos.Enabled = false;
                adiconarHorarioMenuItem.Enabled = false;
            }

        }

        /// <summary>
        /// Enables the add button only for nodes whose Dados is exactly one of the four types that
        /// btAddPontoAcesso_Click handles. The root and any other data disable it.
        /// </summary>
        private void trvPontosAcesso_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Nodo n = null;
            if (trvPontosAcesso.SelectedNode == null) return;
            TreeNode t = trvPontosAcesso.SelectedNode;
            n = (Nodo)t.Tag;

            if ((n != null) && (n.Dados != null) && ((n.Dados.GetType() == typeof(AcessoPonto)) || (n.Dados.GetType() == typeof(AcessoPontoGrupo)) || (n.Dados.GetType() == typeof(SalaBloco)) || (n.Dados.GetType() == typeof(Sala))))
            {
                btAddPontoAcesso.Enabled = true;
            }
            else
            {
                btAddPontoAcesso.Enabled = false;
            }
        }


        /// <summary>
        /// Opens the elevator-floor dialog, but only for a row whose target is a single access
        /// point; nodes without a parent, such as the root, are rejected first. The dialog is
        /// modal, and after it closes only trvPerfis is rebuilt, so the floors reloaded in
        /// InitNodes show any changes. trvPontosAcesso is left as it was.
        /// </summary>
        private void btnPisos_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (trvPerfis.SelectedNode == null) return;

            TreeNode t = trvPerfis.SelectedNode;
            TreeNode t2 = t.Parent;

            if (t2 == null) return;

            Nodo n = null;
            Nodo n2 = null;

            if ((t.Tag != null) && (t.Tag.GetType() == typeof(Nodo)) && (t2.Tag != null) && (t2.Tag.GetType() == typeof(Nodo)))
            {
                n = (Nodo)t.Tag;
                n2 = (Nodo)t2.Tag;
            }

            if (n != null && n2 != null && 
                n.Dados.GetType() == typeof(AcessoRegraProfiles))
            {
                var acr = (AcessoRegraProfiles)n.Dados;
                if(acr.refAcessoPonto != 0)
                {
                    var tmpinfo = acr.AcessoPonto;
                    var frmElevador = new frmAcessoPontoElevador(acr.AcessoPonto, acr);
                    frmElevador.ShowDialog();
                    // BeginUpdate and EndUpdate suppress repainting while the nodes are cleared
                    // and re-added. Resetting _nodosLista is needed because InitTree appends to
                    // the existing list.
                    trvPerfis.BeginUpdate();
                    _nodosLista = null;
                    InitTree();
                    trvPerfis.EndUpdate();
                }
            }
        }
        #endregion botões

        /// <summary>
        /// Forwards to btAddHorario, so the menu runs the same handler against
        /// trvPerfis.SelectedNode.
        /// </summary>
        private void adiconarHorarioMenuItem_Click(object sender, EventArgs e)
        {
            btAddHorario.PerformClick();
        }

        /// <summary>
        /// Shows the context menu at the mouse position relative to trvPerfis on a right-click. A
        /// right-click does not change SelectedNode, so the menu item acts on the node selected
        /// before.
        /// </summary>
        private void trvPerfis_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                clickedNode = e.Node.Name;
                mnu.Show(trvPerfis, e.Location);
            }
        }
    }
}
