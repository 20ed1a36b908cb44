using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// MioListBoxChoose em que a ordem dos escolhidos conta: os botões "Subir"/"Descer" mudam a
    /// posição do item escolhido seleccionado (Result / GetResult devolvem-nos por essa ordem).
    /// </summary>
    public class MioListBoxChooseUpDown : MioListBoxChoose
    {
        public MioListBoxChooseUpDown()
        {
            botoes.Controls.Add(Botao("^", (s, e) => Mover(-1)));
            botoes.Controls.Add(Botao("v", (s, e) => Mover(1)));
        }

        private void Mover(int passo)
        {
            int i = lbEscolhidos.SelectedIndex;
            int j = i + passo;
            if (i < 0 || j < 0 || j >= lbEscolhidos.Items.Count)
                return;
            // Numa lista ordenada a posição é a da ordenação; só se move com Sorted = false.
            if (lbEscolhidos.Sorted)
                return;
            object x = lbEscolhidos.Items[i];
            lbEscolhidos.Items.RemoveAt(i);
            lbEscolhidos.Items.Insert(j, x);
            lbEscolhidos.ClearSelected();
            lbEscolhidos.SelectedIndex = j;
        }
    }
}
