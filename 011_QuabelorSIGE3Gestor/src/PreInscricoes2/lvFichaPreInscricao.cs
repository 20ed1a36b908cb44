/*
 * Lists pre-registered people (PIUtilizador) with number, name, grade, school year and state
 * columns, and offers commands whose availability depends on each person's Estado. Desistir and
 * Seleccionar each insert a PIHistorico entry carrying the new state, the person's school year and
 * grade, and the current time, then update the person. Reading the list and successful deletes are
 * logged through RegistoAcessoInformacaoHelper.
 */
using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.ActivityLogs;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PIHistoricos;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas;
using QuabeLor.Security;
using QuabeLor.Strings;
using ICSharpCode.SharpZipLib.Zip;
using QuabeLor.Sige3;
using System.Drawing;
using BusinessLayer.ViewModels;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public class lvFichaPreInscricao : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvFichaPreInscricao()
        {
            components = null;
            InitializeComponent();

            SetViewerType<ivFichaPreInscricao>();
            Action = SecurityNS.Securities.Utilizadores.PreInscricoes.PreInscritos;

            Title = MioResources.PreInscritos;

            Command<PIUtilizador> cIncrever = AddDialogCommand<PIUtilizador>(MioResources.Inscrever, null, ivPassarParaAluno.Run, "", "");
            // Enrolling is refused only for people in Nao_Aceite or Desistiu; every other state
            // may run it.
            cIncrever.CanRun = p => p.Estado != PIEstados.Nao_Aceite && p.Estado != PIEstados.Desistiu;

            AddDialogCommand<PIUtilizador>(MioResources.Historico, null, lvPIHistorico.ShowByUser, "", "");
            AddCommand<PIUtilizador>(MioResources.Desistiu, null, Desistir, p => p.Estado != PIEstados.Desistiu, "", "");
            AddCommand<PIUtilizador>(MioResources.Seleccionar, null, Seleccionar, p => p.Estado == PIEstados.Inscrito || p.Estado == PIEstados.Renovado, "", "");
            // Unlike the other predicates this one accepts a null person, and the handler works on
            // the whole grid selection instead of one item.
            Command<PIUtilizador> cIMprimir = AddCommand<PIUtilizador>(MioResources.ImprimirCarta, null, ImprimirCarta, p => p == null || p.Estado != PIEstados.Desistiu , "", "");
            cIMprimir.ItemCommand = false;
            Command<PIUtilizador> cCmd = AddDialogCommand<PIUtilizador>(MioResources.RenovarInscricao, null, frmRenovar.Run, "", "");
            // Renewal is allowed from Desistiu, Renovado, Inscrito or Aceite; Nao_Aceite and any
            // other state are excluded.
            cCmd.CanRun = p => p.Estado == PIEstados.Desistiu || p.Estado == PIEstados.Renovado || p.Estado == PIEstados.Inscrito || p.Estado == PIEstados.Aceite;

            CanDelete = false;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string colunaselected = "";
            // With a column selected the logged text is the header, then " = ", then the search
            // string, so a column headed X searched for "abc" logs "X = abc"; otherwise it stays
            // empty.
            if (this.Grid.SelectedColumns.Count >0)
            {
                colunaselected = this.Grid.SelectedColumns[0].HeaderText + " = " + Grid.SearchDisplay.ShearchString ;
            }
            RegistoAcessoInformacaoHelper.LogRead<PIUtilizador>(ActivityType.Preencher_formulario, colunaselected,null);
            
        }
        public override bool Apagar(IDBEntityBase item)
        {
            bool r = base.Apagar(item);
            // Only a successful delete is logged, and the item is passed as PIUtilizador, so any
            // other entity type reaches the log as null.
            if (r)
            {
                RegistoAcessoInformacaoHelper.LogDelete<PIUtilizador>(item as PIUtilizador);
            }

            return r;
        }
        public bool ImprimirCarta(PIUtilizador ut)
        {
           // Builds the print run from the grid's current selection and returns true whatever
           // happens in the dialog.
           PIUtilizadorList sel = Grid.GetSelectionAs<PIUtilizadorList>();
            frmImprimirCarta.Run(sel);
            return true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("NumeroOrdemAsStr", MioResources.Numero, 10);
            AddColumn("Nome", MioResources.Nome, 50);
            AddColumn("AnoEscolaridadeAsStr", MioResources.Ano, 10);
            AddColumn("AnoLectivoAsStr", MioResources.AnoLectivo, 10);
            AddColumn<PIEstados>("Estado", MioResources.Estado, 20, PIUtilizador.Format);

        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvFichaPreInscricao, PIUtilizadorList>();
        }

        public bool Desistir(PIUtilizador utilizador)
        {
            // The state changes in memory first, but the person row is written only after the
            // history insert, and the returned value reflects the person update alone.
            utilizador.Estado = PIEstados.Desistiu;
            PIHistorico nh = new PIHistorico(Sige3AppBase.Database);
            nh.refAnoLectivo = utilizador.refAnoLectivo;
            nh.refAnoEscolar = utilizador.refAnoEscolaridade;
            nh.Estado = PIEstados.Desistiu;
            nh.Data = Sige3AppBase.Now;
            nh.refPIUtilizador = utilizador.ID;
            nh.Insert();

            return utilizador.Update();
        }

        public bool Seleccionar(PIUtilizador utilizador)
        {
            // Same sequence as Desistir but recording Aceite; the list offers it only for people
            // in Inscrito or Renovado.
            utilizador.Estado = PIEstados.Aceite;
            PIHistorico nh = new PIHistorico(Sige3AppBase.Database);
            nh.refAnoLectivo = utilizador.refAnoLectivo;
            nh.refAnoEscolar = utilizador.refAnoEscolaridade;
            nh.Estado = PIEstados.Aceite;
            nh.Data = Sige3AppBase.Now;
            nh.refPIUtilizador = utilizador.ID;
            nh.Insert();

            return utilizador.Update();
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
            // 
            // lvFichaPreInscricao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvFichaPreInscricao";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
