/*
 * Edits one image element of a report design: its local, X and Y position, picture, groups and
 * whether it is drawn before the group. SetRelatorioDesenho must run before binding, because
 * InitList and GetDesenhoGrupoList read the stored report and drawing. DefineDataBind binds the
 * record's fields and rebuilds the group list from the report's groups. Changing the local clears
 * the group checks and enables the list only for three locals. The DesignImagem record is created
 * on first read unless the setter supplied one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Imagens
{
    public partial class ucDesignImagem : RecordBase
    {
        private Desenho _d;
        private Relatorio _r;
        /// <summary>
        /// Seeded from the drawing's PosicaoAntes by SetRelatorioDesenho and kept in step with the
        /// check box by its CheckedChanged handler.
        /// </summary>
        private bool _MostraAntes = false;

        public ucDesignImagem()
        {
            this.InitializeComponent();

            cbLocal.SelectedIndexChanged += new System.EventHandler(this.cbLocal_SelectedIndexChanged);
            chkMostraAntes.CheckedChanged += new EventHandler(chkMostraAntes_CheckedChanged);
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "JPG|*.jpg|BMP|*.bmp|GIF|*.gif";
            mioLabel6.Text = QuabeLor.Strings.MioResources.Posicao_y_;
            mioLabel10.Text = QuabeLor.Strings.MioResources.Local + ":";
            cbLocal.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            mioLabel1.Text = QuabeLor.Strings.MioResources.Posicao_x_;
            mioLabel2.Text = QuabeLor.Strings.MioResources.Grupos + ":";
            chkMostraAntes.Text = QuabeLor.Strings.MioResources.Desenho_antes_do_grupo;
            btImagem.Text = QuabeLor.Strings.MioResources.Imagem + ":";
        }

        void chkMostraAntes_CheckedChanged(object sender, EventArgs e)
        {
            _MostraAntes = chkMostraAntes.Checked;
        }

        public bool MostraAntes
        {
            get { return _MostraAntes; }
            set { _MostraAntes = value; }
        }

        #region Business
        DesignImagem _DesignImagem;
        #region Getters and Setters

        [Browsable(false)]
        public DesignImagem DesignImagem
        {
            get { return GetDesignImagem(); }
            set { SetDesignImagem(value); }
        }

        /// <summary>
        /// Returns null at design time, so the designer never touches the database. Otherwise the
        /// record is created once and cached. The field is assigned before CleanRecord runs because
        /// CleanRecord reads the DesignImagem property, which would otherwise come back here and
        /// recurse without end.
        /// </summary>
        private DesignImagem GetDesignImagem()
        {
            if (MioEnv.InDesignMode)
                return null;
            
            if (_DesignImagem != null)
                return _DesignImagem; 
            
            _DesignImagem = new DesignImagem(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            CleanRecord();
            return _DesignImagem;
        }

        private void SetDesignImagem(DesignImagem value)
        {
            if (MioEnv.InDesignMode)
                return;
            // Keeps what Clone returns rather than the passed instance. Setting null makes the
            // next read create a new record.
            _DesignImagem = value;
            if (_DesignImagem != null)
                _DesignImagem = _DesignImagem.Clone();
        }
        #endregion

        [Browsable(false)]
        public DesenhoGrupoList DesenhoGrupoList
        {
            get { return GetDesenhoGrupoList(); }
        }

        /// <summary>
        /// Builds a new list on every call, with one DesenhoGrupo per checked group, each linking
        /// that group to the drawing given to SetRelatorioDesenho. With nothing checked the list is
        /// empty.
        /// </summary>
        [Browsable(false)]
        private DesenhoGrupoList GetDesenhoGrupoList()
        {
            DesenhoGrupoList l = new DesenhoGrupoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            Grupo tmp;
            DesenhoGrupo d_tmp;

            for (int i = 0; i < clbGrupos.CheckedItems.Count; i++)
            {
                d_tmp = new DesenhoGrupo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                tmp = (Grupo)clbGrupos.CheckedItems[i];
                d_tmp.refGrupoID = tmp.ID;
                d_tmp.refDesenhoID = _d.ID;
                l.Add(d_tmp);
            }

            return l;
        }

        protected override void CleanRecord()
        {
            DesignImagem.deleted = QuabeLor.Data.Deleteds.Ok;
        }
        #endregion

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            cbLocal.DataBind(DesignImagem, "TipoLocalAsInt", EnumList.TipoLocais, "Nome", "Value");
            tbPosicaoX.Bind(DesignImagem, "PosicaoX");
            tbPosicaoY.Bind(DesignImagem, "PosicaoY");
            // If the value differs, setting Checked raises CheckedChanged, which writes the same
            // value back to _MostraAntes.
            chkMostraAntes.Checked = _MostraAntes;
            InitList();

            // Groups can be picked only for the group header, detail (Lista) and group footer locals.
            if (DesignImagem.TipoLocal == QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho ||
               DesignImagem.TipoLocal == QuabeLor.Business.Relatorios.Enums.TipoLocais.Lista ||
               DesignImagem.TipoLocal == QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer)
                clbGrupos.Enabled = true;
            else
                clbGrupos.Enabled = false;

            pbimagem.Image = DesignImagem.Image;
        }

        /// <summary>
        /// Refills the list with every group of the report and pre-checks those whose ID also
        /// appears in the drawing's Grupos, skipping null entries. For example, report groups 3, 5
        /// and 8 against drawing groups 5 and null give three items with only 5 checked.
        /// </summary>
        void InitList()
        {
            clbGrupos.Items.Clear();
            bool check;
            GrupoList lstGrupos = new GrupoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            lstGrupos.SelectByrefRelatorio(_r.ID);

            for (int i = 0; i < lstGrupos.Count; i++)
            {
                check = false;
                for (int i2 = 0; i2 < _d.Grupos.Count; i2++)
                {
                    if (_d.Grupos[i2] != null)
                        if (lstGrupos[i].ID == _d.Grupos[i2].ID)
                        {
                            check = true;
                            break;
                        }
                }

                clbGrupos.Items.Add(lstGrupos[i], check);
            }
        }

        private void cbLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of local drops every group check, even when the new local still allows
            // groups.
            ClearList();

            if (DesignImagem.TipoLocal == QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho || 
                DesignImagem.TipoLocal == QuabeLor.Business.Relatorios.Enums.TipoLocais.Lista || 
                DesignImagem.TipoLocal == QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer)
                clbGrupos.Enabled = true;
            else
                clbGrupos.Enabled = false;
        }

        private void ClearList()
        {
            // Walks backwards because unchecking removes the entry from CheckedIndices. With
            // checked indices 1 and 4, i=1 unchecks 4, then i=0 unchecks 1. A forward walk would
            // uncheck 1 and then stop, because the count has dropped to 1.
            for (int i = clbGrupos.CheckedItems.Count - 1; i >= 0; i--)
            {
                clbGrupos.SetItemChecked(clbGrupos.CheckedIndices[i], false);
            }
        }

        /// <summary>
        /// Must be called before DefineDataBind, because InitList reads both values.
        /// </summary>
        public void SetRelatorioDesenho(Relatorio r, Desenho d)
        {
            _r = r;
            _d = d;
            _MostraAntes = d.PosicaoAntes;
        }

        private void btImagem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The record gets a Bitmap built from the path, and the preview gets a
                    // separate one built from the dialog's stream. The record's image is set
                    // first, so a failure while loading the preview still leaves the new image on
                    // the record. Any exception shows the open-image error.
                    Bitmap img = new Bitmap(openFileDialog1.FileName);
                    DesignImagem.Image = img;
                    pbimagem.Image = new Bitmap(openFileDialog1.OpenFile());
                }
                catch
                {
                    MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.MioResources.ErroAbrirImagem, MsgBots.Ok);
                }
            }
        }
    }
}
