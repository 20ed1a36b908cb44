/*
 * Panel for choosing which letter to print and for whom. SetCartas must run first: it fills the
 * letter combo from a PICartaAnoList showing CartaNome, selects the first entry and fills the
 * recipient combo with PIDestinatario values translated by Format. Each letter selection stores a
 * Clone of that row's PICarta in _carta through the PICarta property. Reading PICarta with nothing
 * stored creates an empty PICarta on Sige3AppBase.Database. In design mode the getter returns null
 * and the setter does nothing.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;

using QuabeLor.Business;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Data;

using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas
{
    public partial class ucImprimirCartas : QuabeLor.Forms.RecordBase
    {
        /// <summary>
        /// Holds the chosen letter; stays null until it is set or first read.
        /// </summary>
        private PICarta _carta;

        public ucImprimirCartas()
        {
            InitializeComponent();
            this.mioLabel3.Text = MioResources.Carta + ":";
            this.mioLabel1.Text = MioResources.Destinatario + ":";
        }

        #region Properties
        [Browsable(false)]
        public PICarta PICarta
        {
            get { return GetPICarta(); }
            set { SetPICarta(value); }
        }
        
        [Browsable(false)]
        public PIDestinatario Destinatario
        {
            get { return this.cbDestinatario.GetSelected<PIDestinatario>(); }
        }
        #endregion
        private PICarta GetPICarta()
        {
            if (MioEnv.InDesignMode)
                return null;

            if (_carta != null)
                return _carta;

            // With no letter chosen yet, the getter creates a blank one, calls CleanRecord and
            // keeps it, so later reads return the same object.
            _carta = new PICarta(Sige3AppBase.Database);
            CleanRecord();
            return _carta;
        }

        private void SetPICarta(PICarta value)
        {
            if (MioEnv.InDesignMode)
                return;

            _carta = value;
            // A null value leaves _carta null, and the next read then creates a blank letter.
            if (_carta != null)
                _carta = _carta.Clone();
        }

        /// <summary>
        /// Display text for each recipient value; any value not listed here shows as an empty
        /// string.
        /// </summary>
        public string Format(PIDestinatario e)
        { switch (e)
            {
                case PIDestinatario.Pai:
                    return MioResources.Pai;
                case PIDestinatario.Mae:
                    return MioResources.Mae;
                case PIDestinatario.PreInscrito:
                    return MioResources.PreInscrito;

            }
            return "";
        }

        internal void SetCartas(PICartaAnoList lista)
        {         
            this.cbImprimirCarta.ValueMember = "CartaNome";
            this.cbImprimirCarta.DisplayMember = "CartaNome";
            this.cbImprimirCarta.DataSource = lista;

            // An empty list leaves nothing selected; otherwise selecting index 0 can raise
            // SelectedIndexChanged, which loads that row's letter into PICarta.
            if (cbImprimirCarta.Items.Count> 0)
               this.cbImprimirCarta.SelectedIndex = 0;

            // Format is passed in so each enum value is shown by its translated text.
            cbDestinatario.BindList<PIDestinatario>(Format);
        }

        #region Events
        private void cbImprimirCarta_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.PICarta = ((PICartaAno)this.cbImprimirCarta.SelectedItem).PICarta;
        }
        #endregion
    }
}
