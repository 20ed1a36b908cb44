/*
 * Shows a modal dialog that asks how to import cards and returns the answer as an
 * ImportarCartoesConfig. Run builds the form and hides the technology picker and the checkbox
 * unless the application is in MultiCartao mode. It then maps the chosen radio button to an
 * ImportarPedidosTipos value. The config constructor checks the same mode again before keeping the
 * checkbox value.
 */
#region Usings

using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using System.ComponentModel;
using System.Windows.Forms;

#endregion Usings

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    public class frmImportarCartoes : Dialog
    {
        #region Construtor

        /// <summary>
        /// Designer texts are placeholders; they are replaced here with resource strings.
        /// </summary>
        public frmImportarCartoes()
        {
            this.InitializeComponent();
            this.Text = QuabeLor.Strings.MioResources.ImportarResposta;
            this.mioBotao2.Text = QuabeLor.Strings.MioResources.Cancel;
            this.mioBotao1.Text = QuabeLor.Strings.MioResources.Ok;
            this.rbassociar.Text = QuabeLor.Strings.MioResources.Realiza_apenas_a_associacao;
            this.rbAssociarEactivar.Text = QuabeLor.Strings.MioResources.Realizar_associacao_e_ativacao_cartao_utilizador_cartao;
            // The chkAdicionar checkbox shows the remove-existing-cards resource text, so
            // Adicionar carries that choice.
            this.chkAdicionar.Text = QuabeLor.Strings.MioResources.Remover_cartoes_existentes;

            this.cmbTecnologia.NullName = QuabeLor.Strings.MioResources.Nenhum;
            this.lblTecnologia.Text = QuabeLor.Strings.MioResources.Tecnologia;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed, and only on an explicit Dispose, not from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #endregion Construtor

        #region Funções

        /// <summary>
        /// Always returns a config and never null. When the dialog is not confirmed, the type is
        /// Nenhum, but the combo and checkbox values are still passed along.
        /// </summary>
        public static ImportarCartoesConfig Run()
        {
            var f = new frmImportarCartoes();

            // Outside MultiCartao mode the combo is never bound, so GetSelected below reads an
            // empty combo.
            if (MioApplication.SIGE.Params.MultiCartao != MultiCartaoTipos.MultiCartao)
            {
                f.lblTecnologia.Visible = false;
                f.cmbTecnologia.Visible = false;
                f.chkAdicionar.Visible = false;
            }
            else
                f.cmbTecnologia.BindList<CartaoTipoTecnologia>();

            // Only the OK button (mioBotao1) yields DialogResult.OK. Cancel and closing the window
            // both end up as Nenhum.
            if (f.ShowDialog() != DialogResult.OK)
                return new ImportarCartoesConfig(ImportarPedidosTipos.Nenhum, f.cmbTecnologia.GetSelected<CartaoTipoTecnologia>(), f.chkAdicionar.Checked);
            // The designer checks rbAssociarEactivar by default, so the Nenhum fallback on the
            // last line is reached only if neither radio button is checked.
            if (f.rbassociar.Checked)
                return new ImportarCartoesConfig(ImportarPedidosTipos.associar, f.cmbTecnologia.GetSelected<CartaoTipoTecnologia>(), f.chkAdicionar.Checked);
            else if (f.rbAssociarEactivar.Checked)
                return new ImportarCartoesConfig(ImportarPedidosTipos.AssociarEactivar, f.cmbTecnologia.GetSelected<CartaoTipoTecnologia>(), f.chkAdicionar.Checked);

            return new ImportarCartoesConfig(ImportarPedidosTipos.Nenhum, f.cmbTecnologia.GetSelected<CartaoTipoTecnologia>(), f.chkAdicionar.Checked);
        }

        #endregion Funções

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.rbassociar = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbAssociarEactivar = new QuabeLor.Forms.Common.MioRadioButton();
            this.chkAdicionar = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cmbTecnologia = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblTecnologia = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mioBotao2);
            this.groupBox1.Controls.Add(this.mioBotao1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 154);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(561, 49);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Text;
            this.mioBotao2.Hash = "Cancel";
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(433, 13);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(122, 33);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.cancel;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Text;
            this.mioBotao1.Hash = "Ok";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(305, 13);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(122, 33);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.accept;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // rbassociar
            // 
            this.rbassociar.AutoSize = true;
            this.rbassociar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbassociar.Location = new System.Drawing.Point(12, 24);
            this.rbassociar.Name = "rbassociar";
            this.rbassociar.Size = new System.Drawing.Size(161, 17);
            this.rbassociar.TabIndex = 18;
            this.rbassociar.Text = "Realiza apenas a associação";
            this.rbassociar.UseVisualStyleBackColor = true;
            this.rbassociar.Value = -1;
            // 
            // rbAssociarEactivar
            // 
            this.rbAssociarEactivar.AutoSize = true;
            this.rbAssociarEactivar.Checked = true;
            this.rbAssociarEactivar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAssociarEactivar.Location = new System.Drawing.Point(12, 58);
            this.rbAssociarEactivar.Name = "rbAssociarEactivar";
            this.rbAssociarEactivar.Size = new System.Drawing.Size(465, 17);
            this.rbAssociarEactivar.TabIndex = 16;
            this.rbAssociarEactivar.TabStop = true;
            this.rbAssociarEactivar.Text = "Realizar a associação e activação de cartão ao utilizador (o cartão antigo fica " +
    "inoperacional)";
            this.rbAssociarEactivar.UseVisualStyleBackColor = true;
            this.rbAssociarEactivar.Value = -1;
            // 
            // chkAdicionar
            // 
            this.chkAdicionar.AutoSize = true;
            this.chkAdicionar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAdicionar.Checked = true;
            this.chkAdicionar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdicionar.Location = new System.Drawing.Point(13, 129);
            this.chkAdicionar.Name = "chkAdicionar";
            this.chkAdicionar.Size = new System.Drawing.Size(157, 17);
            this.chkAdicionar.TabIndex = 21;
            this.chkAdicionar.Text = "Remover cartoes existentes";
            this.chkAdicionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAdicionar.UseVisualStyleBackColor = true;
            // 
            // cmbTecnologia
            // 
            this.cmbTecnologia.AutoSort = true;
            this.cmbTecnologia.CanHaveNull = false;
            this.cmbTecnologia.ConstrutorVazio = false;
            this.cmbTecnologia.DisableSearch = false;
            this.cmbTecnologia.FormattingEnabled = true;
            this.cmbTecnologia.InListRefresh = false;
            this.cmbTecnologia.Location = new System.Drawing.Point(108, 90);
            this.cmbTecnologia.Name = "cmbTecnologia";
            this.cmbTecnologia.NullName = "Nenhum";
            this.cmbTecnologia.Size = new System.Drawing.Size(131, 21);
            this.cmbTecnologia.TabIndex = 22;
            // 
            // lblTecnologia
            // 
            this.lblTecnologia.AutoSize = true;
            this.lblTecnologia.Location = new System.Drawing.Point(13, 93);
            this.lblTecnologia.Name = "lblTecnologia";
            this.lblTecnologia.Size = new System.Drawing.Size(60, 13);
            this.lblTecnologia.TabIndex = 23;
            this.lblTecnologia.Text = "Tecnologia";
            // 
            // frmImportarCartoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 203);
            this.Controls.Add(this.lblTecnologia);
            this.Controls.Add(this.cmbTecnologia);
            this.Controls.Add(this.chkAdicionar);
            this.Controls.Add(this.rbassociar);
            this.Controls.Add(this.rbAssociarEactivar);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmImportarCartoes";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private MioBotao mioBotao2;
        private MioBotao mioBotao1;
        private MioRadioButton rbassociar;
        private MioRadioButton rbAssociarEactivar;
        private CCheckBox chkAdicionar;
        private CComboBox cmbTecnologia;
        private CLabel lblTecnologia;
        private IContainer components = null;

        #endregion Windows Form Designer generated code
    }

    public class ImportarCartoesConfig
    {
        #region Construtor

        public ImportarCartoesConfig(ImportarPedidosTipos pedidosTipo, CartaoTipoTecnologia tecnologia, bool adicionar)
        {
            this.PedidosTipo = pedidosTipo;
            this.Tecnologia = tecnologia;
            // The designer checks chkAdicionar by default, even when it is hidden, so this guard
            // keeps Adicionar false outside MultiCartao mode. For example, a default checked box
            // in single-card mode gives true && false = false.
            this.Adicionar = adicionar && (MioApplication.SIGE.Params.MultiCartao == MultiCartaoTipos.MultiCartao);
        }

        #endregion Construtor

        #region Propriedades

        public ImportarPedidosTipos PedidosTipo { get; set; }
        public CartaoTipoTecnologia Tecnologia { get; set; }
        public bool Adicionar { get; set; }

        #endregion Propriedades
    }
}
