/*
 * Item viewer for a single BusZona that shows its designation read-only and lets the user pick the
 * zone groups it belongs to in a two-list chooser. DataBind fills the chooser with the zone's
 * current groups and every group in the database. Save runs the base save, then brings the link
 * records in line with the chosen groups by inserting missing links and deleting those no longer
 * chosen.
 */
using QuabeLor.Business.Autocarros;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using Securities = SecurityNS.Securities;

namespace QuabeLor.Autocarros.Zonas.GrupoZonas
{
    public class ivBusZonaGrZona : QuabeLor.Forms.NewForms.ItemViewer
    {
        private CTextBox txtDesignacao;
        private CLabel cLabel1;
        private CGroupBox grbxZonas;
        protected QuabeLor.Forms.Common.MioListBoxChoose lb;
        private System.ComponentModel.IContainer components = null;


        public ivBusZonaGrZona()
        {
            InitializeComponent();
            Title  = MioResources.Grupos_Zonas;
            Action = Securities.Sistema.Autocarros.BusGruposZonas;
        }


        /// <summary>
        /// Opens the viewer for zone z through the generic ShowForm helper.
        /// </summary>
        public static void ShowGruposZona(BusZona z)
        {
            var title = (z == null) ? "" : MioResources.Zona + " - " + z.Designacao;
            ShowForm<ivBusZonaGrZona>(z);
        }

        #region Item
        /// <summary>
        /// Hides the base Item with a typed view; the getter yields null when the base item is not
        /// a BusZona.
        /// </summary>
        public new BusZona Item
        {
            get { return base.Item as BusZona; }
            set { base.Item = value; }
        }
        #endregion
        
        #region Base Methods
        protected override void DataBind()
        {
            base.DataBind();

            txtDesignacao.Bind(Item, "Designacao");

            var localizacoesList = new BusZonaGrupoList(Sige3AppBase.Database);
            localizacoesList.SelectAll();
            // The zone's current groups and the full group list go to the chooser, with Nome shown
            // and ID used as the key.
            lb.InitLists(Item.Grupos.AsGeneric, localizacoesList.AsGeneric, "Nome", "ID");
        }



        public override Result Save()
        {
            var result = base.Save();

            // Link records are only touched when the base save succeeded; a failed result is
            // returned unchanged.
            if (result.NotOk) return result;
            
            // When Item.Grupos is null no links are changed and the base result is returned.
            if (Item.Grupos != null)
            {
                // Each chosen group whose ID is not found in Item.Grupos gets a new link record
                // for this zone.
                var localizacaoList = lb.GetResult<BusZonaGrupo>();
                foreach (var loc in localizacaoList)
                    if (Item.Grupos.IndexOfID(loc.ID) == -1)
                    {
                        var imLoc = new BusZonaGrupoZona(Sige3AppBase.Database);
                        imLoc.refZona      = Item.ID;
                        imLoc.refZonaGrupo = loc.ID;
                        imLoc.Insert();
                    }

                // Example: chosen groups 1 and 3 with existing links to 1 and 2; the loop above
                // inserts a link to 3, this loop deletes the link to 2, and the link to 1 stays.
                var locList = new BusZonaGrupoZonaList(Sige3AppBase.Database);
                locList.SelectByrefZona(Item.ID);
                foreach (var imLoc  in locList)
                    if (!localizacaoList.Exists(p => p.ID == imLoc.refZonaGrupo))
                        imLoc.Delete();
                Item.ClearGrupos();


                return Result.NewOk();
            }
            else
                return result;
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDesignacao = new CTextBox(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.grbxZonas = new CGroupBox(this.components);
            this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
            this.panel1.SuspendLayout();
            this.grbxZonas.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDesignacao);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.grbxZonas);
            this.panel1.Size = new System.Drawing.Size(599, 298);
            // 
            // txtDesignacao
            // 
            this.txtDesignacao.Location = new System.Drawing.Point(104, 2);
            this.txtDesignacao.Name = "txtDesignacao";
            this.txtDesignacao.OnlyNumbers = false;
            this.txtDesignacao.ReadOnly = true;
            this.txtDesignacao.Size = new System.Drawing.Size(236, 20);
            this.txtDesignacao.TabIndex = 10;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(17, 6);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 9;
            this.cLabel1.Text = "Designação";
            // 
            // grbxZonas
            // 
            this.grbxZonas.Controls.Add(this.lb);
            this.grbxZonas.Location = new System.Drawing.Point(20, 35);
            this.grbxZonas.Name = "grbxZonas";
            this.grbxZonas.Size = new System.Drawing.Size(561, 269);
            this.grbxZonas.TabIndex = 8;
            this.grbxZonas.TabStop = false;
            this.grbxZonas.Text = "Grupo zonas";
            // 
            // lb
            // 
            this.lb.Location = new System.Drawing.Point(25, 19);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(516, 241);
            this.lb.Sorted = true;
            this.lb.TabIndex = 2;
            // 
            // ivBusZonaGrZona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBusZonaGrZona";
            this.Size = new System.Drawing.Size(609, 388);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbxZonas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
