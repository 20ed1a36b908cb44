using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Agendas
{
    /// <summary>
    /// Agenda de um produto (quando está à venda): uma data, horas em certos dias, um período ou dias da semana.
    /// </summary>
    [Serializable]
    public class ProdutoAgenda : tblProdutoAgenda
    {
        public ProdutoAgenda() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoAgenda(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoAgendaList(Database);
        }

        public new ProdutoAgendaTipos Tipo
        {
            get { return (ProdutoAgendaTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        /// <summary>
        /// A agenda abrange o momento dado: o seu dia (Data); ou, num dia da semana marcado, as suas horas
        /// (HoraEspecifica), os seus dias (Periodo) ou todo o dia (Diaria).
        /// </summary>
        public bool Abrange(DateTime momento)
        {
            if (Tipo == ProdutoAgendaTipos.Data) return momento.Date == DataInicio.Date;
            bool[] marcados = { Dom, Seg, Ter, Qua, Qui, Sex, Sab };
            if (!marcados[(int)momento.DayOfWeek]) return false;
            switch (Tipo)
            {
                case ProdutoAgendaTipos.HoraEspecifica:
                    return momento.TimeOfDay >= DataInicio.TimeOfDay && momento.TimeOfDay <= DataFim.TimeOfDay;
                case ProdutoAgendaTipos.Periodo:
                    return momento.Date >= DataInicio.Date && momento.Date <= DataFim.Date;
                default:
                    return true;
            }
        }

        public string TipoAsStr
        {
            get { return EnumT.ToString(Tipo); }
        }

        /// <summary>
        /// A data (ou as horas) da agenda como o tipo as usa: uma data, "hh:mm - hh:mm", "data - data"; nada na diária.
        /// </summary>
        public string DataAsStr
        {
            get
            {
                switch (Tipo)
                {
                    case ProdutoAgendaTipos.Data:
                        return DataInicio.ToShortDateString();
                    case ProdutoAgendaTipos.HoraEspecifica:
                        return DataInicio.ToString("HH:mm") + " - " + DataFim.ToString("HH:mm");
                    case ProdutoAgendaTipos.Periodo:
                        return DataInicio.ToShortDateString() + " - " + DataFim.ToShortDateString();
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Os dias da semana marcados, pelos seus nomes abreviados; nada numa agenda de uma data.
        /// </summary>
        public string DiasAsStr
        {
            get
            {
                if (Tipo == ProdutoAgendaTipos.Data) return "";
                List<string> dias = new List<string>();
                bool[] marcados = { Seg, Ter, Qua, Qui, Sex, Sab, Dom };
                DayOfWeek[] semana = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };
                for (int i = 0; i < marcados.Length; i++)
                    if (marcados[i]) dias.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(semana[i]));
                return string.Join(", ", dias);
            }
        }
    }
}
