/*
 * A posto peripheral row that wraps the generated row with enum-typed and raw int views of its
 * columns, name lookups and a lazily loaded PostoHardwareExtra. The extra record is written only
 * after this row's own save succeeds, and only if something read the PostoHardwareExtra property
 * first; it then takes this row's ID as its refPostoHardware.
 */
using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Um periférico de um posto: o sentido (entrada/saída) e o ponto de acesso das leituras que faz.
    /// </summary>
    [Serializable]
    public class PostoHardware : corPostoHardware
    {
        public PostoHardware() : base(Sige3AppBase.Database)
        {
        }

        public PostoHardware(Sige3Database database) : base(database)
        {
        }

        public override QuabeLor.Data.IDBEntityListBase GetListInstance()
        {
            return new PostoHardwareList(Database);
        }

        /// <summary>
        /// Casts both ways with no range check, so an integer with no matching AccessTypes member
        /// passes through unchanged.
        /// </summary>
        public new AccessTypes InOut
        {
            get { return (AccessTypes)base.InOut; }
            set { base.InOut = (int)value; }
        }

        public AcessoPonto AcessoPonto
        {
            get { return refAcessoPonto == 0 ? null : AcessoPonto.Select(Database, refAcessoPonto); }
        }

        /// <summary>
        /// TipoAsInt and InOutAsInt give raw int access to the same base columns, so a write
        /// through either view shows up in the other.
        /// </summary>
        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public int InOutAsInt
        {
            get { return base.InOut; }
            set { base.InOut = value; }
        }

        public string PostoNome
        {
            get
            {
                Posto p = refPosto == 0 ? null : Posto.GetByID(Database, refPosto);
                return p == null ? "" : p.Nome;
            }
        }

        /// <summary>
        /// Excluded from serialization, so after deserialization it is null and the next read of
        /// PostoHardwareExtra loads it again.
        /// </summary>
        [NonSerialized]
        private PostoHardwareExtra _PostoHardwareExtra;

        /// <summary>
        /// Endereço e credenciais de vendas do equipamento, gravados quando o equipamento é gravado.
        /// </summary>
        public PostoHardwareExtra PostoHardwareExtra
        {
            // Loads on first read and caches the result; if GetByPostoHardware returns null, the
            // ?? repeats the lookup on every read.
            get { return _PostoHardwareExtra ?? (_PostoHardwareExtra = PostoHardwareExtra.GetByPostoHardware(this)); }
        }

        /// <summary>
        /// GravarExtra runs after base.Insert so the new ID can become the extra's
        /// refPostoHardware; the id from the base insert is returned unchanged.
        /// </summary>
        public override long Insert()
        {
            long id = base.Insert();
            GravarExtra();
            return id;
        }

        /// <summary>
        /// The extra is saved only when the base update reports success.
        /// </summary>
        public override bool Update()
        {
            bool ok = base.Update();
            if (ok) GravarExtra();
            return ok;
        }

        private void GravarExtra()
        {
            // Skips the write when the extra was never loaded, because there is nothing to save,
            // or when the row still has no ID to link it to.
            if (_PostoHardwareExtra == null || ID == 0) return;
            _PostoHardwareExtra.refPostoHardware = ID;
            _PostoHardwareExtra.UpdateOrInsert();
        }
    }
}
