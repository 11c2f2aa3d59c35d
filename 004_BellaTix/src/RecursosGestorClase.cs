/*
 * Exposes a long list of read-only static string properties, each of which returns one text looked
 * up by a fixed key through the class's shared ResourceManager, with the shared resourceCulture
 * value as the culture. Nothing is cached: every read does a new lookup, so the result depends on
 * the culture value held at the moment of the call. Keys are grouped by prefix and listed in text
 * order. Many keys have a companion key ending in _D, which is fetched by its own property. The
 * only link between a property name and the stored entry it reads is the string literal in its
 * getter.
 */
namespace BellaTix {
    public partial class RecursosGestorClase {
            
        /// <summary>
        /// First of the NX0120_En_NX0410 keys. The literal passed to GetString repeats the property
        /// name. Renaming only the property keeps the old key, so the text still comes from the old
        /// entry. Editing only the literal makes the getter ask for an entry that must exist under
        /// the new name.
        /// </summary>
        public static string NX0120_En_NX0410_SalidaModuloCA {
            get {
                // resourceCulture is read each time the getter runs and is not captured once.
                // Suppose the property is read, the culture value is then changed, and the
                // property is read again. The second read asks for the text in the new culture,
                // while the first result stays as it was.
                return ResourceManager.GetString("NX0120_En_NX0410_SalidaModuloCA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _D key is a separate entry from the key above and is fetched by its own lookup. The
        /// two texts can be edited, translated or removed independently, and one can exist in the
        /// resources without the other.
        /// </summary>
        public static string NX0120_En_NX0410_SalidaModuloCA_D {
            get {
                // The lookup result is handed back as it is. No fallback to the key without _D, no
                // trimming and no default text is applied here, so the caller sees exactly what
                // GetString yields for this key.
                return ResourceManager.GetString("NX0120_En_NX0410_SalidaModuloCA_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// SalidaModuloCASecundario and SalidaModuloCA above share their opening letters but are
        /// unrelated keys. A lookup for one never falls back to the other, and each needs its own
        /// entry.
        /// </summary>
        public static string NX0120_En_NX0410_SalidaModuloCASecundario {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_SalidaModuloCASecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of the three NX0120_En_NX0410 keys in this file has its _D partner placed right
        /// after it, because the members are sorted by key text and _D sorts directly after the
        /// bare name.
        /// </summary>
        public static string NX0120_En_NX0410_SalidaModuloCASecundario_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_SalidaModuloCASecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// UsarPuntoAccesoSecundario also exists under the NX0340_En_NX0410 and NX0361 prefixes
        /// further down. Those are three different keys with three separate entries, so editing the
        /// text of one doesn't change the other two.
        /// </summary>
        public static string NX0120_En_NX0410_UsarPuntoAccesoSecundario {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_UsarPuntoAccesoSecundario", resourceCulture);
            }
        }
        
        public static string NX0120_En_NX0410_UsarPuntoAccesoSecundario_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_UsarPuntoAccesoSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NX0125_En_NX0410 and NX0126_En_NX0410 prefixes each hold one key with a _D partner.
        /// Both pairs follow the same getter pattern as the rest of the class.
        /// </summary>
        public static string NX0125_En_NX0410_ActivarReleInterno {
            get {
                return ResourceManager.GetString("NX0125_En_NX0410_ActivarReleInterno", resourceCulture);
            }
        }
        
        public static string NX0125_En_NX0410_ActivarReleInterno_D {
            get {
                return ResourceManager.GetString("NX0125_En_NX0410_ActivarReleInterno_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, this getter runs the lookup on each read, so code that reads
        /// it in a loop repeats the lookup each time.
        /// </summary>
        public static string NX0126_En_NX0410_InvertirPolaridadSalida {
            get {
                return ResourceManager.GetString("NX0126_En_NX0410_InvertirPolaridadSalida", resourceCulture);
            }
        }
        
        public static string NX0126_En_NX0410_InvertirPolaridadSalida_D {
            get {
                return ResourceManager.GetString("NX0126_En_NX0410_InvertirPolaridadSalida_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this class, this _D key has no partner without the suffix. Code expecting both halves
        /// of a pair finds only this one, so adding the other half means adding a new property and
        /// a matching resource entry.
        /// </summary>
        public static string NX0340_En_NX0410_3ControlAccesosSecundario_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_3ControlAccesosSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Most NX0340_En_NX0410 keys come in pairs, but not all. AperturaPorLlamada here and
        /// NumeroPulsosSecundario further on have no _D partner.
        /// </summary>
        public static string NX0340_En_NX0410_AperturaPorLlamada {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_AperturaPorLlamada", resourceCulture);
            }
        }
        
        /// <summary>
        /// CalendarioAperturaSecundario is one of several suffixes repeated under NX0346 and NX0361
        /// below. Each prefixed name is its own key, so each entry must be kept up to date
        /// separately.
        /// </summary>
        public static string NX0340_En_NX0410_CalendarioAperturaSecundario {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_CalendarioAperturaSecundario", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_CalendarioAperturaSecundario_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_CalendarioAperturaSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DuracionPulsoOFFSecundario and DuracionPulsoONSecundario keys differ only by OFF
        /// versus ON. Keep the letters in each literal exactly as written, so each getter keeps
        /// reading its own entry and not the other's.
        /// </summary>
        public static string NX0340_En_NX0410_DuracionPulsoOFFSecundario {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_DuracionPulsoOFFSecundario", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_DuracionPulsoOFFSecundario_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_DuracionPulsoOFFSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// In text order, ON sorts after OFF because the first difference is the second letter, and
        /// 'N' comes after 'F'. That is why this pair follows the OFF pair.
        /// </summary>
        public static string NX0340_En_NX0410_DuracionPulsoONSecundario {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_DuracionPulsoONSecundario", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_DuracionPulsoONSecundario_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_DuracionPulsoONSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// NSerieModuloESSecundario is repeated under NX0361 without a _D partner, while here it
        /// has one. The two prefixes don't share entries.
        /// </summary>
        public static string NX0340_En_NX0410_NSerieModuloESSecundario {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_NSerieModuloESSecundario", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_NSerieModuloESSecundario_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_NSerieModuloESSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// NumeroPulsosSecundario has no _D partner under this prefix, unlike the keys around it. A
        /// caller that builds a label and its _D text from one suffix has no second property to use
        /// here.
        /// </summary>
        public static string NX0340_En_NX0410_NumeroPulsosSecundario {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_NumeroPulsosSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// PuntoAccesoLlamada, PuntoAccesoPrincipal and PuntoAccesoSecundario form three parallel
        /// keys. Each has a _D entry, and they appear in that order because Llamada, Principal and
        /// Secundario sort that way as text.
        /// </summary>
        public static string NX0340_En_NX0410_PuntoAccesoLlamada {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_PuntoAccesoLlamada", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_PuntoAccesoLlamada_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_PuntoAccesoLlamada_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Principal key sits between the Llamada and Secundario keys because 'L' &lt; 'P' &lt;
        /// 'S'. Keeping that order for new keys keeps the list easy to scan.
        /// </summary>
        public static string NX0340_En_NX0410_PuntoAccesoPrincipal {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_PuntoAccesoPrincipal", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_PuntoAccesoPrincipal_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_PuntoAccesoPrincipal_D", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_PuntoAccesoSecundario {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_PuntoAccesoSecundario", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_PuntoAccesoSecundario_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_PuntoAccesoSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// SalidaModuloCASecundario also appears under NX0120_En_NX0410 above and under NX0346 and
        /// NX0361 below. That makes four separate keys for the same suffix.
        /// </summary>
        public static string NX0340_En_NX0410_SalidaModuloCASecundario {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_SalidaModuloCASecundario", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_SalidaModuloCASecundario_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_SalidaModuloCASecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Usar keys match the three PuntoAcceso keys above one for one, each with its own _D
        /// entry. That gives six properties for the Llamada, Principal and Secundario variants.
        /// </summary>
        public static string NX0340_En_NX0410_UsarPuntoAccesoLlamada {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_UsarPuntoAccesoLlamada", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_UsarPuntoAccesoLlamada_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_UsarPuntoAccesoLlamada_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Principal variant exists under this prefix only. NX0120_En_NX0410 and NX0361 each
        /// define just the Secundario form of the Usar key.
        /// </summary>
        public static string NX0340_En_NX0410_UsarPuntoAccesoPrincipal {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_UsarPuntoAccesoPrincipal", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_UsarPuntoAccesoPrincipal_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_UsarPuntoAccesoPrincipal_D", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_UsarPuntoAccesoSecundario {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_UsarPuntoAccesoSecundario", resourceCulture);
            }
        }
        
        public static string NX0340_En_NX0410_UsarPuntoAccesoSecundario_D {
            get {
                return ResourceManager.GetString("NX0340_En_NX0410_UsarPuntoAccesoSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NX0346 group starts here. None of its keys in this class has a _D partner, so each
        /// property returns a single text with no paired entry.
        /// </summary>
        public static string NX0346_AccesoPorCodigoPrincipal {
            get {
                return ResourceManager.GetString("NX0346_AccesoPorCodigoPrincipal", resourceCulture);
            }
        }
        
        /// <summary>
        /// AccesoPorCodigoPrincipal and AccesoPorCodigoSecundario follow the same Principal and
        /// Secundario split as the CodigoApertura keys further down. Each of the four is a separate
        /// entry.
        /// </summary>
        public static string NX0346_AccesoPorCodigoSecundario {
            get {
                return ResourceManager.GetString("NX0346_AccesoPorCodigoSecundario", resourceCulture);
            }
        }
        
        public static string NX0346_AccesoPorLlamadaPerdida {
            get {
                return ResourceManager.GetString("NX0346_AccesoPorLlamadaPerdida", resourceCulture);
            }
        }
        
        /// <summary>
        /// AccesosPorTarjetero sorts after AccesoPorLlamadaPerdida. Both start with "Acceso"; after
        /// that, 'P' (code 0x50) is less than 's' (code 0x73), so the key with "AccesoP" comes
        /// first.
        /// </summary>
        public static string NX0346_AccesosPorTarjetero {
            get {
                return ResourceManager.GetString("NX0346_AccesosPorTarjetero", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three ActivarReleInterno keys here use Llamada, Principal and Secundario endings.
        /// They are separate from the single NX0125_En_NX0410_ActivarReleInterno key above, which
        /// has no ending.
        /// </summary>
        public static string NX0346_ActivarReleInternoLlamada {
            get {
                return ResourceManager.GetString("NX0346_ActivarReleInternoLlamada", resourceCulture);
            }
        }
        
        public static string NX0346_ActivarReleInternoPrincipal {
            get {
                return ResourceManager.GetString("NX0346_ActivarReleInternoPrincipal", resourceCulture);
            }
        }
        
        public static string NX0346_ActivarReleInternoSecundario {
            get {
                return ResourceManager.GetString("NX0346_ActivarReleInternoSecundario", resourceCulture);
            }
        }
        
        public static string NX0346_AperturaPorLlamada {
            get {
                return ResourceManager.GetString("NX0346_AperturaPorLlamada", resourceCulture);
            }
        }
        
        /// <summary>
        /// This CalendarioAperturaSecundario key has no _D partner, whereas the NX0340_En_NX0410
        /// key with the same suffix has one.
        /// </summary>
        public static string NX0346_CalendarioAperturaSecundario {
            get {
                return ResourceManager.GetString("NX0346_CalendarioAperturaSecundario", resourceCulture);
            }
        }
        
        public static string NX0346_CodigoAperturaPrincipal {
            get {
                return ResourceManager.GetString("NX0346_CodigoAperturaPrincipal", resourceCulture);
            }
        }
        
        public static string NX0346_CodigoAperturaSecundario {
            get {
                return ResourceManager.GetString("NX0346_CodigoAperturaSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// CodigoSoloPorDigitos sorts after CodigoAperturaSecundario because 'S' follows 'A' at the
        /// first letter where they differ.
        /// </summary>
        public static string NX0346_CodigoSoloPorDigitos {
            get {
                return ResourceManager.GetString("NX0346_CodigoSoloPorDigitos", resourceCulture);
            }
        }
        
        public static string NX0346_DuracionPulsoOFFSecundario {
            get {
                return ResourceManager.GetString("NX0346_DuracionPulsoOFFSecundario", resourceCulture);
            }
        }
        
        public static string NX0346_DuracionPulsoONSecundario {
            get {
                return ResourceManager.GetString("NX0346_DuracionPulsoONSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Falta keys are single entries. Like the rest of this group, each getter passes
        /// back exactly what the lookup returns for that key.
        /// </summary>
        public static string NX0346_FaltaNumeroSerieModuloSalida {
            get {
                return ResourceManager.GetString("NX0346_FaltaNumeroSerieModuloSalida", resourceCulture);
            }
        }
        
        public static string NX0346_FaltaPuntoAcceso {
            get {
                return ResourceManager.GetString("NX0346_FaltaPuntoAcceso", resourceCulture);
            }
        }
        
        public static string NX0346_FaltaSalidaActivar {
            get {
                return ResourceManager.GetString("NX0346_FaltaSalidaActivar", resourceCulture);
            }
        }
        
        /// <summary>
        /// HoraInicioDia and HoraInicioNoche are a Dia and Noche pair, matching the TelefonoDia and
        /// TelefonoNoche keys further down.
        /// </summary>
        public static string NX0346_HoraInicioDia {
            get {
                return ResourceManager.GetString("NX0346_HoraInicioDia", resourceCulture);
            }
        }
        
        public static string NX0346_HoraInicioNoche {
            get {
                return ResourceManager.GetString("NX0346_HoraInicioNoche", resourceCulture);
            }
        }
        
        /// <summary>
        /// NumeroCicloMayorCero uses Ciclo and NumeroCiclosVacio uses Ciclos. The keys are literal
        /// strings, so each literal must stay exactly as the stored entry name is spelled.
        /// </summary>
        public static string NX0346_NumeroCicloMayorCero {
            get {
                return ResourceManager.GetString("NX0346_NumeroCicloMayorCero", resourceCulture);
            }
        }
        
        public static string NX0346_NumeroCiclosVacio {
            get {
                return ResourceManager.GetString("NX0346_NumeroCiclosVacio", resourceCulture);
            }
        }
        
        public static string NX0346_NumeroPulsosSecundario {
            get {
                return ResourceManager.GetString("NX0346_NumeroPulsosSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SegundosActivo and SegundosDesactivo keys each come in a Cero and a Maximo form,
        /// which makes four separate entries. The Activo keys sort first because 'A' comes before
        /// 'D'.
        /// </summary>
        public static string NX0346_NumeroSegundosActivoCero {
            get {
                return ResourceManager.GetString("NX0346_NumeroSegundosActivoCero", resourceCulture);
            }
        }
        
        public static string NX0346_NumeroSegundosActivoMaximo {
            get {
                return ResourceManager.GetString("NX0346_NumeroSegundosActivoMaximo", resourceCulture);
            }
        }
        
        public static string NX0346_NumeroSegundosDesactivoCero {
            get {
                return ResourceManager.GetString("NX0346_NumeroSegundosDesactivoCero", resourceCulture);
            }
        }
        
        public static string NX0346_NumeroSegundosDesactivoMaximo {
            get {
                return ResourceManager.GetString("NX0346_NumeroSegundosDesactivoMaximo", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the third SalidaModuloCASecundario key in the file, after the NX0120_En_NX0410
        /// and NX0340_En_NX0410 ones. It has no _D partner under this prefix.
        /// </summary>
        public static string NX0346_SalidaModuloCASecundario {
            get {
                return ResourceManager.GetString("NX0346_SalidaModuloCASecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each Telefono key has a sibling ending in Vacio. The sibling is a separate entry fetched
        /// by its own lookup, so the two texts are independent.
        /// </summary>
        public static string NX0346_TelefonoDia {
            get {
                return ResourceManager.GetString("NX0346_TelefonoDia", resourceCulture);
            }
        }
        
        public static string NX0346_TelefonoDiaVacio {
            get {
                return ResourceManager.GetString("NX0346_TelefonoDiaVacio", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Noche keys mirror the Dia keys just above, with TelefonoNoche and TelefonoNocheVacio
        /// as the two separate entries.
        /// </summary>
        public static string NX0346_TelefonoNoche {
            get {
                return ResourceManager.GetString("NX0346_TelefonoNoche", resourceCulture);
            }
        }
        
        public static string NX0346_TelefonoNocheVacio {
            get {
                return ResourceManager.GetString("NX0346_TelefonoNocheVacio", resourceCulture);
            }
        }
        
        /// <summary>
        /// With NX0360 the pattern of a key followed by its _D partner returns, except for
        /// NX0360_NSerie, which stands alone.
        /// </summary>
        public static string NX0360_ActivarLuzAuxiliar {
            get {
                return ResourceManager.GetString("NX0360_ActivarLuzAuxiliar", resourceCulture);
            }
        }
        
        public static string NX0360_ActivarLuzAuxiliar_D {
            get {
                return ResourceManager.GetString("NX0360_ActivarLuzAuxiliar_D", resourceCulture);
            }
        }
        
        public static string NX0360_EntradaBypass {
            get {
                return ResourceManager.GetString("NX0360_EntradaBypass", resourceCulture);
            }
        }
        
        public static string NX0360_EntradaBypass_D {
            get {
                return ResourceManager.GetString("NX0360_EntradaBypass_D", resourceCulture);
            }
        }
        
        public static string NX0360_EntradaSensorPuerta {
            get {
                return ResourceManager.GetString("NX0360_EntradaSensorPuerta", resourceCulture);
            }
        }
        
        public static string NX0360_EntradaSensorPuerta_D {
            get {
                return ResourceManager.GetString("NX0360_EntradaSensorPuerta_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// NX0360_NSerie has no _D entry. NX0362_NSerie further down is a different key with the
        /// same suffix and its own text.
        /// </summary>
        public static string NX0360_NSerie {
            get {
                return ResourceManager.GetString("NX0360_NSerie", resourceCulture);
            }
        }
        
        public static string NX0360_SalidaLuzAuxiliar {
            get {
                return ResourceManager.GetString("NX0360_SalidaLuzAuxiliar", resourceCulture);
            }
        }
        
        public static string NX0360_SalidaLuzAuxiliar_D {
            get {
                return ResourceManager.GetString("NX0360_SalidaLuzAuxiliar_D", resourceCulture);
            }
        }
        
        public static string NX0360_SegundosBypass {
            get {
                return ResourceManager.GetString("NX0360_SegundosBypass", resourceCulture);
            }
        }
        
        public static string NX0360_SegundosBypass_D {
            get {
                return ResourceManager.GetString("NX0360_SegundosBypass_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// UtilizarBypass and UtilizarSensorPuerta pair with EntradaBypass and EntradaSensorPuerta
        /// above. All four are separate keys, each with a _D entry.
        /// </summary>
        public static string NX0360_UtilizarBypass {
            get {
                return ResourceManager.GetString("NX0360_UtilizarBypass", resourceCulture);
            }
        }
        
        public static string NX0360_UtilizarBypass_D {
            get {
                return ResourceManager.GetString("NX0360_UtilizarBypass_D", resourceCulture);
            }
        }
        
        public static string NX0360_UtilizarSensorPuerta {
            get {
                return ResourceManager.GetString("NX0360_UtilizarSensorPuerta", resourceCulture);
            }
        }
        
        public static string NX0360_UtilizarSensorPuerta_D {
            get {
                return ResourceManager.GetString("NX0360_UtilizarSensorPuerta_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// In the NX0361 group, the keys up to SalidaModuloCASecundario have no _D partner. From
        /// SegundosComprobacion through TipoApertura each key has one, and
        /// UsarPuntoAccesoSecundario at the end stands alone again.
        /// </summary>
        public static string NX0361_CalendarioAperturaSecundario {
            get {
                return ResourceManager.GetString("NX0361_CalendarioAperturaSecundario", resourceCulture);
            }
        }
        
        public static string NX0361_DuracionPulsoOFFSecundario {
            get {
                return ResourceManager.GetString("NX0361_DuracionPulsoOFFSecundario", resourceCulture);
            }
        }
        
        public static string NX0361_DuracionPulsoONSecundario {
            get {
                return ResourceManager.GetString("NX0361_DuracionPulsoONSecundario", resourceCulture);
            }
        }
        
        public static string NX0361_NSerieModuloESSecundario {
            get {
                return ResourceManager.GetString("NX0361_NSerieModuloESSecundario", resourceCulture);
            }
        }
        
        public static string NX0361_NumeroPulsosSecundario {
            get {
                return ResourceManager.GetString("NX0361_NumeroPulsosSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// NX0361_PuntoAcceso has no Principal or Secundario ending, unlike the NX0340_En_NX0410
        /// keys. It is followed here by the separate PuntoAccesoSecundario key.
        /// </summary>
        public static string NX0361_PuntoAcceso {
            get {
                return ResourceManager.GetString("NX0361_PuntoAcceso", resourceCulture);
            }
        }
        
        public static string NX0361_PuntoAccesoSecundario {
            get {
                return ResourceManager.GetString("NX0361_PuntoAccesoSecundario", resourceCulture);
            }
        }
        
        public static string NX0361_SalidaModuloCASecundario {
            get {
                return ResourceManager.GetString("NX0361_SalidaModuloCASecundario", resourceCulture);
            }
        }
        
        public static string NX0361_SegundosComprobacion {
            get {
                return ResourceManager.GetString("NX0361_SegundosComprobacion", resourceCulture);
            }
        }
        
        public static string NX0361_SegundosComprobacion_D {
            get {
                return ResourceManager.GetString("NX0361_SegundosComprobacion_D", resourceCulture);
            }
        }
        
        public static string NX0361_SegundosEntreApertura {
            get {
                return ResourceManager.GetString("NX0361_SegundosEntreApertura", resourceCulture);
            }
        }
        
        public static string NX0361_SegundosEntreApertura_D {
            get {
                return ResourceManager.GetString("NX0361_SegundosEntreApertura_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// SegundosMaximo sorts before SegundosMinimo because at the first letter where they
        /// differ, 'a' comes before 'i'.
        /// </summary>
        public static string NX0361_SegundosMaximo {
            get {
                return ResourceManager.GetString("NX0361_SegundosMaximo", resourceCulture);
            }
        }
        
        public static string NX0361_SegundosMaximo_D {
            get {
                return ResourceManager.GetString("NX0361_SegundosMaximo_D", resourceCulture);
            }
        }
        
        public static string NX0361_SegundosMinimo {
            get {
                return ResourceManager.GetString("NX0361_SegundosMinimo", resourceCulture);
            }
        }
        
        public static string NX0361_SegundosMinimo_D {
            get {
                return ResourceManager.GetString("NX0361_SegundosMinimo_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// SegundosPulsacion and its _D partner come after the Minimo keys in text order, since 'P'
        /// follows 'M'.
        /// </summary>
        public static string NX0361_SegundosPulsacion {
            get {
                return ResourceManager.GetString("NX0361_SegundosPulsacion", resourceCulture);
            }
        }
        
        public static string NX0361_SegundosPulsacion_D {
            get {
                return ResourceManager.GetString("NX0361_SegundosPulsacion_D", resourceCulture);
            }
        }
        
        public static string NX0361_TipoApertura {
            get {
                return ResourceManager.GetString("NX0361_TipoApertura", resourceCulture);
            }
        }
        
        public static string NX0361_TipoApertura_D {
            get {
                return ResourceManager.GetString("NX0361_TipoApertura_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// This UsarPuntoAccesoSecundario key has no _D partner, unlike the NX0120_En_NX0410 and
        /// NX0340_En_NX0410 keys with the same suffix.
        /// </summary>
        public static string NX0361_UsarPuntoAccesoSecundario {
            get {
                return ResourceManager.GetString("NX0361_UsarPuntoAccesoSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// NX0362_NSerie and NX0381_ExportarFichero are the only keys with their prefixes in this
        /// class, and neither has a _D entry.
        /// </summary>
        public static string NX0362_NSerie {
            get {
                return ResourceManager.GetString("NX0362_NSerie", resourceCulture);
            }
        }
        
        public static string NX0381_ExportarFichero {
            get {
                return ResourceManager.GetString("NX0381_ExportarFichero", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NX0390 keys come in pairs with _D entries, except UsarConexionIP, which stands
        /// alone.
        /// </summary>
        public static string NX0390_HabilitarMarcacionTelefonia {
            get {
                return ResourceManager.GetString("NX0390_HabilitarMarcacionTelefonia", resourceCulture);
            }
        }
        
        public static string NX0390_HabilitarMarcacionTelefonia_D {
            get {
                return ResourceManager.GetString("NX0390_HabilitarMarcacionTelefonia_D", resourceCulture);
            }
        }
        
        public static string NX0390_HabilitarMenuMegafonia {
            get {
                return ResourceManager.GetString("NX0390_HabilitarMenuMegafonia", resourceCulture);
            }
        }
        
        public static string NX0390_HabilitarMenuMegafonia_D {
            get {
                return ResourceManager.GetString("NX0390_HabilitarMenuMegafonia_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// NX0390_SoloInicioTarjeta has a _D partner, but NX0392_SoloInicioTarjeta below does not.
        /// They are separate keys, so their texts can differ.
        /// </summary>
        public static string NX0390_SoloInicioTarjeta {
            get {
                return ResourceManager.GetString("NX0390_SoloInicioTarjeta", resourceCulture);
            }
        }
        
        public static string NX0390_SoloInicioTarjeta_D {
            get {
                return ResourceManager.GetString("NX0390_SoloInicioTarjeta_D", resourceCulture);
            }
        }
        
        public static string NX0390_UsarConexionIP {
            get {
                return ResourceManager.GetString("NX0390_UsarConexionIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three NX0392 keys are single entries with no _D partner.
        /// </summary>
        public static string NX0392_AlarmasSinAudio {
            get {
                return ResourceManager.GetString("NX0392_AlarmasSinAudio", resourceCulture);
            }
        }
        
        public static string NX0392_AtenuarLedRojo {
            get {
                return ResourceManager.GetString("NX0392_AtenuarLedRojo", resourceCulture);
            }
        }
        
        public static string NX0392_SoloInicioTarjeta {
            get {
                return ResourceManager.GetString("NX0392_SoloInicioTarjeta", resourceCulture);
            }
        }
        
        /// <summary>
        /// NX0410 keys all come in pairs. Each _D getter is a separate lookup, so asking for a
        /// label and its _D text costs two lookups.
        /// </summary>
        public static string NX0410_DireccionIP {
            get {
                return ResourceManager.GetString("NX0410_DireccionIP", resourceCulture);
            }
        }
        
        public static string NX0410_DireccionIP_D {
            get {
                return ResourceManager.GetString("NX0410_DireccionIP_D", resourceCulture);
            }
        }
        
        public static string NX0410_Gateway {
            get {
                return ResourceManager.GetString("NX0410_Gateway", resourceCulture);
            }
        }
        
        public static string NX0410_Gateway_D {
            get {
                return ResourceManager.GetString("NX0410_Gateway_D", resourceCulture);
            }
        }
        
        public static string NX0410_MascaraRed {
            get {
                return ResourceManager.GetString("NX0410_MascaraRed", resourceCulture);
            }
        }
        
        public static string NX0410_MascaraRed_D {
            get {
                return ResourceManager.GetString("NX0410_MascaraRed_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// TipoDeBus1 to TipoDeBus4 are four fixed keys, each with a _D partner. Nothing here turns
        /// a bus number into a key, so a caller must name the property for that number, and a fifth
        /// bus needs two new properties and entries.
        /// </summary>
        public static string NX0410_TipoDeBus1 {
            get {
                return ResourceManager.GetString("NX0410_TipoDeBus1", resourceCulture);
            }
        }
        
        public static string NX0410_TipoDeBus1_D {
            get {
                return ResourceManager.GetString("NX0410_TipoDeBus1_D", resourceCulture);
            }
        }
        
        public static string NX0410_TipoDeBus2 {
            get {
                return ResourceManager.GetString("NX0410_TipoDeBus2", resourceCulture);
            }
        }
        
        public static string NX0410_TipoDeBus2_D {
            get {
                return ResourceManager.GetString("NX0410_TipoDeBus2_D", resourceCulture);
            }
        }
        
        public static string NX0410_TipoDeBus3 {
            get {
                return ResourceManager.GetString("NX0410_TipoDeBus3", resourceCulture);
            }
        }
        
        public static string NX0410_TipoDeBus3_D {
            get {
                return ResourceManager.GetString("NX0410_TipoDeBus3_D", resourceCulture);
            }
        }
        
        public static string NX0410_TipoDeBus4 {
            get {
                return ResourceManager.GetString("NX0410_TipoDeBus4", resourceCulture);
            }
        }
        
        public static string NX0410_TipoDeBus4_D {
            get {
                return ResourceManager.GetString("NX0410_TipoDeBus4_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// VersionFW and its _D partner end the NX0410 group and are looked up like every other
        /// key.
        /// </summary>
        public static string NX0410_VersionFW {
            get {
                return ResourceManager.GetString("NX0410_VersionFW", resourceCulture);
            }
        }
        
        public static string NX0410_VersionFW_D {
            get {
                return ResourceManager.GetString("NX0410_VersionFW_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The accented ó is part of the key itself. The literal must use the same characters, in
        /// the same Unicode form, as the stored entry name, because a precomposed ó and an o
        /// followed by a combining accent look alike but are different strings.
        /// </summary>
        public static string NX0418_AbrirSesiónPIN {
            get {
                return ResourceManager.GetString("NX0418_AbrirSesiónPIN", resourceCulture);
            }
        }
        
        public static string NX0418_AbrirSesiónPIN_D {
            get {
                return ResourceManager.GetString("NX0418_AbrirSesiónPIN_D", resourceCulture);
            }
        }
        
        public static string NX0418_AbrirSesiónRFID {
            get {
                return ResourceManager.GetString("NX0418_AbrirSesiónRFID", resourceCulture);
            }
        }
        
        public static string NX0418_AbrirSesiónRFID_D {
            get {
                return ResourceManager.GetString("NX0418_AbrirSesiónRFID_D", resourceCulture);
            }
        }
        
        public static string NX0418_AccesoMenuCalibracion {
            get {
                return ResourceManager.GetString("NX0418_AccesoMenuCalibracion", resourceCulture);
            }
        }
        
        public static string NX0418_AccesoMenuCalibracion_D {
            get {
                return ResourceManager.GetString("NX0418_AccesoMenuCalibracion_D", resourceCulture);
            }
        }
        
        public static string NX0418_AccesoMenuConfiguracion {
            get {
                return ResourceManager.GetString("NX0418_AccesoMenuConfiguracion", resourceCulture);
            }
        }
        
        public static string NX0418_AccesoMenuConfiguracion_D {
            get {
                return ResourceManager.GetString("NX0418_AccesoMenuConfiguracion_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has two accented letters, ú and á. Both must match the stored entry name
        /// exactly, and the identifier uses the same letters.
        /// </summary>
        public static string NX0418_AccesoMenúNotificacionesAcústicas {
            get {
                return ResourceManager.GetString("NX0418_AccesoMenúNotificacionesAcústicas", resourceCulture);
            }
        }
        
        public static string NX0418_AccesoMenúNotificacionesAcústicas_D {
            get {
                return ResourceManager.GetString("NX0418_AccesoMenúNotificacionesAcústicas_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal repeats the identifier letter for letter. Renaming the identifier alone
        /// doesn't change the entry read, and changing the literal alone needs an entry with the
        /// new name.
        /// </summary>
        public static string NX0418_ActivarNotificacinoAlarmasConRedisparo {
            get {
                return ResourceManager.GetString("NX0418_ActivarNotificacinoAlarmasConRedisparo", resourceCulture);
            }
        }
        
        public static string NX0418_ActivarNotificacinoAlarmasConRedisparo_D {
            get {
                return ResourceManager.GetString("NX0418_ActivarNotificacinoAlarmasConRedisparo_D", resourceCulture);
            }
        }
        
        public static string NX0418_AnularCapturaConsola {
            get {
                return ResourceManager.GetString("NX0418_AnularCapturaConsola", resourceCulture);
            }
        }
        
        public static string NX0418_AnularCapturaConsola_D {
            get {
                return ResourceManager.GetString("NX0418_AnularCapturaConsola_D", resourceCulture);
            }
        }
        
        public static string NX0418_BipPaging {
            get {
                return ResourceManager.GetString("NX0418_BipPaging", resourceCulture);
            }
        }
        
        public static string NX0418_BipPaging_D {
            get {
                return ResourceManager.GetString("NX0418_BipPaging_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ten CanalMulticast keys are sorted as text, so CanalMulticast1 comes first, then
        /// CanalMulticast10 (longer but the same up to its end), then CanalMulticast2. After the
        /// first digit, '1' is less than '2'.
        /// </summary>
        public static string NX0418_CanalMulticast1 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast1", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast1_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast1_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// CanalMulticast10 sits here because of that text order. An eleventh channel key would
        /// also sort between 10 and 2, not after 9.
        /// </summary>
        public static string NX0418_CanalMulticast10 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast10", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast10_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast10_D", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast2 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast2", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast2_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast2_D", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast3 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast3", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast3_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast3_D", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast4 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast4", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast4_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast4_D", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast5 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast5", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast5_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast5_D", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast6 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast6", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast6_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast6_D", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast7 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast7", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast7_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast7_D", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast8 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast8", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast8_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast8_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// CanalMulticast9 is the last channel key in text order, because '9' is the highest first
        /// digit among the channel numbers.
        /// </summary>
        public static string NX0418_CanalMulticast9 {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast9", resourceCulture);
            }
        }
        
        public static string NX0418_CanalMulticast9_D {
            get {
                return ResourceManager.GetString("NX0418_CanalMulticast9_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// CanceladorEco is a pair like the rest of NX0418. Its _D entry follows directly.
        /// </summary>
        public static string NX0418_CanceladorEco {
            get {
                return ResourceManager.GetString("NX0418_CanceladorEco", resourceCulture);
            }
        }
        
        public static string NX0418_CanceladorEco_D {
            get {
                return ResourceManager.GetString("NX0418_CanceladorEco_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each CancelarAlarma name comes in a plain form and an AlColgar form, and each form has
        /// its own _D entry. That gives four properties per alarm name for Ayuda and Banyo.
        /// </summary>
        public static string NX0418_CancelarAlarmaAyuda {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaAyuda", resourceCulture);
            }
        }
        
        public static string NX0418_CancelarAlarmaAyuda_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaAyuda_D", resourceCulture);
            }
        }
        
        public static string NX0418_CancelarAlarmaAyudaAlColgar {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaAyudaAlColgar", resourceCulture);
            }
        }
        
        public static string NX0418_CancelarAlarmaAyudaAlColgar_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaAyudaAlColgar_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Banyo keys repeat the four-entry layout of the Ayuda keys above. None of the eight
        /// entries shares text with another through this class.
        /// </summary>
        public static string NX0418_CancelarAlarmaBanyo {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaBanyo", resourceCulture);
            }
        }
        
        public static string NX0418_CancelarAlarmaBanyo_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaBanyo_D", resourceCulture);
            }
        }
        
        public static string NX0418_CancelarAlarmaBanyoAlColgar {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaBanyoAlColgar", resourceCulture);
            }
        }
        
        public static string NX0418_CancelarAlarmaBanyoAlColgar_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaBanyoAlColgar_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// CancelarAlarmaMedico is the last key and has no _D or AlColgar partner in this class,
        /// unlike the Ayuda and Banyo keys just above.
        /// </summary>
        public static string NX0418_CancelarAlarmaMedico {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaMedico", resourceCulture);
            }
        }
    }
}
