/*
 * Converts TipoGasto values to and from the codes "C" and "N", read by default from a "CveTipo"
 * column.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public enum TipoGasto
    {
        TODOS          = 0,
        COMPROBABLE    = 1, 
        NO_COMPROBABLE = 2
    }

    public class TipoGastoHelper
    {
        public static string ToString(TipoGasto value)
        {
            switch (value)
            {
                case TipoGasto.COMPROBABLE     : return "C";
                case TipoGasto.NO_COMPROBABLE  : return "N";
            }
            return "0";
        }

        public static TipoGasto FromString(string value)
        {
            // Null, empty, whitespace and unknown codes all fall back to NO_COMPROBABLE, unlike
            // most helpers here, which fall back to their first named value.
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                {
                    case "C": return TipoGasto.COMPROBABLE;
                    case "N": return TipoGasto.NO_COMPROBABLE;
                }
            }
            return TipoGasto.NO_COMPROBABLE;
        }

        public static TipoGasto FromString(object value)
        {
            // A non-string object becomes null through as and so yields NO_COMPROBABLE.
            return FromString(value as string);
        }

        public static TipoGasto FromReader(IDataReader reader, string name = "CveTipo", string defaultValue = "N")
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
