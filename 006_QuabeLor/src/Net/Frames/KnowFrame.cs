namespace QuabeLor.Net.Frames
{
    /// <summary>Trama conhecida: o modelo que a reconhece e o método que a trata.</summary>
    public class KnowFrame
    {
        public delegate void FrameHandler(Frame frame);

        public Frame Frame { get; private set; }
        public FrameHandler Handler { get; private set; }

        public KnowFrame(Frame frame, FrameHandler handler)
        {
            Frame = frame;
            Handler = handler;
        }
    }
}
