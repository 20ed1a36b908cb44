/*
 * Carries the outcome of an insert or update, namely the record ID, an error message and a success
 * flag, built either directly or from an entity that reports its own errors.
 */
namespace QuabeLor.Data
{
    public class InsertOrUpdateResult
    {
        public InsertOrUpdateResult()
        {
        }

        public InsertOrUpdateResult(long ID, string errorMessage, bool ok)
        {
            _ID = ID;
            _ErrorMessage = errorMessage;
            _Ok = ok;
        }

        /// <summary>
        /// Ok needs both no errors and a non-zero ID: an entity with NoError true but ID 0 yields
        /// Ok false.
        /// </summary>
        public InsertOrUpdateResult(IEntityWithErrors entity)
        {
            _ID = entity.ID;
            _ErrorMessage = entity.ErrorMsg();
            _Ok = entity.NoError && entity.ID != 0;
        }

        public static InsertOrUpdateResult New(IEntityWithErrors entity)
        {
            return new InsertOrUpdateResult(entity);
        }

        /// <summary>
        /// Builds a failed result with ID 0 and the given message.
        /// </summary>
        public static InsertOrUpdateResult Erro(string Message)
        {
            return new InsertOrUpdateResult(0, Message, false);
        }

        private long _ID;

        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _ErrorMessage;

        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }

        private bool _Ok;

        public bool Ok
        {
            get { return _Ok; }
            set { _Ok = value; }
        }
    }
}
