/*
 * Lists schedule periodicity records in a ListViewer and opens ivSchedulePeriodicity for a single
 * item. The list can show every record or only those linked to one ScheduleTasks item. New items
 * are stamped with the parent object's ID.
 */
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Resources.Properties;
using QuabeLor.Business.Salas;
using QuabeLor.Data;
using System.Collections.Generic;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Salas;

namespace QuabeLor.SIGE3.Gestor.Schedule
{
    public class lvSchedulePeriodicity : ListViewer
    {
        #region  Instancias Privadas
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Construtores

        public lvSchedulePeriodicity()
        {
            InitializeComponent();
            SetViewerType<ivSchedulePeriodicity>();
            Icon = QuabeLor.Resources.Properties.Resources.icon_configurar;
            Title = Strings.MioResources.Periodicidade;
        }

        #endregion

        #region Sobrecargas
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Name", Strings.MioResources.Nome, 20);
            AddColumn("Tipo", Strings.MioResources.Tipo, 20);
            AddColumn("Valor", Strings.MioResources.Valor, 20);
        }
        #endregion

        #region Funções Estaticas
        public static bool ShowAll()
        {
            ShowAll<lvSchedulePeriodicity, SchedulePeriodicityList>();
            // Returns true whatever happens in the viewer.
            return true;
        }

        public static DialogResult ShowByTask(ScheduleTasks task)
        {
            // GetByTask builds the rows for the list from the given task.
            return Show<lvSchedulePeriodicity, ScheduleTasks>(GetByTask, task, task, "");
        }

        private static List<SchedulePeriodicity> GetByTask(ScheduleTasks t)
        {
            // Keeps records whose refScheduleTask equals the task's ID. It yields an empty list
            // when none match.
            return ((List<SchedulePeriodicity>)SchedulePeriodicityList.GetAll()).FindAll((j) => j.refScheduleTask == t.ID);
        }

        #endregion

        public override IDBEntityBase CreateItem()
        {
            var js = base.CreateItem();
            var j = (js as SchedulePeriodicity);
            // This needs ParentObject to be set. Copying its ID links the new record to that
            // parent, so it passes the GetByTask filter for it.
            j.refScheduleTask = base.ParentObject.ID;
            return js;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvSchedulePeriodicity";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
