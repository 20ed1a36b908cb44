using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos.Acessos
{
    /// <summary>
    /// Viewer de Regras de Grupo de Utilizadores.
    /// </summary>
    public class lvRegraGrupoUtilizadores : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor básico.
        /// </summary>
        public lvRegraGrupoUtilizadores()
        {
            InitializeComponent();
            // The list opens each rule with the ivRegraGrupoUtilizadores viewer.
            SetViewerType<ivRegraGrupoUtilizadores>();
            Title = QuabeLor.Strings.MioResources.RegrasGrupo;

            // Both order commands share RegraTester, so they are enabled only while exactly one
            // grid row is selected.
            AddCommand<AcessoRegraUtilizador>(Strings.MioResources.SubirOrdem, QuabeLor.Resources.Properties.Resources.Up, UpRegra,
                RegraTester);
            AddCommand<AcessoRegraUtilizador>(Strings.MioResources.DescerOrdem, QuabeLor.Resources.Properties.Resources.Down, DownRegra,
                RegraTester);
        }

        /// <summary>
        /// Teste para activar ou desactivar os botões que trocam de ordem.
        /// </summary>
        /// <param name="ru"></param>
        /// <returns></returns>
        public bool RegraTester(AcessoRegraUtilizador ru)
        {
            // The passed rule is not consulted. Only the selection count decides, so zero or
            // several selected rows disable both commands.
            if (Grid.SelectedRows.Count == 1) return true;
            return false;
        }

        /// <summary>
        /// Move regra para cima.
        /// </summary>
        /// <param name="ru"></param>
        /// <returns></returns>
        public bool UpRegra(AcessoRegraUtilizador ru)
        {
            if (ru == null) return false;
            // Moving up lowers Ordem by one, for example 3 becomes 2. Update then saves the new
            // value.
            ru.Ordem -= 1;
            bool ok = ru.Update();
            // Refresh runs even when Update fails. The caller learns of a failed save only through
            // the returned value.
            Refresh();
            return ok;
        }
        /// <summary>
        /// Move regra para baixo.
        /// </summary>
        /// <param name="ru"></param>
        /// <returns></returns>
        public bool DownRegra(AcessoRegraUtilizador ru)
        {
            if (ru == null) return false;
            // Moving down raises Ordem by one, for example 3 becomes 4.
            ru.Ordem += 1;
            bool ok = ru.Update();
            Refresh();
            return ok;
        }

        /// <summary>
        /// Data Bind.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("NomeGrupo", Strings.MioResources.Grupo, 50);
            AddColumn("NomeRegra", Strings.MioResources.Regra, 50);
        }

        /// <summary>
        /// Show todas as regras.
        /// </summary>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ShowAll<lvRegraGrupoUtilizadores, AcessoRegraUtilizadorGrupoList>();
        }

        /// <summary>
        /// Show regras de um único grupo.
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult ShowByGrupo(QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo g)
        {
            return Show<lvRegraGrupoUtilizadores, QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo>
                (AcessoRegraUtilizadorGrupoList.GetByGrupo, g, g, "");
        }

        /// <summary>
        /// Create Item.
        /// </summary>
        /// <returns></returns>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase result = base.CreateItem();
            // The created item must be an AcessoRegraUtilizadorGrupo, or the as-cast gives null
            // and this assignment throws. Without a parent the group reference keeps whatever the
            // base gave it.
            if (ParentObject != null) ((result as AcessoRegraUtilizadorGrupo)).refUtilizadorGrupo = ParentObject.ID;
            return result;
        }

        /// <summary>
        /// Liberta os recursos usados.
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvRegraGrupoUtilizadores";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
