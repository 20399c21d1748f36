using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// List&lt;SYG_DEVOLUCION&gt;
    /// Colección de entidades SYG_DEVOLUCION
    /// </summary>
    public class Devoluciones : List<Devolucion>, IEntityList
    {
        /// <summary>
        /// Constructor por Defecto.
        /// Inicializa una nueva instancia de la clase Devoluciones.
        /// </summary>
        public Devoluciones() { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Devoluciones con el número de elementos especificado.
        /// </summary>
        /// <param name="capacity">Capacity</param>
        public Devoluciones(int capacity) : base(capacity) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Devoluciones con la lista especificada.
        /// </summary>
        /// <param name="list">List</param>
        public Devoluciones(IEnumerable<Devolucion> list) : base(list) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Devoluciones usando los valores del IDataReader proporcionado.
        /// </summary>
        /// <param name="reader">Reader</param>
        public Devoluciones(IDataReader reader)
        {
            // Reads every remaining row of the reader.
            Extract(reader);
        }

        /// <summary>
        /// Obtiene los datos del IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public void Extract(IDataReader reader)
        {
            // Debug-only checks; Release builds do not verify the reader.
            Debug.Assert(reader != null, "El IDataReader seleccionado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible extraer datos apartir de un IDataReader cerrado.");

            // One Devolucion per row; an empty result leaves the list empty.
            while (reader.Read())
            {
                Add(new Devolucion(reader));
            }
        }
    } // Devoluciones
}    // Evlatia.Entities
