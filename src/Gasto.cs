using Zeion.Entities;
using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// SYG_GASTO
    /// Entidad SYG_GASTO
    /// </summary>
    public class Gasto : Auditoria
    {
        // Member variables.
        private UInt32 _idEmpleado;
        private UInt32 _idDepartamento;
        private UInt32 _idAutoriza;
        private UInt32 _idSede;
        private DateTime _fechaInicio;
        private DateTime _fechaFin;

        /// <summary>
        /// These four fields hold the beneficiary's payment details.
        /// </summary>
        private string _beneficiario;
        private string _numcuenta;
        private UInt32 _idbancobene;
        private UInt32 _idmetodopago;

        private string _motivo;
        private string _comentario;
        private decimal _recibido;
        private decimal _diferencia;
        private DateTime _fechaAutorizado;
        private DateTime _fechaAutorizadoComprobacion;
        private OrigenRegistro _origen;
        private StatusGasto _status;
        private ProcesoGasto _proceso;
        private ClasificacionGasto _clasificacion;
        private Comprobaciones _comprobaciones;

        /// <summary>
        /// Initializes a new instance of the Gasto class.
        /// </summary>
        public Gasto()
        {
            // Defaults for a new expense request: zero ids and amounts, empty strings, SOLICITUD
            // origin, CAPTURA status, SOLICITUD process and GASTOS_GENERAL classification.
            _idEmpleado = 0;
            _idDepartamento = 0;
            _idAutoriza = 0;
            _idSede = 0;
            _beneficiario = String.Empty;
            _numcuenta = String.Empty;
            _motivo = String.Empty;
            _idbancobene = 0;
            _idmetodopago = 0;
            _comentario = String.Empty;
            _recibido = 0;
            _diferencia = 0;
            _origen = OrigenRegistro.SOLICITUD;
            _status = StatusGasto.CAPTURA;
            _proceso = ProcesoGasto.SOLICITUD;
            // The date fields and Comprobaciones are not set here; the dates stay at
            // DateTime.MinValue and the list stays null.
            _clasificacion = ClasificacionGasto.GASTOS_GENERAL;
        }

        /// <summary>
        /// Constructor con IDataReader.
        /// Inicializa una nueva instancia de la clase Gasto a partir de un IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public Gasto(IDataReader reader)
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
        /// Gets or sets the Beneficiario
        /// Obtiene o establece el Beneficiario
        /// </summary>
        public string Beneficiario
        {
            get { return _beneficiario; }
            set
            {
                _beneficiario = value;
            }
        }


        /// <summary>
        /// Gets or sets the Numcuenta
        /// Obtiene o establece el Numcuenta
        /// </summary>
        public string Numcuenta
        {
            get { return _numcuenta; }
            set
            {
                _numcuenta = value;
            }
        }

        /// <summary>
        /// Gets or sets the Idbancobene
        /// Obtiene o establece el Idbancobene
        /// </summary>
        public UInt32 Idbancobene
        {
            get { return _idbancobene; }
            set
            {
                _idbancobene = value;
            }
        }

        /// <summary>
        /// Gets or sets the Idmetodopago
        /// Obtiene o establece el Idmetodopago
        /// </summary>
        public UInt32 Idmetodopago
        {
            get { return _idmetodopago; }
            set
            {
                _idmetodopago = value;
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
        /// Gets or sets the FechaAutorizadoComprobacion
        /// Obtiene o establece el FechaAutorizadoComprobacion
        /// </summary>
        public DateTime FechaAutorizadoComprobacion
        {
            get { return _fechaAutorizadoComprobacion; }
            set
            {
                _fechaAutorizadoComprobacion = value;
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
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public override void Extract(IDataReader reader)
        {
            // The base fields are filled first; then this row's columns, all of which must appear
            // in the query result.
            base.Extract(reader);
            _idEmpleado = GetUInt(reader, "IdEmpleado");
            _idDepartamento = GetUInt(reader, "IdDepartamento");
            _idAutoriza = GetUInt(reader, "IdAutoriza");
            _idSede = GetUInt(reader, "IdSede");
            _fechaInicio = GetDateTime(reader, "FechaInicio");
            _fechaFin = GetDateTime(reader, "FechaFin");
            _motivo = GetString(reader, "Motivo");
            _comentario = GetString(reader, "Comentario");
            // Recibido and Diferencia are read as stored; the difference is not recomputed from
            // the receipt lines.
            _recibido = GetDecimal(reader, "Recibido");
            _diferencia = GetDecimal(reader, "Diferencia");
            _fechaAutorizado = GetDateTime(reader, "FechaAutorizado");
            _fechaAutorizadoComprobacion = GetDateTime(reader, "FechaAutorizadoComprobacion");
            _origen = OrigenRegistroHelper.FromReader(reader, "CveOrigen");
            _status = StatusGastoHelper.FromReader(reader, "CveStatus");
            _proceso = ProcesoGastoHelper.FromReader(reader, "CveProceso");
            // Unknown or empty classification codes become GASTOS_GENERAL through
            // ClasificacionGastoHelper.
            _clasificacion = ClasificacionGastoHelper.FromReader(reader, "CveClasificacion");

            // The beneficiary columns are read last and use these exact names, including the
            // lowercase Numcuenta, Idbancobene and Idmetodopago.
            _beneficiario = GetString(reader, "Beneficiario");
            _numcuenta = GetString(reader, "Numcuenta");

            _idbancobene = GetUInt(reader, "Idbancobene");
            // Comprobaciones are not loaded from this row; the field stays null until the caller
            // assigns it.
            _idmetodopago = GetUInt(reader, "Idmetodopago");

        }

    } // Gasto
}    // Evlatia.Entities
