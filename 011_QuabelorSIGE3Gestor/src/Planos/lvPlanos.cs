/*
 * List viewers for accounts and for code table entries. lvPlano shows code, name and calculated
 * balance, and adds commands for the current account, changing the group and changing the type.
 * Its static entry points either pass a loader method or a PlanoList already filtered by user or
 * type. lvPlano also refuses to delete an account that a user account still references.
 * lvTabelaCodigo lists the entries for one entity name and stamps that name on the items it
 * creates.
 */
using QuabeLor.Business.Planos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Security;
using SecurityNS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using m = QuabeLor.MioConv;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Data;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Planos.CC;


namespace QuabeLor.SIGE3.Gestor.Planos
{
    public class lvPlano : QuabeLor.Forms.NewForms.ListViewer
    {

        private IContainer components = null;


        public lvPlano()
        {
            InitializeComponent();
            // The viewer type comes from ivPlano, and the Action sets the security entry for the
            // account plan.
            base.SetViewerType<ivPlano>();
            base.Title = MioResources.PlanosDeConta;
            base.Action = Securities.Financeiro.Contas.PlanoContas;
            // Opens the current-account list for the chosen Plano through lvPlanoCC.ShowByPlano.
            this.AddDialogCommand<Plano>(MioResources.Contacorrente, QuabeLor.Resources.Resources.GetIcon("ContaCorrente"),lvPlanoCC.ShowByPlano,"","");
            this.AddCommand<PlanoList>(MioResources.AlterarGrupo, QuabeLor.Resources.Resources.GetIcon("alterar_estado"), AlterarGrupo, false, "");
            this.AddCommand<PlanoList>(MioResources.AlterarTipo, QuabeLor.Resources.Resources.GetIcon("alterar_estado"), AlterarTipo, false, "");



        }

        protected override void DataBind()
        {
            base.DataBind();
            base.AddColumn("Codigo", MioResources.Codigo, 15);
            base.AddColumn("Nome", MioResources.Nome, 50);
            // The balance column is read from GetSaldoCalculado as a decimal and formatted with
            // MoneyToStr.
            base.AddColumn<decimal>("GetSaldoCalculado", MioResources.Saldo, 35, m.MoneyToStr);

        }


        public static DialogResult ShowAll()
        {
            // Passes a method group, so the viewer itself calls GetAllOrderByCodigo to load the
            // rows.
            return lvPlano.Show<lvPlano>(PlanoList.GetAllOrderByCodigo);
        }


        public static DialogResult ShowByUtilizador(Utilizador U)
        {
            // Unlike ShowAll, the list is filled before the viewer opens.
            PlanoList p = new PlanoList(Sige3AppBase.Database);
            p.SelectByUtilizador(U);
            return Show<lvPlano>(p);
        }


        public static Plano ShowSelect(PlanoTipos planoTipo)
        {
            PlanoList plst = new PlanoList(Sige3AppBase.Database);
            plst.SelectByTipo(planoTipo);

            // Returns the Plano the user picked from the accounts of the given type.
            return ShowSelect<lvPlano, Plano>(plst);
        }

        public static Plano ShowSelect(List<PlanoTipos> planoTipoList)
        {
            PlanoList plst = new PlanoList(Sige3AppBase.Database);
            plst.SelectByTipo(planoTipoList);

            // Same as the single-type overload, but the list is filtered on several types.
            return ShowSelect<lvPlano, Plano>(plst);
        }


        public bool AlterarGrupo(PlanoList pl)
        {

            // Works on the grid's selected rows and not on the pl argument, and warns when nothing
            // is selected.
            if(Grid.SelectedRows.Count>0)
            frmAlterarTipoConta.Run(Grid.SelectedRows);
            else
                MsgBox.Go(MsgTipo.Alerta, MioResources.TemQueSelecionarPeloMenosUmPlano);
            // Returns true whether or not any rows were selected.
            return true;
        }


        public bool AlterarTipo(PlanoList pl)
        {
            // Same pattern as AlterarGrupo, but opens frmAlterarTipo for the selected rows.
            if (Grid.SelectedRows.Count > 0)
                frmAlterarTipo.Run(Grid.SelectedRows);
            else
                MsgBox.Go (MsgTipo.Alerta, MioResources.TemQueSelecionarPeloMenosUmPlano);
            return true;

        }

        public override bool Apagar(IDBEntityBase item)
        {

            UtilizadorContaList u = new UtilizadorContaList(Sige3AppBase.Database);
            // Looks up the user accounts whose refPlano matches the item's ID.
            u.SelectByrefPlano(item.ID);

            // If even one user account references the plan, the user is warned and base.Apagar is
            // never called, so the delete does not happen.
            if (u.Count > 0)
            {
                Plano p= new Plano(Sige3AppBase.Database);
                p.Error = Plano.Errors.PlanoTemInstalacao;
                MsgBox.Go(MsgTipo.Alerta, MioResources.UtilizadorContaAssociada);
                return true;
            }

            else
            return base.Apagar(item);

        }


        #region Dispoe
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
            // lvPlano
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvPlano";
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }







    /// <summary>
    /// Lists code table entries for a single entity name given to Show.
    /// </summary>
    public class lvTabelaCodigo : ListViewer
    {

        private IContainer components = null;
        /// <summary>
        /// Copied into each new item by CreateItem, so a new entry belongs to the table set here.
        /// </summary>
        public string NomeTabela { get; set; }


        public lvTabelaCodigo()
        {
            InitializeComponent();
            base.SetViewerType<ivTabelaCodigo>();
            base.Icon   = QuabeLor.Resources.Properties.Resources.icon_contas;
            base.Title = MioResources.Codigos;
            
        }

        protected override void DataBind()
        {
            base.DataBind();
            base.AddColumn("NomeTabela", MioResources .Entidade , 40);
            base.AddColumn("ParentDisplayName", MioResources.Nome, 40);
            base.AddColumn ("Codigo", MioResources.Codigo , 20);

        }

        public  void Show(string objectName)
        {
            // The lambda captures objectName, so each refresh queries that entity's codes again.
            SetListMethod(() => QuabeLor.Business.TabelaCodigos.TabelaCodigoList.GetTabelaCodigo(objectName));
            Refresh();
        }

        internal void Show<T>()
        {
            // Uses the type's short name, so Show<Plano>() is the same as Show("Plano").
            this.Show(typeof(T).Name);
        }

        public override IDBEntityBase CreateItem()
        {
            // The base item is cast to TabelaCodigo before NomeTabela is set.
            var item = base.CreateItem();
            (item as QuabeLor.Business.TabelaCodigos.TabelaCodigo).NomeTabela = this.NomeTabela; 
            return item;
        }

       
        #region Dispoe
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
            // lvTabelaCodigo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvTabelaCodigo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }




}
