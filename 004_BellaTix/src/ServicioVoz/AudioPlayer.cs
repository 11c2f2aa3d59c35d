using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

namespace BellaTix.ServicioVoz
{
    /// <summary>
    /// Static player over winmm waveOut: one sound at a time, streamed through four rotating
    /// 10000-byte buffers.
    /// </summary>
    public class AudioPlayer
    {
        public const int MMSYSERR_NOERROR = 0;
        public const int MM_WOM_OPEN = 0x3BB;
        public const int MM_WOM_CLOSE = 0x3BC;
        public const int MM_WOM_DONE = 0x3BD;
        public const int CALLBACK_FUNCTION = 0x00030000;
        public const int TIME_MS = 0x0001;
        public const int TIME_SAMPLES = 0x0002;
        public const int TIME_BYTES = 0x0004;

        [DllImport("winmm.dll")]
        public static extern int waveOutGetNumDevs();

        [DllImport("winmm.dll")]
        public static extern int waveOutPrepareHeader(IntPtr hWaveOut,
           [In, Out, MarshalAs(UnmanagedType.LPStruct)] WAVEHDR lpWaveOutHdr, int uSize);

        [DllImport("winmm.dll")]
        public static extern int waveOutUnprepareHeader(IntPtr hWaveOut,
           [In, Out, MarshalAs(UnmanagedType.LPStruct)] WAVEHDR lpWaveOutHdr, int uSize);

        [DllImport("winmm.dll")]
        public static extern int waveOutWrite(IntPtr hWaveOut,
           [In, Out, MarshalAs(UnmanagedType.LPStruct)] WAVEHDR lpWaveOutHdr, int uSize);

        /// <summary>
        /// Goes with WaveCallback; only the WaveOutDelegate form is registered with waveOutOpen.
        /// </summary>
        public delegate void WaveDelegate(IntPtr hdrvr, int uMsg, int dwUser, ref WaveHdr wavhdr, int dwParam2);

        [Flags]
        public enum WaveOpenFlags
        {
            None = 0,
            FormatQuery = 0x0001,
            AllowSync = 0x0002,
            Mapped = 0x0004,
            FormatDirect = 0x0008,

            Null = 0x00000,        /* no callback */

            Window = 0x10000,      /* dwCallback is a HWND */

            Thread = 0x20000,      /* dwCallback is a thread ID */

            Function = 0x30000,    /* dwCallback is a FARPROC */

            /* dwCallback is an EVENT_HANDLE */
            Event = 0x50000 /* dwCallback is an EVENT_HANDLE */
        }

        /// <summary>
        /// Pack = 2 matches the native WAVEFORMATEX layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public class WaveFormat
        {
            public Int16 wFormatTag;
            public Int16 nChannels;
            public Int32 nSamplesPerSec;
            public Int32 nAvgBytesPerSec;
            public Int16 nBlockAlign;
            public Int16 wBitsPerSample;
            public Int16 cbSize;

            public WaveFormat(Int32 rate, Int32 bits, Int32 channels)
            {
                // cbSize is set to the size of the whole structure here.
                cbSize = (Int16)Marshal.SizeOf(typeof(WaveFormat));
                wFormatTag = 1;
                nChannels = (Int16)channels;
                nSamplesPerSec = rate;
                wBitsPerSample = (Int16)bits;
                nBlockAlign = (Int16)(channels * (bits / 8));
                nAvgBytesPerSec = nSamplesPerSec * nBlockAlign;
            }
        }

        public enum MOWM
        {
            WOM_OPEN = MM_WOM_OPEN,
            WOM_CLOSE = MM_WOM_CLOSE,
            WOM_DONE = MM_WOM_DONE
        }

        public delegate void WaveOutDelegate(IntPtr hwo, MOWM uMsg, IntPtr dwInstance, IntPtr dwParam1, IntPtr dwParam2);

        [DllImport("winmm.dll")]
        [SuppressUnmanagedCodeSecurity]
        public static extern int waveOutOpen(out IntPtr hWaveOut, Int32 uDeviceID, [In, MarshalAs(UnmanagedType.LPStruct)] WaveFormat lpFormat, WaveOutDelegate dwCallback, IntPtr dwCallbackInstance, WaveOpenFlags dwFlags);

        [DllImport("winmm.dll")]
        public static extern int waveOutReset(IntPtr hWaveOut);

        [DllImport("winmm.dll")]
        public static extern int waveOutClose(IntPtr hWaveOut);

        [DllImport("winmm.dll")]
        public static extern int waveOutPause(IntPtr hWaveOut);

        [DllImport("winmm.dll")]
        public static extern int waveOutRestart(IntPtr hWaveOut);

        [DllImport("winmm.dll")]
        public static extern int waveOutGetPosition(IntPtr hWaveOut, out Int32 lpInfo, Int32 uSize);

        [DllImport("winmm.dll")]
        public static extern int waveOutSetVolume(IntPtr hWaveOut, int dwVolume);

        [DllImport("winmm.dll")]
        public static extern int waveOutGetVolume(IntPtr hWaveOut, out int dwVolume);

