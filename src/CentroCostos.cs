using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// SYG_CENTROCOSTOS
    /// Entidad SYG_CENTROCOSTOS
    /// </summary>
    public class CentroCostos : Auditoria
    {
        // Member variables.
        private UInt32 _nivel;
        private string _codigo;
        private string _nombre;
        private string _efecto;
        private Logical _afectable;
        private UInt32 _digitoAgrupador;
        private string _edoFinanciero;
        private string _moneda;
        private string _segmentoNegocio;
        private UInt32 _rubroNIF;
        private string _agrupadorSAT;
        private string _tipo;
        private Status _status;

        /// <summary>
        /// Initializes a new instance of the CentroCostos class.
        /// </summary>
        public CentroCostos()
        {
            // Defaults for a new cost centre that has not been saved yet: zero numbers, empty
            // strings, not afectable and Activo status.
            _nivel = 0;
            _codigo = String.Empty;
            _nombre = String.Empty;
            _efecto = String.Empty;
            // New cost centres start as not afectable until the value is set explicitly.
            _afectable = Logical.No;
            _digitoAgrupador = 0;
            _edoFinanciero = String.Empty;
            _moneda = String.Empty;
            _segmentoNegocio = String.Empty;
            _rubroNIF = 0;
            _agrupadorSAT = String.Empty;
            _tipo = String.Empty;
            // Only this constructor sets Activo; the reader constructor takes the status from the
            // CveStatus column instead.
            _status = Status.Activo;
        }

        /// <summary>
        /// Constructor con IDataReader.
        /// Inicializa una nueva instancia de la clase CentroCostos a partir de un IDataReader seleccionado.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        public CentroCostos(IDataReader reader)
        {
            // The reader must already be positioned on a row; this constructor never calls Read,
            // so the caller or the owning list advances the cursor.
            Extract(reader);
        }


        /// <summary>
        /// Gets or sets the Nivel
        /// Obtiene o establece el Nivel
        /// </summary>
        public UInt32 Nivel
        {
            get { return _nivel; }
            set
            {
                _nivel = value;
            }
        }


        /// <summary>
        /// Gets or sets the Codigo
        /// Obtiene o establece el Codigo
        /// </summary>
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                _codigo = value;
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
        /// Gets or sets the Efecto
        /// Obtiene o establece el Efecto
        /// </summary>
        public string Efecto
        {
            get { return _efecto; }
            set
            {
                _efecto = value;
            }
        }


        /// <summary>
        /// Gets or sets the Afectable
        /// Obtiene o establece el Afectable
        /// </summary>
        public Logical Afectable
        {
            get { return _afectable; }
            set
            {
                _afectable = value;
            }
        }


        /// <summary>
        /// Gets or sets the DigitoAgrupador
        /// Obtiene o establece el DigitoAgrupador
        /// </summary>
        public UInt32 DigitoAgrupador
        {
            get { return _digitoAgrupador; }
            set
            {
                _digitoAgrupador = value;
            }
        }


        /// <summary>
        /// Gets or sets the EdoFinanciero
        /// Obtiene o establece el EdoFinanciero
        /// </summary>
        public string EdoFinanciero
        {
            get { return _edoFinanciero; }
            set
            {
                _edoFinanciero = value;
            }
        }


        /// <summary>
        /// Gets or sets the Moneda
        /// Obtiene o establece el Moneda
        /// </summary>
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                _moneda = value;
            }
        }


        /// <summary>
        /// Gets or sets the SegmentoNegocio
        /// Obtiene o establece el SegmentoNegocio
        /// </summary>
        public string SegmentoNegocio
        {
            get { return _segmentoNegocio; }
            set
            {
                _segmentoNegocio = value;
            }
        }


        /// <summary>
        /// Gets or sets the RubroNIF
        /// Obtiene o establece el RubroNIF
        /// </summary>
        public UInt32 RubroNIF
        {
            get { return _rubroNIF; }
            set
            {
                _rubroNIF = value;
            }
        }


        /// <summary>
        /// Gets or sets the AgrupadorSAT
        /// Obtiene o establece el AgrupadorSAT
        /// </summary>
        public string AgrupadorSAT
        {
            get { return _agrupadorSAT; }
            set
            {
                _agrupadorSAT = value;
            }
        }


        /// <summary>
        /// Gets or sets the Tipo
        /// Obtiene o establece el Tipo
        /// </summary>
        public string Tipo
        {
            get { return _tipo; }
            set
            {
                _tipo = value;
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
            // The base fields are filled first, then this entity's own columns; every column named
            // here must be present in the query result.
            base.Extract(reader);
            _nivel = GetUInt(reader, "Nivel");
            _codigo = GetString(reader, "Codigo");
            _nombre = GetString(reader, "Nombre");
            // The Efecto property comes from the CveEfecto column, not from a column named Efecto.
            _efecto = GetString(reader, "CveEfecto");
            // CveAfectable holds a code that LogicalHelper converts to Logical; the stored value
            // is not a boolean.
            _afectable = LogicalHelper.FromReader(reader, "CveAfectable");
            _digitoAgrupador = GetUInt(reader, "DigitoAgrupador");
            _edoFinanciero = GetString(reader, "EdoFinanciero");
            _moneda = GetString(reader, "Moneda");
            _segmentoNegocio = GetString(reader, "SegmentoNegocio");
            _rubroNIF = GetUInt(reader, "RubroNIF");
            _agrupadorSAT = GetString(reader, "AgrupadorSAT");
            // Tipo is kept as the raw CveTipo string, unlike the enum-typed fields.
            _tipo = GetString(reader, "CveTipo");
            // Status goes through StatusHelper, so the database code is mapped to the Status enum
            // here.
            _status = StatusHelper.FromReader(reader, "CveStatus");
        }

    } // CentroCostos
}    // Evlatia.Entities
