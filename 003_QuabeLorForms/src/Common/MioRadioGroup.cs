using System;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Databind;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Grupo de MioRadioButton ligado a uma propriedade inteira: marca a opção com o valor da propriedade e escreve de volta o Value da opção marcada.
    /// </summary>
    public class MioRadioGroup : MioGroupBox, IBindableControl
    {
        private MioRadioGroupBind _myBind;

        public MioRadioGroupBind MyBind { get { return _myBind; } }

        public void DataBind(Object dataSource, String propertyName) { _myBind = new MioRadioGroupBind(this, dataSource, propertyName); }

        public void BindForce() { if (_myBind != null) _myBind.DataBingSet(); }
    }
}
