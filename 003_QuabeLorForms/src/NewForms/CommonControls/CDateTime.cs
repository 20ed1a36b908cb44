using System;
using System.Windows.Forms;
using Core.Utils;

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
            // Vazia é a data guardada abaixo da menor que um DateTimePicker aceita, não a que a caixa mostra: uma data
            // guardada igual ao MinDate da caixa (o fim de uma suspensão de um dia, subido até ao início) mostra-se como está.
            object guardada = ReflectionUtils.GetPropertyValue(obj, propertyName);
            BindingHelper.Bind(this, "Value", obj, propertyName);
            if (NullToToday && guardada is DateTime && (DateTime)guardada < MinimumDateTime)
                Value = DateTime.Today;
        }

        private DateTime _MinDate = MinimumDateTime;

        /// <summary>
        /// A menor data que a caixa aceita; subi-la acima da data mostrada sobe a data até ela. Sob Mono, o DateTimePicker
        /// lança ArgumentOutOfRangeException (e o programa fecha) a uma data abaixo do seu MinDate dada por tecla (seta,
        /// número) ou no calendário; a caixa guarda aqui o seu limite e recusa-a ela própria, como o Windows.
        /// </summary>
        public new DateTime MinDate
        {
            get { return _MinDate; }
            set { _MinDate = value; if (Value < value) Value = value; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (Value < _MinDate) Value = _MinDate;
            else base.OnValueChanged(eventargs);
        }
    }
}
