/*
 * Loads images and icons from the project's resource manager and from an assembly's manifest
 * resources, with string helpers used alongside. GetIcon and GetBitmap look up a name under
 * Properties.Resources.Culture and fall back to a default image, which the money and user-group
 * lists rely on. Icons and Bitmaps walk every manifest resource of a given assembly, filter by
 * extension and decode each stream. Icons names each result through MioString.GetNameOnPath.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Collections.Generic;
using System.IO;

namespace QuabeLor.Resources
{
    public class Resources
    {
        public static Icon GetIcon(string name)
        {
            object icon = Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture);

            // A missing name falls back to defaultIcon; a resource of another type stored under
            // that name makes the cast throw InvalidCastException.
            if (icon != null)
                return (Icon)icon;
            else
                return Properties.Resources.defaultIcon;
        }

        public static Bitmap GetBitmap(string name)
        {
            object bitmap = Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture);

            // As in GetIcon, a missing name yields the Default bitmap instead of null.
            if (bitmap != null)
                return (Bitmap)bitmap;
            else
                return Properties.Resources.Default;
        }

        public class RIcons
        {
            private string _name;
            private Icon _icon;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public Icon Icon
            {
                get { return _icon; }
                set { _icon = value; }
            }

            public RIcons(Icon icon, string name)
            {
                _icon = icon;
                _name = name;
            }
        }

        public class BitmapEx
        {
            private string _name;
            private Bitmap _bitmap;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public Bitmap Bitmap
            {
                get { return _bitmap; }
                set { _bitmap = value; }
            }

            public BitmapEx(string name, Bitmap bitmap)
            {
                // Keeps the second-to-last dot-separated part, lower-cased, so
                // "App.Images.Logo.bmp" gives "logo". A name with no dot leaves one part, so index
                // -1 throws IndexOutOfRangeException.
                string[] n = name.Split('.');
                _name = n[n.Length - 2].ToLower();
                _bitmap = bitmap;
            }
        }

        public class IconEx
        {
            private string _name = string.Empty;
            private Icon _icon = null;

            public IconEx(string name, Icon icon)
            {
                string[] n = name.Split('.');
                _name = n[n.Length - 2].ToLower();
                _icon = icon;
            }

            public string Name
            {
                get { return _name; }
            }

            public Icon Icon
            {
                get { return _icon; }
            }

            public void Dispose()
            {
                _icon.Dispose();
            }
        }

        /// <summary>
        /// Obtém os ícones de um recurso
        /// </summary>
        /// <param name="target">Assembly</param>
        /// <returns>List&lt;RIcons&gt;</returns>
        public static List<RIcons> Icons(Assembly target)
        {
            List<RIcons> d = new List<RIcons>();

            foreach (string res_name in target.GetManifestResourceNames())
            {
                // Lower-casing lets ".ICO" match as well. Each ".ico" resource becomes an RIcons
                // named by GetNameOnPath, so "App.Res.user.ico" gives "user".
                string extension = Path.GetExtension(res_name).ToLower();

                if (extension == ".ico")
                {
                    d.Add(new RIcons(new Icon(target.GetManifestResourceStream(res_name)), MioString.GetNameOnPath(res_name)));
                }
            }

            return d;
        }

        /// <summary>
        /// Obtém as imagens de um recurso
        /// </summary>
        /// <param name="target">Assembly</param>
        /// <returns>List&lt;Bitmap&gt;</returns>
        public static List<Bitmap> Bitmaps(Assembly target)
        {
            List<Bitmap> bmp = new List<Bitmap>();
            BitmapEx bitmap = null;

            foreach (string res_name in target.GetManifestResourceNames())
            {
                string extension = Path.GetExtension(res_name).ToLower();

                // Only these four extensions are decoded; each stream goes through
                // Image.FromStream and is cast to Bitmap.
                if (extension == ".bmp" || extension == ".gif" || extension == ".jpg" || extension == ".jpeg")
                {
                    bitmap = new BitmapEx(res_name, (Bitmap)Image.FromStream(target.GetManifestResourceStream(res_name)));
                    // Only the image is added, so the returned list carries no resource names.
                    bmp.Add(bitmap.Bitmap);
                }
            }

            return bmp;
        }
    }
    public class MioString
    {
        /// <summary>
        /// Verdadeiro quando text contém search, sem distinguir maiúsculas de minúsculas.
        /// </summary>
        public static bool InStr(string search, string text)
        {
            if (search == null || text == null)
                return false;
            // Comparison follows the current culture; an empty search matches any non-null text,
            // because IndexOf returns 0 for it.
            return text.IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// Como InStr, mas cada "%" de search vale qualquer sequência de caracteres.
        /// </summary>
        public static bool InStrWildCard(string search, string text)
        {
            if (search == null || text == null)
                return false;
            // Escapes each piece between "%" so other regex characters match literally, then joins
            // the pieces with ".*": "ab%c.d" becomes "ab.*c\.d".
            string pattern = string.Join(".*", Array.ConvertAll(search.Split('%'), System.Text.RegularExpressions.Regex.Escape));
            // IsMatch is unanchored, so the pattern may match anywhere in text; Singleline lets
            // ".*" span line breaks.
            return System.Text.RegularExpressions.Regex.IsMatch(text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        internal static string GetNameOnPath(string path)
        {
            int firstPoint = 0;
            int lastPoint = 0;

            if ((firstPoint = path.LastIndexOf(".")) > -1)
            {
                path = path.Substring(0, firstPoint);
                int lastPoint1;

                // path already has length firstPoint here, so this Substring leaves it whole.
                if ((lastPoint1 = path.Substring(0, firstPoint).LastIndexOf(".")) > -1)
                    return path.Substring(lastPoint1 + 1);
                else
                    if ((lastPoint = path.Substring(0, firstPoint).LastIndexOf("\\")) > -1)
                        return path.Substring(lastPoint + 1);
            }

            return path;
        }
    }
}
