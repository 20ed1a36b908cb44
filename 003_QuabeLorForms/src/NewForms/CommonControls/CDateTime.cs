using System;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// DateTimePicker ligado a uma propriedade DateTime. Com NullToToday uma data vazia mostra-se como hoje.
    /// </summary>
    public class CDateTime : DateTimePicker
    {
        public CDateTime()
        {
        }

        public CDateTime(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public bool NullToToday { get; set; }

        public void Bind(object obj, string propertyName)
        {
            BindingHelper.Bind(this, "Value", obj, propertyName);
            if (NullToToday && Value.Date == MinDate.Date)
                Value = DateTime.Today;
        }
    }
}
