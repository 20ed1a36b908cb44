/*
 * Lists rooms with block, room and designation columns and uses ivSalas as the item editor. The
 * constructor adds three commands. The accesses and chart commands act on the selected Sala and
 * take SalasTester as their check. The blocks command opens the lvBlocos list. Each command
 * carries a security action name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Business.Salas;
using QuabeLor.SIGE3.Gestor.Salas.Blocos;
using QuabeLor.Data.Sige3;
using QuabeLor.SIGE3.Gestor.Horarios;

namespace QuabeLor.SIGE3.Gestor.Salas
{
    public class lvSalas : QuabeLor.Forms.NewForms.ListViewer
    {
         private System.ComponentModel.IContainer components = null;

        public lvSalas()
        {
            InitializeComponent();
            SetViewerType<ivSalas>();
            Icon = QuabeLor.Resources.Properties.Resources.Salas;
            Title = MioResources.Salas;

            AddDialogCommand<Sala>(MioResources.Acessos, QuabeLor.Resources.Properties.Resources.icon_acesso, p => lvAcessosSala.ShowBySala(p), SalasTester, SecurityNS.Securities.Acessos.ConsultarAcessos.ActionName);

            AddDialogCommand<Sala>(MioResources.Gráfico, QuabeLor.Resources.Properties.Resources.Horario, s => ShowGrafico(s), SalasTester, SecurityNS.Securities.NotasFaltasHorarios.Horarios.ActionName);

            // This command has no tester and ignores its Sala argument, so it always opens the
            // full block list.
            var x = AddDialogCommand<Sala>(
                MioResources.Blocos,
                QuabeLor.Resources.Properties.Resources.Salas,
                p => QuabeLor.SIGE3.Gestor.Salas.Blocos.lvBlocos.ShowAll(),
                SecurityNS.Securities.Sistema.ConfiguracaoSistema.SalasBlocos.ActionName);
            // ItemCommand is turned off on the returned command, unlike the two commands above.
            x.ItemCommand = false;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The widths 30, 30 and 40 add up to 100.
            this.AddColumn("BlocoNome", MioResources.Bloco, 30);
            this.AddColumn("Sala", MioResources.Sala, 30);
            this.AddColumn("Nome", MioResources.Designacao, 40);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvSalas, SalaList>();
        }

        private DialogResult ShowGrafico(QuabeLor.Business.Salas.Sala s)
        {
            // Passes the room's Horarios collection to the chart form and returns its dialog
            // result.
            return frmHorarioGrafico.Run(s.Horarios);
        }

        private bool SalasTester(QuabeLor.Business.Salas.Sala x)
        {
            // Ignores the Sala argument and looks only at the grid. Zero or one selected rows give
            // true; two or more give false, so with three rows selected both item commands get
            // false.
            if (this.Grid.SelectedRows.Count > 1)
                return false;

            return true;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvSalas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvSalas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
