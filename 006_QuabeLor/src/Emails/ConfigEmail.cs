using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Emails
{
    /// <summary>
    /// Texto (Assunto e Mensagem em HTML, com etiquetas #X#) de um tipo de e-mail, enviado pelo servidor refConfigEmailServer.
    /// </summary>
    [Serializable]
    public class ConfigEmail : tblConfigEmail
    {
        public ConfigEmail() : base(Sige3AppBase.Database)
        {
        }

        public ConfigEmail(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ConfigEmailList(Database);
        }

        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (EmailTipos)value; }
        }

        public string TipoAsStr
        {
            get { return EnumT.ToString(Tipo); }
        }

        /// <summary>
        /// A mensagem em HTML, como o editor a mostra.
        /// </summary>
        public string GetMensagemWithImagens
        {
            get { return Mensagem; }
        }

        /// <summary>
        /// Guarda a mensagem em HTML escrita no editor (gravada com o registo).
        /// </summary>
        public void SetMensagemWithMensagens(string html)
        {
            Mensagem = html;
        }
    }
}
