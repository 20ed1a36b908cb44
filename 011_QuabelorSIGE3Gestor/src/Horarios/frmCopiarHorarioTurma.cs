/*
 * Runs a modal picker of Turma records and, on confirmation, replaces the entries of a given
 * HorarioList with clones of the chosen Turmas' Horario entries. Run builds the form, fills the
 * list box with all Turmas except the one the current schedule belongs to, and shows the dialog.
 * CopiarHorario then deletes the old entries before inserting the copies. The parent argument
 * decides whether each copy is tied to a Utilizador or to a Turma.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Resources;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Horarios
{
    public class frmCopiarHorarioTurma : Form
    {
        private HorarioList                _hl = null;
        private static frmCopiarHorarioTurma form;
        private MioListBoxChoose lb;
        private MioGroupBox mioGroupBox2;
        protected MioBotao botOk;
        protected MioBotao botCancel;
        private IContainer components = null;

        public frmCopiarHorarioTurma()
        {
            InitializeComponent();

            Text = MioResources.CopiarHorarioTurma;

            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;
        }

        private void InitButtons()
        {
            botOk.Icone = QuabeLor.Resources.Resources.GetIcon("icon_ok");
            botCancel.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
        }

        /// <summary>
        /// Returns false on null input, on Cancel, or when the user declines the overwrite prompt,
        /// and true only after the copy has run. The prompt appears only when the schedule already
        /// has entries.
        /// </summary>
        public static Boolean Run(HorarioList hl, object parent)
        {
            if (hl == null) return false;
            form     = new frmCopiarHorarioTurma();
            form._hl = hl;

            TurmaList tl = new TurmaList(hl.Database);
            tl.SelectAll();

            if (hl.Count > 0)
                tl.RemoveAll(p => p.TurmaID == hl[0].refTurma && hl[0].refTurma > 0);

            // The chosen side starts empty; Turmas are shown by NomeAno and keyed by TurmaID.
            form.lb.InitLists(new List<object>(), tl.AsGeneric, "NomeAno", "TurmaID");

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (hl.Count > 0)
                    if (MsgBox.Go(MsgTipo.Alerta, "O horário atual vai ser apagado. Pretende continuar?", MsgBots.Yes | MsgBots.No) == DialogResult.No) return false;

                form.CopiarHorario(form.lb.Result, parent);
                return true;
            }

            return false;
        }

        private void CopiarHorario(List<object> turmaList, object parent)
        {
            // Old entries go first, so choosing two Turmas leaves the schedule holding the
            // combined entries of both.
            foreach (Horario H in _hl)
            {
                H.Delete();
            }

            foreach (Turma t in turmaList)
            {
                foreach (Horario H in t.Horarios)
                {
                    Horario h = H.Clone();

                    // A Utilizador parent gets copies with refTurma cleared to 0; any other parent
                    // type keeps the clone's references unchanged.
                    if (parent is Utilizador)
                    {
                        h.refUtilizador = ((Utilizador)parent).ID;
                        h.refTurma = 0;
                        
                    }
                    else if(parent is Turma)
                        h.refTurma = ((Turma)parent).ID;
                    
                    h.Insert();
                }
            }
            
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb
            // 
            this.lb.Location = new System.Drawing.Point(12, 36);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(516, 245);
            this.lb.Sorted = true;
            this.lb.TabIndex = 0;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(12, 287);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(514, 46);
            this.mioGroupBox2.TabIndex = 3;
            this.mioGroupBox2.TabStop = false;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = ((long)(0));
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.ImagemTexto;
            this.botOk.Hash = "Ok";
            this.botOk.Icone = null;
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(351, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 1;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Primario;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.ImagemTexto;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = null;
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(432, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 2;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Secundario;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // frmCopiarHorarioTurma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 345);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCopiarHorarioTurma";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmCopiarHorarioTurma";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
