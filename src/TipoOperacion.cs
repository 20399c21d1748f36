/*
 * Declares the TipoOperacion enum, whose code conversion is done by TipoOperacionHelper, along
 * with the FlujoDevolucion enum and its helper. FlujoDevolucionHelper maps DEVOLUCION and
 * SOLICITUD to "D" and "S" and reads them by default from a "CveFlujo" column.
 */
using System;
using Zeion.Entities;
using System.Data;

namespace Evlatia.Entities
{
    public enum TipoOperacion
    {
        TODOS         = 0,
        CAPTURA       = 1, 
        AUTORIZACION  = 2, 
        APLICACION    = 3, 
        CANCELACION   = 4
    }

    public class FlujoDevolucionHelper 
    {
        public static string ToString(FlujoDevolucion value)
        {
	        switch (value)
            {
                case FlujoDevolucion.DEVOLUCION : return "D";
                case FlujoDevolucion.SOLICITUD : return "S";
                default : return "0";
            }
        }

        public static FlujoDevolucion FromString(string value)
        {
	        // Whitespace is not treated as empty; it and unknown codes fall back to DEVOLUCION,
	        // and ToUpper lets "s" parse as SOLICITUD.
	        if (!string.IsNullOrEmpty(value))
	        {
                switch (value.ToUpper())
                {
                    case "D": return FlujoDevolucion.DEVOLUCION;
                    case "S": return FlujoDevolucion.SOLICITUD;
                }
            }
            return FlujoDevolucion.DEVOLUCION;
        }

        public static FlujoDevolucion FromString(object value)
        {
           // A non-string object becomes null through as and so yields DEVOLUCION.
           return FromString(value as string);
        }

        public static FlujoDevolucion FromReader(IDataReader reader, string name="CveFlujo", string defaultValue="D")
        {
           return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
    
    /// <summary>
    /// Declared after the helper that uses it, which C# allows because declaration order within a
    /// namespace does not matter.
    /// </summary>
    public enum FlujoDevolucion
    {
        TODOS = 0,
        DEVOLUCION = 1,
        SOLICITUD = 2
    }
}
