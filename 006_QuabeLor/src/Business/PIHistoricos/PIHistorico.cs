/*
 * Wraps one history row of a pre-registration and turns its stored values into display text. The
 * academic and school years are looked up by ID on every read, and a zero reference or a missing
 * row gives an empty string. The state is shown by its enum name, or read and set as an integer.
 * DeleteByID loads a row before deleting it.
 */
using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PIHistoricos
{
    /// <summary>
    /// Um passo do histórico de uma pré-inscrição: o estado em que ficou, em que data, para que ano lectivo e ano.
    /// </summary>
    [Serializable]
    public class PIHistorico : tblPIHistorico
    {
        public PIHistorico() : base(Sige3AppBase.Database)
        {
        }

        public PIHistorico(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PIHistoricoList(Database);
        }

        public string AnoLectivoAsString
        {
            get
            {
                // A zero reference means no year, so no lookup is made; this lookup uses the row's
                // database, while the school year below does not pass one.
                AnoLectivo ano = refAnoLectivo == 0 ? null : AnoLectivo.GetByID(Database, refAnoLectivo);
                return ano == null ? "" : ano.DisplayName;
            }
        }

        public string AnoEscolarAsString
        {
            get
            {
                Ano ano = refAnoEscolar == 0 ? null : Ano.GetByID(refAnoEscolar);
                return ano == null ? "" : ano.DisplayName;
            }
        }

        public string DataAsString
        {
            get { return Data.ToString("dd-MM-yyyy HH:mm"); }
        }

        public string EstadoAsString
        {
            get { return Estado.ToString(); }
        }

        public int EstadoAsInt
        {
            get { return (int)Estado; }
            // The cast has no range check, so an int outside PIEstados is stored, and
            // EstadoAsString then shows the bare number.
            set { Estado = (QuabeLor.Business.PreInscricoes.PIEstados)value; }
        }

        /// <summary>
        /// Apaga (marca como apagado) o passo com este ID.
        /// </summary>
        public static bool DeleteByID(long id)
        {
            PIHistorico h = new PIHistorico(Sige3AppBase.Database);
            // && short-circuits: Delete runs only when Select found the row, so an unknown ID
            // returns false and deletes nothing.
            return h.Select(id) && h.Delete();
        }
    }
}
