/*
 * Edit form for one AgendaTurno entry. DataBind ties the TempoAlmoco and TempoDelay text boxes,
 * the AtrasoGeral checkbox, seven weekday checkboxes and a turma combo to the item's properties.
 * The turma combo is filled from TurmaList.GetAll(). The combo is enabled only while the general
 * checkbox is off. DataBind sets this state once from the stored item, and chGeral_CheckedChanged
 * keeps it in step as the user clicks.
 */
using QuabeLor;
using QuabeLor.Business.Agenda;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Business.SIGE3.Refeitorio;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Agenda.Turnos
{
    public partial class ivAgendaTurno : ItemViewer
    {
        private CLabel lbDelay;
        private CLabel lbAlmoco;
        private CTextBox tbDelay;
        private CTextBox tbAlmoco;
        private CGroupBox gpbDias;
        private CCheckBox chkSeg;
        private CCheckBox chkTer;
        private CCheckBox chkDom;
        private CCheckBox chkSab;
        private CCheckBox chkSex;
        private CCheckBox chkQui;
        private CCheckBox chkQua;
        private CCheckBox chGeral;
        private CLabel lTurma;
        private CComboBox cTurma;

        public ivAgendaTurno()
        {
            InitializeComponent();
            // Each label appends "(m)" to its resource text.
            lbAlmoco.Text = MioResources.TempoAlmoco + "(m)";
            lbDelay.Text = MioResources.TempoDelay + "(m)";
            Title = MioResources.Agenda + " - " + MioResources.AtrasoRefeitorio;
            chGeral.Text = MioResources.Geral;
            chkDom.Text = MioResources.AbrvDom;
            chkSab.Text = MioResources.AbrvSab;
            chkSex.Text = MioResources.AbrvSex;
            chkQui.Text = MioResources.AbrvQui;
            chkQua.Text = MioResources.AbrvQua;
            chkTer.Text = MioResources.AbrvTer;
            chkSeg.Text = MioResources.AbrvSeg;
            lTurma.Text = MioResources.Turma;
        }

        /// <summary>
        /// Typed view of the base item. The as cast yields null when the base item is not an
        /// AgendaTurno.
        /// </summary>
        public AgendaTurno Item
        {
            get { return base.Item as AgendaTurno; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tbAlmoco.Bind(Item, "TempoAlmoco");
            tbDelay.Bind(Item, "TempoDelay");


            chGeral.Bind(Item, "AtrasoGeral");
            // Each weekday checkbox binds to the bool property with the same abbreviation as its
            // name.
            chkSeg.Bind(Item, "Seg");
            chkTer.Bind(Item, "Ter");
            chkQua.Bind(Item, "Qua");
            chkQui.Bind(Item, "Qui");
            chkSex.Bind(Item, "Sex");
            chkSab.Bind(Item, "Sab");
            chkDom.Bind(Item, "Dom");

            // The combo stores the selected turma in refTurma.
            cTurma.Bind(Item, "refTurma", TurmaList.GetAll());
            // The initial enabled state comes from the stored AtrasoGeral, read through
            // tblAgendaTurno, so an item saved with the flag set opens with the combo locked.
            cTurma.Enabled = ((tblAgendaTurno)Item).AtrasoGeral == false;
        }

        private void lbDelay_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This reads the checkbox rather than the item, so the combo follows the user's click at
        /// once.
        /// </summary>
        private void chGeral_CheckedChanged(object sender, EventArgs e)
        {
            cTurma.Enabled = chGeral.Checked == false;
        }
    }
}
