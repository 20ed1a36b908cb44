/*
 * Edits one TabelaCodigo entry, which links a code to a record in the table named by NomeTabela.
 * DataBind uses that name to choose which entity list fills the entity combo, and loads all of
 * that list's rows. Save runs three checks in order before the base save: no other entry of the
 * same table may use the same refID, an entity must be selected, and Codigo must parse as an int.
 */
using QuabeLor.Business.Config;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.TabelaCodigos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Ribbon;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using QuabeLor.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilizadorBusiness=QuabeLor.Business.Utilizadores.Utilizador;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Planos
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using QuabeLor.Forms.NewForms;

	public class ivTabelaCodigo : ItemViewer
    {
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CTextBox txtCodigo;
        private CComboBox cmbEntidade;
        private System.ComponentModel.IContainer components = null;

        public ivTabelaCodigo()
        {
            InitializeComponent();
            base.Icon = QuabeLor.Resources.Properties.Resources.icon_contas;
            base.Title = MioResources.Codigo;
        }

        protected override void DataBind()
        {
            base.DataBind();
            QuabeLor.Data.IDBEntityListBase l =null;
            // Only the names "Posto", "Establecimento" and "UtilizadorClasse" select a list. Each
            // list is created through the database instance and then loaded in full by SelectAll.
            switch(Item.NomeTabela)
            {
                case "Posto" :
                    l = Sige3AppBase.Database.CreateListInstance(typeof(QuabeLor.Business.Config.RedeSIGE.Postos.Posto));
                    break;
                case "Establecimento":
                    l = Sige3AppBase.Database.CreateListInstance(typeof(Establecimento));
                    break;
                case "UtilizadorClasse":
                    l = Sige3AppBase.Database.CreateListInstance(typeof(UtilizadorClasse));
                    break;
                
            }
            l.SelectAll();
            // The combo takes its items from the loaded list and writes the chosen entity's
            // reference into refID.
            this.cmbEntidade.Bind<IDBEntityListBase>(Item, "refID", l);
            this.txtCodigo.Bind(Item, "Codigo");
           
        }
        public TabelaCodigo Item
        {
            get { return base.Item as TabelaCodigo; }
            set { base.Item = value; }
        }
        public override QuabeLor.Result Save()
        {
            // Looks for duplicates only among entries of the same table. The entry being edited is
            // excluded by ID, so saving it again does not clash with itself. For example, if
            // entries with ID 1 and ID 2 both have refID 7, saving either one fails.
            var l = TabelaCodigoList.GetTabelaCodigo(Item.NomeTabela);
            if(l.Exists(p=>p.refID == Item.refID && Item.ID != p.ID))
                return Result.Error(MioResources.JaExisteAtribuicaoDecodigoParaaMesmaEntidade);
            if (cmbEntidade.SelectedItem == null)
                return Result.Error(MioResources.TemDeEscolher + " " + MioResources.Entidade);
            int val;
            // int.TryParse rejects null, empty and non-numeric text such as "12a", while "0042"
            // passes. Only the success flag is used; the parsed value in val is discarded.
            if (!int.TryParse(Item.Codigo, out val))
                return Result.Error( MioResources.OCodigoTemDeSerNumerico);
            
            return base.Save();
        }
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cmbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.txtCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Controls.Add(this.cmbEntidade);
            this.panel1.Size = new System.Drawing.Size(305, 100);
            // 
            // cmbEntidade
            // 
            this.cmbEntidade.CanHaveNull = false;
            this.cmbEntidade.ConstrutorVazio = false;
            this.cmbEntidade.DisableSearch = false;
            this.cmbEntidade.FormattingEnabled = true;
            this.cmbEntidade.InListRefresh = false;
            this.cmbEntidade.Location = new System.Drawing.Point(113, 23);
            this.cmbEntidade.Name = "cmbEntidade";
            this.cmbEntidade.NullName = "Nenhum";
            this.cmbEntidade.Size = new System.Drawing.Size(168, 21);
            this.cmbEntidade.TabIndex = 0;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(113, 62);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.OnlyNumbers = false;
            this.txtCodigo.Size = new System.Drawing.Size(168, 20);
            this.txtCodigo.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 26);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(49, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Entidade";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 65);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(40, 13);
            this.cLabel2.TabIndex = 3;
            this.cLabel2.Text = "Codigo";
            // 
            // ivTabelaCodigo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTabelaCodigo";
            this.Size = new System.Drawing.Size(315, 190);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

	}
}
