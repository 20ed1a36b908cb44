/*
 * List of profile access points, with a single name column filled from AcessoPontoNome and
 * ivTR2000PontoAcesso as the item editor. ShowByPerfil opens it filtered to one profile.
 * CreateItem then stamps each new row with the parent object's ID when a parent is set. ShowAll
 * opens the unfiltered TR2000PontoAcessoList.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Tr2000;
using QuabeLor.Data;

namespace QuabeLor.Partners.TempoReal2000.PontosAcesso
{
    public class lvTR2000PontoAcesso : ListViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvTR2000PontoAcesso()
        {
            InitializeComponent();
            SetViewerType<ivTR2000PontoAcesso>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("AcessoPontoNome", Strings.MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvTR2000PontoAcesso, TR2000PontoAcessoList>();
        }

        public static DialogResult ShowByPerfil(TR2000Perfil perfil)
        {
            // A null profile gives an empty title. A profile named "Turno A" gives "Turno A - "
            // followed by the PontosAcesso resource text.
            var text = perfil == null ? "" : perfil.Nome + " - " + Strings.MioResources.PontosAcesso;
            // The loader lambda receives the profile and fetches only its access points through
            // TR2000PontoAcessoList.GetByPerfil.
            return Show<lvTR2000PontoAcesso, TR2000Perfil>(p => TR2000PontoAcessoList.GetByPerfil(p), perfil, perfil, text);
        }

        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();

            // When there is no parent object, the new item keeps whatever refTR2000Perfil the base
            // created it with.
            if (ParentObject != null)
                (item as TR2000PontoAcesso).refTR2000Perfil = ParentObject.ID;

            return item;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

    }


}
