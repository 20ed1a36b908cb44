// Stand-in for the Suprema fingerprint SDKs (namespace Suprema: UFScannerManager, UFScanner,
// UFMatcher of the BioMini SDK and SFR of the SFR300 SDK) used by 006
// Hardware/CardReaders/BioMini.cs and QuabeLor.Hardware.CardReaders.SFR300.cs. No sensor is attached
// here: initialisation fails, no scanner is listed, no finger is ever on and nothing matches.
using System.Collections.Generic;
using System.Drawing;

namespace Suprema
{
    public enum UFS_STATUS { OK = 0, ERROR = -1, NO_SCANNER = -2 }

    public enum UFM_STATUS { OK = 0, ERROR = -1 }

    public class UFScanner
    {
        public string Serial { get { return ""; } }
        public bool IsFingerOn { get { return false; } }
        public bool IsSensorOn { get { return false; } }
        public int TemplateSize { get; set; }
        public bool DetectCore { get; set; }

        public UFS_STATUS AbortCapturing() { return UFS_STATUS.OK; }
        public UFS_STATUS ClearCaptureImageBuffer() { return UFS_STATUS.NO_SCANNER; }
        public UFS_STATUS CaptureSingleImage() { return UFS_STATUS.NO_SCANNER; }

        public UFS_STATUS Extract(byte[] template, out int templateSize, out int quality)
        {
            templateSize = 0;
            quality = 0;
            return UFS_STATUS.NO_SCANNER;
        }

        public UFS_STATUS GetCaptureImageBuffer(out Bitmap image, out int size)
        {
            image = null;
            size = 0;
            return UFS_STATUS.NO_SCANNER;
        }
    }

    public class UFScannerManager
    {
        /// <summary>
        /// The owner argument is ignored here, while in the BioMini SDK it is the synchronizing
        /// object through which scanner connection events are raised.
        /// </summary>
        public UFScannerManager(object owner)
        {
            Scanners = new List<UFScanner>();
        }

        public List<UFScanner> Scanners { get; private set; }

        public UFS_STATUS Init() { return UFS_STATUS.NO_SCANNER; }
        public UFS_STATUS Uninit() { return UFS_STATUS.OK; }
    }

    public class UFMatcher
    {
        public int SecurityLevel { get; set; }
        public bool FastMode { get; set; }

        public UFM_STATUS Verify(byte[] template1, int size1, byte[] template2, int size2, out bool verified)
        {
            verified = false;
            return UFM_STATUS.ERROR;
        }

        public UFM_STATUS IdentifyMT(byte[] template, int size, byte[][] templates, int[] sizes, int count, int timeout, out int matchIndex)
        {
            matchIndex = -1;
            return UFM_STATUS.ERROR;
        }
    }

    public class SFR
    {
        public int ReturnCode { get; private set; }
        public int Quality { get { return 0; } }

        public bool Initialize() { return false; }
        public bool Uninitialize() { return true; }
        public bool IsSensorOn() { return false; }
        public bool IsFingerOn() { return false; }
        public void AbortScan() { }
        public byte[] ScanTemplate(bool a, bool b) { ReturnCode = 0; return new byte[0]; }
        public Image GetLastImage() { return null; }
        public bool MatchTemplate(byte[] template1, byte[] template2) { return false; }
    }
}
