/*
 * Accumulates received text, cuts out each complete frame between '$' and '%', and offers it to
 * the registered KnowFrame entries in the order they were added. Extraction runs under a lock on
 * _Frames, but the handlers run after the lock is released.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Net.Frames
{
    /// <summary>
    /// Junta o texto recebido, separa as tramas ($trama%) e entrega cada uma à primeira trama
    /// conhecida que a reconhece.
    /// </summary>
    public class FramesServer
    {
        public const char SOF = '$';
        public const char EOF = '%';

        private readonly List<KnowFrame> _Frames = new List<KnowFrame>();
        private string _Buffer = "";

        public void Add(KnowFrame frame)
        {
            _Frames.Add(frame);
        }

        public string FrameToSend(string frame)
        {
            return SOF + frame + EOF;
        }

        public void BufferReceived(string s)
        {
            List<string> recebidas = new List<string>();
            lock (_Frames)
            {
                _Buffer += s;
                int i, j;
                // "x$ab%$c" yields "ab" and keeps "$c" for the next call; text before a start is
                // dropped along with the frame, and text with no start stays in the buffer.
                while ((i = _Buffer.IndexOf(SOF)) >= 0 && (j = _Buffer.IndexOf(EOF, i)) > i)
                {
                    recebidas.Add(_Buffer.Substring(i + 1, j - i - 1));
                    _Buffer = _Buffer.Substring(j + 1);
                }
            }
            foreach (string f in recebidas)
                Handle(f);
        }

        private void Handle(string text)
        {
            foreach (KnowFrame kf in _Frames)
            {
                object r;
                try
                {
                    r = kf.Frame.HandleFrame(text);
                }
                catch (Exception)
                {
                    continue;
                }
                // The first entry whose frame returns a Frame handles the text; entries that throw
                // are skipped, and text that no entry accepts is dropped.
                if (r is Frame frame)
                {
                    kf.Handler(frame);
                    return;
                }
            }
        }
    }
}
