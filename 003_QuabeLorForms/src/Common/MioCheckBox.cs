/*
 * A check box that can be bound to a property of a data source through MioCheckBoxBind, and that
 * remembers its own Enabled setting so it can restore that setting when its parent is enabled
 * again. DataBind creates the binding. Each later change of Enabled is passed through
 * NewForms.BindingHelper.VerificaBloqueio together with the bound source and property, and its
 * result becomes the new Enabled value.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.Databind;

namespace QuabeLor.Forms.Common
{
    public class MioCheckBox : CheckBox, IBindableControl
    {
        #region Databind
        /// <summary>
        /// Null until DataBind is called, so each use of it is guarded by a null check.
        /// </summary>
        MioCheckBoxBind _myBind;
        public MioCheckBoxBind MyBind { get { return _myBind; } }
        public void DataBind(Object dataSource, String propertyName) { _myBind = new MioCheckBoxBind(this, dataSource, propertyName); }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (MyBind != null) Enabled = NewForms.BindingHelper.VerificaBloqueio(Enabled, MyBind.DataSource, MyBind.PropertyName);
        }
        #endregion Databind
        /// <summary>
        /// The last Enabled value set through this class outside a parent-enable change; restored
        /// when the parent becomes enabled.
        /// </summary>
        private bool _oldvalue;
        private bool _block = false;
        public MioCheckBox() { _oldvalue = this.Enabled; }
        #region Desbloqueado
        /// <summary>
        /// Hides the base property, so only assignments made through a MioCheckBox reference update
        /// _oldvalue.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                if (!_block) _oldvalue = value;
                base.Enabled = value;
            }
        }
        protected override void OnParentEnabledChanged(EventArgs e)
        {
            // _block stops the restoring assignment below from overwriting _oldvalue.
            _block = true;
            base.OnParentEnabledChanged(e);
            if (this.Parent.Enabled) Enabled = _oldvalue;
            _block = false;
        }
        #endregion Desbloqueado
        #region BindForce

        /// <summary>
        /// Pushes the control's current value into the bound property, and does nothing when no
        /// binding exists.
        /// </summary>
        public void BindForce() { if (_myBind != null) _myBind.DataBingSet(); return; }
        #endregion BindForce
    }
}
