/*
 * List window of PICartaAno rows showing one AnoNome column, with ivPICartaAnos as the editor for
 * single rows. ShowAll lists every row. ShowByCarta lists only the rows of one letter and passes
 * that letter along, and CreateItem uses it as ParentObject to tie each new row to that letter.
 * This window is opened by the Anos command in lvCartas.
 */
using System;

using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Common;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Security;
using SecurityNS;

using QuabeLor.Business.PreInscricoes;

using QuabeLor.Types.Enums;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas.Anos
{
    public partial class lvPICartaAnos : ListViewer
    {
        public lvPICartaAnos()
            :base()
        {
            this.InitializeComponent();

            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;

            this.SetViewerType<ivPICartaAnos>();
            this.Title = MioResources.CartasParaAnos;
            this.Action = SecurityNS.Securities.Utilizadores.PreInscricoes.PICartaAnos;         
        }

        protected override void DataBind()
        {
            base.DataBind();
          
               this.AddColumn("AnoNome", MioResources.Ano, 50);  
        }

        /// <summary>
        /// Hides the base ShowAll with a static version typed to this viewer and PICartaAnoList.
        /// </summary>
        public static new DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvPICartaAnos, PICartaAnoList>();
        }

        public static DialogResult ShowByCarta(PICarta carta)
        {
            // A null carta gives an empty title; a carta named X gives "X - " followed by the Anos
            // resource text.
            string title = carta == null ? "" : carta.Nome + " - " + MioResources.Anos;

            // The lambda receives the PICarta argument and loads only that letter's rows through
            // PICartaAnoList.GetByCarta.
            return ListViewer.Show<lvPICartaAnos, PICarta >
                        ((p) => PICartaAnoList.GetByCarta(p), carta, carta, title);
                            
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            IDBEntityBase retObj = base.CreateItem();
            // Without a parent, as under ShowAll, refPICarta keeps whatever value the base
            // CreateItem gave it.
            if (this.ParentObject != null)
                (retObj as PICartaAno).refPICarta = 
                    base.ParentObject.ID;
            return retObj;
        }
    }
}
