/*
 * Lists the exceptions of meal schedules in rule and escalão columns and edits a row in
 * ivRefeicaoAgendaExcepcao. ShowAll lists every exception. ShowbyRefeicaoAgenda lists only what
 * GetByAgenda returns for one schedule and passes that schedule to Show. CreateItem stamps new
 * exceptions with the ParentObject's ID so they belong to it.
 */
namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Restricoes
{
    using QuabeLor;
    using QuabeLor.Data;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Sige3.Refeicoes;
    using QuabeLor.Sige3.Refeicoes.Agendas;
    using QuabeLor.Strings;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class lvRefeicaoAgendaExcepcao : ListViewer
    {
        private IContainer components = null;

        public lvRefeicaoAgendaExcepcao()
        {
            this.InitializeComponent();
            base.SetViewerType<ivRefeicaoAgendaExcepcao>();
            base.Title = MioResources.RefeicoesAgendaExcecoes;
        }

        protected override void DataBind()
        {
            base.DataBind();
            base.AddColumn("NomeRefeicaoRegra", MioResources.Regra, 50);
            base.AddColumn("NomeEscalao", MioResources.Escalao, 50);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public static DialogResult ShowAll() => 
            ShowAll<lvRefeicaoAgendaExcepcao, RefeicaoAgendaExcepcaoList>();
    
        public static DialogResult ShowbyRefeicaoAgenda(RefeicaoAgenda ra) => 
            Show<lvRefeicaoAgendaExcepcao>(() => RefeicaoAgendaExcepcaoList.GetByAgenda(ra), ra, "");
    
        /// <summary>
        /// Depends on base.CreateItem returning a RefeicaoAgendaExcepcao: the as cast gives null
        /// for any other type, and the assignment would then throw. With no ParentObject, the item
        /// keeps whatever refRefeicaoAgenda it was created with.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();
            if (base.ParentObject != null)
            {
                (item as RefeicaoAgendaExcepcao).refRefeicaoAgenda = base.ParentObject.ID;
            }
            return item;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
