/*
 * Lists meal penalization records in a ListViewer grid, with ivRefeicaoPenalizacao as the item
 * viewer. ShowByUser opens the list in a dialog for one Utilizador. It sets the parent object,
 * list method and BlockUser before Refresh. With BlockUser set, new items get that user and
 * deletes go through the base class. Otherwise deletes are only raised through the Apaga event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.RefeicaoPenalizacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
    public class lvRefeicaoPenalizacao : ListViewer
    {
        public event Sub<RefeicaoPenalizacao> Apaga;
        public bool BlockUser { get; set; }
        /// <summary>
        /// Static, so one value is shared by every instance; DataBind reads it to decide whether to
        /// add the meal column.
        /// </summary>
        static bool MostraPorUtilizador;

        private IContainer components = null;
        
        public lvRefeicaoPenalizacao()
        {
            // Skips InitializeComponent, viewer setup and resource lookup when the designer
            // creates the control.
            if (MioEnv.InDesignMode) return;

            InitializeComponent();

            SetViewerType<ivRefeicaoPenalizacao>();

            Title = MioResources.ListaDePenalizacoes;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn<DateTime>("Data", MioResources.Data, 50, p => MioConv.DateToStr(p, ""));

            if (MostraPorUtilizador)
                AddColumn("EstadoMarcacao", MioResources.Refeicao, 50);
        }

        public void Show(RefeicaoPenalizacaoList list)
        {
            this.Grid.List = list;
            // Drops any columns from DataBind so only Nome and Data remain.
            Grid.Columns.Clear();

            AddColumn("Nome", MioResources.Nome, 50);
            AddColumn<DateTime>("Data", MioResources.Data, 50, p => MioConv.DateToStr(p, ""));
        }

        public override bool Edit(IDBEntityBase obj)
        {
            // Flags the item returned by GetEditingIten, not the obj argument, before the base
            // edit runs.
            var ip = this.GetEditingIten() as RefeicaoPenalizacao;
            if (ip != null)
                ip.BlockUser = BlockUser;

            return base.Edit(obj);
        }

        public override bool Apagar(IDBEntityBase item)
        {
            if (BlockUser)
                return base.Apagar(item);

            // Hands deletion to subscribers and reports success even when none are attached.
            if (Apaga != null)
                Apaga(item as RefeicaoPenalizacao);

            return true;
        }

        public override IDBEntityBase CreateItem()
        {
            if (BlockUser)
            {
                var ip = base.CreateItem() as RefeicaoPenalizacao;

                // The user comes from SetParentObject; a parent that is not a Utilizador yields
                // null here.
                ip.Utilizador = this.ParentObject as Utilizador;
                ip.BlockUser = true;

                return ip;
            }
            return base.CreateItem();
        }
        public static DialogResult ShowByUser(Utilizador ut)
        {
            var lv = new lvRefeicaoPenalizacao();
            MostraPorUtilizador = true;
            lv.SetParentObject(ut);

            lv.SetListMethod(() => RefeicaoPenalizacaoList.GetByUtilizador(ut));
            lv.BlockUser = true;
            lv.Refresh();

            return Dialog.ShowControl(lv, lv.BackColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "lvRefeicaoPenalizacao";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
