using System;
using System.Drawing;
using System.IO;
using QuabeLor.Business.Entidades;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config
{
    /// <summary>
    /// Os dados da escola (nome, moradas, contactos, NIF, logótipo) que os documentos e relatórios mostram;
    /// uma linha por entidade (refEntidade), a linha sem entidade vale para as restantes.
    /// </summary>
    [Serializable]
    public class Escola : corEscola, IInfoEmpresa
    {
        public Escola() : base(Sige3AppBase.Database)
        {
        }

        public Escola(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EscolaList(Database);
        }

        public static Escola Get()
        {
            return Get(null);
        }

        /// <summary>
        /// Os dados da escola da entidade (null: a entidade actual da aplicação); sem linha própria,
        /// a linha sem entidade, senão a primeira; null quando não há nenhuma.
        /// </summary>
        public static Escola Get(Entidade entidade)
        {
            if (entidade == null) entidade = Sige3AppBase.Database.EntidadeActual;
            var list = new EscolaList(Sige3AppBase.Database);
            list.SelectAll();
            if (list.Count == 0) return null;
            long id = entidade == null ? 0 : entidade.ID;
            return list.Find(e => e.refEntidade == id && id != 0) ?? list.Find(e => e.refEntidade == 0) ?? list[0];
        }

        /// <summary>
        /// O logótipo (null sem bytes).
        /// </summary>
        public Bitmap Image
        {
            get
            {
                if (Logo == null || Logo.Length == 0) return null;
                using (var ms = new MemoryStream(Logo))
                    return new Bitmap(ms);
            }
            set
            {
                if (value == null) { Logo = null; return; }
                using (var ms = new MemoryStream())
                {
                    value.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    Logo = ms.ToArray();
                }
            }
        }

        /// <summary>
        /// O código da escola (o código escolar) com que é registada no serviço de referências Multibanco.
        /// </summary>
        public string Codigo
        {
            get { return CodigoEscolar; }
        }

        private EscolaDebitoDirecto _DebitoDirecto;

        /// <summary>
        /// Os dados de credora do débito direto (gravados com a escola).
        /// </summary>
        public EscolaDebitoDirecto DebitoDirecto
        {
            get { return _DebitoDirecto ?? (_DebitoDirecto = new EscolaDebitoDirecto(this)); }
        }

        Image IInfoEmpresa.Image
        {
            get { return Image; }
        }

        /// <summary>
        /// O logótipo, para as impressões (null sem logótipo).
        /// </summary>
        public Bitmap GetImagem()
        {
            return Image;
        }
    }
}
