/*
 * Shows the name of a picked user or third party in a read-only box and lets the operator pick
 * another through the dialog behind the "..." button. Tipo decides which of the two the control
 * works with: the third-party kinds read and set Terceiro, the others Utilizador, and the box
 * shows only that one. A completed pick replaces the value and raises UserSelectionChanged; a
 * cancelled pick changes nothing.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Forms.NewForms {
    /// <summary>
    /// Mostra o utilizador (ou o terceiro) escolhido e, pelo botão, abre frmUserPicker para escolher outro.
    /// </summary>
    public class UserPickerControl : UserControl {
        public enum PickerTipo {
            Utilizador,
            UtilizadorOperador,
            Terceiro,
            TerceiroFornecedor,
            /// <summary>
            /// Fornecedor has the same value as TerceiroFornecedor, so it also counts as a
            /// third-party kind in IsTerceiro.
            /// </summary>
            Fornecedor = TerceiroFornecedor
        }

        private readonly TextBox txtNome = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        private readonly Button botEscolher = new Button { Text = "...", Dock = DockStyle.Right, Width = 30 };
        private Utilizador _utilizador;
        private Terceiro _terceiro;

        /// <summary>Depois de escolhido outro utilizador ou terceiro.</summary>
        public event EventHandler UserSelectionChanged;

        public PickerTipo Tipo { get; set; }

        public UserPickerControl() {
            Height = 22;
            Controls.Add(txtNome);
            Controls.Add(botEscolher);
            botEscolher.Click += botEscolher_Click;
        }

        public Utilizador Utilizador {
            get { return _utilizador; }
            set { _utilizador = value; MostrarNome(); }
        }

        public Terceiro Terceiro {
            get { return _terceiro; }
            set { _terceiro = value; MostrarNome(); }
        }

        private bool IsTerceiro {
            get { return Tipo == PickerTipo.Terceiro || Tipo == PickerTipo.TerceiroFornecedor; }
        }

        /// <summary>
        /// Changing Tipo later does not refresh the text; it is only shown again when Utilizador or
        /// Terceiro is set.
        /// </summary>
        private void MostrarNome() {
            txtNome.Text = IsTerceiro ? (_terceiro != null ? _terceiro.DisplayName : "") : (_utilizador != null ? _utilizador.Nome : "");
        }

        private void botEscolher_Click(object sender, EventArgs e) {
            if (IsTerceiro) {
                Terceiro t = frmUserPicker.RunT(Tipo);
                // A null result means nothing was chosen, so the value and the event are left
                // alone.
                if (t == null) return;
                Terceiro = t;
            } else {
                Utilizador u = frmUserPicker.Run(Tipo);
                if (u == null) return;
                Utilizador = u;
            }
            if (UserSelectionChanged != null)
                UserSelectionChanged(this, EventArgs.Empty);
        }
    }
}
