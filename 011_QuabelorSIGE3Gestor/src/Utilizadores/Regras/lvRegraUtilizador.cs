/*
 * Lists user access rules (AcessoRegraUtilizador), either for one user or for all users. There are
 * commands to move the selected rule up or down and to filter between active and inactive rules.
 * UpRegra and DownRegra change Ordem by one, save it with Update and refresh. Ativas and Inativas
 * reload through ListMethod and drop rules by comparing their end date with Sige3AppBase.Now.
 * CreateItem links new rules to the parent object's ID when there is one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Business.Produtos;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
    public class lvRegraUtilizador : ListViewer
    {
        private IContainer components = null;

        public lvRegraUtilizador()
        {
            InitializeComponent();
            SetViewerType<ivRegraUtilizador>();
            Title = MioResources.RegrasAcessoUtilizador;
            // The move commands use RegraTester as their availability check. The two filter
            // commands pass false in that position instead.
            AddCommand<AcessoRegraUtilizador>(MioResources.SubirOrdem, QuabeLor.Resources.Properties.Resources.Up, UpRegra, RegraTester);
            AddCommand<AcessoRegraUtilizador>(MioResources.DescerOrdem, QuabeLor.Resources.Properties.Resources.Down, DownRegra, RegraTester);
            AddCommand<AcessoRegraUtilizadorList>(MioResources.Activas, QuabeLor.Resources.Properties.Resources.icon_ok, Ativas, false);
            AddCommand<AcessoRegraUtilizadorList>("Inativas", QuabeLor.Resources.Properties.Resources.icon_no, Inativas, false);
            btnAlterar.Text = MioResources.Visualizar;
        }

        /// <summary>
        /// Ignores its argument and only looks at the grid. It returns true when exactly one row is
        /// selected, and false when none or several are.
        /// </summary>
        public bool RegraTester(AcessoRegraUtilizador ru)
        {
            if (Grid.SelectedRows.Count == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lowers Ordem by one and saves it, so 3 becomes 2. No lower bound is checked, so 0
        /// becomes -1. Other rules keep their Ordem. The result of Update is returned after the
        /// grid refresh.
        /// </summary>
        public bool UpRegra(AcessoRegraUtilizador ru)
        {
            if (ru == null)
                return false;
            else
            {
                ru.Ordem = ru.Ordem - 1;
                bool re = ru.Update();
                Refresh();
                return re;
            }

        }
        /// <summary>
        /// Mirror of UpRegra: Ordem 2 becomes 3, it is saved with Update and the grid is refreshed.
        /// No upper bound is checked.
        /// </summary>
        public bool DownRegra(AcessoRegraUtilizador ru)
        {
            if (ru == null)
                return false;
            else
            {
                ru.Ordem = ru.Ordem + 1;
                bool re = ru.Update();
                Refresh();
                return re;
            }

        }

        /// <summary>
        /// Keeps rules with no active end date and rules whose end date is not yet past. A rule
        /// with ValidadeFimActiva set and ValidadeFim before Sige3AppBase.Now is removed.
        /// </summary>
        public bool Ativas(AcessoRegraUtilizadorList acessoRegraUtilizadorListA)
        {
            var listA = (AcessoRegraUtilizadorList)ListMethod();
            listA.RemoveAll(p => p.ValidadeFimActiva && p.ValidadeFim < Sige3AppBase.Now);

            // The filtered list replaces the grid contents directly, with no further reload.
            Grid.List = listA;
            return true;
        }
        public bool Inativas(AcessoRegraUtilizadorList acessoRegraUtilizadorListA)
        {
            // Both filters reload through the list's own method (a user's rules, or all of them)
            // and ignore their argument.
            var listA = (AcessoRegraUtilizadorList)ListMethod();
            // The complement of Ativas: only rules with an active end date that is already before
            // Now are kept. A rule ending exactly at Now counts as active in both filters.
            listA.RemoveAll(p => !p.ValidadeFimActiva || (p.ValidadeFimActiva && p.ValidadeFim >= Sige3AppBase.Now));
            Grid.List = listA;
            return true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("RegraNome", MioResources.Regra, 100);
        }

        public static DialogResult ShowAll()
        {
            // Opens the viewer over the whole rule list instead of one user's rules.
            return ListViewer.ShowAll<lvRegraUtilizador, AcessoRegraUtilizadorList>();
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            return ListViewer.Show<lvRegraUtilizador, Utilizador>(p => AcessoRegraUtilizadorList.GetByUser(p), user, user, MioResources.RegrasAcessoUtilizador);
        }

        /// <summary>
        /// When a parent object is set, as ShowByUser passes the user, a new rule gets
        /// refUtilizador from its ID. The cast relies on the base creating an
        /// AcessoRegraUtilizador.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            var newRegraUtilizador = base.CreateItem();
            if (ParentObject != null)
                (newRegraUtilizador as AcessoRegraUtilizador).refUtilizador = ParentObject.ID;
            return newRegraUtilizador;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "lvRegraUtilizador";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
