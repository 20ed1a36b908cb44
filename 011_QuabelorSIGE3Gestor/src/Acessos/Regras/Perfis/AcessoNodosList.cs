/*
 * A list of AcessoNodos with lookups that return the position of the node whose Acesso holds a
 * given access point, point group, room block or room. Each lookup scans from index 0, first
 * checks the exact runtime type of Acesso and then compares IDs, and returns the first matching
 * index or -1.
 */
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Salas;
using System.Collections.Generic;

namespace QuabeLor.SIGE3.Gestor.Acessos.Regras.Perfis
{
    public class AcessoNodosList : List<AcessoNodos>
    {
        #region Constructores
        public AcessoNodosList()
        { }
        #endregion

        #region Metodos

        /// <summary>
        /// Devolve o index do nó, que contém o AcessoPonto
        /// </summary>
        public int IndexOfPonto(AcessoPonto acessoPonto)
        {
            AcessoPonto temp = null;

            for (int i = 0; i < Count; i++)
            {
                // This is an exact type comparison, so an Acesso whose type derives from
                // AcessoPonto is skipped, and nodes of other types are passed over before any
                // cast.
                if (this[i].Acesso.GetType() == typeof(AcessoPonto))
                {
                    temp = (AcessoPonto)this[i].Acesso;
                    // Matching is by ID, not by reference, so another instance with the same ID
                    // matches; with duplicate IDs the lowest index wins.
                    if (temp.ID == acessoPonto.ID) return i;
                }
            }
            // The result is -1 when the list is empty or no AcessoPonto node has that ID.
            return -1;
        }

        /// <summary>
        /// Devolve o index do nó, que contém o AcessoPontoGrupo
        /// </summary>
        public int IndexOfGrupo(AcessoPontoGrupo acessoPontoGrupo)
        {
            AcessoPontoGrupo temp = null;

            for (int i = 0; i < Count; i++)
            {
                // This is the same scan as IndexOfPonto, limited to AcessoPontoGrupo nodes.
                if (this[i].Acesso.GetType() == typeof(AcessoPontoGrupo))
                {
                    temp = (AcessoPontoGrupo)this[i].Acesso;
                    if (temp.ID == acessoPontoGrupo.ID) return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Devolve o index do nó, que contém o SalaBloco
        /// </summary>
        internal int IndexOfBloco(SalaBloco salaBloco)
        {
            SalaBloco temp = null;

            for (int i = 0; i < Count; i++)
            {
                // Only nodes whose Acesso is exactly a SalaBloco are compared.
                if (this[i].Acesso.GetType() == typeof(SalaBloco))
                {
                    temp = (SalaBloco)this[i].Acesso;
                    if (temp.ID == salaBloco.ID) return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Devolve o index do nó, que contém a Sala
        /// </summary>
        internal int IndexOfSala(Sala sala)
        {
            Sala temp = null;

            for (int i = 0; i < Count; i++)
            {
                // Only nodes whose Acesso is exactly a Sala are compared.
                if (this[i].Acesso.GetType() == typeof(Sala))
                {
                    temp = (Sala)this[i].Acesso;
                    if (temp.ID == sala.ID) return i;
                }
            }
            return -1;
        }
        #endregion
    }
}
