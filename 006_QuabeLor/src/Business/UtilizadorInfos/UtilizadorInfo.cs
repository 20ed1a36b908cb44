using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.UtilizadorInfos
{
    /// <summary>
    /// Linha das listas de utilizadores (vista só de leitura sobre tblUtilizador); Utilizador dá o utilizador completo,
    /// sobre o qual correm os comandos das listas (Convert).
    /// </summary>
    [Serializable]
    public class UtilizadorInfo : tblUtilizadorInfo, ICanBeConverted
    {
        Utilizador _utilizador;

        public UtilizadorInfo() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorInfo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorInfoList(Database);
        }

        public Utilizador Utilizador
        {
            get
            {
                if (_utilizador == null)
                {
                    _utilizador = new Utilizador(Database);
                    if (!_utilizador.Select(UtilizadorID))
                        _utilizador = null;
                }
                return _utilizador;
            }
        }

        public object Convert()
        {
            return Utilizador;
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
        }
    }
}
