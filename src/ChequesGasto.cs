using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// List&lt;SYG_CHEQUEGASTO&gt;
    /// Colección de entidades SYG_CHEQUEGASTO
    /// </summary>
    public class ChequesGasto : List<ChequeGasto>, IEntityList
    {
        /// <summary>
        /// Constructor por Defecto.
        /// Inicializa una nueva instancia de la clase ChequesGasto.
        /// </summary>
        public ChequesGasto() { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase ChequesGasto con el número de elementos especificado.
        /// </summary>
        /// <param name="capacity">Capacity</param>
        public ChequesGasto(int capacity) : base(capacity) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase ChequesGasto con la lista especificada.
        /// </summary>
        /// <param name="list">List</param>
        public ChequesGasto(IEnumerable<ChequeGasto> list) : base(list) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase ChequesGasto usando los valores del IDataReader proporcionado.
        /// </summary>
        /// <param name="reader">Reader</param>
        public ChequesGasto(IDataReader reader)
        {
            // Consumes every remaining row; the reader is left past the end of this result set.
            Extract(reader);
        }

        /// <summary>
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public void Extract(IDataReader reader)
        {
            // Debug-only checks; a Release build does not verify the reader before Read.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir del IDataReader especificado.");

            // An empty result yields an empty list; each row produces exactly one ChequeGasto.
            while (reader.Read())
            {
                Add(new ChequeGasto(reader));
            }
        }
    } // ChequesGasto

}    // Evlatia.Entities
