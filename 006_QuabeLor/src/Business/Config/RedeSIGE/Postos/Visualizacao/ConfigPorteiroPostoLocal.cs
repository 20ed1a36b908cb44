/*
 * A row telling what a posto's doorman view shows: either an access point or a refeitório. Tipo
 * decides which reference is meaningful, and the name helpers follow that choice, looking things
 * up on this row's Database on every read.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos.Visualizacao
{
    /// <summary>
    /// O que a portaria de um posto (refPosto) visualiza: um refeitório (refRefeitorio) ou um ponto de acesso (refLocal).
    /// </summary>
    [Serializable]
    public class ConfigPorteiroPostoLocal : tblConfigPorteiroPostoLocal
    {
        public ConfigPorteiroPostoLocal() : base(Sige3AppBase.Database)
        {
        }

        public ConfigPorteiroPostoLocal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ConfigPorteiroPostoLocalList(Database);
        }

        /// <summary>
        /// Tipo is held as a VisualizacaoTipo enum; this read-only view exposes its underlying
        /// integer.
        /// </summary>
        public int TipoAsInt
        {
            get { return (int)Tipo; }
        }

        /// <summary>
        /// The text of Tipo as produced by EnumT.ToString.
        /// </summary>
        public string TipoAsStr
        {
            get { return QuabeLor.EnumT.ToString(Tipo); }
        }

        /// <summary>
        /// Nome do ponto de acesso ou do refeitório, conforme o tipo.
        /// </summary>
        public string NomeTerminal
        {
            get
            {
                // Only PontoAcesso reads refLocal; every other Tipo falls through to the
                // refeitório branch and reads refRefeitorio.
                if (Tipo == VisualizacaoTipo.PontoAcesso)
                {
                    // A refLocal of 0 skips the lookup; a missing access point also yields an
                    // empty string.
                    AcessoPonto a = refLocal == 0 ? null : AcessoPonto.Select(Database, refLocal);
                    return a == null ? "" : a.DisplayName;
                }
                // A refRefeitorio of 0 or a missing refeitório gives an empty string.
                Refeitorio r = refRefeitorio == 0 ? null : Refeitorio.Select(Database, refRefeitorio);
                return r == null ? "" : r.Nome;
            }
        }

        /// <summary>
        /// A refPosto of 0 or a missing posto yields an empty string.
        /// </summary>
        public string PostoNome
        {
            get
            {
                Posto p = refPosto == 0 ? null : Posto.GetByID(Database, refPosto);
                return p == null ? "" : p.Nome;
            }
        }
    }
}
