/*
 * List window for AcessoLocal records with a Nome column and commands: access points for a
 * location, all access point groups, and clearing a location's occupancy. Users who pass the
 * security check for the space-management application also get a drop-down with product groups and
 * sub-locations for the single selected row. Clearing occupancy goes through every user. For each
 * Entrada row the user has at the location, it registers an automatic exit at that location's exit
 * point. It then repeats this for each parent location in turn.
 */
namespace QuabeLor.SIGE3.Gestor.Config.Locais
{
    using System.Windows.Forms;
    using QuabeLor.Business.ControloAcessos;
    using QuabeLor.Business.Utilizadores;
    using QuabeLor.Forms;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Resources.Properties;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using QuabeLor.Types.Enums;
    using QuabeLor.Types.Enums2;

    public class lvLocais : ListViewer
    {
        private ToolStripDropDown dropGE;
        private ToolStripDropDownButton dropGEButton;
        private System.ComponentModel.IContainer components = null;

        public lvLocais()
        {
            this.InitializeComponent();
            this.SetViewerType<ivLocais>();
            this.Title = MioResources.Locais;

            this.AddDialogCommand<AcessoLocal>(MioResources.PontosAcesso, Resources.placas, PontosAcesso.lvAcessoPontos.ShowByLocal, SecurityNS.Securities.Sistema.Rede.LocaisPontosAcesso.ActionName, "");

            Command<AcessoLocal> grupoCommand = this.AddDialogCommand<AcessoLocal>(MioResources.Grupos_de_Pontos_de_Acesso, Resources.PlacasGrupo, p => PontosAcesso.Grupo.lvAcessoPontoGrupos.ShowAll(), SecurityNS.Securities.Sistema.Rede.LocaisGruposPA.ActionName, "");
            // The lambda ignores its location argument and always lists every group.
            grupoCommand.ItemCommand = false;

            this.AddCommand<AcessoLocal>(MioResources.LimparOcupacao, Resources.limpar_renovar_inscr, this.LimparCoupacao, SecurityNS.Securities.Sistema.Rede.LimparOcupacao.ActionName, "");

            // When the check fails, dropGE and dropGEButton stay null and no drop-down is added to
            // the toolbar.
            if (SecurityNS.Securities.CheckSecurity(ActionType.Execute, SecurityNS.Securities.Sistema.Aplicacoes.AppGestorEspacos.ActionName).Ok)
            {
                this.dropGEButton = new ToolStripDropDownButton();
                this.dropGEButton.Text = MioResources.GestaoEspacos;
                this.dropGEButton.Image = BitmapCache.GetBitmap(Resources.Insert, 0);
                this.dropGE = new ToolStripDropDown();
                this.dropGEButton.DropDown = this.dropGE;

                // Both drop-down commands use the LocaisPontosAcesso action name for their
                // security check.
                this.AddCommand<AcessoLocalList>(this.dropGE, MioResources.GruposProdutos, Resources.produto, this.GruposProdutosLocais, false, SecurityNS.Securities.Sistema.Rede.LocaisPontosAcesso.ActionName);
                this.AddCommand<AcessoLocalList>(this.dropGE, MioResources.Sub_locais, Resources.pontos, this.GESubLocais, false, SecurityNS.Securities.Sistema.Rede.LocaisPontosAcesso.ActionName);

                this.Tools.Items.Add(this.dropGEButton);
            }

            this.Width = 600;
        }

        /// <summary>
        /// Without an automatic exit point it warns and returns false. Answering No changes nothing
        /// and returns true. Otherwise each Entrada row of each user at this location gets a Saida
        /// registered, with Sige3AppBase.Now as both times, at PontoSaidaAutomatica and marked
        /// Valido.
        /// </summary>
        private bool LimparCoupacao(AcessoLocal local)
        {
            if (local.PontoSaidaAutomatica == null)
            {
                MsgBox.Go(MsgTipo.Aviso, MioResources.PontoAcesso + " " + MioResources.invalido, MsgBots.Ok);
                return false;
            }

            if (MsgBox.Go(MsgTipo.Pergunta, MioResources.Deseja_colocar_utilizadores_fora + "?", MsgBots.Yes | MsgBots.No) == DialogResult.Yes)
            {
                UtilizadorList utilizadores = UtilizadorList.SelectAll(Sige3AppBase.Database);
                foreach (Utilizador utilizador in utilizadores)
                {
                    AcessoLocalUtilizadorList locaisUtilizador = new AcessoLocalUtilizadorList(Sige3AppBase.Database);
                    locaisUtilizador.SelectRowByUtilizadorLocal(utilizador.UtilizadorID, local.ID);
                    foreach (AcessoLocalUtilizador localUtilizador in locaisUtilizador)
                    {
                        if (localUtilizador.Tipo == AccessTypes.Entrada)
                            utilizador.Acessos.RegisterAccessSaidaAuto(AccessTypes.Saida, Sige3AppBase.Now, Sige3AppBase.Now, local.PontoSaidaAutomatica, AccessValidation.Valido, local);
                    }

                    // The parent walk runs for every user, including those with no Entrada here.
                    // For example, a user inside B whose parent is A gets an exit at B and then,
                    // through SairPaiAuto, one at A's own exit point.
                    if (local.refParentLocalID > 0)
                        this.SairPaiAuto(utilizador, local.LocalPai);
                }
            }

            return true;
        }

        /// <summary>
        /// Repeats the exit step for the given ancestor, using that ancestor's automatic exit
        /// point. It then recurses to the next parent while refParentLocalID is above 0.
        /// </summary>
        private void SairPaiAuto(Utilizador ut, AcessoLocal local)
        {
            AcessoLocalUtilizadorList locaisUtilizador = new AcessoLocalUtilizadorList(Sige3AppBase.Database);
            locaisUtilizador.SelectRowByUtilizadorLocal(ut.UtilizadorID, local.ID);
            foreach (AcessoLocalUtilizador localUtilizador in locaisUtilizador)
            {
                if (localUtilizador.Tipo == AccessTypes.Entrada)
                    ut.Acessos.RegisterAccessSaidaAuto(AccessTypes.Saida, Sige3AppBase.Now, Sige3AppBase.Now, local.PontoSaidaAutomatica, AccessValidation.Valido, local);
            }

            if (local.refParentLocalID > 0)
                this.SairPaiAuto(ut, local.LocalPai);
        }

        /// <summary>
        /// The list argument is not used; the location comes from the grid. With zero or several
        /// selected rows it does nothing and returns true. Otherwise it returns whether the
        /// sub-location viewer returned anything other than DialogResult.None.
        /// </summary>
        private bool GESubLocais(AcessoLocalList lista)
        {
            if (this.Grid.SelectedRows.Count != 1)
                return true;

            AcessoLocal local = (AcessoLocal)this.Grid.SelectedRows[0].DataBoundItem;
            return Produtos.lvGestaoEspacoSubLocal.ShowByLocal(local) != DialogResult.None;
        }

        /// <summary>
        /// Same selection rule and return value as GESubLocais, but opens the product-group viewer
        /// for the location.
        /// </summary>
        private bool GruposProdutosLocais(AcessoLocalList lista)
        {
            if (this.Grid.SelectedRows.Count != 1)
                return true;

            AcessoLocal local = (AcessoLocal)this.Grid.SelectedRows[0].DataBoundItem;
            return Produtos.lvGestaoEspacoProdutoLocal.ShowByLocal(local) != DialogResult.None;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 100);
        }

        /// <summary>
        /// Opens the generic viewer typed with this class and AcessoLocalList and returns its
        /// dialog result.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvLocais, AcessoLocalList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "lvLocais";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
