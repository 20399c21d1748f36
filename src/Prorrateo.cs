/*
 * Represents one share that ties IdGasto, IdConcepto and IdSucursal ids to an Importe and a
 * Status, in addition to the fields Auditoria carries. It is built either empty or from the
 * current row of an IDataReader. In the second case Extract fills the Auditoria fields first and
 * then reads this type's own columns.
 */
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public class Prorrateo : Auditoria
    {
        uint _idGasto;
        uint _idConcepto;
        uint _idSucursal;
        /// <summary>
        /// Kept as decimal so amounts hold exact base-10 digits, e.g. 0.1 + 0.2 equals 0.3.
        /// </summary>
        decimal _importe;
        
        Status _status;

        /// <summary>
        /// A new share starts with zero ids and amount and is Activo.
        /// </summary>
        public Prorrateo()
        {
            _idGasto      = 0;
            _idConcepto   = 0;
            _idSucursal   = 0;
            _importe      = 0;
            _status       = Status.Activo;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor; all five fields are set by Extract
        /// instead.
        /// </summary>
        public Prorrateo(IDataReader reader)
        {
            this.Extract(reader);
        }

        public uint IdGasto
        {
            get { return _idGasto; }
            set { _idGasto = value; }
        }
        
        public uint IdConcepto
        {
            get { return _idConcepto; }
            set { _idConcepto = value; }
        }
        
        public uint IdSucursal
        {
            get { return _idSucursal; }
            set { _idSucursal = value; }
        }
        
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }
        
        public Status Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public override void Extract(IDataReader reader)
        {
 	        // The reader must already be on a row; Prorrateos calls Read before each construction.
 	        base.Extract(reader);
            this._idGasto         = Entity.GetUInt(reader, "IdGasto");
            this._idConcepto      = Entity.GetUInt(reader, "IdConcepto");
            this._idSucursal      = Entity.GetUInt(reader, "IdSucursal");
            this._importe         = Entity.GetDecimal(reader, "Importe");            
            // Status comes from the CveStatus column, with "A" passed as the fallback code.
            this._status          = StatusHelper.FromReader(reader, "CveStatus", "A");
        }
    }
}
