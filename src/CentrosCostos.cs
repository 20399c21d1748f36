using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// List&lt;SYG_CENTROCOSTOS&gt;
    /// Colección de entidades SYG_CENTROCOSTOS
    /// </summary>
    public class CentrosCostos : List<CentroCostos>, IEntityList
    {
        /// <summary>
        /// Constructor por Defecto.
        /// Inicializa una nueva instancia de la clase CentrosCostos.
        /// </summary>
        public CentrosCostos() { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase CentrosCostos con el número de elementos especificado.
        /// </summary>
        /// <param name="capacity">Capacity</param>
        public CentrosCostos(int capacity) : base(capacity) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase CentrosCostos con la lista especificada.
        /// </summary>
        /// <param name="list">List</param>
        public CentrosCostos(IEnumerable<CentroCostos> list) : base(list) { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase CentrosCostos usando los valores del IDataReader proporcionado.
        /// </summary>
        /// <param name="reader">Reader</param>
        public CentrosCostos(IDataReader reader)
        {
            // Reads every remaining row, so the reader ends past its last row and cannot be reused
            // for this result set.
            Extract(reader);
        }

        /// <summary>
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public void Extract(IDataReader reader)
        {
            // These checks run only in Debug builds; in Release a null reader fails at Read with a
            // NullReferenceException.
            Debug.Assert(reader != null, "El IDataReader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible extraer información apartir del IDataReader especificado.");

            // Each Read advances the shared cursor before an entity copies the current row; an
            // empty result leaves the list empty without an error.
            while (reader.Read())
            {
                // The new CentroCostos reads from the same reader, so it must not call Read
                // itself.
                Add(new CentroCostos(reader));
            }
        }
    } // CentrosCostos
}    // Evlatia.Entities
