using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Business
{
    /// <summary>
    /// Formatação condicional de um relatório: quando o campo CampoFiltro tem o valor Filtro, o campo
    /// CampoChave (ou a linha, conforme Tipo) é impresso com o formato Format.
    /// </summary>
    [Serializable]
    public class Formatacao : tblFormatacao, IFormatacao
    {
        public Formatacao() : base(Sige3AppBase.Database)
        {
        }

        public Formatacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FormatacaoList(Database);
        }

        public Formatacao Clone()
        {
            return (Formatacao)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(CampoFiltro) && !string.IsNullOrEmpty(Format);
        }
    }
}
