/*
 * Describes a filter entry by group type, ID, display name and checked flag. FiltrosCartoesList
 * finds an entry's position by its type.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
    public class FiltrosCartoes
    {
        /// <summary>
        /// New entries start with an empty name, type Nenhum and checked, so an unset entry is
        /// still selected and shows as a blank label.
        /// </summary>
        public FiltrosCartoes()
        {
            Nome = "";
            Tipo = UtilizadorGrupoTipos.Nenhum;
            Cheked = true;
        }

        public UtilizadorGrupoTipos _Tipo;
        public UtilizadorGrupoTipos Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        public Int64 _ID;
        public Int64 ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public String _Nome;
        public String Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        public Boolean _Cheked;
        public Boolean Cheked
        {
            get { return _Cheked; }
            set { _Cheked = value; }
        }

        /// <summary>
        /// List and combo controls that show this object display Nome.
        /// </summary>
        public override string ToString()
        {
            return Nome;
        }
    }

    public class FiltrosCartoesList : List<FiltrosCartoes>
    {
        /// <summary>
        /// Linear search that returns the index of the first entry whose Tipo matches. It returns
        /// -1 when there is no match or the list is empty.
        /// </summary>
        public Int32 IndexOfTipo(UtilizadorGrupoTipos Tipo)
        {
            
            for (int i = 0; i < this.Count; i++)
                if (this[i].Tipo == Tipo)
                    return i;
            return -1;

        }
    }
}
