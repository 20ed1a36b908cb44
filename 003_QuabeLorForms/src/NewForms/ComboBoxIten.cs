/*
 * Item shown in combo boxes and identified by ID: equality and hash use only the ID, and
 * DBNull.Value counts as equal to an item with ID 0. Instances are created only inside the class,
 * and EmptyIten hands out one shared placeholder.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms
{
    public class ComboBoxIten
    {
        private ComboBoxIten()
        { 
        }

        private static ComboBoxIten _EmptyIten;

        private string _Display = "";
        public string Display
        {
            get { return _Display; }
            private set { _Display = value; }
        }

        private object _Object;
        public object Object
        {
            get { return _Object; }
            private set { _Object = value; }
        }

        private long _ID;
        public long ID
        {
            get { return _ID; }
            private set { _ID = value; }
        }


        public override string ToString()
        {
            return Display;
        }


        public static ComboBoxIten EmptyIten

        {
            get
            {
                // Created once, with its fields reset on every read.
                if (_EmptyIten == null)
                    _EmptyIten = new ComboBoxIten();
                _EmptyIten.Display = "<Select>";
                _EmptyIten.Object = null;
                _EmptyIten.ID = 0;
                return _EmptyIten;
            }
        }


        public override bool Equals(object obj)
        {
            if (obj == DBNull.Value)
                return ID == 0;
            else
                if (obj is ComboBoxIten)
                {
                    return (obj as ComboBoxIten).ID == ID;
                }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Truncates the long ID to int; equal IDs still give equal hashes.
            return (int)ID;
        }
    }
}
