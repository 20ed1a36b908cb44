/*
 * Represents one more canteen where a menu agenda is also served. The canteen is stored as the
 * numeric reference refRefeitorio, and this class resolves it into a Refeitorio or its name each
 * time it is read. RefeicaoAgendaRefeitorioList holds several of these rows.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes.Agendas
{
    /// <summary>
    /// Outro refeitório onde a ementa (RefeicaoAgenda) também é servida.
    /// </summary>
    [Serializable]
    public class RefeicaoAgendaRefeitorio : tblRefeicaoAgendaRefeitorio
    {
        public RefeicaoAgendaRefeitorio() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoAgendaRefeitorio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoAgendaRefeitorioList(Database);
        }

        public string NomeRefeitorio
        {
            get
            {
                // A reference of 0 means no canteen, so the lookup is skipped and the name is an
                // empty string. Any other value runs Refeitorio.Select again on every read.
                Refeitorio r = refRefeitorio == 0 ? null : Refeitorio.Select(Database, refRefeitorio);
                return r == null ? "" : r.Nome;
            }
        }

        public Refeitorio Refeitorio
        {
            // Here Refeitorio.Select binds to the Refeitorio type's static method rather than to
            // this property, because C# allows a property to share its type's name.
            get { return refRefeitorio == 0 ? null : Refeitorio.Select(Database, refRefeitorio); }
        }
    }
}
