/*
 * Defines the numeric ids and display texts for device types, action-origin events,
 * action-destination commands, percentages, action modes, polarities, zones, alarm types and bus
 * positions, and builds lists of text/id pairs from them. Every list property builds a new
 * List<ParCombo> on each get and reads the static fields at that moment. A caller can therefore
 * change its copy, and the next get still returns the full set. The per-device origin and
 * destination lists narrow events and commands to one device type, while ListaDestinoTodasAcciones
 * joins every destination group. All fields are public static and writable, so an assignment
 * anywhere changes every list built afterwards.
 */
using System.Collections.Generic;
using PelveBex;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Clase que define las constantes referentes a tipo de elemento. 
    /// </summary>
    public class ElementosTipo
    {
        /// <summary>
        /// Device type ids run from 0 to 8 with no gaps. They are declared in a different order
        /// from the names below, so look a type up by its Id field and never by its position. No
        /// field initializer here reads another field, so the textual order of static
        /// initialization does not affect any value.
        /// </summary>
        public static int IdTerminal = 0;
        public static int IdNX0030 = 1;
        public static int IdNX0125 = 2;
        public static int IdNX0126 = 3;
        public static int IdNX0034 = 4;
        public static int IdNX0390 = 5;
        public static int IdNX0120 = 6;
        public static int IdNX0171 = 7;
        public static int IdNX0173 = 8;

        /// <summary>
        /// Each device type's display text is the same as its identifier. The lists below pass it
        /// as the first ParCombo argument, with the matching IdX value second.
        /// </summary>
        public static string Terminal = "Terminal";
        public static string NX0030 = "NX0030";
        public static string NX0034 = "NX0034";
        public static string NX0120 = "NX0120";
        public static string NX0125 = "NX0125";
        public static string NX0126 = "NX0126";
        public static string NX0390 = "NX0390";
        public static string NX0171 = "NX0171";
        public static string NX0173 = "NX0173";

        #region PROPIEDADES DINÁMICAS PARA COMBOS
        /// <summary>
        /// Returns all nine device types in a fixed order, and the list index is not the id. For
        /// example, index 2 holds NX0034 with id 4, and index 3 holds NX0120 with id 6. A selected
        /// entry must be mapped back through its id. Because a fresh list is built on each read,
        /// editing the returned list never affects other callers.
        /// </summary>
        public static List<ParCombo> ListaCompletaTiposDispositivos
        {
            get	{ 
				return new List<ParCombo>  
                {
                    new ParCombo(Terminal, IdTerminal),
                    new ParCombo(NX0030, IdNX0030),
                    new ParCombo(NX0034, IdNX0034),
                    new ParCombo(NX0120, IdNX0120),
                    new ParCombo(NX0125, IdNX0125),
                    new ParCombo(NX0126, IdNX0126),
                    new ParCombo(NX0390, IdNX0390),
                    new ParCombo(NX0171, IdNX0171),
                    new ParCombo(NX0173, IdNX0173)
                };
            }
        }


        /// <summary>
        /// Lists the seven device types that can act as an action origin: the full set minus NX0171
        /// and NX0173. The ListaEventosOrigenAccion* properties below cover exactly these seven
        /// types, so adding a type here needs a matching event list.
        /// </summary>
        public static List<ParCombo> ListaTiposDispositivosOrigenAccion
        {
            get
            {
                return new List<ParCombo> 
                {
                  new ParCombo(Terminal, IdTerminal),
                  new ParCombo(NX0030, IdNX0030),
                  new ParCombo(NX0034, IdNX0034),
                  new ParCombo(NX0120, IdNX0120),
                  new ParCombo(NX0125, IdNX0125),
                  new ParCombo(NX0126, IdNX0126),
                  new ParCombo(NX0390, IdNX0390)
                };
            }

        }



        /// <summary>
        /// Lists the eight device types that can receive an action: the full set minus NX0120. The
        /// ListaDestinoAccion* properties below cover exactly these eight types, so adding a type
        /// here needs a matching destination list.
        /// </summary>
        public static List<ParCombo> ListaTiposDispositivosDestinoAccion
        {
            get
            {
                return new List<ParCombo> 
                {
                  new ParCombo(Terminal, IdTerminal),
                  new ParCombo(NX0030, IdNX0030),
                  new ParCombo(NX0034, IdNX0034),
                  new ParCombo(NX0125, IdNX0125),
                  new ParCombo(NX0126, IdNX0126),
                  new ParCombo(NX0390, IdNX0390),
                  new ParCombo(NX0171, IdNX0171),
                  new ParCombo(NX0173, IdNX0173)
                };
            }
        }

        #endregion

        #region ACCIONES

        #region EVENTOS-ORIGEN-ACCIÓN

        /// <summary>
        /// Alarm event ids used as action origins. Each zone-wide variant equals its single-alarm
        /// id plus 20480: 4097 + 20480 = 24577 for fired, 4098 + 20480 = 24578 for attended, and
        /// 4101 + 20480 = 24581 for accepted.
        /// </summary>
        public static int IdAlarmaDisparada = 4097;   
        public static int IdAlarmaAtendida = 4098;    
        public static int IdAlarmaAceptada = 4101;    
        /// <summary>
        /// These three zone ids are reused further down: 24578 is also IdAtenderTodasZonas in the
        /// destination section. An id alone therefore does not tell origin from destination; the
        /// list it was taken from does.
        /// </summary>
        public static int IdAlarmaDisparadaZonas = 24577;
        public static int IdAlarmaAtendidaZonas = 24578;
        public static int IdAlarmaAceptadaZonas = 24581;

        /// <summary>
        /// Ring start and end are consecutive ids, 4099 and 4100, and sit between the fired and
        /// attended alarm ids in numeric order.
        /// </summary>
        public static int IdInicioRing = 4099;
        public static int IdFinRing = 4100;
        /// <summary>
        /// Per-device presence ids are small numbers, 79 to 84. Each end id equals its start id
        /// plus 3, for example medical start 79 and end 82.
        /// </summary>
        public static int IdInicioPresenciaMedico = 79;
        public static int IdInicioPresenciaEnfermera = 80;
        public static int IdInicioPresenciaLimpieza = 81;
        public static int IdFinPresenciaMedico = 82;
        public static int IdFinPresenciaEnfermera = 83;
        public static int IdFinPresenciaLimpieza = 84;
        /// <summary>
        /// Zone-wide presence ids. Each end id equals its start id plus 16: medical 393412 to
        /// 393428, nursing 393410 to 393426, cleaning 393409 to 393425. Numeric order runs
        /// cleaning, nursing, medical, which is the reverse of the declaration order.
        /// </summary>
        public static int IdInicioPresenciaMedicoZonas = 393412;
        public static int IdInicioPresenciaEnfermeraZonas = 393410;
        public static int IdInicioPresenciaLimpiezaZonas = 393409;
        public static int IdFinPresenciaMedicoZonas = 393428;
        public static int IdFinPresenciaEnfermeraZonas = 393426;
        public static int IdFinPresenciaLimpiezaZonas = 393425;

        /// <summary>
        /// Card, call, night-mode and button event ids. The end call id 4105 sits above the start
        /// call id 4104, and hang-up is 4103, so the numeric order does not follow the order of the
        /// list texts.
        /// </summary>
        public static int IdTarjetaLeida = 4102;
        public static int IdColgarLlamada = 4103;
        public static int IdIniciarLlamada = 4104;
        public static int IdFinLlamada = 4105;
        public static int IdInicioModoNoche = 4110;
        public static int IdFinModoNoche = 4111;
        public static int IdBotonVerde = 4116;
        public static int IdBotonRojo = 4117;

        
        /// <summary>
        /// Input-on ids follow IdEntradaOnN = 4207 + N, so input 1 is 4208 and input 12 is 4219.
        /// Adding an input 13 would take 4220, which still sits below the first input-off id.
        /// </summary>
        public static int IdEntradaOn1 = 4208;
        public static int IdEntradaOn2 = 4209;
        public static int IdEntradaOn3 = 4210;
        public static int IdEntradaOn4 = 4211;
        public static int IdEntradaOn5 = 4212;
        public static int IdEntradaOn6 = 4213;
        public static int IdEntradaOn7 = 4214;
        public static int IdEntradaOn8 = 4215;
        public static int IdEntradaOn9 = 4216;
        public static int IdEntradaOn10 = 4217;
        public static int IdEntradaOn11 = 4218;
        public static int IdEntradaOn12 = 4219;

        
        /// <summary>
        /// Input-off ids follow IdEntradaOffN = 4223 + N, which is always 16 above the matching on
        /// id. For example, input 5 is 4212 on and 4228 off.
        /// </summary>
        public static int IdEntradaOff1 = 4224;
        public static int IdEntradaOff2 = 4225;
        public static int IdEntradaOff3 = 4226;
        public static int IdEntradaOff4 = 4227;
        public static int IdEntradaOff5 = 4228;
        public static int IdEntradaOff6 = 4229;
        public static int IdEntradaOff7 = 4230;
        public static int IdEntradaOff8 = 4231;
        public static int IdEntradaOff9 = 4232;
        public static int IdEntradaOff10 = 4233;
        public static int IdEntradaOff11 = 4234;
        public static int IdEntradaOff12 = 4235;

        
        /// <summary>
        /// UCR position ids follow IdUCRN = 4239 + N, giving 4240 to 4247 for positions 1 to 8.
        /// </summary>
        public static int IdUCR1 = 4240;
        public static int IdUCR2 = 4241;
        public static int IdUCR3 = 4242;
        public static int IdUCR4 = 4243;
        public static int IdUCR5 = 4244;
        public static int IdUCR6 = 4245;
        public static int IdUCR7 = 4246;
        public static int IdUCR8 = 4247;

        
        /// <summary>
        /// Wireless position ids follow IdInalambricoN = 4255 + N, giving 4256 to 4271 for
        /// positions 1 to 16.
        /// </summary>
        public static int IdInalambrico1 = 4256;
        public static int IdInalambrico2 = 4257;
        public static int IdInalambrico3 = 4258;
        public static int IdInalambrico4 = 4259;
        public static int IdInalambrico5 = 4260;
        public static int IdInalambrico6 = 4261;
        public static int IdInalambrico7 = 4262;
        public static int IdInalambrico8 = 4263;
        public static int IdInalambrico9 = 4264;
        public static int IdInalambrico10 = 4265;
        public static int IdInalambrico11 = 4266;
        public static int IdInalambrico12 = 4267;
        public static int IdInalambrico13 = 4268;
        public static int IdInalambrico14 = 4269;
        public static int IdInalambrico15 = 4270;
        public static int IdInalambrico16 = 4271;

        
        /// <summary>
        /// DTMF ids start at 4336 for digit 0, so a digit d maps to 4336 + d. Letters A to D
        /// continue at 4346 to 4349, then * at 4350 and # at 4351, one consecutive block of 16
        /// values.
        /// </summary>
        public static int IdDTMF0 = 4336;
        public static int IdDTMF1 = 4337;
        public static int IdDTMF2 = 4338;
        public static int IdDTMF3 = 4339;
        public static int IdDTMF4 = 4340;
        public static int IdDTMF5 = 4341;
        public static int IdDTMF6 = 4342;
        public static int IdDTMF7 = 4343;
        public static int IdDTMF8 = 4344;
        public static int IdDTMF9 = 4345;
        public static int IdDTMFA = 4346;
        public static int IdDTMFB = 4347;
        public static int IdDTMFC = 4348;
        public static int IdDTMFD = 4349;
        public static int IdDTMFAST = 4350;
        public static int IdDTMFALMO = 4351;

        /// <summary>
        /// The access-granted id 4115 sits between the night-mode ids and the button ids. It
        /// appears only in the NX0120, NX0125 and NX0126 origin lists, not in the terminal list.
        /// </summary>
        public static int IdAccesoPermitido = 4115;


        /// <summary>
        /// Display texts for the origin events, each paired by name with the Id field above. The
        /// list getters read these fields on each call, so a changed text shows in every list built
        /// afterwards.
        /// </summary>
        public static string AlarmaDisparada = "Disparo de una Alarma";
        public static string AlarmaAceptada = "Aceptación de una alarma";
        public static string AlarmaAtendida = "Atención de una alarma";
        /// <summary>
        /// Zone-wide texts describe a first or last event across all zones, as opposed to the
        /// per-alarm texts just above.
        /// </summary>
        public static string AlarmaDisparadaZonas = "Disparo de primera alarma en alguna zona";
        public static string AlarmaAceptadaZonas = "Todass las alarmas están aceptada";
        public static string AlarmaAtendidaZonas = "Todas las alarmas están atendidas";
        public static string InicioRing = "Inicio de ring";
        public static string FinRing = "Fin de ring";
        /// <summary>
        /// Texts for the per-device presence events, paired with ids 79 to 84.
        /// </summary>
        public static string InicioPresenciaMedico = "Inicio de presencia de médico";
        public static string InicioPresenciaEnfermera = "Inicio presencia de enfermera";
        public static string InicioPresenciaLimpieza = "Inicio de presencia de limpieza";
        public static string FinPresenciaMedico = "Fin de presencia de médico";
        public static string FinPresenciaEnfermera = "Fin de presencia de enfermera";
        public static string FinPresenciaLimpieza = "Fin de presencia de limpieza";
        /// <summary>
        /// Texts for the zone-wide presence events, paired with the 3934xx ids.
        /// </summary>
        public static string InicioPresenciaMedicoZonas = "Primera presencia de médico en alguna zona";
        public static string InicioPresenciaEnfermeraZonas = "Primera presencia de enfermera en alguna zona";
        public static string InicioPresenciaLimpiezaZonas = "Primera presencia de limpieza en alguna zona";
        public static string FinPresenciaMedicoZonas = "No hay presencia de médico en ninguna zona";
        public static string FinPresenciaEnfermeraZonas = "No hay presencia de enfermera en ninguna zona";
        public static string FinPresenciaLimpiezaZonas = "No hay presencia de limpiez en ninguna zona";

        /// <summary>
        /// Texts for the card, call, night-mode and button events. They appear together only in the
        /// terminal origin list, apart from the card text, which the NX0120 and NX0125 lists also
        /// use.
        /// </summary>
        public static string TarjetaLeida = "Tarjeta Leida";
        public static string IniciarLlamada = "Iniciar una llamada";
        public static string ColgarLlamada = "Colgar una llamada";
        public static string FinLlamada = "Fin de una llamada";
        public static string InicioModoNoche = "Inicio del modo noche";
        public static string FinModoNoche = "Fin del modo noche";
        public static string BotonVerde = "Pulsación del botón verde";
        public static string BotonRojo = "Pulsación del botón rojo";

        /// <summary>
        /// Input texts carry the input number, and each matches the N in its Id field, so "Entrada
        /// 3 ON" pairs with 4210.
        /// </summary>
        public static string EntradaOn1 = "Entrada 1 ON";
        public static string EntradaOn2 = "Entrada 2 ON";
        public static string EntradaOn3 = "Entrada 3 ON";
        public static string EntradaOn4 = "Entrada 4 ON";
        public static string EntradaOn5 = "Entrada 5 ON";
        public static string EntradaOn6 = "Entrada 6 ON";
        public static string EntradaOn7 = "Entrada 7 ON";
        public static string EntradaOn8 = "Entrada 8 ON";
        public static string EntradaOn9 = "Entrada 9 ON";
        public static string EntradaOn10 = "Entrada 10 ON";
        public static string EntradaOn11 = "Entrada 11 ON";
        public static string EntradaOn12 = "Entrada 12 ON";

        /// <summary>
        /// Input-off texts, paired with the 4224 to 4235 ids.
        /// </summary>
        public static string EntradaOff1 = "Entrada 1 OFF";
        public static string EntradaOff2 = "Entrada 2 OFF";
        public static string EntradaOff3 = "Entrada 3 OFF";
        public static string EntradaOff4 = "Entrada 4 OFF";
        public static string EntradaOff5 = "Entrada 5 OFF";
        public static string EntradaOff6 = "Entrada 6 OFF";
        public static string EntradaOff7 = "Entrada 7 OFF";
        public static string EntradaOff8 = "Entrada 8 OFF";
        public static string EntradaOff9 = "Entrada 9 OFF";
        public static string EntradaOff10 = "Entrada 10 OFF";
        public static string EntradaOff11 = "Entrada 11 OFF";
        public static string EntradaOff12 = "Entrada 12 OFF";

        /// <summary>
        /// UCR position texts, paired with ids 4240 to 4247.
        /// </summary>
        public static string UCR1 = "UCR en posición 1";
        public static string UCR2 = "UCR en posición 2";
        public static string UCR3 = "UCR en posición 3";
        public static string UCR4 = "UCR en posición 4";
        public static string UCR5 = "UCR en posición 5";
        public static string UCR6 = "UCR en posición 6";
        public static string UCR7 = "UCR en posición 7";
        public static string UCR8 = "UCR en posición 8"; 

        /// <summary>
        /// Wireless position texts, paired with ids 4256 to 4271.
        /// </summary>
        public static string Inalambrico1 = "Inalámbrico en posición 1";
        public static string Inalambrico2 = "Inalámbrico en posición 2";
        public static string Inalambrico3 = "Inalámbrico en posición 3";
        public static string Inalambrico4 = "Inalámbrico en posición 4";
        public static string Inalambrico5 = "Inalámbrico en posición 5";
        public static string Inalambrico6 = "Inalámbrico en posición 6";
        public static string Inalambrico7 = "Inalámbrico en posición 7";
        public static string Inalambrico8 = "Inalámbrico en posición 8";
        public static string Inalambrico9 = "Inalámbrico en posición 9";
        public static string Inalambrico10 = "Inalámbrico en posición 10";
        public static string Inalambrico11 = "Inalámbrico en posición 11";
        public static string Inalambrico12 = "Inalámbrico en posición 12";
        public static string Inalambrico13 = "Inalámbrico en posición 13";
        public static string Inalambrico14 = "Inalámbrico en posición 14";
        public static string Inalambrico15 = "Inalámbrico en posición 15";
        public static string Inalambrico16 = "Inalámbrico en posición 16"; 

        /// <summary>
        /// DTMF texts name the received key. DTMFAST pairs with "*" and DTMFALMO with "#".
        /// </summary>
        public static string DTMF0 = "Recibido DTMF 0";
        public static string DTMF1 = "Recibido DTMF 1";
        public static string DTMF2 = "Recibido DTMF 2";
        public static string DTMF3 = "Recibido DTMF 3";
        public static string DTMF4 = "Recibido DTMF 4";
        public static string DTMF5 = "Recibido DTMF 5";
        public static string DTMF6 = "Recibido DTMF 6";
        public static string DTMF7 = "Recibido DTMF 7";
        public static string DTMF8 = "Recibido DTMF 8";
        public static string DTMF9 = "Recibido DTMF 9";
        public static string DTMFA = "Recibido DTMF A";
        public static string DTMFB = "Recibido DTMF B";
        public static string DTMFC = "Recibido DTMF C";
        public static string DTMFD = "Recibido DTMF D";
        public static string DTMFAST = "Recibido DTMF *";
        public static string DTMFALMO = "Recibido DTMF #";

        /// <summary>
        /// Text for the access-granted event, paired with 4115.
        /// </summary>
        public static string AccesoPermitido = "Acceso Permitido";
						
        /// <summary>
        /// Terminal origin events, 86 entries. There are 22 alarm, ring, zone-presence, card, call,
        /// night-mode and button entries, then 12 input-on, 12 input-off, 8 UCR, 16 wireless and 16
        /// DTMF entries. Entries are grouped, not sorted by id: accepted (4101) comes before
        /// attended (4098). Per-device presence and access-granted events are not included here.
        /// </summary>
        public static List<ParCombo> ListaEventosOrigenAccionTerminal
        {
            get {
                return new List<ParCombo>  
                    {
                     new ParCombo(AlarmaDisparada, IdAlarmaDisparada),
                     new ParCombo(AlarmaAceptada, IdAlarmaAceptada),
                     new ParCombo(AlarmaAtendida, IdAlarmaAtendida),
                      new ParCombo(AlarmaDisparadaZonas, IdAlarmaDisparadaZonas),
                     new ParCombo(AlarmaAceptadaZonas, IdAlarmaAceptadaZonas),
                     new ParCombo(AlarmaAtendidaZonas, IdAlarmaAtendidaZonas),
                     new ParCombo(InicioRing, IdInicioRing),
                     new ParCombo(FinRing, IdFinRing),
                     new ParCombo(InicioPresenciaMedicoZonas, IdInicioPresenciaMedicoZonas),
                     new ParCombo(InicioPresenciaEnfermeraZonas, IdInicioPresenciaEnfermeraZonas),
                     new ParCombo(InicioPresenciaLimpiezaZonas, IdInicioPresenciaLimpiezaZonas),
                     new ParCombo(FinPresenciaMedicoZonas, IdFinPresenciaMedicoZonas),
                     new ParCombo(FinPresenciaEnfermeraZonas, IdFinPresenciaEnfermeraZonas),
                     new ParCombo(FinPresenciaLimpiezaZonas, IdFinPresenciaLimpiezaZonas),
                     new ParCombo(TarjetaLeida, IdTarjetaLeida),
                     new ParCombo(IniciarLlamada, IdIniciarLlamada),
                     new ParCombo(ColgarLlamada, IdColgarLlamada),
                     new ParCombo(FinLlamada, IdFinLlamada),
                     new ParCombo(InicioModoNoche, IdInicioModoNoche),
                     new ParCombo(FinModoNoche, IdFinModoNoche),
                     new ParCombo(BotonVerde, IdBotonVerde),
                     new ParCombo(BotonRojo, IdBotonRojo),
                     
                     new ParCombo(EntradaOn1, IdEntradaOn1),
                     new ParCombo(EntradaOn2, IdEntradaOn2),
                     new ParCombo(EntradaOn3, IdEntradaOn3),
                     new ParCombo(EntradaOn4, IdEntradaOn4),
                     new ParCombo(EntradaOn5, IdEntradaOn5),
                     new ParCombo(EntradaOn6, IdEntradaOn6),
                     new ParCombo(EntradaOn7, IdEntradaOn7),
                     new ParCombo(EntradaOn8, IdEntradaOn8),
                     new ParCombo(EntradaOn9, IdEntradaOn9),
                     new ParCombo(EntradaOn10, IdEntradaOn10),
                     new ParCombo(EntradaOn11, IdEntradaOn11),
                     new ParCombo(EntradaOn12, IdEntradaOn12),

                     new ParCombo(EntradaOff1, IdEntradaOff1),
                     new ParCombo(EntradaOff2, IdEntradaOff2),
                     new ParCombo(EntradaOff3, IdEntradaOff3),
                     new ParCombo(EntradaOff4, IdEntradaOff4),
                     new ParCombo(EntradaOff5, IdEntradaOff5),
                     new ParCombo(EntradaOff6, IdEntradaOff6),
                     new ParCombo(EntradaOff7, IdEntradaOff7),
                     new ParCombo(EntradaOff8, IdEntradaOff8),
                     new ParCombo(EntradaOff9, IdEntradaOff9),
                     new ParCombo(EntradaOff10, IdEntradaOff10),
                     new ParCombo(EntradaOff11, IdEntradaOff11),
                     new ParCombo(EntradaOff12, IdEntradaOff12),

                     new ParCombo(UCR1, IdUCR1),
                     new ParCombo(UCR2, IdUCR2),
                     new ParCombo(UCR3, IdUCR3),
                     new ParCombo(UCR4, IdUCR4),
                     new ParCombo(UCR5, IdUCR5),
                     new ParCombo(UCR6, IdUCR6),
                     new ParCombo(UCR7, IdUCR7),
                     new ParCombo(UCR8, IdUCR8),
                           
                     new ParCombo(Inalambrico1, IdInalambrico1),
                     new ParCombo(Inalambrico2, IdInalambrico2),
                     new ParCombo(Inalambrico3, IdInalambrico3),
                     new ParCombo(Inalambrico4, IdInalambrico4),
                     new ParCombo(Inalambrico5, IdInalambrico5),
                     new ParCombo(Inalambrico6, IdInalambrico6),
                     new ParCombo(Inalambrico7, IdInalambrico7),
                     new ParCombo(Inalambrico8, IdInalambrico8),
                     new ParCombo(Inalambrico9, IdInalambrico9),
                     new ParCombo(Inalambrico10, IdInalambrico10),
                     new ParCombo(Inalambrico11, IdInalambrico11),
                     new ParCombo(Inalambrico12, IdInalambrico12),
                     new ParCombo(Inalambrico13, IdInalambrico13),
                     new ParCombo(Inalambrico14, IdInalambrico14),
                     new ParCombo(Inalambrico15, IdInalambrico15),
                     new ParCombo(Inalambrico16, IdInalambrico16),

                     new ParCombo(DTMF0, IdDTMF0),
                     new ParCombo(DTMF1, IdDTMF1),
                     new ParCombo(DTMF2, IdDTMF2),
                     new ParCombo(DTMF3, IdDTMF3),
                     new ParCombo(DTMF4, IdDTMF4),
                     new ParCombo(DTMF5, IdDTMF5),
                     new ParCombo(DTMF6, IdDTMF6),
                     new ParCombo(DTMF7, IdDTMF7),
                     new ParCombo(DTMF8, IdDTMF8),
                     new ParCombo(DTMF9, IdDTMF9),
                     new ParCombo(DTMFA, IdDTMFA),
                     new ParCombo(DTMFB, IdDTMFB),
                     new ParCombo(DTMFC, IdDTMFC),
                     new ParCombo(DTMFD, IdDTMFD),
                     new ParCombo(DTMFAST, IdDTMFAST),
                     new ParCombo(DTMFALMO, IdDTMFALMO)
                    };
            }
        }


        /// <summary>
        /// NX0030 origin events: inputs 1 to 4, each with its on and off id, eight entries in all.
        /// </summary>
        public static List<ParCombo> ListaEventosOrigenAccionNX0030
        {
            get
            {
                return new List<ParCombo> {

                    new ParCombo(EntradaOn1, IdEntradaOn1),
                     new ParCombo(EntradaOn2, IdEntradaOn2),
                     new ParCombo(EntradaOn3, IdEntradaOn3),
                     new ParCombo(EntradaOn4, IdEntradaOn4),
                     
                     new ParCombo(EntradaOff1, IdEntradaOff1),
                     new ParCombo(EntradaOff2, IdEntradaOff2),
                     new ParCombo(EntradaOff3, IdEntradaOff3),
                     new ParCombo(EntradaOff4, IdEntradaOff4) };
            }
        }


        /// <summary>
        /// NX0120 origin events: only card read (4102) and access granted (4115). No input events
        /// are offered for this type.
        /// </summary>
        public static List<ParCombo> ListaEventosOrigenAccionNX0120
        {
            get
            {
                return new List<ParCombo> {
                
                    new ParCombo(TarjetaLeida, IdTarjetaLeida),
                    new ParCombo(AccesoPermitido, IdAccesoPermitido) };
            }
        }



        /// <summary>
        /// NX0125 origin events: card read and access granted, then inputs 1 to 3 on and off, eight
        /// entries.
        /// </summary>
        public static List<ParCombo> ListaEventosOrigenAccionNX0125
        {
            get
            {
                return new List<ParCombo>
                    {
                    new ParCombo(TarjetaLeida, IdTarjetaLeida),
                    new ParCombo(AccesoPermitido, IdAccesoPermitido),
                    new ParCombo(EntradaOn1, IdEntradaOn1),
                     new ParCombo(EntradaOn2, IdEntradaOn2),
                     new ParCombo(EntradaOn3, IdEntradaOn3),
                     
                     new ParCombo(EntradaOff1, IdEntradaOff1),
                     new ParCombo(EntradaOff2, IdEntradaOff2),
                     new ParCombo(EntradaOff3, IdEntradaOff3) };
            }
        }


        /// <summary>
        /// NX0126 origin events: the same as NX0125 without card read, seven entries.
        /// </summary>
        public static List<ParCombo> ListaEventosOrigenAccionNX0126
        {
            get
            {
                return new List<ParCombo> {

                     new ParCombo(AccesoPermitido, IdAccesoPermitido),
                    new ParCombo(EntradaOn1, IdEntradaOn1),
                     new ParCombo(EntradaOn2, IdEntradaOn2),
                     new ParCombo(EntradaOn3, IdEntradaOn3),
                     
                     new ParCombo(EntradaOff1, IdEntradaOff1),
                     new ParCombo(EntradaOff2, IdEntradaOff2),
                     new ParCombo(EntradaOff3, IdEntradaOff3) };
            }
        }


        /// <summary>
        /// NX0390 origin events: inputs 1 to 3 on and off only, six entries.
        /// </summary>
        public static List<ParCombo> ListaEventosOrigenAccionNX0390
        {
            get
            {
                return new List<ParCombo> { 

                    new ParCombo(EntradaOn1, IdEntradaOn1),
                     new ParCombo(EntradaOn2, IdEntradaOn2),
                     new ParCombo(EntradaOn3, IdEntradaOn3),
                     
                     new ParCombo(EntradaOff1, IdEntradaOff1),
                     new ParCombo(EntradaOff2, IdEntradaOff2),
                     new ParCombo(EntradaOff3, IdEntradaOff3) };
            }
        }


        /// <summary>
        /// NX0034 origin events: all twelve inputs on, then all twelve off, 24 entries. This makes
        /// it the only non-terminal type whose origin list spans every input id.
        /// </summary>
        public static List<ParCombo> ListaEventosOrigenAccionNX0034
        {
            get
            {
                return new List<ParCombo> 
                {

                     new ParCombo(EntradaOn1, IdEntradaOn1),
                     new ParCombo(EntradaOn2, IdEntradaOn2),
                     new ParCombo(EntradaOn3, IdEntradaOn3),
                     new ParCombo(EntradaOn4, IdEntradaOn4),
                     new ParCombo(EntradaOn5, IdEntradaOn5),
                     new ParCombo(EntradaOn6, IdEntradaOn6),
                     new ParCombo(EntradaOn7, IdEntradaOn7),
                     new ParCombo(EntradaOn8, IdEntradaOn8),
                     new ParCombo(EntradaOn9, IdEntradaOn9),
                     new ParCombo(EntradaOn10, IdEntradaOn10),
                     new ParCombo(EntradaOn11, IdEntradaOn11),
                     new ParCombo(EntradaOn12, IdEntradaOn12),

                     new ParCombo(EntradaOff1, IdEntradaOff1),
                     new ParCombo(EntradaOff2, IdEntradaOff2),
                     new ParCombo(EntradaOff3, IdEntradaOff3),
                     new ParCombo(EntradaOff4, IdEntradaOff4),
                     new ParCombo(EntradaOff5, IdEntradaOff5),
                     new ParCombo(EntradaOff6, IdEntradaOff6),
                     new ParCombo(EntradaOff7, IdEntradaOff7),
                     new ParCombo(EntradaOff8, IdEntradaOff8),
                     new ParCombo(EntradaOff9, IdEntradaOff9),
                     new ParCombo(EntradaOff10, IdEntradaOff10),
                     new ParCombo(EntradaOff11, IdEntradaOff11),
                     new ParCombo(EntradaOff12, IdEntradaOff12) };
            }
        }



        #endregion

        #region ACCIONES-DESTINO

        /// <summary>
        /// Destination command ids. IdAtenderAlarma reuses 4098, the value of IdAlarmaAtendida, and
        /// IdAtenderTodasZonas reuses 24578, the value of IdAlarmaAtendidaZonas. Reading an id back
        /// therefore needs to know whether it came from an origin or a destination list.
        /// </summary>
        public static int IdAtenderAlarma = 4098;
        /// <summary>
        /// The hang-up and in-conversation attend variants use 4113 and 4114, which no origin event
        /// uses.
        /// </summary>
        public static int IdAtenderAlarmaColgando = 4113;
        public static int IdAtenderAlarmaConversacion = 4114;
        public static int IdAtenderTodasZonas = 24578;
        /// <summary>
        /// Input-as-output ids follow IdEntradaComoSalidaN = 4159 + N, so input 1 is 4160 and input
        /// 12 is 4171. Each is 48 below the matching input-on id, for example 4208 - 4160 = 48.
        /// </summary>
        public static int IdEntradaComoSalida1 = 4160;
        public static int IdEntradaComoSalida2 = 4161;
        public static int IdEntradaComoSalida3 = 4162;
        public static int IdEntradaComoSalida4 = 4163;
        public static int IdEntradaComoSalida5 = 4164;
        public static int IdEntradaComoSalida6 = 4165;
        public static int IdEntradaComoSalida7 = 4166;
        public static int IdEntradaComoSalida8 = 4167;
        public static int IdEntradaComoSalida9 = 4168;
        public static int IdEntradaComoSalida10 = 4169;
        public static int IdEntradaComoSalida11 = 4170;
        public static int IdEntradaComoSalida12 = 4171;

        /// <summary>
        /// Output ids follow IdSalidaN = 16 + N, giving 17 to 21 for outputs 1 to 5.
        /// </summary>
        public static int IdSalida1 = 17;
        public static int IdSalida2 = 18;
        public static int IdSalida3 = 19;
        public static int IdSalida4 = 20;
        public static int IdSalida5 = 21;

        /// <summary>
        /// Colour ids 1 to 7 overlap numerically with device type ids and other small values. They
        /// only mean a colour when taken from the NX0171 destination list.
        /// </summary>
        public static int IdColorRojo = 1;
        public static int IdColorVerde = 2;
        public static int IdColorAzul = 3;
        public static int IdColorAmarillo = 4;
        public static int IdColorMagenta = 5;
        public static int IdColorCian = 6;
        public static int IdColorBlanco = 7;

        /// <summary>
        /// Sequence ids follow IdSecuenciaN = 28 + N, giving 29 to 48 for sequences 1 to 20.
        /// </summary>
        public static int IdSecuencia1 = 29;
        public static int IdSecuencia2 = 30;
        public static int IdSecuencia3 = 31;
        public static int IdSecuencia4 = 32;
        public static int IdSecuencia5 = 33;
        public static int IdSecuencia6 = 34;
        public static int IdSecuencia7 = 35;
        public static int IdSecuencia8 = 36;
        public static int IdSecuencia9 = 37;
        public static int IdSecuencia10 = 38;
        public static int IdSecuencia11 = 39;
        public static int IdSecuencia12 = 40;
        public static int IdSecuencia13 = 41;
        public static int IdSecuencia14 = 42;
        public static int IdSecuencia15 = 43;
        public static int IdSecuencia16 = 44;
        public static int IdSecuencia17 = 45;
        public static int IdSecuencia18 = 46;
        public static int IdSecuencia19 = 47;
        public static int IdSecuencia20 = 48;



        /// <summary>
        /// Display texts for the destination commands, paired by name with the Id fields above and
        /// read fresh by each list getter.
        /// </summary>
        public static string AtenderAlarma = "Atender alarma sin colgar la llamada";
        public static string AtenderAlarmaColgando = "Atender alarma colgando llamada";
        public static string AtenderAlarmaConversacion = "Atender la alarma que esta en conversación sin colgar llamada";
        public static string AtenderTodasZonas = "Atender las alarmas de todas las zonas";
        /// <summary>
        /// Input-as-output texts, one per input 1 to 12, paired with 4160 to 4171.
        /// </summary>
        public static string EntradaComoSalida1 = "Actuar sobre la entrada 1 configurada como salida";
        public static string EntradaComoSalida2 = "Actuar sobre la entrada 2 configurada como salida";
        public static string EntradaComoSalida3 = "Actuar sobre la entrada 3 configurada como salida";
        public static string EntradaComoSalida4 = "Actuar sobre la entrada 4 configurada como salida";
        public static string EntradaComoSalida5 = "Actuar sobre la entrada 5 configurada como salida";
        public static string EntradaComoSalida6 = "Actuar sobre la entrada 6 configurada como salida";
        public static string EntradaComoSalida7 = "Actuar sobre la entrada 7 configurada como salida";
        public static string EntradaComoSalida8 = "Actuar sobre la entrada 8 configurada como salida";
        public static string EntradaComoSalida9 = "Actuar sobre la entrada 9 configurada como salida";
        public static string EntradaComoSalida10 = "Actuar sobre la entrada 10 configurada como salida";
        public static string EntradaComoSalida11 = "Actuar sobre la entrada 11 configurada como salida";
        public static string EntradaComoSalida12 = "Actuar sobre la entrada 12 configurada como salida";
        /// <summary>
        /// Output texts for outputs 1 to 5, paired with ids 17 to 21.
        /// </summary>
        public static string Salida1 = "Actuar sobre la salida 1";
        public static string Salida2 = "Actuar sobre la salida 2";
        public static string Salida3 = "Actuar sobre la salida 3";
        public static string Salida4 = "Actuar sobre la salida 4";
        public static string Salida5 = "Actuar sobre la salida 5";

        /// <summary>
        /// Colour texts, paired with ids 1 to 7.
        /// </summary>
        public static string ColorRojo = "Actuar sobre color rojo";
        public static string ColorVerde = "Actuar sobre color verde";
        public static string ColorAzul = "Actuar sobre color azul";
        public static string ColorAmarillo = "Actuar sobre color amarillo";
        public static string ColorMagenta = "Actuar sobre color magenta";
        public static string ColorCian = "Actuar sobre color cian";
        public static string ColorBlanco = "Actuar sobre color blanco";

        /// <summary>
        /// Sequence texts, paired with ids 29 to 48.
        /// </summary>
        public static string Secuencia1 = "Actuar sobre secuencia 1";
        public static string Secuencia2 = "Actuar sobre secuencia 2";
        public static string Secuencia3 = "Actuar sobre secuencia 3";
        public static string Secuencia4 = "Actuar sobre secuencia 4";
        public static string Secuencia5 = "Actuar sobre secuencia 5";
        public static string Secuencia6 = "Actuar sobre secuencia 6";
        public static string Secuencia7 = "Actuar sobre secuencia 7";
        public static string Secuencia8 = "Actuar sobre secuencia 8";
        public static string Secuencia9 = "Actuar sobre secuencia 9";
        public static string Secuencia10 = "Actuar sobre secuencia 10";
        public static string Secuencia11 = "Actuar sobre secuencia 11";
        public static string Secuencia12 = "Actuar sobre secuencia 12";
        public static string Secuencia13 = "Actuar sobre secuencia 13";
        public static string Secuencia14 = "Actuar sobre secuencia 14";
        public static string Secuencia15 = "Actuar sobre secuencia 15";
        public static string Secuencia16 = "Actuar sobre secuencia 16";
        public static string Secuencia17 = "Actuar sobre secuencia 17";
        public static string Secuencia18 = "Actuar sobre secuencia 18";
        public static string Secuencia19 = "Actuar sobre secuencia 19";
        public static string Secuencia20 = "Actuar sobre secuencia 20";

        #region IMPLEMENTAR ACCIONES-DESTINO PARA CADA CLASE CONCRETA

        #region ACCIONES-TERMINAL
        /// <summary>
        /// Every destination command in one list, 48 entries in group order: 4 attend variants, 12
        /// inputs as outputs, 5 outputs, 7 colours and 20 sequences. Each per-device destination
        /// list below is a subset of this one.
        /// </summary>
        public static List<ParCombo> ListaDestinoTodasAcciones
        {
            get
            {
                return new List<ParCombo>
                {
                    new ParCombo(AtenderAlarma, IdAtenderAlarma),
                    new ParCombo(AtenderAlarmaColgando, IdAtenderAlarmaColgando),
                    new ParCombo(AtenderAlarmaConversacion, IdAtenderAlarmaConversacion),
                    new ParCombo(AtenderTodasZonas, IdAtenderTodasZonas),

                    new ParCombo(EntradaComoSalida1, IdEntradaComoSalida1),
                     new ParCombo(EntradaComoSalida2, IdEntradaComoSalida2),
                     new ParCombo(EntradaComoSalida3, IdEntradaComoSalida3),
                     new ParCombo(EntradaComoSalida4, IdEntradaComoSalida4),
                     new ParCombo(EntradaComoSalida5, IdEntradaComoSalida5),
                     new ParCombo(EntradaComoSalida6, IdEntradaComoSalida6),
                     new ParCombo(EntradaComoSalida7, IdEntradaComoSalida7),
                     new ParCombo(EntradaComoSalida8, IdEntradaComoSalida8),
                     new ParCombo(EntradaComoSalida9, IdEntradaComoSalida9),
                     new ParCombo(EntradaComoSalida10, IdEntradaComoSalida10),
                     new ParCombo(EntradaComoSalida11, IdEntradaComoSalida11),
                     new ParCombo(EntradaComoSalida12, IdEntradaComoSalida12),

                     new ParCombo(Salida1, IdSalida1),
                     new ParCombo(Salida2, IdSalida2),
                     new ParCombo(Salida3, IdSalida3),
                     new ParCombo(Salida4, IdSalida4),
                     new ParCombo(Salida5, IdSalida5),

                     new ParCombo(ColorRojo, IdColorRojo),
                     new ParCombo(ColorVerde, IdColorVerde),
                     new ParCombo(ColorAzul, IdColorAzul),
                     new ParCombo(ColorAmarillo, IdColorAmarillo),
                     new ParCombo(ColorMagenta, IdColorMagenta),
                     new ParCombo(ColorCian, IdColorCian),
                     new ParCombo(ColorBlanco, IdColorBlanco),

                     new ParCombo(Secuencia1, IdSecuencia1),
                     new ParCombo(Secuencia2, IdSecuencia2),
                     new ParCombo(Secuencia3, IdSecuencia3),
                     new ParCombo(Secuencia4, IdSecuencia4),
                     new ParCombo(Secuencia5, IdSecuencia5),
                     new ParCombo(Secuencia6, IdSecuencia6),
                     new ParCombo(Secuencia7, IdSecuencia7),
                     new ParCombo(Secuencia8, IdSecuencia8),
                     new ParCombo(Secuencia9, IdSecuencia9),
                     new ParCombo(Secuencia10, IdSecuencia10),
                     new ParCombo(Secuencia11, IdSecuencia11),
                     new ParCombo(Secuencia12, IdSecuencia12),
                     new ParCombo(Secuencia13, IdSecuencia13),
                     new ParCombo(Secuencia14, IdSecuencia14),
                     new ParCombo(Secuencia15, IdSecuencia15),
                     new ParCombo(Secuencia16, IdSecuencia16),
                     new ParCombo(Secuencia17, IdSecuencia17),
                     new ParCombo(Secuencia18, IdSecuencia18),
                     new ParCombo(Secuencia19, IdSecuencia19),
                     new ParCombo(Secuencia20, IdSecuencia20)
                  };

            }
        }
        /// <summary>
        /// Terminal destinations: the four attend variants plus inputs 1 to 12 as outputs, 16
        /// entries. Plain outputs, colours and sequences are not offered.
        /// </summary>
        public static List<ParCombo> ListaDestinoAccionTerminal
        {
            get
            {
                return new List<ParCombo>
                {
                    new ParCombo(AtenderAlarma, IdAtenderAlarma),
                    new ParCombo(AtenderAlarmaColgando, IdAtenderAlarmaColgando),
                    new ParCombo(AtenderAlarmaConversacion, IdAtenderAlarmaConversacion),
                    new ParCombo(AtenderTodasZonas, IdAtenderTodasZonas),

                    new ParCombo(EntradaComoSalida1, IdEntradaComoSalida1),
                     new ParCombo(EntradaComoSalida2, IdEntradaComoSalida2),
                     new ParCombo(EntradaComoSalida3, IdEntradaComoSalida3),
                     new ParCombo(EntradaComoSalida4, IdEntradaComoSalida4),
                     new ParCombo(EntradaComoSalida5, IdEntradaComoSalida5),
                     new ParCombo(EntradaComoSalida6, IdEntradaComoSalida6),
                     new ParCombo(EntradaComoSalida7, IdEntradaComoSalida7),
                     new ParCombo(EntradaComoSalida8, IdEntradaComoSalida8),
                     new ParCombo(EntradaComoSalida9, IdEntradaComoSalida9),
                     new ParCombo(EntradaComoSalida10, IdEntradaComoSalida10),
                     new ParCombo(EntradaComoSalida11, IdEntradaComoSalida11),
                     new ParCombo(EntradaComoSalida12, IdEntradaComoSalida12) 
                  };

            }
        }

        #endregion

        #region ACCIONES-NX0030
        /// <summary>
        /// NX0030 destinations: outputs 1 and 2 followed by inputs 1 to 4 as outputs, six entries.
        /// The four inputs match the four inputs in its origin list.
        /// </summary>
        public static List<ParCombo> ListaDestinoAccionNX0030
        {
            get
            {
                return new List<ParCombo>
                {
                    new ParCombo(Salida1, IdSalida1),
                     new ParCombo(Salida2, IdSalida2),
                     new ParCombo(EntradaComoSalida1, IdEntradaComoSalida1),
                     new ParCombo(EntradaComoSalida2, IdEntradaComoSalida2),
                     new ParCombo(EntradaComoSalida3, IdEntradaComoSalida3),
                     new ParCombo(EntradaComoSalida4, IdEntradaComoSalida4)
                  };

            }
        }

        #endregion

        #region ACCIONES-NX0125
        /// <summary>
        /// NX0125 destinations: output 1 only, so the returned list always has exactly one entry.
        /// </summary>
        public static List<ParCombo> ListaDestinoAccionNX0125
        {
            get
            {
                return new List<ParCombo>
                {
                    new ParCombo(Salida1, IdSalida1)
                  };

            }
        }
        #endregion

        #region ACCIONES-NX0126
        /// <summary>
        /// NX0126 destinations: output 1 only, one entry, the same as NX0125.
        /// </summary>
        public static List<ParCombo> ListaDestinoAccionNX0126
        {
            get
            {
                return new List<ParCombo>
                {
                    new ParCombo(Salida1, IdSalida1)
                  };

            }
        }
        #endregion

        #region ACCIONES-NX0390
        /// <summary>
        /// NX0390 destinations: output 1 only, one entry.
        /// </summary>
        public static List<ParCombo> ListaDestinoAccionNX0390
        {
            get
            {
                return new List<ParCombo>
                {
                    new ParCombo(Salida1, IdSalida1)
                  };

            }
        }
        #endregion

        #region ACCIONES-NX0034
        /// <summary>
        /// NX0034 destinations: outputs 1 to 5, then inputs 1 through 11 as outputs, 16 entries.
        /// IdEntradaComoSalida12 is not among them.
        /// </summary>
        public static List<ParCombo> ListaDestinoAccionNX0034
        {
            get
            {
                return new List<ParCombo>
                {
                     new ParCombo(Salida1, IdSalida1),
                     new ParCombo(Salida2, IdSalida2),
                     new ParCombo(Salida3, IdSalida3),
                     new ParCombo(Salida4, IdSalida4),
                     new ParCombo(Salida5, IdSalida5),

                     new ParCombo(EntradaComoSalida1, IdEntradaComoSalida1),
                     new ParCombo(EntradaComoSalida2, IdEntradaComoSalida2),
                     new ParCombo(EntradaComoSalida3, IdEntradaComoSalida3),
                     new ParCombo(EntradaComoSalida4, IdEntradaComoSalida4),
                     new ParCombo(EntradaComoSalida5, IdEntradaComoSalida5),
                     new ParCombo(EntradaComoSalida6, IdEntradaComoSalida6),
                     new ParCombo(EntradaComoSalida7, IdEntradaComoSalida7),
                     new ParCombo(EntradaComoSalida8, IdEntradaComoSalida8),
                     new ParCombo(EntradaComoSalida9, IdEntradaComoSalida9),
                     new ParCombo(EntradaComoSalida10, IdEntradaComoSalida10),
                     new ParCombo(EntradaComoSalida11, IdEntradaComoSalida11)
                  };

            }
        }
        #endregion

        #region ACCIONES-NX0171
        /// <summary>
        /// NX0171 destinations: the seven colours, ids 1 to 7, with the list index equal to the id
        /// minus 1.
        /// </summary>
        public static List<ParCombo> ListaDestinoAccionNX0171
        {
            get
            {
                return new List<ParCombo>
                {
                     new ParCombo(ColorRojo, IdColorRojo),
                     new ParCombo(ColorVerde, IdColorVerde),
                     new ParCombo(ColorAzul, IdColorAzul),
                     new ParCombo(ColorAmarillo, IdColorAmarillo),
                     new ParCombo(ColorMagenta, IdColorMagenta),
                     new ParCombo(ColorCian, IdColorCian),
                     new ParCombo(ColorBlanco, IdColorBlanco)
                  };

            }
        }
        #endregion

        #region ACCIONES-NX0173
        /// <summary>
        /// NX0173 destinations: the twenty sequences, ids 29 to 48, so index i holds id 29 + i.
        /// </summary>
        public static List<ParCombo> ListaDestinoAccionNX0173
        {
            get
            {
                return new List<ParCombo>
                {
                    new ParCombo(Secuencia1, IdSecuencia1),
                     new ParCombo(Secuencia2, IdSecuencia2),
                     new ParCombo(Secuencia3, IdSecuencia3),
                     new ParCombo(Secuencia4, IdSecuencia4),
                     new ParCombo(Secuencia5, IdSecuencia5),
                     new ParCombo(Secuencia6, IdSecuencia6),
                     new ParCombo(Secuencia7, IdSecuencia7),
                     new ParCombo(Secuencia8, IdSecuencia8),
                     new ParCombo(Secuencia9, IdSecuencia9),
                     new ParCombo(Secuencia10, IdSecuencia10),
                     new ParCombo(Secuencia11, IdSecuencia11),
                     new ParCombo(Secuencia12, IdSecuencia12),
                     new ParCombo(Secuencia13, IdSecuencia13),
                     new ParCombo(Secuencia14, IdSecuencia14),
                     new ParCombo(Secuencia15, IdSecuencia15),
                     new ParCombo(Secuencia16, IdSecuencia16),
                     new ParCombo(Secuencia17, IdSecuencia17),
                     new ParCombo(Secuencia18, IdSecuencia18),
                     new ParCombo(Secuencia19, IdSecuencia19),
                     new ParCombo(Secuencia20, IdSecuencia20)
                  };

            }
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region PORCENTAJES

        /// <summary>
        /// Position ids use their own numbering, separate from the IdNX* type ids. For example,
        /// IdPosicionNX0034 is 11 while IdNX0034 is 4, so the two must not be swapped. None of the
        /// shown list properties use these values.
        /// </summary>
        public static int IdPosicionNX0030 = 1;
        public static int IdPosicionNX0034 = 11;
        public static int IdPosicionNX0120 = 2;
        public static int IdPosicionNX0125 = 4;
        public static int IdPosicionNX0126 = 5;
        public static int IdPosicionNX0390 = 8;
        public static int IdPosicionNX0171 = 3;
        public static int IdPosicionNX0173 = 6;

        /// <summary>
        /// Percentage choices in rising order, with the id equal to the list index, from 0 for 25 %
        /// to 3 for 100 %. The getter is declared before the fields it reads. This works because
        /// the fields are read only when the getter runs, after static initialization.
        /// </summary>
        public static List<ParCombo> ListaPorcentajes
        {
            get
            {
                return new List<ParCombo> 
                {
                    new ParCombo(Porciento25, IdPorciento25),
                    new ParCombo(Porciento50, IdPorciento50),
                    new ParCombo(Porciento75, IdPorciento75),
                    new ParCombo(Porciento100, IdPorciento100)
                };
            }
        }

        /// <summary>
        /// Percentage ids 0 to 3, one per quarter step.
        /// </summary>
        public static int IdPorciento25 = 0;
        public static int IdPorciento50 = 1;
        public static int IdPorciento75 = 2;
        public static int IdPorciento100 = 3;

        /// <summary>
        /// Percentage display texts, paired with ids 0 to 3.
        /// </summary>
        public static string Porciento25 = "25 %";
        public static string Porciento50 = "50 %";
        public static string Porciento75 = "75 %";
        public static string Porciento100 = "100 %";

        #endregion

        #region ACCIONES

        /// <summary>
        /// Action modes in a fixed order of five entries, with "none" first at id 0. Because the
        /// ids are large values, the list index cannot stand in for the id.
        /// </summary>
        public static List<ParCombo> ListaAcciones
        {
            get
            {
                return new List<ParCombo> 
                {
                    new ParCombo(NingunaAccion, IdNingunaAccion),
                    new ParCombo(Activar, IdActivar),
                    new ParCombo(Desactivar, IdDesactivar),
                    new ParCombo(Permutar, IdPermutar),
                    new ParCombo(Pulsos, IdPulsos)
                };
            }
        }

        /// <summary>
        /// The mode ids are multiples of 268435456: Desactivar is 2 times that, Pulsos is 4 times,
        /// and Permutar is 5 times, which equals Activar plus Pulsos (268435456 + 1073741824 =
        /// 1342177280). All fit in an int, since the largest is below 2147483647.
        /// </summary>
        public static int IdNingunaAccion = 0;
        public static int IdActivar = 268435456;
        public static int IdDesactivar = 536870912;
        public static int IdPermutar = 1342177280;
        public static int IdPulsos = 1073741824;

        /// <summary>
        /// NingunaAccion has the same text as TipoAlarma_Ninguna further down, but the ids differ
        /// (0 here, 2 there), so the text alone does not identify which one was chosen.
        /// </summary>
        public static string NingunaAccion = "Ninguna acción";
        public static string Activar = "Activar";
        public static string Desactivar = "Desactivar";
        public static string Permutar = "Permutar";
        public static string Pulsos = "Pulsos";
        #endregion

        #region POLARIDADES

        /// <summary>
        /// Polarity choices with the id equal to the list index, 0 to 3. The trailing comma after
        /// the last entry is allowed in a collection initializer.
        /// </summary>
        public static List<ParCombo> ListaPolaridades
        {
            get
            {
                return new List<ParCombo> 
                {
                    new ParCombo(Polaridad_NormalmenteAbierta, IdPolaridad_NormalmenteAbierta),
                    new ParCombo(Polaridad_NormalmenteCerrada, IdPolaridad_NormalmenteCerrada),
                    new ParCombo(Polaridad_DetectarCambio, IdPolaridad_DetectarCambio),
                    new ParCombo(Polaridad_Desactivada, IdPolaridad_Desactivada),
                };
            }
        }

        /// <summary>
        /// Polarity ids, normally open 0 through disabled 3.
        /// </summary>
        public static int IdPolaridad_NormalmenteAbierta = 0;
        public static int IdPolaridad_NormalmenteCerrada = 1;
        public static int IdPolaridad_DetectarCambio = 2;
        public static int IdPolaridad_Desactivada = 3;

        /// <summary>
        /// Polarity display texts, paired with ids 0 to 3.
        /// </summary>
        public static string Polaridad_NormalmenteAbierta = "Normalmente abierta";
        public static string Polaridad_NormalmenteCerrada = "Normalmente cerrada";
        public static string Polaridad_DetectarCambio = "Detectar Cambio";
        public static string Polaridad_Desactivada = "Desactivada";

        #endregion

        #region ZONAS
        /// <summary>
        /// Sixteen zones where the id is the zone number minus 1, so "Zona1" maps to 0 and "Zona16"
        /// to 15. The list index equals the id.
        /// </summary>
        public static List<ParCombo> ListaZonas
        {
            get
            {
                return new List<ParCombo> 
                {
                    new ParCombo(Zona1, IdZona1),
                    new ParCombo(Zona2, IdZona2),
                    new ParCombo(Zona3, IdZona3),
                    new ParCombo(Zona4, IdZona4),
                    new ParCombo(Zona5, IdZona5),
                    new ParCombo(Zona6, IdZona6),
                    new ParCombo(Zona7, IdZona7),
                    new ParCombo(Zona8, IdZona8),
                    new ParCombo(Zona9, IdZona9),
                    new ParCombo(Zona10, IdZona10),
                    new ParCombo(Zona11, IdZona11),
                    new ParCombo(Zona12, IdZona12),
                    new ParCombo(Zona13, IdZona13),
                    new ParCombo(Zona14, IdZona14),
                    new ParCombo(Zona15, IdZona15),
                    new ParCombo(Zona16, IdZona16)
                };
            }
        }

        /// <summary>
        /// Zone ids 0 to 15, zero-based.
        /// </summary>
        public static int IdZona1 = 0;
        public static int IdZona2 = 1;
        public static int IdZona3 = 2;
        public static int IdZona4 = 3;
        public static int IdZona5 = 4;
        public static int IdZona6 = 5;
        public static int IdZona7 = 6;
        public static int IdZona8 = 7;
        public static int IdZona9 = 8;
        public static int IdZona10 = 9;
        public static int IdZona11 = 10;
        public static int IdZona12 = 11;
        public static int IdZona13 = 12;
        public static int IdZona14 = 13;
        public static int IdZona15 = 14;
        public static int IdZona16 = 15;

        /// <summary>
        /// Zone texts carry the one-based zone number with no space, unlike the bus position texts.
        /// </summary>
        public static string Zona1 = "Zona1";
        public static string Zona2 = "Zona2";
        public static string Zona3 = "Zona3";
        public static string Zona4 = "Zona4";
        public static string Zona5 = "Zona5";
        public static string Zona6 = "Zona6";
        public static string Zona7 = "Zona7";
        public static string Zona8 = "Zona8";
        public static string Zona9 = "Zona9";
        public static string Zona10 = "Zona10";
        public static string Zona11 = "Zona11";
        public static string Zona12 = "Zona12";
        public static string Zona13 = "Zona13";
        public static string Zona14 = "Zona14";
        public static string Zona15 = "Zona15";
        public static string Zona16 = "Zona16";		
		#endregion

        #region TIPOS DE ALARMA
        /// <summary>
        /// Alarm type ids are not contiguous: 1, 7, 8 and 14 are unused, and the highest is 15. No
        /// list property is built from them here, and a position in a list of these twelve types
        /// cannot stand for the id.
        /// </summary>
        public static int IdTipoAlarma_Normal = 0;
        public static int IdTipoAlarma_Ninguna = 2;
        public static int IdTipoAlarma_SoloDeNoche = 3;
        public static int IdTipoAlarma_SinAudio = 4;
        public static int IdTipoAlarma_SinAudioSoloDeNoche = 5;
        public static int IdTipoAlarma_Notificar = 6;
        public static int IdTipoAlarma_Atender = 9;
        public static int IdTipoAlarma_Baño = 10;
        public static int IdTipoAlarma_Monitor = 11;
        public static int IdTipoAlarma_Medico = 12;
        public static int IdTipoAlarma_BañOSilenciosa = 13;
        public static int IdTipoAlarma_Salida = 15;

        /// <summary>
        /// Alarm type texts, paired by name with the ids above. TipoAlarma_Salida's text describes
        /// an input used as output, matching the EntradaComoSalida group texts.
        /// </summary>
        public static string TipoAlarma_Normal = "Alarma normal";
        public static string TipoAlarma_Ninguna = "Ninguna acción";
        public static string TipoAlarma_SoloDeNoche = "Alarma solo de noche";
        public static string TipoAlarma_SinAudio = "Alarma sin audio";
        public static string TipoAlarma_SinAudioSoloDeNoche = "Alarma sin audio solo de noche";
        public static string TipoAlarma_Notificar = "Notificar";
        public static string TipoAlarma_Atender = "Atender alarma";
        public static string TipoAlarma_Baño = "Alarma de baño";
        public static string TipoAlarma_Monitor = "Alarma de monitor";
        public static string TipoAlarma_Medico = "Alarma de médico";
        public static string TipoAlarma_BañOSilenciosa = "Alarma de baño silenciosa";
        public static string TipoAlarma_Salida = "Entrada como salida";
        #endregion

        #region POSICIONES BUS
        /// <summary>
        /// Thirty-one bus positions where the id is the position number minus 1, so "Posición 1"
        /// maps to 0 and "Posición 31" to 30. The list index equals the id.
        /// </summary>
        public static List<ParCombo> ListaPosicionesBus
        {
            get
            {
                return new List<ParCombo> 
                {
                    new ParCombo(PosicionBus1, IdPosicionBus1),
                    new ParCombo(PosicionBus2, IdPosicionBus2),
                    new ParCombo(PosicionBus3, IdPosicionBus3),
                    new ParCombo(PosicionBus4, IdPosicionBus4),
                    new ParCombo(PosicionBus5, IdPosicionBus5),
                    new ParCombo(PosicionBus6, IdPosicionBus6),
                    new ParCombo(PosicionBus7, IdPosicionBus7),
                    new ParCombo(PosicionBus8, IdPosicionBus8),
                    new ParCombo(PosicionBus9, IdPosicionBus9),
                    new ParCombo(PosicionBus10, IdPosicionBus10),
                    new ParCombo(PosicionBus11, IdPosicionBus11),
                    new ParCombo(PosicionBus12, IdPosicionBus12),
                    new ParCombo(PosicionBus13, IdPosicionBus13),
                    new ParCombo(PosicionBus14, IdPosicionBus14),
                    new ParCombo(PosicionBus15, IdPosicionBus15),
                    new ParCombo(PosicionBus16, IdPosicionBus16),
                    new ParCombo(PosicionBus17, IdPosicionBus17),
                    new ParCombo(PosicionBus18, IdPosicionBus18),
                    new ParCombo(PosicionBus19, IdPosicionBus19),
                    new ParCombo(PosicionBus20, IdPosicionBus20),
                    new ParCombo(PosicionBus21, IdPosicionBus21),
                    new ParCombo(PosicionBus22, IdPosicionBus22),
                    new ParCombo(PosicionBus23, IdPosicionBus23),
                    new ParCombo(PosicionBus24, IdPosicionBus24),
                    new ParCombo(PosicionBus25, IdPosicionBus25),
                    new ParCombo(PosicionBus26, IdPosicionBus26),
                    new ParCombo(PosicionBus27, IdPosicionBus27),
                    new ParCombo(PosicionBus28, IdPosicionBus28),
                    new ParCombo(PosicionBus29, IdPosicionBus29),
                    new ParCombo(PosicionBus30, IdPosicionBus30),
                    new ParCombo(PosicionBus31, IdPosicionBus31)
                };
            }
        }

        /// <summary>
        /// Bus position ids 0 to 30, zero-based like the zone ids.
        /// </summary>
        public static int IdPosicionBus1 = 0;
        public static int IdPosicionBus2 = 1;
        public static int IdPosicionBus3 = 2;
        public static int IdPosicionBus4 = 3;
        public static int IdPosicionBus5 = 4;
        public static int IdPosicionBus6 = 5;
        public static int IdPosicionBus7 = 6;
        public static int IdPosicionBus8 = 7;
        public static int IdPosicionBus9 = 8;
        public static int IdPosicionBus10 = 9;
        public static int IdPosicionBus11 = 10;
        public static int IdPosicionBus12 = 11;
        public static int IdPosicionBus13 = 12;
        public static int IdPosicionBus14 = 13;
        public static int IdPosicionBus15 = 14;
        public static int IdPosicionBus16 = 15;
        public static int IdPosicionBus17 = 16;
        public static int IdPosicionBus18 = 17;
        public static int IdPosicionBus19 = 18;
        public static int IdPosicionBus20 = 19;
        public static int IdPosicionBus21 = 20;
        public static int IdPosicionBus22 = 21;
        public static int IdPosicionBus23 = 22;
        public static int IdPosicionBus24 = 23;
        public static int IdPosicionBus25 = 24;
        public static int IdPosicionBus26 = 25;
        public static int IdPosicionBus27 = 26;
        public static int IdPosicionBus28 = 27;
        public static int IdPosicionBus29 = 28;
        public static int IdPosicionBus30 = 29;
        public static int IdPosicionBus31 = 30;

        /// <summary>
        /// Bus position texts, one-based, paired with ids 0 to 30.
        /// </summary>
        public static string PosicionBus1 = "Posición 1 en el bus";
        public static string PosicionBus2 = "Posición 2 en el bus";
        public static string PosicionBus3 = "Posición 3 en el bus";
        public static string PosicionBus4 = "Posición 4 en el bus";
        public static string PosicionBus5 = "Posición 5 en el bus";
        public static string PosicionBus6 = "Posición 6 en el bus";
        public static string PosicionBus7 = "Posición 7 en el bus";
        public static string PosicionBus8 = "Posición 8 en el bus";
        public static string PosicionBus9 = "Posición 9 en el bus";
        public static string PosicionBus10 = "Posición 10 en el bus";
        public static string PosicionBus11 = "Posición 11 en el bus";
        public static string PosicionBus12 = "Posición 12 en el bus";
        public static string PosicionBus13 = "Posición 13 en el bus";
        public static string PosicionBus14 = "Posición 14 en el bus";
        public static string PosicionBus15 = "Posición 15 en el bus";
        public static string PosicionBus16 = "Posición 16 en el bus";
        public static string PosicionBus17 = "Posición 17 en el bus";
        public static string PosicionBus18 = "Posición 18 en el bus";
        public static string PosicionBus19 = "Posición 19 en el bus";
        public static string PosicionBus20 = "Posición 20 en el bus";
        public static string PosicionBus21 = "Posición 21 en el bus";
        public static string PosicionBus22 = "Posición 22 en el bus";
        public static string PosicionBus23 = "Posición 23 en el bus";
        public static string PosicionBus24 = "Posición 24 en el bus";
        public static string PosicionBus25 = "Posición 25 en el bus";
        public static string PosicionBus26 = "Posición 26 en el bus";
        public static string PosicionBus27 = "Posición 27 en el bus";
        public static string PosicionBus28 = "Posición 28 en el bus";
        public static string PosicionBus29 = "Posición 29 en el bus";
        public static string PosicionBus30 = "Posición 30 en el bus";
        public static string PosicionBus31 = "Posición 31 en el bus";
        #endregion  
    }
}
