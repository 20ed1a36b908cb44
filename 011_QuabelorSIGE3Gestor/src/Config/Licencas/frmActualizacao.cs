/*
 * Shows a dialog where the user types a licence update key across four text boxes of up to seven
 * characters each. Text longer than seven characters spills into the next box, so a pasted key
 * spreads over the boxes. Run opens the dialog. On OK it stores the joined text in the key's
 * Actualizacao and calls Update. Before the dialog closes, the OK click handler checks the entered
 * value against the key's own validity check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Licences;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{
    public class frmActualizacao : FormMioBase
    {
        /// <summary>
        /// Per-box character limit; txt_TextChanged moves anything past it into the next box.
        /// </summary>
        private const int MaxChars = 7;

        /// <summary>
        /// The key boxes in left-to-right order; GetNextTxt depends on this order to find the
        /// following box.
        /// </summary>
        private MioTextBox[] TxtControls;
        /// <summary>
        /// Key being edited; the OK handler checks the typed value against it before the dialog
        /// closes.
        /// </summary>
        private LicencaChave _chave;


        public frmActualizacao(LicencaChave chave)
        {
            _chave = chave;
            InitializeComponent();
            // The array is built after InitializeComponent because the boxes only exist from that
            // point.
            TxtControls = new MioTextBox[] { txtChave1, txtChave2, txtChave3, txtChave4 };
            foreach (MioTextBox c in TxtControls)
            {
                c.TextChanged += new EventHandler(txt_TextChanged);
            }
            mioLabel1.Text = MioResources.ChaveActualizacao;
            mioBotao1.Text = MioResources.Ok;
            mioBotao2.Text = MioResources.Cancel;
            this.Text = MioResources.ChaveActualizacao;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            MioTextBox txt = sender as MioTextBox;
            // Setting next.Text fires this same handler for that box, so the split cascades:
            // pasting 20 characters into box 1 leaves 7 there, sends 13 to box 2, which keeps 7
            // and passes 6 to box 3.
            if (txt.Text.Length > MaxChars)
            {
                string val = txt.Text;
                txt.Text = val.Substring(0, MaxChars);

                MioTextBox next = GetNextTxt(txt);
                // In the last box there is no next box, so characters past the limit are dropped.
                if (next != null)
                {
                    next.Text = val.Substring(MaxChars, val.Length - MaxChars);
                    next.Focus();
                    next.Select(0, 0);
                }
            }
        }

        private MioTextBox GetNextTxt(MioTextBox txt)
        {
            List<MioTextBox> list = new List<MioTextBox>(TxtControls);
            int idx = list.IndexOf(txt);
            // Index 3 is the last box; a control not in the array also yields null.
            if (idx == -1 || idx == 3) return null;
            return list[idx + 1];
        }
        public string ChaveInserida
        {
            get
            {
                return txtChave1.Text + txtChave2.Text + txtChave3.Text + txtChave4.Text;
            }
            // Writes only the first box; a long value is then split across the boxes by
            // txt_TextChanged.
            set
            {
                txtChave1.Text = value;
            }
        }
        public static void  Run(LicencaChave chave)
        {
            frmActualizacao diag = new frmActualizacao(chave);
            if (diag.ShowDialog() == DialogResult.OK)
            {
                chave.Actualizacao = diag.ChaveInserida;
                chave.Update();
            }
        }

        private void mioBotao1_Click(object sender, EventArgs e)
        {
            // The entered value is put on the key so IsActualizacaoValid can test it, and the old
            // value is restored on failure.
            string oldVal = _chave.Actualizacao;
            _chave.Actualizacao = ChaveInserida;
            if (!_chave.IsActualizacaoValid())
            {
                _chave.Actualizacao = oldVal;
                MsgBox.Go(MsgTipo.Erro, MioResources.ChaveInvalida, MsgBots.Ok);
                // The button's DialogResult is OK, so resetting to None keeps the dialog open
                // after an invalid key.
                this.DialogResult = DialogResult.None;
            }
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.txtChave4 = new QuabeLor.Forms.Common.MioTextBox();
            this.txtChave3 = new QuabeLor.Forms.Common.MioTextBox();
            this.txtChave2 = new QuabeLor.Forms.Common.MioTextBox();
            this.txtChave1 = new QuabeLor.Forms.Common.MioTextBox();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(183, 14);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(111, 13);
            this.mioLabel1.TabIndex = 19;
            this.mioLabel1.Text = "Chave de Atualização";
            // 
            // txtChave4
            // 
            this.txtChave4.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtChave4.DecimalPlaces = 2;
            this.txtChave4.HasSearchDelay = false;
            this.txtChave4.HourFormat = "HH:MM";
            this.txtChave4.Location = new System.Drawing.Point(334, 52);
            this.txtChave4.MaxLength = 0;
            this.txtChave4.Name = "txtChave4";
            this.txtChave4.Size = new System.Drawing.Size(87, 20);
            this.txtChave4.TabIndex = 17;
            // 
            // txtChave3
            // 
            this.txtChave3.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtChave3.DecimalPlaces = 2;
            this.txtChave3.HasSearchDelay = false;
            this.txtChave3.HourFormat = "HH:MM";
            this.txtChave3.Location = new System.Drawing.Point(239, 52);
            this.txtChave3.MaxLength = 0;
            this.txtChave3.Name = "txtChave3";
            this.txtChave3.Size = new System.Drawing.Size(87, 20);
            this.txtChave3.TabIndex = 16;
            // 
            // txtChave2
            // 
            this.txtChave2.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtChave2.DecimalPlaces = 2;
            this.txtChave2.HasSearchDelay = false;
            this.txtChave2.HourFormat = "HH:MM";
            this.txtChave2.Location = new System.Drawing.Point(144, 52);
            this.txtChave2.MaxLength = 0;
            this.txtChave2.Name = "txtChave2";
            this.txtChave2.Size = new System.Drawing.Size(87, 20);
            this.txtChave2.TabIndex = 15;
            // 
            // txtChave1
            // 
            this.txtChave1.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtChave1.DecimalPlaces = 2;
            this.txtChave1.HasSearchDelay = false;
            this.txtChave1.HourFormat = "HH:MM";
            this.txtChave1.Location = new System.Drawing.Point(49, 52);
            this.txtChave1.MaxLength = 0;
            this.txtChave1.Name = "txtChave1";
            this.txtChave1.Size = new System.Drawing.Size(87, 20);
            this.txtChave1.TabIndex = 14;
            // 
            // mioBotao1
            // 
            this.mioBotao1.ActionType = QuabeLor.Types.Enums.ActionType.Generic;
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Erro;
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(252, 13);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(93, 28);
            this.mioBotao1.TabIndex = 20;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Confirmar;
            this.mioBotao1.UseVisualStyleBackColor = true;
            this.mioBotao1.Click += new System.EventHandler(this.mioBotao1_Click);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.mioBotao2);
            this.mioGroupBox1.Controls.Add(this.mioBotao1);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 101);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(446, 47);
            this.mioGroupBox1.TabIndex = 21;
            this.mioGroupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.ActionType = QuabeLor.Types.Enums.ActionType.Generic;
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Erro;
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(351, 13);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(82, 28);
            this.mioBotao2.TabIndex = 21;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // frmActualizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 160);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.txtChave4);
            this.Controls.Add(this.txtChave3);
            this.Controls.Add(this.txtChave2);
            this.Controls.Add(this.txtChave1);
            this.Name = "frmActualizacao";
            this.Text = "Chave de Atualização";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioTextBox txtChave4;
        private QuabeLor.Forms.Common.MioTextBox txtChave3;
        private QuabeLor.Forms.Common.MioTextBox txtChave2;
        private QuabeLor.Forms.Common.MioTextBox txtChave1;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
    }
}
