namespace BellaTix.ConfiguracionRecursosXML
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.IO;
    using System.Windows.Forms;
    using PelveBex;
    using Protocolo.Configuracion;
    using BD;
    using Protocolo;
    using static PelveBex.GestorClase;
    

    public partial class NX0015 : Dispositivo_IP
    {
        //---------------------------- ConfiguracionRecursoXML: IMPLEMENTACIONES DE METODOS ABSTRACTOS ---------------------------------


        #region ConfiguracionRecursoXML: IMPLEMENTACIONES DE METODOS ABSTRACTOS

        /// <summary>
        /// Método para inicializar la clase
        /// </summary>
        public override void Inicializar()
        {
            // If the enum list fails to deserialize, the parameter list is never read, and no
            // exception reaches the caller.
            try
            {
                Enums = new List<ParamEnum>();
                XmlSerializer xmlSerializer = new XmlSerializer(Enums.GetType());
                System.IO.StringReader StrStreamConfig = new System.IO.StringReader(_ConfiguracionEnums);
                System.Xml.XmlTextReader XmlTxtStreamConfig = new System.Xml.XmlTextReader(StrStreamConfig);
                // With no resolver, the XML reader never loads external entities or DTDs named in
                // the embedded configuration text.
                XmlTxtStreamConfig.XmlResolver = null;
                _Enums = (List<ParamEnum>)xmlSerializer.Deserialize(XmlTxtStreamConfig);
                StrStreamConfig.Close();

                _Params = new List<ParConfig>();
                XmlSerializer xmlSerializer2 = new XmlSerializer(_Params.GetType());
                StrStreamConfig = new System.IO.StringReader(_ConfiguracionParams);
                XmlTxtStreamConfig = new System.Xml.XmlTextReader(StrStreamConfig);
                XmlTxtStreamConfig.XmlResolver = null;
                _Params = (List<ParConfig>)xmlSerializer2.Deserialize(XmlTxtStreamConfig);
                StrStreamConfig.Close();
                
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Método para generar los campos del <see cref="GestorClase"/>, una vez se hayan generado los campos por configuración del XML.
        /// Los campos creados en este método se muestran al final de los campos de configuración.
        /// Se genera un campo de tipo <see cref="CampoGestorClaseDeCfg"/> que visualiza la configuración del dispositivo.
        /// </summary>
        /// <param name="gc">GestorClase de la instancia del dispositivo</param>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            // This guard keeps the configuration field from being added a second time if the
            // layout runs again for the same instance.
            if (gc["ConfigTerminal"] == null)
             {
                CampoGestorClaseDeCfg campo3 = new CampoGestorClaseDeCfg(Properties.Resources.ConfiguracionRecursoXML_ConfiguracionDelTerminal, _Configuracion);
                campo3.Nombre = "ConfigTerminal";
                 campo3.MostrarEtiqueta = false;
                 gc.Configuracion.Add(campo3);
            }
        }

        /// <summary>
        /// Método para realizar configuraciones de los campos antes de escribir los valores en los controles. Muy útil para recalcular los ValueMember en algún campo de tipo combobox, etc.
        /// </summary>
        /// <param name="gc">GestorClase de la instancia del dispositivo</param>
        public void PostEscribirDatosEnControles(GestorClase gc)
        {
            if (gc["ConfigTerminal"] != null)
            {                
                List<Campo> lc = (((CampoGestorClaseDeCfg)gc["ConfigTerminal"]).GestorClase.Configuracion);
                
                foreach (Campo item in lc)
                {                   
                    int id;
                    // Only fields whose name parses as an integer map to a parameter ID, and
                    // fields with any other name are ignored here.
                    if (int.TryParse(item.Nombre, out id))
                    {
                        ParConfig ctmp = _Params.FirstOrDefault(x => x.IDParametro == id);
                        if (ctmp != null)
                        {
                            if (item is CampoCheck)
                            {
                                // Only the exact string "1" checks the box, so "0", an empty
                                // string or null all leave it unchecked.
                                if (ctmp.Valor == "1")
                                {
                                    (item as CampoCheck).Valor = true;
                                }
                                else
                                {
                                    (item as CampoCheck).Valor = false;
                                }
                                
                            }
                            else if (item is CampoCombo)
                            {
                                // The combo's ValueMember holds the ID of the option list to load,
                                // not a property name.
                                CampoCombo cc = item as CampoCombo;
                                String sidenum = cc.ValueMember;
                                if (!String.IsNullOrEmpty(sidenum))
                                {
                                    int idenum;
                                    if (int.TryParse(sidenum, out idenum))
                                    {
                                        ParamEnum et = _Enums.FirstOrDefault(x => x.IDEnum == idenum);
                                        if (et != null)
                                        {                                   
                                            // The data source is set before the value so the
                                            // stored value can match an entry in the newly loaded
                                            // options.
                                            cc.SetDataSource(et.Valores, "Texto", "Valor");
                                        }
                                    }
                                }
                                item.Valor = ctmp.Valor;
                            }
                            else
                            {
                                item.Valor = ctmp.Valor;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Método para realizar configuraciones de los datos antes de leer los datos de los controles. Marca <see cref="GestorClase.DatosModificados"/> si algún parámetro ha cambiado.
        /// </summary>
        /// <param name="gc">GestorClase de la instancia del dispositivo</param>
        public void PreLeerDatosDeControles(GestorClase gc)
        {
            if (gc["ConfigTerminal"] != null)
            {
                List<ParConfig> nuevos = new List<ParConfig>();
                List<Campo> lc = (((CampoGestorClaseDeCfg)gc["ConfigTerminal"]).GestorClase.Configuracion);
                foreach (Campo item in lc)
                {
                    int id;
                    if (int.TryParse(item.Nombre, out id))
                    {
                        ParConfig ctmp = _Params.FirstOrDefault(x => x.IDParametro == id);
                        ParConfig ctmp2 = new ParConfig();
                        ctmp2.IDParametro = id;
                        
                        if (item is CampoCheck)
                        {
                            // This cast expects the check field to hold a bool, and a null value
                            // would throw.
                            if ((bool)(item as CampoCheck).Valor == true)
                            {
                                ctmp2.Valor = "1";
                            }
                            else
                            {
                                // Check values are stored as "1" or "0", matching how they are
                                // read back when the controls are filled.
                                ctmp2.Valor = "0";
                            }
                        }
                        else
                        {
                            if (item.Valor != null)
                            {
                                ctmp2.Valor = item.Valor.ToString();
                            }
                            else
                            {
                                // A null field value is stored as an empty string, so it compares
                                // equal to a stored empty string.
                                ctmp2.Valor = "";
                            }
                        }

                        
                        if (ctmp != null)
                        {
                            // Only parameters that already existed are compared, so one that
                            // appears for the first time does not set DatosModificados by itself.
                            if (ctmp.Valor != ctmp2.Valor)
                            {
                                gc.DatosModificados = true;
                            }
                        }

                        nuevos.Add(ctmp2);
                        
                    }
                }
                // The list is rebuilt only from numbered fields, so any earlier parameter without
                // a matching field is dropped here.
                _Params = nuevos;
                // The SIP server, phone number and password are written after the rebuild so they
                // survive it, as parameters 8101, 8102 and 8103. Each one is updated if a field
                // already produced it and appended otherwise. Changes made only to these three do
                // not set DatosModificados.
                ParConfig cdesc = _Params.FirstOrDefault(x => x.IDParametro == 8101);
                if (cdesc == null)
                {
                    _Params.Add(new ParConfig(8101, (String)gc["ServidorSIP"].Valor));
                }
                else
                {
                    cdesc.Valor = (String)gc["ServidorSIP"].Valor;
                }

                cdesc = _Params.FirstOrDefault(x => x.IDParametro == 8102);
                if (cdesc == null)
                {
                    _Params.Add(new ParConfig(8102, (String)gc["Telefono"].Valor));
                }
                else
                {
                    cdesc.Valor = (String)gc["Telefono"].Valor;
                }

                cdesc = _Params.FirstOrDefault(x => x.IDParametro == 8103);
                if (cdesc == null)
                {
                    _Params.Add(new ParConfig(8103, (String)gc["PasswordSIP"].Valor));
                }
                else
                {
                    cdesc.Valor = (String)gc["PasswordSIP"].Valor;
                }
            }
        }

        /// <summary>
        /// Metodo que genera la programacion del dispositivo. Este dispositivo no genera programación.
        /// </summary>
        /// <param name="terminal">Terminal en formato BD</param>
        /// <param name="periferico">Periférico en formato BD</param>
        public override void GenerarProgramacion(BD.REC_Recurso terminal, BD.REC_Recurso periferico)
        {

        }

        /// <summary>
        /// The checks run in order, and the first one that fails raises a validation exception.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
        
            // The base class rules are applied first and can reject the resource before the NX0015
            // checks run.
            base.EsCompatibleConRecurso(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);

            //SI NO ES COMPATIBLE SE LANZA UNA EXCEPCIÓN

            //Son compatibles...
            if (configAValidar == null) return; //Todas las configuraciones son compatibles

            //Solo se validan las configuraciones de tipo NX0015 o derivadas
            if (
                (!(configAValidar is NX0015)) &&
                (!configAValidar.GetType().IsSubclassOf(typeof(NX0015)))
                )
                return;



            // With no zone on either side, the phone number check is skipped as well.
            if (zona_actual == null) return;    //No hay restricciones
            if (recursoAValidar.PLA_Zona == null) return;    //No hay restricciones


            //Número de teléfono

            if (!string.IsNullOrEmpty(Telefono) && (Telefono == ((NX0015)configAValidar).Telefono))
            {
                // Two NX0015 terminals conflict when they share the same non-empty phone number,
                // even if their zones are unrelated.
                EnviarExcepcionErrorValidacionRecurso(Properties.Resources.Recursos_YaExisteUnTerminalInstaladoConElMismoNpmeroDeTelefono, recursoAValidar.Nombre);
            }

            //Zonas
            //Si la zona actual es igual a la de recursoAValidar el terminal ya esta en esa zona con lo cual no se puede añadir
            if (zona_actual == recursoAValidar.PLA_Zona)
            {
                EnviarExcepcionErrorValidacionRecurso(Properties.Resources.Recursos_ErrorDosTerminalesEnZona, recursoAValidar.Nombre);
                // This return only runs if the call above does not throw, and it stops the child
                // and parent zone checks.
                return;
            }

            // This list is reused for the ancestor check after it is cleared.
            var listaHijos = this.DaListaZonasHijas(zona_actual);

            //Si recursoAValidar esta en la lista es que es una zona hijo de la zona actual
            if (listaHijos.Contains(recursoAValidar.PLA_Zona))
            {
                EnviarExcepcionErrorValidacionRecurso(Properties.Resources.Recursos_ErrorTerminalesEnHijas, recursoAValidar.Nombre);
            }

            listaHijos.Clear();
            // The loop walks up to the root zone, excluding the current zone. For example, for
            // zone C under B under A, the list becomes [B, A].
            PLA_Zona zonaPadre = zona_actual.IDPadrePLA_Zona;

            while (zonaPadre != null)
            {
                listaHijos.Add(zonaPadre);
                zonaPadre = zonaPadre.IDPadrePLA_Zona;
            }

            //Si recursoAValidar esta en la lista de padres es que ya existe un terminal en ese espacio o en los espacios padre
            if (listaHijos.Contains(recursoAValidar.PLA_Zona))
            {
                // A terminal in any ancestor zone already covers this zone, so placing another one
                // below it is rejected.
                EnviarExcepcionErrorValidacionRecurso(Properties.Resources.Recursos_ErrorTerminalEnPadres, recursoAValidar.Nombre);
            }
        }

       
        #endregion ConfiguracionRecursoXML: IMPLEMENTACIONES DE METODOS ABSTRACTOS

        

    }


}
