/*
 * Edits one bus route: its name and its ordered list of stops. DataBind fills the name box and a
 * stop chooser from the bound route and from every stop in the database. Save runs the base save,
 * then inserts link rows for newly chosen stops, deletes those of removed stops, and renumbers all
 * chosen stops from 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor.Business.Autocarros;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;

using DBTypes = QuabeLor.Data.Sige3;
using SecurityNS;

namespace QuabeLor.Autocarros.Precursos
{
    public partial class ivBusPercursos: ItemViewer
    {
        public ivBusPercursos()
        {
            InitializeComponent();

            // defines the security profile
            this.Action = Securities.Sistema.Autocarros.BusPercursos;
            this.Title = MioResources.Percurso;
            this.cLabel1.Text = MioResources.Nome;
            this.cLabel2.Text = MioResources.Paragens;
            // Overrides the designer's Sorted = true, so the chooser keeps the user's order, which
            // Save writes as each stop's Ordem.
            this.cudParagens.Sorted = false;
        }

        public BusPrecurso Item
        {
            get { return base.Item as BusPrecurso; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(this.Item, "Designacao");
            // The first list holds the route's current stops, the second every stop in the
            // database.
            this.cudParagens.InitLists(
                Item.Paragens.AsGeneric,
                BusParagemList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database).AsGeneric,
                "Designacao",
                "ID");
        }

        public override Result Save()
        {
            Result r = base.Save();
            // Stop links are only changed once the route itself has saved without error.
            if (r.NotOk)
                return r;

            BusPrecursoParagemList bpps = new BusPrecursoParagemList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // Existing link rows for this route, used below to find those of removed stops.
            bpps.SelectByPrecurso(Item);

            List<BusParagem> acutalResult = this.cudParagens.GetResult<BusParagem>();

            foreach (BusParagem bp in acutalResult)
	        {
                // A stop new to the route gets a link row, attached to the stop so the ordering
                // pass can update it.
                if (this.Item.Paragens.IndexOfID(bp.ID) == -1)
                {
                    BusPrecursoParagem bpp = new BusPrecursoParagem(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    bpp.refParagem = bp.ID;
                    bpp.refPrecurso = this.Item.ID;
                    bp.BusPrecursoParagem = bpp;
                    bpp.Insert();
                }

	        }

            foreach (BusParagem bp in this.Item.Paragens)
            {
                if (!acutalResult.Exists(p => p.ID == bp.ID))
                {
                    // Every link row for the removed stop is deleted, duplicates included.
                    bpps.FindAll(p => p.refParagem == bp.ID).ForEach(p => p.Delete());
                }

            }

            // Actualizar a ordem na query pela ordem e actualizar

            acutalResult = this.cudParagens.GetResult<BusParagem>();
            for (int i = 0; i < acutalResult.Count; i++)
            {
                // Positions are 1-based: the third stop in the chooser gets Ordem 3.
                acutalResult[i].BusPrecursoParagem.Ordem = i + 1;
                acutalResult[i].BusPrecursoParagem.Update();
            }

            return Result.NewOk();
        }
    }
}
