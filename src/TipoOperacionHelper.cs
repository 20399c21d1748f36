/*
 * Converts TipoOperacion values to and from two-letter codes, read by default from a "CveTipo"
 * column, the same default column name that TipoGastoHelper uses.
 */
using System;
using Zeion.Entities;
using System.Data;

namespace Evlatia.Entities
{
    public class TipoOperacionHelper 
    {
        public static string ToString(TipoOperacion value)
        {
	        switch (value)
            {
                case TipoOperacion.CAPTURA       : return "CA";
                case TipoOperacion.AUTORIZACION  : return "AU";
                case TipoOperacion.APLICACION    : return "AP";
                case TipoOperacion.CANCELACION   : return "CN";
                default                          : return "0";
            }
        }

        public static TipoOperacion FromString(string value)
        {
	        // Only null and empty are checked, so whitespace and unknown codes fall back to
	        // AUTORIZACION, the second named value rather than CAPTURA; lowercase "ap" parses as
	        // APLICACION.
	        if (!string.IsNullOrEmpty(value))
	        {
		        switch (value.ToUpper())
		        {
                    case "CA": return TipoOperacion.CAPTURA;
                    case "AU": return TipoOperacion.AUTORIZACION;
                    case "AP": return TipoOperacion.APLICACION;
                    case "CN": return TipoOperacion.CANCELACION;
                }
            }
            return TipoOperacion.AUTORIZACION;
        }

        public static TipoOperacion FromString(object value)
        {
            // A non-string object becomes null through as and so yields AUTORIZACION.
            return FromString(value as string);
        }

        public static TipoOperacion FromReader(IDataReader reader, string name="CveTipo", string defaultValue="AU")
        {
           // The "AU" fallback parses to AUTORIZACION, the same state as FromString's own default.
           return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
