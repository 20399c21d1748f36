// Replaces the maker's Zeion.Entities framework, which no registry serves: only the members that
// Evlatia.Entities calls.
using System.Data;

namespace Zeion.Entities
{
    public enum Logical
    {
        No,
        Si
    }

    public class LogicalHelper
    {
        /// <summary>
        /// "S" is Si and "N" No; case is ignored, and null, empty or unknown codes become No.
        /// </summary>
        public static Logical FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                {
                    case "S": return Logical.Si;
                    case "N": return Logical.No;
                }
            }
            return Logical.No;
        }

        /// <summary>
        /// Reads column name, using "N" when the helper gets no value.
        /// </summary>
        public static Logical FromReader(IDataReader reader, string name, string defaultValue = "N")
        {
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
