/*
 * List form for access points whose rows open in ivAcessoPontos. Two row commands open door or
 * elevator settings for the selected point, and both share a tester that checks whether any
 * BTerminal row refers to that point. ShowAll lists every point, and ShowByLocal lists the points
 * of one AcessoLocal. CreateItem links new rows to the list's parent object when one is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.Biometria;
using QuabeLor.SIGE3.Gestor.Acessos.AcessoPorta;
using QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso
{
    public class lvAcessoPontos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvAcessoPontos()
        {
            InitializeComponent();

            this.SetViewerType<ivAcessoPontos>();

            this.Title = CalteviaResources.PontosAcesso;

            // Both commands pass the same tester method, so door and elevator configuration share
            // one condition on the selected point.
            this.AddDialogCommand<AcessoPonto>("Configuração porta", QuabeLor.Resources.Properties.Resources.alt_ponto_acesso, ConfiguracaoPorta, ConfiguracaoPortaElevadorTester);
            this.AddDialogCommand<AcessoPonto>("Configuração elevador", QuabeLor.Resources.Properties.Resources.edificio, ConfiguracaoElevador, ConfiguracaoPortaElevadorTester);
        }

        /// <summary>
        /// Edits the point's existing Elevador when it has one, otherwise a new unsaved
        /// AcessoPontoElevador. The point is passed to ShowForm alongside the record being edited.
        /// </summary>
        private DialogResult ConfiguracaoElevador(AcessoPonto p)
        {
            ivAcessoPontoElevador view = new ivAcessoPontoElevador();
            AcessoPontoElevador e = (p.Elevador != null) ? p.Elevador : new AcessoPontoElevador(Sige3AppBase.Database);


            return ItemViewer.ShowForm(view, e, p, string.Empty);
        }

        /// <summary>
        /// Loads every BTerminal row on each call and returns true once one has refAcessoPonto
        /// equal to the point's ID. For example, point 7 passes only if some terminal has
        /// refAcessoPonto 7.
        /// </summary>
        private bool ConfiguracaoPortaElevadorTester(AcessoPonto acessoPonto)
        {
            BTerminalList list = new BTerminalList(Sige3AppBase.Database);
            list.SelectAll();

            if (list.Find(p => p.refAcessoPonto == acessoPonto.ID) != null)
                return true;

            return false;
        }

        /// <summary>
        /// Same pattern as ConfiguracaoElevador: the existing Porta is reused, otherwise a new
        /// AcessoPontoPorta is created for the dialog.
        /// </summary>
        private DialogResult ConfiguracaoPorta(AcessoPonto p)
        {
            ivAcessoPontoPorta view = new ivAcessoPontoPorta();
            AcessoPontoPorta ap = (p.Porta != null) ? p.Porta : new AcessoPontoPorta(Sige3AppBase.Database);
            
            
            return ItemViewer.ShowForm(view, ap, p, string.Empty);
        }

        protected override void DataBind()
        {
            base.DataBind();
            
            this.AddColumn("Nome", CalteviaResources.Nome, 50);
            this.AddColumn("LocalNome", CalteviaResources.Local, 50);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvAcessoPontos, AcessoPontoList>();
        }

        public static DialogResult ShowByLocal(AcessoLocal local)
        {
            // The lambda loads the points with AcessoPontoList.GetByLocal for the given local,
            // which is also passed as the following argument.
            return ListViewer.Show<lvAcessoPontos, AcessoLocal>(p => AcessoPontoList.GetByLocal(p), local, local, string.Empty);
        }

        /// <summary>
        /// When the list has a parent object, the new point's refAcessoLocal is set to that
        /// parent's ID. With no parent it keeps whatever base.CreateItem gave it.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase answer = base.CreateItem();

            if (this.ParentObject != null)
                (answer as AcessoPonto).refAcessoLocal = this.ParentObject.ID;

            return answer;
        }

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
            this.Name = "lvAcessoPontos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
