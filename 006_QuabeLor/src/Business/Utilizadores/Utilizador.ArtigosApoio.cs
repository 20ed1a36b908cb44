using QuabeLor.Business.NotasFaltas;
using QuabeLor.Sige3.ArtigosApoio;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// Os artigos de apoio do utilizador (de todos os anos).
        /// </summary>
        public ArtigoApoioList ArtigoApoio
        {
            get { return ArtigoApoioList.GetByUser(this); }
        }

        /// <summary>
        /// Os artigos de apoio do utilizador no ano lectivo dado.
        /// </summary>
        public ArtigoApoioList ArtigoApoioAnoLetivo(AnoLectivo anoLectivo)
        {
            ArtigoApoioList l = ArtigoApoio;
            l.RemoveAll(a => anoLectivo == null || a.refAnoLectivo != anoLectivo.ID);
            return l;
        }
    }
}
