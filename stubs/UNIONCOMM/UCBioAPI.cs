// Stand-in for the UNIONCOMM UCBioBSP fingerprint SDK (not served by any registry): only the
// members the project calls. There is no reader here: enumeration finds none, and opening a
// device or capturing a fingerprint answers "device not found".
using System;

namespace UNIONCOMM.SDK.UCBioBSP
{
    public class UCBioAPI
    {
        public class Error
        {
            public const uint NONE = 0;
            public const uint DEVICE_NOT_FOUND = 0x0201;

            public static string GetErrorDescription(uint codigo)
            {
                return codigo == NONE ? "No error" : codigo == DEVICE_NOT_FOUND ? "Device not found" : "Error 0x" + codigo.ToString("X4");
            }
        }

        public class Type
        {
            public struct DEVICE_INFO_EX
            {
                public short NameID;
                public short Instance;
                public string Name;
                public string Description;
            }

            public class HFIR
            {
            }

            public class FIR_PAYLOAD
            {
            }

            public class WINDOW_OPTION
            {
                public string CancelMsg;
                public string CaptionMsg;
                public uint WindowStyle;
            }
        }

        public class Export
        {
            public enum TEMPLATE_TYPE
            {
                SIZE400 = 400
            }

            public class TEMPLATE_DATA
            {
                public byte[] Data;
            }

            public class FINGER_INFO
            {
                public byte FingerID;
                public TEMPLATE_DATA[] Template;
            }

            public class EXPORT_DATA
            {
                public FINGER_INFO[] FingerInfo;
            }

            public Export(UCBioAPI api)
            {
            }

            public uint FIRToTemplate(Type.HFIR fir, out EXPORT_DATA datos, TEMPLATE_TYPE tipo)
            {
                datos = new EXPORT_DATA { FingerInfo = new FINGER_INFO[0] };
                return Error.DEVICE_NOT_FOUND;
            }
        }

        public uint EnumerateDevice(out uint numDispositivos, out short[] ids, out Type.DEVICE_INFO_EX[] info)
        {
            numDispositivos = 0;
            ids = new short[0];
            info = new Type.DEVICE_INFO_EX[0];
            return Error.NONE;
        }

        public uint OpenDevice(short dispositivo)
        {
            return Error.DEVICE_NOT_FOUND;
        }

        public uint CloseDevice(short dispositivo)
        {
            return Error.NONE;
        }

        public uint SetSkinResource(string fichero)
        {
            return Error.NONE;
        }

        public uint Enroll(ref Type.HFIR existente, out Type.HFIR capturada, Type.FIR_PAYLOAD payload, int dedo, Type.HFIR auditoria, Type.WINDOW_OPTION opciones)
        {
            capturada = null;
            return Error.DEVICE_NOT_FOUND;
        }
    }
}
