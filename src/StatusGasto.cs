using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public enum StatusGasto
    {
        TODOS                            = 0,
        CAPTURA                          = 1,
        PENDIENTE                        = 2,
        PREAUTORIZADO                    = 3,
        AUTORIZADO                       = 4,
        CAPTURA_COMPROBACION             = 5,
        PENDIENTE_AUTORIZAR_COMPROBACION = 6,
        COMPROBACION_PREAUTORIZADA       = 7,
        COMPROBACION_AUTORIZADA          = 8,
        COMPROBADO                       = 9,
        CANCELADO                        = 10
    }

    public class StatusGastoHelper
    {
        public static string ToString(StatusGasto value)
        {
            switch (value)
            {
                case StatusGasto.CAPTURA                         : return "P";
                case StatusGasto.PENDIENTE                       : return "F";
                case StatusGasto.PREAUTORIZADO                   : return "PA";
                case StatusGasto.AUTORIZADO                      : return "A";
                case StatusGasto.CAPTURA_COMPROBACION            : return "CC";
                case StatusGasto.PENDIENTE_AUTORIZAR_COMPROBACION: return "AC";
                case StatusGasto.COMPROBACION_PREAUTORIZADA      : return "CP";
                case StatusGasto.COMPROBACION_AUTORIZADA         : return "CA";
                case StatusGasto.COMPROBADO                      : return "CO";
                case StatusGasto.CANCELADO                       : return "C";
                default                                          : return "0";
            }
        }

        public static StatusGasto FromString(string value)
        {
            // Only null or empty is checked, so whitespace and unknown codes become CAPTURA. The
            // whole code is matched after ToUpper, so "ca" is COMPROBACION_AUTORIZADA, not CAPTURA
            // or CANCELADO.
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                {
                    case "P" : return StatusGasto.CAPTURA;
                    case "F": return StatusGasto.PENDIENTE;
                    case "PA": return StatusGasto.PREAUTORIZADO;
                    case "A": return StatusGasto.AUTORIZADO;
                    case "CO": return StatusGasto.COMPROBADO;
                    case "CC": return StatusGasto.CAPTURA_COMPROBACION;
                    case "AC": return StatusGasto.PENDIENTE_AUTORIZAR_COMPROBACION;
                    case "CP": return StatusGasto.COMPROBACION_PREAUTORIZADA;
                    case "CA": return StatusGasto.COMPROBACION_AUTORIZADA;
                    case "C": return StatusGasto.CANCELADO;
                }
            }
            return StatusGasto.CAPTURA;
        }

        public static StatusGasto FromString(object value)
        {
            // A non-string object becomes null through as and so yields CAPTURA.
            return FromString(value as string);
        }

        public static StatusGasto FromReader(IDataReader reader, string name = "CveStatus", 
                                             string defaultValue = "P")
        {
            // The "P" fallback parses to CAPTURA, the same state as FromString's own default.
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
