/*
 * Defines the "AppConnection" frame. It derives from FrameDatabaseConnection but overrides both
 * part methods, so it serializes only a request/answer type and a nested update-server string.
 * Answer and Request are its factories.
 */
using System;

namespace QuabeLor.Net.Frames
{
    public class FrameConnection : FrameDatabaseConnection
    {
        public enum Tipos { Request = 1, Answer = 2 }

        private Tipos _tipo;
        public Tipos Tipo { get { return _tipo; } }

        internal FrameUpdateServer _UpdateServer;
        public FrameUpdateServer UpdateServer { get { return _UpdateServer; } }

        public FrameConnection() : base() { _tipo = Tipos.Request; }

        /// <summary>
        /// Used by Answer to mark the frame as an answer and pass the database frame's serialized
        /// text to the inherited HandleFrame.
        /// </summary>
        private FrameConnection(FrameDatabaseConnection db)
            : this()
        {
            _tipo = Tipos.Answer;
            base.HandleFrame(db.GetString());
        }

        #region BaseFrame
        /// <summary>
        /// The type is cast straight from the integer, so values other than 1 and 2 still produce a
        /// Tipos value. Fields past the second are ignored.
        /// </summary>
        protected override bool HandleFramePart(string[] p)
        {
            if (p.Length < 2)
                return false;

            _tipo = (Tipos)ToInt(p[0]);
            _UpdateServer = FrameUpdateServer.FromString(p[1]);

            return true;
        }

        /// <summary>
        /// A missing update server is filled with a new FrameUpdateServer before writing, so two
        /// fields are always written.
        /// </summary>
        protected override string GetPartString()
        {
            if (_UpdateServer == null)
                _UpdateServer = new FrameUpdateServer();

            return Append(new string[] { 
                FromInt((int)_tipo) ,
                _UpdateServer.GetString()
            });
        }

        public override string Name
        {
            get { return "AppConnection"; }
        }

        public override string Version
        {
            get { return "2"; ; }
        }

        public static FrameConnection Request()
        {
            FrameConnection fc = new FrameConnection();
            return fc;
        }

        public override string ToFrame()
        {
            return base.ToFrame();
        }


        /// <summary>
        /// frame is passed by ref to Frm.Extract, so the untouched copy in full is what
        /// BaseFrame.HandleFrame splits once both Extract results equal Name and Version.
        /// </summary>
        public override object HandleFrame(string frame)
        {
            string full = frame;
            if (QuabeLor.Net.Frames.Frm.Extract(ref frame) != Name) return null;
            if (QuabeLor.Net.Frames.Frm.Extract(ref frame) != Version) return null;

            return base.HandleFrame(full);
        }

        public static FrameConnection Answer(FrameDatabaseConnection db)
        {
            FrameConnection fc = new FrameConnection(db);
            return fc;
        }

        #endregion
    }
}
