/*
 * List form for access point groups that opens ivAcessoPontoGrupos to edit a single row. It adds a
 * row command that hands the selected AcessoPontoGrupo to lvGrupoAcessoPontos.ShowByGrupo, with a
 * security action name passed as the last argument. DataBind adds a single Nome column, and
 * ShowAll fills the list from AcessoPontoGrupoList.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor;
using QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.GrupoPontos;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.Grupo
{
    public class lvAcessoPontoGrupos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvAcessoPontoGrupos()
        {
            InitializeComponent();

            this.SetViewerType<ivAcessoPontoGrupos>();
            // ShowByGrupo is passed as a method group, so the chosen group's points open in a
            // separate list dialog rather than in this form.
            this.AddDialogCommand<AcessoPontoGrupo>(CalteviaResources.PontosAcesso, QuabeLor.Resources.Properties.Resources.placas, lvGrupoAcessoPontos.ShowByGrupo, SecurityNS.Securities.Acessos.LocaisPAGrupos.ActionName);

            this.Title = CalteviaResources.Grupos_de_Pontos_de_Acesso;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The column is added after base.DataBind, so the base binding has already run when it
            // is appended.
            this.AddColumn("Nome", CalteviaResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvAcessoPontoGrupos, AcessoPontoGrupoList>();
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
