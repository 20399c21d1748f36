using Zeion.Entities;
using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// SYG_COMPROBACION
    /// Entidad SYG_COMPROBACION
    /// </summary>
    public class Comprobacion : Auditoria
    {
        // Member variables.
        private UInt32 _idGasto;
        private UInt32 _idFactura;
        private decimal _cantidad;
        private string _descripcion;
        private decimal _valorUnitario;
        private decimal _descuento;
        private decimal _importe;
        private decimal _impuestos;
        private OrigenRegistro _origen;
        private TipoGasto _tipo;
        private Logical _procesado;
        private Status _status;
        private Prorrateos _prorrateos;

        /// <summary>
        /// Initializes a new instance of the Comprobacion class.
        /// </summary>
        public Comprobacion()
        {
            // Defaults for a new receipt line: zero amounts, empty description, SOLICITUD origin,
            // NO_COMPROBABLE type, not processed and Activo status.
            _idGasto = 0;
            _idFactura = 0;
            // Amounts are decimal to avoid binary rounding; the six-decimal literals have the same
            // value as zero.
            _cantidad = 0.000000M;
            _descripcion = String.Empty;
            _valorUnitario = 0.000000M;
            _descuento = 0.000000M;
            _importe = 0.000000M;
            _impuestos = 0.000000M;
            _origen = OrigenRegistro.SOLICITUD;
            // A new line counts as NO_COMPROBABLE until its type is set.
            _tipo = TipoGasto.NO_COMPROBABLE;
            _procesado = Logical.No;
            // The Prorrateos field is not created here and stays null until it is assigned.
            _status = Status.Activo;
        }

        /// <summary>
        /// Constructor con IDataReader.
        /// Inicializa una nueva instancia de la clase Comprobacion a partir de un IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public Comprobacion(IDataReader reader)
        {
            // The reader must already be on a row; this constructor never calls Read.
            Extract(reader);
        }


        /// <summary>
        /// Gets or sets the IdGasto
        /// Obtiene o establece el IdGasto
        /// </summary>
        public UInt32 IdGasto
        {
            get { return _idGasto; }
            set
            {
                _idGasto = value;
            }
        }


        /// <summary>
        /// Gets or sets the IdFactura
        /// Obtiene o establece el IdFactura
        /// </summary>
        public UInt32 IdFactura
        {
            get { return _idFactura; }
            set
            {
                _idFactura = value;
            }
        }


        /// <summary>
        /// Gets or sets the Cantidad
        /// Obtiene o establece el Cantidad
        /// </summary>
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                _cantidad = value;
            }
        }


        /// <summary>
        /// Gets or sets the Descripcion
        /// Obtiene o establece el Descripcion
        /// </summary>
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                _descripcion = value;
            }
        }


        /// <summary>
        /// Gets or sets the ValorUnitario
        /// Obtiene o establece el ValorUnitario
        /// </summary>
        public decimal ValorUnitario
        {
            get { return _valorUnitario; }
            set
            {
                _valorUnitario = value;
            }
        }


        /// <summary>
        /// Gets or sets the Descuento
        /// Obtiene o establece el Descuento
        /// </summary>
        public decimal Descuento
        {
            get { return _descuento; }
            set
            {
                _descuento = value;
            }
        }


        /// <summary>
        /// Gets or sets the Importe
        /// Obtiene o establece el Importe
        /// </summary>
        public decimal Importe
        {
            get { return _importe; }
            set
            {
                _importe = value;
            }
        }


        /// <summary>
        /// Gets or sets the Impuestos
        /// Obtiene o establece el Impuestos
        /// </summary>
        public decimal Impuestos
        {
            get { return _impuestos; }
            set
            {
                _impuestos = value;
            }
        }


        /// <summary>
        /// Gets or sets the Origen
        /// Obtiene o establece el Origen
        /// </summary>
        public OrigenRegistro Origen
        {
            get { return _origen; }
            set
            {
                _origen = value;
            }
        }


        /// <summary>
        /// Gets or sets the Tipo
        /// Obtiene o establece el Tipo
        /// </summary>
        public TipoGasto Tipo
        {
            get { return _tipo; }
            set
            {
                _tipo = value;
            }
        }


        /// <summary>
        /// Gets or sets the Procesado
        /// Obtiene o establece el Procesado
        /// </summary>
        public Logical Procesado
        {
            get { return _procesado; }
            set
            {
                _procesado = value;
            }
        }


        /// <summary>
        /// Gets or sets the Status
        /// Obtiene o establece el Status
        /// </summary>
        public Status Status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }


        /// <summary>
        /// Gets or sets the Prorrateos
        /// Obtiene o establece el Prorrateos
        /// </summary>
        public Prorrateos Prorrateos
        {
            get { return _prorrateos; }
            set
            {
                _prorrateos = value;
            }
        }


        /// <summary>
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public override void Extract(IDataReader reader)
        {
            // The base fields are filled first, then this entity's own columns; each column must
            // be present in the query.
            base.Extract(reader);
            _idGasto = GetUInt(reader, "IdGasto");
            _idFactura = GetUInt(reader, "IdFactura");
            // Cantidad, ValorUnitario, Descuento, Importe and Impuestos are each read as stored,
            // and no total is recalculated from the others here.
            _cantidad = GetDecimal(reader, "Cantidad");
            _descripcion = GetString(reader, "Descripcion");
            _valorUnitario = GetDecimal(reader, "ValorUnitario");
            _descuento = GetDecimal(reader, "Descuento");
            _importe = GetDecimal(reader, "Importe");
            _impuestos = GetDecimal(reader, "Impuestos");
            // Origen, Tipo, Procesado and Status are stored as codes and converted to enums by
            // their helpers.
            _origen = OrigenRegistroHelper.FromReader(reader, "CveOrigen");
            _tipo = TipoGastoHelper.FromReader(reader, "CveTipo");
            _procesado = LogicalHelper.FromReader(reader, "CveProcesado");
            // Prorrateos are not read from this row; the caller loads them separately.
            _status = StatusHelper.FromReader(reader, "CveStatus");
        }

    } // Comprobacion
}    // Evlatia.Entities
