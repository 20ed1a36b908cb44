/*
 * A list of ints; the sized constructor fills it with that many zeros, so it can be indexed at
 * once.
 */
using System.Collections.Generic;

namespace QRCode4CS
{
    class DataCache : List<int>
    {
        public DataCache(int capacity)
        {
            for (var i = 0; i < capacity; i++)
            {
                this.Add(0);
            }
        }
        public DataCache() : base()
        {
        }
    }
}
