/*
 * Converts icons to bitmaps and caches them by icon handle and size, with every call serialized by
 * one lock. A failure while converting empties the cache, disposing all cached bitmaps, including
 * ones already returned to callers, and then retries once. A second failure is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace QuabeLor.Forms.NewForms
{
    public class BitmapCache
    {
        static Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();
        static Object Key = new Object();
        public static long hitCount = 0;
        static int Count;
        static int NewCount;
        static int OldCount;

        public static Bitmap GetBitmap(Icon i, int size = 0)
        {
            return GetBitmap(i, size, false);
        }

        private static Bitmap GetBitmap(Icon i, int size, bool faz)
        {
           
            Bitmap bmp;
            lock (Key)
            {
                // hitCount counts every call, including those with a null icon.
                hitCount++;
                if (i == null) return null;
                try
                {

                    // Key example: an icon with handle 1234 and height 32 gives "1234|32" for size
                    // 0 or 32, and "1234|16" for size 16, which is scaled to a 16 by 16 square.
                    if (!images.TryGetValue(i.Handle.ToInt64().ToString() + "|" + (size == 0 ? i.Height : size).ToString(), out bmp))
                    {
                        if (i.Size.Height == size || size == 0)
                            bmp = i.ToBitmap();
                        else
                        {
                            Bitmap bitmap = i.ToBitmap();
                            bmp = new Bitmap(bitmap, size, size);
                            bitmap.Dispose();
                        }

                        images.Add(i.Handle.ToInt64().ToString() + "|" + (size == 0 ? i.Height : size).ToString(), bmp);
                    }

                }
                catch (Exception)
                {
                    Clear();
                    if (!faz)
                    {
                        // The faz flag limits this to one retry.
                        return GetBitmap(i, size, true);
                    }
                    else
                        throw;
                }
                return bmp;
            }
        }

        static void Clear()
        {
            foreach (var pair in images)
            {
                pair.Value.Dispose();
            }
            images.Clear();
            GC.Collect();
        }


    }
}
