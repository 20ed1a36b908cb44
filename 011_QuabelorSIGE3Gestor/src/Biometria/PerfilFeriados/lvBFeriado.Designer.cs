using System.Windows.Forms;
using BBusiness = QuabeLor.Business;
using BData = QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilFeriados
{
    public class lvBFeriado : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBFeriado()
        {
            InitializeComponent();
            SetViewerType<ivBFeriado>();
            Icon = QuabeLor.Resources.Properties.Resources.icon_horario_defenir;
            Title = Strings.MioResources.Feriados;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("MesNome", Strings.MioResources.Mes, 50);
            AddColumn("Dia", Strings.MioResources.Dia, 50);
        }

        public override BData.IDBEntityBase CreateItem()
        {
            BData.IDBEntityBase item = base.CreateItem();

            if (this.ParentObject != null)
                (item as BBusiness.Biometria.BFeriado).refPerfilFeriado = this.ParentObject.ID;

            return item;
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBFeriado, BBusiness.Biometria.BFeriadoList>();
        }

        public static DialogResult ShowByPerfilFeriado(BBusiness.Biometria.BPerfilFeriado m)
        {
            return Show<lvBFeriado, BBusiness.Biometria.BPerfilFeriado>(p => p.Feriado, m, m, "");
        }
        #region Component Designer generated code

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
        
    }
}
