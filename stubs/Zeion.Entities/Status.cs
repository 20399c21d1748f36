// Replaces the maker's Zeion.Entities framework, which no registry serves: only the members that
// Evlatia.Entities calls.
using System.Data;

namespace Zeion.Entities
{
    public enum Status
    {
        Activo,
        Inactivo
    }

    public class StatusHelper
    {
        /// <summary>
        /// "A" is Activo and "I" Inactivo; case is ignored, and null, empty or unknown codes become
        /// Activo.
        /// </summary>
        public static Status FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                {
                    case "A": return Status.Activo;
                    case "I": return Status.Inactivo;
                }
            }
            return Status.Activo;
        }

        /// <summary>
        /// Reads column CveStatus, using "A" when the helper gets no value.
        /// </summary>
        public static Status FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "A")
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
