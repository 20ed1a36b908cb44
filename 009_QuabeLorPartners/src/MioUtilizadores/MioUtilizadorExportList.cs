/*
 * A list of MioUtilizadorExport items that can also be handed out as a List<object>.
 */
namespace QuabeLor.Partners.MioUtilizadores
{
    using System.Collections.Generic;

    public class MioUtilizadorExportList : List<MioUtilizadorExport>
    {
        #region Atributos Gets/Sets públicos

        /// <summary>
        /// Each read builds a new list in the same order, so adding to or removing from the result
        /// leaves this list unchanged.
        /// </summary>
        public List<object> AsGeneric
        {
            get
            {
                return GetAsGeneric();
            }
        }

        #endregion

        #region Métodos Privados

        private List<object> GetAsGeneric()
        {
            List<object> ret = new List<object>();
            for (int i = 0; i < this.Count; i++)
            {
                ret.Add(this[i]);
            }
            return ret;
        }

        #endregion
    }
}
