/*
 * Converts ProcesoGasto values to and from the codes "S" and "C", read by default from a
 * "CveProceso" column.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public enum ProcesoGasto
    {
        TODOS        = 0,
        SOLICITUD    = 1, 
        COMPROBACION = 2,
    }

    public class ProcesoGastoHelper
    {
        public static string ToString(ProcesoGasto value)
        {
            switch (value)
            {
                case ProcesoGasto.SOLICITUD: return "S";
                case ProcesoGasto.COMPROBACION: return "C";
            }
            return "0";
        }

        public static ProcesoGasto FromString(string value)
        {
            // Whitespace-only input counts as empty here, unlike in ProcesoDevolucionHelper; it
            // and unknown codes return SOLICITUD, and ToUpper makes "c" parse as COMPROBACION.
            if (!string.IsNullOrWhiteSpace(value))
            {
                switch (value.ToUpper())
                {
                    case "S" : return ProcesoGasto.SOLICITUD;
                    case "C" : return ProcesoGasto.COMPROBACION;
                }
            }
            return ProcesoGasto.SOLICITUD;
        }

        public static ProcesoGasto FromString(object value)
        {
            // A non-string object becomes null through as and so yields SOLICITUD.
            return FromString(value as string);
        }

        public static ProcesoGasto FromReader(IDataReader reader, string name = "CveProceso", string defaultValue = "S")
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
