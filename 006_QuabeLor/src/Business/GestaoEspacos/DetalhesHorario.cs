using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.GestaoEspacos
{
    /// <summary>
    /// Marcação de um horário da gestão de espaços (HorarioBase): um dia, das HoraI às HoraF, nos sub-locais
    /// SubLocais. Num horário novo os dias da semana (Dom..Sab) dizem em que dias se marca (DiasValidos).
    /// </summary>
    [Serializable]
    public class DetalhesHorario : tblDetalhesHorario
    {
        private GestaoEspacoSubLocalList _SubLocais;

        public DetalhesHorario() : base(Sige3AppBase.Database)
        {
        }

        public DetalhesHorario(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DetalhesHorarioList(Database);
        }

        public GestaoEspacoBase HorarioBase
        {
            get
            {
                GestaoEspacoBase b = new GestaoEspacoBase(Database);
                return refGestaoEspacoBase != 0 && b.Select(refGestaoEspacoBase) ? b : null;
            }
            set { refGestaoEspacoBase = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// Os sub-locais da marcação (lidos da base de dados da primeira vez).
        /// </summary>
        public GestaoEspacoSubLocalList SubLocais
        {
            get
            {
                if (_SubLocais == null)
                {
                    _SubLocais = new GestaoEspacoSubLocalList(Database);
                    if (ID != 0)
                    {
                        DetalhesHorarioSubLocalList l = new DetalhesHorarioSubLocalList(Database);
                        l.SelectRowByDetalhesHorario(ID);
                        foreach (DetalhesHorarioSubLocal s in l)
                        {
                            GestaoEspacoSubLocal sub = new GestaoEspacoSubLocal(Database);
                            if (sub.Select(s.refGestaoEspacoSubLocal)) _SubLocais.Add(sub);
                        }
                    }
                }
                return _SubLocais;
            }
        }

        /// <summary>
        /// Os dias da semana marcados, como números de DayOfWeek (domingo 0 a sábado 6).
        /// </summary>
        public List<int> DiasValidos
        {
            get
            {
                List<int> l = new List<int>();
                bool[] dias = { Dom, Seg, Ter, Qua, Qui, Sex, Sab };
                for (int i = 0; i < dias.Length; i++)
                    if (dias[i]) l.Add(i);
                return l;
            }
        }

        public void SetDia(DayOfWeek dia)
        {
            Dom = dia == DayOfWeek.Sunday;
            Seg = dia == DayOfWeek.Monday;
            Ter = dia == DayOfWeek.Tuesday;
            Qua = dia == DayOfWeek.Wednesday;
            Qui = dia == DayOfWeek.Thursday;
            Sex = dia == DayOfWeek.Friday;
            Sab = dia == DayOfWeek.Saturday;
        }

        public string HoraIAsStr
        {
            get { return HoraI.ToString("HH:mm"); }
        }

        public string HoraFAsStr
        {
            get { return HoraF.ToString("HH:mm"); }
        }

        /// <summary>
        /// Os nomes dos dias da semana marcados, separados por vírgulas.
        /// </summary>
        public string DiasdaSemana
        {
            get
            {
                string[] nomes = { MioResources.Domingo, MioResources.Segunda, MioResources.Terca, MioResources.Quarta, MioResources.Quinta, MioResources.Sexta, MioResources.Sabado };
                return string.Join(", ", DiasValidos.ConvertAll(d => nomes[d]));
            }
        }

        /// <summary>
        /// Os nomes dos sub-locais da marcação, separados por vírgulas.
        /// </summary>
        public string Locais
        {
            get { return string.Join(", ", SubLocais.ConvertAll(s => s.Nome)); }
        }
    }
}
