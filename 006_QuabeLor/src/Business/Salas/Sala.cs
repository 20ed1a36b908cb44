using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Sala (código Sala, nome, bloco); ExternalID liga-a ao sistema de horários de onde foi importada.
    /// </summary>
    [Serializable]
    public class Sala : tblSala
    {
        public Sala()
        {
        }

        public Sala(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SalaList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// Os tempos do horário escolar dados nesta sala.
        /// </summary>
        public QuabeLor.Business.Utilizadores.Horarios.HorarioList Horarios
        {
            get { return QuabeLor.Business.Utilizadores.Horarios.HorarioList.GetBySala(ID); }
        }

        public SalaBloco Bloco
        {
            get
            {
                if (refSalaBloco == 0) return null;
                SalaBloco b = new SalaBloco(Database);
                return b.Select(refSalaBloco) ? b : null;
            }
            set { refSalaBloco = value == null ? 0 : value.ID; }
        }

        public string BlocoNome
        {
            get
            {
                SalaBloco b = Bloco;
                return b == null ? "" : b.Nome;
            }
        }
    }
}
