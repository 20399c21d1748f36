/*
 * Collects Prorrateo entities and can fill itself from an IDataReader, creating one Prorrateo per
 * row read.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
    public class Prorrateos : List<Prorrateo>, Zeion.Entities.IEntityList
    {
        #region Constructores y destructor

        public Prorrateos()
        {
        }

        public Prorrateos(int capacity)
            : base(capacity)
        {
        }

        public Prorrateos(IEnumerable<Prorrateo> list)
            : base(list)
        {
        }

        public Prorrateos(IDataReader reader)
        {
            this.Extract(reader);
        }

        #endregion

        #region Metodos

        public void Extract(IDataReader reader)
        {
            // These checks run only in debug builds; release builds depend on the caller for a
            // non-null, open reader.
            Debug.Assert(reader != null, "El IDataReader seleccionado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible extraer datos apartir de un IDataReader cerrado.");

            // Read advances before each row is extracted, so the reader is consumed to its end and
            // the rows are added after any existing items.
            while (reader.Read())
            {
                this.Add(new Prorrateo(reader));
            }
        }

        #endregion
    }
}
