/*
 * Two list screens for card orders: one lists orders with their state, the other lists the lines
 * of one order. From the order list, Detalhes opens the line list for the selected order, and the
 * export, assign and import commands act on the picked order, with their testers deciding when
 * each command is enabled. Export and assign wrap their database changes between
 * StartTransactionIfStartedByMe and the matching CommitIfStartedByMe or RollbackIfStartedByMe.
 * Deleting an order also deletes its lines and, for unprocessed orders, retires valid cards that
 * share a line's card number. The VerificaBloqueados flag switches import between a confirmed CSV
 * import and a configuration form with a web import, and hides export when set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Strings;
using QuabeLor.Resources;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.DTS.CSV;
using QuabeLor.Applications;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Historico
{
    /// <summary>
    /// Order history list; commands are registered in the constructor and its three columns in
    /// DataBind.
    /// </summary>
    public class lvPedidoCartoesHistorico : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvPedidoCartoesHistorico()
        {
            InitializeComponent(); 

            // The detail list below uses this same PedidoCartoesHistoricoLista security action.
            Action = SecurityNS.Securities.Utilizadores.Cartoes.PedidoCartoesHistoricoLista;
            Title = MioResources.PedidoCartoes + " - " + MioResources.Historico;
            // New and edit are disabled and hidden; deletion goes through the Apagar override.
            CanEdit = false;
            CanNew = false;
            HideNew = true;
            HideEdit = true;

            // Opens the line list for the selected order through ShowByCartaoPedido.
            AddDialogCommand<CartaoPedido>
            (MioResources.Detalhes, QuabeLor.Resources.Resources.GetIcon("documento"), lvPedidoCartoesHistoricoDetalhe.ShowByCartaoPedido, "", "");


            // The export command is registered only when VerificaBloqueados is false, so in that
            // mode the list has no export button at all.
            if(!MioApplicationBase.Instance.VerificaBloqueados)
                AddCommand<CartaoPedido>
                (MioResources.ExportarPedido, QuabeLor.Resources.Resources.GetIcon("icon_exportar"), Exportar, ExportarTester, "", "");

            AddCommand<CartaoPedido>
                (MioResources.Atribuir, QuabeLor.Resources.Resources.GetIcon("icon_cartao_substituir"), Atribuir, AtribuirTester, "", "");

            AddCommand<CartaoPedido>
               (MioResources.ImportarResposta, QuabeLor.Resources.Resources.GetIcon("icon_importar"), Importar, ImportarTester, "", "");   
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("CartaoPedidoID", MioResources.NPedido, 50);
            AddColumn("Data", MioResources.Data, 40);
            AddColumn("Estado", MioResources.Estado, 60);
        }

        /// <summary>
        /// Fills the list from CartaoPedidoList.GetPedidosEProcessados; the null and empty string
        /// are passed straight to the base Show.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return Show<lvPedidoCartoesHistorico>(CartaoPedidoList.GetPedidosEProcessados, null, "");
        }

        /// <summary>
        /// With VerificaBloqueados off the command needs a selected order; with it on the command
        /// is always enabled. Importar itself never reads the order in either mode.
        /// </summary>
        bool ImportarTester(CartaoPedido cp)
        {
            if (!MioApplicationBase.Instance.VerificaBloqueados)
                return cp != null;
            else
                return true;
        }

        bool Importar(CartaoPedido cp)
        {
            if (!MioApplicationBase.Instance.VerificaBloqueados)
            {
                if (MsgBox.Go(MsgTipo.Informacao, MioResources.ImportarPedido + "?", MsgBots.Yes | MsgBots.No) == System.Windows.Forms.DialogResult.Yes)
                {
                    CSVPedidoCartoesImport c = new CSVPedidoCartoesImport();
                    // Fixed configuration for this path: associate and activate, technology left
                    // at Selecionar, and the boolean flag false.
                    ImportarCartoesConfig Config = new ImportarCartoesConfig(ImportarPedidosTipos.AssociarEactivar, CartaoTipoTecnologia.Selecionar, false);
                    c.ImportPedidoCartoes(true, Config);
                    // Only NoError counts as success; any other error code shows the generic
                    // import error.
                    if (c.Error == QuabeLor.DTS.CSV.CSVImport.CSVImportErrors.NoError)
                        MsgBox.Go(MsgTipo.Informacao, MioResources.ImportacaoPedidoCartoesEfectuadaSucesso, MsgBots.Ok);
                    else
                        MsgBox.Go(MsgTipo.Informacao, MioResources.Erro_a_importar, MsgBots.Ok);
                }
                // Returns true whether the user confirmed or declined.
                return true;
            }
            else
            {
                // The form returns the chosen configuration; PedidosTipo Nenhum means nothing was
                // chosen, so the method returns without importing.
                ImportarCartoesConfig Config = frmImportarCartoes.Run();
                if (Config.PedidosTipo == ImportarPedidosTipos.Nenhum) return true;
                CSVPedidoCartoesImport d = new CSVPedidoCartoesImport();
                // In this mode the web import's own result is handed back to the list command.
                return d.WebImportPedidoCartoes(Config);
            }
        }

        bool AtribuirTester(CartaoPedido cp)
        {
            return (cp != null);
        }

        bool Atribuir(CartaoPedido cp)
        {
            if (MsgBox.Go(MsgTipo.Informacao, MioResources.AtribuicaoPedido + "?", MsgBots.Yes | MsgBots.No) == System.Windows.Forms.DialogResult.Yes)
            {
                Sige3AppBase.Database.StartTransactionIfStartedByMe(true);
                try
                {
                    // Lines whose user has a positive ID get their card activated; lines with no
                    // user, or an ID of 0 or less, get their card set to NaoDefinido and saved.
                    for (int i = 0; i < cp.Linhas.Count; i++)
                    {
                        if (cp.Linhas[i].Utilizador != null && ( cp.Linhas[i].Utilizador.UtilizadorID >0))
                        {
                            cp.Linhas[i].Cartao.Activar();
                        }
                        else
                        {
                            cp.Linhas[i].Cartao.Estado = CartaoEstados.NaoDefinido;
                            cp.Linhas[i].Cartao.Update();
                        }
                    }
                    // The order is marked Processado only when it is not already and
                    // IsProcessado() reports that it now is; otherwise it is left unchanged.
                    if(cp.Estado != CartaoPedido.CartaoPedidoEstados.Processado && cp.IsProcessado())
                    {
                        cp.Estado = CartaoPedido.CartaoPedidoEstados.Processado;
                        cp.Update();
                    }
                    Sige3AppBase.Database.CommitIfStartedByMe(true);
                }
                catch (Exception e)
                {
                    // Any exception from a card or order update rolls back all changes made in
                    // this loop and shows its message; the command still returns true.
                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                    MsgBox.Go(MsgTipo.Erro, e.Message, MsgBots.Ok);
                    return true;
                }
            }
            return true;
        }
        /// <summary>
        /// Export is offered only for a selected order that is not yet Processado.
        /// </summary>
        bool ExportarTester(CartaoPedido cp)
        {
            return cp != null && !(cp.Estado == CartaoPedido.CartaoPedidoEstados.Processado);
        }
        bool Exportar(CartaoPedido cp)
        {
            
                PedidoCartoesExport PCExport = new PedidoCartoesExport(cp);
                Sige3AppBase.Database.StartTransactionIfStartedByMe(true);
                try
                {
                    // Exports with the order type from Gestor.Params, zero and two false flags,
                    // ApenasAssociar processing and the order's own technology.
                    Carrinho.ExportacaoResults result = PCExport.ExportPedido(MioApplication.SIGE.Gestor.Params.CartaoPedidoTipo, 0, false, false, PedidoProcessamentoTipo.ApenasAssociar,cp.TipoTecnologia);
                    // Three outcomes: error rolls back and warns, ok commits and then confirms,
                    // and any other value rolls back without a message.
                    if (result.Result == Carrinho.ExportacaoResultsTipos.error)
                    {
                        // Aconteceu um erro!
                        MsgBox.Go(MsgTipo.Erro, MioResources.OcorreuUmErro + " \r\n" + MioResources.AoCriarPedidoCartoes, MsgBots.Ok);
                        Sige3AppBase.Database.RollbackIfStartedByMe(true);
                    }
                    else if (result.Result == Carrinho.ExportacaoResultsTipos.ok)
                    {
                        Sige3AppBase.Database.CommitIfStartedByMe(true);
                        MsgBox.Go(MsgTipo.Informacao, MioResources.FicheiroPedidoCartoes + " \r\n" + MioResources.CriadoComSucesso, MsgBots.Ok);
                    }
                    else
                    {
                        //não disponibilizar num Modal, não é preciso avisar 
                        Sige3AppBase.Database.RollbackIfStartedByMe(true);
                    }

                }
                catch (Exception e)
                {
                    // An exception rolls back and returns false, while the three result branches
                    // all return true.
                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                    MsgBox.Go(MsgTipo.Erro, e.Message, MsgBots.Ok);
                    return false;
                }
                return true;
            
        }

        public override bool Apagar(QuabeLor.Data.IDBEntityBase item)
        {
            CartaoPedido cp = (CartaoPedido)item;
            // Only unprocessed orders ask for confirmation, since their cards will be removed;
            // answering No cancels before anything is changed.
            if (cp.Estado != CartaoPedido.CartaoPedidoEstados.Processado)
            {
                if (MsgBox.Go(MsgTipo.Informacao, MioResources.OsCartoesAssociadosEstePedidoVaoSerEliminados, MsgBots.Yes | MsgBots.No) == System.Windows.Forms.DialogResult.No)
                    return false;
            }
            // Lines and cards are touched only after the base deletion of the order succeeds.
            if (base.Apagar(item))
            {
                CartaoPedido pedido = item as CartaoPedido;
                CartaoPedidoLinhaList LinhasPedido = new CartaoPedidoLinhaList(pedido.Database);
                LinhasPedido.SelectByCartaoPedido(pedido);
                foreach (CartaoPedidoLinha cpl in LinhasPedido)
                {
                    cpl.Delete();
                    if (cp.Estado != CartaoPedido.CartaoPedidoEstados.Processado)
                    {
                        // A CardNumber of 0 is skipped, so such lines leave cards alone.
                        if (cpl.CardNumber != 0)
                        {
                            CartaoList cartoes = new CartaoList(cpl.Database);
                            cartoes.SelectRowByCardNumberForced(cpl.CardNumber);
                            // Only cards in state Valido survive this filter; for example, with
                            // one Valido and one Inativo card sharing the number, only the Valido
                            // one is marked deleted and Eliminado.
                            cartoes.RemoveAll(p => p.Estado != CartaoEstados.Valido);
                            foreach (Cartao c in (List<Cartao>)cartoes)
                            {
                                c.deleted = Deleteds.Deleted;
                                c.Estado = CartaoEstados.Eliminado;
                                c.Update("UPDATE_KEY_PLACEHOLDER");
                            }
                        }
                    }

                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base list
        /// release its own resources.
        /// </summary>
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
            this.Name = "lvPedidoCartoesHistorico";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    /// <summary>
    /// Line list for a single order, opened from the order list; edit, delete and new are disabled.
    /// </summary>
    public class lvPedidoCartoesHistoricoDetalhe : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvPedidoCartoesHistoricoDetalhe()
            : 
        base()
        {
            InitializeComponent();

            // All default buttons are hidden before the custom commands are added.
            HideAll();
            Action = SecurityNS.Securities.Utilizadores.Cartoes.PedidoCartoesHistoricoLista;
            AddDialogCommand<CartaoPedidoLinha>
                (MioResources.VerUtilizador, QuabeLor.Resources.Resources.GetIcon("pessoa_default"), VerUtilizador, VerUtilizadorTester, "", "");

            // The RF assignment command is gated by the AtribuirCartaoRF security action.
            AddCommand<CartaoPedidoLinhaList>
             (MioResources.AtribuirCartaoRF, QuabeLor.Resources.Properties.Resources.CartaoRF, AtribuirCartaoRF, false, SecurityNS.Securities.Utilizadores.Cartoes.AtribuirCartaoRF.ActionName);

            AddCommand<CartaoPedidoLinha>
               (MioResources.Activar, QuabeLor.Resources.Properties.Resources.icon_cartao_substituir, ActivarCartoes, ActivarTester, false, SecurityNS.Securities.Utilizadores.Cartoes.Activar.ActionName);
            
            CanEdit = false;
            CanDelete = false;
            CanNew = false;
        }

        public bool ActivarCartoes(CartaoPedidoLinha c)
        {
            CartaoPedidoLinhaList LinhaPedido = SelectedList<CartaoPedidoLinhaList>();
            // Works on the current selection, not on the clicked line c: only cards of selected
            // lines that have a user count, and none means nothing to do.
            CartaoList cartoes = LinhaPedido.GetCartoesComUtilizador();
            if (cartoes.Count == 0) return true;
            CartaoHistoricoList Historico = cartoes.GetHistoricoList();
            // The question uses the singular or plural noun, e.g. 3 cards gives DesejaActivar_
            // followed by "3 ", Cartoes and "? ".
            string e = MioResources.DesejaActivar_ + cartoes.Count.ToString() + (cartoes.Count == 1 ? " " + MioResources.Cartao : " " + MioResources.Cartoes) +"? ";
            if (Historico.Count > 0)
            {
                
                    string bloqueados = Historico.GetBloqueados();
                    if(!string.IsNullOrEmpty(bloqueados))
                    {
                        // The wording for blocked cards depends only on the first card's state:
                        // Valido uses SerEliminado, any other state SerBloqueado.
                        if (cartoes[0].Estado == CartaoEstados.Valido)
                        e += MioResources.Ocartao_ + " " + bloqueados + " " + MioResources.SerEliminado + " " + MioResources.PretendeContinuar + "? ";
                        else
                            e += MioResources.Ocartao_ + " " + bloqueados + " " + MioResources.SerBloqueado + " " + MioResources.PretendeContinuar + "? ";
                    }
                    string substituicao = Historico.GetSubstituicao();
                    if (!string.IsNullOrEmpty(substituicao))
                        e += MioResources.Ocartao_ + " " + substituicao + " " + MioResources.SerLibertado + " " + MioResources.PretendeContinuar + "? ";
            }
            // Activation runs only on Yes, but the list is refreshed either way.
            DialogResult dr = MsgBox.Go(MsgTipo.Pergunta, e, MsgBots.Yes | MsgBots.No);
            if (dr == System.Windows.Forms.DialogResult.Yes)
                cartoes.Activar();
            Refresh();
            return true;
        }

        /// <summary>
        /// After dropping cards that are neither Inativo nor Valido, the command is enabled only
        /// when exactly one card remains; zero, or two and more, disable it.
        /// </summary>
        public bool ActivarTester(CartaoPedidoLinha c)
        {
            CartaoPedidoLinhaList LinhaPedido = SelectedList<CartaoPedidoLinhaList>();
            CartaoList cartoes = LinhaPedido.GetCartoesComUtilizador();
            cartoes.RemoveAll(p => p.Estado != CartaoEstados.Inativo && !(p.Estado == CartaoEstados.Valido));

            if (cartoes.Count == 0)
                return false;
            if (cartoes.Count > 1)
                return false;
            return true;
        }

        /// <summary>
        /// Uses the selection's cards rather than x; with none it shows a notice, and the
        /// assignment form opens only when PostoHasRFReader is true, after which the list reloads.
        /// Without a match nothing happens and no message is shown.
        /// </summary>
        bool AtribuirCartaoRF(CartaoPedidoLinhaList x)
        {
            CartaoPedidoLinhaList LinhaPedido = SelectedList<CartaoPedidoLinhaList>();            
            CartaoList cartoes = LinhaPedido.GetCartoes();


            if (cartoes.Count == 0) MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmCartao_);
            else
                if(PostoHasRFReader)
                {
                    frmCartaoRFAtribuir.Run(cartoes);
                    Refresh(null);
                }
            return true;
        }


        /// <summary>
        /// True when the current computer is a Posto with at least one hardware entry whose
        /// TipoAsInt lies from 1001 to 1999; for example 1001 matches and 2000 does not. A
        /// non-Posto computer or a null hardware list gives false.
        /// </summary>
        bool PostoHasRFReader
        {
            get
            {
                Posto p = Sige3AppBase.Info.Computer as Posto;
                if (p == null) return false;
                if(p.Hardware != null)
                {
                    foreach(PostoHardware PH in p.Hardware)
                    {
                        if (PH.TipoAsInt >= 1001 && PH.TipoAsInt < 2000)
                            return true;
                    }
                }
                return false;
            }
        }


        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("CardNumber", MioResources.NumeroCartao, 35);
            AddColumn("UtilizadorNome", MioResources.Nome, 90);
            AddColumn("DataValidade", MioResources.DataValidade, 30, "dd-MM-yyyy");
            AddColumn("EstadoCartao", MioResources.Estado, 22);
            
        }

        /// <summary>
        /// Lines come from GetByCartaoPedido for the given order; the title is the order
        /// description followed directly by its formatted date, with no separator.
        /// </summary>
        public static DialogResult ShowByCartaoPedido(CartaoPedido pedido)
        {
            return Show<lvPedidoCartoesHistoricoDetalhe, CartaoPedido>(CartaoPedidoLinhaList.GetByCartaoPedido, pedido, pedido, pedido.Descricao + MioConv.DateToStr(pedido.Data, ""));
        }


        /// <summary>
        /// Viewing a user needs a line whose user exists and has a non-zero ID.
        /// </summary>
        public bool VerUtilizadorTester(CartaoPedidoLinha c)
        {
            Utilizador u = c.Utilizador;
            return (u != null && u.UtilizadorID != 0);
        }

        public DialogResult VerUtilizador(CartaoPedidoLinha c)
        {
            Utilizador u = c.Utilizador;
            return Utilizadores.ivUtilizadores.Show(u);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: fixes the filter box and list sizes and again turns off edit and new.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.groupBox1.Size = new System.Drawing.Size(533, 54);
            this.Filter.Size = new System.Drawing.Size(533, 28);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanEdit = false;
            this.CanNew = false;
            this.Name = "lvPedidoCartoesHistoricoDetalhe";
            this.Size = new System.Drawing.Size(543, 465);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
