/*
 * Dialog that sets the Ativo flag of the selected RefeicaoAgenda items to the chosen radio option
 * and saves each one when Ok is clicked; Run decides whether to show it.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda
{
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Sige3.Refeicoes;

    public partial class FrmAgendaAlteraDisponibilidade : Dialog
    {
        public List<RefeicaoAgenda> RefeicaoAgendas { get; set; }
        public FrmAgendaAlteraDisponibilidade(IList selected)
        {
            InitializeComponent();
            // Copies the items into a new list; Cast throws if any element is not a
            // RefeicaoAgenda.
            RefeicaoAgendas = new List<RefeicaoAgenda>(System.Linq.Enumerable.Cast<RefeicaoAgenda>(selected));
        }
        public static System.Windows.Forms.DialogResult Run(IList selected, RefeicaoAgenda t1)
        {
            // The dialog opens only when t1 is null or at index 0 of selected; any other t1,
            // including one absent from the list (IndexOf gives -1), returns OK without changes.
            if ((t1 != null && selected.IndexOf(t1) != 0)) return System.Windows.Forms.DialogResult.OK;
            var f = new FrmAgendaAlteraDisponibilidade(selected);
            return f.ShowDialog();
        }

        public int Processado { get; set; }

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            foreach (var a in RefeicaoAgendas)
            {
                // Disponível checked gives Ativo true and Indisponível gives false; every item is
                // saved before OK is set.
                a.Ativo = rbDisponivel.Checked;
                a.UpdateOrInsert();
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
