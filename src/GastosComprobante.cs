/*
 * Holds a list of GastoComprobante entities and can fill itself from an IDataReader, building one
 * entity per row. The reader constructor hands off to Extract, which adds to whatever the list
 * already holds and reads the reader to its end.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
    public class GastosComprobante : List<GastoComprobante>, Zeion.Entities.IEntityList
    {
        #region Constructores y destructor

        public GastosComprobante()
        {
        }

        public GastosComprobante(int capacity)
            : base(capacity)
        {
        }

        public GastosComprobante(IEnumerable<GastoComprobante> list)
            : base(list)
        {
        }

        public GastosComprobante(IDataReader reader)
        {
            this.Extract(reader);
        }

        #endregion

        #region Metodos

        public void Extract(IDataReader reader)
        {
            // Debug.Assert only checks in debug builds, so release builds depend on the caller
            // passing a non-null, open reader.
            Debug.Assert(reader != null, "El IDataReader seleccionado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible extraer datos apartir de un IDataReader cerrado.");
            while (reader.Read())
            {
                // Each Read moves to the next row before a GastoComprobante is built from it; a
                // reader with zero rows leaves the list unchanged.
                this.Add(new GastoComprobante(reader));
            }
        }

        #endregion
    }
}
