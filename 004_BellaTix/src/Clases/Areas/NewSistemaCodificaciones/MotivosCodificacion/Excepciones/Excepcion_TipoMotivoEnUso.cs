/*
 * Exception type with no members of its own; it adds nothing to System.Exception beyond its
 * distinct type.
 */
using System;
using BD;
using System.Data.SqlClient;
using PelveBex;
using BellaTix.SistemaAvisos;
using System.Xml.Serialization;
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using System.Transactions;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion.Excepciones
{
    class Excepcion_TipoMotivoEnUso : Exception
    {
    }
}
