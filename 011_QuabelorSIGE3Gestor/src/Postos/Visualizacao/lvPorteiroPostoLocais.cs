/*
 * Lists ConfigPorteiroPostoLocal records, either all of them or those of one posto, and opens
 * ivPorteiroPostoLocais to edit or create them. It shows two columns: the terminal name and the
 * type as text. When the list is opened for a posto, CreateItem copies that posto's ID into each
 * new record. The item viewer needs that ID to load the terminals it offers.
 */
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Postos.Visualizacao;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Postos.Visualizacao
{
    /// <summary>
    /// Descrição resumida de lvPorteiroPostoLocais.
    /// </summary>
    public class lvPorteiroPostoLocais : ListViewer
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvPorteiroPostoLocais()
        {
            //
            // Necessário para Suporte ao Designer do Windows Forms
            //
            InitializeComponent();
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;
            // New and edited rows open in ivPorteiroPostoLocais.
            SetViewerType<ivPorteiroPostoLocais>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("NomeTerminal", MioResources.Nome, 50);
            AddColumn("TipoAsStr", MioResources.Tipo, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvPorteiroPostoLocais, ConfigPorteiroPostoLocalList>();
        }

        public static DialogResult ShowByPosto(Posto posto)
        {
            // A null posto gives an empty title, and the null is still passed on to Show. For a
            // posto named "P1" the title reads "P1 - " followed by the Visualizacoes resource.
            string title = posto == null ? "" : posto.Nome + " - " + MioResources.Visualizacoes;
            // The lambda lets the generic Show load the rows through
            // ConfigPorteiroPostoLocalList.GetByPosto for the given posto.
            return Show<lvPorteiroPostoLocais, Posto>(p => ConfigPorteiroPostoLocalList.GetByPosto(p), posto, posto, title);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // Without a parent object, refPosto keeps whatever value base.CreateItem gave it. With
            // a parent, the new record belongs to that posto, which the item viewer's terminal
            // filter relies on.
            if (ParentObject != null)
            {
                (item as ConfigPorteiroPostoLocal).refPosto = ParentObject.ID;
            }
            return item;
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
