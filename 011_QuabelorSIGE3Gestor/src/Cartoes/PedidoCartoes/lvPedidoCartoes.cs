/*
 * Shows and edits the lines of the card request that is still waiting to be sent. The list query
 * reads Pedido, which returns the first request in the PorEnviar state or inserts a new one, so
 * opening the viewer can create a request. Commands open a line's user, run a user-selection form,
 * import a CSV reply and start a wizard that sends the request. After each of the last three
 * finishes, the list is refreshed. The static AddCartaoPedidoLinha inserts one line for a user
 * into a request, using the pending request when none is given.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Data;
using QuabeLor.DTS.CSV;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

#endregion

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    using Resources = QuabeLor.Resources.Resources;
    public class lvPedidoCartoes : ListViewer
    {
        #region Construtor

        public lvPedidoCartoes()
        {
            InitializeComponent();
            Title = MioResources.CartoesPedidos;
            SetViewerType<ivPedidoCartoes>();

            // The generic New command is both disabled and hidden, so lines are not created
            // directly from this viewer.
            CanNew = false;
            HideNew = true;

            AddDialogCommand<CartaoPedidoLinha>(MioResources.Utilizador, Resources.GetIcon("pessoa_default"),
                                                VerUtilizador, VerUtilizadorTester);

            AddCommand<CartaoPedidoLinha>(MioResources.SeleccionarUtilizador, Resources.GetIcon("produto"),
                                          SelectUsers, false, "");
            
            // The import command exists only when VerificaBloqueados is false; otherwise it is
            // never registered.
            if(!MioApplicationBase.Instance.VerificaBloqueados)
                AddCommand<CartaoPedidoLinha>(MioResources.ImportarResposta, Resources.GetIcon("icon_importar"),
                                          ImportPedidoCartoes, false, "");

            AddCommand<CartaoPedidoLinha>(MioResources.CriarPedido, Resources.GetIcon("icon_exportar"),
                                          EnviarPedido, EnviarPedidoTester, false, "");



        }

        #endregion

        #region Databind

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("UtilizadorNome", MioResources.Nome, 85);
            // DataValidade is shown as day/month/four-digit year.
            AddColumn<DateTime>("DataValidade", MioResources.Validade, 25,p=>p.ToString("dd/MM/yyyy"));
            AddColumn("UtilizadorGrupoNome", MioResources.Grupo, 35);
            AddColumn("UtilizadorTemFoto", MioResources.Foto, 15);



        }

        #endregion

        #region Eventos

        public static DialogResult ShowAll()
        {
            // The list lambda reads Pedido each time it runs, so it may query the database or
            // insert a new pending request.
            return Show<lvPedidoCartoes>(
                () => CartaoPedidoLinhaList.GetByCartaoPedido(Pedido));
        }

        public static CartaoPedido Pedido
        {
            get
            {
                // The getter has a side effect: when no request is in PorEnviar, it inserts one.
                // When several are pending, it takes the first row that SelectByEstado returns.
                var l = new CartaoPedidoList(Sige3AppBase.Database);

                l.SelectByEstado(CartaoPedido.CartaoPedidoEstados.PorEnviar);

                if(l.Count>0)
                    return l[0];

                var p = new CartaoPedido(Sige3AppBase.Database);
                p.Data = DateTime.Now;
                p.deleted = Deleteds.NotDeleted;
                p.Descricao = MioResources.PedidoCartoes;
                // The new request is stored as PorEnviar, so later reads of Pedido find and reuse
                // it instead of inserting again.
                p.Estado = CartaoPedido.CartaoPedidoEstados.PorEnviar;
                p.Insert();

            
                return p;

            }

        }

        public bool VerUtilizadorTester(CartaoPedidoLinha pedido)
        {
            var u = pedido.Utilizador;

            // The user command is enabled only for lines with a user whose ID is nonzero.
            return u != null && u.UtilizadorID != 0;
        }

        public bool EnviarPedidoTester(CartaoPedidoLinha x)
        {
            // Send is enabled once the grid has at least one row; the line argument is ignored.
            return Grid.Rows.Count>0;
        }


        #region UtilizadorPedido



        public DialogResult VerUtilizador(CartaoPedidoLinha pedido)
        {
            var u = pedido.Utilizador;

            return ivUtilizadores.Show(u);
        }

        #endregion

        #region SelectUser

        private bool SelectUsers(CartaoPedidoLinha pedido)
        {

            frmUtilizadorPedidoCartoes.Run();
            // Reloads the list so that lines changed by the selection form appear.
            Refresh();

            return true;

        }

        #endregion

        #region Importar PedidoCartoes

        private bool ImportPedidoCartoes(CartaoPedidoLinha x)
        {

            var csv = new CSVPedidoCartoesImport(); 

            // The error handler is attached before the import runs, so failures raised inside
            // ImportPedidoCartoes reach the message box.
            csv.OnCartaoPedidoImportError += new CSVPedidoCartoesImport._OnCartaoPedidoImportError(csvCartaoPedidoImport_OnCartaoPedidoImportError);

            var r=frmImportarCartoes.Run();

            // Nenhum means no import type was chosen, so the method returns without importing or
            // refreshing.
            if (r.PedidosTipo == ImportarPedidosTipos.Nenhum)
                return true;

            csv.ImportPedidoCartoes(true, r);
            
            // The success message is shown only when the importer reports no error.
            if(csv.Error==CSVImport.CSVImportErrors.Nenhum)
                MsgBox.Go(MsgTipo.Informative, MioResources.ImportacaoPedidoCartoesEfectuadaSucesso, MsgBots.Ok);

            Refresh();
            return true;

        }

        // Eventos da importação

        private void csvCartaoPedidoImport_OnCartaoPedidoImportError(CSVPedidoCartoesImport.CartaoPedidoImportErrors error)
        {
            var m = MioResources.OcorreuUmErroImportarCartoes+"\r\n"
                + MioResources.Erro + ": ";

            // The three invalid-input codes share the invalid-file text. Any code not listed
            // leaves the message ending at the error label with no detail.
            switch (error)
            {
                case CSVPedidoCartoesImport.CartaoPedidoImportErrors.SYSID_Invalid:
                case CSVPedidoCartoesImport.CartaoPedidoImportErrors.PedidoID_Invalid:
                case CSVPedidoCartoesImport.CartaoPedidoImportErrors.File_Invalid:

                    m += MioResources.FicheiroInvalido;
                    break;
                case CSVPedidoCartoesImport.CartaoPedidoImportErrors.Pedido_Processed:

                    m += MioResources.PedidoJaProcessado;
                    break;
            }
            MsgBox.Go(MsgTipo.Error, m, MsgBots.Ok);

        }

        #endregion

        #region EnviarPedido

        private bool EnviarPedido(CartaoPedidoLinha x)
        {
            // ListMethod is invoked again to get the current lines. The as cast yields null if the
            // result is another type. Pedido is read again here, which returns the same pending
            // request unless its state changed.
            frmPedidoCartoesWizard.Run(ListMethod.Invoke() as CartaoPedidoLinhaList, Pedido);
            Refresh();

            return true;
        }

        #endregion

        #region AddLinha

        public static CartaoPedidoLinha AddCartaoPedidoLinha(Business.Utilizadores.Utilizador utilizador, CartaoPedido pedido)
        {

            // A null request falls back to the pending one, possibly creating it.
            if(pedido==null)
                pedido = Pedido;

            var l = new CartaoPedidoLinha(Sige3AppBase.Database);

            // Without a user, the line is inserted with no user and Quant left unset.
            if (utilizador != null)
            {
                l.Utilizador = utilizador;
                l.Quant = 1;
            }

            l.deleted = Deleteds.NotDeleted;
            l.Pedido = pedido;
            // Every line added here is of type Caixa.
            l.Tipo = CartaoTipoEnum.Caixa;
            l.Insert();

            return l;

        }


        public static CartaoPedidoLinha AddCartaoPedidoLinha(Business.Utilizadores.Utilizador utilizador)
        {

            return AddCartaoPedidoLinha(utilizador, Pedido);

        }

        #endregion

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(5, 338);
            this.groupBox1.Size = new System.Drawing.Size(572, 54);
            // 
            // panelFilter
            // 
            this.Filter.Size = new System.Drawing.Size(572, 28);
            // 
            // lvPedidoCartoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvPedidoCartoes";
            this.Size = new System.Drawing.Size(582, 397);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
