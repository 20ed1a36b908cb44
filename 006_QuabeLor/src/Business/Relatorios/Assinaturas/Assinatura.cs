/*
 * A signature block row. It shows its title as its display name and refuses to update without one.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Assinaturas
{
    /// <summary>
    /// Bloco de assinatura (chave e título) que os relatórios mostram no rodapé.
    /// </summary>
    [Serializable]
    public class Assinatura : tblAssinatura
    {
        public Assinatura() : base(Sige3AppBase.Database)
        {
        }

        public Assinatura(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AssinaturaList(Database);
        }

        public Assinatura Clone()
        {
            // Shallow copy: referenced objects, the database included, stay shared with the
            // original.
            return (Assinatura)MemberwiseClone();
        }

        public override string DisplayName
        {
            get { return Titulo; }
        }

        public override bool CanUpdate()
        {
            // A null or empty title makes CanUpdate false.
            return !string.IsNullOrEmpty(Titulo);
        }
    }
}
