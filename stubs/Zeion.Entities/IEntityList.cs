// Replaces the maker's Zeion.Entities framework, which no registry serves: only the members that
// Evlatia.Entities calls.
using System.Data;

namespace Zeion.Entities
{
    /// <summary>
    /// Lista de entidades que se llena a partir de un IDataReader.
    /// </summary>
    public interface IEntityList
    {
        /// <summary>
        /// Obtiene los datos del IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        void Extract(IDataReader reader);
    }
}
