/*
 * Edits one CaixaDado record and its Fonte through data bindings, and picks which of the report's
 * groups the drawing belongs to. The caller supplies the report and drawing through
 * SetRelatorioDesenho before DefineDataBind runs, because InitList reads _r.ID and _d.Grupos.
 * CaixaDado and Fonte are created on their first read if none was set, and the setters keep
 * clones. The group list is enabled only for the Lista, Grupo_footer and Grupo_Cabeçalho
 * locations. btCampos inserts a "<#n#>" token into the text at the caret.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.SIGE3.Reports.Desenhos.Design.Dados.campos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Dados
{
    public partial class ucCaixaDado : RecordBase
    {
        #region Variaveis
        //variaveis classe que sao passadas por choose
        Relatorio _r;
        /// <summary>
        /// Both are set only by SetRelatorioDesenho. InitList uses _r.ID and _d.Grupos, and
        /// GetDesenhoGrupoList uses _d.ID.
        /// </summary>
        Desenho _d;

        //Propriedades dos desenhos
        bool _MostraAntes = false;
        #endregion

        /// <summary>
        /// Handlers are attached after InitializeComponent so the controls already exist. The
        /// designer's fixed Portuguese captions are then replaced by MioResources strings.
        /// </summary>
        public ucCaixaDado()
        {
            InitializeComponent();
            this.cbLocal.SelectedIndexChanged += new EventHandler(cbLocal_SelectedIndexChanged);
            this.chkMostraAntes.CheckedChanged += new EventHandler(chkMostraAntes_CheckedChanged);
            this.mioLabel6.Text = MioResources.Posicao_y_;
            this.mioLabel10.Text = MioResources.Local + ":";
            this.cbLocal.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            this.mioLabel3.Text = MioResources.Tamanho + ":";
            this.mioLabel1.Text = MioResources.Posicao_x_;
            this.mioGroupBox1.Text = MioResources.Fonte;
            this.cbTotalAlinhamento.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            this.mioLabel7.Text = MioResources.Alinhamento + ":";
            this.chkTotalItalico.Text = MioResources.Italico;
            this.chkTotalBold.Text = MioResources.Negrito;
            this.mioLabel5.Text = MioResources.TamanhoLetra + ":";
            this.chkMostraDesignacao.Text = MioResources.Mostra_designacao;
            this.mioLabel4.Text = MioResources.Grupos + ":";
            this.chkMostraAntes.Text = MioResources.Desenho_antes_do_grupo;
            this.mioLabel8.Text = MioResources.Altura + ":";
            this.mioLabel2.Text = MioResources.Designacao + ":";
            this.mioLabel9.Text = MioResources.Texto + ":";
            this.btCampos.Text = MioResources.Inserir_campo;
        }

        /// <summary>
        /// Keeps _MostraAntes equal to the checkbox, so MostraAntes returns the user's latest
        /// choice.
        /// </summary>
        private void chkMostraAntes_CheckedChanged(object sender, EventArgs e)
        {
            _MostraAntes = chkMostraAntes.Checked;
        }

        //propriedades
        public bool MostraAntes
        {
            get { return _MostraAntes; }
            set { _MostraAntes = value; }
        }

        /// <summary>
        /// Stays null until SetCaixaDado stores a clone or GetCaixaDado creates a record on first
        /// read.
        /// </summary>
        CaixaDado _CaixaDado;
        [System.ComponentModel.Browsable(false)]
        public CaixaDado CaixaDado
        {
            get { return GetCaixaDado(); }
            set { SetCaixaDado(value); }
        }
        /// <summary>
        /// Método para retornar a caixa de dados
        /// </summary>
        /// <returns></returns>
        CaixaDado GetCaixaDado()
        {
            // In design mode nothing is created and null is returned.
            if (MioEnv.InDesignMode) return null;
            if (_CaixaDado != null)
                return _CaixaDado;
            // With nothing set, the first read creates a record on the application database and
            // CleanRecord marks it NotDeleted. Later reads return this same instance.
            _CaixaDado = new CaixaDado(Sige3AppBase.Database);
            CleanRecord();
            return _CaixaDado; ;

        }
        /// <summary>
        /// Método para definir a caixa de dados
        /// </summary>
        /// <returns></returns>
        void SetCaixaDado(CaixaDado value)
        {
            if (MioEnv.InDesignMode) return;
            // The control keeps a clone, not the caller's instance. A null value clears the field,
            // and the next read then creates a fresh record.
            _CaixaDado = value;
            if (_CaixaDado != null)
                _CaixaDado = _CaixaDado.Clone();
        }

        Fonte _Fonte;          
        [System.ComponentModel.Browsable(false)]
        public Fonte Fonte
        {
            get { return GetFonte(); }
            set { SetFonte(value); }
        }

        /// <summary>
        /// Método para retornar a fonte
        /// </summary>
        /// <returns></returns>
        Fonte GetFonte()
        {
            // Lookup order is this control's own _Fonte, then the CaixaDado's Fonte, then a new
            // record. The second case returns the box's font without storing it in _Fonte.
            if (MioEnv.InDesignMode) return null;
            if (_Fonte != null)
                return _Fonte;
            if (CaixaDado != null && CaixaDado.Fonte != null)
                return CaixaDado.Fonte;
            // InsertTemp runs before refFont is assigned from _Fonte.ID, which links the box to
            // this font record.
            _Fonte = new Fonte(Sige3AppBase.Database);
            _Fonte.InsertTemp();
            _Fonte.deleted = Deleteds.NotDeleted;
            CaixaDado.refFont = _Fonte.ID; ;
            // Here CleanRecord resets the CaixaDado's deleted flag, not the font's.
            CleanRecord();
            return _Fonte; ;

        }
        /// <summary>
        /// Método para definir a fonte
        /// </summary>
        /// <returns></returns>
        void SetFonte(Fonte value)
        {
            if (MioEnv.InDesignMode) return;
            // Behaves like SetCaixaDado: a clone is kept, and null clears the field so the next
            // read falls back through GetFonte.
            _Fonte = value;
            if (_Fonte != null)
                _Fonte = _Fonte.Clone();
        }

        [System.ComponentModel.Browsable(false)]
        public DesenhoGrupoList DesenhoGrupoList
        {
            get 
            {
                // A new list is built on every read, so it reflects the checkboxes at that moment.
                return GetDesenhoGrupoList();
            }
        }
        /// <summary>
        /// Método para obter a lista de grupos do desenho
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.Browsable(false)]
        private DesenhoGrupoList GetDesenhoGrupoList()
        {
            //precorrer os grupos selecionados
            DesenhoGrupoList list = new DesenhoGrupoList(Sige3AppBase.Database);
            // Each checked Grupo becomes a new DesenhoGrupo that pairs the group's ID with _d.ID.
            // Unchecked items add nothing, so with no checks the list is empty.
            DesenhoGrupo dg;
            Grupo g;
            for (int i = 0; i < clbGrupos.CheckedItems.Count; i++)
            {
                dg = new DesenhoGrupo(Sige3AppBase.Database);
                g = (Grupo)clbGrupos.CheckedItems[i];
                dg.refGrupoID = g.ID;
                dg.refDesenhoID = _d.ID;
                list.Add(dg);
            }
            return list;
        }
        /// <summary>
        /// Método para limpar o entity
        /// </summary>
        protected override void CleanRecord()
        {
            // Reads the CaixaDado property. GetCaixaDado calls this only after assigning
            // _CaixaDado, so the getter returns that field and does not recurse.
            CaixaDado.deleted = Deleteds.NotDeleted;
        }
        /// <summary>
        /// Taken from the report's query in DefineDataBind and passed to the field picker. It stays
        /// 0 while no report is set.
        /// </summary>
        long queryID = 0;
        /// <summary>
        /// Método para definir os bind's
        /// </summary>
        protected override void DefineDataBind()
        {
            // queryID is captured before any binding so the field picker has it even if binding
            // fails later.
            if (_r != null) queryID = _r.refRelatorioQuery;
            base.DefineDataBind();

            // Each binding reads the CaixaDado or Fonte property, so the first one creates the
            // records if none were set.
            this.cbLocal.DataBind(this.CaixaDado, "TipoLocalAsInt", EnumList.TipoLocais, "Nome", "Value");
            this.tbPosicaoX.Bind(this.CaixaDado, "PosicaoX");
            this.tbTamanho.Bind(this.CaixaDado, "Tamanho");
            this.tbPosicaoY.Bind(this.CaixaDado, "PosicaoY");
            this.chkMostraDesignacao.DataBind(this.CaixaDado, "MostraDesignacao");
            // The font controls bind to whatever GetFonte resolves, which may be the CaixaDado's
            // own Fonte.
            this.tbTotalLetraTamanho.Bind(this.Fonte, "TamanhoLetra");
            this.chkTotalBold.DataBind(this.Fonte, "Bold");
            this.chkTotalItalico.DataBind(this.Fonte, "Italico");
            this.chkTotalSublinhado.DataBind(this.Fonte, "Sublinhado");
            this.cbTotalAlinhamento.DataBind(this.Fonte, "AlinhamentoAsInt", EnumList.AlinhamentoTipos, "Nome", "Value");
            this.tbAltura.Bind(this.CaixaDado, "Altura");
            this.tbDesignacao.Bind(this.CaixaDado, "Designacao");
            this.tbTexto.Bind(this.CaixaDado, "Texto");
            // Setting Checked raises CheckedChanged, which writes the same value back to
            // _MostraAntes.
            this.chkMostraAntes.Checked = _MostraAntes;
            //grupos
            InitList();
            //habilita ou desabilita lista de grupos conforme o local
            if (CaixaDado.TipoLocal == TipoLocais.Lista
                || CaixaDado.TipoLocal == TipoLocais.Grupo_footer
                || CaixaDado.TipoLocal == TipoLocais.Grupo_Cabeçalho)
                this.clbGrupos.Enabled = true;
            else
                this.clbGrupos.Enabled = false;
        }
        /// <summary>
        /// Método para incializar a lista
        /// </summary>
        private void InitList()
        {
            // Lists every group of report _r and checks those whose ID appears in _d.Grupos.
            // Example: report groups 3, 5 and 7 with drawing group 5 gives only 5 checked.
            clbGrupos.Items.Clear();
            bool _checked = false;
            GrupoList grl = new GrupoList(Sige3AppBase.Database);
            grl.SelectByrefRelatorio(_r.ID);
            for (int i = 0; i < grl.Count; i++)
            {
                _checked = false;
                // Linear scan by ID. The break stops at the first match, so duplicates in
                // _d.Grupos don't matter.
                for (int j = 0; j < _d.Grupos.Count; j++)
                {
                    if (grl[i].ID == _d.Grupos[j].ID)
                    {
                        _checked = true;
                        break;
                    }
                }
                clbGrupos.Items.Add(grl[i], _checked);
            }
        }

        /// <summary>
        /// Método para actualizar a lista de grupos conforme o local
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            //limpa a lista
            ClearList();
            // Checks are cleared on every location change first, so a selection made for one
            // location never carries over to another.
            if (CaixaDado.TipoLocal == TipoLocais.Lista
                || CaixaDado.TipoLocal == TipoLocais.Grupo_footer
                || CaixaDado.TipoLocal == TipoLocais.Grupo_Cabeçalho)
                this.clbGrupos.Enabled = true;
            else
                this.clbGrupos.Enabled = false;
        }

        /// <summary>
        /// Método para limpar a lista
        /// </summary>
        private void ClearList()
        {
            // Goes backwards because unchecking removes entries from CheckedIndices. Example: with
            // checked indices [1,4], i=1 unchecks 4, then i=0 unchecks 1. A forward loop would
            // skip items.
            for (int i = clbGrupos.CheckedItems.Count - 1; i >= 0; i--)
            {
                clbGrupos.SetItemChecked(clbGrupos.CheckedIndices[i], false);
            }
        }

        /// <summary>
        /// Método para definir os objectos da classe
        /// </summary>
        /// <param name="r"></param>
        /// <param name="d"></param>
        public void SetRelatorioDesenho(Relatorio r, Desenho d)
        {
            _r = r;
            _d = d;
            // Seeds _MostraAntes from the drawing. DefineDataBind copies it into the checkbox.
            this._MostraAntes = d.PosicaoAntes;
        }

        FiltrosParametrosList parametros;
        /// <summary>
        /// Método para definir os objectos da classe
        /// </summary>
        /// <param name="param"></param>
        internal void SetFiltros(FiltrosParametrosList param)
        {
            // Stored only to be passed to the field picker in btCampos_Click.
            parametros = param;
        }

        private void btCampos_Click(object sender, EventArgs e)
        {
            // A return of -1 means nothing is inserted. Otherwise the number is wrapped as "<#n#>"
            // at the caret. Example: 2 with the caret at 5 in "Total: " gives "Total<#2#>: ".
            int indexCursorTexto = frmCaixaDadosCampos.Run(parametros, queryID, new ListBase.ViewTypes[1]);
            if (indexCursorTexto==-1)
                return;
            string newText = "<#" + indexCursorTexto.ToString() + "#>";
            tbTexto.Text = tbTexto.Text.Insert(tbTexto.SelectionStart, newText);
        }
    }
}
