/*
 * The same dialog and the same Insert, Update and Delete flow as the image form, but for a
 * DesignLinha edited through ucDesignLinha. It also holds GuardaListaGrupos, shared by both forms,
 * which makes the drawing's stored group links match the groups chosen in the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Linhas
{
    /// <summary>
    /// Janela de uma linha do desenho de um relatório (ucDesignLinha com Ok e Cancelar), como frmEspacamento.
    /// </summary>
    public class frmDesignLinha : FormBase
    {
        private ucDesignLinha ucDesignLinha1;
        private MioBotao botOk;
        private MioBotao botCancel;

        public frmDesignLinha()
        {
            ucDesignLinha1 = new ucDesignLinha();
            ucDesignLinha1.Location = new System.Drawing.Point(1, 2);
            botOk = new MioBotao { Text = MioResources.Ok, DialogResult = DialogResult.OK, Tipo = MioBotao.Tipos.Ok };
            botCancel = new MioBotao { Text = MioResources.Cancel, DialogResult = DialogResult.Cancel, Tipo = MioBotao.Tipos.Cancel };
            // With the control at Right 500 and Bottom 200, the buttons sit at y 208 and x 340 and
            // 420, in a 504×244 client area.
            int y = ucDesignLinha1.Bottom + 8;
            botOk.SetBounds(ucDesignLinha1.Right - 160, y, 75, 28);
            botCancel.SetBounds(ucDesignLinha1.Right - 80, y, 75, 28);
            ClientSize = new System.Drawing.Size(ucDesignLinha1.Right + 4, y + 36);
            Controls.AddRange(new Control[] { ucDesignLinha1, botOk, botCancel });
            AcceptButton = botOk;
            CancelButton = botCancel;
            botOk.Click += botOk_Click;
            Text = MioResources.Linha;
        }

        void botOk_Click(object sender, EventArgs e)
        {
            if (!DesignLinha.CanUpdate())
            {
                // None keeps the dialog open after the warning.
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Aviso, DesignLinha.ErrorMsg(), MsgBots.Ok);
            }
        }

        public DesignLinha DesignLinha
        {
            get { return ucDesignLinha1.DesignLinha; }
            set { ucDesignLinha1.DesignLinha = value; }
        }

        /// <summary>
        /// Nova linha no desenho d: gravada como temporária, apagada se se cancelar; com Ok fica a linha do desenho.
        /// </summary>
        public static DesignLinha Insert(Desenho d, Relatorio r)
        {
            if (d == null)
                return null;
            frmDesignLinha form = new frmDesignLinha();
            // Saved as temporary first; every outcome other than Ok deletes it again.
            form.DesignLinha.InsertTemp();
            form.ucDesignLinha1.SetRelatorioDesenho(r, d);
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.DesignLinha.Delete();
                return null;
            }
            // Marked not deleted and saved before GuardaDesenho reads its ID.
            form.DesignLinha.deleted = Deleteds.no;
            form.DesignLinha.Update();
            form.GuardaDesenho(d);
            return form.DesignLinha;
        }

        public static bool Update(ref DesignLinha rec, ref Desenho d, Relatorio r)
        {
            if (d == null || rec == null)
                return false;
            frmDesignLinha form = new frmDesignLinha();
            form.DesignLinha = rec;
            form.ucDesignLinha1.SetRelatorioDesenho(r, d);
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.DesignLinha.Update();
            form.GuardaDesenho(d);
            rec = form.DesignLinha;
            return true;
        }

        void GuardaDesenho(Desenho d)
        {
            // The drawing takes the before/after choice, the line's ID and its TipoLocal.
            d.PosicaoAntes = ucDesignLinha1.MostraAntes;
            d.refID = DesignLinha.ID;
            d.TipoLocal = DesignLinha.TipoLocal;
            d.deleted = Deleteds.no;
            d.Update();
            // Groups are rewritten after d.Update, using the list the control holds.
            GuardaListaGrupos(d, ucDesignLinha1.DesenhoGrupoList);
        }

        /// <summary>
        /// Os grupos do desenho passam a ser os de dgl: apaga as ligações aos que lá não estão e grava as novas.
        /// </summary>
        internal static void GuardaListaGrupos(Desenho d, DesenhoGrupoList dgl)
        {
            // Walks backwards because items are removed from d.Grupos by index. Going forward
            // would skip the entry that follows each removal.
            for (int i = d.Grupos.Count - 1; i >= 0; i--)
            {
                if (dgl.IndexOfGrupo(d.Grupos[i].ID) == -1)
                {
                    // Expects each group in d.Grupos to have its link in d.DesenhoGrupos. The link
                    // is marked deleted and saved, then dropped from both lists so they stay in
                    // step.
                    int index = d.DesenhoGrupos.IndexOfGrupo(d.Grupos[i].ID);
                    d.DesenhoGrupos[index].deleted = Deleteds.yes;
                    d.DesenhoGrupos[index].Update();
                    d.DesenhoGrupos.RemoveAt(index);
                    d.Grupos.RemoveAt(i);
                }
            }
            // Checked against d.Grupos after the removals. For example, with A and B stored and B
            // and C chosen, A's link is deleted, B is left alone, and only C's entry is inserted.
            for (int i = 0; i < dgl.Count; i++)
                if (d.Grupos.IndexOfID(dgl[i].refGrupoID) == -1)
                    dgl[i].Insert();
        }

        /// <summary>
        /// Apaga as linhas; devolve as que foram apagadas e avisa das outras.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;
            List<object> apagadas = new List<object>();
            // Every item must be a DesignLinha. Deleted ones are returned, and CheckErrors gets
            // both lists to report the rest.
            foreach (object o in objList)
                if (((DesignLinha)o).Delete())
                    apagadas.Add(o);
            GLOBAL.DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_DesignLinhas_, "Nome", objList, apagadas);
            return apagadas;
        }
    }
}
