/*
 * Entity for one alert recipient row, bound to the default application database or a given one;
 * its list instance uses the same database, and its Tipo is also offered as an int and as text.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Emails
{
    /// <summary>
    /// Endereço (Email) que recebe os alertas de um tipo, enviados pelo servidor refConfigEmailServer.
    /// </summary>
    [Serializable]
    public class ConfigEmailAlerta : tblConfigEmailAlerta
    {
        public ConfigEmailAlerta() : base(Sige3AppBase.Database)
        {
        }

        public ConfigEmailAlerta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ConfigEmailAlertaList(Database);
        }

        public int TipoAsInt
        {
            // The number is the enum's underlying value, and any int set is cast straight back to
            // the enum.
            get { return (int)Tipo; }
            set { Tipo = (EmailAlertaTipos)value; }
        }

        public string TipoAsStr
        {
            get { return EnumT.ToString(Tipo); }
        }
    }
}
