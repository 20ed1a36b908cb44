/*
 * A list of MioGrupoTipos entries with two linear lookups that give the position of the first
 * entry matching a group name or a type, or -1 when none matches.
 */
using QuabeLor.Partners.MioCartoes;
namespace QuabeLor.Partners.MioUtilizadores
{
    using System.Collections.Generic;

    public class MioGrupoTiposList : List<MioGrupoTipos>
    {
        #region Métodos Públicos

        public int IndexOfGrupo(string Grupo)
        {
            int posicao = -1;
            for (int i = 0; i < this.Count; i++)
            {
                // String == compares by value and is case-sensitive, so "Admin" does not match
                // "admin"; with duplicate names the earliest index wins.
                if (this[i].Nome == Grupo)
                {
                    posicao = i;
                    break;
                }
            }
            return posicao;
        }

        public int IndexOfTipo(Types.Enums2.UtilizadorGrupoTipos Tipo)
        {
            int posicao = -1;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Tipo == Tipo)
                {
                    posicao = i;
                    break;
                }
            }
            return posicao;
        }

        Dictionary<string, MioGrupoTipos> dic = null;
        #endregion
    }
}
