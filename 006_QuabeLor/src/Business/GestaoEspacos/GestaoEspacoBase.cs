using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    /// <summary>
    /// Horário de um local da gestão de espaços (de mensalidades: IsMensalidade) entre DataI e DataF, com o grupo de
    /// produtos que o vende; as suas marcações (Detalhes) são DetalhesHorario.
    /// </summary>
    [Serializable]
    public class GestaoEspacoBase : tblGestaoEspacoBase
    {
        public GestaoEspacoBase() : base(Sige3AppBase.Database)
        {
        }

        public GestaoEspacoBase(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new GestaoEspacoBaseList(Database);
        }

        public override string DisplayName
        {
            get { return nome; }
        }

        public AcessoLocal Local
        {
            get
            {
                AcessoLocal l = new AcessoLocal(Database);
                return refAcessoLocal != 0 && l.Select(refAcessoLocal) ? l : null;
            }
        }

        public ProdutoGrupo ProdutoGrupo
        {
            get
            {
                ProdutoGrupo g = new ProdutoGrupo(Database);
                return refProdutoGrupo != 0 && g.Select(refProdutoGrupo) ? g : null;
            }
        }

        /// <summary>
        /// As marcações do horário, por data e hora.
        /// </summary>
        public DetalhesHorarioList Detalhes
        {
            get { return DetalhesHorarioList.GetByHorarioBase(this); }
        }

        /// <summary>
        /// Marca o local no dia, das horas de horaI às de horaF, no horário dado (o utilizador, quando há, fica na
        /// marcação), ocupando os sub-locais dados. Devolve a mensagem do erro, ou "" se gravou.
        /// </summary>
        public static string CreateHorario(AcessoLocal local, Utilizador utilizador, DateTime dia, DateTime horaI, DateTime horaF,
            GestaoEspacoBase horarioBase, GestaoEspacoSubLocalList subLocais)
        {
            if (local == null) return QuabeLor.Strings.MioResources.Local;
            if (horaF.TimeOfDay <= horaI.TimeOfDay) return QuabeLor.Strings.MioResources.HoraFinal + " <= " + QuabeLor.Strings.MioResources.HoraInicial;
            Sige3Database database = horarioBase == null ? Sige3AppBase.Database : horarioBase.Database;
            DetalhesHorario d = new DetalhesHorario(database);
            d.refGestaoEspacoBase = horarioBase == null ? 0 : horarioBase.ID;
            d.refUtilizador = utilizador == null ? 0 : utilizador.ID;
            d.Data = dia.Date;
            d.HoraI = dia.Date + horaI.TimeOfDay;
            d.HoraF = dia.Date + horaF.TimeOfDay;
            d.SetDia(dia.DayOfWeek);
            if (d.Insert() <= 0) return d.ErrorMsg();
            if (subLocais != null)
                foreach (GestaoEspacoSubLocal s in subLocais)
                    if (new DetalhesHorarioSubLocal(database) { refDetalhesHorario = d.ID, refGestaoEspacoSubLocal = s.ID }.Insert() <= 0)
                        return QuabeLor.Strings.MioResources.Local + " " + s.Nome;
            return "";
        }
    }
}
