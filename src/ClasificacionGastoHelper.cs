using Zeion.Entities;
using System;
using System.Text;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// ClasificacionGasto Enumeration Helper 
    /// Clasificación del Gasto
    /// </summary>
    public class ClasificacionGastoHelper
    {
        /// <summary>
        /// Convierte el valor enumerado especificado a su Cadena.
        /// </summary>
        /// <param name="value">ClasificacionGasto</param>
        /// <returns>Cadena</returns>
        public static string ToString(ClasificacionGasto value)
        {
            // Maps each classification to its one-letter database code.
            switch (value)
            {
                case ClasificacionGasto.GASTOS_GENERAL:
                    return "G";
                case ClasificacionGasto.FONDOS_FIJOS:
                    return "F";
                case ClasificacionGasto.INSTALACIONES:
                    return "I";
            }
            // Any value outside the three cases is written as "0", which FromString does not
            // recognise and reads back as GASTOS_GENERAL.
            return "0";
        }

        /// <summary>
        /// Cadena
        /// </summary>
        /// <param name="value">Cadena</param>
        /// <returns>ClasificacionGasto</returns>
        public static ClasificacionGasto FromString(string value)
        {
            // Null and empty strings skip the switch and fall through to the GASTOS_GENERAL
            // default.
            if (!String.IsNullOrEmpty(value))
            {
                // The comparison ignores case, so "g" and "G" both map to GASTOS_GENERAL.
                switch (value.ToUpper())
                {
                    case "G":
                        return ClasificacionGasto.GASTOS_GENERAL;
                    case "F":
                        return ClasificacionGasto.FONDOS_FIJOS;
                    case "I":
                        return ClasificacionGasto.INSTALACIONES;
                }
            }
            // Unknown codes never raise an error; they become GASTOS_GENERAL.
            return ClasificacionGasto.GASTOS_GENERAL;
        }

        /// <summary>
        /// Convierte la cadena especificada a su valor enumerado correspondiente.
        /// </summary>
        /// <param name="value">Cadena a convertir</param>
        /// <returns>ClasificacionGasto</returns>
        public static ClasificacionGasto FromString(object value)
        {
            // A non-string value, such as a DBNull or a number, becomes null through the as cast
            // and therefore maps to GASTOS_GENERAL.
            return FromString(value as string);
        }

        /// <summary>
        /// Convierte la Cadena extraida del DataReader a su valor enumerado correspondiente.
        /// </summary>
        /// <param name="reader">IDataReader que contiene los datos a convertir.</param>
        /// <param name="name">Nombre de la cadena a extraer</param>
        /// <param name="defaultValue">Valor a entregar en caso de error</param>
        /// <returns>ClasificacionGasto</returns>
        public static ClasificacionGasto FromReader(IDataReader reader, string name = "CveClasificacion", string defaultValue = "G")
        {
            // A missing value falls back to "G", so the result is GASTOS_GENERAL when nothing
            // usable is read.
            return FromString(Zeion.Entities.Entity.GetString(reader, name, defaultValue));
        }
    }  // ClasificacionGastoHelper
} // Evlatia.Entities
