/*
 * Modal dialog that edits one zone-group-to-zone link record through the embedded
 * ucBusZonaGrupoZona control, with OK and Cancel buttons. Callers use the static Insert,
 * ShowReadOnly, Update and Delete methods. Insert, ShowReadOnly and Update each build a new
 * dialog, store it in the static field form and show it modally, and the instance property
 * BusZonaGrupoZona reads and writes through that field. OK closes the dialog only when the
 * record's CanUpdate check passes; otherwise the dialog stays open with a warning. Saving or
 * deleting the record happens in the static methods after ShowDialog returns, not in the dialog
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Resources;


namespace QuabeLor.Autocarros.Zonas.GrupoZonas
{
    public class frmBusZonaGrupoZona : FormBase
    {
        /// <summary>
        /// Dialog most recently created by Insert, ShowReadOnly or Update; the BusZonaGrupoZona
        /// property goes through this field rather than this, so it reflects that latest dialog.
        /// </summary>
        private static frmBusZonaGrupoZona form;
        private ucBusZonaGrupoZona ucBusZonaGrupoZona1;
        private MioBotao botCancel;
        private MioBotao botOk;
        private MioGroupBox mioGroupBox2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmBusZonaGrupoZona()
        {
            // InitializeComponent must run first because it creates the buttons that the following
            // lines configure; the resource texts then replace the literal texts set by the
            // designer.
            InitializeComponent();
            InitButtons();
            this.botOk.Click += new EventHandler(botOk_Click);
            this.botCancel.Text = MioResources.Cancel;
            this.botOk.Text = MioResources.Ok;
            this.Text = MioResources.GruposZona;
        }
        
        private void InitButtons()
        {
            botOk.Icone = Resources.Resources.GetIcon("icon_ok");
            botCancel.Icone = Resources.Resources.GetIcon("Cancel");
        }


        private void botOk_Click(object sender, System.EventArgs e)
        {
            // Allows or cancels the OK action
            if (!ucBusZonaGrupoZona1.BusZonaGrupoZona.CanUpdate())
            {
                // Resetting DialogResult to None cancels the close that botOk's designer-assigned
                // DialogResult.OK would otherwise trigger, so the user can correct the record.
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Warning, ucBusZonaGrupoZona1.BusZonaGrupoZona.ErrorMsg(), MsgBots.Ok);
            }
        }

        //----------------------------------------------------------------------------------------
        public BusZonaGrupoZona BusZonaGrupoZona
        {
            get { return form.ucBusZonaGrupoZona1.BusZonaGrupoZona; }
            set { form.ucBusZonaGrupoZona1.BusZonaGrupoZona = value; }
        }

        #region Form methods (Insert, ShowReadOnly, Update, Delete)

        public static BusZonaGrupoZona Insert(BusZonaGrupo busZonaGrupo)
        {
            if (busZonaGrupo == null) return null;

            form = new frmBusZonaGrupoZona();
            // Reading the property makes the control create an empty record on first access;
            // InsertTemp is called on that record before the group ID is attached.
            form.BusZonaGrupoZona.InsertTemp();
            form.BusZonaGrupoZona.refZonaGrupo = busZonaGrupo.ID;

            // The record is kept on OK; otherwise the temporary record is deleted and null is
            // returned.
            if (form.ShowDialog() == DialogResult.OK)
            {
                form.BusZonaGrupoZona.deleted = Deleteds.NotDeleted;
                form.BusZonaGrupoZona.Update();
                return form.BusZonaGrupoZona;
            }

            // Any dialog result other than OK deletes the temporary record created by InsertTemp.
            form.BusZonaGrupoZona.Delete();
            return null;
        }

        public static void ShowReadOnly(BusZonaGrupoZona busZonaGrupoZona)
        {
            // Does nothing in design mode or for a null record; the dialog result is ignored and
            // nothing is saved.
            if (MioEnv.InDesignMode) return;
            if (busZonaGrupoZona == null) return;
            
            form = new frmBusZonaGrupoZona();
            form.BusZonaGrupoZona = busZonaGrupoZona;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static bool Update(ref BusZonaGrupoZona busZonaGrupoZona)
        {
            if (busZonaGrupoZona == null) return false;

            form = new frmBusZonaGrupoZona();
            // The control stores a clone, so the caller's object is untouched if the dialog is
            // cancelled; on OK the saved clone replaces it through the ref parameter.
            form.BusZonaGrupoZona = busZonaGrupoZona;
            if (form.ShowDialog() != DialogResult.OK) return false;
            
            form.BusZonaGrupoZona.Update();
            busZonaGrupoZona = form.BusZonaGrupoZona;
            return true;
        }

        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;

            var cantDel = new List<object>();

            // Each element is cast to BusZonaGrupoZona, so any other type throws
            // InvalidCastException. Records whose Delete returns true are collected in cantDel,
            // which is passed with the full list to DeleteErrors.CheckErrors and then returned; an
            // empty input gives an empty result.
            for (var i = 0; i < objList.Count; i++)
            {
                var oBusZonaGrupoZona = (BusZonaGrupoZona)objList[i];
                if (oBusZonaGrupoZona.Delete()) cantDel.Add(oBusZonaGrupoZona);
            }

            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarEscaloesBusZonaGrupos_, "BusZonaNome", objList, cantDel);
            return cantDel;

        }
        #endregion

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusZonaGrupoZona));
            this.ucBusZonaGrupoZona1 = new ucBusZonaGrupoZona();
            this.botCancel = new MioBotao();
            this.botOk = new MioBotao();
            this.mioGroupBox2 = new MioGroupBox();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucBusZonaGrupoZona1
            // 
            this.ucBusZonaGrupoZona1.BusZonaGrupoZona = null;
            this.ucBusZonaGrupoZona1.Location = new System.Drawing.Point(3, -1);
            this.ucBusZonaGrupoZona1.Name = "ucBusZonaGrupoZona1";
            this.ucBusZonaGrupoZona1.Size = new System.Drawing.Size(325, 66);
            this.ucBusZonaGrupoZona1.TabIndex = 0;
            this.ucBusZonaGrupoZona1.UpdateType = RecordBase.UpdateTypes.Normal;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Normal;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(230, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = MioBotao.Formatos.Normal;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(149, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(6, 70);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(311, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // frmBusZonaGrupoZona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 122);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.ucBusZonaGrupoZona1);
            this.Name = "frmBusZonaGrupoZona";
            this.Text = "Grupos Zona";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
