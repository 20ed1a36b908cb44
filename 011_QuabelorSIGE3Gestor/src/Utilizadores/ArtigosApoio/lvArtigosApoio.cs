/*
 * Lists the support articles (ArtigoApoio) in a list viewer, either all of them or only those of
 * one user. ShowByUser loads the user's records and gives the user to the base as parent object.
 * CreateItem then uses that parent to fill refUtilizador on each new record. Items open in
 * ivArtigosApoio.
 */
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.ArtigosApoio;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.ArtigosApoio
{
    public class lvArtigosApoio : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvArtigosApoio()
        {
            InitializeComponent();

            // Registers ivArtigosApoio as the viewer type the base list uses for single items.
            base.SetViewerType<ivArtigosApoio>();
            base.Title = CalteviaResources.ArtigosApoio;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Four columns of width 25 each, bound by property name on ArtigoApoio.
            base.AddColumn("Descricao", CalteviaResources.Designacao, 25);
            base.AddColumn("PeriodicidadeAsStr", CalteviaResources.Periodicidade, 25);
            base.AddColumn("Quant", CalteviaResources.Quantidade, 25);
            base.AddColumn("QuantidadeConsumida", CalteviaResources.Consumida, 25);
        }

        public static DialogResult ShowAll()
        {
            return QuabeLor.Forms.NewForms.ListViewer.ShowAll<lvArtigosApoio, ArtigoApoioList>();
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            // The user is both the argument given to ArtigoApoioList.GetByUser and the parent
            // object that CreateItem later reads.
            return QuabeLor.Forms.NewForms.ListViewer.Show<lvArtigosApoio, Utilizador>(p => ArtigoApoioList.GetByUser(p), user, user, CalteviaResources.ArtigosApoio);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();

            // With a parent set, the new record is linked to that user's ID before it is returned.
            if (base.ParentObject != null)
                (item as ArtigoApoio).refUtilizador = base.ParentObject.ID;

            return item;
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
            this.SuspendLayout();

            groupBox1.Location = new System.Drawing.Point(5, 310);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvArtigosApoio";
            this.Size = new System.Drawing.Size(508, 369);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
