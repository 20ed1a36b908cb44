/*
 * Edits one spacing record for a report drawing. The local combo and the two text boxes are bound
 * to the record, a checkbox tracks whether the drawing comes before its group, and a checked list
 * holds the report's groups. SetRelatorioDesenho must supply the report and the drawing before
 * DefineDataBind runs, because the group list and DesenhoGrupoList read their IDs. Groups can be
 * picked only for the Lista and Grupo_Cabeçalho locals, and any change of local unchecks every
 * group.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Forms.Common;



namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Espacamentos
{
    public partial class ucEspacamento : RecordBase
    {
        #region Construtor

        public ucEspacamento()
        {
            InitializeComponent();

            cbLocal.SelectedIndexChanged += new EventHandler(cbLocal_SelectedIndexChanged);
            chkMostraAntes.CheckedChanged += new EventHandler(chkMostraAntes_CheckedChanged);

            // The labels below replace the designer's fixed text with resource strings.
            this.mioLabel5.Text = Strings.MioResources.Altura + ":";
            this.mioLabel6.Text = Strings.MioResources.Posicao_y_;
            this.mioLabel10.Text = Strings.MioResources.Local + ":";
            this.cbLocal.SearchCriteriaSTR = Strings.MioResources.CriterioPesquisa_;
            this.mioLabel2.Text = Strings.MioResources.Grupos + ":";
            this.chkMostraAntes.Text = Strings.MioResources.Desenho_antes_do_grupo;

        }

        void chkMostraAntes_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps _MostraAntes in step with the user's clicks. Setting MostraAntes in code does
            // not move the checkbox, which picks the field up only in DefineDataBind.
            _MostraAntes = chkMostraAntes.Checked;
        }

        public bool MostraAntes
        {
            get
            {
                return _MostraAntes;
            }
            set
            {
                _MostraAntes = value;
            }
        }

        #endregion

        #region Propriedades

        [Browsable(false)]
        public Espacamento Espacamento
        {
            get
            {
                return this.GetEspacamento();
            }
            set
            {
                this.SetEspacamento(value);
            }
        }
        /// <summary>
        /// Creates the record lazily on the first read and then returns the same instance. In
        /// design mode it returns null, so no record is built at design time.
        /// </summary>
        private Espacamento GetEspacamento()
        {
            if (MioEnv.InDesignMode == true)
                return null;

            if (_Espacamento != null)
                return _Espacamento;

            // The field is assigned before CleanRecord because CleanRecord reads the Espacamento
            // property. That property must find this instance rather than create another one and
            // recurse.
            _Espacamento = new Espacamento(Sige3AppBase.Database);
            CleanRecord();

            return _Espacamento;
        }
        private void SetEspacamento(Espacamento value)
        {
            if (MioEnv.InDesignMode == true)
                return;

            // Stores the object returned by Clone, not the one passed in. Null clears the field,
            // so the next read creates a new record.
            _Espacamento = value;
            if (_Espacamento != null)
                _Espacamento = _Espacamento.Clone();
        }

        [Browsable(false)]
        public DesenhoGrupoList DesenhoGrupoList
        {
            get
            {
                return this.GetDesenhoGrupoList();
            }
        }

        /// <summary>
        /// Builds one DesenhoGrupo per checked group, linking that group's ID to the current
        /// drawing's ID. With nothing checked the list is empty. _d must already be set through
        /// SetRelatorioDesenho.
        /// </summary>
        [Browsable(false)]
        private DesenhoGrupoList GetDesenhoGrupoList()
        {
            Grupo obj;
            DesenhoGrupoList dgl = new DesenhoGrupoList(Sige3AppBase.Database);
            DesenhoGrupo dg;

            for (int i = 0; i < clbGrupos.CheckedItems.Count; i++)
            {
                dg = new DesenhoGrupo(Sige3AppBase.Database);
                obj = (Grupo)clbGrupos.CheckedItems[i];
                dg.refGrupoID = obj.ID;
                dg.refDesenhoID = _d.ID;



                dgl.Add(dg);
            }

            return dgl;
        }

        #endregion

        #region RecordBase

        protected override void CleanRecord()
        {
            this.Espacamento.deleted = 0;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // The combo stores the enum as an int in TipoLocalAsInt, showing each TipoLocais
            // entry's Nome and saving its Value.
            this.cbLocal.DataBind(this.Espacamento, "TipoLocalAsInt", EnumList.TipoLocais, "Nome", "Value");
            tbPosicaoY.Bind(Espacamento, "PosicaoY");
            tbAltura.Bind(Espacamento, "IncrementoPosicao");

            chkMostraAntes.Checked = _MostraAntes;

            InitList();

            // Groups can be chosen only for the detail (Lista) and group header locals.
            if (Espacamento.TipoLocal == Business.Relatorios.Enums.TipoLocais.Lista || Espacamento.TipoLocal == Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho)
                clbGrupos.Enabled = true;
            else
                clbGrupos.Enabled = false;
        }

        private void InitList()
        {
            // Rebuilds the list from the report's groups and pre-checks each one whose ID is among
            // the drawing's groups. For report groups with IDs 1, 2 and 3 and drawing groups {3},
            // only the third item is checked.
            clbGrupos.Items.Clear();
            bool encontrou;

            GrupoList gl = new GrupoList(Sige3AppBase.Database);
            gl.SelectByrefRelatorio(_r.ID);

            for (int i = 0; i < gl.Count; i++)
            {
                encontrou = false;
                for (int j = 0; j < _d.Grupos.Count; j++)
                {
                    if (gl[i].ID == _d.Grupos[j].ID)
                    {
                        encontrou = true;
                        break;
                    }
                }
                clbGrupos.Items.Add(gl[i], encontrou);
            }
        }

        private void cbLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Drops every group choice before deciding whether the list stays usable for the new
            // local.
            ClearList();

            if (Espacamento.TipoLocal == Business.Relatorios.Enums.TipoLocais.Lista || Espacamento.TipoLocal == Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho)
                clbGrupos.Enabled = true;
            else
                clbGrupos.Enabled = false;

        }
        private void ClearList()
        {
            // Walks backwards because unchecking an item removes it from CheckedIndices. Going
            // forward would shift the remaining indices and skip items.
            for (int i = clbGrupos.CheckedItems.Count - 1; i >= 0; i--)
            {
                clbGrupos.SetItemChecked(clbGrupos.CheckedIndices[i], false);
            }
        }
        #endregion

        /// <summary>
        /// Call this before binding. It supplies the report whose groups fill the list and the
        /// drawing whose ID and groups are used, and it seeds the checkbox state from the drawing's
        /// PosicaoAntes.
        /// </summary>
        public void SetRelatorioDesenho(Relatorio r, Desenho d)
        {
            _r = r;
            _d = d;

            _MostraAntes = d.PosicaoAntes;

        }

    }
}
