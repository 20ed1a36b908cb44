/*
 * Base for report filters: it supplies a title that is translated once, an enabled flag, and an
 * IsFilled default of true.
 */
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTFilterBase
    {
        private string _title;
        private bool _isEnabled = true;
        private bool _IsTranslated = false;

        /// <summary>
        /// Derived filters hide this static method with their own, so which version runs depends on
        /// the type the call is made through.
        /// </summary>
        internal static Control GetFilter()
        {
            return null;
        }

        public virtual bool IsFilled
        {
            get { return true; }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public bool IsTranslated
        {
            get { return _IsTranslated; }
            set { _IsTranslated = value; }
        }

        public string Title
        {
            get 
            {
                // Translation happens on the first read only; a title set later is returned
                // untranslated.
                if(IsTranslated == false)
                {
                    _title = Translator.Translate(_title);
                    IsTranslated = true;
                }

                return _title; 
            }
            set { _title = value; }
        }
    }

}
