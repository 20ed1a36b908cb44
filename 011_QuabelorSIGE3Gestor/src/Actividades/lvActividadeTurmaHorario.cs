/*
 * Lists the weekly schedule entries of classes, showing day, start, end and room. ShowByTurma is
 * the handler for the Horario commands of lvActividadeTurma and lvActividadeTurmaArvore, and it
 * loads one class's entries through GetHorario. ShowAll lists every entry. An entry created while
 * a parent class is set is linked to it through refActividadeTurma.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class lvActividadeTurmaHorario : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvActividadeTurmaHorario()
        {
            InitializeComponent();

            base.SetViewerType<QuabeLor.SIGE3.Gestor.Actividades.ivActividadeTurmaHorario>();

            base.Icon = QuabeLor.Resources.Properties.Resources.Horario;

            base.Title = MioResources.Atividades + " - " + MioResources.Horario;

            // Access to this screen is governed by the ActividadesTurmaHorario action, the same
            // action name that the commands opening it carry.
            base.Action= Securities.Utilizadores.Actividades.ActividadesTurmaHorario;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // These columns bind to text members (the ones ending in AsStr) and to SalaNome, not
            // to raw values. The widths are 30, 20, 20 and 20, so the day column is the widest.
            base.AddColumn("DiaSemanaAsStr", MioResources.Dia, 30);
            base.AddColumn("HoraInicioAsStr", MioResources.Inicio, 20);
            base.AddColumn("HoraFimAsStr", MioResources.Fim, 20);
            base.AddColumn("SalaNome", MioResources.Sala, 20);
           
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvActividadeTurmaHorario, QuabeLor.Business.ActividadeTurmaHorarios.ActividadeTurmaHorarioList>();
        }

        public static DialogResult ShowByTurma(QuabeLor.Business.ActividadeTurmas.ActividadeTurma turma)
        {
            // The rows come from turma.GetHorario(), and the class fills both object arguments of
            // Show.
            return Show<lvActividadeTurmaHorario, QuabeLor.Business.ActividadeTurmas.ActividadeTurma>(p => p.GetHorario(), turma, turma, string.Empty);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // With a parent class whose ID is 15, the new entry gets refActividadeTurma 15. The
            // cast needs the base to create an ActividadeTurmaHorario that is also a
            // tblActividadeTurmaHorario.
            if (ParentObject != null)
                ((item as QuabeLor.Business.ActividadeTurmaHorarios.ActividadeTurmaHorario) as tblActividadeTurmaHorario).refActividadeTurma = ParentObject.ID;
            return  item;
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal, and the method then defers to the
            // base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvActividadeTurmaHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvActividadeTurmaHorario";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
