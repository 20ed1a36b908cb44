/*
 * Holds a year-and-month report filter and builds the group box in which the user picks both
 * values. The static ValueChanged handlers write into the shared instance, and every constructor
 * call replaces that instance, so reports read Ano and Mes from the most recently built filter.
 * When no value has been set, the getters fall back to the current year or month from
 * Sige3AppBase.Now.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using System.Drawing;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTFilterAnoMes : RPTFilterBase
    {
        private static RPTFilterAnoMes _instance;
        private int _ano;
        private int _mes;

        public RPTFilterAnoMes()
        {
            Title = CalteviaResources.FiltroPorMesAno;
            // Every new object becomes the shared instance, so the handlers write into it from
            // then on.
            _instance = this;
        }

        public static RPTFilterAnoMes Instance
        {
            get { return RPTFilterAnoMes.GetInstance(); }
        }

        private static RPTFilterAnoMes GetInstance()
        {
            if(_instance == null)
                _instance = new RPTFilterAnoMes();

            return _instance;
        }

        public int Ano
        {
            get { return GetAno(); }
            set { _ano = value; }
        }

        /// <summary>
        /// A year more than ten years before the current one, including the default 0, is replaced
        /// by the current year and kept. This matches the lowest value the spin box allows.
        /// </summary>
        private int GetAno()
        {
            if(_ano < Sige3AppBase.Now.Year - 10)
                _ano = Sige3AppBase.Now.Year;

            return _ano;
        }

        public int Mes
        {
            get { return GetMes(); }
            set { _mes = value; }
        }

        /// <summary>
        /// A month of 0, the default, becomes the current month and is stored.
        /// </summary>
        private int GetMes()
        {
            if(_mes == 0)
                _mes = Sige3AppBase.Now.Month;

            return _mes;
        }

        /// <summary>
        /// This hides the base static GetFilter with new rather than overriding it, so it runs only
        /// when called through this type.
        /// </summary>
        internal new Control GetFilter()
        {
            CalteviaGroupBox box = new CalteviaGroupBox();
            box.Text = Title;
            box.DoNotTranslate = true;
            box.Size = new System.Drawing.Size(350, 60);

            CalteviaPanel panel = new CalteviaPanel();
            panel.Size = new Size(320, 40);
            panel.Location = new Point(5, 15);

            CalteviaNumericUpDown ano = new CalteviaNumericUpDown();
            CalteviaNumericUpDown mes = new CalteviaNumericUpDown();

            // The year range runs from ten years before to ten years after the current year. The
            // initial values are only displayed; the fields change only when the user changes a
            // value.
            ano.Minimum = Sige3AppBase.Now.Year - 10;
            ano.Maximum = ano.Minimum + 20;
            ano.Value = Sige3AppBase.Now.Year;
            ano.ValueChanged += new EventHandler(_objAno_ValueChanged);

            mes.Minimum = 1;
            mes.Maximum = 12;
            mes.Value = Sige3AppBase.Now.Month;
            mes.ValueChanged += new EventHandler(_objMes_ValueChanged);

            CalteviaLabel lbAno = new CalteviaLabel();
            lbAno.Text = CalteviaResources.Ano_;
            lbAno.Size = new Size(50, 28);
            lbAno.Location = new Point(5, 5);
            
            ano.Location = new Point(60, 5);
            ano.Size = new System.Drawing.Size(60, 20);

            CalteviaLabel lbMes = new CalteviaLabel();
            lbMes.Text = CalteviaResources.Mes_ +" ";
            lbMes.Location = new System.Drawing.Point(130, 5);
            lbMes.Size = new Size(50, 28);

            mes.Location = new Point(185, 5);
            mes.Size = new Size(40, 20);

            panel.Controls.AddRange(new Control[] { lbAno, lbMes, ano, mes });

            box.Controls.Add(panel);

            return box;
        }

        /// <summary>
        /// Writes to the shared instance, not necessarily the object whose box raised the event.
        /// The decimal Value is truncated to int.
        /// </summary>
        static void _objMes_ValueChanged(object sender, EventArgs e)
        {
            RPTFilterAnoMes.Instance.Mes = (int)((CalteviaNumericUpDown)sender).Value;
        }

        static void _objAno_ValueChanged(object sender, EventArgs e)
        {
            RPTFilterAnoMes.Instance.Ano = (int)((CalteviaNumericUpDown)sender).Value;
        }
    }

}
