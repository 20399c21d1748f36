// Replaces the maker's Zeion.Entities framework, which no registry serves: only the members that
// Evlatia.Entities calls.
using System;
using System.Data;

namespace Zeion.Entities
{
    /// <summary>
    /// Base de toda entidad: el Id de la fila y los lectores de columnas.
    /// </summary>
    public class Entity
    {
        private UInt32 _id;

        /// <summary>
        /// Gets or sets the Id
        /// Obtiene o establece el Id
        /// </summary>
        public UInt32 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public virtual void Extract(IDataReader reader)
        {
            _id = GetUInt(reader, "Id");
        }

        /// <summary>
        /// Reads column name; a column that the query lacks fails with the reader's own exception,
        /// and a NULL gives defaultValue.
        /// </summary>
        public static string GetString(IDataReader reader, string name, string defaultValue = "")
        {
            object value = reader[name];
            return value == DBNull.Value ? defaultValue : Convert.ToString(value);
        }

        /// <summary>
        /// A NULL gives 0.
        /// </summary>
        public static UInt32 GetUInt(IDataReader reader, string name)
        {
            object value = reader[name];
            return value == DBNull.Value ? 0 : Convert.ToUInt32(value);
        }

        /// <summary>
        /// A NULL gives 0.
        /// </summary>
        public static decimal GetDecimal(IDataReader reader, string name)
        {
            object value = reader[name];
            return value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// A NULL gives DateTime.MinValue.
        /// </summary>
        public static DateTime GetDateTime(IDataReader reader, string name)
        {
            object value = reader[name];
            return value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
        }
    }
}
