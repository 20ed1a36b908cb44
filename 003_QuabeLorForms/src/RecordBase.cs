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

        /// <summary>
        /// Num formulário que se ajusta à letra do ecrã, o registo cresce com ele: o Mono só lhe mudava a posição (os
        /// campos ajusta-os o próprio registo), e o tamanho que o formulário lhe dá ficava na escala do desenho,
        /// cortando os campos da direita e de baixo.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified == BoundsSpecified.Location ? BoundsSpecified.All : specified);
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
