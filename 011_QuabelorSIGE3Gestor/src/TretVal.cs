/*
 * Carries the outcome of a piece of work as one of four enum values; WorkDone starts at None and
 * keeps whatever value is last set.
 */
namespace QuabeLor.SIGE3.Gestor
{
        public class TretVal
        {
                private ThreadreturnValues _workDone;

                public ThreadreturnValues WorkDone
                {
                        get
                        {
                                return this._workDone;
                        }
                        set
                        {
                                this._workDone = value;
                        }
                }

                public enum ThreadreturnValues
                {
                        /// <summary>
                        /// None is zero, so it is the default value until WorkDone is assigned.
                        /// </summary>
                        None = 0,
                        OK,
                        Canceled,
                        Errors
                }
        }
}
