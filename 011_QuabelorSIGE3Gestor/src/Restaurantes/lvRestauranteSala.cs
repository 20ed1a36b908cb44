/*
 * Shows RestauranteSala records in the shared ListViewer with one column, opening
 * ivRestauranteSala for single items. The static helpers open it over every room or filtered to
 * one restaurant, and new items are linked to the parent restaurant when one is set.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuabeLor.Business.Restaurantes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Restaurantes
{
    public class lvRestauranteSala : ListViewer
    {
        private IContainer components = null;
        
        public lvRestauranteSala()
        {
            InitializeComponent();
            SetViewerType<ivRestauranteSala>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Adds the only extra column after the base binding: the TextoBotao property, headed
            // by the localized Nome text, 100 pixels wide.
            AddColumn("TextoBotao",MioResources.Nome,100);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvRestauranteSala, RestauranteSalaList>();
        }

        public static DialogResult ShowByRestaurante(Restaurante restaurante)
        {
            // The caption is empty for a null restaurant; a restaurant named Centro gives "Centro
            // - " followed by the localized Restaurante text.
            string text=restaurante==null?"":restaurante.Nome+" - "+MioResources.Restaurante;
            return ListViewer.Show<lvRestauranteSala,Restaurante>(delegate(Restaurante p){return RestauranteSalaList.GetByRestaurante(p);},restaurante,restaurante,text);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase iDBEntityBase=base.CreateItem();
            // Without a parent, the new room keeps whatever refRestaurante base.CreateItem gave
            // it; the cast expects the base to return a RestauranteSala.
            if (this.ParentObject!=null)
                ((RestauranteSala)(iDBEntityBase as RestauranteSala)).refRestaurante=this.ParentObject.ID;
            return iDBEntityBase;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components!=null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
