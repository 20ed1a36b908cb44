/*
 * Wraps ucDesignImagem in a dialog whose Ok validates the DesignImagem held by that control.
 * Insert and Update show it for a Desenho of a report. After Ok they save the image, copy its
 * position, ID and local type onto the Desenho, and rewrite its group links through
 * frmDesignLinha.GuardaListaGrupos. Delete removes several images at once.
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

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Imagens
{
    /// <summary>
    /// Janela de uma imagem do desenho de um relatório (ucDesignImagem com Ok e Cancelar), como frmEspacamento.
    /// </summary>
    public class frmDesignImagem : FormBase
    {
        private ucDesignImagem ucDesignImagem1;
        private MioBotao botOk;
        private MioBotao botCancel;

        public frmDesignImagem()
        {
            ucDesignImagem1 = new ucDesignImagem();
            ucDesignImagem1.Location = new System.Drawing.Point(1, 2);
            botOk = new MioBotao { Text = MioResources.Ok, DialogResult = DialogResult.OK, Tipo = MioBotao.Tipos.Ok };
            botCancel = new MioBotao { Text = MioResources.Cancel, DialogResult = DialogResult.Cancel, Tipo = MioBotao.Tipos.Cancel };
            // The buttons follow the control's size. With Right 400 and Bottom 300, y is 308, Ok
            // starts at x 240, Cancel at 320, and the client area is 404×344.
            int y = ucDesignImagem1.Bottom + 8;
            botOk.SetBounds(ucDesignImagem1.Right - 160, y, 75, 28);
            botCancel.SetBounds(ucDesignImagem1.Right - 80, y, 75, 28);
            ClientSize = new System.Drawing.Size(ucDesignImagem1.Right + 4, y + 36);
            Controls.AddRange(new Control[] { ucDesignImagem1, botOk, botCancel });
            AcceptButton = botOk;
            CancelButton = botCancel;
            botOk.Click += botOk_Click;
            Text = MioResources.Imagem;
        }

        void botOk_Click(object sender, EventArgs e)
        {
            if (!DesignImagem.CanUpdate())
            {
                // None keeps the dialog open so the image can be corrected.
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Aviso, DesignImagem.ErrorMsg(), MsgBots.Ok);
            }
        }

        public DesignImagem DesignImagem
        {
            get { return ucDesignImagem1.DesignImagem; }
            set { ucDesignImagem1.DesignImagem = value; }
        }

        /// <summary>
        /// Nova imagem no desenho d: gravada como temporária, apagada se se cancelar; com Ok fica a imagem do desenho.
        /// </summary>
        public static DesignImagem Insert(Desenho d, Relatorio r)
        {
            if (d == null)
                return null;
            frmDesignImagem form = new frmDesignImagem();
            // The image is saved as temporary before the control gets the report and drawing, so
            // even a cancelled Insert leaves a record that must be removed.
            form.DesignImagem.InsertTemp();
            form.ucDesignImagem1.SetRelatorioDesenho(r, d);
            if (form.ShowDialog() != DialogResult.OK)
            {
                // Cancel, or closing the window, deletes the temporary record and returns null.
                form.DesignImagem.Delete();
                return null;
            }
            // After Ok the record is marked not deleted and saved before GuardaDesenho reads its
            // ID.
            form.DesignImagem.deleted = Deleteds.no;
            form.DesignImagem.Update();
            form.GuardaDesenho(d);
            return form.DesignImagem;
        }

        public static bool Update(ref DesignImagem rec, ref Desenho d, Relatorio r)
        {
            if (d == null || rec == null)
                return false;
            frmDesignImagem form = new frmDesignImagem();
            form.DesignImagem = rec;
            form.ucDesignImagem1.SetRelatorioDesenho(r, d);
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.DesignImagem.Update();
            form.GuardaDesenho(d);
            // rec changes only after Ok.
            rec = form.DesignImagem;
            return true;
        }

        void GuardaDesenho(Desenho d)
        {
            // Besides the ID, the drawing takes the before/after choice and TipoLocal from the
            // dialog and is saved. Only after that does it get its group links.
            d.PosicaoAntes = ucDesignImagem1.MostraAntes;
            d.refID = DesignImagem.ID;
            d.TipoLocal = DesignImagem.TipoLocal;
            d.deleted = Deleteds.no;
            d.Update();
            Linhas.frmDesignLinha.GuardaListaGrupos(d, ucDesignImagem1.DesenhoGrupoList);
        }

        /// <summary>
        /// Apaga as imagens; devolve as que foram apagadas e avisa das outras.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;
            List<object> apagadas = new List<object>();
            // Every item must be a DesignImagem. Only those whose Delete returns true are
            // returned, and CheckErrors gets both lists to report the rest.
            foreach (object o in objList)
                if (((DesignImagem)o).Delete())
                    apagadas.Add(o);
            GLOBAL.DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_DesignImagens_, "Nome", objList, apagadas);
            return apagadas;
        }
    }
}
