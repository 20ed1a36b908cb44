/*
 * Holds a single char key, set once in the constructor and read through Key.
 */
namespace QuabeLor.Forms.Keyboards
{
    class BotTag
    {
        char key;

        public BotTag(char key)
        {
            this.key = key;
        }

        public char Key
        {
            get { return key; }
        }
    }
}
