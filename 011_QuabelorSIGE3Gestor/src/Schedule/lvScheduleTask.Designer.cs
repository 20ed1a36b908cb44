using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Salas;
using System.Reflection;
using QuabeLor.Servers.Shedules;
using SecurityNS;
using QuabeLor.SIGE3.Gestor.Schedule.Log;
using QuabeLor.Business.Schedule;
using QuabeLor.SIGE3.Gestor.Config.Params;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Schedule
{
    public class lvScheduleTask : ListViewer
    {
        private Command<ScheduleTasks> btnAtivar = null;
        private System.ComponentModel.IContainer components = null;

        public lvScheduleTask()
        {
            InitializeComponent();
            Action = Securities.Sistema.Scheduler;
            Title = MioResources.Tarefas;

            AddDialogCommand<ScheduleTasks>(    MioResources.Periodicidades
                                                , QuabeLor.Resources.Properties.Resources.icon_configurar
                                                , lvSchedulePeriodicity.ShowByTask
                                                , Securities.Sistema.Scheduler.ActionName, "");
            
            AddCommand<ScheduleTasks>(     MioResources.Parametros
                                                , QuabeLor.Resources.Properties.Resources.icon_configurar
                                                , ShowParameters
                                                , Securities.Sistema.Scheduler.ActionName, "");
            
            btnAtivar = AddCommand<ScheduleTasks>(     MioResources.Activar
                                                , QuabeLor.Resources.Properties.Resources.LockClose
                                                , AtivarDesativar
                                                , Securities.Sistema.Scheduler.ActionName, "");
            
            
            AddCommand<ScheduleTasks>(     MioResources.Eventos
                                                , QuabeLor.Resources.Properties.Resources.documento
                                                , ShowScheduleLog
                                                , Securities.Sistema.Scheduler.ActionName, "");

            btnApagar.Visible = false;
            btnAlterar.Visible = false;
            btnAcrescentar.Visible = false;
            Grid.SelectionChanged +=new EventHandler(Grid_SelectionChanged);
        }

        private bool ShowScheduleLog(ScheduleTasks t1)
        {
            Show<lvScheduleLog>(ScheduleLogList.GetByTaskOrderByDataDesc(t1));
            return true;
        }

        void Grid_SelectionChanged(object sender, EventArgs e)
        {
            ScheduleTasks t = Grid.GetSelectionAs<ScheduleTasksList>().FirstOrDefault();
            PaintState(t);   
        }

        private bool AtivarDesativar(ScheduleTasks task)
        {
            try
            {
                task.Ativo = !task.Ativo;
                if (!task.Update())
                {
                    task.Ativo = !task.Ativo;
                    return false;
                }

                PaintState(task);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void PaintState(ScheduleTasks task)
        {
            if (task == null) return;
            ToolStripButton btn = null; 
            foreach (ToolStripButton b in Tools.Items)
            {
                if (b.Tag == btnAtivar)
                {
                    btn = b;
                    break;
                }
            }

            if (task.Ativo)
            {
                btn.Image = QuabeLor.Resources.Properties.Resources.LockClose.ToBitmap();
                btn.Text = MioResources.Desativar;
            }
            else
            {
                btn.Text = MioResources.Activar;
                btn.Image = QuabeLor.Resources.Properties.Resources.LockOpen.ToBitmap();
            }
        }

        

        private bool ShowParameters(ScheduleTasks task)
        {
            
            try
            {

                MethodInfo info = typeof(QuabeLor.Servers.Shedules.Agenda).GetMethod(task.Chave, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                if (info != null)
                {
                    object[] attributes = info.GetCustomAttributes(typeof(ProcessParametersAttribute), false);
                    if (attributes.Length > 0)
                    {
                        ProcessParametersAttribute att = attributes[0] as ProcessParametersAttribute;
                        frmParamConfig.Run(att.Parameters);
                    }
                }
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            //      PROPERTY             NAME                   WIDTH    ALIGN
            //----------------------------------------------------------------------------           
            AddColumn("Nome", MioResources.Nome, 50);
            AddColumn("Ativo", MioResources.Activa, 10);
            AddColumn("LastRun", MioResources.CorreuEm, 22);
            AddColumn("Message", MioResources.Mensagem, 40);
            AddColumn("AtivoSIGEweb", "Ativa InovarSIGE", 20);
            
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            var x = ScheduleTasksList.GetAll();
            x.Sort("Nome");
            return Show<lvScheduleTask>(x);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 454);
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(749, 54);
            // 
            // Filter
            // 
            this.Filter.Location = new System.Drawing.Point(7, 31);
            this.Filter.Margin = new System.Windows.Forms.Padding(5);
            this.Filter.Size = new System.Drawing.Size(749, 28);
            // 
            // lvScheduleTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "lvScheduleTask";
            this.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Size = new System.Drawing.Size(763, 514);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
