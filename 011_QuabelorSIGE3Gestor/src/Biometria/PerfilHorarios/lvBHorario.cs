/*
 * Lists BHorario records with Inicio and Fim columns and edits each one in ivBHorario.
 * ShowByCodificacao shows only the Horarios collection of one BCodificacaoHoraria. When the list
 * has a parent object, CreateItem writes the parent's ID into each new record's
 * refCodificacaoHoraria. ShowAll opens every BHorario without that filter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Biometria;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public class lvBHorario : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBHorario()
        {
            InitializeComponent();

            SetViewerType<ivBHorario>();

            Icon = Resources.Horario;
            Title = MioResources.Horarios;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Inicio", MioResources.HoraInicio, 50);
            AddColumn("Fim", MioResources.HoraFim, 50);
        }

        public override IDBEntityBase CreateItem()
        {
            var e = base.CreateItem();
            // With no parent, for example when opened through ShowAll, the new record's
            // refCodificacaoHoraria stays as base.CreateItem left it.
            if (ParentObject != null)
                (e as BHorario).refCodificacaoHoraria = base.ParentObject.ID;
            return e;
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBHorario, BHorarioList>();
        }
        /// <summary>
        /// The selector p =&gt; p.Horarios chooses which collection of m is listed. This method is
        /// the target of the Horarios command in lvBCodificacaoHoraria, which only allows it for a
        /// non-null m.
        /// </summary>
        public static DialogResult ShowByCodificacao(BCodificacaoHoraria m)
        {
            return Show<lvBHorario, BCodificacaoHoraria>(p => p.Horarios, m, m);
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
        /// Only the container and font scaling are set up here; the columns come from DataBind.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
