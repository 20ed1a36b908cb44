/*
 * Edits one sub-report placement: which report it is, the place it occupies, its X and Y position,
 * whether the drawing comes before the group, and which of the parent report's groups it is tied
 * to. SetRelatorioDesenho must run before DefineDataBind and GetDesenhoGrupoList, because the
 * combo's choices, the group list and the group links all read the parent report and drawing it
 * stores. The record being edited is created lazily by the Relatorio property or supplied through
 * its setter, and the base class's DefineDataBind hook binds the controls to it.
 */
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Types.Enums2;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.SubReports
{
    public partial class ucSubRelatorio : RecordBase
    {
        private Desenho _d;
        private Relatorio _rpai;
        private bool _MostraAntes = false;

        public ucSubRelatorio()
        {
            InitializeComponent();

            cbLocal.SelectedIndexChanged += new EventHandler(cbLocal_SelectedIndexChanged);

            chkMostraAntes.CheckedChanged += new EventHandler(chkMostraAntes_CheckedChanged);

            cbSubReport.SelectedIndexChanged += new EventHandler(cbSubReport_SelectedIndexChanged);


            calteviaLabel6.Text = CalteviaResources.Posicao_y_;
            calteviaLabel10.Text = CalteviaResources.Local + ":";
            cbLocal.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            calteviaLabel1.Text = CalteviaResources.Posicao_x_;
            calteviaLabel2.Text = CalteviaResources.Grupos + ":";
            chkMostraAntes.Text = CalteviaResources.Desenho_antes_do_grupo;
            cbSubReport.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            calteviaLabel3.Text = CalteviaResources.Sub_relatorio;

        }

        /// <summary>
        /// ID is the property cbSubReport is bound to in DefineDataBind, so picking an entry passes
        /// that report's ID back into Relatorio.Select.
        /// </summary>
        private void cbSubReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            Relatorio.Select(Relatorio.ID);
        }

        /// <summary>
        /// Keeps the field in step with the box, so the MostraAntes property reads what the user
        /// ticked.
        /// </summary>
        private void chkMostraAntes_CheckedChanged(object sender, EventArgs e)
        {
            _MostraAntes = chkMostraAntes.Checked;
        }



        public bool MostraAntes
        {
            get { return _MostraAntes; }
            set { _MostraAntes = value; }
        }

        [Browsable(false)]
        public Relatorio Relatorio
        {
            get { return GetRelatorio(); }
            set { SetRelatorio(value); }
        }
        private Relatorio _Relatorio;

        /// <summary>
        /// Returns null in design mode. Otherwise it creates the record on first use and reuses it
        /// after that.
        /// </summary>
        private Relatorio GetRelatorio()
        {
            if (CalteviaEnv.InDesignMode)
                return null;


            if (_Relatorio != null)
                return _Relatorio;

            // _Relatorio must be assigned before CleanRecord runs, because CleanRecord reads the
            // Relatorio property. If the field were still null, that read would call back into
            // this method with no end.
            _Relatorio = new Relatorio(Sige3AppBase.Database);
            CleanRecord();

            return _Relatorio;
        }
        /// <summary>
        /// Keeps the result of Clone() rather than the object passed in. A null value leaves the
        /// field null, so the next read creates a new record.
        /// </summary>
        private void SetRelatorio(Relatorio value)
        {
            if (CalteviaEnv.InDesignMode)
                return;

            _Relatorio = value;
            if(_Relatorio != null)
            _Relatorio = _Relatorio.Clone();
        }

        [Browsable(false)]
        public DesenhoGrupoList DesenhoGrupoList
        {
            get { return GetDesenhoGrupoList(); }
        }

        /// <summary>
        /// Builds a new list with one link per checked group, pairing that group's ID with the ID
        /// of the drawing given to SetRelatorioDesenho. If no box is checked, the list comes back
        /// empty.
        /// </summary>
        [Browsable(false)]
        private DesenhoGrupoList GetDesenhoGrupoList()
        {
             Grupo g;
             DesenhoGrupoList dgr = new DesenhoGrupoList(Sige3AppBase.Database);
             DesenhoGrupo dg;

            for (int i = 0; i < clbGrupos.CheckedItems.Count; i++)
            {
                dg = new DesenhoGrupo(Sige3AppBase.Database);
                g = (Grupo)clbGrupos.CheckedItems[i];
                dg.refGrupoID = g.ID;
                dg.refDesenhoID = _d.ID;
                dgr.Add(dg);
            }

            return dgr;
        }

        protected override void CleanRecord()
        {
            Relatorio.deleted = Deleteds.not;
        }
        protected override void DefineDataBind()
        {
            base.DefineDataBind(); 
            
            // The choices are the reports returned by GetByrefRelatorio for the parent report set
            // in SetRelatorioDesenho.
            cbSubReport.DataBind(Relatorio, "ID", RelatorioList.GetByrefRelatorio(Sige3AppBase.Database, _rpai).AsGeneric, "Nome", "ID");


            cbLocal.DataBind(Relatorio, "TipoLocalAsInt",EnumList.TipoLocais, "Nome", "Value");
            tbPosicaoX.Bind(Relatorio, "PosicaoX");
            tbPosicaoY.Bind(Relatorio, "PosicaoY");


            // Setting Checked raises CheckedChanged, which writes the same value back to
            // _MostraAntes.
            chkMostraAntes.Checked = _MostraAntes;
            InitList();


            if (Relatorio.TipoLocal == TipoLocais.Grupo_Cabeçalho || Relatorio.TipoLocal == TipoLocais.Grupo_footer)
                clbGrupos.Enabled = true;
            else
                clbGrupos.Enabled = false;


        }

        /// <summary>
        /// Lists every group of the parent report and checks each one whose ID appears in the
        /// drawing's Grupos. For example, if the parent has groups 4, 7 and 9 and the drawing has
        /// only 7, one row out of three is checked.
        /// </summary>
        private void InitList()
        {
            clbGrupos.Items.Clear();

            bool ch;

            GrupoList gl = new GrupoList(Sige3AppBase.Database);
            gl.SelectByrefRelatorio(_rpai.ID);

            for (int v = 0; v < gl.Count; v++)
            {
                ch = false;
                for (int x = 0; x < _d.Grupos.Count; x++)
                {
                    if (gl[v].ID == _d.Grupos[x].ID)
                    {
                        ch = true;
                        break;
                    }
                }

                clbGrupos.Items.Add(gl[v], ch);
            }
        }

        /// <summary>
        /// Any change of place first unchecks all groups, so choices made for an earlier place are
        /// not carried over.
        /// </summary>
        private void cbLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearList();


            // Groups can be chosen for the group header and footer and Rodape here. At bind time only the group
            // header and footer enable them.
            if (Relatorio.TipoLocal == TipoLocais.Grupo_Cabeçalho || Relatorio.TipoLocal == TipoLocais.Grupo_footer || Relatorio.TipoLocal == TipoLocais.Relatorio_Rodapé)
                clbGrupos.Enabled = true;
            else
                clbGrupos.Enabled = false;
        }
        /// <summary>
        /// Walks backwards because each uncheck removes an entry from CheckedIndices. With checked
        /// indices [1, 3], a forward walk would uncheck 1, leaving [3], and then step past the end
        /// at i = 1.
        /// </summary>
        private void ClearList()
        {
            for (int i = clbGrupos.CheckedItems.Count - 1; i >= 0; i--)
            {
                clbGrupos.SetItemChecked(clbGrupos.CheckedIndices[i], false);
            }
        }

        /// <summary>
        /// The checkbox starts from the drawing's PosicaoAntes and is applied to the control in
        /// DefineDataBind.
        /// </summary>
        public void SetRelatorioDesenho(Relatorio r, Desenho d)
        {
            _rpai = r;
            _d = d;
            _MostraAntes = d.PosicaoAntes;
        }
        




    }
}