        [StructLayout(LayoutKind.Sequential)]
        public class WAVEHDR : IDisposable
        {
            public IntPtr lpData;                 // pointer to locked data block
            public int dwBufferLength;        // length of data block
            public int dwBytesRecorded;       // used for input only
            public IntPtr dwUser;                 // for client's use
            public WHDR dwFlags;              // assorted flags (see defines)
            public int dwLoops;               // loop control counter
            public IntPtr lpNext;                 // PWaveHdr, reserved for driver
            public IntPtr Reserved;               // reserved for driver

            [Flags]
            public enum WHDR : int
            {
                /// <summary>No flags are set</summary>
                None = 0,
                /// <summary>
                /// The device driver has finished with the buffer.
                /// </summary>
                Done = 0x00000001,      /* done bit */
                /// <summary>
                /// This buffer has been prepared for playback or recording 
                /// using an audio unit calling the WaveInPrepareHeader or 
                /// WaveOutPrepareHeader function.
                /// </summary>
                Prepared = 0x00000002,
                /// <summary>
                /// Starting position for a looping sound. 
                /// This is set with a call to  WaveOutWrite.
                /// </summary>
                BeginLoop = 0x00000004,
                /// <summary>
                /// Ending position for a looping sound. This is 
                /// set with a call to WaveOutWrite.
                /// </summary>
                EndLoop = 0x00000008,
                /// <summary>
                /// This buffer was sent to the audio unit by using the WaveInAddBuffer or WaveOutWrite function.
                /// </summary>
                InQueue = 0x00000010,   /* is in queue */
            }

            public WAVEHDR()
            {
            }

            public WAVEHDR(int iMaxSize)
            {
                lpData = Marshal.AllocCoTaskMem(iMaxSize);
                dwBufferLength = iMaxSize;
                dwUser = System.IntPtr.Zero;
                dwFlags = WHDR.None;
                dwLoops = 0;
                lpNext = System.IntPtr.Zero;
                Reserved = System.IntPtr.Zero;
            }

            /// <summary>
            /// Frees memory only from the sizing constructor; headers made by Reproducir point at
            /// pinned managed arrays instead.
            /// </summary>
            public void Dispose()
            {
                // Have to make sure we free the memory that have been allocated to prevent major
                // memory leaks.
                if (lpData != System.IntPtr.Zero)
                    Marshal.FreeCoTaskMem(lpData);
                lpData = System.IntPtr.Zero;
            }
        }

        private static Boolean _Reproduciendo = false;
        private static IntPtr hWaveOut = IntPtr.Zero;
        private static Byte[][] _Buffer = new Byte[][] {
            new Byte[100*100],
            new Byte[100*100],
            new Byte[100*100],
            new Byte[100*100]};
        private static GCHandle[] hBuffers = new GCHandle[4];
        private static GCHandle[] hHeaders = new GCHandle[4];
        /// <summary>
        /// Kept in a static field so the delegate passed to native code is not collected while the
        /// device is open.
        /// </summary>
        private static WaveOutDelegate _Callback = new WaveOutDelegate(WaveCallback2);
        private static WAVEHDR[] _Headers = new WAVEHDR[4];

        private static MensajeAudio _Mensaje;
        private static int _Posicion;
        /// <summary>
        /// One count per finished buffer, so two buffers finishing close together are both refilled.
        /// </summary>
        private static Semaphore _Evento = new Semaphore(0, Int32.MaxValue);
        private static int _BloqueActual;
        private static System.Threading.Thread _WaitThread;


        public static Boolean EstaReproduciendo
        {
            get { return _Reproduciendo; }
        }

        /// <summary>
        /// Polls every 20 ms until playback ends or Detener runs; returns immediately if nothing is
        /// playing.
        /// </summary>
        public static void EsperarFin()
        {
            while (_Reproduciendo)
            {
                System.Threading.Thread.Sleep(20);
            }
        }

        private static void WaveCallback(IntPtr hdrvr, Int32 uMsg, Int32 dwUser, ref WaveHdr wavhdr, Int32 dwParam2)
        {
            if (uMsg == MM_WOM_DONE)
                _Evento.Release();

        }

        /// <summary>
        /// Runs on a winmm thread; it only releases the semaphore so that buffer refill happens on the
        /// worker thread.
        /// </summary>
        private static void WaveCallback2(IntPtr hwo, MOWM uMsg, IntPtr dwInstance, IntPtr dwParam1, IntPtr dwParam2)
        {
            if (uMsg == MOWM.WOM_DONE)
                _Evento.Release();

        }

