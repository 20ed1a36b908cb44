/*
 * Lists BPerfilHorario records by Nome and edits each one in ivBPerfilHorario. Two added commands
 * open the lists behind the editor's choices: lvBCodificacaoHoraria for the day combos and
 * lvBPerfilFeriado for the Feriados entry. GetAll lets this list itself serve as a command for a
 * BPerfilAcesso.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Biometria;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public class lvBPerfilHorario : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBPerfilHorario()
        {
            InitializeComponent();

            SetViewerType<ivBPerfilHorario>();

            Icon = Resources.Horario;
            Title = MioResources.PerfisHorario;

            // lvBCodificacaoHoraria.GetAll opens the whole group list, not one limited to the
            // selected profile.
            AddCommand<BPerfilHorario>(MioResources.GrupoHorarios, Resources.icon_horario1, lvBCodificacaoHoraria.GetAll, false);
            AddCommand<BPerfilHorario>(MioResources.Feriados, Resources.icon_calendar1, QuabeLor.SIGE3.Gestor.Biometria.PerfilFeriados.lvBPerfilFeriado.GetAll, false);
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", MioResources.Nome, 100);

        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvBPerfilHorario, BPerfilHorarioList>();
        }
        /// <summary>
        /// Opens the full profile list and returns true whatever dialog result ShowAll produced,
        /// matching a Boolean command callback that takes a BPerfilAcesso.
        /// </summary>
        public static Boolean GetAll(BPerfilAcesso pa)
        {
            ShowAll<lvBPerfilHorario, BPerfilHorarioList>();
            return true;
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
