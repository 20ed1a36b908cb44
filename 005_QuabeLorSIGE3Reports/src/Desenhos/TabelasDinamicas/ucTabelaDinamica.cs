/*
 * User control that edits one Grupo record, with its designation, type, X position, height and
 * forced page break data-bound to the record's properties. The record is either created on first
 * read or given through the setter as a clone. Edits therefore stay off the caller's object until
 * it is saved.
 */
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas
{
    public partial class ucTabelaDinamica : RecordBase
    {
        Grupo _Grupo;

        [System.ComponentModel.Browsable(false)]
        public Grupo Grupo
        {
            get
            {
                return GetGrupo();
            }
            set
            {
                SetGrupo(value);
            }
        }

        /// <summary>
        /// _Grupo is assigned before CleanRecord because CleanRecord reads the Grupo property,
        /// which would otherwise call back into this method without end.
        /// </summary>
        Grupo GetGrupo()
        {
            if (MioEnv.InDesignMode)
                return null;

            if (_Grupo != null)
                return _Grupo;

            _Grupo = new Grupo(Sige3AppBase.Database);
            CleanRecord();
            return _Grupo;
        }

        /// <summary>
        /// A null value clears the record, so the next read creates a fresh one.
        /// </summary>
        void SetGrupo(Grupo value)
        {
            if (MioEnv.InDesignMode)
                return;

            _Grupo = value;

            if (_Grupo != null)
                _Grupo = _Grupo.Clone();
        }

        protected override void CleanRecord()
        {
            Grupo.deleted = QuabeLor.Data.Deleteds.Activo;
        }

        public ucTabelaDinamica()
        {
            InitializeComponent();

            mioLabel2.Text = MioResources.Designacao + ":";
            chkQuebraPagina.Text = MioResources.Forca_quebra_de_pagina;
            mioLabel1.Text = MioResources.Posicao_x_;
            mioLabel4.Text = MioResources.Tipo + ":";
            cbTipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel3.Text = MioResources.Altura + ":";
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // Removes items left by an earlier bind before binding the type list to
            // TipoGrupoAsInt, which shows each entry's Nome and stores its Value.
            cbTipo.Items.Clear();
            cbTipo.DataBind(Grupo, "TipoGrupoAsInt", EnumList.GrupoTipos, "Nome", "Value");
            tbPosicaoX.Bind(Grupo, "PosicaoX");
            tbAltura.Bind(Grupo, "Altura");
            chkQuebraPagina.DataBind(Grupo, "ForcaQuebraPagina");
            tbDesignacao.Bind(Grupo, "Designacao");
        }

        /// <summary>
        /// Links the edited group to the report by storing the report's ID.
        /// </summary>
        internal void SetRelatorio(QuabeLor.Business.Relatorios.Relatorio r)
        {
            Grupo.refRelatorio = r.ID;
        }
    }
}
