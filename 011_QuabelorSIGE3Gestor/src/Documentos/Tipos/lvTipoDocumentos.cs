/*
 * Lists every TipoDocumento with Codigo and Nome columns and opens ivTipoDocumentos to edit an
 * entry. The constructor registers a Series command that opens
 * lvTipoDocumentoSeries.ShowByTipoDocumento for a chosen type, gated by the Series permission.
 * ShowAll builds the viewer, gives it a loader that fetches all types sorted by Nome, and shows
 * it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Documentos.Series;
using SecurityNS;
using QuabeLor.Strings;

using Resources = QuabeLor.Resources.Properties.Resources;
using QuabeLor.Security;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Documentos.Tipos
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    /// <summary>
    /// Descrição resumida de lvTipoDocumentos.
    /// </summary>
    public class lvTipoDocumentos : ListViewer
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvTipoDocumentos()
        {

            // Necessário para suporte ao Windows Form Designer
            this.InitializeComponent();
            // Makes ivTipoDocumentos the editor that the list opens for its items.
            this.SetViewerType<ivTipoDocumentos>();
            this.Title = MioResources.TiposDocumentos;
            // The command is registered for TipoDocumento items. Its permission is the action name
            // of the Series security entry, cast to secProfileAction to read ActionName.
            this.AddDialogCommand<TipoDocumento>(MioResources.Series, Resources.documento, lvTipoDocumentoSeries.ShowByTipoDocumento, ((secProfileAction)Securities.Financeiro.Configuracao.Series).ActionName, "");
        }

        /// <summary>
        /// Limpar os Recursos que estão sendo utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Codigo gets width 20 and Nome 80.
            AddColumn("Codigo", MioResources.Codigo, 20);
            AddColumn("Nome", MioResources.Nome, 80);

        }

        public static DialogResult ShowAll()
        {
            var viewer = new lvTipoDocumentos();
            // Each call queries TipoDocumentoList.GetAll again and sorts by Nome, so every load
            // reflects the current data.
            Func<IEnumerable> getAll = () =>
            {
                var tipos = TipoDocumentoList.GetAll();

                tipos.Sort("Nome");
                return tipos;
            };
            // The viewer keeps this loader so it can fetch the list itself.
            viewer.ListMethod = getAll;

            // The loader is also called once here for the initial data. Its IEnumerable result is
            // cast back to TipoDocumentoList, which holds because GetAll returns that list.
            return ListViewer.Show<lvTipoDocumentos>(viewer, (TipoDocumentoList)getAll());

        }

        #region Designer generated code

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
