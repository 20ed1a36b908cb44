/*
 * List of room-to-class links, shown in Sala and Turma columns and opened in ivSalaTurma through
 * SetViewerType. ShowAll lists the links from SalaTurmaList, and ShowBySala lists one room's links
 * with the room name in the title. CreateItem presets the room of each new link from the parent
 * object, when there is one.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Salas;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Salas
{
    public partial class lvSalaTurma : ListViewer
    {
        //CONSTRUTOR
        public lvSalaTurma()
        {
            InitializeComponent();
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
            this.Action = Securities.Sistema.Rede.SalaTurmas;
            SetViewerType<ivSalaTurma>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("SalaNome", MioResources.Sala, 50);
            AddColumn("TurmaNomeAno", MioResources.Turma, 50);
        }

        #region Show
        public static DialogResult ShowAll()
        {
            return ShowAll<lvSalaTurma, SalaTurmaList>();
        }

        public static DialogResult ShowBySala(Sala sala)
        {
            // A null sala gives an empty title. Otherwise a room named "Lab 2" gives "Lab 2 - "
            // followed by the translated Turmas text.
            string title = sala == null ? "" : sala.Nome + " - " + MioResources.Turmas;
            return Show<lvSalaTurma, Sala>(p => SalaTurmaList.GetBySala(p), sala, sala, title);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase obj = base.CreateItem();
            // Copying the parent's ID into refSala makes a link created from a room's list start
            // out attached to that room.
            if (ParentObject != null) (obj as SalaTurma).refSala = ParentObject.ID;
            return obj;
        }
        #endregion
        
        
    }
}
