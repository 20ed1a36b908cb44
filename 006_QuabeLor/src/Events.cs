/*
 * Invokes a delegate with the given arguments only when it is not null, so raising an event
 * without subscribers does nothing.
 */
namespace QuabeLor
{
    public static class Events
    {
        public static void Raise(Sub s)
        {
            if (s != null)
                s();
        }

        public static void Raise<T>(Sub<T> s, T item)
        {
            if (s != null)
                s(item);
        }

        public static void Raise<T1,T2>(Sub<T1,T2> s, T1 item1, T2 item2)
        {
            if (s != null)
                s(item1,item2);
        }
    }
}
