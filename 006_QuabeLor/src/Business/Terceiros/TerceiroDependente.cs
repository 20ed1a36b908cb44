/*
 * Links a user to a third party (a customer) and records what share of the billing falls on that
 * third party. The share is stored as a fraction in Percentagem and exposed as a percentage
 * through Percentagem100, and SetDependente builds and saves a link in one call. The navigation
 * properties turn the stored IDs into objects, treating ID 0 as no link.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Utilizador dependente de um terceiro (cliente), com a parte da faturação que cabe ao terceiro (1 = tudo).
    /// </summary>
    [Serializable]
    public class TerceiroDependente : tblTerceiroDependente
    {
        public TerceiroDependente() : base(Sige3AppBase.Database)
        {
        }

        public TerceiroDependente(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TerceiroDependenteList(Database);
        }

        /// <summary>
        /// A parte do terceiro em percentagem (100 = tudo).
        /// </summary>
        public decimal Percentagem100
        {
            // Percentagem holds a fraction, so 0.25 reads as 25 and setting 50 stores 0.5.
            get { return Percentagem * 100; }
            set { Percentagem = value / 100; }
        }

        /// <summary>
        /// Liga (e grava) o utilizador ao terceiro, com a parte dada em percentagem.
        /// </summary>
        public static TerceiroDependente SetDependente(Terceiro terceiro, Utilizador utilizador, decimal percent)
        {
            // The new link uses the user's database, not the default one, and every field is set
            // before Insert so the saved row is complete.
            TerceiroDependente d = new TerceiroDependente(utilizador.Database);
            d.refTerceiro = terceiro.ID;
            d.refUtilizador = utilizador.ID;
            d.Percentagem100 = percent;
            d.Insert();
            return d;
        }

        public Terceiro Terceiro
        {
            // Each read looks the third party up again, with nothing cached; assigning null sets
            // the reference to 0.
            get { return refTerceiro == 0 ? null : Terceiro.GetByID(refTerceiro); }
            set { refTerceiro = value == null ? 0 : value.ID; }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
            set { refUtilizador = value == null ? 0 : value.ID; }
        }

        public string TerceiroNome
        {
            get
            {
                // Gives an empty string when there is no reference or the lookup finds nothing.
                var t = refTerceiro == 0 ? null : Terceiro.GetByID(refTerceiro);
                return t == null ? "" : t.Nome;
            }
        }

        public string UtilizadorNome
        {
            get
            {
                var u = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
                return u == null ? "" : u.Nome;
            }
        }
    }
}
