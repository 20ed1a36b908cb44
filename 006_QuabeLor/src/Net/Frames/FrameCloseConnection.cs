/*
 * Frame a client sends to end its connection; it carries only the machine name as one escaped
 * field.
 */
using System;
namespace QuabeLor.Net.Frames
{
    public class FrameCloseConnection : BaseFrame
    {
        public FrameCloseConnection()
        {
        }

        public FrameCloseConnection(string MaquinaNome)
        {
            _MaquinaNome = MaquinaNome;
        }

        private string _MaquinaNome = "";
        public string MaquinaNome
        {
            get { return _MaquinaNome; }
        }


        #region BaseFrame
        /// <summary>
        /// Exactly one field is required, and ToStr undoes the escaping that GetPartString applied.
        /// </summary>
        protected override bool HandleFramePart(string[] p)
        {
            if ((p == null) || (p.Length != 1)) return false;
            _MaquinaNome = ToStr(p[0]);

            return true;
        }

        protected override string GetPartString()
        {
            return Append(new string[] { FromStr(_MaquinaNome) });
        }

        public override string Name
        {
            get { return "FrameCloseConnection"; }
        }

        public override string Version
        {
            get { return "1"; ; }
        }
        #endregion
    }
}
