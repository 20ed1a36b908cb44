/*
 * List of users and groups attached to profiles, showing Nome and Tipo columns and editing rows in
 * ivTR2000Utilizador. ShowByPerfil loads only one profile's entries through
 * TR2000UtilizadorList.GetByPerfil. CreateItem links each new entry to the parent object's ID when
 * a parent is set. ShowAll lists the whole TR2000UtilizadorList.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Tr2000;
using QuabeLor.Data;

namespace QuabeLor.Partners.TempoReal2000.Utilizadores
{
    public class lvTR2000Utilizador : ListViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvTR2000Utilizador()
        {
            InitializeComponent();
            SetViewerType<ivTR2000Utilizador>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Each column is named by a property string with the same width of 50, so renaming
            // Nome or Tipo on TR2000Utilizador means changing these literals.
            AddColumn("Nome", Strings.MioResources.Nome, 50);
            AddColumn("Tipo", Strings.MioResources.Tipo, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvTR2000Utilizador, TR2000UtilizadorList>();
        }

        public static DialogResult ShowByPerfil(TR2000Perfil perfil )
        {
            // A null profile yields an empty title. Otherwise the title is the profile's Nome,
            // then " - ", then the Utilizadores resource text.
            var text = perfil == null ? "" : perfil.Nome + " - " + Strings.MioResources.Utilizadores;
            // The loader lambda receives the profile and fetches only its entries through
            // TR2000UtilizadorList.GetByPerfil.
            return Show<lvTR2000Utilizador, TR2000Perfil>(p => TR2000UtilizadorList.GetByPerfil(p),perfil,perfil,text);
        }

        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();

            // Only when a parent object is set does the new entry get its refTR2000Perfil, taken
            // from that parent's ID.
            if (ParentObject != null)
                (item as TR2000Utilizador).refTR2000Perfil = ParentObject.ID;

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
