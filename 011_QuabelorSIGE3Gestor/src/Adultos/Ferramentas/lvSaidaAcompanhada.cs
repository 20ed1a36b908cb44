/*
 * Lists the people who act as companions, loaded through AcessosAcompanhadosList.GetAcompanhantes,
 * with ivSaidaAcompanhada as the item viewer and the edit command off. A dialog command on each
 * row opens lvAdultosAutorizados for that row's companion. Apagar adds a confirmation step: it can
 * remove every record of the companion before the base deletion runs.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using SecurityNS;
using Resources = QuabeLor.Resources.Properties.Resources ;

namespace QuabeLor.SIGE3.Gestor.Adultos.Ferramentas
{
    public class lvSaidaAcompanhada : ListViewer
    {
        private System.ComponentModel.IContainer components = null;
        public lvSaidaAcompanhada()
        {
            InitializeComponent();

            Action = Securities.Acessos.Acompanhantes;
            SetViewerType<ivSaidaAcompanhada>();
            // CanEdit and HideEdit together disable and hide editing of existing rows.
            CanEdit = false;
            HideEdit = true;

            Title = Strings.MioResources.SaidasAcompanhadas;

            // The lambda receives the selected record and passes its UtilizadorAcompanhante, so
            // the list that opens is keyed to that companion.
            AddDialogCommand<AcessosAcompanhados>(Strings.MioResources.Acompanhados, Resources.Resources.GetIcon("LevantamentoAdultosAutorizados"), p => lvAdultosAutorizados.ShowByUser(p.UtilizadorAcompanhante), "", "");
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Both columns, with widths 40 and 10, read properties of the companion user, not of
            // the accompanied one.
            AddColumn("UtilizadorAcompanhanteNome", Strings.MioResources.Nome, 40);
            AddColumn("UtilizadorAcompanhanteBI", Strings.MioResources.BI, 10);
        }

        public static DialogResult ShowAll()
        {
            // GetAcompanhantes is the loader, called with no parent object and an empty title
            // argument.
            return Show<lvSaidaAcompanhada>(AcessosAcompanhadosList.GetAcompanhantes, null, "");
        }
        public override bool Apagar(Data.IDBEntityBase item)
        {
            // Fetches every record of the same companion, not just the selected one.
            var acessosAcompanhados = AcessosAcompanhadosList.GetByUser(((AcessosAcompanhados) item).UtilizadorAcompanhante);
            if(acessosAcompanhados.Count > 0)
            {
                string u = ((AcessosAcompanhados) item).UtilizadorAcompanhante.Nome;
                // With three records, the prompt joins the companion's name, the Tem text, 3 and
                // the Acompanhados text, then asks whether to delete all. Any answer but Yes
                // returns true with nothing deleted.
                if(MsgBox.Go(MsgTipo.Question, u + Strings.MioResources.Tem + acessosAcompanhados.Count + Strings.MioResources.Acompanhados + ".\n" + Strings.MioResources.DesejaApagarTudo_, MsgBots.Yes | MsgBots.No) != DialogResult.Yes)
                    return true;
                // Each linked record is deleted before base.Apagar handles the selected item.
                foreach (var a in acessosAcompanhados)
                    a.Delete();
            }
            return base.Apagar(item);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

    }
}
