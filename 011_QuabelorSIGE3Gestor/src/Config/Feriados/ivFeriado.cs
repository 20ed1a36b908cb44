/*
 * Holds two viewers for holidays. ivFeriado edits a single holiday and binds its name and date to
 * the matching controls. lvFeriado lists holidays in a name column and a date column and opens
 * ivFeriado for each item. Its ShowAll method shows every holiday through a loader that orders
 * them by date, newest first.
 */
#region using

using System;
using System.Collections.Generic;
using QuabeLor.Business.Feriados;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Data;
using SecurityNS;
using QuabeLor.Strings;

#endregion using

namespace QuabeLor.SIGE3.Gestor.Config.Feriados
{
    public partial class ivFeriado : ItemViewer
    {
        #region Properties
        /// <summary>
        /// Typed view of the base item. It returns null when the base item is not a Feriado.
        /// </summary>
        public QuabeLor.Business.Feriados.Feriado Item
        {
            get { return base.Item as QuabeLor.Business.Feriados.Feriado; }
            set { base.Item = value; }
        }
        #endregion Properties

        #region Constructor / Destructor
        public ivFeriado()
        {
            InitializeComponent();

            this.Action = Securities.Sistema.ConfiguracaoSistema.Feriado;
            this.Icon = QuabeLor.Resources.Properties.Resources.PeriodosFerias;
            this.Title = CalteviaResources.Feriado;

            this.cLabel1.Text = CalteviaResources.Nome;
            this.cLabel2.Text = CalteviaResources.Data;
        }
        #endregion Constructor / Destructor
        
        #region OnLoad
        protected override void DataBind()
        {
            base.DataBind();

            this.txtNome.Bind(this.Item, "Nome");
            // Binds the date picker to the holiday's Data property.
            this.dtpData.Bind(this.Item, "Data");
        }
        #endregion OnLoad
    }

    public partial class lvFeriado : ListViewer
    {
        #region Constructor / Destructor
        public lvFeriado()
        {
            InitializeComponent();

            // Items opened from this list are edited in ivFeriado.
            this.SetViewerType<ivFeriado>();
            this.Icon = QuabeLor.Resources.Properties.Resources.PeriodosFerias;
            this.Title = QuabeLor.Strings.CalteviaResources.Feriados;
        }
        #endregion Constructor / Destructor
        
        #region OnLoad
        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Nome", CalteviaResources.Nome, 50);
            // Both columns have a width of 50. Dates are formatted as year-month-day, with no time
            // part.
            this.AddColumn("Data", CalteviaResources.Data, 50, "yyyy-MM-dd");
        }
        #endregion OnLoad

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // The loader is passed as a delegate and is not called here, so the holidays are
            // fetched when the list needs them. The second argument is passed as null.
            return lvFeriado.Show<lvFeriado>(new QuabeLor.Func<System.Collections.IList>(FeriadoList.SelectAllOrderByDataDesc), null, CalteviaResources.Feriados);
        }
    }
}