        /// <summary>
        /// Worker loop: each completed buffer is refilled in the same 0..3 order they were queued;
        /// &amp; 0x03 wraps 3 back to 0.
        /// </summary>
        private static void Thread()
        {
            while (_Reproduciendo)
            {
                _Evento.WaitOne();
                if (!_Reproduciendo)
                    return;
                if (_Posicion < _Mensaje.Datos.Length)
                {
                    EscribeDatos(_BloqueActual);
                    _BloqueActual = (_BloqueActual + 1) & 0x03;
                }
                else
                {
                    // Finaliza la reproduccion cuando acaban los tres buffers que siguen en cola
                    for (Int32 i = 0; i < 3 && _Reproduciendo; i++)
                        _Evento.WaitOne();
                    FinWave();
                }
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct WaveHdr
        {
            public IntPtr lpData;                 // pointer to locked data block
            public int dwBufferLength;        // length of data block
            public int dwBytesRecorded;       // used for input only
            public IntPtr dwUser;                 // for client's use
            public int dwFlags;               // assorted flags (see defines)
            public int dwLoops;               // loop control counter
            public IntPtr lpNext;                 // reserved for driver
            public int reserved;              // reserved for driver
        }


        public static Boolean Reproducir(MensajeAudio sonido)
        {
            if (sonido == null)
                return false;
            // Stops and releases any current sound first, since all state is shared static.
            if (EstaReproduciendo)
                Detener();

            WaveFormat formato = new WaveFormat((Int32)sonido.Formato.Frecuencia, sonido.Formato.Bits, sonido.Formato.Stereo ? 2 : 1);
            // Device -1 selects the default wave mapper; the callback function receives WOM_DONE.
            if (waveOutOpen(out hWaveOut, -1, formato, _Callback, IntPtr.Zero, WaveOpenFlags.Function) != MMSYSERR_NOERROR)
                return false;

            for (Int32 i = 0; i < 4; i++)
            {
                // Pinned so the native driver can read the arrays, and write the headers' flags,
                // while they are queued.
                hBuffers[i] = GCHandle.Alloc(_Buffer[i], GCHandleType.Pinned);
                _Headers[i] = new WAVEHDR();
                hHeaders[i] = GCHandle.Alloc(_Headers[i], GCHandleType.Pinned);
                _Headers[i].dwFlags = WAVEHDR.WHDR.None;
                _Headers[i].dwLoops = 0;
                _Headers[i].dwUser = IntPtr.Zero;
                _Headers[i].lpData = hBuffers[i].AddrOfPinnedObject();
                _Headers[i].dwBufferLength = _Buffer[i].Length;
                if (waveOutPrepareHeader(hWaveOut, _Headers[i], Marshal.SizeOf(typeof(WaveHdr))) != MMSYSERR_NOERROR)
                {
                    waveOutClose(hWaveOut);
                    return false;
                }
            }

            // State is set before queuing, because EscribeDatos reads _Mensaje and _Posicion.
            _Mensaje = sonido;
            _Posicion = 0;
            _Reproduciendo = true;
            // Drops the counts left by the last sound's returned buffers.
            while (_Evento.WaitOne(0)) { }
            _BloqueActual = 0;
            // All four buffers are queued up front so playback has data ahead of the refill
            // thread.
            EscribeDatos(0);
            EscribeDatos(1);
            EscribeDatos(2);
            EscribeDatos(3);
            _WaitThread = new System.Threading.Thread(Thread);
            _WaitThread.Start();
            return true;
        }

        private static void EscribeDatos(Int32 bloque)
        {
            // A full buffer is copied only when more data follows; the final chunk is zero-padded
            // to the buffer length, which plays as trailing silence.
            if (_Posicion + _Headers[bloque].dwBufferLength < _Mensaje.Datos.Length)
            {
                Marshal.Copy(_Mensaje.Datos, _Posicion, _Headers[bloque].lpData, _Headers[bloque].dwBufferLength);
                _Posicion += _Headers[bloque].dwBufferLength;
            }
            else
            {
                Marshal.Copy(_Mensaje.Datos, _Posicion, _Headers[bloque].lpData, _Mensaje.Datos.Length - _Posicion);
                for (Int32 i = _Mensaje.Datos.Length - _Posicion; i < _Headers[bloque].dwBufferLength; i++)
                    Marshal.WriteByte(_Headers[bloque].lpData, i, 0);
                _Posicion = _Mensaje.Datos.Length;
            }
            waveOutWrite(hWaveOut, _Headers[bloque], Marshal.SizeOf(typeof(WAVEHDR)));
        }

        /// <summary>
        /// Unprepares, unpins and closes; the handle check makes a second call a no-op.
        /// </summary>
        private static void FinWave()
        {
            if (hWaveOut == IntPtr.Zero)
                return;
            for (Int32 i = 0; i < 4; i++)
            {
                waveOutUnprepareHeader(hWaveOut, _Headers[i], Marshal.SizeOf(typeof(WaveHdr)));
                hBuffers[i].Free();
                hHeaders[i].Free();
            }
            waveOutClose(hWaveOut);
            hWaveOut = IntPtr.Zero;
            _Mensaje = null;
            _Reproduciendo = false;
        }

        /// <summary>
        /// Reset returns all queued buffers, then the flag and a semaphore release let the worker thread
        /// exit before resources are freed.
        /// </summary>
        public static void Detener()
        {
            if (!EstaReproduciendo)
                return;
            waveOutReset(hWaveOut);
            _Reproduciendo = false;
            _Evento.Release();
            _WaitThread.Join();
            FinWave();
        }
    }

}
