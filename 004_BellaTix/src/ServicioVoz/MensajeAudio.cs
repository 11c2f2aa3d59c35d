/*
 * Holds PCM audio as a FormatoAudio plus raw sample bytes and moves it between three forms. It
 * reads and writes a compact cache file (rate, stereo flag, bits, then samples) and a RIFF/WAVE
 * stream, and converts between formats. ConvertirFormato chains three private converters; each
 * builds a new MensajeAudio, or returns the same instance when that property already matches.
 * Samples are little-endian, 16-bit signed and 8-bit unsigned, as the sign-bit flips in
 * ConvertirBits show. LeerWav reports bad input through PGMessageBox and returns null rather than
 * throwing.
 */
using System;
using System.IO;
using PelveBex;

namespace BellaTix.ServicioVoz
{
    /// <summary>
    /// Value type whose three fields fully define a sample layout; a frame is Bits/8 bytes, doubled
    /// when Stereo.
    /// </summary>
    public struct FormatoAudio
    {
        public UInt32 Frecuencia;
        public Boolean Stereo;
        public Byte Bits;

        public FormatoAudio(UInt32 frecuencia, Boolean stereo, Byte bits)
        {
            Frecuencia = frecuencia;
            Stereo = stereo;
            Bits = bits;
        }

        /// <summary>
        /// Two formats are equal only when rate, stereo flag and bit depth all match; an argument
        /// of any other runtime type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj.GetType() != typeof(FormatoAudio))
                return false;
            FormatoAudio formato = (FormatoAudio)obj;
            if (formato.Frecuencia != this.Frecuencia)
                return false;
            if (formato.Stereo != this.Stereo)
                return false;
            if (formato.Bits != this.Bits)
                return false;
            return true;
        }
    }

    public class MensajeAudio
    {
        public FormatoAudio Formato;
        /// <summary>
        /// Interleaved sample bytes, with channels alternating frame by frame when Stereo is set.
        /// </summary>
        public Byte[] Datos;

        /// <summary>
        /// Reads the layout written by GrabarArchivoSonido: a 4-byte UInt32 rate, a 1-byte boolean,
        /// a 1-byte bit depth, and every remaining byte as samples. A missing file is rethrown as a
        /// plain Exception; other I/O errors propagate unchanged.
        /// </summary>
        public static MensajeAudio LeerArchivoSonido(String archivo)
        {
            try
            {
                FileStream f = new FileStream(archivo, FileMode.Open);
                using (BinaryReader lector = new BinaryReader(f))
                {
                    MensajeAudio mensaje = new MensajeAudio();
                    mensaje.Formato.Frecuencia = lector.ReadUInt32();
                    mensaje.Formato.Stereo = lector.ReadBoolean();
                    mensaje.Formato.Bits = lector.ReadByte();
                    // Reads from the current position, 6 after the header, to the end; a
                    // 10006-byte file yields 10000 sample bytes.
                    mensaje.Datos = lector.ReadBytes((Int32)(f.Length - f.Position));
                    lector.Close();
                    return mensaje;
                }
            }
            catch (FileNotFoundException)
            {
                throw new Exception("No existe el archivo de texto en la cache");
            }
        }

        /// <summary>
        /// Writes the same 6-byte header and then the samples with no length prefix, so the reader
        /// infers the sample count from the file length. FileMode.Create truncates an existing
        /// file.
        /// </summary>
        public void GrabarArchivoSonido(String archivo)
        {
            FileStream f = new FileStream(archivo, FileMode.Create);
            using (BinaryWriter grabador = new BinaryWriter(f))
            {
                grabador.Write(Formato.Frecuencia);
                grabador.Write(Formato.Stereo);
                grabador.Write(Formato.Bits);
                grabador.Write(Datos);
            }
        }

        /// <summary>
        /// Converts between 8 and 16 bits only; equal depths return this instance unchanged, and
        /// the channel count and rate are carried over.
        /// </summary>
        private MensajeAudio ConvertirBits(Byte BitsDestino)
        {
            Byte BitsOrigen = Formato.Bits;
            if (BitsOrigen == BitsDestino)
                return this;
            if (BitsOrigen == 8 && BitsDestino == 16)
            {
                MensajeAudio mensaje = new MensajeAudio();
                mensaje.Formato = this.Formato;
                mensaje.Formato.Bits = BitsDestino;
                mensaje.Datos = new byte[this.Datos.Length * 2];
                for (int i = 0; i < this.Datos.Length; i++)
                {
                    // Unsigned 8-bit sample is re-centred and goes into the high byte of a
                    // little-endian 16-bit sample with a zero low byte, e.g. 0xFF becomes 0x7F00.
                    mensaje.Datos[2 * i] = 0;
                    mensaje.Datos[2 * i + 1] = (Byte)(this.Datos[i] ^ 0x80);
                }
                return mensaje;
            }
            if (BitsOrigen == 16 && BitsDestino == 8)
            {
                MensajeAudio mensaje = new MensajeAudio();
                mensaje.Formato = this.Formato;
                mensaje.Formato.Bits = BitsDestino;
                mensaje.Datos = new byte[this.Datos.Length / 2];
                for (int i = 0; i < this.Datos.Length / 2; i++)
                {
                    // Keeps only the high byte of each little-endian 16-bit sample and flips its
                    // sign bit, the inverse of the branch above; 0x7F00 becomes 0xFF. Halving the
                    // length drops an odd trailing byte.
                    mensaje.Datos[i] = (Byte)(this.Datos[2 * i + 1] ^ 0x80);
                }
                return mensaje;
            }
            // Reached for any depth pair other than 8 to 16 or 16 to 8.
            throw new Exception("Error de conversion de bit rate");
        }

        /// <summary>
        /// Resamples by nearest earlier frame: each output frame copies the source frame at the
        /// truncated position, and the position advances by the rate ratio.
        /// </summary>
        private MensajeAudio ConvertirFrecuencia(UInt32 FrecuenciaDestino)
        {
            UInt32 FrecuenciaOrigen = Formato.Frecuencia;
            if (FrecuenciaDestino == FrecuenciaOrigen)
                return this;
            // Tamaño is the frame size: 1 byte for 8-bit mono, 2 for 16-bit mono or 8-bit stereo,
            // 4 for 16-bit stereo. Whole frames are copied, so channels and byte pairs never
            // split.
            int Tamaño = 1;
            if (Formato.Bits == 16)
                Tamaño *= 2;
            if (Formato.Stereo)
                Tamaño *= 2;
            // Source frames advanced per output frame: 16000 to 8000 Hz gives 2.0, keeping every
            // other frame; 8000 to 16000 gives 0.5, writing each frame twice.
            Double incremento = FrecuenciaOrigen / (double)FrecuenciaDestino;
            Double pos = 0;
            // Example: 1000 bytes from 8000 Hz to 16000 Hz gives 2000, then rounded up to a frame
            // multiple; an exact multiple is kept as is.
            long longitud = ((long)this.Datos.Length * FrecuenciaDestino) / FrecuenciaOrigen;
            if (longitud % Tamaño != 0)
                longitud += Tamaño - longitud % Tamaño;
            MensajeAudio mensaje = new MensajeAudio();
            mensaje.Formato = this.Formato;
            mensaje.Formato.Frecuencia = FrecuenciaDestino;
            // The array is two bytes longer than longitud; the loop fills only longitud bytes, so
            // the last two stay zero.
            mensaje.Datos = new byte[longitud + 2];
            for (int i = 0; i < longitud / Tamaño; i++)
            {
                // Truncating pos picks the earlier source frame, with no interpolation between
                // neighbours.
                Array.Copy(this.Datos, (int)pos * Tamaño, mensaje.Datos, i * Tamaño, Tamaño);
                pos += incremento;
            }
            return mensaje;
        }

        /// <summary>
        /// Switches between mono and stereo, keeping bit depth and rate; equal settings return this
        /// instance.
        /// </summary>
        private MensajeAudio ConvertirCanales(Boolean StereoDestino)
        {
            Boolean StereoOrigen = Formato.Stereo;
            if (StereoOrigen == StereoDestino)
                return this;
            if (StereoOrigen && !StereoDestino)
            {
                MensajeAudio mensaje = new MensajeAudio();
                mensaje.Formato = this.Formato;
                mensaje.Formato.Stereo = StereoDestino;
                mensaje.Datos = new byte[this.Datos.Length / 2];
                if (Formato.Bits == 16)
                {
                    for (int i = 0; i < this.Datos.Length / 4; i++)
                    {
                        // Each 16-bit stereo frame is two little-endian signed samples; their
                        // average is written back little-endian, so -100 and 300 give 100.
                        Int16 CanalDer = (Int16)((Datos[4 * i + 1] << 8) | Datos[4 * i]);
                        Int32 CanalIzq = (Int16)((Datos[4 * i + 3] << 8) | Datos[4 * i + 2]);
                        Int32 Media = (CanalDer + CanalIzq) / 2;
                        mensaje.Datos[2 * i] = (Byte)(Media & 0xFF);
                        mensaje.Datos[2 * i + 1] = (Byte)((Media >> 8) & 0xFF);
                    }
                }
                else
                {
                    for (int i = 0; i < this.Datos.Length / 2; i++)
                    {
                        // 8-bit samples are treated as unsigned here.
                        Byte CanalDer = Datos[2 * i];
                        Int32 CanalIzq = Datos[2 * i + 1];
                        Int32 Media = (CanalDer + CanalIzq) / 2;
                        mensaje.Datos[i] = (Byte)(Media & 0xFF);
                    }
                }
                return mensaje;
            }
            if (!StereoOrigen && StereoDestino)
            {
                MensajeAudio mensaje = new MensajeAudio();
                mensaje.Formato = this.Formato;
                mensaje.Formato.Stereo = StereoDestino;
                // Mono to stereo copies each sample, two bytes for 16-bit, into both channels of a
                // frame, doubling the length.
                mensaje.Datos = new byte[this.Datos.Length * 2];
                if (Formato.Bits == 16)
                {
                    for (int i = 0; i < this.Datos.Length / 2; i++)
                    {
                        Byte MSB = Datos[i * 2 + 1];
                        Byte LSB = Datos[i * 2 + 0];
                        mensaje.Datos[i * 4 + 0] = LSB;
                        mensaje.Datos[i * 4 + 1] = MSB;
                        mensaje.Datos[i * 4 + 2] = LSB;
                        mensaje.Datos[i * 4 + 3] = MSB;
                    }
                }
                else
                {
                    for (int i = 0; i < this.Datos.Length; i++)
                    {
                        mensaje.Datos[i * 2 + 0] = Datos[i];
                        mensaje.Datos[i * 2 + 1] = Datos[i];
                    }
                }

                return mensaje;
            }
            throw new Exception("Error de conversion de bit rate");
        }

        /// <summary>
        /// Converts bits first and frequency last, so ConvertirFrecuencia sizes frames by the
        /// target depth and channel count. A step whose property already matches returns the same
        /// object, so when nothing changes the result is this instance and shares its Datos array.
        /// </summary>
        public MensajeAudio ConvertirFormato(FormatoAudio formato)
        {
            return ConvertirBits(formato.Bits).ConvertirCanales(formato.Stereo).ConvertirFrecuencia(formato.Frecuencia);
        }

        /// <summary>
        /// Parses a RIFF/WAVE stream chunk by chunk. The 'fmt ' chunk must be PCM (tag 1) with one
        /// or two channels, a 'data' chunk supplies Datos, and other chunks are skipped by their
        /// length. Disposing the reader also closes the caller's stream, and a stream with no
        /// 'data' chunk yields a message whose Datos is null.
        /// </summary>
        public static MensajeAudio LeerWav(Stream archivo)
        {
            using (BinaryReader lector = new BinaryReader(archivo))
            {
                Byte[] cabecera = lector.ReadBytes(4);
                if (cabecera[0] != 'R' || cabecera[1] != 'I' || cabecera[2] != 'F' || cabecera[3] != 'F')
                {
                    PGMessageBox.Error("El archivo especificado no es un WAV válido", "Error");
                    lector.Close();
                    return null;
                }
                UInt32 Longitud = lector.ReadUInt32();
                cabecera = lector.ReadBytes(4);
                if (cabecera[0] != 'W' || cabecera[1] != 'A' || cabecera[2] != 'V' || cabecera[3] != 'E')
                {
                    PGMessageBox.Error("El archivo especificado no es un WAV válido", "Error");
                    lector.Close();
                    return null;
                }
                MensajeAudio mensaje = new MensajeAudio();
                while (lector.BaseStream.Position < lector.BaseStream.Length)
                {
                    cabecera = lector.ReadBytes(4);
                    // A short read near the end of the stream ends the loop instead of parsing a
                    // partial chunk header.
                    if (cabecera.Length != 4)
                        break;
                    UInt32 longitud = lector.ReadUInt32();
                    if (cabecera[0] == 'f' && cabecera[1] == 'm' && cabecera[2] == 't' && cabecera[3] == ' ')
                    {
                        Int64 pos = lector.BaseStream.Position;
                        if (lector.ReadUInt16() != 0x0001)
                        {
                            PGMessageBox.Error("Solo se pueden utilizar archivos WAV sin comprimir", "Error");
                            lector.Close();
                            return null;
                        }
                        UInt32 NumeroCanales = lector.ReadUInt16();
                        if (NumeroCanales == 1)
                            mensaje.Formato.Stereo = false;
                        else if (NumeroCanales == 2)
                            mensaje.Formato.Stereo = true;
                        else
                        {
                            PGMessageBox.Error("Solo se pueden utilizar archivos WAV Mono o Stereo (no Multicanal)", "Error");
                            lector.Close();
                            return null;
                        }
                        mensaje.Formato.Frecuencia = lector.ReadUInt32();
                        // Byte rate and block alignment are skipped, since they follow from the
                        // rate, channels and bits kept.
                        lector.ReadUInt32();
                        lector.ReadUInt16();
                        mensaje.Formato.Bits = (byte)lector.ReadUInt16();
                        // A fmt chunk longer than the 16 bytes read, such as 18 with an extension
                        // size, has its remainder skipped so the next chunk header lines up.
                        if (lector.BaseStream.Position != pos + longitud)
                            lector.ReadBytes((Int32)(pos + longitud - lector.BaseStream.Position));
                    }
                    else if (cabecera[0] == 'd' && cabecera[1] == 'a' && cabecera[2] == 't' && cabecera[3] == 'a')
                    {
                        mensaje.Datos = lector.ReadBytes((Int32)longitud);
                    }
                    else
                    {
                        lector.ReadBytes((Int32)longitud);
                    }
                }
                return mensaje;
            }
        }

        /// <summary>
        /// Writes a 44-byte PCM WAVE header followed by the samples; the writer is not disposed, so
        /// the stream stays open for the caller.
        /// </summary>
        public void ConvertirAWav(Stream stream)
        {
            BinaryWriter lector = new BinaryWriter(stream);
            Byte[] cabecera = new Byte[4];
            cabecera[0] = (Byte)'R';
            cabecera[1] = (Byte)'I';
            cabecera[2] = (Byte)'F';
            cabecera[3] = (Byte)'F';
            lector.Write(cabecera, 0, 4);
            // The RIFF size counts everything after its own field: 4 bytes of 'WAVE', 24 of fmt
            // chunk and 8 of data chunk header, hence 36 plus the sample bytes; 1000 sample bytes
            // give 1036.
            UInt32 Longitud = (UInt32)(this.Datos.Length + 36);
            lector.Write(Longitud);
            cabecera[0] = (Byte)'W';
            cabecera[1] = (Byte)'A';
            cabecera[2] = (Byte)'V';
            cabecera[3] = (Byte)'E';
            lector.Write(cabecera, 0, 4);
            cabecera[0] = (Byte)'f';
            cabecera[1] = (Byte)'m';
            cabecera[2] = (Byte)'t';
            cabecera[3] = (Byte)' ';
            lector.Write(cabecera, 0, 4);
            lector.Write((UInt32)16);
            lector.Write((UInt16)1);
            if (Formato.Stereo)
                lector.Write((UInt16)2);
            else
                lector.Write((UInt16)1);
            lector.Write(Formato.Frecuencia);
            // Byte rate and block align derive from the format: 22050 Hz 16-bit stereo gives 88200
            // bytes per second and 4 bytes per frame.
            lector.Write((UInt32)(this.Formato.Frecuencia * (this.Formato.Bits / 8) * (Formato.Stereo ? 2 : 1)));
            lector.Write((UInt16)(this.Formato.Bits / 8 * (Formato.Stereo ? 2 : 1)));
            lector.Write((UInt16)this.Formato.Bits);
            cabecera[0] = (Byte)'d';
            cabecera[1] = (Byte)'a';
            cabecera[2] = (Byte)'t';
            cabecera[3] = (Byte)'a';
            lector.Write(cabecera, 0, 4);
            lector.Write((UInt32)(this.Datos.Length));
            lector.Write(this.Datos, 0, this.Datos.Length);
        }

    }

}
