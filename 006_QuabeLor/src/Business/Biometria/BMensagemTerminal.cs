/*
 * Links a message to a biometric terminal that shows it and turns both references into display
 * names. Each name is an empty string when its reference leads to no row, so callers always get
 * text and never null.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Terminal biométrico em que uma mensagem é mostrada.
    /// </summary>
    [Serializable]
    public class BMensagemTerminal : tblBMensagemTerminal
    {
        public BMensagemTerminal() : base(Sige3AppBase.Database)
        {
        }

        public BMensagemTerminal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BMensagemTerminalList(Database);
        }

        public BMensagem Mensagem
        {
            get { return BMensagem.GetByID(refMensagem); }
        }

        public string MensagemNome
        {
            // Reads Mensagem once into m so that each call does only one message lookup.
            get { BMensagem m = Mensagem; return m == null ? "" : m.Nome; }
        }

        public string TerminalNome
        {
            // A refTerminal of 0 skips the query; unlike Mensagem, this lookup passes this
            // entity's Database.
            get { BTerminal t = refTerminal == 0 ? null : BTerminal.GetByID(Database, refTerminal); return t == null ? "" : t.Nome; }
        }
    }
}
