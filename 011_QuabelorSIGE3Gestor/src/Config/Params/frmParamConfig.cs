/*
 * A modal dialog that shows a parameter configuration control above an Ok button. Run builds the
 * form, passes the optional keys to the control's Init, blocks in ShowDialog, and then calls
 * ConfigParam.Refresh once the dialog has closed. The constructor lays out the designer controls
 * first and then adds the configuration control.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Config.Params
{
    public class frmParamConfig : FormMioBase
    {
        #region Initializations
        private ucParamConfig ucParamConfig1;
        private MioGroupBox mioGroupBox3;
        private MioBotao btnFechar;

        private System.ComponentModel.IContainer components = null;

        public frmParamConfig()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent, because it sizes the control from the
            // form's Width and Height, which are only set there.
            this.InitConfigParam();
            QuabeLor.Forms.FormBases.FormsTranslator.TranslateControls(this);
            // These texts are set after translation, so they are the ones shown.
            btnFechar.Text = MioResources.Ok;
            this.Text = MioResources.Parametros + " - " + MioResources.Configuracao;
        }
        public static void Run(string[] keys = null)
        {

            var frm = new frmParamConfig();
            frm.ucParamConfig1.Init(keys);
            frm.ShowDialog();
            // This runs however the dialog was closed.
            QuabeLor.Business.ConfigParam.Refresh();
        }
        /// <summary>
        /// Calling Run() with no arguments binds to this overload, not to the one with an optional
        /// parameter.
        /// </summary>
        public static void Run()
        {

            var frm = new frmParamConfig();
            frm.ucParamConfig1.Init(null);
            frm.ShowDialog();
            QuabeLor.Business.ConfigParam.Refresh();
        }
        void InitConfigParam()
        {
            this.ucParamConfig1 = new QuabeLor.SIGE3.Gestor.Config.Params.ucParamConfig();
            this.ucParamConfig1.Location = new System.Drawing.Point(0, 3);
            this.ucParamConfig1.Name = "ucParamConfig1";
            // The size is computed once, leaving 60 pixels of height below the control for the Ok
            // button group.
            this.ucParamConfig1.Size = new System.Drawing.Size(this.Width - 10, this.Height - 60);
            this.ucParamConfig1.TabIndex = 0;
            Controls.Add(ucParamConfig1);
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioGroupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnFechar = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox3
            // 
            this.mioGroupBox3.Controls.Add(this.btnFechar);
            this.mioGroupBox3.DoNotTranslate = false;
            this.mioGroupBox3.Location = new System.Drawing.Point(5, 488);
            this.mioGroupBox3.Name = "mioGroupBox3";
            this.mioGroupBox3.Size = new System.Drawing.Size(883, 50);
            this.mioGroupBox3.TabIndex = 5;
            this.mioGroupBox3.TabStop = false;
            // 
            // btnFechar
            // 
            this.btnFechar.CheckPermission = true;
            this.btnFechar.CommandID = 0;
            this.btnFechar.CommandKey = "";
            this.btnFechar.DefaultButton = true;
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFechar.Enabled2 = true;
            this.btnFechar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.btnFechar.Hash = "Ok";
            this.btnFechar.Icone = null;
            this.btnFechar.IconKey = null;
            this.btnFechar.Image = null;
            this.btnFechar.IsTranslated = false;
            this.btnFechar.Location = new System.Drawing.Point(802, 16);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.ShortcutText = "";
            this.btnFechar.ShowShortcut = false;
            this.btnFechar.Size = new System.Drawing.Size(75, 28);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Ok";
            this.btnFechar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFechar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Buscar;
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // frmParamConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 545);
            this.Controls.Add(this.mioGroupBox3);
            this.Name = "frmParamConfig";
            this.Text = "Parâmetros - Configuração";
            this.mioGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion
}
