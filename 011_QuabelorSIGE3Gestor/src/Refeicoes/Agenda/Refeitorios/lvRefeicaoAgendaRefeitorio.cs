/*
 * Lists the canteens attached to meal schedules under the RefeicoesAgenda security action and
 * opens ivRefeicaoAgendaRefeitorio for a row. ShowAll lists every record. ShowbyRefeicaoAgenda
 * lists the records of one schedule and also hands that schedule to Show. CreateItem links new
 * records to the ParentObject's ID.
 */
namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Refeitorios
{
    using QuabeLor;
    using QuabeLor.Data;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Sige3.Refeicoes;
    using QuabeLor.Sige3.Refeicoes.Agendas;
    using QuabeLor.Strings;
    using SecurityNS;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class lvRefeicaoAgendaRefeitorio : ListViewer
    {
        private IContainer components = null;

        public lvRefeicaoAgendaRefeitorio()
        {
            this.InitializeComponent();
            base.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesAgenda;
            base.SetViewerType<ivRefeicaoAgendaRefeitorio>();
            base.Title = MioResources.RefeicoesAgendaRefeitorios;
        }

        protected override void DataBind()
        {
            base.DataBind();
            base.AddColumn("NomeRefeitorio", MioResources.Refeitorio, 50);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "lvRefeicaoAgendaRefeitorio";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public static DialogResult ShowAll() => 
            ShowAll<lvRefeicaoAgendaRefeitorio, RefeicaoAgendaRefeitorioList>();
    
        /// <summary>
        /// The list comes from a delegate, so GetByRefeicaoAgenda runs only when that delegate is
        /// invoked, not when this method is called.
        /// </summary>
        public static DialogResult ShowbyRefeicaoAgenda(RefeicaoAgenda ra) => 
            Show<lvRefeicaoAgendaRefeitorio>(() => RefeicaoAgendaRefeitorioList.GetByRefeicaoAgenda(ra), ra, "");
    
        /// <summary>
        /// The cast assumes base.CreateItem returns a RefeicaoAgendaRefeitorio; for any other type
        /// the as gives null and the assignment throws NullReferenceException. Without a
        /// ParentObject the item is returned unlinked.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();
            if (base.ParentObject != null)
            {
                (item as RefeicaoAgendaRefeitorio).refRefeicaoAgenda = base.ParentObject.ID;
            }
            return item;
        }
    }
}
