using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using System.Drawing;
using QuabeLor.Forms.Containers;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.SIGE3.Reports.FormFilter.FilterDatas;
using QuabeLor.Business.Relatorios;
using QuabeLor.Forms.Common;
using QuabeLor.SIGE3.Reports.FormFilter.FilterNumeros;


namespace QuabeLor.SIGE3.Reports.FormFilter
{
    /// <summary>
    /// <para>Classe que renderiza filtros (por grupo de filtros).</para>
    /// </summary>
    public class ReportFilters
    {
        private IRelatorioContexto Contexto;
        private ComboBox _cbGrupos;
        private MioTabControl _mioTabControl1;
        private List<Control> _controls; 
        private List<RelatorioFiltroListBase> _lista;
        private List<RelatorioFiltroDatasBase> _datas;
        private List<RelatorioFiltroNumeroBase> _numeros;
        private List<RelatorioFiltroTexto> _Textos;
        private Control _control;
        private Relatorio _r;
        private int _lastSelectedIndex = -1; 

        /// <summary>
        /// Delegate do método para geração de controles com relação aos tipos de filtros passados.
        /// </summary>
        /// <returns></returns>
        public delegate Control DCreateFilterControl();

        /// <summary>
        /// <para>Construtor da classe.</para>
        /// <para>Onde recebe um controle, a princípio de tipo GroupBox (ver chamada no ucRelatorios)</para>
        /// <para>Também recebe uma instância de Relatório, que é o relatório atual.</para>
        /// </summary>
        /// <param name="c"></param>
        /// <param name="r"></param>
        public ReportFilters(Control c, Relatorio r, IRelatorioContexto contexto)
        {
            this.Contexto = contexto;
            _r = r;
            _control = c;

            // Groups are resolved before filters so InitFilters knows whether a group set exists
            // and can build the list controls in their compact form.
            RelatorioFiltroGrupos fgs = InitGrupos();
            // The flag passes true when the report has filter groups and no context, which makes
            // every list filter built here use the compact layout.
            InitFilters(fgs != null);
            if (fgs != null)
                InitFilterGrupos(fgs);
            // Controls must be built before AddControlsToControl, which picks a single control or
            // tab layout from how many exist.
            InitControls();

            AddControlsToControl();
            // The tab control only exists when more than one control was built, so the tab-change
            // handler is attached only in that case.
            if(_mioTabControl1!=null)
                _mioTabControl1.SelectedIndexChanged+=new EventHandler(_mioTabControl1_SelectedIndexChanged);
        }

