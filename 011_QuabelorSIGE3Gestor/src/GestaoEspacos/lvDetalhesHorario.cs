/*
 * Lists the DetalhesHorario rows (hours, weekdays, locals) of one GestaoEspacoBase. ShowByHorario
 * opens the list with that base as parent and loads the rows through
 * DetalhesHorarioList.GetByHorarioBase. New rows are tied to the parent in CreateItem, and after
 * an edit is confirmed the list is reset from the parent's Detalhes collection. Deletion runs
 * inside a database transaction that is committed or rolled back according to the result.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.GestaoEspacos
{
    public class lvDetalhesHorario : ListViewer
    {

        private System.ComponentModel.IContainer components = null;

        public lvDetalhesHorario()
        {
            this.InitializeComponent();
            this.btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            this.btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            this.btnAlterar.Text = QuabeLor.Strings.MioResources.Alterar;
            this.btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            this.btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;

            // Rows are added and edited through ivDetalhesHorario.
            this.SetViewerType<ivDetalhesHorario>();
            this.Title = QuabeLor.Strings.MioResources.GestaoEspacos + " - " + QuabeLor.Strings.MioResources.Horario;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Four columns of width 25 each, 100 in total.
            this.AddColumn("HoraIAsStr", QuabeLor.Strings.MioResources.HoraInicial, 25);
            this.AddColumn("HoraFAsStr", QuabeLor.Strings.MioResources.HoraFim, 25);
            this.AddColumn("DiasdaSemana", QuabeLor.Strings.MioResources.Dias, 25);
            this.AddColumn("Locais", QuabeLor.Strings.MioResources.Local, 25);
        }

        /// <summary>
        /// The list is rebuilt from the parent's in-memory Detalhes rather than re-queried. This
        /// relies on ParentObject being the GestaoEspacoBase passed by ShowByHorario.
        /// </summary>
        public override void AfterShowOK(IDBEntityBase obj)
        {
            GestaoEspacoBase gB = this.ParentObject as GestaoEspacoBase;
            this.SetList(gB.Detalhes);
            this.Refresh();
        }

        public override bool Apagar(IDBEntityBase item)
        {
            // Every path after this start ends in exactly one CommitIfStartedByMe or
            // RollbackIfStartedByMe call.
            Sige3AppBase.Database.StartTransactionIfStartedByMe(true);

            try
            {
                // A false result from the base delete rolls back just like an exception.
                bool b = base.Apagar(item);

                if (b)
                    Sige3AppBase.Database.CommitIfStartedByMe(true);
                else
                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                return b;
            }
            catch (Exception)
            {
                // The exception is swallowed, so the caller sees false, the same as a refused
                // delete.
                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                return false;
            }
        }

        public override IDBEntityBase CreateItem()
        {
            // The base item is cast and linked to the parent schedule, so a new row belongs to the
            // base it was added under.
            DetalhesHorario dH = base.CreateItem() as DetalhesHorario;
            dH.HorarioBase = this.ParentObject as GestaoEspacoBase;
            return dH;
        }

        public static DialogResult ShowByHorario(GestaoEspacoBase b)
        {
            // b is passed both as the argument for the loader and as the parent object that
            // CreateItem and AfterShowOK read.
            return ListViewer.Show<lvDetalhesHorario, GestaoEspacoBase>(DetalhesHorarioList.GetByHorarioBase, b, b, "");
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvDetalhesHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvDetalhesHorario";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
