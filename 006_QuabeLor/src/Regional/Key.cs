using System.Collections.Generic;

namespace QuabeLor.Regional
{
    /// <summary>
    /// A translatable source text. ExternalID is 0 when the key was created at runtime rather than
    /// loaded with an id.
    /// </summary>
    public class Key
    {
        string _text;
        long _externalID;
        public Key(string text, long externalID)
        {
            _text = text;
            _externalID = externalID;
        }

        public string Text
        {
            get { return _text; }
        }
        public long ExternalID
        {
            get { return _externalID; }
            set { _externalID = value; }
        }
    }
    /// <summary>
    /// Keys loaded through NewKey(text, id) are indexed by both id and text. Keys added through
    /// GetKey go into the list and the text index.
    /// </summary>
    public class Keys : List<Key>
    {
        /// <summary>
        /// A text missing from the text index creates a new key and raises OnNewKey; the key joins
        /// DicText, so the same text gives that key again.
        /// </summary>
        internal Key GetKey(string text)
        {
            Key key;
            DicText.TryGetValue(text, out key);

            if (key == null) key = NewKey(text);
            return key;
        }
        private Key NewKey(string text)
        {
            Key ret = new Key(text, 0);
            Add(ret);
            DicText.Add(text, ret);

            RaiseOnNewKey(ret);
            return ret;
        }
        private int IndexOf(string text)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].Text == text) return i;
            return -1;
       }
        public delegate void EventNewKey(Key key);
        public event EventNewKey OnNewKey;
        private void RaiseOnNewKey(Key key)
        {
            if (OnNewKey != null) OnNewKey(key);
        }

        Dictionary<long, Key> Dic = new Dictionary<long, Key>();
        Dictionary<string, Key> DicText = new Dictionary<string, Key>();

        /// <summary>
        /// Dic.Add throws on a duplicate externalID. A duplicate text keeps the first key in the
        /// text index, and the new key is added only to the list and the id index.
        /// </summary>
        internal Key NewKey(string text, long externalID)
        {
            Key key = new Key(text, externalID);
            Add(key);
            Dic.Add(externalID, key);
            if (!DicText.ContainsKey(text)) DicText.Add(text, key);
            return key;
        }
        /// <summary>
        /// Returns null when the id is unknown.
        /// </summary>
        internal Key GetByExternalID(long keyID)
        {
            Key ret;
            Dic.TryGetValue(keyID, out ret);
            return ret;
        }

        private int IndexOfExternalID(long externalID)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].ExternalID == externalID) return i;
            return -1;
        }
    }

}
