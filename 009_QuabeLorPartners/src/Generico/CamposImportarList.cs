/*
 * Keeps a list of import fields keyed by Indice. Fields can be looked up by Indice or by Nome,
 * removed by Indice, or added with an update of an existing entry instead of a duplicate.
 */
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;


namespace QuabeLor.Partners.Generico
{
    public class CamposImportarList : List<CamposImportar>
    {
        public int IndexOfcampo(CamposImportar _campo)
        {
            if (_campo == null)
                return -1;
            return IndexOfcampo(_campo.Indice);
        }

        public int IndexOfcampo(int _ind)
        {
            int _encontrou = -1;
            // The loop stops at the first match, so with duplicate Indice values the lowest
            // position is returned, and -1 means not found.
            for (int b = 0; b < Count && _encontrou == -1; b++)
                if (this[b].Indice == _ind)
                    _encontrou = b;
            return _encontrou;
        }

        public int IndexOfcampo(string _nome)
        {
            int _encontrou = -1;
            // Names are compared with string equality, which is case-sensitive, and a null name
            // matches only entries whose Nome is null.
            for (int b = 0; b < Count && _encontrou == -1; b++)
                if (this[b].Nome == _nome)
                    _encontrou = b;
            return _encontrou;
        }

        public void RemoveCampo(CamposImportar _campo)
        {
            // A field whose Indice is -1 is ignored, both here and in AdicionaCampo.
            if (_campo.Indice != -1 && Count > 0)
            {
                int _indice = IndexOfcampo(_campo.Indice);
                if (_indice != -1)
                    RemoveAt(_indice);
            }
        }

        public void AdicionaCampo(CamposImportar _campo)
        {
            // A field is added when its Indice is absent; when it is present, the entry with
            // that Indice is overwritten instead.
            if (_campo.Indice != -1)
                if (IndexOfcampo(_campo.Indice) == -1)
                    Add(_campo);
                else
                {
                    this[IndexOfcampo(_campo)].Indice = _campo.Indice;
                    this[IndexOfcampo(_campo)].Nome = _campo.Nome;
                }
        }
    }
}
