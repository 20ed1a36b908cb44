/*
 * Lists AcessosAcompanhados records, either all of them or those of one user, and fills new
 * records with that user as one side of the link. ShowByUser stores in the static isAluno whether
 * the user is of type Aluno before opening the list. DataBind and CreateItem read that flag, so it
 * must be set before the viewer binds. ShowAll leaves isAluno at whatever the last ShowByUser call
 * set, or false if there was none.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Parentescos;
using SecurityNS;
using Resources = QuabeLor.Resources.Properties.Resources ;

namespace QuabeLor.SIGE3.Gestor.Adultos
{
    public class lvAdultosAutorizados : ListViewer
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by every instance and written only in ShowByUser.
        /// </summary>
        static bool isAluno;
        public lvAdultosAutorizados()
        {
            InitializeComponent();

            SetViewerType<ivAdultosAutorizados>();
        }
        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ShowAll<lvAdultosAutorizados, Business.Acessos.Acompanhados.AcessosAcompanhadosList>();
        }
        public static System.Windows.Forms.DialogResult ShowByUser(Business.Utilizadores.Utilizador user)
        {
            isAluno = user.IsTipo(Business.Utilizadores.UtilizadorTipos.Aluno);
            // The user is both the key passed to GetByUser and the parent object; the title is
            // Acompanhantes for a student and Acompanhados otherwise.
            return Show<lvAdultosAutorizados, Business.Utilizadores.Utilizador>(Business.Acessos.Acompanhados.AcessosAcompanhadosList.GetByUser, user, user, isAluno ? Strings.MioResources.Acompanhantes : Strings.MioResources.Acompanhados);
        }
        protected override void DataBind()
        {
            base.DataBind();
            // For a student the name column shows the companion; otherwise it shows the
            // accompanied person.
            AddColumn(isAluno ? "UtilizadorAcompanhanteNome" : "UtilizadorAcompanhadoNome", Strings.MioResources.Nome, 50);
            AddColumn("ParentescoNome", Strings.MioResources.Parentesco, 30);
            AddColumn("DataValidade", Strings.MioResources.Validade, 20, "dd/MM/yyyy");
        }

        public override Data.IDBEntityBase CreateItem()
        {
            var ret = base.CreateItem();
            // Without a parent, as after ShowAll, the new item is returned unfilled.
            if (ParentObject == null)
                return ret;
            // A student parent becomes the accompanied side and any other parent becomes the
            // companion; for example, parent ID 7 with isAluno false sets
            // refUtilizadorAcompanhante to 7.
            if(isAluno)
                ((Business.Acessos.Acompanhados.AcessosAcompanhados)ret).refUtilizadorAcompanhado = ParentObject.ID;
            else
                ((Business.Acessos.Acompanhados.AcessosAcompanhados)ret).refUtilizadorAcompanhante = ParentObject.ID;
            return ret;
        }
        #region Component Designer generated code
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
