/*
 * Converts ProcesoDevolucion values to and from the one-letter codes "D" and "S", read by default
 * from a "CveProceso" column. ToString and FromString mirror each other for DRATELIX and SOCIEDAD.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public enum ProcesoDevolucion
    {
        TODOS      = 0,
        DRATELIX    = 1, 
        SOCIEDAD   = 2
    }

    public class ProcesoDevolucionHelper
    {
        public static string ToString(ProcesoDevolucion value)
        {
            switch (value)
            {
                case ProcesoDevolucion.DRATELIX: return "D";
                case ProcesoDevolucion.SOCIEDAD: return "S";
            }
            return "0";
        }

        /// <summary>
        /// Only null or empty is checked; whitespace or unknown codes also reach the default
        /// DRATELIX. "S" here means SOCIEDAD, unlike the other helpers.
        /// </summary>
        public static ProcesoDevolucion FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                {
                    case "D": return ProcesoDevolucion.DRATELIX;
                    case "S": return ProcesoDevolucion.SOCIEDAD;
                }
            }
            return ProcesoDevolucion.DRATELIX;
        }

        public static ProcesoDevolucion FromString(object value)
        {
            // A non-string object becomes null through as and so parses to DRATELIX.
            return FromString(value as string);
        }

        public static ProcesoDevolucion FromReader(IDataReader reader, string name = "CveProceso", string defaultValue = "D")
        {
            // Shares its default column name "CveProceso" with ProcesoGastoHelper.FromReader; the
            // "D" fallback parses to DRATELIX.
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
