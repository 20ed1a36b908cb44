/*
 * A picture-box-based control for a colour that can be bound to a property of a data source
 * through MioColorBind. DataBind creates the binding. Each later change of Enabled is passed
 * through NewForms.BindingHelper.VerificaBloqueio with the bound source and property. BackColor
 * and OnPaint only forward to the base class. The control owns a component container, which it
 * creates in its constructor and disposes of when disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Databind;

namespace QuabeLor.Forms.Common
{
    public class MioColor : MioPictureBox
    {
        #region Databind
        MioColorBind _myBind;
        public MioColorBind MyBind { get { return _myBind; } }
        private IContainer components = null;

        #endregion
        #region Color

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        #endregion
        #region Datasource

        public void DataBind(Object source, String propertyName) { _myBind = new MioColorBind(this, source, propertyName); }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Skipped until DataBind has run, because MyBind is null before that.
            if (MyBind != null) this.Enabled = NewForms.BindingHelper.VerificaBloqueio(this.Enabled, MyBind.DataSource, MyBind.PropertyName);
        }
        #endregion Datasource
        public MioColor() {
            InitializeComponent();
        }
        #region Clean
        /// <summary>
        /// The container is disposed only on an explicit dispose (disposing true), and only if
        /// InitializeComponent created it.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion Clean

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
    }
}
