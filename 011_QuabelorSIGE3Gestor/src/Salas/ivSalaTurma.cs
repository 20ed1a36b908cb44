/*
 * Item viewer for one SalaTurma record, in which a room and a class are chosen from two combo
 * boxes tied to the item's refSala and refTurma fields. The constructor sets the translated
 * captions and the security action. DataBind then binds both combos to the current Item, and only
 * the class combo is given a list to choose from (TurmaList.GetAll).
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Business.Salas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Salas
{
    public partial class ivSalaTurma : ItemViewer
    {
        // CONSTRUTORES
        public ivSalaTurma()
        {
            InitializeComponent();
            cLabel1.Text = MioResources.Sala;
            lTurma.Text = MioResources.Turma;
            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;
            Title =  MioResources.VisualizacaoNestePosto;
            this.Action = Securities.Sistema.Rede.SalaTurmas;
        }


        #region Properties
        /// <summary>
        /// Hides the base Item and casts it with as, so the getter returns null whenever the base
        /// item is not a SalaTurma.
        /// </summary>
        public new SalaTurma Item
        {
            get { return base.Item as SalaTurma; }
            set { base.Item = value; }
        }

        #endregion

        #region DataBind
        protected override void DataBind()
        {
            base.DataBind();            
            cTurma.Bind<TurmaList>(Item, "refTurma", TurmaList.GetAll());
            cSala.Bind<SalaList>(Item, "refSala");
        }
        #endregion

    }
}
