/*
 * Edit panel for a single UtilizadorVector that binds Indice, Valor and Periodicidade to input
 * controls and shows the owning user's name. The vector is created lazily on first read with
 * default values, or is set from outside as a clone, so edits stay off the caller's object. In
 * design mode the vector is neither created nor stored.
 */
using QuabeLor.Business.Utilizadores;
//------------------------------------------
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Vectores
{
  public class ucVectorBase : RecordBase
  {
    private Utilizador _utilizador;
    private UtilizadorVector _vector;
    private Forms.Containers.MioGroupBox gbTop;
    private MioLabel lNome;
    private Forms.Containers.MioGroupBox mioGroupBox1;
    private MioTextBox tbValor;
    private MioTextBox tbIndice;
    private MioComboBox cbPeriodicidade;
    private MioLabel mioLabel3;
    private MioLabel mioLabel2;
    private MioLabel mioLabel1;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Construtor
    public ucVectorBase()
    {
      InitializeComponent();

      gbTop.Text              = MioResources.Utilizador;
      lNome.Text              = MioResources.Nome;
      mioGroupBox1.Text       = MioResources.Dados;
      mioLabel3.Text          = MioResources.Periodicidade + ":";
      mioLabel2.Text          = MioResources.Valor + ":";
      mioLabel1.Text          = MioResources.Campo + ":";
    }
    #endregion
    //---------------------------------------------------------
    public Utilizador Utilizador
    {
      // Read by CleanRecord and DefineDataBind; a new vector gets this user's ID only if this is
      // set before Vector is first read.
      get { return _utilizador; }
      set { _utilizador = value; }
    }
    //---------------------------------------------------------
    [System.ComponentModel.Browsable(false)]
    public UtilizadorVector Vector
    {
      get { return GetVector(); }
      set { SetVector(value); }
    }
    //---------------------------------------------------------
    private UtilizadorVector GetVector()
    {
      if (MioEnv.InDesignMode)
        return null;

      if (_vector != null)
        return _vector;

      // _vector must be assigned before CleanRecord, because CleanRecord reads Vector; with the
      // field still null, the getter would reenter here without end.
      _vector = new UtilizadorVector(Sige3AppBase.Database);
      CleanRecord();
      return _vector;
    }
    //---------------------------------------------------------
    private void SetVector(UtilizadorVector value)
    {
      if (MioEnv.InDesignMode)
        return;

      _vector = value;

      // Storing a clone keeps edits in this control apart from the object passed in; a null value
      // clears the field, so the next read creates a fresh default vector.
      if (_vector != null)
        _vector = _vector.Clone();
    }
    //---------------------------------------------------------
    protected override void CleanRecord()
    {
      // Defaults are index 0, value 0, periodicity Minuto, and no user unless Utilizador is set.
      Vector.refUtilizador = 0;
      Vector.Indice = 0;
      Vector.Valor = 0;
      Vector.Periodicidade = Business.Vectores.PeriodicidadeVector.Minuto;

      if (Utilizador != null)
        Vector.refUtilizador = Utilizador.UtilizadorID;
    }
    //---------------------------------------------------------
    protected override void DefineDataBind()
    {
      base.DefineDataBind();

      // Cleared first so that a missing user leaves the label blank instead of the caption set in
      // the constructor.
      lNome.Text = "";

      if (Utilizador != null)
        lNome.Text = Utilizador.Nome;

      tbIndice.DataBind(Vector, "Indice");
      tbValor.DataBind(Vector, "Valor");
      // The combo lists each PeriodicidadeVector entry by its Nome and writes the chosen Value to
      // PeriocidadeAsInt.
      cbPeriodicidade.DataBind(Vector, "PeriocidadeAsInt", EnumList.PeriodicidadeVector, "Nome", "Value");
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

    #region Component Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.gbTop = new Forms.Containers.MioGroupBox();
      this.lNome = new MioLabel();
      this.mioGroupBox1 = new Forms.Containers.MioGroupBox();
      this.tbValor = new MioTextBox();
      this.tbIndice = new MioTextBox();
      this.cbPeriodicidade = new MioComboBox();
      this.mioLabel3 = new MioLabel();
      this.mioLabel2 = new MioLabel();
      this.mioLabel1 = new MioLabel();
      this.gbTop.SuspendLayout();
      this.mioGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbTop
      // 
      this.gbTop.Controls.Add(this.lNome);
      this.gbTop.Location = new System.Drawing.Point(4, 4);
      this.gbTop.Name = "gbTop";
      this.gbTop.Size = new System.Drawing.Size(219, 55);
      this.gbTop.TabIndex = 0;
      this.gbTop.TabStop = false;
      this.gbTop.Text = "Utilizador";
      // 
      // lNome
      // 
      this.lNome.Location = new System.Drawing.Point(7, 20);
      this.lNome.Name = "lNome";
      this.lNome.Size = new System.Drawing.Size(201, 23);
      this.lNome.TabIndex = 0;
      this.lNome.Text = "Nome";
      this.lNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // mioGroupBox1
      // 
      this.mioGroupBox1.Controls.Add(this.tbValor);
      this.mioGroupBox1.Controls.Add(this.tbIndice);
      this.mioGroupBox1.Controls.Add(this.cbPeriodicidade);
      this.mioGroupBox1.Controls.Add(this.mioLabel3);
      this.mioGroupBox1.Controls.Add(this.mioLabel2);
      this.mioGroupBox1.Controls.Add(this.mioLabel1);
      this.mioGroupBox1.Location = new System.Drawing.Point(4, 66);
      this.mioGroupBox1.Name = "mioGroupBox1";
      this.mioGroupBox1.Size = new System.Drawing.Size(219, 104);
      this.mioGroupBox1.TabIndex = 1;
      this.mioGroupBox1.TabStop = false;
      this.mioGroupBox1.Text = "Dados";
      // 
      // tbValor
      // 
      this.tbValor.DataType = MioTextBox.DataTypes.Text;
      this.tbValor.HasSearchDelay = false;
      this.tbValor.HourFormat = "HH:MM";
      this.tbValor.Location = new System.Drawing.Point(87, 47);
      this.tbValor.Name = "tbValor";
      this.tbValor.Size = new System.Drawing.Size(51, 20);
      this.tbValor.TabIndex = 3;
      // 
      // tbIndice
      // 
      this.tbIndice.DataType = MioTextBox.DataTypes.Text;
      this.tbIndice.HasSearchDelay = false;
      this.tbIndice.HourFormat = "HH:MM";
      this.tbIndice.Location = new System.Drawing.Point(87, 20);
      this.tbIndice.Name = "tbIndice";
      this.tbIndice.Size = new System.Drawing.Size(34, 20);
      this.tbIndice.TabIndex = 1;
      // 
      // cbPeriodicidade
      // 
      this.cbPeriodicidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbPeriodicidade.FormattingEnabled = true;
      this.cbPeriodicidade.Location = new System.Drawing.Point(87, 73);
      this.cbPeriodicidade.Name = "cbPeriodicidade";
      this.cbPeriodicidade.Size = new System.Drawing.Size(121, 21);
      this.cbPeriodicidade.TabIndex = 5;
      // 
      // mioLabel3
      // 
      this.mioLabel3.AutoSize = true;
      this.mioLabel3.Location = new System.Drawing.Point(6, 76);
      this.mioLabel3.Name = "mioLabel3";
      this.mioLabel3.Size = new System.Drawing.Size(74, 13);
      this.mioLabel3.TabIndex = 4;
      this.mioLabel3.Text = "Periodicidade:";
      // 
      // mioLabel2
      // 
      this.mioLabel2.AutoSize = true;
      this.mioLabel2.Location = new System.Drawing.Point(6, 50);
      this.mioLabel2.Name = "mioLabel2";
      this.mioLabel2.Size = new System.Drawing.Size(34, 13);
      this.mioLabel2.TabIndex = 2;
      this.mioLabel2.Text = "Valor:";
      // 
      // mioLabel1
      // 
      this.mioLabel1.AutoSize = true;
      this.mioLabel1.Location = new System.Drawing.Point(6, 23);
      this.mioLabel1.Name = "mioLabel1";
      this.mioLabel1.Size = new System.Drawing.Size(43, 13);
      this.mioLabel1.TabIndex = 0;
      this.mioLabel1.Text = "Campo:";
      // 
      // ucVectorBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mioGroupBox1);
      this.Controls.Add(this.gbTop);
      this.Name = "ucVectorBase";
      this.Size = new System.Drawing.Size(228, 176);
      this.gbTop.ResumeLayout(false);
      this.mioGroupBox1.ResumeLayout(false);
      this.mioGroupBox1.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
