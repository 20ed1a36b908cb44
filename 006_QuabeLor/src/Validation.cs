/*
 * Lets a subclass register rules with error messages; IsValid returns an error Result with the
 * message of the first failing rule, or NewOk when every rule passes.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor
{
    class Validation<T>
    {
        public string ErrorMessage;
        public Func<bool, T> Validator;
    }

    public class ValidableObject<T>
        where T:class
    {
        List<Validation<T>> Validations = new List<Validation<T>>();

        protected void AddValidation(Func<bool, T> validator, string errorMessage)
        {
            Validations.Add(new Validation<T> { Validator = validator, ErrorMessage = errorMessage});
        }

        protected void AddNotValidation(Func<bool, T> validator, string errorMessage)
        {
            // Inverts the supplied check, so this rule fails when the check returns true.
            Validations.Add(new Validation<T> { Validator = (T p) => !validator(p), ErrorMessage = errorMessage});
        }
        public Result IsValid()
        {
            // Find stops at the first rule, in registration order, whose check fails for this
            // object, so later rules are not run.
            Validation<T> val = Validations.Find((p) => !p.Validator(this as T));
            if (val == null)
                return Result.NewOk();
            return Result.Error(val.ErrorMessage);
        }
    }
}
