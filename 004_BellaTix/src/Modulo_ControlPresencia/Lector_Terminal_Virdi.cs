/*
 * Wraps a UCBioBSP fingerprint reader so the application can list the connected devices, open one,
 * and capture a fingerprint as raw template samples. InicializarLibreriaLector must run first: it
 * creates the SDK object, enumerates devices and opens the first one through
 * DispositivoSeleccionado. ListaDispositivos re-enumerates the devices and refreshes the cached
 * device info that the selection setter searches. LeerHuella runs the SDK capture window and
 * converts the capture into a Huella_Virdi holding one byte array per template sample.
 * FinalizarLibreriaLector closes the open device.
 */
using PelveBex;
using System;
using System.Collections.Generic;
using System.Linq;
using Properties = BellaTix.Properties;
using UNIONCOMM.SDK.UCBioBSP;
using static UNIONCOMM.SDK.UCBioBSP.UCBioAPI;
using static UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Export;
using static UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type;
using System.Threading;

namespace Modulo_ControlPresencia
{
    public class Lector_Virdi_FOH02
    {
        #region Atributos privados

        private Dictionary<short, string> _ListaDispositivos = new Dictionary<short, string>();
        private short _DispositivoSeleccionado = -1;
        private Boolean _Inicializado;
        private UCBioAPI m_UCBioAPI;
        /// <summary>
        /// Device details from the last enumeration; the DispositivoSeleccionado setter can only
        /// find devices listed here.
        /// </summary>
        private DEVICE_INFO_EX[] _InfoExDispositivos;

        /// <summary>
        /// Combined instance-and-name id that was passed to OpenDevice; it is the id handed to
        /// CloseDevice.
        /// </summary>
        private short _DispositivoAbierto;

        #endregion

        #region Propiedades Públicas

        public Dictionary<short, string> ListaDispositivos
        {
            get
            {
                UInt32 NumeroDispositivosEncontrados;
                Int16[] IDsDispositivos;
                // Each read enumerates the devices again and overwrites the cached device info, so
                // a later selection sees the current hardware.
                m_UCBioAPI.EnumerateDevice(out NumeroDispositivosEncontrados, out IDsDispositivos, out _InfoExDispositivos);

                _ListaDispositivos.Clear();
                for (int i = 0; i < NumeroDispositivosEncontrados; i++)
                {
                    // Keyed by NameID, so two devices sharing a NameID leave only the last one in
                    // the list.
                    _ListaDispositivos[_InfoExDispositivos[i].NameID] = _InfoExDispositivos[i].Name + " - " + _InfoExDispositivos[i].Description;
                }
                return _ListaDispositivos;
            }
        }

        public short DispositivoSeleccionado
        {
            get
            {
                return _DispositivoSeleccionado;
            }

            set
            {
                // DEVICE_INFO_EX is a struct, so when no device matches, FirstOrDefault returns a
                // zeroed value instead of null.
                DEVICE_INFO_EX infoDispositivo = _InfoExDispositivos.FirstOrDefault(x => x.NameID == value);

                // A NameID of 0 is treated as "not found" and leaves no device selected.
                if (infoDispositivo.NameID == 0)
                {
                    _DispositivoSeleccionado = -1;
                    return;
                }

                // The open id packs Instance into the high byte and NameID into the low byte, e.g.
                // NameID 2 with Instance 1 gives 2 + 256 = 258.
                short valor = (short)(infoDispositivo.NameID + (infoDispositivo.Instance << 8));

                // Cerramos el dispositivo abierto actualmente antes de abrir el seleccionado
                m_UCBioAPI.CloseDevice(_DispositivoAbierto);

                UInt32 ret = m_UCBioAPI.OpenDevice(valor);
                if (ret == (uint)UCBioAPI.Error.NONE)
                {
                    _DispositivoAbierto = (short)valor;
                    _DispositivoSeleccionado = value;
                }
                else
                {
                    PGMessageBox.Avisar(UCBioAPI.Error.GetErrorDescription(ret));
                    _DispositivoSeleccionado = -1;
                }
            }
        }
        #endregion

        #region Métodos Públicos

        public void InicializarLibreriaLector()
        {
            m_UCBioAPI = new UCBioAPI();
            _DispositivoAbierto = 0;
            _Inicializado = true;

            UInt32 NumeroDispositivosEncontrados;
            Int16[] IDsDispositivos;
            m_UCBioAPI.EnumerateDevice(out NumeroDispositivosEncontrados, out IDsDispositivos, out _InfoExDispositivos);

            // The library stays marked as initialized even when no reader is found, but no device
            // is selected.
            if (NumeroDispositivosEncontrados == 0)
            {
                PGMessageBox.Avisar(Properties.Resources.Lector_Virdi_FOH02_NoSeHanDetectadoLectoresNX942xConectados);
                return;
            }

            // The first enumerated id is run through the setter, so it is matched against NameID
            // and the device is opened.
            DispositivoSeleccionado = IDsDispositivos[0];
        }

