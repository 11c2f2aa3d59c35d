/*
 * Identifies which reading from a Bluetooth device a value is, grouped by pulse oximeter, scale,
 * blood pressure monitor and thermometer; No_Aplica (0) marks none.
 */
using System;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.Enum
{
	public enum TipoDispositivoBluetooth
	{
		No_Aplica = 0,
		Pulsioximetro_SpO2 = 1,
		Pulsioximetro_Pulso = 2,
		Pulsioximetro_Respiraciones = 3,
		Pulsioximetro_IP = 4,
		Bascula_Peso = 5,
		Tensiometro_Sistolico = 6,
		Tensiometro_Diastolico = 7,
		Tensiometro_Pulso = 8,
		Termometro_Temperatura = 9,
        Termometro_Unidad = 10,
        Termometro_Modo=11,

    }
}
