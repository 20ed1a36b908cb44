/*
 * Base for every school-database row type. Each subclass says how to find or create its record in
 * the main system, and LoadSigeEntity keeps that record on the instance, so SaveToSige and SigeID
 * work on the same object.
 */
using QuabeLor.Databases;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;

namespace QuabeLor.Partners.EscolaDigital
{
    public abstract class EDEntity : DBEntity
    {
        protected abstract IDBEntityBase LoadSigeEntityMethod();

        public abstract string DisplayName { get; }

        protected IDBEntityBase SigeEntity { get; set; }

        public void LoadSigeEntity()
        {
            if (this.SigeEntity == null)
            {
                this.SigeEntity = this.LoadSigeEntityMethod();
            }
        }

        public virtual Result SaveToSige()
        {
            return Result.DoUpdateOrInsert(SigeEntity);
        }

        public long SigeID
        {
            get { return SigeEntity == null ? 0 : SigeEntity.ID; }
        }
    }
}
