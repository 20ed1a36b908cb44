/*
 * Gives database-backed entities their shared persistence logic. Each operation calls a stored
 * procedure whose name comes from the entity's base type, with arguments that the subclass appends
 * through FillParametersInsert and FillParametersUpdate. Every select, insert, update, delete and
 * purge follows one pattern: wait for the database's transaction and run on the local transaction
 * if one is open; otherwise, on failure, log, ask the database whether to retry, reset the
 * connection and try again. Entities implementing ISecTables carry an MD5 of their BloqueiaProp
 * properties, which reads check and writes refresh. InsertWithBase and UpdateWithBase write a base
 * entity and then this one inside a transaction.
 */
using QuabeLor.Business;
using QuabeLor.Applications;
using QuabeLor.Types;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace QuabeLor.Data
{
    /// <summary>
    /// DB is the application database wrapper. Its MioDatabase supplies the db connection object
    /// that every stored procedure call here goes through, and it also provides transaction state,
    /// retry prompting and Reset.
    /// </summary>
    [Serializable]
    public abstract class DBEntityBase<DB> : DBEBase<DB>, IDBEntityBase, IParsable, IWebObject, IDBList where DB : IDBBase
    {
        /// <summary>
        /// SpNames fills in these stored procedure names. They are protected so a subclass can
        /// override SpNames, or assign them, to target other procedures.
        /// </summary>
        protected string InsertSP;
        protected string DeleteSP;
        protected string PurgeSP;
        protected string UpdateSP;
        protected string LoadSP;
        protected string LoadIncludingDeletesSP;

        /// <summary>
        /// Parameters, Properties and Types are buffers reused on every call. The Get methods clear
        /// them, refill them and return a ToArray copy, so a returned array is not changed by later
        /// calls.
        /// </summary>
        private List<Object> Parameters;
        private List<string> Properties;
        private List<System.Type> Types;
        /// <summary>
        /// This is true only while a transaction opened by EnsureInternalTransaction is active.
        /// EnsureCommitTransaction uses it so that it commits only transactions this entity
        /// started.
        /// </summary>
        private bool IsInternalTransaction = false;

        #region abstract

        public abstract string ErrorMsg();
        /// <summary>
        /// An ID of 0 means the entity is not stored. Select returns false for it, UpdateOrInsert
        /// inserts on it, and the insert methods set ID from the procedure's returned scalar.
        /// </summary>
        public abstract long ID { get; set; }
        /// <summary>
        /// InsertTemp sets this to Deleted before inserting, and UpdateOrInsert resets it to Ok
        /// before writing.
        /// </summary>
        public abstract Deleteds deleted { get; set; }

        /// <summary>
        /// Receives a cleared list. Whatever is appended, in order, becomes the argument list
        /// passed to InsertSP.
        /// </summary>
        protected internal abstract void FillParametersInsert(List<Object> Parameters);        
        /// <summary>
        /// Receives a cleared list. Whatever is appended, in order, becomes the argument list
        /// passed to UpdateSP.
        /// </summary>
        protected internal abstract void FillParametersUpdate(List<Object> Parameters);

        /// <summary>
        /// This gates Insert, InsertNoTransaction, Update and UpdateNoTransaction. It does not gate
        /// InsertRow, InsertTemp or UpdateRow, which always run.
        /// </summary>
        public abstract bool CanUpdate();
        /// <summary>
        /// This gates both Delete and Purge. When it returns false, they return false without
        /// touching the database.
        /// </summary>
        public abstract bool CanDelete();
        public abstract IDBEntityListBase GetListInstance();

        public abstract string DisplayName { get; }
        public abstract bool NoError { get; }
        #endregion

        protected internal DBEntityBase()
        {
            // Procedure names come from the direct base of the runtime type. For example, if B
            // derives from A and A derives from DBEntityBase<X>, then new B() yields "A_Insert",
            // "A_Select" and so on.
            string TypeName = GetType().BaseType.Name;

            //Nomes das Stored Procedures
            SpNames(TypeName);
            Parameters = new List<Object>();
            Properties = new List<string>();
            Types = new List<System.Type>();
            // Sem base de dados dada, a da aplicação em curso (como DBEntityBase(null)); quem a dá depois
            // (DBEntityBase(dbs), as listas, CreateDatabase) substitui-a.
            if (MioApplicationBase.Instance != null && MioApplicationBase.Instance.Database is DB)
            {
                _Database = (DB)MioApplicationBase.Instance.Database;
                if (db == null)
                    db = _Database.MioDatabase;
            }
        }

        /// <summary>
        /// This is called from the constructor, so an override runs before the derived
        /// constructor's body. It can rely only on TypeName and on field initializers.
        /// </summary>
        protected virtual void SpNames(string TypeName)
        {
            InsertSP = TypeName + "_Insert";
            UpdateSP = TypeName + "_Update";
            DeleteSP = TypeName + "_Delete";
            PurgeSP = TypeName + "_Purge";
            LoadSP = TypeName + "_Select";
            LoadIncludingDeletesSP = TypeName + "_SelectIncludingDeleteds";
        }
        /// <summary>
        /// this() runs first and may already set the application's database. It is then replaced by
        /// dbs, or by the application's MyDb when dbs is null.
        /// </summary>
        protected internal DBEntityBase(DB dbs):this()
        {
            _Database = dbs;
            if (_Database != null)
            {
                db = _Database.MioDatabase;
            }
            else
            {
                // The double cast through object allows converting MyDb to the generic DB type. It
                // fails at runtime if the application's MyDb is not a DB.
                _Database = (DB)(object)((MioApplicationBase.Instance as IMioAppDatabase).MyDb);
                db = _Database.MioDatabase;
            }
        }

        /// <summary>
        /// Necessario quando sabemos que o objecto vai ficar livre e cria objectos que ficam dependurados   
        /// </summary>
        protected virtual void ClearPointers()
        {
        }

        /// <summary>
        /// Loads the row for ID through LoadSP into this instance, and returns true only when a row
        /// was read and InitFromReader accepted it.
        /// </summary>
        public virtual bool Select(long ID)
        {
            // Retries counts connection resets. Resets happen after failures 1, 2 and 3, and a
            // fourth failure while Retries is 3 rethrows, so there are at most four attempts.
            int Retries = 0;
            bool Success=false;
            // Temp means a retry was requested in the last catch. Retried records that a later
            // attempt ran, so RaiseRetrySuccess fires only after a recovered failure.
            bool Temp = false;
            bool Retried = false;
            do
            {
                try
                {
                    // An ID of 0 returns before ClearPointers, so the current state of the object
                    // is left untouched.
                    if (ID == 0) return false;
                    if (Temp) Retried = true;
                    Temp = false;
                    ClearPointers();
                    // WaitTransaction is called before IsInTransaction is read, so the choice
                    // between the local transaction and a plain call reflects the state after
                    // waiting.
                    Database.WaitTransaction();
                    var reader = (Database.IsInTransaction) ? db.ExecuteReader(Database.LocalTransaction, LoadSP, ID) : db.ExecuteReader(LoadSP, ID);
                    Success = (reader.Read() && InitFromReader(reader));

                    // Protected entities are checked only when the application's
                    // VerificaBloqueados flag is set. The stored HASH must equal a hash recomputed
                    // from the loaded values, or the load fails.
                    if (Success && this is QuabeLor.Business.ISecTables)
                    {
                        if (MioApplicationBase.Instance.VerificaBloqueados)
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (CalculateHash() != eStec.HASH)
                            {
                                Success = false;
                                ClearPointers();
                                // This exception goes through the same catch as database errors:
                                // it is logged, and outside a transaction it can be retried.
                                throw new Exception("Erro 0x007");
                            }
                        }
                    }
                    db.Close(reader);
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    // Inside a transaction, failures are never retried here. They propagate to the
                    // caller, which owns the transaction.
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Temp && Retries >= 3)
                    {
                        throw ex;
                    }
                    // Reset replaces the connection, so db is refreshed from the database before
                    // the next attempt.
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            // This is reached only when the last attempt succeeded. Failures leave the loop by
            // throwing, so Success is false only when no row was read or InitFromReader refused
            // it.
            if (Retried) _Database.RaiseRetrySuccess();
            return (Success);
        }


        /// <summary>
        /// Same flow as Select but through LoadIncludingDeletesSP, so rows marked deleted also
        /// load. There is no early return for ID 0, so it always reaches the database.
        /// </summary>
        public virtual bool SelectIncludingDeleteds(long ID)
        {
            bool Temp = false;
            bool Retried = false;
            bool Success = false;
            int Retries = 0;
            do
            {
                try
                {
                    if (Temp) Retried = true;
                    Temp = false;
                    ClearPointers();
                    Database.WaitTransaction();
                    var reader = (Database.IsInTransaction) ? db.ExecuteReader(Database.LocalTransaction, LoadIncludingDeletesSP, ID) : db.ExecuteReader(LoadIncludingDeletesSP, ID);
                    Success = (reader.Read() && InitFromReader(reader));
                    if (Success && this is QuabeLor.Business.ISecTables)
                    {
                        if (MioApplicationBase.Instance.VerificaBloqueados)
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (CalculateHash() != eStec.HASH)
                            {
                                Success = false;
                                ClearPointers();
                                throw new Exception("Erro 0x007");
                            }
                        }
                    }
                    db.Close(reader);
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Temp && Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            return (Success);
        }

        /// <summary>
        /// Builds a string from every public property marked BloqueiaProp, sorted by name so the
        /// result does not depend on reflection order. It wraps the string with SysID and
        /// NomeRegisto and returns its MD5 as hex.
        /// </summary>
        public string CalculateHash()
        {            
            string Total = "";
            List<PropertyInfo> S = new List<PropertyInfo>();
			foreach (var p in this.GetType().GetProperties())
            {
                // Only properties carrying the BloqueiaProp attribute contribute. Any other
                // property can change without affecting the hash.
                if (System.Attribute.IsDefined(p, typeof(BloqueiaProp)))
                    S.Add(p);
            }                
            S.Sort(Compname);
            for (int Cnt = 0; Cnt < S.Count; Cnt++)
            {
                // Marked properties must be non-null. A null value has no DateTime or Boolean type
                // and reaches val.ToString(), which throws NullReferenceException.
                var val = S[Cnt].GetValue(this, null);
                //Nao usar ToString pois este formata as datas de acordo com a cultura
                //isto faz que a data seja diferente nos dois postos envolvidos (um fazendo o insert e o outro o update)
                if (val is System.DateTime)   
                {
                    System.DateTime Data = (System.DateTime)val;
                    // Fixed fields are joined with "-", " " and ":". The year is unpadded, month,
                    // day, hour, minute and second are two digits, and milliseconds are dropped,
                    // so values differing only below a second hash alike.
                    Total = Total + Data.Year.ToString() + "-" + Data.Month.ToString("00") + "-" + Data.Day.ToString("00") + " " + Data.Hour.ToString("00") + ":" + Data.Minute.ToString("00") + ":" + Data.Second.ToString("00");
                }
                else if (val is System.Boolean)
                {
                    //Em formato Bit
                    if ((System.Boolean)val) Total += "1";
                    else Total += "0";
                }
                else Total += val.ToString();
            }
            // SysID and NomeRegisto are added only when at least one value produced text. The same
            // values therefore hash differently under another SysID or NomeRegisto.
            if (!string.IsNullOrEmpty(Total))
            {
                Total = MioApplicationBase.Instance.SysID + Total + MioApplicationBase.Instance.NomeRegisto;
            }
            return CalculateMD5Hash(Total);
        }

        private string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            // Encoding.ASCII turns each non-ASCII character into '?', so strings that differ only
            // in such characters produce the same hash.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // Each of the 16 MD5 bytes becomes two uppercase hex digits, giving a 32-character
                // string. For example, byte 10 becomes "0A".
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }


        private int Compname(PropertyInfo si1, PropertyInfo si2)
        {
            // Orders properties by name through MioCompare.String. It is used as the Comparison
            // passed to List.Sort.
            return MioCompare.String(si1.Name, si2.Name);
        }

        /// <summary>
        /// Used for UpdateSP. It collects the update arguments from FillParametersUpdate into the
        /// shared buffer and returns a copy.
        /// </summary>
        internal Object[] GetParameters()
        {
            Parameters.Clear();
            FillParametersUpdate(Parameters);
            return Parameters.ToArray();
        }

        /// <summary>
        /// FillProperties and FillTypes fill the shared buffers the same way. The arrays returned
        /// are copies.
        /// </summary>
        internal string[] GetProperties()
        {
            Properties.Clear();
            FillProperties(Properties);
            return Properties.ToArray();
        }

        internal System.Type[] GetTypes()
        {
            Types.Clear();
            FillTypes(Types);
            return Types.ToArray();
        }

        internal Object[] GetParametersInsert()
        {
            Parameters.Clear();
            FillParametersInsert(Parameters);
            return Parameters.ToArray();
        }


        /// <summary>
        /// Inserts through InsertSP when CanUpdate allows, sets ID from the returned scalar, and
        /// calls RegistarBiometria when the new ID is positive. It returns 0 when refused or when
        /// no scalar came back.
        /// </summary>
        public virtual long Insert()
        {
            if (!CanUpdate()) return 0;
            int Retries = 0;
            bool Temp = false;
            bool Retried = false;
            object ret=null;
            // The CarregarObjetoBD hook runs once, before the first attempt, and its result is
            // ignored.
            CarregarObjetoBD();
            do
            {
                try
                {
                    if (Temp) Retried = true;
                    Temp = false;
                    if (this is QuabeLor.Business.ISecTables)
                    {
                        // Hashing happens only for ISecTables entities whose CalcularHash returns
                        // true. Unless UpdateHash is set, the stored HASH must still match the
                        // current values, or "0x008" aborts the write.
                        if (CalcularHash())
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (!eStec.UpdateHash && eStec.HASH != CalculateHash()) throw new Exception("0x008");
                            // HASH is set before GetParametersInsert is evaluated on the next
                            // lines, so any parameter filled from HASH carries the refreshed
                            // value.
                            eStec.HASH = CalculateHash();
                        }
                    }
                    Database.WaitTransaction();
                    // GetParametersInsert is rebuilt on every attempt, so a retry sends the
                    // current property values.
                    ret = (Database.IsInTransaction) ? db.ExecuteScalar(Database.LocalTransaction, InsertSP, GetParametersInsert()) : db.ExecuteScalar(InsertSP, GetParametersInsert());
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            // The procedure's scalar must be a long or a decimal. For example, a decimal 42
            // unboxes to 42 as a long; any other boxed type makes the unboxing cast throw
            // InvalidCastException.
            if (ret == null) ID = 0;
            else if (ret is long)
                ID = (long)ret;
            else ID = (long)(Decimal)ret;
            if (ID > (long)0) RegistarBiometria();
            return ID;
        }


        /// <summary>
        /// Same write as Insert, but without the CanUpdate check, the CarregarObjetoBD call and
        /// RegistarBiometria.
        /// </summary>
        public virtual long InsertRow()        
        {
            object ret = null;
            bool Temp = false;
            bool Retried = false;
            int Retries = 0;
            do
            {
                try
                {
                    if (Temp) Retried = true;
                    Temp = false;
                    if (this is QuabeLor.Business.ISecTables)
                    {
                        if (CalcularHash())
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (!eStec.UpdateHash && eStec.HASH != CalculateHash()) throw new Exception("0x008");
                            eStec.HASH = CalculateHash();
                        }
                    }

                    Database.WaitTransaction();
                    ret = (Database.IsInTransaction) ? db.ExecuteScalar(Database.LocalTransaction, InsertSP, GetParametersInsert()) : db.ExecuteScalar(InsertSP, GetParametersInsert());
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Temp && Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            if (ret == null) ID = 0;
            else if (ret is long)
                ID = (long)ret;
            else ID = (long)(Decimal)ret;
            return ID;
        }


        /// <summary>
        /// Runs InsertSP on a plain connection call: it never waits for or joins the local
        /// transaction. Its catch has no transaction check, so it retries even while a transaction
        /// is open.
        /// </summary>
        public virtual long InsertNoTransaction()
        {
            if (!CanUpdate()) return 0;
            object ret = null;
            bool Temp = false;
            bool Retried = false;
            int Retries = 0;
            do
            {
                try
                {
                    if (Temp) Retried = true;
                    Temp = false;
                    if (this is QuabeLor.Business.ISecTables)
                    {
                        if (CalcularHash())
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (!eStec.UpdateHash && eStec.HASH != CalculateHash()) throw new Exception("0x008");
                            eStec.HASH = CalculateHash();
                        }
                    }
                    ret = db.ExecuteScalar(InsertSP, GetParametersInsert());
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Temp && Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            if (ret == null) ID = 0;
            else if (ret is long)
                ID = (long)ret;
            else ID = (long)(Decimal)ret;
            return ID;
        }

        /// <summary>
        /// Inserts the row already marked Deleted, without CanUpdate or hashing. The ID it sets
        /// lets a later UpdateOrInsert take the update branch with deleted reset to Ok.
        /// </summary>
        public virtual long InsertTemp()
        {
            deleted = Deleteds.Deleted;
            object ret = null;
            bool Temp = false;
            bool Retried = false;
            int Retries = 0;
            do
            {
                try
                {
                    if (Temp) Retried = true;
                    Temp = false;
                    Database.WaitTransaction();
                    ret = (Database.IsInTransaction) ? db.ExecuteScalar(Database.LocalTransaction, InsertSP, GetParametersInsert()) : db.ExecuteScalar(InsertSP, GetParametersInsert());
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            if (ret == null) ID = 0;
            else if (ret is long)
                ID = (long)ret;
            else ID = (long)(Decimal)ret;
            return ID;
        }

        public virtual bool Update()
        {
            // Short-circuits, so UpdateRow runs only when CanUpdate returns true.
            return CanUpdate() && UpdateRow();
        }

        /// <summary>
        /// Writes the entity as not deleted: it inserts when ID is 0 and updates otherwise. The
        /// result of Update is not checked, so the existing ID is returned even if the update was
        /// refused or changed nothing.
        /// </summary>
        public long UpdateOrInsert()
        {
            deleted = Deleteds.Ok;
            if (ID == 0)
            {
                return Insert();
            }
            else
            {
                Update();
                return ID;
            }
        }

        /// <summary>
        /// Returns false by default, so no hash is checked or written on writes. Protected
        /// subclasses override this to opt in.
        /// </summary>
        public virtual bool CalcularHash()
        {
            return false;
        }

        /// <summary>
        /// Runs UpdateSP without the CanUpdate check. It returns true only when the procedure
        /// reports more than zero affected rows, and only then calls RegistarBiometria.
        /// </summary>
        public virtual bool UpdateRow()
        {
            int ret = 0;
            bool Temp = false;
            bool Retried = false;

            CarregarObjetoBD();
            int Retries = 0;
            do
            {
                if (Temp) Retried = true;
                Temp = false;
                try
                {
                    if (this is QuabeLor.Business.ISecTables)
                    {
                        if (CalcularHash())
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (!eStec.UpdateHash && eStec.HASH != CalculateHash()) throw new Exception("0x008");
                            eStec.HASH = CalculateHash();
                        }
                    }
                    Database.WaitTransaction();
                    ret = (Database.IsInTransaction) ? db.ExecuteNonQuery(Database.LocalTransaction, UpdateSP, GetParameters()) : db.ExecuteNonQuery(UpdateSP, GetParameters());
                    // Clearing the counter after success does not change the outcome, because Temp
                    // is false and the loop ends.
                    Retries = 0;
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            // ExecuteNonQuery's count decides success. A procedure that reports 0 rows, for
            // example a missing ID, yields false without an exception.
            var rs = ret > 0;
            if (rs) RegistarBiometria();
            return rs;
        }

        /// <summary>
        /// Checks CanUpdate and then runs UpdateSP outside any local transaction, without waiting
        /// for it. It skips CarregarObjetoBD and RegistarBiometria, and unlike InsertNoTransaction
        /// it still rethrows failures while a transaction is open.
        /// </summary>
        public bool UpdateNoTransaction()
        {
            if (!CanUpdate()) return false;
            int ret = 0;
            bool Temp = false;
            bool Retried = false;
            int Retries = 0;
            do
            {
                if (Temp) Retried = true;
                Temp = false;
                try
                {
                    if (this is QuabeLor.Business.ISecTables)
                    {
                        if (CalcularHash())
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (!eStec.UpdateHash && eStec.HASH != CalculateHash()) throw new Exception("0x008");
                            eStec.HASH = CalculateHash();
                        }
                    }
                    ret = db.ExecuteNonQuery(UpdateSP, GetParameters());
                    Retries = 0;
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            return ret > 0;
        }

        /// <summary>
        /// Maps an unset reference to null for a parameter list. For example, 0 gives null and 15
        /// gives a boxed long 15.
        /// </summary>
        protected Object SetReference(long refe)
        {
            return refe == 0 ? null : (object)refe;
        }

        /// <summary>
        /// Calls DeleteSP with the computer's ID, the operator's ID and this entity's ID. It then
        /// calls CarregarObjetoBD, and calls RegistarBiometria when rows were affected.
        /// </summary>
        public virtual bool Delete()
        {
            if (!CanDelete()) return false;
            int ret = 0;
            bool Temp = false;
            bool Retried = false;
            long OperadorID = 0;
            int Retries = 0;
            // The operator ID is read once, before the loop. It stays 0 when no operator is set,
            // so every attempt sends the same value.
            if (MioApplicationBase.Info.Operator != null) OperadorID = MioApplicationBase.Info.Operator.ID;
            do
            {
                if (Temp) Retried = true;
                Temp = false;
                try
                {
                    if (this is QuabeLor.Business.ISecTables)
                    {
                        if (CalcularHash())
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (!eStec.UpdateHash && eStec.HASH != CalculateHash()) throw new Exception("0x008");
                            eStec.HASH = CalculateHash();
                        }
                    }
                    Database.WaitTransaction();
                    if (Database.IsInTransaction)
                        ret = db.ExecuteNonQuery(Database.LocalTransaction, DeleteSP, MioApplicationBase.Info.Computer.ID, OperadorID, ID);
                    else
                        ret = db.ExecuteNonQuery(DeleteSP, MioApplicationBase.Info.Computer.ID, OperadorID, ID);
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            var rs = ret > 0;
            // Unlike Insert and UpdateRow, which call the hook before writing, Delete calls
            // CarregarObjetoBD after the procedure has run.
            CarregarObjetoBD();
            if (rs) RegistarBiometria();
            return rs;
        }

        /// <summary>
        /// Calls PurgeSP with only the entity's ID, gated by CanDelete. It returns true when rows
        /// were affected and never calls RegistarBiometria.
        /// </summary>
        public virtual bool Purge()
        {
            if (!CanDelete()) return false;
            int ret = 0;
            bool Temp = false;
            bool Retried = false;
            long OperadorID = 0;
            int Retries = 0;
            do
            {
                if (Temp) Retried = true;
                Temp = false;
                try
                {
                    if (this is QuabeLor.Business.ISecTables)
                    {
                        if (CalcularHash())
                        {
                            var eStec = (QuabeLor.Business.ISecTables)this;
                            if (!eStec.UpdateHash && eStec.HASH != CalculateHash()) throw new Exception("0x008");
                            eStec.HASH = CalculateHash();
                        }
                    }
                    Database.WaitTransaction();
                    ret = (Database.IsInTransaction) ? db.ExecuteNonQuery(Database.LocalTransaction, PurgeSP, ID) : db.ExecuteNonQuery(PurgeSP, ID);
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    Temp = _Database.AskForRetry();
                    if (!Temp) throw;
                    if (Retries >= 3)
                    {
                        throw ex;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    Retries++;
                }
            } while (Temp);
            if (Retried) _Database.RaiseRetrySuccess();
            return (ret > 0);
        }

        /// <summary>
        /// Two entities are equal when they have the same runtime type and the same ID. Two unsaved
        /// instances of one type, both with ID 0, therefore compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj.GetType() == this.GetType())) return false;
            return (ID == ((DBEntityBase<DB>)obj).ID);
        }

        /// <summary>
        /// Text that is not a long gives null. Otherwise Select loads the row and this instance is
        /// returned even when Select found nothing. For example, "12" loads ID 12.
        /// </summary>
        public object Parse(string Value)
        {
            long Id;
            if (!long.TryParse(Value, out Id))
                return null;
            Select(Id);
            return this;
        }

        public string GetString()
        {
            // Returns the ID as decimal text, the same form Parse accepts.
            return ID.ToString();
        }



        /// <summary>
        /// Inserts MyBase first, copies its new ID into this entity, then inserts this entity and
        /// keeps the ID that returns. Both writes share one transaction, which is opened here when
        /// none is active.
        /// </summary>
        public long InsertWithBase(IDBEntityBase MyBase)
        {
            EnsureInternalTransaction();
            try
            {
                // Because a transaction is now open, Insert's catch rethrows instead of retrying,
                // so failures reach the catch below.
                var BaseID = MyBase.Insert();
                if (BaseID == 0)
                {
                    var ermsg = "Fail to Insert:" + MyBase.GetString();
                    if (MyBase is IEntityWithErrors) ermsg += "Erro:" + (MyBase as IEntityWithErrors).ErrorMsg();
                    EnsureRolbackTransaction(ermsg);
                    return 0;
                }
                // The base ID is assigned before this entity's Insert runs, so
                // FillParametersInsert can pass it to InsertSP.
                ID = BaseID;
                var retid = Insert();
                if (retid == 0)
                {
                    var ermsg = "Fail to Insert:" + MyBase.GetString();
                    if (this is IEntityWithErrors) ermsg += "Erro:" + (this as IEntityWithErrors).ErrorMsg();
                    EnsureRolbackTransaction(ermsg);
                    return 0;
                }
                ID = retid;
            }
            catch (Exception ex)
            {
                EnsureRolbackTransaction(ex.ToString());
                throw;
            }
            // Commits only if EnsureInternalTransaction opened the transaction. A transaction
            // owned by the caller is left for the caller to commit.
            EnsureCommitTransaction();
            return ID;
        }

        /// <summary>
        /// Updates MyBase and then this entity inside one transaction, which is opened here when
        /// none is active. It returns true only when both Update calls succeed.
        /// </summary>
        public bool UpdateWithBase(IDBEntityBase MyBase)
        {
            EnsureInternalTransaction();
            try
            {
                if (!MyBase.Update())
                {
                    var ermsg = "Fail to Update:" + MyBase.GetString();
                    if (MyBase is IEntityWithErrors) ermsg += "Erro:" + (MyBase as IEntityWithErrors).ErrorMsg();
                    EnsureRolbackTransaction(ermsg);
                    return false;
                }
                if (!Update())
                {
                    var ermsg = "Fail to Insert:" + GetString();
                    if (this is IEntityWithErrors) ermsg += "Erro:" + (this as IEntityWithErrors).ErrorMsg();
                    EnsureRolbackTransaction(ermsg);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log(ex.ToString());
                EnsureRolbackTransaction(ex.ToString());
                throw;
            }
            EnsureCommitTransaction();
            return true;
        }

        /// <summary>
        /// A transaction that is already active is reused and left owned by its opener, so
        /// IsInternalTransaction stays false.
        /// </summary>
        void EnsureInternalTransaction()
        {
            if (_Database.IsInTransaction) return;
            _Database.StartTransaction();
            IsInternalTransaction = true;
        }

        /// <summary>
        /// When a transaction is active, it is rolled back, whether this entity opened it or not,
        /// and then Message is thrown as an Exception. When none is active, it returns quietly.
        /// </summary>
        void EnsureRolbackTransaction(string Message)
        {
            if (!_Database.IsInTransaction) return;
            _Database.Rollback();
            IsInternalTransaction = false;
            if (!IsInternalTransaction)
                throw new Exception(Message);
        }

        /// <summary>
        /// Both conditions must hold: the transaction was opened by this entity and is still
        /// active.
        /// </summary>
        void EnsureCommitTransaction()
        {
            if (!IsInternalTransaction) return;
            if (!_Database.IsInTransaction) return;
            _Database.Commit();
            IsInternalTransaction = false;
        }

        /// <summary>
        /// The default reports that an update is always needed. Subclasses can override this to
        /// compare against obj.
        /// </summary>
        public virtual bool UpdateNeeded(object obj)
        {
            return true;            
        }

        /// <summary>
        /// A hook called by Insert and UpdateRow before writing and by Delete after deleting.
        /// Callers in this class ignore its result.
        /// </summary>
        protected virtual bool CarregarObjetoBD()
        {
            return true;
        }
        /// <summary>
        /// Registar o Utilizado nos objectcos habilitados
        /// </summary>
        protected virtual bool RegistarBiometria()
        {
            // Called after a positive Insert ID, and after UpdateRow or Delete affect rows.
            // Callers ignore the result.
            return true;
        }

    }
}
