/*
 * An elevator row of an access point, built on tblAcessoPontoElevador. It links to its point by
 * refAcessoPonto and reaches its floors through AcessoPontoElevadorPisoList. Each navigation
 * property runs a fresh query on every read.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Acessos
{
    /// <summary>
    /// Elevador de um ponto de acesso: os pisos (um relé cada) e o tempo que o relé fica aberto.
    /// </summary>
    [Serializable]
    public class AcessoPontoElevador : tblAcessoPontoElevador
    {
        public AcessoPontoElevador()
        {
        }

        public AcessoPontoElevador(Sige3Database database) : base(database)
        {
            // Only the database constructor sets these defaults, one floor and a relay time of 5;
            // the parameterless constructor leaves the base values.
            NumeroPisos = 1;
            ReleTimeout = 5;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoPontoElevadorList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public QuabeLor.Business.ControloAcessos.AcessoPonto AcessoPonto
        {
            get { return refAcessoPonto == 0 ? null : QuabeLor.Business.ControloAcessos.AcessoPonto.Select(Database, refAcessoPonto); }
            // Setting null stores 0, which the getter reads back as null without a query.
            set { refAcessoPonto = value == null ? 0 : value.ID; }
        }

        public AcessoPontoElevadorPisoList Pisos
        {
            get
            {
                var l = new AcessoPontoElevadorPisoList(Database);
                // An unsaved elevator has ID 0, so it gets an empty list without a query.
                if (ID != 0) l.SelectRowByAcessoPontoElevador(ID);
                return l;
            }
        }
    }
}
