/*
 * Pairs an Icon with a short lowercase name taken from a dotted resource name.
 */
using System;
using System.Drawing;

namespace QuabeLor.Visual
{
    public class IconEx
    {
        private string _name = string.Empty;
        private Icon _icon = null;

        public IconEx(string name, Icon icon)
        {
            // Takes the second-to-last dot segment, so "App.Save.ico" gives "save"; a name without
            // a dot throws.
            string[] c = name.Split(new char[] { '.' });
            _name = c[c.Length - 2].ToLower();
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

        /// <summary>
        /// Disposes the wrapped icon, so the Icon property must not be used afterward.
        /// </summary>
        public void Dispose()
        {
            _icon.Dispose();
        }
    }
}
