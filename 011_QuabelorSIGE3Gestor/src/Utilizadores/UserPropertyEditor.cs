/*
 * Applies one set of property values to every user row selected in a grid, as a dialog. On OK,
 * each top-level control is passed to SetValues, which walks down through the group boxes and
 * copies each Active PropertyEditor's value onto the user. The seven alternative-tier weekday
 * flags are copied separately, then the user is saved and the progress bar advances. The
 * parameterless constructor builds the controls and swaps designer texts for resource strings. The
 * row-collection constructor chains to it and stores the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.PropertyEditor;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class UserPropertyEditor : Form
    {
        #region Quick Ref
        #region attributes
        /// <summary>
        /// Assigned only by the row-collection constructor. Each row's DataBoundItem is expected to
        /// be a UtilizadorInfo.
        /// </summary>
        private System.Windows.Forms.DataGridViewSelectedRowCollection Selecionados = null;
        private PropertyEditor chkSaidaLivre;
        private PropertyEditor chkSaidaHoraAlmoco;
        private MioGroupBox mioGroupBox1;
        private PropertyEditor chkSaidaEmFuros;
        private MioGroupBox mioGroupBox2;
        private PropertyEditor cmbTurno;
        private PropertyEditor cmbRefeitorio;
        private PropertyEditor cmbRefeicoesMultiplas;
        private MioGroupBox mioGroupBox3;
        private PropertyEditor cmbEscalao;
        private PropertyEditor cmbEscalaoALternativo;
        private MioCheckBox chkEscalao2Dom;
        private MioCheckBox chkEscalao2Sab;
        private MioCheckBox chkEscalao2Sex;
        private MioCheckBox chkEscalao2Qui;
        private MioCheckBox chkEscalao2Qua;
        private MioCheckBox chkEscalao2Ter;
        private MioCheckBox chkEscalao2Seg;
        private MioGroupBox mioGroupBox4;
        private MioBotao botOK;
        private MioBotao mioBotao2;
        private MioProgressBar Progress;
        private MioLabel mioLabel1;
        private MioLabel lblCurrentUser;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region methods
        /// <summary>
        /// The button's DialogResult is OK, so a modal dialog closes once this handler returns.
        /// </summary>
        private void botOK_Click(object sender, EventArgs e)
        {
            try
            {
                var cont = 0;
                // Maximum equals the row count, so the bar is full after the last row. With 3
                // rows, Value goes 1, 2, 3.
                Progress.Maximum = Selecionados.Count;
                foreach (DataGridViewRow r in Selecionados)
                {
                    // If the bound item is not a UtilizadorInfo, the as-cast yields null and the
                    // exception lands in the catch below. That stops the remaining rows, while
                    // rows already handled stay saved.
                    var ut = ((r.DataBoundItem as QuabeLor.Business.UtilizadorInfos.UtilizadorInfo).Utilizador);
                    foreach (Control c in this.Controls)
                    {
                        SetValues(ut, c);
                    }

                    // The weekday boxes are plain MioCheckBox controls, not PropertyEditors, so
                    // SetValues never writes them. They are copied only when the alternative-tier
                    // editor is Active.
                    if (cmbEscalaoALternativo.Active)
                    {
                        ut.UtilizadorAnoLectivo.Escalao2Dom = chkEscalao2Dom.Checked;
                        ut.UtilizadorAnoLectivo.Escalao2Qua = chkEscalao2Qua.Checked;
                        ut.UtilizadorAnoLectivo.Escalao2Qui = chkEscalao2Qui.Checked;
                        ut.UtilizadorAnoLectivo.Escalao2Sab = chkEscalao2Sab.Checked;
                        ut.UtilizadorAnoLectivo.Escalao2Seg = chkEscalao2Seg.Checked;
                        ut.UtilizadorAnoLectivo.Escalao2Sex = chkEscalao2Sex.Checked;
                        ut.UtilizadorAnoLectivo.Escalao2Ter = chkEscalao2Ter.Checked;
                    }
                    // Each user is saved as soon as it is processed, so the batch is not
                    // all-or-nothing.
                    ut.Update();
                    cont++;
                    Progress.Value = cont;
                    // Pumps the message queue so the progress bar repaints while this loop holds
                    // the UI thread.
                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {

                MsgBox.Go(MsgTipo.Error, MioResources.OcorreuUmErro + ":\r\n" + ex.ToString(), MsgBots.Ok);
            }
            // This sits outside the try, so after an error the user sees the error box and then
            // the completion box.
            MsgBox.Go(MsgTipo.Info, MioResources.AlteracaoConcluida, MsgBots.Ok);
        }

        /// <summary>
        /// Recurses through container children and treats each PropertyEditor as a leaf, so
        /// controls nested inside an editor are never visited. Inactive editors leave the user's
        /// property untouched. Only fields the operator activated are overwritten.
        /// </summary>
        private static void SetValues(Utilizador ut, Control ctrl)
        {
            if (ctrl is PropertyEditor)
            {
                var pe = (ctrl as PropertyEditor);
                if (pe.Active)
                {
                    pe.Property.SetValue(ut, pe.Value, null);
                }
            }
            else
            {
                foreach (Control c in ctrl.Controls)
                {
                    SetValues(ut, c);
                }
            }
        }

        #region .NetDesignGeneratedCode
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPropertyEditor));
            this.mioGroupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cmbEscalao = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.chkEscalao2Dom = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Sab = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Sex = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Qui = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Qua = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Ter = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Seg = new QuabeLor.Forms.Common.MioCheckBox();
            this.cmbEscalaoALternativo = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cmbRefeicoesMultiplas = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.cmbTurno = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.cmbRefeitorio = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.chkSaidaEmFuros = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.chkSaidaHoraAlmoco = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.chkSaidaLivre = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.lblCurrentUser = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox3.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox3
            // 
            this.mioGroupBox3.Controls.Add(this.cmbEscalao);
            this.mioGroupBox3.Controls.Add(this.chkEscalao2Dom);
            this.mioGroupBox3.Controls.Add(this.chkEscalao2Sab);
            this.mioGroupBox3.Controls.Add(this.chkEscalao2Sex);
            this.mioGroupBox3.Controls.Add(this.chkEscalao2Qui);
            this.mioGroupBox3.Controls.Add(this.chkEscalao2Qua);
            this.mioGroupBox3.Controls.Add(this.chkEscalao2Ter);
            this.mioGroupBox3.Controls.Add(this.chkEscalao2Seg);
            this.mioGroupBox3.Controls.Add(this.cmbEscalaoALternativo);
            this.mioGroupBox3.DoNotTranslate = false;
            this.mioGroupBox3.Location = new System.Drawing.Point(13, 104);
            this.mioGroupBox3.Name = "mioGroupBox3";
            this.mioGroupBox3.Size = new System.Drawing.Size(562, 88);
            this.mioGroupBox3.TabIndex = 5;
            this.mioGroupBox3.TabStop = false;
            this.mioGroupBox3.Text = "Escalões";
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.Active = false;
            this.cmbEscalao.ListProperty = null;
            this.cmbEscalao.ListValue = null;
            this.cmbEscalao.Location = new System.Drawing.Point(3, 19);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.Object = null;
            this.cmbEscalao.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbEscalao.PossibleValues")));
            this.cmbEscalao.PropertyDescription = "Escalão";
            this.cmbEscalao.PropertyName = null;
            this.cmbEscalao.Size = new System.Drawing.Size(426, 25);
            this.cmbEscalao.TabIndex = 4;
            this.cmbEscalao.ValueLeft = 129;
            // 
            // chkEscalao2Dom
            // 
            this.chkEscalao2Dom.AutoSize = true;
            this.chkEscalao2Dom.Location = new System.Drawing.Point(336, 65);
            this.chkEscalao2Dom.Name = "chkEscalao2Dom";
            this.chkEscalao2Dom.Size = new System.Drawing.Size(48, 17);
            this.chkEscalao2Dom.TabIndex = 10;
            this.chkEscalao2Dom.Text = "Dom";
            this.chkEscalao2Dom.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Sab
            // 
            this.chkEscalao2Sab.AutoSize = true;
            this.chkEscalao2Sab.Location = new System.Drawing.Point(285, 65);
            this.chkEscalao2Sab.Name = "chkEscalao2Sab";
            this.chkEscalao2Sab.Size = new System.Drawing.Size(45, 17);
            this.chkEscalao2Sab.TabIndex = 11;
            this.chkEscalao2Sab.Text = "Sab";
            this.chkEscalao2Sab.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Sex
            // 
            this.chkEscalao2Sex.AutoSize = true;
            this.chkEscalao2Sex.Location = new System.Drawing.Point(235, 65);
            this.chkEscalao2Sex.Name = "chkEscalao2Sex";
            this.chkEscalao2Sex.Size = new System.Drawing.Size(44, 17);
            this.chkEscalao2Sex.TabIndex = 12;
            this.chkEscalao2Sex.Text = "Sex";
            this.chkEscalao2Sex.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Qui
            // 
            this.chkEscalao2Qui.AutoSize = true;
            this.chkEscalao2Qui.Location = new System.Drawing.Point(187, 65);
            this.chkEscalao2Qui.Name = "chkEscalao2Qui";
            this.chkEscalao2Qui.Size = new System.Drawing.Size(42, 17);
            this.chkEscalao2Qui.TabIndex = 9;
            this.chkEscalao2Qui.Text = "Qui";
            this.chkEscalao2Qui.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Qua
            // 
            this.chkEscalao2Qua.AutoSize = true;
            this.chkEscalao2Qua.Location = new System.Drawing.Point(135, 65);
            this.chkEscalao2Qua.Name = "chkEscalao2Qua";
            this.chkEscalao2Qua.Size = new System.Drawing.Size(46, 17);
            this.chkEscalao2Qua.TabIndex = 6;
            this.chkEscalao2Qua.Text = "Qua";
            this.chkEscalao2Qua.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Ter
            // 
            this.chkEscalao2Ter.AutoSize = true;
            this.chkEscalao2Ter.Location = new System.Drawing.Point(87, 65);
            this.chkEscalao2Ter.Name = "chkEscalao2Ter";
            this.chkEscalao2Ter.Size = new System.Drawing.Size(42, 17);
            this.chkEscalao2Ter.TabIndex = 7;
            this.chkEscalao2Ter.Text = "Ter";
            this.chkEscalao2Ter.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Seg
            // 
            this.chkEscalao2Seg.AutoSize = true;
            this.chkEscalao2Seg.Location = new System.Drawing.Point(36, 65);
            this.chkEscalao2Seg.Name = "chkEscalao2Seg";
            this.chkEscalao2Seg.Size = new System.Drawing.Size(45, 17);
            this.chkEscalao2Seg.TabIndex = 8;
            this.chkEscalao2Seg.Text = "Seg";
            this.chkEscalao2Seg.UseVisualStyleBackColor = true;
            // 
            // cmbEscalaoALternativo
            // 
            this.cmbEscalaoALternativo.Active = false;
            this.cmbEscalaoALternativo.ListProperty = null;
            this.cmbEscalaoALternativo.ListValue = null;
            this.cmbEscalaoALternativo.Location = new System.Drawing.Point(3, 41);
            this.cmbEscalaoALternativo.Name = "cmbEscalaoALternativo";
            this.cmbEscalaoALternativo.Object = null;
            this.cmbEscalaoALternativo.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbEscalaoALternativo.PossibleValues")));
            this.cmbEscalaoALternativo.PropertyDescription = "Escalão Alternativo";
            this.cmbEscalaoALternativo.PropertyName = null;
            this.cmbEscalaoALternativo.Size = new System.Drawing.Size(426, 25);
            this.cmbEscalaoALternativo.TabIndex = 5;
            this.cmbEscalaoALternativo.ValueLeft = 129;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.cmbRefeicoesMultiplas);
            this.mioGroupBox2.Controls.Add(this.cmbTurno);
            this.mioGroupBox2.Controls.Add(this.cmbRefeitorio);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(252, 3);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(322, 95);
            this.mioGroupBox2.TabIndex = 4;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Refeicoes";
            // 
            // cmbRefeicoesMultiplas
            // 
            this.cmbRefeicoesMultiplas.Active = false;
            this.cmbRefeicoesMultiplas.ListProperty = null;
            this.cmbRefeicoesMultiplas.ListValue = null;
            this.cmbRefeicoesMultiplas.Location = new System.Drawing.Point(6, 62);
            this.cmbRefeicoesMultiplas.Name = "cmbRefeicoesMultiplas";
            this.cmbRefeicoesMultiplas.Object = null;
            this.cmbRefeicoesMultiplas.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbRefeicoesMultiplas.PossibleValues")));
            this.cmbRefeicoesMultiplas.PropertyDescription = "Refeições Múltiplas";
            this.cmbRefeicoesMultiplas.PropertyName = null;
            this.cmbRefeicoesMultiplas.Size = new System.Drawing.Size(293, 25);
            this.cmbRefeicoesMultiplas.TabIndex = 6;
            this.cmbRefeicoesMultiplas.ValueLeft = 130;
            // 
            // cmbTurno
            // 
            this.cmbTurno.Active = false;
            this.cmbTurno.ListProperty = null;
            this.cmbTurno.ListValue = null;
            this.cmbTurno.Location = new System.Drawing.Point(6, 40);
            this.cmbTurno.Name = "cmbTurno";
            this.cmbTurno.Object = null;
            this.cmbTurno.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbTurno.PossibleValues")));
            this.cmbTurno.PropertyDescription = "Turno";
            this.cmbTurno.PropertyName = null;
            this.cmbTurno.Size = new System.Drawing.Size(293, 25);
            this.cmbTurno.TabIndex = 5;
            this.cmbTurno.ValueLeft = 130;
            // 
            // cmbRefeitorio
            // 
            this.cmbRefeitorio.Active = false;
            this.cmbRefeitorio.ListProperty = null;
            this.cmbRefeitorio.ListValue = null;
            this.cmbRefeitorio.Location = new System.Drawing.Point(6, 19);
            this.cmbRefeitorio.Name = "cmbRefeitorio";
            this.cmbRefeitorio.Object = null;
            this.cmbRefeitorio.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbRefeitorio.PossibleValues")));
            this.cmbRefeitorio.PropertyDescription = "Refeitório";
            this.cmbRefeitorio.PropertyName = null;
            this.cmbRefeitorio.Size = new System.Drawing.Size(293, 25);
            this.cmbRefeitorio.TabIndex = 4;
            this.cmbRefeitorio.ValueLeft = 130;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.chkSaidaEmFuros);
            this.mioGroupBox1.Controls.Add(this.chkSaidaHoraAlmoco);
            this.mioGroupBox1.Controls.Add(this.chkSaidaLivre);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(234, 95);
            this.mioGroupBox1.TabIndex = 3;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Restricoes";
            // 
            // chkSaidaEmFuros
            // 
            this.chkSaidaEmFuros.Active = false;
            this.chkSaidaEmFuros.ListProperty = null;
            this.chkSaidaEmFuros.ListValue = null;
            this.chkSaidaEmFuros.Location = new System.Drawing.Point(6, 62);
            this.chkSaidaEmFuros.Name = "chkSaidaEmFuros";
            this.chkSaidaEmFuros.Object = null;
            this.chkSaidaEmFuros.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("chkSaidaEmFuros.PossibleValues")));
            this.chkSaidaEmFuros.PropertyDescription = "Autoriza saída em Furos";
            this.chkSaidaEmFuros.PropertyName = null;
            this.chkSaidaEmFuros.Size = new System.Drawing.Size(207, 25);
            this.chkSaidaEmFuros.TabIndex = 3;
            this.chkSaidaEmFuros.ValueLeft = 191;
            // 
            // chkSaidaHoraAlmoco
            // 
            this.chkSaidaHoraAlmoco.Active = false;
            this.chkSaidaHoraAlmoco.ListProperty = null;
            this.chkSaidaHoraAlmoco.ListValue = null;
            this.chkSaidaHoraAlmoco.Location = new System.Drawing.Point(6, 40);
            this.chkSaidaHoraAlmoco.Name = "chkSaidaHoraAlmoco";
            this.chkSaidaHoraAlmoco.Object = null;
            this.chkSaidaHoraAlmoco.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("chkSaidaHoraAlmoco.PossibleValues")));
            this.chkSaidaHoraAlmoco.PropertyDescription = "Autoriza saída à hora de almoço";
            this.chkSaidaHoraAlmoco.PropertyName = null;
            this.chkSaidaHoraAlmoco.Size = new System.Drawing.Size(207, 25);
            this.chkSaidaHoraAlmoco.TabIndex = 1;
            this.chkSaidaHoraAlmoco.ValueLeft = 191;
            // 
            // chkSaidaLivre
            // 
            this.chkSaidaLivre.Active = false;
            this.chkSaidaLivre.ListProperty = null;
            this.chkSaidaLivre.ListValue = null;
            this.chkSaidaLivre.Location = new System.Drawing.Point(6, 19);
            this.chkSaidaLivre.Name = "chkSaidaLivre";
            this.chkSaidaLivre.Object = null;
            this.chkSaidaLivre.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("chkSaidaLivre.PossibleValues")));
            this.chkSaidaLivre.PropertyDescription = "Autoriza Entrada/Saida Livre ";
            this.chkSaidaLivre.PropertyName = null;
            this.chkSaidaLivre.Size = new System.Drawing.Size(207, 25);
            this.chkSaidaLivre.TabIndex = 0;
            this.chkSaidaLivre.ValueLeft = 191;
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mioGroupBox4.Controls.Add(this.botOK);
            this.mioGroupBox4.Controls.Add(this.mioBotao2);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(12, 251);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(562, 46);
            this.mioGroupBox4.TabIndex = 6;
            this.mioGroupBox4.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.CheckPermission = true;
            this.botOK.CommandID = ((long)(0));
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.botOK.Hash = "Ok";
            this.botOK.Icone = ((System.Drawing.Icon)(resources.GetObject("botOK.Icone")));
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(389, 12);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(75, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Ok";
            this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOK.UseVisualStyleBackColor = true;
            this.botOK.Click += new System.EventHandler(this.botOK_Click);
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.mioBotao2.Hash = "Cancel";
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(470, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // Progress
            // 
            this.Progress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Progress.Location = new System.Drawing.Point(13, 198);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(563, 16);
            this.Progress.TabIndex = 7;
            // 
            // mioLabel1
            // 
            this.mioLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(16, 216);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(64, 13);
            this.mioLabel1.TabIndex = 8;
            this.mioLabel1.Text = "Utilizador:";
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCurrentUser.AutoEllipsis = true;
            this.lblCurrentUser.AutoSize = true;
            this.lblCurrentUser.DoNotTranslate = false;
            this.lblCurrentUser.IsTranslated = false;
            this.lblCurrentUser.Location = new System.Drawing.Point(76, 227);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(66, 13);
            this.lblCurrentUser.TabIndex = 9;
            this.lblCurrentUser.Text = "Current User";
            // 
            // UserPropertyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 309);
            this.Controls.Add(this.lblCurrentUser);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.mioGroupBox4);
            this.Controls.Add(this.mioGroupBox3);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "UserPropertyEditor";
            this.Text = "Propriedades do Utilizador";
            this.mioGroupBox3.ResumeLayout(false);
            this.mioGroupBox3.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
        #endregion
        /// <summary>
        /// Chains to this() so every control exists before the selection is stored.
        /// </summary>
        public UserPropertyEditor(System.Windows.Forms.DataGridViewSelectedRowCollection Selecteds)
            : this()
        {
            Selecionados = Selecteds;
        }

        /// <summary>
        /// The resource texts must be set after InitializeComponent, because the controls are null
        /// before it runs and the designer texts would otherwise stay.
        /// </summary>
        public UserPropertyEditor()
        {
            InitializeComponent();
            mioGroupBox3.Text = MioResources.Escaloes;
            cmbEscalao.PropertyDescription = MioResources.Escalao;

            chkEscalao2Dom.Text = MioResources.AbrvDom;
            chkEscalao2Sab.Text = MioResources.AbrvSab;
            chkEscalao2Sex.Text = MioResources.AbrvSex;
            chkEscalao2Qui.Text = MioResources.AbrvQui;
            chkEscalao2Qua.Text = MioResources.AbrvQua;
            chkEscalao2Ter.Text = MioResources.AbrvTer;
            chkEscalao2Seg.Text = MioResources.AbrvSeg;
            cmbEscalaoALternativo.PropertyDescription = MioResources.EscalaoAlternativo;

            mioGroupBox2.Text = MioResources.Refeicoes;
            cmbRefeicoesMultiplas.PropertyDescription = MioResources.RefeicoesMultiplas;
            cmbTurno.PropertyDescription = MioResources.Turno;
            cmbRefeitorio.PropertyDescription = MioResources.Refeitorio;

            mioGroupBox1.Text = MioResources.Restricoes;
            chkSaidaEmFuros.PropertyDescription = MioResources.AutorizaSaidaFuros;
            chkSaidaHoraAlmoco.PropertyDescription = MioResources.AutorizaSaidaHoraAlmoco;
            chkSaidaLivre.PropertyDescription = MioResources.AutorizaEntrada_SaidaLivre;

            botOK.Text = MioResources.Ok;
            mioBotao2.Text = MioResources.Cancel;

            // The colon is appended here because the resource string holds only the word.
            mioLabel1.Text = MioResources.Utilizador + ":";
            this.Text = MioResources.PropriedadesUtilizador;

        }
        #endregion
    }
}
