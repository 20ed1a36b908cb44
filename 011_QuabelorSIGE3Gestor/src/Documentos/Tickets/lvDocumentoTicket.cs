/*
 * Lists ticket documents and offers a Recebimento command that settles a ticket. The list can be
 * filtered by state. Tickets whose document type is NotaCreditoTicket or FacturaTicket are removed
 * both from the initial list and from every filter result. The standard commands are hidden, and
 * the command is gated by a security action name.
 */
using System;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Business;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Business.Documentos;
using QuabeLor.SIGE3.Gestor.Documentos;
using SecurityNS;
using QuabeLor.Types.Enums;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Documentos.Tickets
{
    public class lvDocumentoTicket : ListViewer
    {
        public lvDocumentoTicket()
        {
            components = null;

            // Hides the base commands before the designer code and the custom command are added.
            base.HideAll();
            InitializeComponent();

            this.Icon = QuabeLor.Resources.Properties.Resources.icon_relatorio;
            this.Title = MioResources.DocumentoTicket;

            // The command is only offered when RecebimentoTester accepts the selected ticket.
            base.AddCommand<DocumentoTicket>(MioResources.Recebimento, QuabeLor.Resources.Properties.Resources.notas, Recebimento, RecebimentoTester, true, Securities.ComprasVendasCarregamentos.Documentos.DocumentoTicket.ActionName);
            
            // The single Estado parameter arrives in FilterPosto as parameters[0], wrapped in an
            // EnumData.
            Filter.AddParameter<DocumentoTicketFiltro>(MioResources.Estado, EnumT.ToString, null);
            Filter.Method = FilterPosto;
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Returns false without changes if the ticket is already settled or the payment dialog is
        /// not confirmed with OK. Otherwise it returns the result of Liquidar, called with the
        /// current operator's ID.
        /// </summary>
        public bool Recebimento(DocumentoTicket c)
        {
            if (c.Liquidado)
                return false;

            frmMPagamento m = new frmMPagamento(c);
            if (m.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
            return c.Liquidar(Sige3AppBase.Info.Operator.ID);
        }

        public bool RecebimentoTester(DocumentoTicket c)
        {
            return c != null && !c.Liquidado;
        }

        /// <summary>
        /// Queries the tickets in the chosen state, then removes the excluded document types.
        /// </summary>
        private System.Collections.IEnumerable FilterPosto(object[] parameters)
        {
            return RemoveEstornos(DocumentoTicketList.GetByEstado(((DocumentoTicketFiltro)((QuabeLor.Types.Enums.EnumData)parameters[0]).Value)));
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Descricao", MioResources.Descricao, 60);
            AddColumn("Total", MioResources.Total, 20);
            AddColumn("Estado", MioResources.Estado, 20);


        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ShowAllNotEstorno();
        }

        /// <summary>
        /// Loads all tickets once. The list method filters that same captured list each time it is
        /// called and does not query the database again.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowAllNotEstorno()
        {
            lvDocumentoTicket lv = new lvDocumentoTicket();
            DocumentoTicketList paises = DocumentoTicketList.GetAll();
            Func<System.Collections.IEnumerable> f = () =>
            {
                return RemoveEstornos(paises);
            };
            lv.ListMethod = f;
            return ListViewer.Show<lvDocumentoTicket>(lv, (DocumentoTicketList)f());
        }

        /// <summary>
        /// Removes the matching tickets from the given list in place and returns the same list.
        /// Each ticket must have a Documento for the type check.
        /// </summary>
        private static DocumentoTicketList RemoveEstornos(DocumentoTicketList paises)
        {
            paises.RemoveAll(p => p.Documento.TipoDocumentoTipo == QuabeLor.Types.Enums2.TiposDocumento.NotaCreditoTicket || p.Documento.TipoDocumentoTipo == QuabeLor.Types.Enums2.TiposDocumento.FacturaTicket);
            return paises;
        }

        #region Windows Form Designer generated code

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
            // 
            // lvDocumentoTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvDocumentoTicket";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
