using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// SYG_GASTO
    /// Entidad SYG_GASTO
    /// </summary>
    public class GastoComprobante : Auditoria
    {
        // Member variables.
        private UInt32 _idEmpleado;
        /// <summary>
        /// These fields are the same expense request fields as in Gasto, without the beneficiary
        /// data and without FechaAutorizadoComprobacion.
        /// </summary>
        private UInt32 _idDepartamento;
        private UInt32 _idAutoriza;
        private UInt32 _idSede;
        private DateTime _fechaInicio;
        private DateTime _fechaFin;
        private string _motivo;
        private string _comentario;
        private decimal _recibido;
        private decimal _diferencia;
        private DateTime _fechaAutorizado;
        private OrigenRegistro _origen;
        private StatusGasto _status;
        private ProcesoGasto _proceso;
        private ClasificacionGasto _clasificacion;
        private Comprobaciones _comprobaciones;

        /// <summary>
        /// Nombre and Importe are extra columns that the query must supply next to the expense
        /// request columns.
        /// </summary>
        private string _nombre;
        private decimal _importe;

        /// <summary>
        /// Initializes a new instance of the GastoComprobante class.
        /// </summary>
        public GastoComprobante()
        {
            // The defaults match Gasto, plus an empty Nombre and a zero Importe; the dates and
            // Comprobaciones are left unset.
            _idEmpleado = 0;
            _idDepartamento = 0;
            _idAutoriza = 0;
            _idSede = 0;
            _motivo = String.Empty;
            _comentario = String.Empty;
            _recibido = 0;
            _diferencia = 0;
            _origen = OrigenRegistro.SOLICITUD;
            _status = StatusGasto.CAPTURA;
            _proceso = ProcesoGasto.SOLICITUD;
            _clasificacion = ClasificacionGasto.GASTOS_GENERAL;
            _nombre = string.Empty;
            _importe = 0;
        }

        /// <summary>
        /// Constructor con IDataReader.
        /// Inicializa una nueva instancia de la clase GastoComprobante a partir de un IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public GastoComprobante(IDataReader reader)
        {
            // The reader must already be positioned on a row.
            Extract(reader);
        }

        /// <summary>
        /// Gets or sets the IdEmpleado
        /// Obtiene o establece el IdEmpleado
        /// </summary>
        public UInt32 IdEmpleado
        {
            get { return _idEmpleado; }
            set
            {
                _idEmpleado = value;
            }
        }

        /// <summary>
        /// Gets or sets the IdDepartamento
        /// Obtiene o establece el IdDepartamento
        /// </summary>
        public UInt32 IdDepartamento
        {
            get { return _idDepartamento; }
            set
            {
                _idDepartamento = value;
            }
        }

        /// <summary>
        /// Gets or sets the IdAutoriza
        /// Obtiene o establece el IdAutoriza
        /// </summary>
        public UInt32 IdAutoriza
        {
            get { return _idAutoriza; }
            set
            {
                _idAutoriza = value;
            }
        }

        /// <summary>
        /// Gets or sets the IdSede
        /// Obtiene o establece el IdSede
        /// </summary>
        public UInt32 IdSede
        {
            get { return _idSede; }
            set
            {
                _idSede = value;
            }
        }

        /// <summary>
        /// Gets or sets the FechaInicio
        /// Obtiene o establece el FechaInicio
        /// </summary>
        public DateTime FechaInicio
        {
            get { return _fechaInicio; }
            set
            {
                _fechaInicio = value;
            }
        }


        /// <summary>
        /// Gets or sets the FechaFin
        /// Obtiene o establece el FechaFin
        /// </summary>
        public DateTime FechaFin
        {
            get { return _fechaFin; }
            set
            {
                _fechaFin = value;
            }
        }


        /// <summary>
        /// Gets or sets the Motivo
        /// Obtiene o establece el Motivo
        /// </summary>
        public string Motivo
        {
            get { return _motivo; }
            set
            {
                _motivo = value;
            }
        }


        /// <summary>
        /// Gets or sets the Comentario
        /// Obtiene o establece el Comentario
        /// </summary>
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                _comentario = value;
            }
        }


        /// <summary>
        /// Gets or sets the Recibido
        /// Obtiene o establece el Recibido
        /// </summary>
        public decimal Recibido
        {
            get { return _recibido; }
            set
            {
                _recibido = value;
            }
        }


        /// <summary>
        /// Gets or sets the Diferencia
        /// Obtiene o establece el Diferencia
        /// </summary>
        public decimal Diferencia
        {
            get { return _diferencia; }
            set
            {
                _diferencia = value;
            }
        }


        /// <summary>
        /// Gets or sets the FechaAutorizado
        /// Obtiene o establece el FechaAutorizado
        /// </summary>
        public DateTime FechaAutorizado
        {
            get { return _fechaAutorizado; }
            set
            {
                _fechaAutorizado = value;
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
        /// Gets or sets the Status
        /// Obtiene o establece el Status
        /// </summary>
        public StatusGasto Status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }


        /// <summary>
        /// Gets or sets the Proceso
        /// Obtiene o establece el Proceso
        /// </summary>
        public ProcesoGasto Proceso
        {
            get { return _proceso; }
            set
            {
                _proceso = value;
            }
        }


        /// <summary>
        /// Gets or sets the Clasificacion
        /// Obtiene o establece el Clasificacion
        /// </summary>
        public ClasificacionGasto Clasificacion
        {
            get { return _clasificacion; }
            set
            {
                _clasificacion = value;
            }
        }


        /// <summary>
        /// Gets or sets the Comprobaciones
        /// Obtiene o establece el Comprobaciones
        /// </summary>
        public Comprobaciones Comprobaciones
        {
            get { return _comprobaciones; }
            set
            {
                _comprobaciones = value;
            }
        }

        /// <summary>
        /// Gets or sets the Nombre
        /// Obtiene o establece el Nombre
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                _nombre = value;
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
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public override void Extract(IDataReader reader)
        {
            // The base fields are filled first; the query must also return Nombre and Importe, not
            // only the expense request columns.
            base.Extract(reader);
            _idEmpleado = GetUInt(reader, "IdEmpleado");
            _idDepartamento = GetUInt(reader, "IdDepartamento");
            _idAutoriza = GetUInt(reader, "IdAutoriza");
            _idSede = GetUInt(reader, "IdSede");
            _fechaInicio = GetDateTime(reader, "FechaInicio");
            _fechaFin = GetDateTime(reader, "FechaFin");
            _motivo = GetString(reader, "Motivo");
            _comentario = GetString(reader, "Comentario");
            _recibido = GetDecimal(reader, "Recibido");
            _diferencia = GetDecimal(reader, "Diferencia");
            _fechaAutorizado = GetDateTime(reader, "FechaAutorizado");
            _origen = OrigenRegistroHelper.FromReader(reader, "CveOrigen");
            _status = StatusGastoHelper.FromReader(reader, "CveStatus");
            _proceso = ProcesoGastoHelper.FromReader(reader, "CveProceso");
            // Unknown or empty classification codes become GASTOS_GENERAL.
            _clasificacion = ClasificacionGastoHelper.FromReader(reader, "CveClasificacion");

            // The Nombre and Importe columns are read as they stand, and Importe is not derived
            // from Recibido or Diferencia.
            _nombre = GetString(reader, "Nombre");
            _importe = GetDecimal(reader, "Importe");

        }

    } // GastoComprobante
}    // Evlatia.Entities
