using QuabeLor.Business.Relatorios.Totais;
using System;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Grupos
{
    /// <summary>
    /// Grupo (nível) de um relatório: a tabela dinâmica com as suas chaves, campos e linhas de lista.
    /// </summary>
    [Serializable]
    public class Grupo : tblGrupo, IGrupo
    {
        public Grupo() : base(Sige3AppBase.Database)
        {
        }

        public Grupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new GrupoList(Database);
        }

        public static Grupo GetByID(Sige3Database database, long id)
        {
            return new GrupoList(database).GetByID(id);
        }

        public GrupoTipos TipoGrupo
        {
            get { return (GrupoTipos)TipoGrupoAsInt; }
            set { TipoGrupoAsInt = (int)value; }
        }

        public Relatorio Relatorio
        {
            get { return Relatorio.GetByID(Database, refRelatorio); }
        }

        public string RelatorioNome
        {
            get
            {
                var r = Relatorio;
                return r == null ? "" : r.Nome;
            }
        }

        /// <summary>
        /// Os campos do grupo que não são chave (os campos e as linhas de lista), por ordem: os que se imprimem.
        /// </summary>
        public CampoList ListaCampos
        {
            get { return GetListaCampos(); }
        }

        public CampoList GetListaCampos()
        {
            var list = new CampoList(Database);
            list.SelectByrefGrupo(ID);
            list.RemoveAll(c => c.Chave);
            return list;
        }

        /// <summary>
        /// Todos os campos do grupo (chaves, campos e linhas), por ordem.
        /// </summary>
        public CampoList ListaTotal
        {
            get
            {
                var list = new CampoList(Database);
                list.SelectByrefGrupo(ID);
                return list;
            }
        }

        /// <summary>
        /// Troca o nível deste grupo com o do grupo do nível seguinte do relatório; false quando é o último.
        /// </summary>
        public bool OrdenarParaBaixo()
        {
            return TrocaNivel(Nivel + 1);
        }

        /// <summary>
        /// Troca o nível deste grupo com o do grupo do nível anterior do relatório; false quando é o primeiro.
        /// </summary>
        public bool OrdenarParaCima()
        {
            return TrocaNivel(Nivel - 1);
        }

        private bool TrocaNivel(int nivel)
        {
            var list = new GrupoList(Database);
            list.SelectByrefRelatorioNivel(refRelatorio, nivel);
            Grupo outro = list.FirstOrDefault();
            if (outro == null || outro.ID == ID) return false;
            outro.Nivel = Nivel;
            Nivel = nivel;
            return outro.Update() && Update();
        }

        public override string ToString()
        {
            return Designacao;
        }

        public Grupo Clone()
        {
            return (Grupo)MemberwiseClone();
        }
            public GrupoBusinessBase GetBusiness()
        {
            return new GrupoBusiness(this);
        }

        IRelatorio IGrupo.Relatorio
        {
            get { return Relatorio; }
        }

        ICampoList IGrupo.ListaCampos
        {
            get { return ListaCampos; }
        }

        ICampoList IGrupo.GetListaCampos()
        {
            return GetListaCampos();
        }

        ICampoList IGrupo.ListaTotal
        {
            get { return ListaTotal; }
        }

        /// <summary>
        /// Os totais do grupo.
        /// </summary>
        public ITotalList ITotais
        {
            get
            {
                var list = new TotalList(Database);
                list.SelectByrefGrupo(ID);
                return list;
            }
        }

        /// <summary>
        /// A posição do campo do grupo com esta ordem, ou -1.
        /// </summary>
        public int VerificaIndexCampo(int ordem)
        {
            return ListaCampos.FindIndex(c => c.Ordem == ordem);
        }
}
}
