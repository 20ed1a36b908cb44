using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Dados adicionais de um utilizador (domínio, MB WAY, códigos externos, biometria); Utilizador.Custom.
    /// </summary>
    [Serializable]
    public class CustomUtilizador : tblCustomUtilizador
    {
        public CustomUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public CustomUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CustomUtilizadorList(Database);
        }

        public static CustomUtilizador Select(Sige3Database database, long id)
        {
            CustomUtilizador c = new CustomUtilizador(database);
            return c.Select(id) ? c : null;
        }

        /// <summary>
        /// O modo de biometria do utilizador.
        /// </summary>
        public new QuabeLor.Business.Biometria.BiometriaModoTipos TipoBio
        {
            get { return (QuabeLor.Business.Biometria.BiometriaModoTipos)base.TipoBio; }
            set { base.TipoBio = (int)value; }
        }

        /// <summary>
        /// O modo de biometria como número (a ficha do utilizador liga-o assim).
        /// </summary>
        public int TipoBioAsInt
        {
            get { return base.TipoBio; }
            set { base.TipoBio = value; }
        }
    }
}
