/*
 * Lets the user insert, edit, view or delete the avenças of one utilizador through a modal dialog
 * that hosts a ucAvenca control and OK/Cancel buttons. Each static entry point creates a new form,
 * stores it in the shared static field, hands the utilizador to the control and shows the dialog.
 * The Avenca property reads through that static field, so the form must be created and stored
 * before the property is used. On OK, the click handler checks the avença before the dialog is
 * allowed to close; the calling static method then saves the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Forms;
using QuabeLor.Resources;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

using SecurityNS;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas
{
    using Resources = QuabeLor.Resources.Resources;
    /// <summary>
    /// Introduzir, alterar e ler avenças de um utilizador
    /// </summary>
    public class frmAvenca : FormBase
    {
        #region Construtores

        /// <summary>
        /// Formulário
        /// </summary>
        private static frmAvenca form = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public frmAvenca()
        {
            InitializeComponent();

            // The icons are set after InitializeComponent, because the buttons only exist once
            // that call has created them.
            InitButtons();

            this.botOk.Click += new EventHandler(botOk_Click);

            // These resource strings replace the fixed texts that InitializeComponent gave to the
            // buttons and the form.
            this.botCancel.Text = MioResources.Cancel;
            this.botOk.Text = MioResources.Ok;
            this.Text = MioResources.ProdutoFacturar;
        }

        /// <summary>
        /// Inicializar botões
        /// </summary>
        private void InitButtons()
        {
            this.botOk.Icone = Resources.GetIcon("icon_ok");
            this.botCancel.Icone = Resources.GetIcon("Cancel");
        }

        /// <summary>
        /// Clicar no botão ok
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void botOk_Click(object sender, EventArgs e)
        {
            // botOk has DialogResult.OK, so clicking it has already set the form's result to OK.
            // Resetting it to None keeps the modal dialog open while the error message is shown.
            if (!this.ucAvenca1.Avenca.CanUpdate())
            {
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Erro, this.ucAvenca1.Avenca.ErrorMsg(), MsgBots.Ok);
            }
        }

        #endregion

        #region CurrentObject

        /// <summary>
        /// Avenca em estado current
        /// </summary>
        public UtilizadorAvenca Avenca
        {
            get
            {
                // Reads through the static form field and not through this instance, so it returns
                // the avença of the form most recently created by Insert, ShowReadOnly or Update.
                return frmAvenca.form.ucAvenca1.Avenca;
            }
            set
            {
                frmAvenca.form.ucAvenca1.Avenca = value;
            }
        }

        #endregion

        #region Métodos estáticos

        #region Introduzir

        /// <summary>
        /// Introduzir nova Avença
        /// </summary>
        /// <param name="ut">Utilizador</param>
        /// <returns>Avença Introduzida</returns>
        public static UtilizadorAvenca Insert(Utilizador ut)
        {
            // The form must be stored in the static field first, because the Avenca calls below
            // read through that field.
            form = new frmAvenca();
            form.ucAvenca1.SetUtilizador(ut);
            // InsertTemp runs before the dialog is shown. The cancel branch calls Delete on the
            // same object, and the OK branch marks it NotDeleted and saves it.
            form.Avenca.InsertTemp();
            form.Avenca.refUtilizador = ut.UtilizadorID;

            // A dialog that was not confirmed deletes the temporary record and returns null.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Avenca.Delete();
                return null;
            }

            // The deleted flag is cleared before Update, so one Update call saves both the flag
            // and the user's edits.
            form.Avenca.deleted = Deleteds.NotDeleted;
            form.Avenca.Update();
            return form.Avenca;
        }

        #endregion

        #region Ler

        /// <summary>
        /// Mostrar Avenca sem alterações
        /// </summary>
        /// <param name="avenca">Avença</param>
        /// <param name="ut">utilizador</param>
        public static void ShowReadOnly(UtilizadorAvenca avenca, Utilizador ut)
        {
            if (MioEnv.InDesignMode)
                return;
            // With a null avença no form is created, and the static field keeps its previous form.
            if (avenca == null)
                return;

            form = new frmAvenca();
            form.ucAvenca1.SetUtilizador(ut);
            form.Avenca = avenca;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        #endregion		

		#region Update Accessors	

		/// <summary>
        /// Actualizar Avenca
		/// </summary>
        /// <param name="avenca">Avenca Current</param>
        /// <param name="ut">Utilizador</param>
        /// <returns>True se o Avenca foi alterado com sucesso</returns>
        public static bool Update(ref UtilizadorAvenca avenca, Utilizador ut)
        {
            // A null avença returns false without opening a dialog, the same result as a cancelled
            // dialog.
            if (avenca == null)
                return false;
            form = new frmAvenca();
            form.ucAvenca1.SetUtilizador(ut);
            form.Avenca = avenca;
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.Avenca.Update();
            // Only a confirmed dialog changes the caller's reference, and it then holds the object
            // shown by the control.
            avenca = form.Avenca;
            return true;
        }

		#endregion

        #region Delete

        /// <summary>
        /// Eliminar Avenças
        /// </summary>
        /// <param name="objList">Lista de Avenças</param>
        /// <returns>Lista de Avenças eliminadas</returns>
        public static List<object> Delete(List<object> objList)
        {
            // A null list returns null, and CheckErrors is not called.
            if (objList == null)
                return null;
            List<object> errorList = new List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                // Each element must be a UtilizadorAvenca, otherwise the cast throws.
                UtilizadorAvenca obj = (UtilizadorAvenca)objList[i];

                // Objects whose Delete returns true are collected. The returned list holds only
                // those objects, so an empty input gives an empty list.
                if (obj.Delete())
                    errorList.Add(obj);
            }
            // CheckErrors receives the message, the property name "Descricao", the full list and
            // the collected list.
            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarSeguintesAvencas + ":", "Descricao", objList, errorList);
            return errorList;
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Controlo da avença
        /// </summary>
        private ucAvenca ucAvenca1;

        /// <summary>
        /// Botão cancelar
        /// </summary>
        private QuabeLor.Forms.Common.MioBotao botCancel;

        /// <summary>
        /// Botão ok
        /// </summary>
        private QuabeLor.Forms.Common.MioBotao botOk;

        /// <summary>
        /// Caixa dos botões
        /// </summary>
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;

        /// <summary>
        /// Componentes
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libertar recursos
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializar componentes
        /// </summary>
        private void InitializeComponent()
        {
            this.ucAvenca1 = new ucAvenca();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucAvenca1
            // 
            this.ucAvenca1.Avenca = null;
            this.ucAvenca1.Location = new System.Drawing.Point(4, 3);
            this.ucAvenca1.Name = "ucAvenca1";
            this.ucAvenca1.Size = new System.Drawing.Size(429, 289);
            this.ucAvenca1.TabIndex = 0;
            this.ucAvenca1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Insert;
            // 
            // botCancel
            // 
            this.botCancel.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(332, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.botOk.CheckPermission = true;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(251, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(10, 286);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(411, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // frmAvenca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 344);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.ucAvenca1);
            this.Name = "frmAvenca";
            this.Text = "Produto a faturar";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
