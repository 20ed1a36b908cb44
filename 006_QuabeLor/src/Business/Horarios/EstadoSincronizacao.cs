/*
 * Holds the state of an establishment's last synchronization as a database entity and turns the
 * establishment reference into its name for display.
 */
using System;
using QuabeLor.Business.Entidades;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Horarios
{
    /// <summary>
    /// Estado da última sincronização de um estabelecimento: quando foi, o estado e quantos documentos ficaram bem.
    /// </summary>
    [Serializable]
    public class EstadoSincronizacao : tblEstadoSincronizacao
    {
        public EstadoSincronizacao() : base(Sige3AppBase.Database)
        {
        }

        public EstadoSincronizacao(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Gives the base class a list of this type that uses this entity's database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new EstadoSincronizacaoList(Database);
        }

        public string NomeEstabelecimento
        {
            get
            {
                // An unset reference (0) skips the lookup; either that or a null result ends as an
                // empty name.
                Establecimento e = refEstablecimento == 0 ? null : Establecimento.GetByID(refEstablecimento);
                return e == null ? "" : e.Nome;
            }
        }
    }
}
