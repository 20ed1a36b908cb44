// Stand-in for the Suprema biometric terminal drivers (the network terminals: BioEntry, BioStation and the
// second-generation terminals) that the Gestor's template registration (011 Utilizadores/Biometria) uses to talk
// to a terminal: BioBase and its drivers Bioentry, Biostation and BioV2, their results (ResultBIO) and the device
// structures they read. No terminal is attached here: connecting fails, the device supports nothing and no
// fingerprint or face is ever captured.
using System;

namespace QuabeLor.Business.Biometria.enums
{
    /// <summary>Error codes of the second-generation terminals.</summary>
    public enum BS2ErrorCode
    {
        BS_SDK_SUCCESS = 1,
        BS_SDK_ERROR_CANNOT_CONNECT_SOCKET = -201
    }
}

namespace QuabeLor.Business.Biometria.Terminais
{
    /// <summary>What a terminal reports about itself (each flag 1 when supported).</summary>
    public class BS2SimpleDeviceInfo
    {
        public byte fingerSupported;
        public byte faceSupported;
    }

    /// <summary>The face configuration of a terminal.</summary>
    public class BS2FaceConfig
    {
        public byte enrollThreshold;
    }

    /// <summary>A face captured by a terminal.</summary>
    public class BS2Face
    {
        public byte numOfTemplate;
        public byte flag;
        public ushort imageLen;
        public byte[] imageData;
        public byte[] templateData;
    }
}

namespace QuabeLor.Business.Biometria
{
    using QuabeLor.Business.Biometria.Terminais;

    /// <summary>Error codes of the first-generation terminals.</summary>
    public static class BioError
    {
        public enum BS_RET_CODE
        {
            BS_SUCCESS = 0,
            BS_ERR_CANNOT_OPEN_SOCKET = -101
        }
    }

    /// <summary>The result of a terminal call: the data, whether it succeeded and the terminal's return code.</summary>
    public class ResultBIO<T>
    {
        public ResultBIO(T dados, enums.BS2ErrorCode codigo)
        {
            Dados = dados;
            Ok = codigo == enums.BS2ErrorCode.BS_SDK_SUCCESS;
            Retorno = codigo.ToString();
        }

        public ResultBIO(T dados, BioError.BS_RET_CODE codigo)
        {
            Dados = dados;
            Ok = codigo == BioError.BS_RET_CODE.BS_SUCCESS;
            Retorno = codigo.ToString();
        }

        public T Dados { get; private set; }
        public bool Ok { get; private set; }
        public string Retorno { get; private set; }
    }

    /// <summary>A terminal driver. No terminal answers here.</summary>
    public abstract class BioBase
    {
        protected BioBase(string ip, short porto, BioTerminalTipos tipo)
        {
            IP = ip;
            Porto = porto;
            Tipo = tipo;
            DeviceInfo = new BS2SimpleDeviceInfo();
            FaceConfig = new BS2FaceConfig();
        }

        public string IP { get; private set; }
        public short Porto { get; private set; }
        public BioTerminalTipos Tipo { get; private set; }

        public BS2SimpleDeviceInfo DeviceInfo { get; private set; }
        public BS2FaceConfig FaceConfig { get; private set; }

        /// <summary>The error a call to the absent terminal gives.</summary>
        protected abstract ResultBIO<R> SemLigacao<R>(R dados);

        public ResultBIO<bool> DoConnect(DateTime agora)
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> DisConnect()
        {
            return SemLigacao(false);
        }

        public ResultBIO<bool> GetFaceConfig()
        {
            return SemLigacao(false);
        }

        /// <summary>Captures a fingerprint on the terminal: its template.</summary>
        public ResultBIO<byte[]> ScanFingerprint()
        {
            return SemLigacao<byte[]>(null);
        }

        /// <summary>Captures a face on the terminal, with the given enrolment threshold.</summary>
        public ResultBIO<BS2Face> ScanFace(byte enrollThreshold)
        {
            return SemLigacao<BS2Face>(null);
        }
    }

    /// <summary>Driver of the first-generation BioEntry terminals.</summary>
    public class Bioentry : BioBase
    {
        public Bioentry(string ip, short porto, BioTerminalTipos tipo) : base(ip, porto, tipo)
        {
        }

        protected override ResultBIO<R> SemLigacao<R>(R dados)
        {
            return new ResultBIO<R>(dados, BioError.BS_RET_CODE.BS_ERR_CANNOT_OPEN_SOCKET);
        }
    }

    /// <summary>Driver of the first-generation BioStation terminal.</summary>
    public class Biostation : BioBase
    {
        public Biostation(string ip, short porto, BioTerminalTipos tipo) : base(ip, porto, tipo)
        {
        }

        protected override ResultBIO<R> SemLigacao<R>(R dados)
        {
            return new ResultBIO<R>(dados, BioError.BS_RET_CODE.BS_ERR_CANNOT_OPEN_SOCKET);
        }
    }

    /// <summary>Driver of the second-generation terminals.</summary>
    public class BioV2 : BioBase
    {
        public BioV2(string ip, short porto, BioTerminalTipos tipo) : base(ip, porto, tipo)
        {
        }

        protected override ResultBIO<R> SemLigacao<R>(R dados)
        {
            return new ResultBIO<R>(dados, enums.BS2ErrorCode.BS_SDK_ERROR_CANNOT_CONNECT_SOCKET);
        }
    }
}
