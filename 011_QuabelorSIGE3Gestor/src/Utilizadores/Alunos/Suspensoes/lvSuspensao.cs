using System.Drawing;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Suspensoes;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Alunos.Suspensoes
{
    /// <summary>
    /// Represents a list viewer for Suspensao
    /// </summary>
    public class lvSuspensao : ListViewer
    {

        public lvSuspensao()
        {
            InitializeComponent();
            // Items opened or created from this list are edited in ivSuspensao.
            this.SetViewerType<ivSuspensao>();
            this.Icon = QuabeLor.Resources.Properties.Resources.Suspensoes;
        }
        
		/// <summary>
		/// Binds item properties with their corresponding UI controls
		/// </summary>
		protected override void DataBind()
		{
			base.DataBind();

            // Column widths add up to 100 (35+25+13+13+14), so widening one column means narrowing
            // another.
            AddColumn("UtilizadorNome", MioResources.Utilizador, 35);
            AddColumn("Nome", MioResources.Titulo, 25);
			AddColumn("DataInicioAsStr", MioResources.Inicio, 13);
			AddColumn("DataFimAsStr", MioResources.Fim, 13);
			AddColumn("Tipo", MioResources.Tipo, 14);
		}

		/// <summary>
		/// Shows a form with this user controls
		/// </summary>
		/// <returns>DialogResult indicating user action</returns>
        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ShowAll<lvSuspensao, UtilizadorSuspensaoList>();
        }

        public override IDBEntityBase CreateItem()
        {
            var create = base.CreateItem();
            // With a parent object, the new suspension is linked to it by ID. Without one,
            // refUtilizador keeps whatever base.CreateItem gave it. The cast throws if the base
            // creates another type.
            if (ParentObject != null)
                ((UtilizadorSuspensao)create).refUtilizador = ParentObject.ID;

            return create;
        }

        public static System.Windows.Forms.DialogResult ShowByUtilizador(Utilizador user)
        {
            // A null user gives an empty title instead of a null dereference. The null is still
            // passed on below.
            string title = user == null ? "" :
                user.Nome + " - " + MioResources.Suspensoes;

            return Show<lvSuspensao, Utilizador>(UtilizadorSuspensaoList.GetByUser, user, user, title);
        }

        #region Designer Code
        /// <summary>
        /// Component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up all components being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required to support the Forms Designer. Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvSuspensao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvSuspensao";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
