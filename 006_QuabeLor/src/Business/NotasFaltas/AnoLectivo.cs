using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Ano lectivo (Inicio a Fim); Activo marca os anos em que se trabalha.
    /// </summary>
    [Serializable]
    public class AnoLectivo : tblAnoLectivo
    {
        public AnoLectivo() : base(Sige3AppBase.Database)
        {
        }

        public AnoLectivo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AnoLectivoList(Database);
        }

        public string InicioAsStr
        {
            get { return Inicio.ToShortDateString(); }
        }

        public string FimAsStr
        {
            get { return Fim.ToShortDateString(); }
        }

        public override string ToString()
        {
            return Nome;
        }

        public static AnoLectivo GetByID(Sige3Database database, long id)
        {
            AnoLectivo al = new AnoLectivo(database);
            return al.Select(id) ? al : null;
        }

        /// <summary>
        /// O ano lectivo activo que contém a data do servidor (o de início mais recente), ou null.
        /// </summary>
        public static AnoLectivo GetActivo()
        {
            AnoLectivoList list = new AnoLectivoList(Sige3AppBase.Database);
            list.SelectRowActivo(Sige3AppBase.Now);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// O ano lectivo activo de início mais recente, ou null.
        /// </summary>
        public static AnoLectivo GetLastActivo()
        {
            AnoLectivoList list = new AnoLectivoList(Sige3AppBase.Database);
            list.SelectRowLastActivo();
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// O ano lectivo seguinte (o de início mais cedo depois do início deste), ou null.
        /// </summary>
        public AnoLectivo GetNextAnoLectivo()
        {
            AnoLectivoList list = new AnoLectivoList(Database);
            list.SelectAll();
            list.RemoveAll(a => a.Inicio <= Inicio);
            list.Sort((a, b) => a.Inicio.CompareTo(b.Inicio));
            return list.Count > 0 ? list[0] : null;
        }
    }
}
