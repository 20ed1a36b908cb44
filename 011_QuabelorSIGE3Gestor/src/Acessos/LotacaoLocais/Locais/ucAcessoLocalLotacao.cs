/*
 * A user control that edits which location an AcessoLocalLotacao record refers to. It uses a combo
 * box filled with every AcessoLocal from the application database. The record is created lazily on
 * first read. A record assigned from outside is kept as its clone. On Load, the label and the
 * search prompt take their text from MioResources.
 */
namespace QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.Locais
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuabeLor.Business.ControloAcessos;
    using QuabeLor.Forms;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;

    public class ucAcessoLocalLotacao : RecordBase
    {
        private AcessoLocalLotacao _AcessoLocalLotacao;
        private IContainer components = null;
        private Forms.Common.MioComboBox cbLocal;
        private Forms.Common.MioLabel mioLabel4;

        public ucAcessoLocalLotacao()
        {
            this.InitializeComponent();
            base.Load += new EventHandler(this.ucAcessoLocalLotacao_Load);
        }

        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            // The combo box shows each location's Nome and writes the selected ID into
            // refAcessoLocal. Reading AcessoLocalLotacao here creates a new record if none was
            // assigned.
            this.cbLocal.DataBind(this.AcessoLocalLotacao, "refAcessoLocal", AcessoLocalList.SelectAll(Sige3AppBase.Database).AsGeneric, "Nome", "ID");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private AcessoLocalLotacao GetAcessoLocalLotacao()
        {
            // In design mode no record is created and null is returned.
            if (MioEnv.InDesignMode)
            {
                return null;
            }
            if (this._AcessoLocalLotacao != null)
            {
                return this._AcessoLocalLotacao;
            }
            // On the first read with no record stored, a new record is built on the application
            // database. CleanRecord is then called, and it is empty in this class.
            this._AcessoLocalLotacao = new AcessoLocalLotacao(Sige3AppBase.Database);
            this.CleanRecord();
            return this._AcessoLocalLotacao;
        }

        private void InitializeComponent()
        {
            this.mioLabel4 = new Forms.Common.MioLabel();
            this.cbLocal = new Forms.Common.MioComboBox();
            base.SuspendLayout();
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new Point(11, 12);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new Size(0x24, 13);
            this.mioLabel4.TabIndex = 7;
            this.mioLabel4.Text = "Local:";
            this.cbLocal.AutoSort = true;
            this.cbLocal.DoNotTranslate = true;
            this.cbLocal.DoNotTranslateEnums = false;
            this.cbLocal.FormattingEnabled = true;
            this.cbLocal.IsTranslated = false;
            this.cbLocal.Location = new Point(0x6c, 9);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbLocal.ShowSearchToolTip = true;
            this.cbLocal.Size = new Size(0xcb, 0x15);
            this.cbLocal.TabIndex = 8;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.cbLocal);
            base.Controls.Add(this.mioLabel4);
            base.Name = "ucAcessoLocalLotacao";
            base.Size = new Size(0x147, 0x2a);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ucAcessoLocalLotacao_Load(object sender, EventArgs e)
        {
            this.mioLabel4.Text = MioResources.Local;
            this.cbLocal.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
        }

        [Browsable(false)]
        public AcessoLocalLotacao AcessoLocalLotacao
        {
            get
            {
                return this.GetAcessoLocalLotacao();
            }
            set
            {
                this.SetAcessoLocalLotacao(value);
            }
        }

        private void SetAcessoLocalLotacao(AcessoLocalLotacao value)
        {
            if (MioEnv.InDesignMode)
            {
            }
            else
            {
                this._AcessoLocalLotacao = value;
                if (this._AcessoLocalLotacao != null)
                {
                    // The control keeps the result of Clone, not the object it was given. A null
                    // value is stored as is, so the next read builds a fresh record.
                    this._AcessoLocalLotacao = this._AcessoLocalLotacao.Clone();
                }
            }
        }
    }
}
