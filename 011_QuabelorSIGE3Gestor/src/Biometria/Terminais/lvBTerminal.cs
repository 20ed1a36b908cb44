/*
 * Lists biometric terminals and adds per-terminal commands. These cover the transfer list, the log
 * list, the communication-log list and a configuration export, plus an Operacoes drop-down holding
 * event configuration, terminal reset and relay management. Each command method receives a
 * BTerminal and returns a bool, and several are registered together with a tester method. CanNew
 * comes from BTerminal.ValidarLicenca(true), checked in the constructor and again in AfterShowOK.
 * A LastLogPull column is coloured red once its time is more than 30 minutes old.
 */
using System;
using System.ComponentModel;


using QuabeLor.Forms.Common;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using Securities = SecurityNS.Securities;
using QuabeLor.SIGE3.Gestor.Biometria;
using QuabeLor;
using QuabeLor.Forms;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    using Resources = QuabeLor.Resources.Properties.Resources;

    public class lvBTerminal : ListViewer
    {
        public lvBTerminal()
        {
            // InitializeComponent below never creates a container, so components stays null and
            // Dispose skips it.
            this.components = null;
            this.InitializeComponent();
            this.SetViewerType<ivBTerminal>();
            this.Icon = Resources.BioTerminais;
            this.Action = Securities.Sistema.Rede.TerminaisBiometricos;
            this.Title = MioResources.Terminais;

            // These three commands are marked as item commands, and their testers return true only
            // for a non-null terminal.
            AddCommand<BTerminal>(MioResources.ListaTransferencias, Resources.AgendaAssistente, VerTransferencias, VerTransferenciasTeste, false, Securities.Sistema.Rede.TerminaisBiometricos.ActionName).ItemCommand = true;
            AddCommand<BTerminal>(MioResources.ListaLogs, Resources.AssistenteEscaloes, VerLogs, VerLogsTeste, false, Securities.Sistema.Rede.TerminaisBiometricos.ActionName).ItemCommand = true;
            AddCommand<BTerminal>(MioResources.ListaComunicacao, Resources.AssistenteEscaloes, VerComLogs, VerComLogsTeste, false, Securities.Sistema.Rede.TerminaisBiometricos.ActionName).ItemCommand = true;
            // The export is registered under the separate configurations security action, with
            // ExportarTerminalTester as its tester.
            AddCommand<BTerminal>("Exportar Config.", Resources.Up, ExportarTerminal, ExportarTerminalTester, true, Securities.Sistema.Rede.TerminaisBiometricosConfiguracoes.ActionName);
            // The Operacoes button owns its own drop-down. The three AddCommand overloads below
            // place their entries in that drop-down, and the button joins the Tools strip only
            // after they are added.
            dropAlterarPropriedadesButton = new ToolStripDropDownButton();
            dropAlterarPropriedadesButton.Text = MioResources.Operacoes;
            dropAlterarPropriedadesButton.Image = BitmapCache.GetBitmap(Resources.icon_automatico, 0);
            dropAlterarPropriedades = new ToolStripDropDown();
            dropAlterarPropriedadesButton.DropDown = dropAlterarPropriedades;
            AddCommand<BTerminal>(dropAlterarPropriedades,MioResources.ConfiguracaoEventos, Resources.message, VerEventos, false, Securities.Sistema.Rede.TerminaisBiometricos.ActionName);
            AddCommand<BTerminal>(dropAlterarPropriedades, MioResources.ResetTerminal, Resources.BioTerminais, ResetTerminal, true, Securities.Sistema.Rede.TerminaisBiometricos.ActionName);
            AddCommand<BTerminal>(dropAlterarPropriedades, MioResources.GerirRele, Resources.placas, GerirReles, true, Securities.Sistema.Rede.TerminaisBiometricos.ActionName);
            this.Tools.Items.Add(dropAlterarPropriedadesButton);
           
            // AfterShowOK recomputes this the same way, so the New permission is re-evaluated
            // against the license after each of its calls.
            this.CanNew = BTerminal.ValidarLicenca(true);
        }

        private System.ComponentModel.IContainer components;

        public override void AfterShowOK(QuabeLor.Data.IDBEntityBase obj)
        {
            this.CanNew = BTerminal.ValidarLicenca(true);
            base.AfterShowOK(obj);
        }
  
        public bool VerEventos(QuabeLor.Business.Biometria.BTerminal c)
        {
            // The terminal argument is not used; the full event code list opens.
            lvBCodigoTna.ShowAll();
            return true;
        }
        public bool ResetTerminal(QuabeLor.Business.Biometria.BTerminal c)
        {
            // Passes only the terminal ID to BTerminalTransfer.AddReset and returns true whatever
            // that call does.
            BTerminalTransfer.AddReset(c.ID);
            return true;
        }
        public bool GerirReles(QuabeLor.Business.Biometria.BTerminal c)
        {
            // Unlike the other actions, the result comes from the relay dialog instead of a fixed
            // true.
            return frmGestaoRelesBiometria.Run(c);
        }

        public bool VerTransferencias(BTerminal terminal)
        {            
            frmTerminalTransferencias.Run(terminal);
            return true;

        }

        public bool VerTransferenciasTeste(BTerminal c)
        {
            return c != null;
        }
        public bool VerLogs(BTerminal c)
        {
            lvInfoLog.ShowByTerminal(c);
            return true;

        }

        public bool VerLogsTeste(BTerminal c)
        {
            return c != null;
        }

        public bool VerComLogs(BTerminal c)
        {
            lvInfoLogCom.ShowByTerminal(c);
            return true;

        }

        public bool VerComLogsTeste(BTerminal c)
        {
            return c != null;
        }

        public bool VerUtilizadores(BTerminal c)
        {
            Cartoes.lvInfoTerminais.ShowByTerminal(c);
            return true;
        }

        public bool VerUtilizadoresTeste(BTerminal c)
        {
            return c != null;
        }


        private bool ExportarTerminal(BTerminal terminal)
        {
            // Hands only the terminal ID to BTerminalTransfer.InsertAccessGroup and returns true.
            BTerminalTransfer.InsertAccessGroup(terminal.ID);
            return true;
        }

        private bool ExportarTerminalTester(BTerminal terminal)
        {
            // With no BTerminalInfo2 entry for the terminal the tester returns true. With one, it
            // returns Enviado != 0, so Enviado 0 gives false and 1 gives true.
            var config2 = BTerminalInfo2List.SelectByTerminal(terminal);
            if (config2 == null)
                return true;

            return config2.Enviado != 0;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 40);
            this.AddColumn("IP", MioResources.IP, 20);
            this.AddColumn("TipoAsStr", MioResources.Tipo, 20);
            this.AddColumn("Online", MioResources.Ligado, 20);
            this.AddColumn("Atualizado", "Atualizado", 20);
            this.AddColumn("Obs", MioResources.Obs, 20);
            this.AddColumn("EventosRecuperados", "Ev. Recuperados", 20);
            var column7 = this.AddColumn("LastLogPull","Log Pull", 20);
            // The Tag holds a colour function. Its first argument is ignored, and the cell value
            // is unboxed to DateTime, so it must be a non-null DateTime. For example, at 10:00 a
            // value of 09:20 is red and 09:45 is black.
            column7.Tag = column7.Tag = (Func<System.Drawing.Color, Object, Object>)((p, x) => (DateTime)x < DateTime.Now.AddMinutes(-30) ? System.Drawing.Color.Red : System.Drawing.Color.Black);
        }



        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // Opens the full terminal list through the generic ShowAll, typed on this viewer and
            // BTerminalList.
            return lvBTerminal.ShowAll<lvBTerminal, BTerminalList>();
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(885, 54);
            // 
            // Filter
            // 
            this.Filter.Size = new System.Drawing.Size(885, 28);
            // 
            // lvBTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvBTerminal";
            this.Size = new System.Drawing.Size(895, 465);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
  

        #endregion
        private ToolStripDropDown dropAlterarPropriedades;
        private ToolStripDropDownButton dropAlterarPropriedadesButton;

    }
}
