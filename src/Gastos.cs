using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// List&lt;SYG_GASTO&gt;
    /// Colección de entidades SYG_GASTO
    /// </summary>
    public class Gastos : List<Gasto>, IEntityList
    {
        /// <summary>
        /// Constructor por Defecto.
        /// Inicializa una nueva instancia de la clase Gastos.
        /// </summary>
        public Gastos() { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Gastos con el número de elementos especificado.
        /// </summary>
        /// <param name="capacity">Capacity</param>
        public Gastos(int capacity) : base(capacity) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Gastos con la lista especificada.
        /// </summary>
        /// <param name="list">List</param>
        public Gastos(IEnumerable<Gasto> list) : base(list) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Gastos usando los valores del IDataReader proporcionado.
        /// </summary>
        /// <param name="reader">Reader</param>
        public Gastos(IDataReader reader)
        {
            // Consumes all remaining rows of the reader.
            Extract(reader);
        }

        /// <summary>
        /// Obtiene los datos del IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public void Extract(IDataReader reader)
        {
            // Debug-only checks; a null reader fails at Read in Release builds.
            Debug.Assert(reader != null, "El IDataReader seleccionado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible extraer datos apartir de un IDataReader cerrado.");

            // One Gasto per row; an empty result gives an empty list.
            while (reader.Read())
            {
                Add(new Gasto(reader));
            }
        }
    } // Gastos
}    // Evlatia.Entities
