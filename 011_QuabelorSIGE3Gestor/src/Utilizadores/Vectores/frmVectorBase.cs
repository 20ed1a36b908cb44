/*
 * Modal dialog that hosts ucVectorBase to create or edit one UtilizadorVector for a given
 * Utilizador. Insert and Update each build a new dialog and store it in the shared static form
 * field. They save the vector with Update only when the dialog ends with OK, and Insert deletes
 * its temporary record on cancel. Delete uses no dialog and deletes each vector in a list.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Vectores
{
  public class frmVectorBase : FormBase
  {
    /// <summary>
    /// Shared by all instances and replaced by each Insert or Update call; the Vector property
    /// reads through it rather than through this.
    /// </summary>
    private static frmVectorBase form;
    private ucVectorBase ucVectorBase1;
    private MioBotao    botCancel;
    private MioBotao    botOk;
    private Forms.Containers.MioGroupBox mioGroupBox2;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Construtor
    public frmVectorBase()
    {
      InitializeComponent();
      
      botOk.Click += botOk_Click;

      botCancel.Text = MioResources.Cancel;
      botOk.Text     = MioResources.Ok;
      Text           = MioResources.VectorBase;
    }

    void botOk_Click(object sender, EventArgs e)
    {
      // botOk has DialogResult.OK, which the button gives the form before Click runs; setting it
      // back to None keeps the dialog open so the user can correct the data.
      if (!ucVectorBase1.Vector.CanUpdate())
      {
        DialogResult = DialogResult.None;
        MsgBox.Go(Forms.MsgTipo.Erro, ucVectorBase1.Vector.ErrorMsg(), MsgBots.Ok);
      }
    }

    #endregion

    public UtilizadorVector Vector
    {
      get { return form.ucVectorBase1.Vector; }
      set { form.ucVectorBase1.Vector = value; }
    }
    //---------------------------------------------------------
    public static UtilizadorVector Insert(Utilizador ut)
    {
      form = new frmVectorBase();

      // Reading Vector here makes the control create its vector with cleared defaults; Utilizador
      // is still null at this point, so refUtilizador stays 0 until it is set below.
      form.Vector.InsertTemp();

      form.ucVectorBase1.Utilizador = ut;

      if (form.ShowDialog() != DialogResult.OK)
      {
        form.Vector.Delete();
        return null;                        // Cancelar inserção
      }

      form.Vector.deleted = Deleteds.Nao;   // Para ser inserido
      form.Vector.refUtilizador = ut.UtilizadorID;
      form.Vector.Update();
      
      return form.Vector;
    }
    //---------------------------------------------------------
    public static bool Update(ref UtilizadorVector vector, Utilizador ut)
    {
      if (vector == null)
        return false;

      form = new frmVectorBase();
      form.ucVectorBase1.Utilizador = ut;
      form.Vector = vector;
    
      if (form.ShowDialog() != DialogResult.OK) 
        return false;

      // Vector is a clone held by the control, so the caller's object is left as it was on cancel
      // and is replaced by the saved copy only here.
      form.Vector.Update();
      vector = form.Vector;
    
      return true;    
    }
    //---------------------------------------------------------
    public static UtilizadorVectorList Delete(UtilizadorVectorList utilizadorVectorList)
    {
      if (utilizadorVectorList == null)
        return null;

      // Only vectors whose Delete succeeds go into the returned list, which uses the source list's
      // Database; each failure shows its error and the loop moves on to the next vector.
      UtilizadorVectorList list = new UtilizadorVectorList(utilizadorVectorList.Database);

      for (int count = 0; count < utilizadorVectorList.Count; count++)
      {
        UtilizadorVector vector = utilizadorVectorList[count];

        if (vector.Delete())
          list.Add(vector);
        else
          MsgBox.Go(Forms.MsgTipo.Erro, vector.ErrorMsg(), MsgBots.Ok);
      }

      return list;
    }
    //---------------------------------------------------------
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVectorBase));
      this.botCancel = new MioBotao();
      this.botOk = new MioBotao();
      this.ucVectorBase1 = new ucVectorBase();
      this.mioGroupBox2 = new Forms.Containers.MioGroupBox();
      this.mioGroupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // botCancel
      // 
      this.botCancel.CommandKey = "";
      this.botCancel.DefaultButton = false;
      this.botCancel.DialogResult = DialogResult.Cancel;
      this.botCancel.Enabled2 = true;
      this.botCancel.Formato = MioBotao.Formatos.Normal;
      this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
      this.botCancel.IconKey = null;
      this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
      this.botCancel.Location = new System.Drawing.Point(139, 12);
      this.botCancel.Name = "botCancel";
      this.botCancel.ShortcutText = "";
      this.botCancel.ShowShortcut = false;
      this.botCancel.Size = new System.Drawing.Size(75, 28);
      this.botCancel.TabIndex = 1;
      this.botCancel.Text = "Cancelar";
      this.botCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.botCancel.Tipo = MioBotao.Tipos.Cancelar;
      this.botCancel.UseVisualStyleBackColor = true;
      // 
      // botOk
      // 
      this.botOk.CommandKey = "";
      this.botOk.DefaultButton = false;
      this.botOk.DialogResult = DialogResult.OK;
      this.botOk.Enabled2 = true;
      this.botOk.Formato = MioBotao.Formatos.Normal;
      this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
      this.botOk.IconKey = null;
      this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
      this.botOk.Location = new System.Drawing.Point(58, 12);
      this.botOk.Name = "botOk";
      this.botOk.ShortcutText = "";
      this.botOk.ShowShortcut = false;
      this.botOk.Size = new System.Drawing.Size(75, 28);
      this.botOk.TabIndex = 0;
      this.botOk.Text = "Ok";
      this.botOk.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.botOk.Tipo = MioBotao.Tipos.Ok;
      this.botOk.UseVisualStyleBackColor = true;
      // 
      // ucVectorBase1
      // 
      this.ucVectorBase1.Location = new System.Drawing.Point(1, 0);
      this.ucVectorBase1.Name = "ucVectorBase1";
      this.ucVectorBase1.Size = new System.Drawing.Size(228, 176);
      this.ucVectorBase1.TabIndex = 0;
      this.ucVectorBase1.Utilizador = null;
      this.ucVectorBase1.Vector = null;
      // 
      // mioGroupBox2
      // 
      this.mioGroupBox2.Controls.Add(this.botOk);
      this.mioGroupBox2.Controls.Add(this.botCancel);
      this.mioGroupBox2.Location = new System.Drawing.Point(4, 183);
      this.mioGroupBox2.Name = "mioGroupBox2";
      this.mioGroupBox2.Size = new System.Drawing.Size(220, 46);
      this.mioGroupBox2.TabIndex = 1;
      this.mioGroupBox2.TabStop = false;
      // 
      // frmVectorBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(229, 235);
      this.Controls.Add(this.mioGroupBox2);
      this.Controls.Add(this.ucVectorBase1);
      this.Name = "frmVectorBase";
      this.Text = "Vector Base";
      this.mioGroupBox2.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
