/*
 * A date picker showing day-month-year that can be bound through MioDateTimePickerBind. At binding
 * time, NewForms.BindingHelper.VerificaBloqueio decides once whether the control is locked. While
 * it is locked, OnEnabledChanged turns every enable back off. Like the other Mio controls, it also
 * keeps its own Enabled value and restores it when its parent is enabled, combined with the lock.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.Databind;

namespace QuabeLor.Forms.Common
{
    public class MioDateTimePicker : DateTimePicker
    {
        #region Databind
        MioDateTimePickerBind _myBind;
        public MioDateTimePickerBind MyBind { get { return _myBind; } }
        /// <summary>
        /// Bloqueado is the negation of VerificaBloqueio's answer for an enabled control. It is
        /// fixed at binding time and disables the control at once when true.
        /// </summary>
        public void DataBind(Object dataSource, String propertyName) { _myBind = new MioDateTimePickerBind(this, dataSource, propertyName); Bloqueado = !NewForms.BindingHelper.VerificaBloqueio(true, MyBind.DataSource, MyBind.PropertyName); if(Bloqueado) Enabled = false;}
        #endregion Databind
       
        public MioDateTimePicker()
            : base()
        {
            this.CustomFormat = "dd-MM-yyyy";
            this.Format = DateTimePickerFormat.Custom;
            this.Width = 85;
            this.Enabled = true;
            _oldvalue = Enabled;
        }
        #region Enabled
        private bool Bloqueado = false;
        private bool _oldvalue;
        bool _block = false;
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Applies the lock only when not already inside this adjustment, and only on controls
            // with a non-empty Name. _block stops the nested Enabled change from repeating the
            // work.
            if (!_block && this.Name != "")
            {
                _block = true;
                base.Enabled = base.Enabled && !Bloqueado;
                _block = false;
            }
            base.OnEnabledChanged(e);            
        }
        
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
            base.OnParentEnabledChanged(e);
            // Here _block is set after the base call, and the restored value is combined with the
            // lock, so a locked picker stays disabled even when its parent is enabled.
            _block = true;
            if (this.Parent.Enabled) Enabled = _oldvalue && !Bloqueado;
            _block = false;
        }
        #endregion Enabled
    }
}
