/*
 * Applies one batch change to every user row selected in a grid: it can set the class-timetable
 * flag, and add or remove one class and one group for each user. The constructor loads all groups
 * and classes, sorts them in natural order into the two combo boxes, and binds the timetable
 * editor to a blank UtilizadorAnoLectivo. botOK_Click then walks the stored rows in order and
 * updates the progress bar and name label for each user. The check boxes enable the combos and
 * also decide which changes are applied.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business.Turmas;

using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Resources;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Strings;
using QuabeLor.Utils;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public partial class frmUsersGroupsAndClasses : Form
    {
        /// <summary>
        /// Rows handed in by the caller. Each row's DataBoundItem must be a UtilizadorInfo, or the
        /// cast in botOK_Click gives null and the loop throws.
        /// </summary>
        protected DataGridViewSelectedRowCollection Selecionados;

        public frmUsersGroupsAndClasses(DataGridViewSelectedRowCollection Selecteds)
        {
            InitializeComponent();

            Selecionados = Selecteds;

            NaturalComparer comparer = new NaturalComparer();

            // NaturalComparer on DisplayName puts, for example, "2" before "10", where plain text
            // order would put "10" first.
            UtilizadorGrupoList tt = UtilizadorGrupoList.SelectAll(Sige3AppBase.Database);
            (tt).Sort((u, t) =>
                comparer.Compare(((DBEntityBase<QuabeLor.Data.Sige3.Sige3Database>)u).DisplayName,
                                 ((DBEntityBase<QuabeLor.Data.Sige3.Sige3Database>)t).DisplayName));

            TurmaList t1 = TurmaList.SelectAll(Sige3AppBase.Database);
            (t1).Sort((u, t) => comparer.Compare(((DBEntityBase<QuabeLor.Data.Sige3.Sige3Database>)u).DisplayName,
                                               ((DBEntityBase<QuabeLor.Data.Sige3.Sige3Database>)t).DisplayName));

            cmbGrupo.DataSource = tt;
            cmbGrupo.DisplayMember = "Nome";
            cmbGrupo.ValueMember = "UtilizadorGrupoID";
            cmbTurma.DataSource = t1;
            cmbTurma.DisplayMember = "NomeAno";
            cmbTurma.ValueMember = "TurmaID";
            Icon = QuabeLor.Resources.Resources.GetIcon("turmas_grupos");

            lblEntityName.Text = MioResources.Utilizador;
            botOK.Text = MioResources.Ok;
            botCancel.Text = MioResources.Cancel;
            chkGrupo.Text = MioResources.Grupo;
            chkTurma.Text = MioResources.Turma;

            cmbGrupo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            cmbTurma.SearchCriteriaSTR = MioResources.CriterioPesquisa_;

            rdbAdd.Text = MioResources.Adicionar;
            rdbRemove.Text = MioResources.Remover;

            Text = MioResources.GruposTurmas;

            // The editor only edits this unsaved blank object. botOK_Click reads its Value and
            // copies it onto each selected user's own UtilizadorAnoLectivo.
            ckHorarioTurma.Object = new UtilizadorAnoLectivo(Sige3AppBase.Database);
            ckHorarioTurma.PropertyName = "UsaHorarioTurma";
        }

        private void chkGrupo_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts both combos disabled, so a combo can be used only while its box
            // is ticked.
            cmbGrupo.Enabled = chkGrupo.Checked;
        }

        private void chkTurma_CheckedChanged(object sender, EventArgs e)
        {
            cmbTurma.Enabled = chkTurma.Checked;
        }

        private void botOK_Click(object sender, EventArgs e)
        {

            Progress.Maximum = Selecionados.Count;

            foreach (DataGridViewRow ui in Selecionados)
            {
                Utilizador u = (ui.DataBoundItem as UtilizadorInfo).Utilizador;

                // Active means the user chose to change the flag. Otherwise each user's flag is
                // left as it is.
                if (ckHorarioTurma.Active)
                {
                    u.UtilizadorAnoLectivo.UsaHorarioTurma = (bool)ckHorarioTurma.Value;
                    u.Update();
                    if (!u.Update())
                    {
                        // Stops at the first failed save. Earlier users keep their changes, this
                        // user's class and group changes are skipped, and the success message is
                        // not shown.
                        MsgBox.Go(MsgTipo.Erro, MioResources.ErroActualizarDadosUtilizador_ + u.ErrorMsg(), MsgBots.Ok);
                        return;
                    }
                }

                if (chkTurma.Checked && cmbTurma.SelectedItem != null)
                {
                    // rdbAdd and rdbRemove share groupBox1, so an unchecked Add means Remove. The
                    // same choice drives both the class change and the group change.
                    if (rdbAdd.Checked)
                        u.Turmas.AddTurma(cmbTurma.SelectedItem as Turma);
                    else
                        u.Turmas.RemoveTurma(cmbTurma.SelectedItem as Turma);
                }

                if (chkGrupo.Checked && cmbGrupo.SelectedItem != null)
                {
                    if (rdbAdd.Checked)
                        u.Grupos.AddGrupo(cmbGrupo.SelectedItem as UtilizadorGrupo);
                    else
                        u.Grupos.RemoveGrupo(cmbGrupo.SelectedItem as UtilizadorGrupo);
                }

                // Maximum equals the row count, so Value reaches Maximum on the last row. DoEvents
                // lets the bar and label repaint during this loop.
                Progress.Value++;
                lblCurrentEntity.Text = u.Nome;
                Application.DoEvents();
            }

            MsgBox.Go(MsgTipo.Sucesso, MioResources.AlteracaoConcluida, MsgBots.Ok);
        }

        private void frmUsersGroupsAndClasses_Load(object sender, EventArgs e)
        {

        }

    }
}
