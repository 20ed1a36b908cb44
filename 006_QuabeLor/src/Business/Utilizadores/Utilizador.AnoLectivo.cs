using QuabeLor.Business.NotasFaltas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        UtilizadorAnoLectivo _utilizadorAnoLectivo;
        bool _anoLectivoForcado;

        /// <summary>
        /// Os dados do utilizador no ano lectivo activo (lidos uma vez; gravados quando o utilizador é gravado).
        /// </summary>
        public UtilizadorAnoLectivo UtilizadorAnoLectivo
        {
            get
            {
                if (!_anoLectivoForcado && (_utilizadorAnoLectivo == null || _utilizadorAnoLectivo.refAnoLectivo != Sige3AppBase.AnoLectivoID))
                    _utilizadorAnoLectivo = GetUtilizadorAnoLectivo(Sige3AppBase.AnoLectivoID);
                return _utilizadorAnoLectivo;
            }
        }

        /// <summary>
        /// O escalão do utilizador no ano lectivo activo (UtilizadorAnoLectivo), onde a ficha do utilizador o escreve.
        /// </summary>
        public new long refEscalao
        {
            get { return UtilizadorAnoLectivo.refEscalao; }
            set { UtilizadorAnoLectivo.refEscalao = value; }
        }

        /// <summary>
        /// O escalão alternativo e as autorizações de saída do utilizador no ano lectivo activo (UtilizadorAnoLectivo),
        /// como os escreve o editor de várias fichas das refeições.
        /// </summary>
        public long refEscalao2
        {
            get { return UtilizadorAnoLectivo.refEscalao2; }
            set { UtilizadorAnoLectivo.refEscalao2 = value; }
        }

        /// <summary>
        /// O estabelecimento do utilizador no ano lectivo activo (o editor de várias fichas das configurações escreve-o
        /// no registo do ano e depois no utilizador).
        /// </summary>
        public long refEstabelecimento
        {
            get { return UtilizadorAnoLectivo.refEstabelecimento; }
            set { UtilizadorAnoLectivo.refEstabelecimento = value; }
        }

        /// <summary>
        /// O nome do estabelecimento (entidade) do utilizador no ano lectivo activo, como o mostram as listas.
        /// </summary>
        public string EntidadeNome
        {
            get
            {
                if (refEstabelecimento == 0) return "";
                QuabeLor.Business.Entidades.Entidade e = new QuabeLor.Business.Entidades.Entidade(Database);
                return e.Select(refEstabelecimento) ? e.Nome : "";
            }
        }

        public bool AcessoLivre
        {
            get { return UtilizadorAnoLectivo.AcessoLivre; }
            set { UtilizadorAnoLectivo.AcessoLivre = value; }
        }

        public bool AcessoAlmoco
        {
            get { return UtilizadorAnoLectivo.AcessoAlmoco; }
            set { UtilizadorAnoLectivo.AcessoAlmoco = value; }
        }

        public bool AcessoFuros
        {
            get { return UtilizadorAnoLectivo.AcessoFuros; }
            set { UtilizadorAnoLectivo.AcessoFuros = value; }
        }

        void GravarAnoLectivo()
        {
            if (_utilizadorAnoLectivo == null || ID == 0)
                return;
            _utilizadorAnoLectivo.refUtilizador = ID;
            _utilizadorAnoLectivo.UpdateOrInsert();
        }

        /// <summary>
        /// Passa a usar (e a gravar com o utilizador) os dados do ano lectivo dados, mesmo de outro ano que não o activo.
        /// </summary>
        public void ForceUtilizadorAnoLectivo(UtilizadorAnoLectivo utilizadorAnoLectivo)
        {
            _utilizadorAnoLectivo = utilizadorAnoLectivo;
            _anoLectivoForcado = utilizadorAnoLectivo != null;
        }

        public UtilizadorAnoLectivo GetUtilizadorAnoLectivo(AnoLectivo anoLectivo)
        {
            return GetUtilizadorAnoLectivo(anoLectivo.ID);
        }
    }
}
