/*
 * Declares a frame-list contract, frame event, server mode and client type enums, and a
 * connect-error delegate that returns a bool. Each enum has a zero member (Null or Unknown) that
 * serves as its default.
 */
namespace QuabeLor.Net
{
    using System.Collections.Generic;
    using QuabeLor.Net.Frames;

    public interface IFramed
    {
        List<KnowFrame> GetFrameList();
    }
}

namespace QuabeLor.Net.Frames
{
    public enum FrameSystemEventos
    {
        Null = 0,
        Connected = 1,
        Disconnected = 2,
        ServerMode = 3,
        ShutdownNow = 4,
        ShutdownLater = 5
    }

    public enum ServerModes
    {
        Null = 0,
        Run = 1,
        Update = 2
    }

    public enum Tipos
    {
        Unknown = 0,
        AppClient = 1,
        LHClient = 2,
        Server = 3,
        Shutdown = 4
    }
}

namespace QuabeLor.Net.MicroServer
{
    public delegate bool ConnectError(string Message);
}
