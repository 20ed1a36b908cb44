/*
 * A dialog that attaches one chosen escalão, with one price, to every line of a schedule product
 * list. The escalão combo is filled at construction. Run shows the form modally and calls
 * Processar only after the user confirms with OK. Processar then reads the combo and price box of
 * the closed form and saves one EncomendaScheduleEscalao record per non-null line.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Escaloes;
using QuabeLor.Sige3.Encomendas;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Books.Schedule.Escaloes
{
    public partial class frmAssistenteEscalao :  Form
    {
        /// <summary>
        /// Lines passed to the constructor; they are read only inside Processar.
        /// </summary>
        private EncomendaScheduleProdutoList _lista;

        public frmAssistenteEscalao(EncomendaScheduleProdutoList lista)
        {
            InitializeComponent();
            InitCombo();

            _lista = lista;

            this.cbEscalao.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            this.mioLabel1.Text = MioResources.Precos;
            this.mioLabel8.Text = MioResources.Escalao;
            this.botOk.Text = MioResources.Ok;
            this.botCancel.Text = MioResources.Cancel;
            this.Text = MioResources.AssistenteEscalao;
        }

        /// <summary>
        /// Loads every escalão and binds it with Nome as both value and display. SelectedItem is
        /// therefore a list row, whose ID Processar stores.
        /// </summary>
        private void InitCombo()
        {
            EscalaoList lst = new EscalaoList(Sige3AppBase.Database);
            lst.SelectAll();
            cbEscalao.ValueMember = "Nome";
            cbEscalao.DisplayMember = "Nome";
            cbEscalao.DataSource = lst;
        }

        private void Processar()
        {
            EncomendaScheduleProduto linha;
            EncomendaScheduleEscalao escalao;
            // The selection is read once before the loop, so every line receives the same escalão.
            // The cast expects the combo's items to be dbEscalao rows.
            dbEscalao item = (dbEscalao)cbEscalao.SelectedItem;
            try
            {
                for (int i = 0; i < _lista.Count; i++)
                {
                    linha = _lista[i];
                    if (linha != null)
                    {
                        // For each line, the record is created and inserted as a temporary row
                        // first, then its fields are set and Update saves them.
                        escalao = new EncomendaScheduleEscalao(Sige3AppBase.Database);
                        escalao.InsertTemp();
                        escalao.deleted = Deleteds.NotDeleted;
                        escalao.refEncomendaScheduleProduto = linha.ID;
                        escalao.refEscalao = item.ID;
                        escalao.NeedReuqrimento = false;
                        // The price text is parsed again on each pass, but it is the same value
                        // for every line.
                        escalao.Preco = QuabeLor.MioConv.ToDecimal(this.tbPreco.Text);
                        escalao.Update();

                    }
                }
                // The success message appears once, after all lines are processed.
                MsgBox.Go(MsgTipo.ON, MioResources.ProcessamentoEfectuado, MsgBots.Ok);
            }
            catch (Exception ex)
            {
                // Any exception ends the loop and shows its message. Records updated before the
                // failure are not undone here.
                MsgBox.Go(MsgTipo.ERROR, ex.Message, MsgBots.Ok);
            }
        }

        public static DialogResult Run(EncomendaScheduleProdutoList lista)
        {
            frmAssistenteEscalao ret = new frmAssistenteEscalao(lista);
            DialogResult result = (DialogResult)ret.ShowDialog();
            // Cancel or closing the window skips processing, and the dialog result is returned in
            // every case.
            if (result == DialogResult.OK) ret.Processar();
            return result;
        }
    }
}
