/*
 * Edits one pre-registration history entry through three combo boxes bound to its school year,
 * grade and state, and saves it by deleting the stored row and saving the item again with a zero
 * ID. DataBind fills the controls from Item, which is the base viewer's item seen as a
 * PIHistorico. Save wraps the delete and the base save in a shared database transaction and
 * commits or rolls back depending on the Result.
 */
using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.PIHistoricos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public class ivPIHistorico : ItemViewer
    {
        private CLabel cLabel2;
        private CComboBox cbEstado;
        private CLabel cLabel1;
        private CComboBox cbAnoEscolar;
        private CLabel CLabel35;
        private CComboBox cbAnolectivo;
        private System.ComponentModel.IContainer components = null;

        public ivPIHistorico()
        {
            InitializeComponent();
            this.Title = "Pré inscrito Histórico";
            this.Action = SecurityNS.Securities.Utilizadores.PreInscricoes.PreInscritos;
        }

        public PIHistorico Item
        {
            // Uses as rather than a cast, so this returns null when the base item is not a
            // PIHistorico.
            get => base.Item as PIHistorico;
            set => base.Item = value;
        }

        protected override void DataBind()
        {
            base.DataBind();

            cbAnolectivo.Bind<AnoLectivoList>(Item, "refAnoLectivo");
            cbAnoEscolar.Bind<AnoList>(Item, "refAnoEscolar");
            // The state combo binds to EstadoAsInt, the integer form of the state, and shows each
            // PIEstados value through PIUtilizador.Format.
            cbEstado.Bind<PIEstados>(Item, "EstadoAsInt", PIUtilizador.Format);
        }

        public override Result Save()
        {
            // Delete and re-insert run in one transaction, so a failed insert rolls back the
            // delete and the old entry survives, and the item keeps its ID.
            long id = Item.ID;
            Sige3AppBase.Database.StartTransactionIfStartedByMe(true);
            try
            {
                PIHistorico.DeleteByID(Item.ID);

                // The ID is zeroed only after the delete and is restored on both failure paths, so
                // after an unsuccessful save the viewer never keeps an ID of zero.
                Item.ID = 0;
                Result r = base.Save();

                if (r.Ok)
                    Sige3AppBase.Database.CommitIfStartedByMe(true);
                else
                {
                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                    Item.ID = id;
                }
                return r;
            }
            catch (Exception error)
            {
                // An exception from the delete or the save lands here, gets the same rollback and
                // ID restore as the failure branch, and is returned as an error Result instead of
                // being thrown.
                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                Item.ID = id;
                return Result.Error(error);
            }
        }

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
            this.CLabel35 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cbAnolectivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cbAnoEscolar = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cbEstado = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cbEstado);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cbAnoEscolar);
            this.panel1.Controls.Add(this.CLabel35);
            this.panel1.Controls.Add(this.cbAnolectivo);
            this.panel1.Size = new System.Drawing.Size(288, 148);
            // 
            // CLabel35
            // 
            this.CLabel35.AutoEllipsis = true;
            this.CLabel35.AutoSize = true;
            this.CLabel35.Location = new System.Drawing.Point(27, 32);
            this.CLabel35.Name = "CLabel35";
            this.CLabel35.Size = new System.Drawing.Size(61, 13);
            this.CLabel35.TabIndex = 30;
            this.CLabel35.Text = "Ano Letivo:";
            // 
            // cbAnolectivo
            // 
            this.cbAnolectivo.AutoSort = true;
            this.cbAnolectivo.CanHaveNull = false;
            this.cbAnolectivo.ConstrutorVazio = false;
            this.cbAnolectivo.DisableSearch = false;
            this.cbAnolectivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbAnolectivo.FormattingEnabled = true;
            this.cbAnolectivo.InListRefresh = false;
            this.cbAnolectivo.Location = new System.Drawing.Point(114, 28);
            this.cbAnolectivo.Name = "cbAnolectivo";
            this.cbAnolectivo.NullName = null;
            this.cbAnolectivo.Size = new System.Drawing.Size(125, 21);
            this.cbAnolectivo.TabIndex = 29;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoEllipsis = true;
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(27, 69);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(67, 13);
            this.cLabel1.TabIndex = 32;
            this.cLabel1.Text = "Ano Escolar:";
            // 
            // cbAnoEscolar
            // 
            this.cbAnoEscolar.AutoSort = true;
            this.cbAnoEscolar.CanHaveNull = false;
            this.cbAnoEscolar.ConstrutorVazio = false;
            this.cbAnoEscolar.DisableSearch = false;
            this.cbAnoEscolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbAnoEscolar.FormattingEnabled = true;
            this.cbAnoEscolar.InListRefresh = false;
            this.cbAnoEscolar.Location = new System.Drawing.Point(114, 65);
            this.cbAnoEscolar.Name = "cbAnoEscolar";
            this.cbAnoEscolar.NullName = null;
            this.cbAnoEscolar.Size = new System.Drawing.Size(125, 21);
            this.cbAnoEscolar.TabIndex = 31;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoEllipsis = true;
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(27, 107);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(43, 13);
            this.cLabel2.TabIndex = 34;
            this.cLabel2.Text = "Estado:";
            // 
            // cbEstado
            // 
            this.cbEstado.AutoSort = true;
            this.cbEstado.CanHaveNull = false;
            this.cbEstado.ConstrutorVazio = false;
            this.cbEstado.DisableSearch = false;
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.InListRefresh = false;
            this.cbEstado.Location = new System.Drawing.Point(114, 103);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.NullName = null;
            this.cbEstado.Size = new System.Drawing.Size(125, 21);
            this.cbEstado.TabIndex = 33;
            // 
            // ivPIHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPIHistorico";
            this.Size = new System.Drawing.Size(298, 238);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
