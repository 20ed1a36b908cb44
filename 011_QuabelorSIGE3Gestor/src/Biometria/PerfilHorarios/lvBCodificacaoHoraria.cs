/*
 * Lists BCodificacaoHoraria records, showing only their Nome column, and edits each one in
 * ivBCodificacaoHoraria. Besides the list's own commands, it adds a Horarios command that opens
 * lvBHorario filtered to the selected record. The static ShowAll and GetAll both open the full
 * BCodificacaoHorariaList. GetAll's BPerfilHorario-to-Boolean shape is what lvBPerfilHorario
 * passes to AddCommand.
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
    public class lvBCodificacaoHoraria : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBCodificacaoHoraria()
        {
            InitializeComponent();

            // Items opened from this list are edited with ivBCodificacaoHoraria.
            SetViewerType<ivBCodificacaoHoraria>();

            Icon = Resources.icon_horario_defenir;
            Title = MioResources.Grupos + " - " + MioResources.Horarios;

            // The Horarios command opens the time slots of the given group and applies only when
            // that group is not null. The cast picks the QuabeLor.Func delegate type for the
            // method group.
            AddDialogCommand(MioResources.Horarios, Resources.icon_horario1, (QuabeLor.Func<DialogResult, BCodificacaoHoraria>)lvBHorario.ShowByCodificacao, (BCodificacaoHoraria p) => p != null);
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Nome is the only column added after the base binding.
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBCodificacaoHoraria, BCodificacaoHorariaList>();
        }
        /// <summary>
        /// Opens the whole list, not one filtered by the given profile, and returns true whatever
        /// dialog result ShowAll produced.
        /// </summary>
        public static Boolean GetAll(BPerfilHorario s)
        {
            ShowAll<lvBCodificacaoHoraria, BCodificacaoHorariaList>();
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

        /// <summary>
        /// Only the container and font scaling are set up here; this list has no designer controls
        /// of its own.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
