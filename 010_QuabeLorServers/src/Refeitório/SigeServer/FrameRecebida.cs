namespace Refeitório.SigeServer
{
    /// <summary>
    /// A frame a workstation sent to this service through the router.
    /// </summary>
    public delegate void FrameRecebida(string frame);
}
