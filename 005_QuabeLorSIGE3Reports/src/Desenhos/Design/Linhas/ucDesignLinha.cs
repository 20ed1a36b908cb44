/*
 * Edits one DesignLinha record: its location type, X and Y position, size and thickness through
 * bound controls, plus which report groups it applies to and a before-group flag. The host must
 * call SetRelatorioDesenho before data binding, because InitList and GetDesenhoGrupoList read _r
 * and _d. The DesignLinha property returns either a record handed in through its setter or one
 * created on first read, and DefineDataBind binds the controls to it and fills the group list.
 * Choosing a location clears every group check and enables the list only for group header or
 * footer locations.
 */
using System;
using System.ComponentModel;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Linhas
{
    public partial class ucDesignLinha : RecordBase
    {
        #region Fields ------------------------------------------------------------------
        
        Desenho _d;
        Relatorio _r;
        DesignLinha _DesignLinha;
        /// <summary>
        /// Mirrors chkMostraAntes; seeded from the Desenho in SetRelatorioDesenho and read back
        /// through MostraAntes.
        /// </summary>
        bool _MostraAntes = false;

        #endregion

        #region Contructors -------------------------------------------------------------

        public ucDesignLinha()
        {
            InitializeComponent();
            // Eventos
            cbLocal.SelectedIndexChanged += new EventHandler(cbLocal_SelectedIndexChanged);
            chkMostraAntes.CheckedChanged += new EventHandler(chkMostraAntes_CheckedChanged);
            // tradução
            calteviaLabel5.Text = CalteviaResources.Altura + ":";
            calteviaLabel6.Text = CalteviaResources.Posicao_y_;
            calteviaLabel10.Text = CalteviaResources.Local + ":";
            cbLocal.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            calteviaLabel3.Text = CalteviaResources.Tamanho + ":";
            calteviaLabel1.Text = CalteviaResources.Posicao_x_;
            calteviaLabel2.Text = CalteviaResources.Grupos + ":";
            chkMostraAntes.Text = CalteviaResources.Desenho_antes_do_grupo;
        }
        
        #endregion

        #region Propriedades ------------------------------------------------------------

        void chkMostraAntes_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the field in step with user clicks; DefineDataBind sets Checked from the
            // field, so that round trip stores the same value back.
            _MostraAntes = chkMostraAntes.Checked;
        }

        public bool MostraAntes
        {
            get { return _MostraAntes; }
            set { _MostraAntes = value; }
        }
        [Browsable(false)]
        public DesignLinha DesignLinha
        {
            get { return GetDesignLinha(); }
            set { SetDesignLinha(value); }
        }

        DesignLinha GetDesignLinha()
        {
            // Returns null in the designer; otherwise returns the held record, or creates one on
            // the shared database and resets it through CleanRecord.
            if (CalteviaEnv.InDesignMode) return null;
            if (_DesignLinha != null) return _DesignLinha;
            _DesignLinha = new DesignLinha(Sige3AppBase.Database);
            // The field is assigned before this call because CleanRecord goes back through the
            // DesignLinha property; with the field still null it would keep re-entering this
            // method.
            CleanRecord();
            return _DesignLinha;
        }

        void SetDesignLinha(DesignLinha value)
        {
            if (CalteviaEnv.InDesignMode) return;
            _DesignLinha = value;
            // Keeps the result of Clone rather than the caller's instance, so the bound controls
            // edit the clone; a null value stays null and the next read creates a fresh record.
            if (_DesignLinha != null) _DesignLinha = _DesignLinha.Clone();
        }

        [Browsable(false)]
        public DesenhoGrupoList DesenhoGrupoList
        {
            get { return GetDesenhoGrupoList(); }
        }

        #endregion

        #region Private Methods ---------------------------------------------------------
        /// <summary>
        /// Returns the new DesenhoGrupoList
        /// </summary>
        /// <returns></returns>
        [Browsable(false)]
        DesenhoGrupoList GetDesenhoGrupoList()
        {
            QuabeLor.Business.Relatorios.Grupos.Grupo g;
            // Builds a new list on each call, one DesenhoGrupo per checked group linking the group
            // ID to _d.ID; with nothing checked the list is empty. Requires _d from
            // SetRelatorioDesenho.
            DesenhoGrupoList dgl = new DesenhoGrupoList(Sige3AppBase.Database);
            DesenhoGrupo dg;
            for (int i = 0; i < clbGrupos.CheckedItems.Count; i++)
            {
                dg = new DesenhoGrupo(Sige3AppBase.Database);
                g = (QuabeLor.Business.Relatorios.Grupos.Grupo)clbGrupos.CheckedItems[i];
                dg.refGrupoID = g.ID;
                dg.refDesenhoID = _d.ID;
                dgl.Add(dg);
            }
            return dgl;
        }

        protected override void CleanRecord()
        {
            DesignLinha.deleted = Deleteds.NotDeleted;
        }
        #endregion

        #region Evento ------------------------------------------------------------------

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            cbLocal.DataBind(DesignLinha, "TipoLocalAsInt", EnumList.TipoLocais, "Nome", "Value");
            tbPosicaoX.Bind(DesignLinha, "PosicaoX");
            tbTamanho.Bind(DesignLinha, "Tamanho");
            tbPosicaoY.Bind(DesignLinha, "PosicaoY");
            tbAltura.Bind(DesignLinha, "Grossura");
            // Restores the checkbox from the field, which SetRelatorioDesenho may have changed
            // since construction.
            chkMostraAntes.Checked = _MostraAntes;
            InitList();
            // Group selection applies only to group header and footer locations; for other
            // locations the list is disabled, though checks set by InitList stay in place.
            if (DesignLinha.TipoLocal == TipoLocais.Grupo_Cabeçalho || DesignLinha.TipoLocal == TipoLocais.Grupo_Rodapé)
                clbGrupos.Enabled = true;
            else
                clbGrupos.Enabled = false;
        }

        void InitList()
        {
            // Rebuilds from scratch: each group of the report is listed and checked when its ID
            // appears in _d.Grupos. For example, report groups with IDs 5, 7 and 9 and a drawing
            // holding 7 give three items with only the second checked.
            clbGrupos.Items.Clear();
            bool isChecked;
            // ir buscar os grupos ao Relatorio
            QuabeLor.Business.Relatorios.Grupos.GrupoList glRel =
                new QuabeLor.Business.Relatorios.Grupos.GrupoList(Sige3AppBase.Database);
            glRel.SelectByrefRelatorio(_r.ID);
            // fazer o ciclo
            for (int i = 0; i < glRel.Count; i++)
            {
                // ir buscar os grupos ao desenho
                isChecked = false;
                for (int j = 0; j < _d.Grupos.Count; j++)
                {
                    if (glRel[i].ID == _d.Grupos[j].ID)
                    {
                        isChecked = true;
                        break;
                    }
                }
                clbGrupos.Items.Add(glRel[i], isChecked);
            }
        }

        void cbLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing location drops all group choices before deciding whether the list is
            // usable, so groups picked for one location do not carry over to another.
            ClearList();
            if (DesignLinha.TipoLocal == TipoLocais.Grupo_Cabeçalho || DesignLinha.TipoLocal == TipoLocais.Grupo_Rodapé)
                clbGrupos.Enabled = true;
            else
                clbGrupos.Enabled = false;
        }

        void ClearList()
        {
            // Walks backwards because each uncheck removes an entry from CheckedIndices; with
            // checked indices [1, 4, 6], i goes 2, 1, 0 and unchecks 6, 4, 1 without shifting a
            // position still to be read.
            for (int i = clbGrupos.CheckedItems.Count - 1; i >= 0; i--)
            {
                clbGrupos.SetItemChecked(clbGrupos.CheckedIndices[i], false);
            }
        }

        public void SetRelatorioDesenho(Relatorio r, Desenho d)
        {
            _r = r;
            _d = d;
            // Seeds the before-group flag from the drawing; DefineDataBind later pushes it into
            // the checkbox.
            _MostraAntes = d.PosicaoAntes;
        }
        #endregion
    }
}
