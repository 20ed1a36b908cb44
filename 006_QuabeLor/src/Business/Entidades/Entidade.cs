using System;
using System.Drawing;
using System.IO;
using QuabeLor.Applications;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Entidades
{
    /// <summary>
    /// Entidade (empresa) que usa o sistema.
    /// </summary>
    [Serializable]
    public class Entidade : corEntidade, QuabeLor.Applications.Infos.IEntidadeBase
    {
        public Entidade() : base(Sige3AppBase.Database)
        {
        }

        public Entidade(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EntidadeList(Database);
        }

        /// <summary>
        /// O logótipo guardado em Logo (PNG).
        /// </summary>
        public Image ImagemBMP
        {
            get { return Logo == null || Logo.Length == 0 ? null : Image.FromStream(new MemoryStream(Logo)); }
            set
            {
                if (value == null) { Logo = null; return; }
                using (MemoryStream ms = new MemoryStream())
                {
                    value.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    Logo = ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Cifra a palavra-passe da base de dados da entidade quando ainda está em claro (como a lê DatabaseFrames).
        /// </summary>
        public void CheckEncript()
        {
            if (!string.IsNullOrEmpty(Password) && !SecurityRGPD.CheckEncript(Password, MioApplicationBase.Instance.Ppass, "<passphrase>"))
                Password = SecurityRGPD.EncryptData(Password, MioApplicationBase.Instance.Ppass, "<passphrase>", "SHA1", 2, 256);
        }

        public static Entidade GetByID(long id)
        {
            Entidade ent = new Entidade(Sige3AppBase.Database);
            return ent.Select(id) ? ent : null;
        }
    }
}
