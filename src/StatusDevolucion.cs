using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public enum StatusDevolucion 
    {
        TODOS        = 0,
        NO_PROCESADO = 1,
        AUTORIZADO   = 2,
        PROCESADO    = 3,
        FINALIZADO   = 4,
        CANCELADO    = 5
    } 

    public class StatusDevolucionHelper
    {
        public static string ToString(StatusDevolucion value)
        {
            switch (value)
            {
                case StatusDevolucion.NO_PROCESADO: return "N";
                case StatusDevolucion.AUTORIZADO: return "A";
                case StatusDevolucion.PROCESADO: return "P";
                case StatusDevolucion.FINALIZADO: return "F";
                case StatusDevolucion.CANCELADO: return "C";
                default: return "0";
            }
        }

        public static StatusDevolucion FromString(string value)
        {
            // Only null and empty are checked, so " " or an unknown code such as "X" falls through
            // to NO_PROCESADO; ToUpper makes "a" parse as AUTORIZADO.
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                {
                    case "N": return StatusDevolucion.NO_PROCESADO;
                    case "A": return StatusDevolucion.AUTORIZADO;
                    case "P": return StatusDevolucion.PROCESADO;
                    case "F": return StatusDevolucion.FINALIZADO;
                    case "C": return StatusDevolucion.CANCELADO;
                }
            }
            return StatusDevolucion.NO_PROCESADO;
        }

        public static StatusDevolucion FromString(object value)
        {
            // A non-string object becomes null through as and so yields NO_PROCESADO.
            return FromString(value as string);
        }

        public static StatusDevolucion FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        { 
            // The "N" fallback passed to Entity.GetString parses to NO_PROCESADO, the same state
            // as FromString's own default.
            return FromString(Entity.GetString(reader, name, defaultValue)); 
        }
    }
}
