using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    /// <summary>
    /// Grupo de utilizadores (os grupos por defeito têm o tipo dos seus utilizadores).
    /// </summary>
    [Serializable]
    public class UtilizadorGrupo : tblUtilizadorGrupo, Data.ItblUtilizadorGrupo
    {
        /// <summary>
        /// O registo da tabela (o próprio objecto), como o escreve o código das importações.
        /// </summary>
        public tblUtilizadorGrupo tblUtilizadorGrupo
        {
            get { return this; }
        }

        public UtilizadorGrupo() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorGrupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorGrupoList(Database);
        }

        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (UtilizadorGrupoTipos)value; }
        }

        /// <summary>
        /// Nome do grupo seguido do ano, quando tem ano.
        /// </summary>
        public string NomeAno
        {
            get { return Ano > 0 ? Nome + " (" + Ano + ")" : Nome; }
        }

        /// <summary>
        /// Os utilizadores do grupo.
        /// </summary>
        public UtilizadorList Utilizadores
        {
            get { return UtilizadorList.SelectByGrupo(Database, this); }
        }

        /// <summary>
        /// Os utilizadores do grupo inscritos no ano lectivo.
        /// </summary>
        public UtilizadorList GetUtilizadoresAnoLectivo(QuabeLor.Business.NotasFaltas.AnoLectivo anoLectivo)
        {
            UtilizadorList l = Utilizadores;
            l.RemoveAll(u => u.GetUtilizadorAnoLectivo(anoLectivo).ID == 0);
            return l;
        }

        /// <summary>
        /// O escalão por omissão dos utilizadores do grupo (null sem escalão).
        /// </summary>
        public QuabeLor.Business.Escaloes.dbEscalao Escalao
        {
            get { return refEscalao == 0 ? null : QuabeLor.Business.Escaloes.dbEscalao.GetByID(Database, refEscalao); }
        }

        /// <summary>
        /// Todos os grupos.
        /// </summary>
        public static UtilizadorGrupoList GetAll()
        {
            return UtilizadorGrupoList.GetAll();
        }

        public static UtilizadorGrupo GetByID(long id)
        {
            return GetByID(Sige3AppBase.Database, id);
        }

        public static UtilizadorGrupo GetByID(Sige3Database database, long id)
        {
            UtilizadorGrupo grupo = new UtilizadorGrupo(database);
            return grupo.Select(id) ? grupo : null;
        }

        /// <summary>
        /// O horário do relógio de ponto do grupo; um novo, ligado ao grupo, se ainda não tem.
        /// </summary>
        public QuabeLor.Business.TempoIO.HorarioUtilizadoresGrupo HorarioUtilizadoresGrupo
        {
            get
            {
                var l = new QuabeLor.Business.TempoIO.HorarioUtilizadoresGrupoList(Database);
                l.SelectByUtilizadorGrupo(ID);
                if (l.Count > 0) return l[0];
                return new QuabeLor.Business.TempoIO.HorarioUtilizadoresGrupo(Database) { refUtilizadorGrupo = ID };
            }
        }

        public static UtilizadorGrupo GetByExternalID(string externalID)
        {
            UtilizadorGrupoList list = new UtilizadorGrupoList(Sige3AppBase.Database);
            list.SelectRowByExternalID(externalID);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// O primeiro grupo do tipo dado (null se não houver).
        /// </summary>
        public static UtilizadorGrupo GetGrupoByTipo(Sige3Database database, UtilizadorGrupoTipos tipo)
        {
            UtilizadorGrupoList list = new UtilizadorGrupoList(database);
            list.SelectRowByTipo((int)tipo);
            return list.FirstOrDefault();
        }

        public static UtilizadorGrupo GetGrupoByTipo(Sige3Database database, UtilizadorTipos tipo)
        {
            return GetGrupoByTipo(database, (UtilizadorGrupoTipos)(int)tipo);
        }

        /// <summary>
        /// O grupo por defeito do tipo dado; é criado com o nome dado quando ainda não existe.
        /// </summary>
        public static UtilizadorGrupo AddDefaultUserGroup(UtilizadorGrupoTipos tipo, string nome)
        {
            UtilizadorGrupo grupo = GetGrupoByTipo(Sige3AppBase.Database, tipo);
            if (grupo == null)
            {
                grupo = new UtilizadorGrupo(Sige3AppBase.Database);
                grupo.Tipo = tipo;
                grupo.Nome = nome;
                grupo.Insert();
            }
            return grupo;
        }

        public static UtilizadorGrupo AddDefaultUserGroup(UtilizadorTipos tipo, string nome)
        {
            return AddDefaultUserGroup((UtilizadorGrupoTipos)(int)tipo, nome);
        }

        /// <summary>
        /// Os armazéns associados ao grupo.
        /// </summary>
        public UtilizadorGrupoArmazemList GetArmazens()
        {
            UtilizadorGrupoArmazemList l = new UtilizadorGrupoArmazemList(Database);
            l.SelectByUtilizadorGrupo(ID);
            return l;
        }
    }
}
