/*
 * An immutable pair of text and external id. A new-translation handler returns it, and the
 * Translation constructor copies it into its own fields.
 */
namespace QuabeLor.Regional
{
    public class NewTranslationResult
    {
        string _text;
        long _externalID;

        public NewTranslationResult(string text, long extertnalID)
        {
            _text = text;
            _externalID = extertnalID;
        }

        public string Text
        {
            get { return _text; }
        }
        public long ExternalID
        {
            get { return _externalID; }
        }
    }
}
