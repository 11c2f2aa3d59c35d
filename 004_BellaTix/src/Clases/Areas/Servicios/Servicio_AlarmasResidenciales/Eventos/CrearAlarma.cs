using BD;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Enum;
using BellaTix.ConfiguracionRecursosXML;
using BellaTix.Properties;
using BellaTix.SistemaAvisos;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Eventos
{
    /// <summary>
    /// Request to create an alarm, with origin, texts and delivery options.
    /// </summary>
    public class CrearAlarma : PGEvento
    {
        public SAAviso Aviso { get; set; }

        /// <summary>
        /// Esta propiedad la activarán aquellos eventos que quieran que el servidor, ademas de crear una alarma ejecute las acciones definidas para ella.
        /// Cuando se ejecutan todas las acciones, necesitan que esta propiedad esté a False.
        /// </summary>
        public bool EjecutarAcciones { get; set; }

        /// <summary>
        /// Propiedad especial usada en los torniquetes o expedidores cuando lleva el error en el mensaje tramaStatus
        /// </summary>
        public System.Guid? LineaOrigen { get; set; }

        /// <summary>
        /// Esta prop indica que la alarma es un redisparo y se debe buscar una alarma previa
        /// </summary>
        public bool EsRedisparo { get; set; }

        /// <summary>
        /// Esta prop hace que la alarma no emita audio
        /// </summary>
        public bool SinAudio { get; set; }

        /// <summary>
        /// Esta prop hace que la alarma tome estos textos, un largo, un medio y uno corto, en lugar de escribir la plantilla (la 1ª _AS encontrada)
        /// </summary>
        public string DescripcionAlarmaLargo { get; set; }
        public string DescripcionAlarmaMedio { get; set; }
        public string DescripcionAlarmaCorto { get; set; }

        /// <summary>
        /// Este string nos indica cuál es la extensión que origina (o redispara) la alarma
        /// </summary>
        public string ExtensionOrigen { get; set; }

        /// <summary>
        /// Indica quién originó (o redispara) la alarma
        /// </summary>
        public int? IDTerminalOrigen { get; set; }

        /// <summary>
        /// Este string nos indica cuál es el nombre que origina (o redispara) la alarma
        /// </summary>
        public string NombreOrigen { get; set; }

        /// <summary>
        /// Optional identifier of the alarm, kept as text.
        /// </summary>
        public String GuidAlarma { get; set; }

        #region ParámetrosIdiomas

        /// <summary>
        /// Zone and origin names in three lengths, used for language-dependent message texts.
        /// </summary>
        public string NombreZonaLargo;
        public string NombreZonaMedio;
        public string NombreZonaCorto;

        public string DescripcionOrigenLargo;
        public string DescripcionOrigenMedio;
        public string DescripcionOrigenCorto;

        #endregion

        /// <summary>
        /// Lista de Recursos que recibirán la alarma, para evitar tener que evaluar de nuevo toda la lista en las acciones. Si no es NULL, no se usará AccionMosConfiguraciones.
        ///         
        /// </summary>
        public List<int> IDRecursosDestino { get; set; }


        /// <summary>
        /// Alarm type as a raw integer.
        /// </summary>
        public int TipoAlarma { get; set; }
        
        /// <summary>
        /// Este capo sirve para que la alarma solo se descargue 1 vez.
        /// </summary>
        public bool Solo1Disparo { get; set; }
    }
}
