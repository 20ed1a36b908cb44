/*
 * Entity for a disciplinary occurrence that owns its list of accused users and saves them together
 * with itself. The Arguidos list is loaded lazily and kept in memory; callers add, edit or remove
 * entries there. Insert or UpdateRow then writes the occurrence first and reconciles the stored
 * rows with that list. Derived properties take the class and process number from the first
 * accused, and treat the occurrence as closed once every accused has a penalty.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// Ocorrência disciplinar: o participante, os arguidos (cada um com a sua pena) e a pré-decisão do director.
    /// </summary>
    [Serializable]
    public class Ocorrencia : tblOcorrencia
    {
        /// <summary>
        /// Stays null until Arguidos is first read. While it is null, GravarArguidos skips saving,
        /// so a list that was never loaded cannot delete stored rows.
        /// </summary>
        OcorrenciaUtilizadorList _arguidos;

        public Ocorrencia() : base(Sige3AppBase.Database)
        {
        }

        public Ocorrencia(Sige3Database database) : base(database)
        {
            // Only this constructor stamps DataRegisto with the current local time. The
            // parameterless one leaves the value to the base class.
            DataRegisto = DateTime.Now;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OcorrenciaList(Database);
        }

        public static Ocorrencia GetByID(Sige3Database database, long id)
        {
            Ocorrencia o = new Ocorrencia(database);
            // Returns null when no row has the id, instead of the unloaded object.
            return o.Select(id) ? o : null;
        }

        /// <summary>
        /// O número seguinte aos das ocorrências do ano lectivo (1 na primeira).
        /// </summary>
        public static long GetNewNumeroByAnoLectivo(long refAnoLectivo)
        {
            OcorrenciaList list = new OcorrenciaList(Sige3AppBase.Database);
            list.SelectRowByAnolectivo(refAnoLectivo);
            // Numbers run per school year. With stored numbers 3, 7 and 5 the loop keeps 7 and
            // returns 8; a year with no occurrences returns 1.
            long max = 0;
            foreach (Ocorrencia o in list)
                max = Math.Max(max, o.Numero);
            return max + 1;
        }

        #region Arguidos
        public OcorrenciaUtilizadorList Arguidos
        {
            get
            {
                if (_arguidos == null)
                {
                    _arguidos = new OcorrenciaUtilizadorList(Database);
                    // An unsaved occurrence (ID zero) gets an empty list without a query, so
                    // accused can be added before the first Insert.
                    if (ID != 0)
                        _arguidos.SelectRowByOcorrencia(ID);
                }
                return _arguidos;
            }
        }

        /// <summary>
        /// O primeiro arguido (null sem arguidos).
        /// </summary>
        public OcorrenciaUtilizador Arguido
        {
            get { return Arguidos.Count > 0 ? Arguidos[0] : null; }
        }

        public string ArguidosNome
        {
            get
            {
                List<string> nomes = new List<string>();
                foreach (OcorrenciaUtilizador a in Arguidos)
                    nomes.Add(a.UtilizadorNome);
                // Names are joined in list order with a comma and space. With no accused the
                // result is an empty string.
                return string.Join(", ", nomes);
            }
        }

        public string TurmaNome
        {
            // Uses only the first accused. OcorrenciaUtilizador caches its user, so the repeated
            // Arguido.Utilizader reads cost at most one lookup.
            get { return Arguido == null || Arguido.Utilizador == null ? "" : Arguido.Utilizador.TurmaNome; }
        }

        public long Processo
        {
            get { return Arguido == null || Arguido.Utilizador == null ? 0 : Arguido.Utilizador.Processo; }
        }

        /// <summary>
        /// Grava os arguidos com a ocorrência: os novos são inseridos, os alterados actualizados e os retirados da lista apagados.
        /// </summary>
        void GravarArguidos()
        {
            // There is nothing to reconcile when the list was never loaded or the occurrence has
            // no key yet to attach rows to.
            if (_arguidos == null || ID == 0)
                return;
            // Stored rows whose ID is missing from the in-memory list are deleted first, so
            // entries the caller removed also leave the database.
            OcorrenciaUtilizadorList gravados = new OcorrenciaUtilizadorList(Database);
            gravados.SelectRowByOcorrencia(ID);
            foreach (OcorrenciaUtilizador g in gravados)
                if (_arguidos.IndexOfID(g.ID) < 0)
                    g.Delete();
            foreach (OcorrenciaUtilizador a in _arguidos)
            {
                // Every entry is pointed at this occurrence. This is how entries added before the
                // first Insert receive their foreign key.
                a.refOcorrencia = ID;
                // A zero ID marks an entry that was never saved, so it is inserted. Every other
                // entry is updated, even if it did not change.
                if (a.ID == 0)
                    a.Insert();
                else
                    a.Update();
            }
        }

        public override long Insert()
        {
            long id = base.Insert();
            // Accused are saved only when the base insert returned a positive id. GravarArguidos
            // itself also does nothing while ID is zero.
            if (id > 0)
                GravarArguidos();
            return id;
        }

        public override bool UpdateRow()
        {
            bool ok = base.UpdateRow();
            // If the row update fails, the accused list is left unsaved.
            if (ok)
                GravarArguidos();
            return ok;
        }
        #endregion

        public Utilizador Participante
        {
            get { return refutilizadorParticipante == 0 ? null : Utilizador.GetByID(refutilizadorParticipante); }
        }

        public string ParticipanteNome
        {
            get { Utilizador u = Participante; return u == null ? "" : u.Nome; }
        }

        public AnoLectivo AnoLetivo
        {
            // There is no zero check here; the result comes straight from AnoLectivo.GetByID.
            get { return AnoLectivo.GetByID(Database, refAnolectivo); }
        }

        public string AnoLetivoAsString
        {
            get { AnoLectivo a = AnoLetivo; return a == null ? "" : a.Nome; }
        }

        /// <summary>
        /// O dia do registo; a hora fica a de HoraRegisto.
        /// </summary>
        public DateTime DiaRegisto
        {
            get { return DataRegisto.Date; }
            // Keeps the stored time and drops value's time. For example, a record at 10:30 on day
            // 1 set to day 5 becomes 10:30 on day 5.
            set { DataRegisto = value.Date + DataRegisto.TimeOfDay; }
        }

        /// <summary>
        /// A hora do registo; o dia fica o de DiaRegisto.
        /// </summary>
        public DateTime HoraRegisto
        {
            get { return DataRegisto; }
            // Keeps the stored day and takes only value's time, so a time picker that carries
            // today's date does not move the record's day.
            set { DataRegisto = DataRegisto.Date + value.TimeOfDay; }
        }

        public string PreDecisaoAsString
        {
            get { return EnumT.ToString(PreDecisaoDiretor); }
        }

        /// <summary>
        /// Fechada quando todos os arguidos (pelo menos um) têm pena; senão pendente.
        /// </summary>
        public bool Fechada
        {
            // TrueForAll is true on an empty list, so the Count test keeps an occurrence with no
            // accused pending. A refTipoPena of zero means no penalty yet.
            get { return Arguidos.Count > 0 && Arguidos.TrueForAll(a => a.refTipoPena != 0); }
        }

        public string EstadoAsString
        {
            get { return Fechada ? MioResources.Fechado : MioResources.Pendente; }
        }

        public DateTime UltimaAtualizacao
        {
            get { return UPD; }
        }

        public string NomeOperador
        {
            // USR is used as an Operador key. A zero key, or a key with no operator, gives an
            // empty name.
            get { Operador op = USR == 0 ? null : Operador.GetByID(USR); return op == null ? "" : op.Nome; }
        }
    }
}
