using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Core.Utils;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Lista de registos numa grelha, com as colunas acrescentadas (AddColumn) e os comandos Novo,
    /// Editar e Apagar, que abrem o ItemViewer (SetViewerType) e gravam ou apagam pela própria entidade.
    /// A permissão (Action) esconde os comandos que o operador não pode usar.
    /// </summary>
    public class ListViewer : Viewer, IListViewer
    {
        private Func<IEnumerable> _ListMethod;
        private readonly Command<IDBEntityBase> cmdNovo;
        private readonly Command<IDBEntityBase> cmdEditar;
        private readonly Command<IDBEntityBase> cmdApagar;

        public CDataGrid Grid;
        public ListFilter Filter;

        /// <summary>Barra de botões de baixo (Seleccionar, Novo, Alterar, Apagar, Fechar), para listas sem barra de ferramentas.</summary>
        protected GroupBox groupBox1;
        public CommonControls.CButton btnSelect;
        public CommonControls.CButton btnAcrescentar;
        public CommonControls.CButton btnAlterar;
        public CommonControls.CButton btnApagar;
        public CommonControls.CButton btnFechar;
        private bool _ShowButtons;
        private bool _HideFechar;
        private bool _CanClose = true;

        public ListViewer()
        {
            CanNew = CanEdit = CanDelete = true;
            Grid = new CDataGrid();
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.RowHeadersVisible = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.SelectionChanged += (s, e) => TestCommands(Obj);
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && cmdEditar.CheckCanRun(Obj)) Executar(cmdEditar); };
            Filter = new ListFilter();
            Filter.Dock = DockStyle.Top;
            Filter.Visible = false;
            groupBox1 = new GroupBox();
            groupBox1.Dock = DockStyle.Bottom;
            groupBox1.Height = 48;
            groupBox1.Visible = false;
            // fecha a janela da lista, a sua (Dialog) ou a do ecrã em que está posta (frmPreInscritos)
            btnFechar = Botao(MioResources.Fechar, (s, e) => { Form f = (Form)Dialog ?? FindForm(); if (f != null) f.DialogResult = DialogResult.Cancel; });
            btnApagar = Botao(CalteviaResources.Apagar, (s, e) => Executar(cmdApagar));
            btnAlterar = Botao(MioResources.Editar, (s, e) => Executar(cmdEditar));
            btnAcrescentar = Botao(MioResources.Novo, (s, e) => Executar(cmdNovo));
            btnSelect = Botao(CalteviaResources.Seleccionar, (s, e) => { if (Dialog != null && Obj != null) Dialog.DialogResult = DialogResult.OK; });
            btnSelect.Visible = false;
            Controls.Add(Grid);
            Controls.Add(Filter);
            Controls.Add(groupBox1);
            Grid.BringToFront();
            cmdNovo = AddCommand<IDBEntityBase>(MioResources.Novo, Properties.Resources.icon_insert, p => NewItem(CreateItem()), p => CanNew && CheckAction(ActionType.Create), false);
            cmdEditar = AddCommand<IDBEntityBase>(MioResources.Editar, Properties.Resources.icon_edit, p => Edit(GetEditingIten()), p => CanEdit && CheckAction(ActionType.View));
            cmdApagar = AddCommand<IDBEntityBase>(CalteviaResources.Apagar, Properties.Resources.icon_delete, p => Apagar(p), p => CanDelete && CheckAction(ActionType.Delete));
            cmdNovo.Visivel = p => !HideNew && !hideAll && CheckAction(ActionType.Create);
            cmdEditar.Visivel = p => !HideEdit && !hideAll && CheckAction(ActionType.View);
            cmdApagar.Visivel = p => !HideApagar && !hideAll && CheckAction(ActionType.Delete);
            // aberta numa janela (Dialog) sem os botões de baixo, a lista fecha-se pela barra, à direita
            AddCommand<object>(MioResources.Fechar, Properties.Resources.icon_ok, p => { Dialog.DialogResult = DialogResult.Cancel; return true; }, false)
                .Visivel = p => Dialog != null && CanClose && !HideFechar && !ShowButtons;
            Tools.Items[Tools.Items.Count - 1].Alignment = ToolStripItemAlignment.Right;
            Size = new Size(700, 450);
        }

        /// <summary>Os botões de baixo seguem o comando que correm: escondidos se ele não se mostra, activos se pode correr.</summary>
        protected override void TestCommands(object obj)
        {
            base.TestCommands(obj);
            TestBotao(btnAcrescentar, cmdNovo, obj);
            TestBotao(btnAlterar, cmdEditar, obj);
            TestBotao(btnApagar, cmdApagar, obj);
        }

        private static void TestBotao(Button b, ICommand c, object obj)
        {
            c = b.Tag as ICommand ?? c;
            if (!c.CheckVisivel(obj))
                b.Visible = false;
            b.Enabled = c.CheckCanRun(obj);
        }

        private CommonControls.CButton Botao(string texto, EventHandler click)
        {
            var b = new CommonControls.CButton();
            b.Text = texto;
            b.Dock = DockStyle.Right;
            b.Width = 90;
            b.Click += (s, e) => { if (b.Tag is ICommand) Executar((ICommand)b.Tag); else click(s, e); };
            groupBox1.Controls.Add(b);
            return b;
        }

        /// <summary>Registo que é dono da lista (novos registos pertencem-lhe).</summary>
        public IDBEntityBase ParentObject { get; set; }

        public void SetParentObject(IDBEntityBase parent)
        {
            ParentObject = parent;
        }

        /// <summary>O nó da árvore de navegação que abriu a lista.</summary>
        public object NodeObject { get; set; }

        /// <summary>Mostra os botões de baixo em vez de (ou além de) a barra de ferramentas.</summary>
        public bool ShowButtons
        {
            get { return _ShowButtons; }
            set { _ShowButtons = value; groupBox1.Visible = value; AcertaFechar(); }
        }

        public bool HideFechar
        {
            get { return _HideFechar; }
            set { _HideFechar = value; AcertaFechar(); }
        }

        /// <summary>A lista pode ser fechada pelo seu botão Fechar (não quando está embutida num ecrã).</summary>
        public bool CanClose
        {
            get { return _CanClose; }
            set { _CanClose = value; AcertaFechar(); }
        }

        private void AcertaFechar()
        {
            btnFechar.Visible = !_HideFechar && _CanClose;
        }

        private bool _ToolStripVisible = true;

        public bool ToolStripVisible
        {
            get { return _ToolStripVisible; }
            set { _ToolStripVisible = value; Tools.Visible = value; }
        }

        /// <summary>Mostra o filtro de pesquisa sobre a grelha.</summary>
        private bool _ShowSearsh;

        public bool ShowSearsh
        {
            get { return _ShowSearsh; }
            set { _ShowSearsh = value; Filter.Visible = value; }
        }

        public bool CanNew { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool HideNew { get; set; }
        public bool HideEdit { get; set; }
        public bool HideApagar { get; set; }
        private bool hideAll;

        /// <summary>Esconde os comandos Novo, Editar e Apagar.</summary>
        public void HideAll()
        {
            hideAll = true;
            TestCommands(Obj);
        }

        protected Type ItemViewerType { get; set; }

        /// <summary>
        /// Um ItemViewer já criado (com argumentos próprios) que edita os registos em vez de um novo do tipo de
        /// SetViewerType; depois de fechado (disposed) volta a criar-se um do seu tipo.
        /// </summary>
        public ItemViewer ItemViewerInstance
        {
            get { return _ItemViewerInstance; }
            set
            {
                _ItemViewerInstance = value;
                if (value != null) ItemViewerType = value.GetType();
            }
        }

        private ItemViewer _ItemViewerInstance;

        public void SetViewerType<Iv>() where Iv : ItemViewer
        {
            ItemViewerType = typeof(Iv);
        }

        /// <summary>O registo seleccionado: a linha seleccionada (as listas que escolhem a sua linha com Selected, como a
        /// conta corrente a última), ou, sem uma só, a linha corrente.</summary>
        protected override object Obj
        {
            get { return Grid.SelectedRows.Count == 1 ? Grid.SelectedRows[0].DataBoundItem : Grid.CurrentRow == null ? null : Grid.CurrentRow.DataBoundItem; }
            set
            {
                // Uma lista dada (ShowForm) passa a ser a lista mostrada, salvo se o ecrã já tem o método que a lê (que os
                // refrescamentos chamam de novo); uma função que a lê (lvCartoes.ShowByUser), o método que a lê.
                var lista = value as IEnumerable;
                if (lista != null)
                {
                    if (_ListMethod == null)
                        _ListMethod = () => lista;
                }
                else if (value is System.Func<IEnumerable>)
                    _ListMethod = () => ((System.Func<IEnumerable>)value)();
            }
        }

        public IList List
        {
            get { return Grid.List; }
        }

        /// <summary>Cor de fundo com que as listas se abrem.</summary>
        public static Color ListBackColor = SystemColors.Control;

        /// <summary>A função que lê a lista (Refresh chama-a de novo).</summary>
        public Func<IEnumerable> ListMethod
        {
            get { return _ListMethod; }
            set { _ListMethod = value; }
        }

        /// <summary>Depois de cada leitura da lista.</summary>
        public EventHandler ListChanged;

        public void SetListMethod(Func<IEnumerable> method)
        {
            _ListMethod = method;
        }

        /// <summary>O filtro que o nó da árvore deu à lista (para os registos novos).</summary>
        public object Filtro { get; private set; }

        public void SetFiltroNew(object filtro)
        {
            Filtro = filtro;
        }

        public void SetList(IList list)
        {
            _ListMethod = () => list;
            Refresh();
        }

        /// <summary>O primeiro registo seleccionado que é um T (null sem nenhum).</summary>
        public T Firts<T>() where T : class
        {
            foreach (DataGridViewRow r in Grid.SelectedRows)
                if (r.DataBoundItem is T)
                    return (T)r.DataBoundItem;
            return Obj as T;
        }

        public TList SelectedList<TList>() where TList : IList, new()
        {
            var l = new TList();
            foreach (DataGridViewRow r in Grid.SelectedRows)
                l.Add(r.DataBoundItem);
            return l;
        }

        /// <summary>Acrescenta uma coluna com a propriedade prop; width é a percentagem da largura.</summary>
        public DataGridViewColumn AddColumn(string prop, string title, int width, string format = null)
        {
            var c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = prop;
            c.Name = prop;
            c.HeaderText = title;
            c.FillWeight = width;
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            if (format != null)
                c.DefaultCellStyle.Format = format;
            Grid.Columns.Add(c);
            return c;
        }

        /// <summary>Coluna com o texto que text dá do valor (do tipo T) da propriedade.</summary>
        public DataGridViewColumn AddColumn<T>(string prop, string title, int width, Func<string, T> text)
        {
            var c = AddColumn(prop, title, width);
            c.DataPropertyName = null;
            Grid.CellFormatting += (s, e) =>
            {
                if (e.ColumnIndex == c.Index && e.RowIndex >= 0)
                {
                    var v = ReflectionUtils.GetPropertyValue(Grid.Rows[e.RowIndex].DataBoundItem, prop);
                    e.Value = v is T ? text((T)v) : null;
                    e.FormattingApplied = true;
                }
            };
            return c;
        }

        /// <summary>Coluna com uma imagem calculada a partir do valor da propriedade.</summary>
        public DataGridViewColumn AddImageColumn<T>(string prop, string title, int width, Func<Image, T> image)
        {
            var c = new DataGridViewImageColumn();
            c.Name = prop;
            c.HeaderText = title;
            c.FillWeight = width;
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid.Columns.Add(c);
            Grid.CellFormatting += (s, e) =>
            {
                if (e.ColumnIndex == c.Index && e.RowIndex >= 0)
                {
                    var v = ReflectionUtils.GetPropertyValue(Grid.Rows[e.RowIndex].DataBoundItem, prop);
                    e.Value = image(v is T ? (T)v : default(T));
                }
            };
            return c;
        }

        /// <summary>A linha seleccionada antes de um registo novo (-1: nenhuma).</summary>
        protected int SelectedIndex { get; set; }

        /// <summary>Abre uma transacção na base de dados da aplicação, se não houver uma; true se foi esta a abri-la.</summary>
        protected bool DoStartTransaction()
        {
            var db = QuabeLor.Sige3.Business.Sige3AppBase.Database;
            if (db.IsInTransaction)
                return false;
            db.StartTransaction();
            return true;
        }

        protected void DoCommitTransaction()
        {
            QuabeLor.Sige3.Business.Sige3AppBase.Database.Commit();
        }

        protected void DoRollbackTransaction()
        {
            QuabeLor.Sige3.Business.Sige3AppBase.Database.Rollback();
        }

        /// <summary>Coluna com o visto (icon_ok) nas linhas em que a propriedade bool é verdadeira.</summary>
        public DataGridViewColumn AddBoolImage(string prop, string title, int width)
        {
            return AddImageColumn<bool>(prop, title, width, v => v ? BitmapCache.GetBitmap(Properties.Resources.icon_ok, 16) : null);
        }

        /// <summary>Lê a lista e mostra-a.</summary>
        protected override void DataBind()
        {
            base.DataBind();
            Refresh();
        }

        private bool _EnabledChanging;

        /// <summary>
        /// Mono redesenha o controlo (Refresh) quando muda de Enabled, como a janela da lista ao abrir e ao fechar um
        /// diálogo: aí a lista não se lê de novo, e as linhas dadas a um comando ficam ligadas aos seus registos.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            _EnabledChanging = true;
            try { base.OnEnabledChanged(e); }
            finally { _EnabledChanging = false; }
        }

        public override void Refresh()
        {
            if (_EnabledChanging)
                base.Refresh();
            else
                Refresh(null);
        }

        /// <summary>Lê a lista de novo e selecciona o item, se estiver nela.</summary>
        public virtual bool Refresh(IDBEntityBase item)
        {
            if (_ListMethod != null)
            {
                IList lista = _ListMethod() as IList;
                // A mesma lista, mudada em memória (SetList): o DataGridView só lê as suas linhas quando a fonte muda.
                if (Grid.DataSource == lista)
                    Grid.DataSource = null;
                Grid.DataSource = lista;
                if (ListChanged != null)
                    ListChanged(this, EventArgs.Empty);
            }
            if (item != null)
                foreach (DataGridViewRow r in Grid.Rows)
                    if (r.DataBoundItem is IDBEntityBase && (r.DataBoundItem as IDBEntityBase).ID == item.ID)
                    {
                        Grid.CurrentCell = r.Cells[0];
                        break;
                    }
            TestCommands(Obj);
            return true;
        }

        /// <summary>Cria um registo novo do tipo dos da lista (de uma lista List&lt;T&gt;, um T).</summary>
        public virtual IDBEntityBase CreateItem()
        {
            var l = List as IDBEntityListBase;
            if (l == null && _ListMethod != null)
                l = _ListMethod() as IDBEntityListBase;
            if (l != null)
                return (IDBEntityBase)Activator.CreateInstance(l.ItemType);
            object lista = _ListMethod == null ? null : _ListMethod();
            Type t = lista != null && lista.GetType().IsGenericType ? lista.GetType().GetGenericArguments()[0] : null;
            return t == null || !typeof(IDBEntityBase).IsAssignableFrom(t) ? null : (IDBEntityBase)Activator.CreateInstance(t);
        }

        public virtual bool NewItem(IDBEntityBase obj)
        {
            if (obj == null)
                return false;
            // O registo novo cancelado não é um erro (o comando Novo não o mostra).
            if (ItemViewer.ShowForm(CreateEditor(obj), obj, ParentObject, ActionName, true) != DialogResult.OK)
                return true;
            AfterShowOK(obj);
            return true;
        }

        public virtual bool Edit(IDBEntityBase obj)
        {
            if (obj == null || ItemViewer.ShowForm(CreateEditor(obj), obj, ParentObject, ActionName, false) != DialogResult.OK)
                return false;
            AfterShowOK(obj);
            return true;
        }

        /// <summary>O registo que o comando Editar abre (o seleccionado).</summary>
        public virtual IDBEntityBase GetEditingIten()
        {
            return Obj as IDBEntityBase;
        }

        /// <summary>O ItemViewer que edita o registo (do tipo dado em SetViewerType).</summary>
        public virtual ItemViewer CreateEditor(IDBEntityBase item)
        {
            var editor = _ItemViewerInstance != null && !_ItemViewerInstance.IsDisposed
                ? _ItemViewerInstance
                : (ItemViewer)Activator.CreateInstance(ItemViewerType);
            // O editor sem permissão própria fica com a da lista.
            if (!editor.HasAction && HasAction)
                editor.Action = Action;
            return editor;
        }

        /// <summary>Depois de gravado o registo no ItemViewer: lê a lista de novo e selecciona-o.</summary>
        public virtual void AfterShowOK(IDBEntityBase obj)
        {
            Refresh(obj);
        }

        /// <summary>Pede confirmação e apaga o registo pela própria entidade.</summary>
        public virtual bool Apagar(IDBEntityBase item)
        {
            if (!MsgBox.AskYesOrNo(CalteviaResources.Apagar + " " + item.DisplayName + "?"))
                return true;
            if (!item.Delete())
                return false;
            return Refresh(null);
        }

        private string ActionName
        {
            get { return Action.ActionName; }
        }

        /// <summary>
        /// Um comando que muda a lista (RefreshLista) lê-a de novo depois de correr; as linhas voltam a desenhar-se
        /// com o que o comando mudou nos seus registos (Activar de uma tarefa: a coluna Activa).
        /// </summary>
        protected override Result ExecuteCommand(ICommand c)
        {
            var r = base.ExecuteCommand(c);
            if (c.RefreshLista && r.Ok)
                Refresh();
            Grid.Invalidate();
            return r;
        }

        private void Executar(ICommand c)
        {
            var r = ExecuteCommand(c);
            // Sem mensagem (o operador cancelou o registo que o comando abriu) não há erro a mostrar.
            if (!r.Ok && !string.IsNullOrEmpty(r.Message))
                MsgBox.ShowError(r);
        }

        public static DialogResult ShowAll<Lv, XList>() where Lv : ListViewer, new() where XList : IDBEntityListBase, new()
        {
            var lv = new Lv();
            lv.SetListMethod(() => { var l = new XList(); l.SelectAll(); return l; });
            return Dialog.ShowControl(lv);
        }

        public static DialogResult Show<Lv>(IList list) where Lv : ListViewer, new()
        {
            return Show(new Lv(), list);
        }

        /// <summary>Mostra a lista dada; o ecrã que já tem o método que a lê (ListMethod) lê-a de novo por ele.</summary>
        public static DialogResult Show<Lv>(Lv lv, IList list) where Lv : ListViewer
        {
            if (lv.ListMethod == null)
                lv.SetListMethod(() => list);
            return Dialog.ShowControl(lv);
        }

        public static DialogResult Show<Lv>(Func<IList> list, IDBEntityBase parent = null, string title = "") where Lv : ListViewer, new()
        {
            var lv = new Lv();
            lv.ParentObject = parent;
            lv.SetListMethod(() => list());
            if (!string.IsNullOrEmpty(title))
                lv.Title = title;
            return Dialog.ShowControl(lv);
        }

        /// <summary>Mostra a lista de getter(p), pertencente a parent.</summary>
        public static DialogResult Show<Lv, P>(Func<IList, P> getter, P p, IDBEntityBase parent, string title = "") where Lv : ListViewer, new()
        {
            return Show<Lv>(() => getter(p), parent, title);
        }

        /// <summary>Mostra a lista de list(parent) (parent: o ParentObject, aqui nenhum).</summary>
        public static DialogResult Show<Lv, XList>(Func<XList, IDBEntityBase> list) where Lv : ListViewer, new() where XList : IList
        {
            return Show<Lv>(() => list(null), null);
        }

        /// <summary>
        /// Mostra a lista para escolher vários registos; devolve a mesma lista só com os escolhidos, ou null se o
        /// operador cancelar.
        /// </summary>
        public static XList ShowSelectList<Lv, XList>(XList list, bool soLeitura = false) where Lv : ListViewer, new() where XList : class, IList
        {
            var lv = new Lv();
            if (soLeitura)
                lv.CanNew = lv.CanEdit = lv.CanDelete = false;
            lv.SetListMethod(() => list);
            if (Dialog.ShowControl(lv) != DialogResult.OK)
                return null;
            var escolhidos = lv.Grid.Selecteds;
            for (int i = list.Count - 1; i >= 0; i--)
                if (!escolhidos.Contains(list[i]))
                    list.RemoveAt(i);
            return list;
        }

        /// <summary>
        /// Mostra a lista para escolher um registo; devolve o escolhido, ou o valor por omissão se
        /// o operador cancelar. Com soLeitura não se pode criar, editar nem apagar.
        /// </summary>
        public static T ShowSelect<Lv, T>(IList list, bool soLeitura = false, string title = "") where Lv : ListViewer, new()
        {
            var lv = new Lv();
            if (soLeitura)
                lv.CanNew = lv.CanEdit = lv.CanDelete = false;
            if (!string.IsNullOrEmpty(title))
                lv.Title = title;
            lv.SetListMethod(() => list);
            lv.Grid.CellDoubleClick += (s, e) => { if (lv.Dialog != null && e.RowIndex >= 0) { lv.Dialog.DialogResult = DialogResult.OK; } };
            if (Dialog.ShowControl(lv) != DialogResult.OK)
                return default(T);
            var o = lv.Obj;
            return o is T ? (T)o : default(T);
        }

        /// <summary>Dá ao botão de baixo o comando dado: o botão passa a correr este comando em vez do seu.</summary>
        public Command<T> SetButtonCommand<T>(Button button, string name, Icon icon, Func<bool, T> method, string key = "") where T : class
        {
            var c = new Command<T>() { Name = name, Icon = icon, Method = method, KEY = key };
            button.Text = name;
            button.Tag = c;
            return c;
        }

        /// <summary>Mostra a lista já carregada (T: o tipo dos itens).</summary>
        public static DialogResult ShowLista<Lv, T>(IList list) where Lv : ListViewer, new()
        {
            return Show<Lv>(list);
        }

        /// <summary>Todos os registos da lista dada (o método de lista por omissão de ShowAll).</summary>
        public static IEnumerable GetAll<XList>() where XList : IDBEntityListBase, new()
        {
            var l = new XList();
            l.SelectAll();
            return l;
        }
    }
}