        public void FinalizarLibreriaLector()
        {
            m_UCBioAPI.CloseDevice(_DispositivoAbierto);
            _Inicializado = false;
        }

        /// <summary>
        /// Returns null, with fingerID left at -1, when the capture fails or is cancelled; the SDK
        /// error is shown to the user.
        /// </summary>
        public Huella_Virdi LeerHuella(out int fingerID)
        {
            if (!_Inicializado) { throw new Exception(Properties.Resources.Lector_Virdi_FOH02_LaLibreriaDeHuellaNoHaSidoIniciliazada); }

            fingerID = -1;

            Huella_Virdi huellaDevuelta = null;

            // Esto hace que el programa y el lector se comuniquen usando el idioma del ordenador. Por defecto el programa de virdi está en inglés
            string currentCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // Cultures other than these two keep the SDK's default skin.
            switch (currentCulture)
            {
                case "es-ES":
                    m_UCBioAPI.SetSkinResource("UCBioBSPSkin_Spanish.dll");
                    break;
                case "pt-PT":
                    m_UCBioAPI.SetSkinResource("UCBioBSPSkin_Portuguese.dll");
                    break;
                default:
                    break;
            }

            WINDOW_OPTION WinOpt = new WINDOW_OPTION();
            WinOpt.CancelMsg = Properties.Resources.Lector_Virdi_FOH02_EstaSeguroDeQueDeseaCancelarLaCapturaDeHuella;
            WinOpt.CaptionMsg = Properties.Resources.Lector_Virdi_FOH02_CapturaDeHuella;
            WinOpt.WindowStyle = 0x00020000; // Barra de título en la ventana de captura de huella

            HFIR hfirExistente = null;

            // Enroll shows the capture window and blocks until the capture finishes or is
            // cancelled.
            UInt32 ret = m_UCBioAPI.Enroll(ref hfirExistente, out HFIR hfirCapturada, (FIR_PAYLOAD)null, -1, (HFIR)null, WinOpt);

            try
            {
                if (ret == (uint)UCBioAPI.Error.NONE)
                {
                    EXPORT_DATA eData = new EXPORT_DATA();
                    Export tmpExprt = new Export(m_UCBioAPI);

                    // Converts the capture into SIZE400 templates. Only the first finger's data is
                    // used below.
                    tmpExprt.FIRToTemplate(hfirCapturada, out eData, TEMPLATE_TYPE.SIZE400);

                    huellaDevuelta = new Huella_Virdi();
                    // The sample size is taken from the first template, so all samples are assumed
                    // to share that length.
                    huellaDevuelta.TamañoSample = eData.FingerInfo.First().Template.First().Data.Length;
                    huellaDevuelta.ListaSamples = new List<byte[]>();

                    foreach (var muestra in eData.FingerInfo.First().Template)
                    {
                        byte[] MuestraActual = new byte[huellaDevuelta.TamañoSample];
                        MuestraActual = muestra.Data;
                        huellaDevuelta.ListaSamples.Add(MuestraActual);
                    }

                    // Obtenemos el código de la huella capturada
                    fingerID = eData.FingerInfo.First().FingerID;

                    return huellaDevuelta;
                }
                else
                {
                    PGMessageBox.Avisar(UCBioAPI.Error.GetErrorDescription(ret));
                    return null;
                }
            }
            catch
            {
                // Any exception while converting the capture is replaced by a generic localized
                // error, so the original exception is lost.
                throw new Exception(Properties.Resources.Lector_Virdi_FOH02_SeHaProducidoUnErrorLeyendoLaHuella);
            }
        }
        #endregion
    }

    /// <summary>
    /// Fingerprint data as a list of equally sized byte samples, made serializable through the base
    /// class.
    /// </summary>
    public class Huella_Virdi : PGObjetoSerializableXML
    {
        #region Propiedades Públicas
        /// <summary>
        /// Counted from ListaSamples, so reading it throws NullReferenceException while
        /// ListaSamples is null.
        /// </summary>
        public int NumeroSamples { get { return ListaSamples.Count; } }
        public int TamañoSample { get; set; }
        public List<byte[]> ListaSamples { get; set; }
        #endregion
    }
}
