using System.Windows.Forms;
using BBusiness = QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilFeriados
{
    public class lvBPerfilFeriado : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBPerfilFeriado()
        {
            InitializeComponent();
            SetViewerType<ivBPerfilFeriado>();
            Icon = QuabeLor.Resources.Properties.Resources.icon_aniversario;
            Title = Strings.MioResources.PerfisFeriado;

            AddDialogCommand<BBusiness.Biometria.BPerfilFeriado>(
                Strings.MioResources.DiasFeriado,
                QuabeLor.Resources.Properties.Resources.BioTerminais,
                lvBFeriado.ShowByPerfilFeriado, p => p != null, "", "");
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", Strings.MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBPerfilFeriado, BBusiness.Biometria.BPerfilFeriadoList>();
        }

        public static bool GetAll(BBusiness.Biometria.BPerfilHorario a)
        {
            ShowAll<lvBPerfilFeriado, BBusiness.Biometria.BPerfilFeriadoList>();
            return true;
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
