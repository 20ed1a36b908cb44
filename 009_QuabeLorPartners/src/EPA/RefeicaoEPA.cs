/*
 * Maps rows of the SIGErefAtribuir source to typed properties. InitFields registers three fields
 * in order, and each property reads or writes FieldValues at that same position, so the order of
 * AddField calls and the indexes must stay in step.
 */
using System;
using IR.Bases.Data;

namespace QuabeLor.Partners.EPA
{
    public class RefeicaoEpa : IRItemBase
    {
        protected override string TableName
        {
            get { return "SIGErefAtribuir"; }
        }

        protected override void InitFields()
        {
            AddField<DateTime>("data");
            AddField<long>("idRefeitorio");
            AddField<string>("mensagem");
        }

        public DateTime data
        {
            get
            {
                return (DateTime)FieldValues[0];
            }

            set
            {
                FieldValues[0] = value;
            }
        }

        public long idRefeitorio
        {
            get
            {
                return (long)FieldValues[1];
            }

            set
            {
                FieldValues[1] = value;
            }
        }

        public string mensagem
        {
            get
            {
                return (string)FieldValues[2];
            }

            set
            {
                FieldValues[2] = value;
            }
        }
    }

    /// <summary>
    /// Adds nothing to the base list; SyncEPA.RunRefeicoes uses it only to call ExecuteProcedure
    /// with two dates.
    /// </summary>
    public class RefeicaoEpaList : IRListBase<RefeicaoEpa>
    {

    }
}
