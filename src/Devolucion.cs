using Zeion.Entities;
using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// SYG_DEVOLUCION
    /// Entidad SYG_DEVOLUCION
    /// </summary>
    public class Devolucion : Auditoria
    {
        // Member variables.
        private UInt32 _idGasto;
        private decimal _importe;
        private UInt32 _idMetodoPago;
        private DateTime _fechaAplicado;
        private OrigenRegistro _origen;
        private FlujoDevolucion _flujo;
        private ProcesoDevolucion _proceso;
        private StatusDevolucion _status;
        private ChequeGasto _cheque;

        /// <summary>
        /// Initializes a new instance of the Devolucion class.
        /// </summary>
        public Devolucion()
        {
            // Defaults for a new refund: zero amount and ids, SOLICITUD origin, DEVOLUCION flow,
            // DRATELIX process and NO_PROCESADO status.
            _idGasto = 0;
			_importe = 0;
            _idMetodoPago = 0;
            _origen = OrigenRegistro.SOLICITUD;
            _flujo = FlujoDevolucion.DEVOLUCION;
            _proceso = ProcesoDevolucion.DRATELIX;
            // FechaAplicado and Cheque are left unset: the date is DateTime.MinValue and the
            // cheque is null.
            _status = StatusDevolucion.NO_PROCESADO;
        }

        /// <summary>
        /// Constructor con IDataReader.
        /// Inicializa una nueva instancia de la clase Devolucion a partir de un IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public Devolucion(IDataReader reader)
        {
            // The reader must already be positioned on a row.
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
        /// Gets or sets the IdMetodoPago
        /// Obtiene o establece el IdMetodoPago
        /// </summary>
        public UInt32 IdMetodoPago
        {
            get { return _idMetodoPago; }
            set
            {
                _idMetodoPago = value;
            }
        }


        /// <summary>
        /// Gets or sets the FechaAplicado
        /// Obtiene o establece el FechaAplicado
        /// </summary>
        public DateTime FechaAplicado
        {
            get { return _fechaAplicado; }
            set
            {
                _fechaAplicado = value;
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
        /// Gets or sets the Flujo
        /// Obtiene o establece el Flujo
        /// </summary>
        public FlujoDevolucion Flujo
        {
            get { return _flujo; }
            set
            {
                _flujo = value;
            }
        }


        /// <summary>
        /// Gets or sets the Proceso
        /// Obtiene o establece el Proceso
        /// </summary>
        public ProcesoDevolucion Proceso
        {
            get { return _proceso; }
            set
            {
                _proceso = value;
            }
        }


        /// <summary>
        /// Gets or sets the Status
        /// Obtiene o establece el Status
        /// </summary>
        public StatusDevolucion Status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Gets or sets the Cheque
        /// Obtiene o establece el Cheque
        /// </summary>
        public ChequeGasto Cheque
        {
            get { return _cheque; }
            set
            {
                _cheque = value;
            }
        }

        /// <summary>
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public override void Extract(IDataReader reader)
        {
            // The base fields are filled first, then the refund columns; each name must exist in
            // the result.
            base.Extract(reader);
            _idGasto = GetUInt(reader, "IdGasto");
            _importe = GetDecimal(reader, "Importe");
            _idMetodoPago = GetUInt(reader, "IdMetodoPago");
            // FechaAplicado relies on GetDateTime to convert the column value.
            _fechaAplicado = GetDateTime(reader, "FechaAplicado");
            _origen = OrigenRegistroHelper.FromReader(reader, "CveOrigen");
            _flujo = FlujoDevolucionHelper.FromReader(reader, "CveFlujo");
            _proceso = ProcesoDevolucionHelper.FromReader(reader, "CveProceso");
            // The Cheque field is not filled from this row and stays null unless the caller
            // assigns it.
            _status = StatusDevolucionHelper.FromReader(reader, "CveStatus");
        }

    } // Devolucion
}    // Evlatia.Entities
