/*
 * Shows one day of attendance. A header strip gives the date and the day's Saldo, and below it
 * there is one ucAssiduidadeMovimento for each RelogioRegisto of the day. The drop button toggles
 * the control between header height only and header plus the summed height of the movement
 * controls. InitDia fills and measures that list, so the expanded height is 0 extra until it has
 * run.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business.TempoIO;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class ucAssiduidadeDia : UserControl
    {
        /// <summary>
        /// True while collapsed, showing only the pdia header.
        /// </summary>
        private bool _curto = true;

        /// <summary>
        /// Sum of the movement controls' heights, written by RefreshDia.
        /// </summary>
        private int _alturaLista = 0;

        // ========================================
        // -- Construtores
        // ========================================
        public ucAssiduidadeDia()
        {
            InitializeComponent();
        }

        // ========================================
        // -- Métodos
        // ========================================
        public void InitDia(Infodia dia)
        {
            this.lDia.Text = QuabeLor.Strings.MioResources.Dia + ": " + dia.DiaAsStr;
            this.lTotalDia.Text = dia.Saldo;
            RefreshDia(dia);
            // Must come after RefreshDia, because the list height is only recomputed there.
            if (_curto)
                this.Height = pdia.Height;
            else
                this.Height = pdia.Height + _alturaLista;
        }

        private void RefreshDia(Infodia dia)
        {
            int tempo = 0;
            // Clearing first makes a second InitDia replace the day's movements instead of
            // appending them.
            this.pgeral.Controls.Clear();
            foreach (RelogioRegisto e in dia.Lista)
            {
                ucAssiduidadeMovimento it = new ucAssiduidadeMovimento();
                it.InitMovimento(e);
                this.pgeral.Controls.Add(it);
                it.Dock = DockStyle.Top;
                // For example, three movements of 30 pixels each give tempo 90, so the expanded
                // height is 49 + 90 = 139 with the designer's header height.
                tempo += it.Height;
            }

            pgeral.Height = tempo;
            _alturaLista = tempo;
        }
        // ========================================
        private void bDrop_Click(object sender, EventArgs e)
        {
            if (!_curto)
            {
                this.Height = pdia.Height;
            }
            else
            {
                this.Height = pdia.Height + _alturaLista;
            }
            _curto = !_curto;
        }
    }
}
