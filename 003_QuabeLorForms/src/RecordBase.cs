using System;
using System.Windows.Forms;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Controlo que edita um registo: ao carregar liga os campos (DefineDataBind); CleanRecord deixa
    /// um registo novo nos valores iniciais; UpdateType diz se o registo se insere ou actualiza.
    /// </summary>
    public class RecordBase : UserControl
    {
        public enum UpdateTypes
        {
            None,
            Normal,
            Insert,
            none = None,
            Editing = Normal,
            Update = Normal,
            loaded = Normal,
            Default = Normal,
            Dynamic = Normal,
            alter = Normal,
            insert = Insert,
            Simple = Normal,
            toInsert = Insert,
            InsertTemp = Insert,
            BindFormToDataFill = Normal,
            New = Insert,
        }

        public UpdateTypes UpdateType { get; set; }

        /// <summary>
        /// O formulário (FormMioBase) onde o controlo está (null se ainda não está num).
        /// </summary>
        protected FormMioBase getFormBase(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c is FormMioBase)
                    return (FormMioBase)c;
            return null;
        }

        protected virtual void DefineDataBind()
        {
        }

        protected virtual void CleanRecord()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!MioEnv.InDesignMode)
                DefineDataBind();
        }
    }
}
