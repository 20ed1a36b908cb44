/*
 * Shows and edits a user group's work schedule: its group manager, maximum uninterrupted work
 * time, hours per day, working weekdays and access points. DataBind picks the schedule (from the
 * group passed as Obj when none is set) and binds each control to a property of Item. The access
 * list is loaded only once the schedule has a nonzero ID. Save refuses to proceed without a
 * manager.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Security;
using QuabeLor.Business;
using SecurityNS;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Business.TempoIO;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;


namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class ivHorariosUtilizadoresGrupo : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivHorariosUtilizadoresGrupo()
        {
            InitializeComponent();
            this.Action = Securities.Utilizadores.GrupoUtilizadores;
            this.Title = MioResources.UtilizadorGrupo + " " + MioResources.Acessos;

            this.lvUtilizadorGrupoAcessos1.btnFechar.Visible = false;

            // Two decimals with 0.01 steps let fractional hours such as 7.5 be entered; the
            // designer caps the value at 1000.
            this.nudNHorasDia.DecimalPlaces = 2;
            this.nudNHorasDia.Increment = 0.01M;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // With no item set, Obj must be a UtilizadorGrupo, as passed by ShowByGrupo.
            if (this.Item == null)
            {
                this.Item = ((UtilizadorGrupo)Obj).HorarioUtilizadoresGrupo;
            }

            this.cxTxtGrupo.Text = ((tblUtilizadorGrupo)UtilizadorGrupo.GetByID(Sige3AppBase.Database, Item.refUtilizadorGrupo)).Nome;
            // Only Funcionario users are offered, and the chosen one's ID goes into refUtilizador.
            this.cmbGestorGrupo.Bind(Item, "refUtilizador", "Nome", UtilizadorList.GetByTipo(UtilizadorTipos.Funcionario));
            this.nudMaxTempoTrabSeguido.Bind(Item, "MaxTempoTrabalho");
            this.nudNHorasDia.Bind(Item, "NumHoraTrabalhoDia");

            this.chkSeg.Bind(Item, "Seg");
            this.chkTer.Bind(Item, "Ter");
            this.chkQua.Bind(Item, "Qua");
            this.chkQui.Bind(Item, "Qui");
            this.chkSex.Bind(Item, "Sex");
            this.chkSab.Bind(Item, "Sab");
            this.chkDom.Bind(Item, "Dom");


            // A schedule with ID 0 leaves the access list unbound and empty.
            if (this.Item != null && Item.ID != 0)
            {
                this.lvUtilizadorGrupoAcessos1.ParentObject = Item;
                this.lvUtilizadorGrupoAcessos1.SetListMethod(() => { return UtilizadorGrupoAcessosList.GetAllByrefHorarioUtilizadoresGrupo(Item.ID); });
                this.lvUtilizadorGrupoAcessos1.Refresh();
            }
        }

        public override Result Save()
        {
            // A negative index means no manager is chosen, so base.Save is never reached.
            if (this.cmbGestorGrupo.SelectedIndex < 0)
            {
                return Result.Error(MioResources.ENecessarioEscolherGestorGrupo);
            }

            return base.Save();
        }

        public static DialogResult ShowByGrupo(UtilizadorGrupo ug)
        {
            return ShowForm<ivHorariosUtilizadoresGrupo>(ug);
        }

        /// <summary>
        /// The cast uses as, so Item is null when the base item is another type.
        /// </summary>
        public new HorarioUtilizadoresGrupo Item
        {
            get { return base.Item as HorarioUtilizadoresGrupo; }
            set { base.Item = value; }
        }

        private void bRelogioMotivo_Click(object sender, EventArgs e)
        {
            lvRelogioMotivo.ShowAll();
        }
    }
}
