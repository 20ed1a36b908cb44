/*
 * Lists the monthly-fee schedules (GestaoEspacoBase entries loaded by GetAllMensalidade) by name.
 * Items are edited in ivGestaoEspacosMensalidades. An extra dialog command opens the detail rows
 * of the selected schedule. New items are created already flagged as mensalidades.
 */
using System.Windows.Forms;

using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.GestaoEspacos
{
    public class lvGestaoEspacosMensalidades : ListViewer
    {

        private System.ComponentModel.IContainer components = null;

        public lvGestaoEspacosMensalidades()
        {
            this.InitializeComponent();
            this.btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            this.btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            this.btnAlterar.Text = QuabeLor.Strings.MioResources.Alterar;
            this.btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            this.btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;

            // For the selected GestaoEspacoBase, the "Horarios" command calls
            // lvDetalhesHorario.ShowByHorario, which opens its DetalhesHorario rows.
            this.AddDialogCommand<GestaoEspacoBase>(QuabeLor.Strings.MioResources.Horarios, QuabeLor.Resources.Properties.Resources.Horario, Gestor.GestaoEspacos.lvDetalhesHorario.ShowByHorario, "", "");
            this.SetViewerType<ivGestaoEspacosMensalidades>();
            this.Title = QuabeLor.Strings.MioResources.GestaoEspacos + " - " + QuabeLor.Strings.MioResources.Horarios_de_mensalidades;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Name is the only column, so it takes the full width of 100.
            this.AddColumn("nome", QuabeLor.Strings.MioResources.Nome, 100);

        }

        public override IDBEntityBase CreateItem()
        {
            // The flag is set here for new items and again by the editor's DataBind.
            GestaoEspacoBase gB = new GestaoEspacoBase(Sige3AppBase.Database);
            gB.IsMensalidade = true;
            return gB;
        }

        public static DialogResult ShowAll()
        {
            // The lambda ignores its argument, and no parent object is passed, because the list is
            // not scoped to any parent.
            return ListViewer.Show<lvGestaoEspacosMensalidades, GestaoEspacoBase>(p => GestaoEspacoBaseList.GetAllMensalidade(), null, null, "");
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
            // lvGestaoEspacosMensalidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvGestaoEspacosMensalidades";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
