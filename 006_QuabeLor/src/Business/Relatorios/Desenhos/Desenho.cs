using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Elemento desenhado de um relatório (caixa de dados, espaçamento, imagem, linha, tabela...): o tipo diz a tabela
    /// do elemento (refID), o local (cabeçalho, detalhe, rodapé...) e os grupos em que aparece (DesenhoGrupos).
    /// </summary>
    [Serializable]
    public class Desenho : tblDesenho, IDesenho
    {
        private GrupoList _Grupos;
        private DesenhoGrupoList _DesenhoGrupos;

        public Desenho() : base(Sige3AppBase.Database)
        {
        }

        public Desenho(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DesenhoList(Database);
        }

        public DesenhoTipos Tipo
        {
            get { return (DesenhoTipos)TipoAsInt; }
            set { TipoAsInt = (int)value; }
        }

        public TipoLocais TipoLocal
        {
            get { return (TipoLocais)TipoLocalAsInt; }
            set { TipoLocalAsInt = (int)value; }
        }

        /// <summary>
        /// As ligações deste elemento aos grupos (lidas uma vez).
        /// </summary>
        public DesenhoGrupoList DesenhoGrupos
        {
            get
            {
                if (_DesenhoGrupos == null)
                {
                    _DesenhoGrupos = new DesenhoGrupoList(Database);
                    if (ID != 0) _DesenhoGrupos.SelectByDesenho(ID);
                }
                return _DesenhoGrupos;
            }
        }

        /// <summary>
        /// Os grupos do relatório em que este elemento aparece (lidos uma vez).
        /// </summary>
        public GrupoList Grupos
        {
            get
            {
                if (_Grupos == null)
                {
                    _Grupos = new GrupoList(Database);
                    if (ID != 0) _Grupos.SelectByDesenho(ID);
                }
                return _Grupos;
            }
        }

        /// <summary>
        /// O nível mais fundo dos grupos em que aparece (0 sem grupos).
        /// </summary>
        public int GetNivel()
        {
            int nivel = 0;
            foreach (Grupo g in Grupos)
                if (g.Nivel > nivel) nivel = g.Nivel;
            return nivel;
        }
            public DesenhoBusinessBase GetBusiness()
        {
            return new DesenhoBusiness(this);
        }

        IGrupoList IDesenho.IGrupos
        {
            get { return Grupos; }
        }

        /// <summary>
        /// A altura que o desenho ocupa no relatório (a espessura da linha, a caixa de dados, a imagem
        /// reduzida como o motor a desenha, o incremento do espaçamento), abaixo da sua posição.
        /// </summary>
        public int GetAltura()
        {
            switch (Tipo)
            {
                case DesenhoTipos.Linha:
                    DesignLinha l = DesignLinha.GetByID(refID);
                    return l == null ? 0 : l.PosicaoY + l.Grossura;
                case DesenhoTipos.Espacamento:
                    Espacamento e = Espacamento.GetByID(refID);
                    return e == null ? 0 : e.IncrementoPosicao;
                case DesenhoTipos.Imagem:
                    DesignImagem i = DesignImagem.GetByID(refID);
                    return i == null || i.Image == null ? 0 : i.PosicaoY + (int)(i.Image.Height / 3.9);
                case DesenhoTipos.CaixaDados:
                    CaixaDado c = CaixaDado.GetByID(refID);
                    if (c == null) return 0;
                    return c.PosicaoY + (c.Altura != 0 || c.Fonte == null ? c.Altura : c.Fonte.TamanhoLetra / 2);
            }
            return 0;
        }
}
}
