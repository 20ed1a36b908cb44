/*
 * Lists cards in a grid and attaches the card actions: assign an RF code, change validity, assign
 * a user, release, block, activate, replace, associate and delete. There are two entry points.
 * ShowAll opens the general list through the default constructor and InitCommands. ShowByUser
 * opens a per-user list through the Utilizador constructor and InitCommandsUser, first offering
 * free cards when the user holds no card outside the Valido state. Most actions read the grid
 * selection through SelectedList rather than their argument, ask for confirmation, run the card or
 * list operation, then refresh the grid. Each action is registered with a security action name,
 * and some are added only under particular system or multi-card parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Business;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using SecurityNS;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Strings;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.SIGE3.Gestor.CartoesFree;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Applications;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    /// <summary>
    /// Grid viewer whose rows are CartaoInfo items; editing and creation work with Cartao entities,
    /// which are looked up by CartaoID.
    /// </summary>
    public class lvCartoes : ListViewer
    {
        /// <summary>
        /// Designer container, released in Dispose when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructores
        /// <summary>
        /// General list: registers the full command set, and HideNew follows
        /// MioApplicationBase.Instance.VerificaBloqueados.
        /// </summary>
        public lvCartoes()
        {
            InitializeComponent();
            this.Title = MioResources.Cartoes;
            this.SetViewerType<ivCartoes>();
            this.Icon = Resources.CartaoRF;
            this.InitCommands();
            this.Fill();
            this.HideNew = MioApplicationBase.Instance.VerificaBloqueados;
        }

        private void Fill()
        {
        }

        /// <summary>
        /// Per-user list: the commands built in InitCommandsUser capture the user, so replacing a
        /// card and adding free cards act on that user.
        /// </summary>
        public lvCartoes(Utilizador user)
        {
            InitializeComponent();

            this.Title = MioResources.Cartoes;
            this.SetViewerType<ivCartoes>();

            this.Icon = Resources.CartaoRF;

            this.InitCommandsUser(user);

            this.HideNew = MioApplicationBase.Instance.VerificaBloqueados;
        }
        #endregion

        #region Comandos
        /// <summary>
        /// Opens the property editor over the selected grid rows and ignores the argument, then
        /// refreshes. The returned value is true whenever the dialog returns anything other than
        /// DialogResult.None.
        /// </summary>
        private bool AlterarPropriedades(CartaoList t)
        {
            CartoesPropertyEditor frm = new CartoesPropertyEditor(Grid.SelectedRows);
            bool cancel = frm.ShowDialog() != DialogResult.None;
            base.Refresh();
            return cancel;
        }

        /// <summary>
        /// AtribuirCartaoRF, Libertar and Bloquear are registered with test delegates, while
        /// AlterarValidade has none. AlterarPropriedades is only added in PorEstabelecimento mode
        /// and uses the SubstituirCartao security action name.
        /// </summary>
        private void InitCommands()
        {
            this.AddCommand<CartaoList>(
                MioResources.AtribuirCartaoRF,
                Resources.CartaoRF,
                this.AtribuirCartaoRF,
                this.AtribuirCartaoRFTeste,
                false,
                Securities.Utilizadores.Cartoes.AtribuirCartaoRF.ActionName);

            this.AddCommand<CartaoList>(
                MioResources.AlterarValidade,
                Resources.CartaoRF,
                this.AlterarValidade,
                false,
                Securities.Utilizadores.Cartoes.AlterarValidade.ActionName);

            // The assign-user dialog works on one card. CartaoTester allows it only when exactly
            // one row is selected and that card has no user (refUtilizador 0).
            this.AddDialogCommand(
                                MioResources.AtribuirUtilizador,
                                Resources.icon_user1,
                                delegate(Cartao p)
                                {
                                    return frmAtribuirUtilizadorCartao.Update(p);
                                }, this.CartaoTester,
                                                    Securities.Utilizadores.Cartoes.AtribuirUtilizador.ActionName,
                                "");

            this.AddCommand<Cartao>(
                                MioResources.Libertar,
                                Resources.icon_cartao_libertar,
                                this.LibertarCartoes,
                                this.LibertarTester,
                                false,
                                Securities.Utilizadores.Cartoes.Libertar.ActionName);

            this.AddCommand<Cartao>(
                                MioResources.Bloquear,
                                Resources.icon_lock,
                                this.BloquearCartoes,
                                this.BloquearTester,
                                false,
                                Securities.Utilizadores.Cartoes.Bloquear.ActionName);

            if (MioApplication.Params.ModoFuncionamentoSistema == FuncionamentoSistemaTipos.PorEstabelecimento)
                this.AddCommand<CartaoList>(
                                                MioResources.AlterarPropriedades,
                                                Resources.editar,
                                                this.AlterarPropriedades, false,
                                                Securities.Utilizadores.Cartoes.SubstituirCartao.ActionName);
        }

        /// <summary>
        /// Unlike InitCommands, the RF assignment here has no test delegate, and there are no
        /// AlterarValidade, AtribuirUtilizador or property commands. Activar and SubstituirCartao
        /// are flagged as item commands, and u is captured by the replace and add delegates.
        /// </summary>
        private void InitCommandsUser(Utilizador u)
        {
            this.AddCommand<CartaoList>(
                MioResources.AtribuirCartaoRF,
                Resources.CartaoRF,
                this.AtribuirCartaoRF,
                false,
                Securities.Utilizadores.Cartoes.AtribuirCartaoRF.ActionName);

            this.AddCommand<Cartao>(
                MioResources.Libertar,
                Resources.icon_cartao_libertar,
                this.LibertarCartoes,
                this.LibertarTester,
                false,
                Securities.Utilizadores.Cartoes.Libertar.ActionName);

            this.AddCommand<Cartao>(
                                MioResources.Bloquear,
                                Resources.icon_lock,
                                this.BloquearCartoes,
                                this.BloquearTester,
                                false,
                                Securities.Utilizadores.Cartoes.Bloquear.ActionName);

            this.AddCommand<Cartao>(
                                MioResources.Activar,
                                Resources.icon_cartao_substituir,
                                this.ActivarCartoes,
                                this.ActivarTester,
                                false,
                                Securities.Utilizadores.Cartoes.Activar.ActionName).ItemCommand = true;

            this.AddCommand<Cartao>(
                                MioResources.SubstituirCartao,
                                Resources.icon_cartao_substituir,
                                delegate(Cartao c)
                                {
                                    return this.SubstituirCartao(c, u);
                                },
                                this.SubstituirTester,
                                false,
                                Securities.Utilizadores.Cartoes.SubstituirCartao.ActionName).ItemCommand = true;

            // In NumCartoesPorColaborador mode, another card can be associated with the selected
            // card's user.
            if (MioApplication.SIGE.Params.MultiCartao == MultiCartaoTipos.NumCartoesPorColaborador)
            {
                this.AddCommand<Cartao>(
                                    MioResources.AdicionarAssociado,
                                    Resources.icon_insert,
                                    AssociarCartao,
                                    AssociarCartaoTester,
                                    false,
                                    Securities.Utilizadores.Cartoes.AssociarCartao.ActionName).ItemCommand = true;
            }

            // Only in NumMaxCartoesPorColaboradorEpoca mode does the Acrescentar button open the
            // free-card list for u. In every other mode New is disabled and that button is hidden.
            if (MioApplication.SIGE.Params.MultiCartao == MultiCartaoTipos.NumMaxCartoesPorColaboradorEpoca)
            {
                this.SetButtonCommand<Cartao>(btnAcrescentar,
                MioResources.Adicionar,
                Resources.icon_insert,
                delegate(Cartao p)
                {
                    lvCartoesFree.ShowAll(u, false);
                    this.Refresh();
                    return true;
                }, "").ItemCommand = false;
            }
            else
            {
                this.CanNew = false;
                this.btnAcrescentar.Visible = false;
            }
        }

        /// <summary>
        /// Opens the free-card list for the card's own user and refreshes only when it returns OK.
        /// Returns true even when c is null or the dialog is cancelled.
        /// </summary>
        public bool AssociarCartao(Cartao c)
        {
            if (c != null)
                if (lvCartoesFree.ShowAll(c.Utilizador, true) == DialogResult.OK)
                    this.Refresh();
        
            return true;
        }

        public bool AssociarCartaoTester(Cartao c)
        {
            return (c != null);
        }

        /// <summary>
        /// Columns depend on the operating mode. Outside Cliente mode there are six columns,
        /// including the establishment name (widths 10+30+15+15+10+15 = 95). In Cliente mode the
        /// establishment column is dropped and the other five are widened (20+30+17+18+15 = 100).
        /// Header height auto-sizes to fit the captions.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            if (MioApplication.Params.ModoFuncionamentoSistema != FuncionamentoSistemaTipos.Cliente)
            {
                this.AddColumn("CardNumber", MioResources.NCartao, 10);
                this.AddColumn("NomeCompleto", MioResources.Nome, 30);
                this.AddColumn("TipoNome", MioResources.TipoCartao, 15);
                this.AddColumn("Grupo", MioResources.TipoUtilizador, 15);
                this.AddColumn("EstadoAsStr", MioResources.Estado, 10);
                this.AddColumn("EntidadeNome", MioResources.Estabelecimento, 15); 
            }
            else
            {
                this.AddColumn("CardNumber", MioResources.NumeroCartao, 20);
                this.AddColumn("NomeCompleto", MioResources.Nome, 30);
                this.AddColumn("TipoNome", MioResources.TipoCartao, 17);
                this.AddColumn("Grupo", MioResources.TipoUtilizador, 18);
                this.AddColumn("EstadoAsStr", MioResources.Estado, 15);
            }
            base.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        /// <summary>
        /// Opens the general list over the cards returned by CartaoInfoList.GetAllEstadoNormal. The
        /// loader is passed as a lambda rather than as a loaded list.
        /// </summary>
        public static DialogResult ShowAll()
        {
            lvCartoes frm = new lvCartoes();

            return Viewer.ShowForm(
                frm,
                () => CartaoInfoList.GetAllEstadoNormal(),
                Color.White,
                null, "");
        }

        /// <summary>
        /// The user is asked whether to pick a free card when u has no card, or when every card of
        /// u is in the Valido state. Answering No returns Abort. If the free-card dialog does not
        /// end in OK, its result is returned; OK goes on to the per-user list.
        /// </summary>
        public static DialogResult ShowByUser(Utilizador u)
        {
            if (CartaoList.GetByUser(u).FindAll(j => j.Estado != CartaoEstados.Valido).Count == 0)
            {
                if (MsgBox.Go(MsgTipo.Question,
                    MioResources.UtilizadorSemCartao + "\r\n" +
                    MioResources.DesejaSeleccionarUmCartaoDisponivel + "\r\n" +
                    MioResources.ParaAtribuirEsteUtilizador, MsgBots.Yes | MsgBots.No) == DialogResult.Yes)
                {
                    DialogResult result = lvCartoesFree.ShowAll(u,false);
                    if (result != DialogResult.OK)
                        return result;
                }
                else
                {
                    return DialogResult.Abort;
                }
            }


            lvCartoes frm = new lvCartoes(u);

            // The per-user list shows u's cards whose state is not Valido. It compares
            // CartaoInfo's integer state with the enum cast to int.
            DialogResult r2 = Viewer.ShowForm(frm,
                       () => CartaoInfoList.GetByUser(u).FindAll(j => j.Estado != (int)CartaoEstados.Valido),
                       Color.White,
                       u, "");

                    // Calls u.CartoesRefresh after the list closes, whatever result the list
                    // returned.
                    u.CartoesRefresh();

            return r2;


        }

        private bool CartaoTester(Cartao x)
        {
            if (Grid.SelectedRows.Count != 1) return false;
            if (x.refUtilizador != 0) return false;
            return true;
        }

        /// <summary>
        /// Builds a Cartao list from the selected CartaoInfo rows, skipping rows whose Cartao is
        /// null. A missing grid or an empty selection yields an empty list bound to the application
        /// database. Most commands use this list instead of their argument, so they act on the
        /// whole selection.
        /// </summary>
        private CartaoList SelectedList()
        {
            CartaoList l = new CartaoList(Sige3AppBase.Database);

            if (this.Grid == null || this.Grid.Selecteds == null || this.Grid.Selecteds != null && Grid.Selecteds.Count == 0) return l;

            foreach (object o in this.Grid.Selecteds)
            {
                Cartao c = (o as CartaoInfo).Cartao;

                if (c != null)
                    l.Add(c);
            }

            return l;
        }

        /// <summary>
        /// Needs at least one selected card; with none it informs the user and returns true.
        /// Otherwise it returns whether the validity dialog returned anything but None.
        /// </summary>
        private bool AlterarValidade(CartaoList x)
        {
            CartaoList l = this.SelectedList();

            if (l.Count == 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmCartao_);
                return true;
            }
            else
            {
                return frmAlterarValidadeCartao.Run(l) != DialogResult.None;
            }
        }

        /// <summary>
        /// With a selection, the RF dialog runs only when the current workstation passes
        /// PostoHasRFReader; otherwise nothing is shown. Always returns true.
        /// </summary>
        private bool AtribuirCartaoRF(CartaoList x)
        {
            CartaoList l = this.SelectedList();

            if (l.Count == 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmCartao_);
            }
            else
            {
                if (this.PostoHasRFReader)
                {
                    frmCartaoRFAtribuir.Run(l);
                    this.Refresh(null);
                }
            }

            return true;
        }

        /// <summary>
        /// True when the current computer is a Posto with any hardware entry whose TipoAsInt is
        /// from 1001 to 1999. For example, 1001 and 1999 pass, while 1000 and 2000 do not. A
        /// computer that is not a Posto, or null hardware, gives false.
        /// </summary>
        private bool PostoHasRFReader
        {
            get
            {
                Posto p = Sige3AppBase.Info.Computer as Posto;

                if (p == null) return false;

                if (p.Hardware != null)
                {
                    foreach (PostoHardware h in p.Hardware)
                    {
                        if (h.TipoAsInt >= 1001 && h.TipoAsInt < 2000)
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Free cards are dropped from the selection first, and if none remain nothing is asked.
        /// The prompt counts what is left: three selected with one free gives a count of 2 and the
        /// plural caption. The grid refreshes even when the user answers No.
        /// </summary>
        public bool LibertarCartoes(Cartao c)
        {
            CartaoList l = this.SelectedList();
            l.RemoveAll(delegate(Cartao p)
            { return p.IsFree; });

            if (l.Count == 0) return true;

            string text = MioResources.DesejaLibertar_ + l.Count.ToString() + (l.Count == 1 ? " " + MioResources.Cartao : " " + MioResources.Cartoes) + "?";

            DialogResult result = MsgBox.Go(MsgTipo.Question, text, MsgBots.Yes | MsgBots.No);

            if (result == DialogResult.Yes)
                l.Libertar();

            base.Refresh();

            return true;
        }

        /// <summary>
        /// Allowed when any selected row, reloaded by CartaoID, is a replacement or visitor card. c
        /// is not consulted.
        /// </summary>
        public bool LibertarTester(Cartao c)
        {
            foreach (CartaoInfo info in this.Grid.Selecteds)
            {
                Cartao p = Cartao.GetByID(info.CartaoID);

                if (p != null && (p.IsSubstituicao || p.IsVisitante)) return true;
            }

            return false;
        }

        /// <summary>
        /// This test checks PostoHardwareList.TemRF, while AtribuirCartaoRF itself checks
        /// PostoHasRFReader.
        /// </summary>
        public bool AtribuirCartaoRFTeste(CartaoList c)
        {
            return PostoHardwareList.TemRF();
        }

        /// <summary>
        /// Uses the same filtering and prompt as LibertarCartoes, but on Yes the remaining list is
        /// passed to frmBloquearCartao.Run.
        /// </summary>
        public bool BloquearCartoes(Cartao c)
        {
            CartaoList l = this.SelectedList();
            l.RemoveAll(delegate(Cartao p)
            { return p.IsFree; });

            if (l.Count == 0) return true;

            string text = MioResources.DesejaBloquear_ + l.Count.ToString() + (l.Count == 1 ? " " + MioResources.Cartao : " " + MioResources.Cartoes) + "?";

            DialogResult result = MsgBox.Go(MsgTipo.Question, text, MsgBots.Yes | MsgBots.No);

            if (result == DialogResult.Yes)
                frmBloquearCartao.Run(l);

            base.Refresh();

            return true;
        }

        /// <summary>
        /// Allowed when at least one selected card is neither already Bloqueado nor without a user
        /// (refUtilizador 0).
        /// </summary>
        public bool BloquearTester(Cartao c)
        {
            CartaoList l = this.SelectedList();
            l.RemoveAll(delegate(Cartao p)
            { return p.Estado == CartaoEstados.Bloqueado || p.refUtilizador == 0; });

            if (l.Count == 0) return false;

            return true;
        }

        /// <summary>
        /// Lets the user pick a card from CartaoList.GetByTipo(2) through the free-card selector.
        /// Order matters: c is blocked first, then x is assigned to u with c passed along, then the
        /// grid is refreshed and the columns are bound again. Cancelling the picker returns false
        /// and leaves c untouched.
        /// </summary>
        public bool SubstituirCartao(Cartao c, Utilizador u)
        {
            Cartao x = ShowSelect<lvCartoesFree, Cartao>(CartaoList.GetByTipo(2));

            if (x != null)
            {
                c.Bloquear();
                x.Atribuir(u, c);

                this.Refresh();
                this.DataBind();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Replacement is offered only for a card that is both normal and active.
        /// </summary>
        public bool SubstituirTester(Cartao c)
        {
            return (c.IsNormal && c.IsActivo);
        }

        /// <summary>
        /// Free cards are filtered out as in the other actions. When c has AutoBlock, only c is
        /// activated, with no prompt. Otherwise the prompt may add warnings drawn from the
        /// selection's history. Blocked cards are announced as to be deleted when the first
        /// remaining card is Visitante, or as to be blocked in NaoMultiCartao mode. Replacement
        /// cards are announced as to be released. Yes activates the whole list.
        /// </summary>
        public bool ActivarCartoes(Cartao c)
        {
            CartaoList l = this.SelectedList();
            l.RemoveAll(delegate(Cartao p)
            { return p.IsFree; });

            if (l.Count == 0) return true;

            if (c.AutoBlock)
            {
                c.Activar();

                base.Refresh();

                return true;
            }
            else
            {
                CartaoHistoricoList h = l.GetHistoricoList();
                string text = MioResources.DesejaActivar_ + l.Count.ToString() + (l.Count == 1 ? " " + MioResources.Cartao : " " + MioResources.Cartoes) + "? ";

                if (h.Count > 0)
                {
                    string blocked = h.GetBloqueados();
                    if (!String.IsNullOrEmpty(blocked))
                    {
                        if (l[0].Estado == CartaoEstados.Visitante)
                            text = text + MioResources.Ocartao_ + " " + blocked + " " + MioResources.SerEliminado + " " + MioResources.PretendeContinuar + "? ";
                        else
                            if (MioApplication.SIGE.Params.MultiCartao == MultiCartaoTipos.NaoMultiCartao)
                            text = text + MioResources.Ocartao_ + " " + blocked + " " + MioResources.SerBloqueado + " " + MioResources.PretendeContinuar + "? ";
                    }

                    string subst = h.GetSubstituicao();
                    if (!String.IsNullOrEmpty(subst))
                        text = text + MioResources.Ocartao_ + " " + subst + " " + MioResources.SerLibertado + " " + MioResources.PretendeContinuar + "? ";
                }

                DialogResult result = MsgBox.Go(MsgTipo.Question, text, MsgBots.Yes | MsgBots.No);

                if (result == DialogResult.Yes)
                    l.Activar();

                base.Refresh();

                return true;
            }
        }

        /// <summary>
        /// Allowed only when exactly one selected card is Bloqueado or Visitante; two such cards
        /// disable it.
        /// </summary>
        public bool ActivarTester(Cartao c)
        {
            CartaoList l = this.SelectedList();
            l.RemoveAll(delegate (Cartao p)
            { return p.Estado != CartaoEstados.Bloqueado && p.Estado != CartaoEstados.Visitante; });

            if (l.Count == 0) return false;
            if (l.Count > 1) return false;

            return true;
        }

        /// <summary>
        /// Before deleting, looks up the card-order lines of the card's user and takes the last one
        /// with the same card number. If that line is the only one in its order, the order is
        /// deleted first, then the line itself. The card is then deleted through base.Apagar.
        /// </summary>
        public override bool Apagar(IDBEntityBase item)
        {
            Cartao cartao = item as Cartao;

            CartaoPedidoLinhaList cards = new CartaoPedidoLinhaList(Sige3AppBase.Database);
            cards.SelectRowByUtilizador(cartao.refUtilizador);

            CartaoPedidoLinha card = cards.FindLast(p => p.CardNumber == cartao.CardNumber);

            if (card != null)
            {
                CartaoPedidoLinhaList lines = CartaoPedidoLinhaList.GetByCartaoPedido(card.Pedido);

                if (lines.Count == 1)
                {
                    card.Pedido.Delete();
                }

                card.Delete();
            }

            return base.Apagar(item);
        }

        /// <summary>
        /// Deletes every card whose validity is active and whose DataValidade is not after
        /// Sige3AppBase.Now. For example, an active card ending yesterday survives the RemoveAll
        /// and is deleted, while one ending tomorrow is filtered out. Returns Cancel when nothing
        /// qualifies or any deletion failed, and every card is still attempted after a failure.
        /// Answering No returns OK.
        /// </summary>
        public static DialogResult EleminarCartoesComValidadeExpirada()
        {
            CartaoList list = CartaoList.GetAll();

            list.RemoveAll(delegate(Cartao p)
            {
                return (!p.ValidadeActiva || p.DataValidade > Sige3AppBase.Now);
            }
            );


            if (list.Count == 0) return DialogResult.Cancel;

            string text = MioResources.OsCartoesComValidadeExpiradaVaoSerEliminados + ". " + MioResources.QuerContinuar;

            DialogResult question = MsgBox.Go(MsgTipo.Question, text, MsgBots.Yes | MsgBots.No);
            bool error = false;

            if (question == DialogResult.Yes)
            {
                foreach (Cartao c in list)
                {
                    if (!c.Delete())
                    {
                        error = true;
                    }
                }

                if (error)
                {
                    MsgBox.ShowError(MioResources.OcorreuUmErro);
                    return DialogResult.Cancel;
                }
                else
                {
                    MsgBox.ShowInfo(MioResources.OperacaoEfectuadaComSucesso);
                }
            }

            return DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// Returns null when no row is selected. Otherwise it fetches the first selected row's
        /// Cartao by CartaoID, so editing works on the entity rather than on the grid's CartaoInfo.
        /// </summary>
        public override IDBEntityBase GetEditingIten()
        {
            if (base.Grid.SelectedRows.Count <= 0)
                return null;


            return Cartao.GetByID((base.Grid.Selecteds[0] as CartaoInfo).CartaoID);
        }

        /// <summary>
        /// New cards are created bound to the application database.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            return new Cartao(Sige3AppBase.Database);
        }

        #region Disposing
        /// <summary>
        /// Releases the designer components before the base viewer is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Code for generated form designer
        /// <summary>
        /// Resizes the inherited groupBox1 and Filter controls and sets the viewer size, with
        /// layout suspended while the changes are applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(5, 325);
            this.groupBox1.Size = new System.Drawing.Size(631, 54);
            // 
            // Filter
            // 
            this.Filter.Size = new System.Drawing.Size(631, 28);
            // 
            // lvCartoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvCartoes";
            this.Size = new System.Drawing.Size(641, 384);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
