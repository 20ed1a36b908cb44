/*
 * Lets the user choose a turma's disciplines and stores the choice. Run does nothing for a null
 * turma. Otherwise it fills the chooser with the disciplines already linked and with every
 * discipline, and passes the chooser's Result to Actualizar only when the dialog closes with OK.
 * Actualizar first removes the links missing from the result, then adds a link for each chosen
 * discipline not yet linked, so running it twice with the same choice changes nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Horarios;
using QuabeLor.Business.Turmas;
using QuabeLor.Forms;
using R = QuabeLor.Strings.MioResources;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// Escolha das disciplinas de uma turma (gravadas em Turma.Disciplinas só com Ok), como frmHorarioSalas faz com as
    /// salas de um tempo.
    /// </summary>
    public class frmTurmaDisciplina : QuabeLor.Forms.FormBase
    {
        public frmTurmaDisciplina()
        {
            InitializeComponent();
            Text = R.Turma + " - " + R.Disciplinas;
            botCancel.Text = R.Cancel;
            botOk.Text = R.Ok;
        }

        public static void Run(Turma turma)
        {
            if (turma == null) return;

            frmTurmaDisciplina frm = new frmTurmaDisciplina();
            frm.lTurma.Text = turma.DisplayName;

            DisciplinaList escolhidas = new DisciplinaList(turma.Database);
            foreach (TurmaDisciplina td in turma.Disciplinas)
            {
                Disciplina d = Disciplina.GetByID(turma.Database, td.refDisciplina);
                if (d != null) escolhidas.Add(d);
            }
            DisciplinaList todas = new DisciplinaList(turma.Database);
            todas.SelectAll();
            frm.lb.InitLists(escolhidas.AsGeneric, todas.AsGeneric, "Nome", "ID");

            if (frm.ShowDialog() == DialogResult.OK)
                Actualizar(turma, frm.lb.Result);
        }

        /// <summary>
        /// Apaga as ligações às disciplinas que deixaram de estar escolhidas e grava as das novas.
        /// </summary>
        private static void Actualizar(Turma turma, List<object> lista)
        {
            // The loop walks backwards so that RemoveAt(i) does not shift links still to be
            // visited. A link leaves the in-memory list only when its Delete returns true, so a
            // link whose delete fails stays in Turma.Disciplinas.
            for (int i = turma.Disciplinas.Count - 1; i >= 0; i--)
            {
                TurmaDisciplina td = turma.Disciplinas[i];
                if (!lista.Exists(p => (p as Disciplina).ID == td.refDisciplina) && td.Delete())
                    turma.Disciplinas.RemoveAt(i);
            }
            foreach (object o in lista)
            {
                Disciplina d = o as Disciplina;
                if (!turma.Disciplinas.Exists(p => p.refDisciplina == d.ID))
                    turma.AddDisciplina(d);
            }
        }

        private void InitializeComponent()
        {
            this.lTurma = new QuabeLor.Forms.Common.MioLabel();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
            this.SuspendLayout();
            this.lTurma.Location = new System.Drawing.Point(8, 8);
            this.lTurma.Size = new System.Drawing.Size(508, 23);
            this.lTurma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb.Location = new System.Drawing.Point(3, 36);
            this.lb.Size = new System.Drawing.Size(516, 258);
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Location = new System.Drawing.Point(357, 312);
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Positivo;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Location = new System.Drawing.Point(438, 312);
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Negativo;
            this.ClientSize = new System.Drawing.Size(524, 352);
            this.Controls.Add(this.lTurma);
            this.Controls.Add(this.lb);
            this.Controls.Add(this.botOk);
            this.Controls.Add(this.botCancel);
            this.AcceptButton = this.botOk;
            this.CancelButton = this.botCancel;
            this.Name = "frmTurmaDisciplina";
            this.ResumeLayout(false);
        }

        private QuabeLor.Forms.Common.MioLabel lTurma;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioListBoxChoose lb;
    }
}
