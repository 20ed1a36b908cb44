/*
 * Edits a Formatacao through four text boxes laid out in a two-column table. The setter keeps the
 * result of Clone and fills the boxes, and Ok copies the boxes back and validates, staying open on
 * failure. Insert and Update show the dialog, save the record only after Ok, and then point the
 * Desenho at it through refID. Delete removes several records at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Business;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.DFormatacao
{
    /// <summary>
    /// Janela de uma formatação de um campo do filtro (o campo, o formato com que é escrito, a chave e o filtro),
    /// ligada ao relatório por um desenho do tipo FormatacaoFiltro, como frmDesignLinha.
    /// </summary>
    public class frmDesignFormatacao : FormBase
    {
        private Formatacao _formatacao;
        private readonly TextBox tbCampoFiltro = new TextBox(), tbFormat = new TextBox(), tbCampoChave = new TextBox(), tbFiltro = new TextBox();

        public frmDesignFormatacao()
        {
            var tabela = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            string[] nomes = { MioResources.Campo, MioResources.Formatacao, MioResources.Chave, MioResources.Filtro };
            TextBox[] caixas = { tbCampoFiltro, tbFormat, tbCampoChave, tbFiltro };
            // Row i holds label nomes[i] in column 0 and box caixas[i] in column 1, so both arrays
            // must stay in the same order.
            for (int i = 0; i < caixas.Length; i++)
            {
                tabela.Controls.Add(new Label { Text = nomes[i] + ":", AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                caixas[i].Width = 240;
                tabela.Controls.Add(caixas[i], 1, i);
            }
            MioBotao botOk = new MioBotao { Text = MioResources.Ok, DialogResult = DialogResult.OK, Tipo = MioBotao.Tipos.Ok };
            MioBotao botCancel = new MioBotao { Text = MioResources.Cancel, DialogResult = DialogResult.Cancel, Tipo = MioBotao.Tipos.Cancel };
            // Fixed positions inside the 330×166 client area: Ok spans x 160 to 235 and Cancel 240
            // to 315, both at y 130 to 158.
            botOk.SetBounds(160, 130, 75, 28);
            botCancel.SetBounds(240, 130, 75, 28);
            ClientSize = new System.Drawing.Size(330, 166);
            Controls.AddRange(new Control[] { tabela, botOk, botCancel });
            AcceptButton = botOk;
            CancelButton = botCancel;
            botOk.Click += botOk_Click;
            Text = MioResources.Formatacao;
        }

        public Formatacao Formatacao
        {
            get { return _formatacao; }
            set
            {
                // Edits go to what Clone returns rather than the caller's object, and Update hands
                // it back through rec only after Ok.
                _formatacao = value.Clone();
                tbCampoFiltro.Text = _formatacao.CampoFiltro;
                tbFormat.Text = _formatacao.Format;
                tbCampoChave.Text = _formatacao.CampoChave;
                tbFiltro.Text = _formatacao.Filtro;
            }
        }

        void botOk_Click(object sender, EventArgs e)
        {
            // The boxes are copied before the check so that CanUpdate is called on the typed
            // values. After a failed Ok followed by Cancel, the record keeps the typed text, but
            // Insert and Update save nothing on Cancel.
            _formatacao.CampoFiltro = tbCampoFiltro.Text;
            _formatacao.Format = tbFormat.Text;
            _formatacao.CampoChave = tbCampoChave.Text;
            _formatacao.Filtro = tbFiltro.Text;
            if (!_formatacao.CanUpdate())
            {
                // None cancels the close that the button's OK result would cause, so the fields
                // can be corrected.
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Aviso, _formatacao.ErrorMsg(), MsgBots.Ok);
            }
        }

        /// <summary>
        /// Nova formatação no desenho d (gravada só com Ok); o desenho passa a apontar para ela.
        /// </summary>
        public static Formatacao Insert(Desenho d, Relatorio r)
        {
            if (d == null)
                return null;
            frmDesignFormatacao form = new frmDesignFormatacao();
            form.Formatacao = new Formatacao(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // Insert runs only after Ok, because of short-circuiting. A result of zero or less
            // counts as failure and returns null, leaving the drawing unchanged.
            if (form.ShowDialog() != DialogResult.OK || form.Formatacao.Insert() <= 0)
                return null;
            // Linked only after the record is saved, so refID takes the ID the record holds at
            // that point.
            form.GuardaDesenho(d);
            return form.Formatacao;
        }

        public static bool Update(ref Formatacao rec, ref Desenho d, Relatorio r)
        {
            if (d == null || rec == null)
                return false;
            frmDesignFormatacao form = new frmDesignFormatacao();
            form.Formatacao = rec;
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.Formatacao.Update();
            form.GuardaDesenho(d);
            // rec is replaced only on Ok, so on Cancel the caller keeps its original object.
            rec = form.Formatacao;
            return true;
        }

        void GuardaDesenho(Desenho d)
        {
            d.refID = Formatacao.ID;
            // Besides refID, the drawing is marked not deleted before it is saved.
            d.deleted = Deleteds.no;
            d.Update();
        }

        /// <summary>
        /// Apaga as formatações; devolve as que foram apagadas e avisa das outras.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;
            List<object> apagadas = new List<object>();
            // Every item must be a Formatacao. Only those whose Delete returns true are collected,
            // and CheckErrors gets both the full list and that subset to report the rest.
            foreach (object o in objList)
                if (((Formatacao)o).Delete())
                    apagadas.Add(o);
            GLOBAL.DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_desenhos_, "CampoFiltro", objList, apagadas);
            return apagadas;
        }
    }
}
