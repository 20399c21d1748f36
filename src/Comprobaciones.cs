using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// List&lt;SYG_COMPROBACION&gt;
    /// Colección de entidades SYG_COMPROBACION
    /// </summary>
    public class Comprobaciones : List<Comprobacion>, IEntityList
    {
        /// <summary>
        /// Constructor por Defecto.
        /// Inicializa una nueva instancia de la clase Comprobaciones.
        /// </summary>
        public Comprobaciones() { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Comprobaciones con el número de elementos especificado.
        /// </summary>
        /// <param name="capacity">Capacity</param>
        public Comprobaciones(int capacity) : base(capacity) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Comprobaciones con la lista especificada.
        /// </summary>
        /// <param name="list">List</param>
        public Comprobaciones(IEnumerable<Comprobacion> list) : base(list) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Comprobaciones usando los valores del IDataReader proporcionado.
        /// </summary>
        /// <param name="reader">Reader</param>
        public Comprobaciones(IDataReader reader)
        {
            // Consumes all the remaining rows of the reader.
            Extract(reader);
        }

        /// <summary>
        /// Obtiene los datos del IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public void Extract(IDataReader reader)
        {
            // Debug-only checks; they are absent from Release builds.
            Debug.Assert(reader != null, "El IDataReader seleccionado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible extraer datos apartir de un IDataReader cerrado.");

            // One Comprobacion per row; an empty result leaves the list empty.
            while (reader.Read())
            {
                Add(new Comprobacion(reader));
            }
        }
    } // Comprobaciones
}    // Evlatia.Entities
