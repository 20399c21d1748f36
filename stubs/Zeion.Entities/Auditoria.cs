// Replaces the maker's Zeion.Entities framework, which no registry serves: only the members that
// Evlatia.Entities calls.
using System;
using System.Data;

namespace Zeion.Entities
{
    /// <summary>
    /// Base de las entidades con campos de auditoría: quién registró la fila y cuándo.
    /// </summary>
    public class Auditoria : Entity
    {
        private UInt32 _idUsuario;
        private DateTime _fechaRegistro;

        /// <summary>
        /// Gets or sets the IdUsuario
        /// Obtiene o establece el IdUsuario
        /// </summary>
        public UInt32 IdUsuario
        {
            get { return _idUsuario; }
            set { _idUsuario = value; }
        }

        /// <summary>
        /// Gets or sets the FechaRegistro
        /// Obtiene o establece el FechaRegistro
        /// </summary>
        public DateTime FechaRegistro
        {
            get { return _fechaRegistro; }
            set { _fechaRegistro = value; }
        }

        /// <summary>
        /// Obtiene los datos de la entidad del reader especificado.
        /// </summary>
        /// <param name="reader">Reader IDataReader desde el cual obtiene los datos</param>
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            _idUsuario = GetUInt(reader, "IdUsuario");
            _fechaRegistro = GetDateTime(reader, "FechaRegistro");
        }
    }
}
