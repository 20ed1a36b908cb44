/*
 * Holds a named export profile as a list of user-field/export-name pairs keyed by the user field,
 * with lookup, removal and update-or-add; every search is a linear scan that settles on the last
 * matching entry.
 */
using System.Collections.Generic;

namespace QuabeLor.Partners.Generico
{
    /// <summary>
    /// Nome do Perfil + Lista de Campos de Exportacao
    /// </summary>    
    public class PerfilExportacao : List<CamposExportacao>
    {
        private string _nomePerfil;

        #region Public Properties
        public string NomePerfil { get { return _nomePerfil; } set { _nomePerfil = value; } }

        public int indexOfCampo(CamposExportacao _campo)
        {
            int r = -1;

            // An empty user field counts as no key, so it is never found and ActualizaCampos
            // appends such a pair on each call.
            if (_campo.CampoUtilizador != "")
            {
                r = indexOfCampo(_campo.CampoUtilizador);
            }
            return r;
        }

        public int indexOfCampo(string _p)
        {
            int r = -1;

            for (int i = 0; i < Count; i++)
            {
                // The loop has no break: with duplicate names the last index wins, so RemoveCampo
                // drops only that one.
                if (this[i].CampoUtilizador == _p)
                    r = i;
            }
            return r;
        }

        public CamposExportacao GetCampo(string _nome)
        {
            // A missing name returns a fresh empty pair rather than null.
            CamposExportacao r = new CamposExportacao();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].CampoUtilizador == _nome)
                    r = this[i];
            }
            return r;
        }

        public void RemoveCampo(CamposExportacao _campo)
        {
            int i = indexOfCampo(_campo);
            if (i != -1)
                this.RemoveAt(i);
        }
        public void ActualizaCampos(CamposExportacao _campo)
        {
            int i = indexOfCampo(_campo);
            if (i != -1)
                this[i].NomeExportacao = _campo.NomeExportacao;
            else
                this.Add(_campo);
        }
        #endregion

    }
}
