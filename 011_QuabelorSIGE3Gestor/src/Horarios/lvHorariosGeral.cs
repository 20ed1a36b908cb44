/*
 * Lets the user pick one turma or user that has a horário and then opens lvHorarios for that
 * choice. The list holds one entry per distinct turma or user, shown in a single TurmaVSUtilizador
 * column.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Horarios
{
    public partial class lvHorariosGeral : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvHorariosGeral()
            : base()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.NotasFaltasHorarios.Horarios;
            this.Icon = QuabeLor.Resources.Properties.Resources.Horario;

            this.Title = QuabeLor.Strings.MioResources.Horarios;

            btnAcrescentar.Visible = false;
            btnApagar.Visible = false;
            btnSelect.Visible = false;
            btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            btnAlterar.Text = QuabeLor.Strings.MioResources.Alterar;
            btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("TurmaVSUtilizador", QuabeLor.Strings.MioResources.Turmas_ou_Utilizadores_com_horario, 100);
        }

        public static DialogResult ShowDistinctTurmasUtilizadores()
        {
            QuabeLor.Business.Utilizadores.Horarios.HorarioList l = new QuabeLor.Business.Utilizadores.Horarios.HorarioList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            l.SelectDistinctTurmasUtilizadores();
            QuabeLor.Business.Utilizadores.Horarios.Horario h = ShowSelect<lvHorariosGeral, QuabeLor.Business.Utilizadores.Horarios.Horario>(l);

            // A Horario with a Turma opens that turma's horário editable; otherwise it goes to
            // ShowByUser, which may still switch to the turma view or return Cancel for a null
            // user.
            if (h != null)
            {
                if (h.Turma != null)
                {
                    return QuabeLor.SIGE3.Gestor.Horarios.lvHorarios.ShowByTurma(h.Turma);
                }
                else
                {
                    return QuabeLor.SIGE3.Gestor.Horarios.lvHorarios.ShowByUser(h.Utilizador);
                }
            }

            // None means nothing was picked, distinct from the Cancel that ShowByUser gives for a
            // null user.
            return DialogResult.None;
        }


    }
}
