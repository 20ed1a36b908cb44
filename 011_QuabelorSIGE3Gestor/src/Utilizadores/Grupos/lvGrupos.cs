/*
 * Shows user groups in a list viewer whose items open in ivGrupos, with an icon column and a name
 * column, and adds per-group dialog commands. Access rules and group capacity always go into an
 * "Acessos" drop-down. Time-clock and schedule commands join it only when attendance is enabled or
 * licensed and the operator passes the time-clock security check. The warehouses command is added
 * directly, and the passes command is added only for admin or QuabeLor operators when at least one
 * bus exists. Every list change raises the static GruposChanged event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Security;
using QuabeLor.Business.ControloAcessos;
using static QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.SIGE3.Gestor.Utilizadores.Grupos.Acessos;
using QuabeLor.Types.Enums;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public class lvGrupos : ListViewer
    {
        #region Components
        private System.ComponentModel.IContainer components = null;
        private ToolStripDropDown dropAcessos;
        private ToolStripDropDownButton dropAcessosButton;

        #endregion Components

        #region Events

        /// <summary>
        /// Static, so it is shared by all instances: a change in any open group list raises the
        /// same event to every subscriber.
        /// </summary>
        public static Sub GruposChanged;

        #endregion Events

        #region Construtor

        public lvGrupos()
            : base()
        {
            InitializeComponent();
            this.SetViewerType<ivGrupos>();
            this.Title = QuabeLor.Strings.MioResources.Utilizadores + " - " + QuabeLor.Strings.MioResources.Grupos;
            this.Grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            // The drop-down button is built by hand here, filled by the commands below and added
            // to the toolbar only at the end of the constructor.
            dropAcessosButton = new ToolStripDropDownButton();
            dropAcessosButton.Text = QuabeLor.Strings.MioResources.Acessos;
            dropAcessosButton.Image = Forms.NewForms.BitmapCache.GetBitmap(Resources.Properties.Resources.Insert);
            dropAcessos = new ToolStripDropDown();
            dropAcessosButton.DropDown = dropAcessos;

            // This overload takes dropAcessos as its first argument, which sets the drop-down as
            // the target for the command.
            AddDialogCommand<UtilizadorGrupo>(
                    dropAcessos,
                    Strings.MioResources.RegrasAcessoGrupo,
                    Resources.Properties.Resources.icon_acesso,
                    lvRegraGrupoUtilizadores.ShowByGrupo,
                    Securities.Acessos.RegraAcessoGrupo.ActionName);

            AddDialogCommand<UtilizadorGrupo>(
                    dropAcessos,
                    Strings.MioResources.LotacaoGrupo,
                Resources.Properties.Resources.icon_acesso,
                    QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.lvLotacaoGrupo.ShowbyGrupo,
                    Securities.Acessos.LotacaoGrupo.ActionName);

            // Either the system parameter or the attendance licence module is enough, but the
            // RelogioPonto security check must also return Ok. If it fails, neither of the next
            // two commands is added.
            if ((Sistema.Params.ControlaAssiduidade || Business.Licences.Licenca.CheckModuloAssiduidade()) && Securities.CheckSecurity(ActionType.RelogioPonto, Securities.Acessos.RelogioDePonto.ActionName).Ok)
            {
                AddDialogCommand<UtilizadorGrupo>(
                        dropAcessos,
                        Strings.MioResources.RelogioPonto,
                        Resources.Properties.Resources.alt_ponto_acesso,
                        Utilizadores.TempoIO.ivHorariosUtilizadoresGrupo.ShowByGrupo,
                        Securities.Acessos.RelogioDePonto.ActionName);
                // Uses the same RelogioDePonto action name as the time-clock command, so one
                // permission gates both.
                AddDialogCommand<UtilizadorGrupo>(
                        dropAcessos,
                        Strings.MioResources.Horario,
                        Resources.Properties.Resources.Horario,
                        QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO.lvRelogioHorario.ShowByGrupo, 
                        Securities.Acessos.RelogioDePonto.ActionName);
            }

            // Without a drop-down argument this command is added separately from the "Acessos"
            // menu.
            this.AddDialogCommand<UtilizadorGrupo>(
                QuabeLor.Strings.MioResources.ArmazensGrupo,
                Resources.Properties.Resources.armazem,
                lvUtilizadorGrupoArmazem.ShowByGrupo,
                Securities.Sistema.ConfiguracaoSistema.Armazens.ActionName
                );

            // Gerar Passes
            if((Sige3AppBase.Info.Operator.IsAdmin || Sige3AppBase.Info.Operator.IsQuabeLor) && Business.Autocarros.BusAutocarroList.GetAll().Count > 0)
                this.AddDialogCommand<UtilizadorGrupo>(
                    QuabeLor.Strings.MioResources.Passes,
                    Resources.Properties.Resources.armazem,
                    GerarPasses,
                    Securities.Sistema.ConfiguracaoSistema.Armazens.ActionName
                    );

            // Changed forwards every ListChanged of this viewer to the static GruposChanged event.
            this.ListChanged += new EventHandler(this.Changed);
            // Added last, so the button already holds every command selected above when it
            // appears.
            Tools.Items.Add(dropAcessosButton);
        }

        /// <summary>
        /// Adapts frmGerarPasses.Run to the delegate shape AddDialogCommand expects and passes its
        /// DialogResult back unchanged.
        /// </summary>
        private DialogResult GerarPasses(UtilizadorGrupo t1)
        {
            return Gestor.Utilizadores.Grupos.frmGerarPasses.Run(t1);
        }

        #endregion

        #region Events

        private void Changed(object sender, EventArgs e)
        {
            QuabeLor.Events.Raise(GruposChanged);
        }

        #endregion Events

        #region Interface

        protected override void DataBind()
        {
            base.DataBind();

            // Reads the integer property IconAsInt, maps it through UserGroupIconList to an icon
            // and draws it as a cached bitmap in a 20-wide column.
            this.AddImageColumn<int>("IconAsInt", QuabeLor.Strings.MioResources.Icone, 20, p => Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.UserGroupIconList.GetIcon(p)));
            this.AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 80);
        }

        public static DialogResult ShowAll()
        {
            // Opens this viewer over a UtilizadorGrupoList through the generic base helper.
            return ShowAll<lvGrupos, UtilizadorGrupoList>();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Código gerado pelo Designer

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvGrupos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Código gerado pelo Designer
    }
}
