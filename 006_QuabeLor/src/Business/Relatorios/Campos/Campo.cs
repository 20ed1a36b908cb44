using System;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Campos
{
    /// <summary>
    /// Campo de um grupo de relatório: uma coluna da query (IndexQuery/NomeQuery), como chave, campo ou
    /// linha de lista (esta com a sua fonte de linha, refFontLinha), na posição Ordem.
    /// </summary>
    [Serializable]
    public class Campo : tblCampo, ICampo
    {
        public Campo() : base(Sige3AppBase.Database)
        {
            Ordem = -1;
        }

        public Campo(Sige3Database database) : base(database)
        {
            // Sem ordem (-1): os diálogos do campo dão-lhe a seguinte do grupo (SetGrupo).
            Ordem = -1;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CampoList(Database);
        }

        public static Campo GetByID(Sige3Database database, long id)
        {
            return new CampoList(database).GetByID(id);
        }

        public Grupo Grupo
        {
            get { return Grupo.GetByID(Database, refGrupo); }
        }

        /// <summary>
        /// O formato sem as chavetas de composição ({0:...}).
        /// </summary>
        /// <summary>
        /// A letra do campo (refFont), ou null.
        /// </summary>
        public Fonte FonteCampo
        {
            get { return refFont == 0 ? null : Fonte.GetByID(Database, refFont); }
        }

        /// <summary>
        /// A letra da linha de totais do campo (refFontLinha), ou null.
        /// </summary>
        public Fonte FonteLinha
        {
            get { return refFontLinha == 0 ? null : Fonte.GetByID(Database, refFontLinha); }
        }

        public string CleanFormat
        {
            get
            {
                if (string.IsNullOrEmpty(Format)) return "";
                string f = Format.Trim();
                if (f.StartsWith("{0:") && f.EndsWith("}")) return f.Substring(3, f.Length - 4);
                return f;
            }
        }

        /// <summary>
        /// Depois de apagado, fecha o espaço: os campos do grupo com ordem maior descem uma posição.
        /// </summary>
        public void CalculaNovoNivel()
        {
            var list = new CampoList(Database);
            list.SelectByrefGrupo(refGrupo);
            foreach (Campo c in list)
            {
                if (c.ID != ID && c.Ordem > Ordem)
                {
                    c.Ordem--;
                    c.Update();
                }
            }
        }

        public override bool CanUpdate()
        {
            return refGrupo != 0;
        }

        public Campo Clone()
        {
            return (Campo)MemberwiseClone();
        }
            public CampoBusinessBase GetBusiness()
        {
            return new CampoBusiness(this);
        }

        IFonte ICampo.IFonteCampo
        {
            get { return FonteCampo; }
        }

        IFonte ICampo.IFonteLinha
        {
            get { return FonteLinha; }
        }
}
}
