/*
 * Provides static helpers that inspect and prepare firmware byte images, plus an S-record parser.
 * Most helpers read a little-endian pointer from bytes 256–259 and subtract 3072 to find a header,
 * check three signature bytes and an allowed fourth byte, then read version, type, size or base
 * fields from fixed offsets. ProcesarDatosFirmwareFenbenia pads an image to a multiple of 1024,
 * stores its length in the header and appends a CRC16, and ExtraerOverlay uses DireccionBaseNex2
 * to cut out and checksum the tail. The IP variants instead look for a signature 16 bytes from the
 * end. S19 turns S1 records into a byte image, and FirmwareDispositivoFenbenia pairs two of them.
 */
using System;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.IO;
using PelveBex;

namespace BellaTix.ServicioTelefonia
{
	public static class Utilidades
	{
        /// <summary>
        /// Bytes 256–259 form a little-endian pointer, and 3072 is subtracted to get the header
        /// offset: bytes 00 10 00 00 give 0x1000 = 4096, so the header is at 1024. The array must
        /// hold at least 260 bytes.
        /// </summary>
        public static bool ValidarFirmwareFenbenia(byte[] firmware)
        {
            uint especie;
            especie = firmware[259];
            especie <<= 8;
            especie |= firmware[258];
            especie <<= 8;
            especie |= firmware[257];
            especie <<= 8;
            especie |= firmware[256];
            // The value is a uint, so a pointer below 3072 wraps to a huge number, fails the
            // length test below, and the method returns false.
            especie -= 3072;
            // Three fixed signature bytes must match and the fourth must be one of four accepted
            // values; the version helpers and ProcesarDatosFirmwareFenbenia repeat this same test.
            if (especie < firmware.Length && firmware[(int)especie] == 78 && firmware[(int)especie + 1] == 69 && firmware[(int)especie + 2] == 88)
            {
                if (firmware[(int)especie + 3] == 90 || firmware[(int)especie + 3] == 50 || firmware[(int)especie + 3] == 51 || firmware[(int)especie + 3] == 55)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Reads the header without checking the signature, taking a size word at +4/+5 and a type
        /// word at +6/+7, both little-endian. Type 2 up to size 260 or type 1 up to 276 gives the
        /// constant 0x18000; otherwise the 32-bit field at +12..+15 is returned, so type 1 with
        /// size 277 reads that field.
        /// </summary>
        public static uint DireccionBaseNex2(byte[] datosOriginales)
        {
            uint base_;
            base_ = datosOriginales[259];
            base_ <<= 8;
            base_ |= datosOriginales[258];
            base_ <<= 8;
            base_ |= datosOriginales[257];
            base_ <<= 8;
            base_ |= datosOriginales[256];
            base_ -= 3072;
            int tamano = datosOriginales[(int)base_ + 4] | (datosOriginales[(int)base_ + 5] << 8);
            int tipo = datosOriginales[(int)base_ + 6] | (datosOriginales[(int)base_ + 7] << 8);
            if ((tipo == 2 && tamano <= 260) || (tipo == 1 && tamano <= 276))
                return 0x18000;
            else
                return (uint)(datosOriginales[(int)base_ + 12] | (datosOriginales[(int)base_ + 13] << 8) | (datosOriginales[(int)base_ + 14] << 16) | (datosOriginales[(int)base_ + 15] << 24));
        }
        /// <summary>
        /// XORs byte i with (85 + i) truncated to a byte, so the key repeats every 256 bytes and is
        /// zero at i = 171; running it twice gives back the input, which is left unchanged.
        /// </summary>
        public static byte[] DesencriptarFirmwareFenbenia(byte[] firmware)
        {
            byte[] r = new byte[firmware.Length];
            for (int i = 0; i < firmware.Length; i++)
            {
                r[i] = (byte)(firmware[i] ^ (byte)(85 + i));
            }
            return r;
        }
        public static string VersionFirmwareFenbenia(byte[] firmware)
		{
            uint especie;
            especie = firmware[259];
            especie <<= 8;
            especie |= firmware[258];
            especie <<= 8;
            especie |= firmware[257];
            especie <<= 8;
            especie |= firmware[256];
            especie -= 3072;
            if (especie < firmware.Length && firmware[(int)especie] == 78 && firmware[(int)especie + 1] == 69 && firmware[(int)especie + 2] == 88)
            {
                if (firmware[(int)especie + 3] == 90 || firmware[(int)especie + 3] == 50 || firmware[(int)especie + 3] == 51 || firmware[(int)especie + 3] == 55)
                {
                    // Byte +5 comes first: +5 = 2 and +4 = 3 give "2.3". Returns null when the
                    // header test fails.
                    return firmware[(int)especie + 5].ToString() + "." + firmware[(int)especie + 4].ToString();
                }
            }
            return null;
        }
        public static ushort VersionFirmwareFenbeniaUShort(byte[] firmware)
        {
            uint especie;
            especie = firmware[259];
            especie <<= 8;
            especie |= firmware[258];
            especie <<= 8;
            especie |= firmware[257];
            especie <<= 8;
            especie |= firmware[256];
            especie -= 3072;
            if (especie < firmware.Length && firmware[(int)especie] == 78 && firmware[(int)especie + 1] == 69 && firmware[(int)especie + 2] == 88)
            {
                if (firmware[(int)especie + 3] == 90 || firmware[(int)especie + 3] == 50 || firmware[(int)especie + 3] == 51 || firmware[(int)especie + 3] == 55)
                {
                    // Packs the same two bytes with +5 high: 2 and 3 give 0x0203 = 515. A return
                    // of 0 means the header test failed.
                    return (ushort)((firmware[(int)especie + 5] << 8) | firmware[(int)especie + 4]);
                }
            }
            return 0;
        }
        public static bool RequiereOverlay(byte[] firmware)
        {
            uint especie;
            especie = firmware[259];
            especie <<= 8;
            especie |= firmware[258];
            especie <<= 8;
            especie |= firmware[257];
            especie <<= 8;
            especie |= firmware[256];
            especie -= 3072;
            if (especie < firmware.Length && firmware[(int)especie] == 78 && firmware[(int)especie + 1] == 69 && firmware[(int)especie + 2] == 88)
            {
                // Same test as ValidarFirmwareFenbenia without the value 90, so an image with that
                // fourth byte is valid but needs no overlay.
                if (firmware[(int)especie + 3] == 50 || firmware[(int)especie + 3] == 51 || firmware[(int)especie + 3] == 55)
                {
                    return true;
                }
            }
            return false;
        }
        public static byte[] ProcesarDatosFirmwareFenbenia(byte[] datosOriginales)
        {
            byte[] r;
            int largo;
            uint base_;
            ushort cs;
            // Images over 65536 bytes are cut to at most their first 59392 bytes: the scan finds
            // the last non-zero byte and keeps 16 bytes past it, so a last non-zero byte at 40000
            // gives 40016, rounded up to 40960. If no byte after index 0 is non-zero, 59392 is
            // kept.
            if (datosOriginales.Length > 65536)
            {
                byte[] zn5 = new byte[58 * 1024];
                Array.Copy(datosOriginales, zn5, 58 * 1024);
                largo = 58 * 1024;
                for (int i = zn5.Length - 1; i > 0; i--)
                {
                    if (zn5[i] != 0)
                    {
                        largo = i + 16;
                        break;
                    }
                }
                while ((largo & 1023) != 0)
                    largo++;
                r = new byte[largo];
                Array.Copy(zn5, r, Math.Min(largo, zn5.Length));
            }
            else
            {
                // Two extra bytes reserve room for the CRC before rounding up to 1024: 5000
                // becomes 5002, then 5120, and 1022 becomes exactly 1024.
                largo = datosOriginales.Length + 2;
                while ((largo & 1023) != 0)
                    largo++;

            }
            r = new byte[largo];
            // In the large case only the first largo bytes of the original are copied, since largo
            // never exceeds 59392.
            Array.Copy(datosOriginales, r, Math.Min(datosOriginales.Length, r.Length));
            base_ = r[259];
            base_ <<= 8;
            base_ |= r[258];
            base_ <<= 8;
            base_ |= r[257];
            base_ <<= 8;
            base_ |= r[256];
            base_ -= 3072;
            if (base_ < largo && r[(int)base_] == 78 && r[(int)base_ + 1] == 69 && r[(int)base_ + 2] == 88)
            {
                if (r[(int)base_ + 3] == 90 || r[(int)base_ + 3] == 50 || r[(int)base_ + 3] == 51 || r[(int)base_ + 3] == 55)
                {
                    // A non-zero length field means the image was already processed, so the
                    // original array is returned as is, without padding or a new CRC.
                    if (r[(int)base_ + 8] != 0 || r[(int)base_ + 9] != 0 || r[(int)base_ + 10] != 0 || r[(int)base_ + 11] != 0)
                    {
                        return datosOriginales;
                    }
                }
            }
            if (base_ < largo && r[(int)base_] == 78 && r[(int)base_ + 1] == 69 && r[(int)base_ + 2] == 88)
            {
                if (r[(int)base_ + 3] == 90 || r[(int)base_ + 3] == 50 || r[(int)base_ + 3] == 51 || r[(int)base_ + 3] == 55)
                {
                    // Stores the padded length little-endian at +8..+11; an image that fails the
                    // header test gets no length field but still gets the CRC.
                    r[(int)base_ + 8] = (byte)((largo & 0x000000FF) >> 0);
                    r[(int)base_ + 9] = (byte)((largo & 0x0000FF00) >> 8);
                    r[(int)base_ + 10] = (byte)((largo & 0x00FF0000) >> 16);
                    r[(int)base_ + 11] = (byte)((largo & 0xFF000000) >> 24);
                }
            }
            cs = 0;
            // The CRC16 starts from 0 and covers every byte except the last two, then is stored
            // low byte first in those two.
            for (int i = 0; i < largo - 2; i++)
            {
                cs = PGUtilidades.Crc16(cs, r[i]);
            }
            r[largo - 2] = (byte)((cs & 0x00FF) >> 0);
            r[largo - 1] = (byte)((cs & 0xFF00) >> 8);
            return r;
        }
        /// <summary>
        /// Maps the type word at +6/+7 of a valid header: 1 gives 3, 2 gives 4, and any other
        /// value, or a failed signature test, gives 0.
        /// </summary>
        public static int DarTipoTerminalFirmware(byte[] firmware)
        {
            int r;
            uint base_;
            r = 0;
            base_ = firmware[259];
            base_ <<= 8;
            base_ |= firmware[258];
            base_ <<= 8;
            base_ |= firmware[257];
            base_ <<= 8;
            base_ |= firmware[256];
            base_ -= 3072;
            if (firmware[(int)base_] == 78 && firmware[(int)base_ + 1] == 69 && firmware[(int)base_ + 2] == 88)
            {
                if (firmware[(int)base_ + 3] == 90 || firmware[(int)base_ + 3] == 50 || firmware[(int)base_ + 3] == 51 || firmware[(int)base_ + 3] == 55)
                {
                    r |= firmware[(int)base_ + 6];
                    r |= firmware[(int)base_ + 7] << 8;
                    if (r == 1)
                        return 3;
                    if (r == 2)
                        return 4;
                }
            }

            return 0;
        }
        /// <summary>
        /// Copies everything from offset (base address − 3072) to the end into a buffer padded to a
        /// multiple of 1024, then writes a CRC16 of bytes 1024 onward into bytes 6–7 and that
        /// span's length into bytes 8–9.
        /// </summary>
        public static byte[] ExtraerOverlay(byte[] datosOriginales)
        {
            int x, y;
            x = (int)DireccionBaseNex2(datosOriginales);
            // For example, a 131072-byte image with base 0x18000 starts at 95232 and gives y =
            // 35840, already a multiple of 1024.
            y = datosOriginales.Length - (x - 3072);
            while ((y & 1023) != 0)
                y++;
            byte[] r = new byte[y];
            Array.Copy(datosOriginales, x - 3072, r, 0, datosOriginales.Length - (x - 3072));
            ushort cs = 0;
            for (int i = 1024; i < y; i++)
            {
                cs = PGUtilidades.Crc16(cs, r[i]);
            }
            r[6] = (byte)((cs & 0x00FF) >> 0);
            r[7] = (byte)((cs & 0xFF00) >> 8);
            // Subtraction binds tighter than &, so this is (y − 1024) & 0xFF, and only the low 16
            // bits of the span are stored: 35840 − 1024 = 34816 = 0x8800.
            r[8] = (byte)((y - 1024 & 0x000000FF) >> 0);
            r[9] = (byte)((y - 1024 & 0x0000FF00) >> 8);

            return r;
        }
        /// <summary>
        /// Looks for a four-byte signature 16 bytes from the end instead of following the pointer
        /// at 256; arrays shorter than 16 bytes throw.
        /// </summary>
        public static bool ValidarFirmwareFenbeniaIP(byte[] firmware)
        {
            int ind = firmware.Length - 16;
            if (firmware[ind] == 78 && firmware[ind + 1] == 69 && firmware[ind + 2] == 88 && firmware[ind + 3] == 49)
            {
                return true;
            }
            return false;
        }
        public static string VersionFirmwareFenbeniaIP(byte[] firmware)
        {
            int ind = firmware.Length - 16;
            if (firmware[ind] == 78 && firmware[ind + 1] == 69 && firmware[ind + 2] == 88 && firmware[ind + 3] == 49)
            {
                // Byte +7 comes first, so +7 = 1 and +6 = 4 give "1.4".
                return firmware[ind + 7].ToString() + '.' + firmware[ind + 6].ToString();
            }
            return null;
        }
    }
    /// <summary>
    /// Pairs a firmware image with its updater image; the parameterless constructor leaves both
    /// null.
    /// </summary>
    public class FirmwareDispositivoFenbenia : PGObjetoSerializableXML
    {
        S19 _Firmware, _Updater;
        public S19 Firmware
        {
            get { return _Firmware; }
            set { _Firmware = value; }
        }
        public S19 Updater
        {
            get { return _Updater; }
            set { _Updater = value; }
        }
        public FirmwareDispositivoFenbenia(S19 firmware, S19 updater)
        {
            _Firmware = firmware;
            _Updater = updater;
        }
        public FirmwareDispositivoFenbenia()
        {
        }


    }

    /// <summary>
    /// Holds the byte image built from S1 records, its lowest address, and a peripheral type and
    /// version read from fixed addresses when the image covers them.
    /// </summary>
    public class S19 : PGObjetoSerializableXML
    {
        byte[] _Datos;
        uint _Base;
        byte _TipoPeriferico;
        ushort _Version;

        public byte[] Datos
        {
            get { return _Datos; }
            set { _Datos = value; }
        }

        public uint Base
        {
            get { return _Base; }
            set { _Base = value; }
        }

        public byte TipoPeriferico
        {
            get { return _TipoPeriferico; }
            set { _TipoPeriferico = value; }
        }

        public ushort Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        bool VerificarChecksum(string linea)
        {
            return true;
        }

        public S19()
        {
        }
        /// <summary>
        /// Makes two passes over the non-empty lines: the first finds the lowest address and the
        /// end of the data, and the second copies the bytes into an array sized from those. Gaps
        /// between records stay zero.
        /// </summary>
        public S19(string texto)
        {
            int lineaCuenta = 0;
            int largoFinal = 0;

            string[] lineas = texto.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            _TipoPeriferico = 0;
            // 0xFFFF starts _Base high so Math.Min can lower it, and leaves _Version at 0xFFFF
            // when no version is found.
            _Version = 0xFFFF;
            _Base = 0xFFFF;
            foreach (string linea in lineas)
            {
                lineaCuenta++;
                // Only lines starting with S1 count; all other record types are skipped in both
                // passes.
                if (!string.IsNullOrEmpty(linea) && linea[0] == 'S' && linea[1] == '1')
                {
                    uint longitud, direccion;

                    if (!VerificarChecksum(linea))
                    {
                        throw new Exception(string.Format("El checksum de la línea {0} es incorrecto", lineaCuenta));
                    }
                    // The count covers two address bytes, the data and one checksum byte, so a
                    // record holds count − 3 data bytes: count 0x13 = 19 at address 0x0100 holds
                    // 16 bytes and ends at 0x0110.
                    longitud = uint.Parse(linea.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    direccion = uint.Parse(linea.Substring(4, 4), System.Globalization.NumberStyles.HexNumber);
                    // Records addressed from 0xE000 to 0xE1FF are left out of both the bounds and,
                    // in the second pass, the copy.
                    if (direccion < 0xE000 || direccion >= 0xE200)
                    {

                        this._Base = System.Math.Min(this._Base, direccion);
                        largoFinal = System.Math.Max(largoFinal, (int)(direccion + longitud) - 3);
                    }
                }
            }

            // With no accepted S1 record, _Base stays 0xFFFF and largoFinal stays 0, so the size
            // is negative and the allocation throws; DeArchivo turns that into null.
            this._Datos = new byte[largoFinal - this._Base];
            foreach (string linea in lineas)
            {
                lineaCuenta++;
                if (!string.IsNullOrEmpty(linea) && linea[0] == 'S' && linea[1] == '1')
                {
                    uint longitud, direccion;

                    longitud = uint.Parse(linea.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    direccion = uint.Parse(linea.Substring(4, 4), System.Globalization.NumberStyles.HexNumber);
                    if (direccion < 0xE000 || direccion >= 0xE200)
                    {
                        for (int i = 0; i < longitud - 3; i++)
                        {
                            byte v = byte.Parse(linea.Substring(8 + 2 * i, 2), System.Globalization.NumberStyles.HexNumber);
                            _Datos[direccion - _Base + i] = v;
                        }
                    }
                }
            }
            // When the image starts at or above 0xE000 and covers address 0xFF04, pos is the
            // offset of address 0xFF02. That byte gives the peripheral type, and 0xFF03/0xFF04
            // give the version with the high byte first, unlike the little-endian header fields
            // above.
            if (Base >= 0xE000 && Base + _Datos.Length > 0xFF04)
            {
                uint pos = 0xFF04 - 0x2 - Base;
                _TipoPeriferico = this._Datos[pos];
                _Version = (ushort)((this._Datos[pos + 1] << 8) | this._Datos[pos + 2]);
            }

        }
        /// <summary>
        /// Reads the whole file and parses it; any exception, whether from opening the file or from
        /// parsing, yields null instead.
        /// </summary>
        public static S19 DeArchivo(string archivo)
        {
            try
            {
                using (StreamReader fichero1 = new StreamReader(archivo))
                {
                    string txt = fichero1.ReadToEnd();
                    fichero1.Close();
                    return new S19(txt);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
