/*
 * Shows the orders (encomendas) of a single utilizador in a ListViewer grid with columns for
 * start, end, product and availability. The constructor ties the view to a security action and
 * turns off creating new items. ShowByUser opens the list for a given user and loads its rows with
 * EncomendaUtList.GetByUser.
 */
using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Resources;
using QuabeLor.Sige3.Books;
using SecurityNS;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Encomendas
{
    /// <summary>
    /// Lista de encomendas de utilizador
    /// </summary>
    public class lvUtilizadorEncomendas : ListViewer
    {
        /// <summary>
        /// Componentes
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Contrutor
        /// </summary>
        public lvUtilizadorEncomendas()
        {
            InitializeComponent();

            this.Action = Securities.ComprasVendasCarregamentos.EncomendasUtilizador;
            this.Title = MioResources.Encomendas;
            // With CanNew false, the viewer does not offer creating new items.
            this.CanNew = false;
        }

        protected override void DataBind()
        {
            // The base binding runs first, and then the columns for this view are added.
            base.DataBind();
            AddColumn("Inicio", MioResources.Inicio, 20);
            AddColumn("Fim", MioResources.Fim, 20);
            AddColumn("ProdutoNome", MioResources.Produto, 40);
            // Entregar is shown as a boolean image under the "available" heading.
            AddBoolImage("Entregar", MioResources.Disponivel, 20);
        }


        public static DialogResult ShowByUser(Utilizador user)
        {
            // The user is passed twice, both as the argument given to the loader lambda and as the
            // utilizador context for Show.
            return ListViewer.Show<lvUtilizadorEncomendas, Utilizador>(p => EncomendaUtList.GetByUser(p), user, user, MioResources.Encomendas);
        }

        /// <summary>
        /// Libertar recursos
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
        /// Inicializar componentes
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