        /// <summary>
        /// <para>Inicia lista de filtros por grupo.</para>
        /// <para>Recebe objeto do tipo RelatorioFiltroGrupos</para>
        /// </summary>
        /// <param name="fgs"></param>
        private void InitFilterGrupos(RelatorioFiltroGrupos fgs)
        {
            if (_lista == null)
                _lista = new List<RelatorioFiltroListBase>();
            if (fgs != null && fgs.FiltroGrupo != null)
            {
                
                foreach (FiltroGrupos fg in (List<FiltroGrupos>)fgs.FiltroGrupo.FiltroGrupos)
                {
                    if (fg.Filtro != null)
                    {
                        if (fg.Filtro.Tipo == FiltroTipos.List)
                        {
                            RelatorioFiltroListBase filter = new RelatorioFiltroListBase(fg.Filtro, new List<RelatorioFiltroListBase>() , false, true, fg.Campo);
                            _lista.Add(filter);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// <para>Inicia os grupos de filtros pré-definido pela configuração do grupo de filtros (set de filtros).</para>
        /// <para>Ao obter o List<RelatorioFiltroGrupos> busca o primeiro grupo de configuração para constituir os grupos de fltros selecionados na página de filtros,
        /// inicialmente o í­ndice = 0.</para>
        /// </summary>
        /// <returns></returns>
        private RelatorioFiltroGrupos InitGrupos()
        {
            // The group combo is created only when the report has filter sets and no context; with
            // a context the groups are never offered and this returns null.
            if (_r.FiltroGrupos.Count > 0 && this.Contexto==null)
            {
                _cbGrupos = new MioComboBox();
                _cbGrupos.Location = new Point(10, 15);
                _cbGrupos.Width = 250;
                _cbGrupos.SelectedIndexChanged += new EventHandler(_cbGrupos_SelectedIndexChanged);
                _cbGrupos.ValueMember = "ID";
                _cbGrupos.DisplayMember = "FiltroGrupoNome";
                // DataSource is reset to null before the DataSourceChanged handler is attached, so
                // only the assignment below raises that event.
                _cbGrupos.DataSource = null;
                _cbGrupos.DropDownStyle = ComboBoxStyle.DropDownList;
                _cbGrupos.DataSourceChanged += new EventHandler(_cbGrupos_DataSourceChanged);
                _cbGrupos.DataSource = _r.FiltroGrupos;
                // Contexto is always null at this point, so the combo is always visible here.
                _cbGrupos.Visible = this.Contexto==null;
                Controls.Add(_cbGrupos);

                // The first filter set is the starting selection, matching index 0 of the combo.
                return _r.FiltroGrupos[0];
            }
            else
                return null;
        }

        void _cbGrupos_DataSourceChanged(object sender, EventArgs e)
        {
            // With a context, this selects the combo item whose refFiltroGrupo matches the one the
            // context asks for.
            if (this.Contexto != null && this.Contexto.refFiltroGrupo != 0)
            {
                // The cast assumes the data source is a RelatorioFiltroGruposList; any other
                // source makes the cast yield null and the loop throw.
                foreach (var item in (_cbGrupos.DataSource as RelatorioFiltroGruposList))
                {
                    if (item is RelatorioFiltroGrupos)
                    if ((item as RelatorioFiltroGrupos).refFiltroGrupo == this.Contexto.refFiltroGrupo)
                        _cbGrupos.SelectedItem=item;
                }

            }

        }

        void DataBindings_CollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {

        }


        private RelatorioFiltroGrupos GetGrupoSelected()
        {
            RelatorioFiltroGrupos rfg = null;
            // Throws if _cbGrupos is null, which happens when the report has no filter groups or a
            // context was supplied.
            rfg = (RelatorioFiltroGrupos)_cbGrupos.SelectedItem;
            return rfg;
        }

        void _cbGrupos_SelectedIndexChanged(object sender, EventArgs e)
        {
            RelatorioFiltroGrupos rfg = GetGrupoSelected();
            List<RelatorioFiltroListBase> lista = RefreshFilterGrupos(rfg);
        }

        /// <summary>
        /// <para>Método que adiciona uma lista de controles a lista de Controls existente.</para>
        /// <para>Retorna a lista dos controles novos que foram adicionados.</para>
        /// </summary>
        /// <param name="listar"></param>
        /// <returns></returns>
        private List<Control> AddToControls(List<RelatorioFiltroListBase> listar)
        {
            List<Control> list = new List<Control>();
            for (int index = 0; index < listar.Count; index++)
            {
                // Each list filter builds its own control through GetFilter; RefreshControls then
                // places it at the default position.
                Control c = RefreshControls(new DCreateFilterControl(listar[index].GetFilter));
                list.Add(c);
            }

            // The new controls are appended to Controls as well as returned, so callers can lay
            // out just the new ones as tabs.
            Controls.AddRange(list);
            return list; 
        }

        /// <summary>
        /// <para>Método que realiza atualização da lista e adiciona novos controles com relação ao grupo de filtros informados.</para>
        /// <para>Recebe como parâmetro um filtro FiltroGrupo.</para>
        /// <para>Retorna a lista dos controles referentes ao grupo de filtros.</para>
        /// </summary>
        /// <param name="fgs"></param>
        /// <returns></returns>
        public List<RelatorioFiltroListBase> RefreshFilterGrupos(RelatorioFiltroGrupos fgs)
        {
            List<RelatorioFiltroListBase> list = new List<RelatorioFiltroListBase>();
            if (_lista == null)
                _lista = new List<RelatorioFiltroListBase>();
            if (fgs != null && fgs.FiltroGrupo != null)
            {
                return RefreshFilterGrupos(fgs.FiltroGrupo);
            }
            return list; 
        }

        /// <summary>
        /// <para>Método realiza atualização da lista e adiciona novos controles com relação ao grupo de filtros informados.</para>
        /// <para>Recebe como parâmetro um filtro FiltroGrupo</para>
        /// <para>Retorna a lista dos controles referentes ao grupo de filtros.</para>
        /// </summary>
        /// <param name="fgs"></param>
        /// <returns></returns>
        public List<RelatorioFiltroListBase> RefreshFilterGrupos(FiltroGrupo fg)
        {
            // Clearing must run before rebuilding: base list filters (IsBase) survive, while
            // controls and tab pages tagged false are removed.
            ClearListaGrupos(); //Limpa lista de Grupos
            ClearControls();    //Limpa lista de Controls.
            ClearListaControls(); //Limpa lista Controls do Control
            // Date filters are cleared only when some filter set contains a date filter; otherwise
            // the existing date controls stay.
            ClearDatas(fg.FiltroGrupos);
            Textos.Clear();

            List<RelatorioFiltroListBase> list = new List<RelatorioFiltroListBase>();
            List<RelatorioFiltroTexto> lTexto = new List<RelatorioFiltroTexto>();
            RelatorioFiltroTexto t;
            RelatorioFiltroListBase filter;
            foreach (FiltroGrupos fgs in fg.FiltroGrupos)
            {
                if (fgs.Filtro != null && fgs.Filtro.Tipo == FiltroTipos.List)
                {
                    // A list filter whose ID matches the context's refFiltro is skipped, because
                    // that filter is not shown as a separate control.
                    if(this.Contexto==null || (this.Contexto!=null && !(this.Contexto.refFiltro==fgs.Filtro.ID)))
                    {
                        filter = new RelatorioFiltroListBase(fgs.Filtro, new List<RelatorioFiltroListBase>(), false, true, fgs.Campo);
                        list.Add(filter);
                    }
                }
                else if (fgs.Filtro != null && fgs.Filtro.Tipo == FiltroTipos.Texto)
                {
                        t = new RelatorioFiltroTexto(fgs.Filtro, fgs.Campo);
                        lTexto.Add(t);
                        
                }else if (fgs.Filtro != null && fgs.Filtro.Tipo == FiltroTipos.Data)
                {
                    RelatorioFiltroDatasBase fd = new RelatorioFiltroDatasBase(fgs.Filtro, fgs.Filtro.TipoData);
                    // Only one date filter per type is kept, so a second date filter of the same
                    // type in the set is ignored.
                    if (NovoTipoDatas(_datas, fgs.Filtro))
                    {
                        
                        Datas.Add(fd);

                        // Date controls are added and laid out right away, before the list filters
                        // below are laid out as tabs.
                        AddToControls(new DCreateFilterControl(fd.GetFilter));
                        AddControlsToControl();
                    }
                    
                }
            }
            //ANTES DO AddRange, tem que colocar na ordem correta.
            Textos.AddRange(lTexto);
            // Lista is filled before the tabs are added, so the index mapping in the tab-change
            // handler lines up with the new pages.
            Lista.AddRange(list);
            
            if(list.Count>0)
            {
                List<Control> c = AddToControls(list);
                RefreshControlsTabbed(c);
            }

            return list;
        }

        /// <summary>
        /// <para>Remove lista de datas da lista de Controls.</para>
        /// </summary>
        /// <param name="fgl"></param>
        private void ClearDatas(FiltroGruposList fgl)
        {
            // Returns early when no filter set in the report contains a date filter.
            if (_r.FiltroGrupos.FindIndex(p => p.FiltroGrupo != null && p.FiltroGrupo.FiltroGrupos.FindIndex(k => k.Filtro.Tipo == FiltroTipos.Data) != -1)==-1)
                    return;
            
            for (int index = Datas.Count-1; index >= 0; index--)
            {
                    Datas.RemoveAt(index);
            }
            for (int index = _control.Controls.Count - 1; index >= 0; index--)
            {
                if (_control.Controls[index].GetType().Equals(typeof(MioTabControl)))
                {
                    MioTabControl tabDatas = (MioTabControl)_control.Controls[index];
                    for (int i = tabDatas.TabPages.Count - 1; i >= 0; i--)
                    {
                        // This reads Controls[0] of every tab page and fails if a page has no
                        // child control.
                        if (tabDatas.TabPages[i].Controls[0].GetType().Equals(typeof(FilterDatas.ucFilterDatas)))
                        {
                            tabDatas.TabPages.RemoveAt(i);
                        }
                    }
                    
                }

            }
            for (int index = Controls.Count - 1; index >= 0; index--)
            {
                if (Controls[index].GetType().Equals(typeof(FilterDatas.ucFilterDatas)))
                {
                    Controls.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// <para>Limpa lista de controles.</para>
        /// </summary>
        private void ClearControls()
        {
            for (int index = Controls.Count - 1; index >= 0; index--)
            {
                // Only controls whose Tag is a bool false are removed; controls with no Tag or a
                // true Tag stay.
                if (Controls[index].Tag != null && Controls[index].Tag.GetType().Equals(typeof(bool)))
                {
                    if (!(bool)Controls[index].Tag)
                    {
                        Controls.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// <para>Método para remover lista itens da lista de grupos caso satisfaçam a condição.</para>
        /// <para>Está condição sendo <code>IsBase == false</code></para>
        /// </summary>
        private void ClearListaGrupos()
        {
            for (int index = Lista.Count - 1; index >= 0; index--)
            {
                    if (!Lista[index].IsBase)
                    {
                        Lista.RemoveAt(index);
                    }
                
            }
        }

        /// <summary>
        /// <para>Método para remover controles da lista de controles desde que a condição de Tag não seja null 
        /// ou (!(bool)TagValue || IsBase == false).</para>
        /// <para>A código está de forma aprimorada e estruturada.</para>
        /// </summary>
        private void ClearListaControls()
        {
            for (int index = _control.Controls.Count - 1; index >= 0; index--)
            {
                if (_control.Controls[index].GetType().Equals(typeof(MioTabControl)))
                {
                    MioTabControl tabDatas = (MioTabControl)_control.Controls[index];
                    for (int i = tabDatas.TabPages.Count - 1; i >= 0; i--)
                    {
                        if (tabDatas.TabPages[i].Controls[0].Tag != null && tabDatas.TabPages[i].Controls[0].Tag.GetType().Equals(typeof(bool)))
                        {

                            if (!(bool)tabDatas.TabPages[i].Controls[0].Tag)
                            {
                                tabDatas.TabPages.RemoveAt(i);
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// <para>Método para pre-inicializar os controles com relação as datas, numéricos e de lista.</para>
        /// </summary>
        private void InitControls()
        {
            // The order here is dates, then numbers, then lists, and the tab-change handler
            // depends on it to turn a tab index into a Lista index.
            for (int index = 0; index < _datas.Count; index++)
            {

                AddToControls(new DCreateFilterControl(_datas[index].GetFilter));

            }
            for (int index = 0; index < Numeros.Count; index++)
            {

                AddToControls(new DCreateFilterControl(Numeros[index].GetFilter));

            }
            for (int index = 0; index < _lista.Count; index++)
            {
                if(this.Contexto==null || (this.Contexto!=null && !(this.Contexto.refFiltro==_lista[index].Filtro.ID)))
                AddToControls(new DCreateFilterControl(_lista[index].GetFilter));
            }
            
        }

        /// <summary>
        /// <para>Método para inicializar lista de filtros.</para>
        /// <para>Retorna lista de filtros relacionais a este relatório.</para>
        /// </summary>
        /// <param name="issmal">Floag determinando o tamanho do controle que vai ser criado.</param>
        private void InitFilters(bool issmal)
        {

            //Lista de itens a serem apresentados no filtro de grupo.
            //(choice, matches, range, exists ...)
            _lista = new List<RelatorioFiltroListBase>();
            //Lista de datas de filtros.
            //(Data Inicio, Data Fim)
            _datas = new List<RelatorioFiltroDatasBase>();
            
            foreach (Filtro f in _r.Filtros)
            {
                // Null filters and the filter named by the context's refFiltro are skipped.
                if (this.Contexto==null || (this.Contexto!=null && f!=null && !(this.Contexto.refFiltro==f.ID   )))
                {
                    if (f != null)
                    {
                        //Determinando qual filtro pertence a quais listas.
                        if (f.Tipo == FiltroTipos.List)
                        {
                            // GetFiltroPai adds the filter and its nested extra filters to _lista
                            // itself, so its return value is not needed here.
                            GetFiltroPai(f, new List<RelatorioFiltroListBase>(), issmal);
                        }
                        else if (f.Tipo == FiltroTipos.Data)
                        {
                            RelatorioFiltroDatasBase fd = new RelatorioFiltroDatasBase(f, f.TipoData);

                            // Only the first date filter of each type is kept.
                            if (NovoTipoDatas(_datas, f))
                                _datas.Add(fd);
                        }
                        else if (f.Tipo == FiltroTipos.Numero)
                        {
                            RelatorioFiltroNumeroBase fn = new RelatorioFiltroNumeroBase(f);

                            Numeros.Add(fn);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// <para>Se o código poderia determinar tamanhos apenas passando os valores 'constantes' adequadamente dimensionados.</para>
        /// <para>Método para determinar tamanho do controle a ser criado.</para>
        /// <para>Top default = 10, </para>
        /// <para>left default = 5</para>
        /// </summary>
        /// <param name="dControl"></param>
        /// <param name="filters"></param>
        /// <returns></returns>
        private Control RefreshControls(DCreateFilterControl dControl)
        {
            if (dControl == null)
                return null;
            Control c = dControl();
            
            int top = 10;
            int left = 5;
            
            // Group boxes are moved 4 pixels further right, to x = 9, while any other control sits
            // at x = 5, y = 10.
            if (c.GetType() == typeof(MioGroupBox))
                c.Location = new Point(left+4, top);
            else
                c.Location = new Point(left, top);
            
            return c;
        }

        /// <summary>
        /// <para>Obtem fitros aninhados.</para>
        /// <para>Recebe como parâmetros o filtro e a lista de filtros aninhados.</para>
        /// <para>Retorna uma lista de filtros aninhados.</para>
        /// </summary>
        /// <param name="f"></param>
        /// <param name="listapai"></param>
        /// <returns></returns>
        private List<RelatorioFiltroListBase> GetFiltroPai(Filtro f, List<RelatorioFiltroListBase> listapai, bool issmall)
        {
            List<RelatorioFiltroListBase> l = new List<RelatorioFiltroListBase>();

            // A list filter with no Query or no FiltrosExtra returns early and is never added to
            // _lista.
            if (f.Query == null)
                return new List<RelatorioFiltroListBase>();

            if (f.Query.FiltrosExtra == null)
                return new List<RelatorioFiltroListBase>();

            for (int index = 0; index < f.Query.FiltrosExtra.Count; index++)
            {
                // Child filters are resolved first, depth first, so each parent is created after
                // its children and receives them in listapai.
                listapai.AddRange(GetFiltroPai(f.Query.FiltrosExtra[index].Filtro, listapai, issmall));
            }
            RelatorioFiltroListBase ff = new RelatorioFiltroListBase(f, listapai, true, issmall,"");
            l.Add(ff);
            _lista.Add(ff);
            return l;
        }

        /// <summary>
        /// <para>Determina se este tipo de data já existe dentre a lista de filtros, se sim retorna false. </para>
        /// <para>Na verdade é acrescentado a lista caso False, pois método retorna o contrário: se este filtro é novo, recebe true e acrescentado a lista.</para> 
        /// </summary>
        /// <param name="_datas">Lista de datas que esta em uso no momento atual.</param>
        /// <param name="f">O tipo de filtro do tipo data.</param>
        /// <returns></returns>
        private bool NovoTipoDatas(List<RelatorioFiltroDatasBase> _datas, Filtro f)
        {
            if (f == null)
                return false;
            for (int index = 0; index < _datas.Count; index++)
            {
                // Entries are compared by Filtro.TipoData, so only a second filter of the same date
                // kind is rejected.
                if (_datas[index].Filtro != null && _datas[index].Filtro.TipoData == f.TipoData)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Propriedade da coleção dos controles (lista) presentes.
        /// </summary>
        public List<Control> Controls
        {
            get
            {
                return GetControls();
                
            }
            set
            {
                _controls = value;
            }
        }

        /// <summary>
        /// Método de obtenção de controles.
        /// </summary>
        /// <returns></returns>
        private List<Control> GetControls()
        {
            if (_controls == null)
                _controls = new List<Control>();
            return _controls;
        }

        /// <summary>
        /// Getter para lista aninhados.
        /// </summary>
        public List<RelatorioFiltroListBase> Lista { get { return _lista; } }
        /// <summary>
        /// Getter para lista de datas.
        /// </summary>
        public List<RelatorioFiltroDatasBase> Datas { get { return _datas; } }
        /// <summary>
        /// Getter para lista de numéricos
        /// </summary>
        public List<RelatorioFiltroNumeroBase> Numeros
        {
            get {
                if (_numeros != null)
                    return _numeros;
                _numeros = new List<RelatorioFiltroNumeroBase>();
                return _numeros; 
            }
            
        }
        /// <summary>
        /// Getter para lista de textos.
        /// </summary>
        public List<RelatorioFiltroTexto> Textos
        {
            get
            {
                if (_Textos != null)
                    return _Textos;
                _Textos = new List<RelatorioFiltroTexto>();
                return _Textos;
            }

        }
        /// <summary>
        /// <para>Método que determina pararametros (dimensões) para criação do controle de tipo definido pelo filtro. Que o mesmo será adicionado a lista de controls.</para>
        /// Recebe um tipo de delegate.
        /// </summary>
        /// <param name="dControl"></param>
        private void AddToControls(DCreateFilterControl dControl)
        {
            if (dControl == null)
                return;
            Control c = dControl();
            int top = 10;
            int left = 5;
            if (c.GetType() == typeof(MioGroupBox))
                c.Location = new Point(left+4, top);
            else
                c.Location = new Point(left, top);
            Controls.Add(c);
        }

        /// <summary>
        /// <para>Método que agrupa os controles criados e renderiza os filtros adequadamente no controle GroupBox criado (_control)</para>
        /// <para>De acordo com a lista Controls ter um, dois ou maisn elementos, sendo aplicado o tratamento de renderiza~'ção de filtros de acordo.</para>
        /// </summary>
        private void AddControlsToControl()
        {
            // Two or more controls go into tabs, one is placed directly, and with none every
            // non-tab control is removed from the group box.
            if (Controls.Count > 1)
                AddControlsTabbed();
            else if (Controls.Count == 1)
                AddControl();
            else
            {
                // Removing items while a foreach walks the same control collection can skip items
                // or throw.
                foreach (Control c in _control.Controls)
                    if (!(c is MioTabControl))
                        _control.Controls.Remove(c);
            }
        }

        /// <summary>
        /// Adiciona ao GroupBox passado na construção da classe o controle criado em [0] na lista dos Controls.
        /// </summary>
        private void AddControl()
        {
            Controls[0].Location = new Point(7, 18);
            _control.Controls.Add(Controls[0]);   
        }

        /// <summary>
        /// <para>Método que chama a renderização do controle TabControl contendo os filtros criados.</para>
        /// <para>Remove do GroupBox os controles anteriores, mantendo a ComboBox de grupos.</para>
        /// </summary>
        private void AddControlsTabbed()
        {
            bool isCb = false;
            int top = 20;
            for (int index = _control.Controls.Count - 1; index >= 0; index--)
            {
               
                if (!_control.Controls[index].GetType().Equals(typeof(MioComboBox)))
                {
                    _control.Controls.RemoveAt(index);
                }
                else
                    isCb=true;
            }
            //Pois o passo acima remove o _cbGrupos do GroupBox na inclusão de novos controles... Então ao detectar que o mesmo não existe na adiciona novamente!
            //ou seja se na criação do tabControl não foi encontrado a comboBox.
            if (!isCb && Controls[0].GetType().Equals(typeof(MioComboBox)))
            {
                _control.Controls.Add(Controls[0]);
            }
           
            top = 40;
            _mioTabControl1 = new MioTabControl();
            // The tab control leaves 40 pixels at the top for the group combo. For example, a
            // group box 400 by 300 gives tabs of 390 by 255.
            _mioTabControl1.Size = new Size(_control.Width-10, _control.Height-top-5);
            _mioTabControl1.Location = new Point(5, top);
            _mioTabControl1.ItemSize = new Size(20, 30);
            
            
            foreach (Control c in Controls)
            {
                if (!c.GetType().Equals(typeof(MioComboBox)))
                {
                    _mioTabControl1.TabPages.Add(c.Text);
                    
                    _mioTabControl1.TabPages[_mioTabControl1.TabPages.Count - 1].Controls.Add(c);
                }
            }

            _control.Controls.Add(_mioTabControl1);
        }

        private void RefreshControlsTabbed(List<Control> lista)
        {
            MioTabControl tabControl = GetTabControl();

            if (tabControl == null)
            {
                // With no tab control yet, all Controls are rebuilt as tabs, so the list passed in
                // is used only to check it is not empty.
                if (lista.Count > 0)
                    AddControlsTabbed();
                return;
            }


            for (int index = 0; index < lista.Count; index++)
            {
                tabControl.TabPages.Add(lista[index].Text);
                tabControl.TabPages[tabControl.TabPages.Count - 1].Controls.Add(lista[index]);
            }
        }

        private MioTabControl GetTabControl()
        {
            for (int index = _control.Controls.Count - 1; index >= 0; index--)
            {
                if (_control.Controls[index].GetType().Equals(typeof(MioTabControl)))
                {
                    MioTabControl tabDatas = (MioTabControl)_control.Controls[index];
                    return tabDatas;
                }
            }
            return null;
        }

        
        private void _mioTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = _mioTabControl1.SelectedIndex;
            // Lists are refreshed only when moving to a tab to the right. Tabs are assumed to hold
            // the date and number filters first, so with 1 date and 2 numbers, tab 4 maps to
            // Lista[1].
            if (_lastSelectedIndex < index)
            {
                if (index <= (_datas.Count + Numeros.Count ) - 1)
                    return;
                index -= _datas.Count;
                index -= Numeros.Count;
                _lista[index].RefreshList();
            }
            // The stored value is the Lista index when a refresh happened, not the tab index, so
            // the next comparison mixes the two scales.
            _lastSelectedIndex = index;
        }
        
    }
}
