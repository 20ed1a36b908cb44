using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Assinaturas
{
    /// <summary>
    /// Um bloco de assinatura no rodapé de um relatório, na posição Posicao.
    /// </summary>
    [Serializable]
    public class AssinaturaRelatorio : tblAssinaturaRelatorio, IAssinaturaRelatorio
    {
        public AssinaturaRelatorio() : base(Sige3AppBase.Database)
        {
        }

        public AssinaturaRelatorio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AssinaturaRelatorioList(Database);
        }

        public Assinatura Assinatura
        {
            get { return refAssinatura == 0 ? null : new AssinaturaList(Database).GetByID(refAssinatura); }
        }

        /// <summary>
        /// Título e nome a imprimir: os personalizados da chave do bloco (AssinaturaCustom), senão o
        /// título e o nome do próprio bloco.
        /// </summary>
        public IAssinaturaDescricao AssinaturaDescricao
        {
            get
            {
                var a = Assinatura;
                if (a == null) return null;
                var custom = AssinaturaCustomList.GetByChave(Database, a.Chave);
                if (custom != null) return custom;
                return new AssinaturaCustom(Database) { Chave = a.Chave, Titulo = a.Titulo, Nome = a.Nome ?? "" };
            }
        }

        public string TituloNome
        {
            get
            {
                var d = AssinaturaDescricao;
                if (d == null) return "";
                return string.IsNullOrEmpty(d.Nome) ? d.Titulo : d.Titulo + " - " + d.Nome;
            }
        }

        public override bool CanUpdate()
        {
            return refRelatorio != 0 && refAssinatura != 0;
        }
    }
}
