using Zeion.Entities;
using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// SYG_CHEQUEGASTO
    /// Entidad SYG_CHEQUEGASTO
    /// </summary>
    public class ChequeGasto : Auditoria
    {
        // Member variables.
        private UInt32 _idDevolucion;
        private UInt32 _idBanco;
        private DateTime _fecha;
        private string _banco;
        private string _folio;
        private string _cuenta;
        private UInt32 _idBancoDestino;
        private string _bancoDestino;
        private string _cuentaDestino;
        private string _rfcOrigen;
        private string _rfcDestino;
        private Boolean _spei;
        private string _sello;
        private string _numeroCertificado;
        private string _cadenaCDA;
        private Status _status;

        /// <summary>
        /// Initializes a new instance of the ChequeGasto class.
        /// </summary>
        public ChequeGasto()
        {
            // Defaults for a new cheque or transfer record: zero ids, empty strings, not SPEI and
            // Activo status.
            _idDevolucion = 0;
            _idBanco = 0;
            _folio = String.Empty;
            _banco = String.Empty;
            _cuenta = String.Empty;
            _idBancoDestino = 0;
            _bancoDestino = String.Empty;
            _cuentaDestino = String.Empty;
            // Spei false marks the record as a cheque rather than an electronic transfer until it
            // is set.
            _spei = false;
            // Sello, NumeroCertificado and CadenaCDA start empty and are filled only from the
            // database or by the caller.
            _sello = string.Empty;
            _numeroCertificado = String.Empty;
            _cadenaCDA = String.Empty;
            _rfcOrigen = String.Empty;
            _rfcDestino = String.Empty;
            // The Fecha field is not set here, so a new instance holds DateTime.MinValue until it
            // is assigned.
            _status = Status.Activo;
        }

        /// <summary>
        /// Constructor con IDataReader.
        /// Inicializa una nueva instancia de la clase ChequeGasto a partir de un IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public ChequeGasto(IDataReader reader)
        {
            // The reader must already be positioned on a row; this constructor does not advance
            // it.
            Extract(reader);
        }


        /// <summary>
        /// Gets or sets the IdDevolucion
        /// Obtiene o establece el IdDevolucion
        /// </summary>
        public UInt32 IdDevolucion
        {
            get { return _idDevolucion; }
            set
            {
                _idDevolucion = value;
            }
        }


        /// <summary>
        /// Gets or sets the IdBanco
        /// Obtiene o establece el IdBanco
        /// </summary>
        public UInt32 IdBanco
        {
            get { return _idBanco; }
            set
            {
                _idBanco = value;
            }
        }

        /// <summary>
        /// Gets or sets the Fecha
        /// Obtiene o establece el Fecha
        /// </summary>
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                _fecha = value;
            }
        }


        /// <summary>
        /// Gets or sets the Folio
        /// Obtiene o establece el Folio
        /// </summary>
        public string Folio
        {
            get { return _folio; }
            set
            {
                _folio = value;
            }
        }


        /// <summary>
        /// Gets or sets the Banco
        /// Obtiene o establece el Banco
        /// </summary>
        public string Banco
        {
            get { return _banco; }
            set
            {
                _banco = value;
            }
        }


        /// <summary>
        /// Gets or sets the Cuenta
        /// Obtiene o establece el Cuenta
        /// </summary>
        public string Cuenta
        {
            get { return _cuenta; }
            set
            {
                _cuenta = value;
            }
        }

        /// <summary>
        /// Gets or sets the IdBancoDestino
        /// Obtiene o establece el IdBancoDestino
        /// </summary>
        public UInt32 IdBancoDestino
        {
            get { return _idBancoDestino; }
            set
            {
                _idBancoDestino = value;
            }
        }


        /// <summary>
        /// Gets or sets the BancoDestino
        /// Obtiene o establece el BancoDestino
        /// </summary>
        public string BancoDestino
        {
            get { return _bancoDestino; }
            set
            {
                _bancoDestino = value;
            }
        }


        /// <summary>
        /// Gets or sets the CuentaDestino
        /// Obtiene o establece el CuentaDestino
        /// </summary>
        public string CuentaDestino
        {
            get { return _cuentaDestino; }
            set
            {
                _cuentaDestino = value;
            }
        }


        /// <summary>
        /// Gets or sets the Spei
        /// Obtiene o establece el Spei
        /// </summary>
        public Boolean Spei
        {
            get { return _spei; }
            set
            {
                _spei = value;
            }
        }

        /// <summary>
        /// Gets or sets the Sello
        /// Obtiene o establece el Sello
        /// </summary>
        public string Sello
        {
            get { return _sello; }
            set
            {
                _sello = value;
            }
        }


        /// <summary>
        /// Gets or sets the NumeroCertificado
        /// Obtiene o establece el NumeroCertificado
        /// </summary>
        public string NumeroCertificado
        {
            get { return _numeroCertificado; }
            set
            {
                _numeroCertificado = value;
            }
        }


        /// <summary>
        /// Gets or sets the CadenaCDA
        /// Obtiene o establece el CadenaCDA
        /// </summary>
        public string CadenaCDA
        {
            get { return _cadenaCDA; }
            set
            {
                _cadenaCDA = value;
            }
        }


        /// <summary>
        /// Gets or sets the RFCOrigen
        /// Obtiene o establece el RFCOrigen
        /// </summary>
        public string RFCOrigen
        {
            get { return _rfcOrigen; }
            set
            {
                _rfcOrigen = value;
            }
        }


        /// <summary>
        /// Gets or sets the RFCDestino
        /// Obtiene o establece el RFCDestino
        /// </summary>
        public string RFCDestino
        {
            get { return _rfcDestino; }
            set
            {
                _rfcDestino = value;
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
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public override void Extract(IDataReader reader)
        {
            // The base fields are filled first, then this record's own columns; each name below
            // must exist in the query result.
            base.Extract(reader);
            _idDevolucion = GetUInt(reader, "IdDevolucion");
            _idBanco = GetUInt(reader, "IdBanco");
            _idBancoDestino = GetUInt(reader, "IdBancoDestino");
            // Fecha depends on GetDateTime for the conversion of the column value, including how a
            // database null is handled.
            _fecha = GetDateTime(reader, "Fecha");
            _folio = GetString(reader, "Folio");
            _banco = GetString(reader, "Banco");
            _bancoDestino = GetString(reader, "BancoDestino");
            _cuenta = GetString(reader, "Cuenta");
            _cuentaDestino = GetString(reader, "CuentaDestino");
            _rfcOrigen = GetString(reader, "RFCOrigen");
            _rfcDestino = GetString(reader, "RFCDestino");
            // Spei is a bit column: any non-zero value marks an electronic transfer, a NULL a cheque.
            _spei = GetUInt(reader, "Spei") != 0;
            _sello = GetString(reader, "Sello");
            _numeroCertificado = GetString(reader, "NumeroCertificado");
            _cadenaCDA = GetString(reader, "CadenaCDA");
            // Status is read from the CveStatus column through StatusHelper, like the other
            // entities; a NULL gives Activo.
            _status = StatusHelper.FromReader(reader, "CveStatus");
        }

    } // ChequeGasto
}    // Evlatia.Entities
