/*
 * Lists the access points belonging to an access point group, using ivGrupoAcessoPontos as the
 * item viewer with group and access point name columns. ShowAll opens the list over
 * AcessoPontoGruposList. ShowByGrupo loads the entries through AcessoPontoGruposList.GetByGrupo
 * for one group and passes that group along, so new items can be linked to it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.GrupoPontos
{
    public class lvGrupoAcessoPontos : ListViewer
    {
        private IContainer components = null;
        public lvGrupoAcessoPontos()
        {
            InitializeComponent();
            SetViewerType<ivGrupoAcessoPontos>();
            Title = MioResources.Pontos_de_Acesso_no_Grupo;
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvGrupoAcessoPontos, AcessoPontoGruposList>();
        }

        public static DialogResult ShowByGrupo(AcessoPontoGrupo g)
        {
            // The group is passed both as the argument to the loader and as the following
            // parameter.
            return Show<lvGrupoAcessoPontos, AcessoPontoGrupo>(p => AcessoPontoGruposList.GetByGrupo(p), g, g, "");
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase item = base.CreateItem();
            // When a parent group is set, the new entry is linked to it through
            // refAcessoPontoGrupo; otherwise it is left unlinked.
            if (ParentObject != null)
                (item as QuabeLor.Business.ControloAcessos.AcessoPontoGrupos).refAcessoPontoGrupo = ParentObject.ID;
            return item;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Columns are added after the base binding, each with width 50.
            this.AddColumn("GrupoNome", MioResources.Grupo, 50);
            this.AddColumn("AcessoNome", MioResources.PontoAcesso, 50);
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
