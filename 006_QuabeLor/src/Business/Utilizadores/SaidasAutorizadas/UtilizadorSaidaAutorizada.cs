using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.SaidasAutorizadas
{
    /// <summary>
    /// Autorização de saída de um utilizador: num dia (Data) entre HoraInicio e HoraFim, ou de DataInicio a DataFim.
    /// </summary>
    [Serializable]
    public class UtilizadorSaidaAutorizada : tblUtilizadorSaidaAutorizada
    {
        public UtilizadorSaidaAutorizada() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorSaidaAutorizada(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorSaidaAutorizadaList(Database);
        }

        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (SaidaAutorizadaTipos)value; }
        }

        public string TipoAsStr
        {
            get { return Tipo.ToString(); }
        }

        /// <summary>
        /// O período da autorização, como a lista o mostra.
        /// </summary>
        public string InfoDataHora
        {
            get
            {
                if (Tipo == SaidaAutorizadaTipos.Dias)
                    return DataInicio.ToString("dd-MM-yyyy") + " - " + DataFim.ToString("dd-MM-yyyy");
                return Data.ToString("dd-MM-yyyy") + " " + HoraInicio.ToString("HH:mm") + " - " + HoraFim.ToString("HH:mm");
            }
        }

        /// <summary>
        /// O utilizador da saída (refUtilizador); null sem utilizador.
        /// </summary>
        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
            set { refUtilizador = value == null ? 0 : value.ID; }
        }

        public string UtilizadorNome
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.Nome; }
        }

        public UtilizadorSaidaAutorizada Clone()
        {
            return (UtilizadorSaidaAutorizada)MemberwiseClone();
        }
    }
}
