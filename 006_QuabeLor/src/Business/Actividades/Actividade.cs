using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Actividades
{
    /// <summary>
    /// Actividade extracurricular, dividida em níveis (ActividadeNivel).
    /// </summary>
    [Serializable]
    public class Actividade : tblActividade
    {
        public Actividade() : base(Sige3AppBase.Database)
        {
        }

        public Actividade(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ActividadeList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// Os níveis da actividade.
        /// </summary>
        public ActividadeNivels.ActividadeNivelList GetNiveis()
        {
            return ActividadeNivels.ActividadeNivelList.SelecByActividade(this);
        }

        public ActividadeNivels.ActividadeNivelList Niveis
        {
            get { return GetNiveis(); }
        }

        #region Inscrições
        ActividadeTurmas.ActividadeTurmaList _turmas;

        /// <summary>
        /// As turmas de todos os níveis da actividade (lidas uma vez até RefreshInscricoes).
        /// </summary>
        ActividadeTurmas.ActividadeTurmaList Turmas
        {
            get
            {
                if (_turmas == null)
                {
                    _turmas = new ActividadeTurmas.ActividadeTurmaList(Database);
                    foreach (ActividadeNivels.ActividadeNivel n in GetNiveis())
                        _turmas.AddRange(ActividadeTurmas.ActividadeTurmaList.SelecByNivel(n));
                }
                return _turmas;
            }
        }

        public void RefreshInscricoes()
        {
            _turmas = null;
        }

        /// <summary>
        /// Alguma turma da actividade tem lista de espera.
        /// </summary>
        public bool HavePendentes
        {
            get { return Turmas.Exists(t => t.HavePendentes); }
        }

        /// <summary>
        /// Todas as turmas da actividade estão cheias no ano lectivo activo.
        /// </summary>
        public bool EstaCheia
        {
            get
            {
                NotasFaltas.AnoLectivo ano = NotasFaltas.AnoLectivo.GetActivo();
                return Turmas.TrueForAll(t => t.EstaCheia(ano));
            }
        }
        #endregion
    }
}
