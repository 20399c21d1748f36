/*
 * Maps OrigenRegistro values to and from the one-letter codes "S" and "C". FromReader reads the
 * column as a string through Entity.GetString and passes it to FromString, and ToString produces
 * the reverse code.
 */
using Evlatia.Entities;
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public enum OrigenRegistro
    {
        TODOS      = 0,
        SOLICITUD  = 1, 
        COMPROBACION = 2,
    }

    public class OrigenRegistroHelper
    {
        public static string ToString(OrigenRegistro value)
        {
            switch (value)
            {
                case OrigenRegistro.SOLICITUD: return "S";
                case OrigenRegistro.COMPROBACION: return "C";
            }
            return "0";
        }

        public static OrigenRegistro FromString(string value)
        {
            // Null, empty or whitespace-only input and any unknown code fall through to SOLICITUD;
            // ToUpper makes matching case-insensitive, so "c" gives COMPROBACION.
            if (!string.IsNullOrWhiteSpace(value))
            {
                switch (value.ToUpper())
                {
                    case "S": return OrigenRegistro.SOLICITUD;
                    case "C": return OrigenRegistro.COMPROBACION;
                }
            }
            return OrigenRegistro.SOLICITUD;
        }

        public static OrigenRegistro FromString(object value)
        {
            // A non-string object, such as a boxed number, becomes null through as and so yields
            // SOLICITUD.
            return FromString(value as string);
        }

        public static OrigenRegistro FromReader(IDataReader reader, string name = "CveOrigen", string defaultValue = "S")
        {
            // The column defaults to "CveOrigen", and the "S" fallback parses to SOLICITUD, the
            // same result as FromString's own default.
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
