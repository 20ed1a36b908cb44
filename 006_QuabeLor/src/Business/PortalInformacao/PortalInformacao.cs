using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PortalInformacao
{
    /// <summary>
    /// Informação (notícia) do portal ou da app numa localização (refPortalChaveLocalizacao), com imagem opcional
    /// (refImagem 0: sem imagem) e apresentada entre InicioApresentacao e FimApresentacao, salvo SemValidade.
    /// </summary>
    [Serializable]
    public class PortalInformacao : tblPortalInformacao
    {
        public PortalInformacao() : base(Sige3AppBase.Database)
        {
        }

        public PortalInformacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PortalInformacaoList(Database);
        }

        public override string DisplayName
        {
            get { return Titulo; }
        }

        public int TipoImagemAsInt
        {
            get { return TipoImagem; }
            set { TipoImagem = value; }
        }
    }
}
