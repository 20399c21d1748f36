/*
 * Loads each entity list through Rows.Reader, which builds a DataTable reader from a
 * space-separated column list; short rows leave the later columns NULL. Each test passes one full
 * row and one row holding only Id. It then checks that typed values come through and that NULL
 * columns become 0, empty strings, DateTime.MinValue or the enum fallback. Two further tests cover
 * edge cases: a missing column must throw, and a reader with no rows must give an empty list.
 */
using System;
using Xunit;
using Zeion.Entities;

namespace Evlatia.Entities.Tests
{
    /// <summary>
    /// Each list loaded as a caller loads it: one full row and one whose columns but Id are NULL.
    /// </summary>
    public class ListsTests
    {
        /// <summary>
        /// Base names the columns that Entity and Auditoria read. Its trailing space lets each test
        /// append its own column names directly.
        /// </summary>
        const string Base = "Id IdUsuario FechaRegistro ";
        /// <summary>
        /// The order of these names decides which value in each row lands in which column, so the
        /// object arrays below must follow it one to one.
        /// </summary>
        const string GastoColumns = Base + "IdEmpleado IdDepartamento IdAutoriza IdSede FechaInicio FechaFin Motivo Comentario Recibido Diferencia FechaAutorizado FechaAutorizadoComprobacion CveOrigen CveStatus CveProceso CveClasificacion Beneficiario Numcuenta Idbancobene Idmetodopago";
        static readonly DateTime Day = new DateTime(2026, 3, 2);

        [Fact]
        public void GastosReadBeneficiaryBaseColumnsAndCodes()
        {
            // Id is a long, IdUsuario a uint and the other ids ints. Because every column holds
            // plain object, this checks that the Convert calls in the Entity readers accept each
            // of these boxed types.
            Gastos gastos = new Gastos(Rows.Reader(GastoColumns,
                new object[] { 1L, 7u, Day, 15, 3, 9, 2, Day, Day.AddDays(4), "Visita", "Hotel", 4500.50M, -120.5M, Day, Day.AddDays(9), "C", "CO", "C", "F", "Ana Torres", "0121", 12, 4 },
                new object[] { 2 }));

            Assert.Equal(2, gastos.Count);
            Gasto full = gastos[0];
            Assert.Equal((1u, 7u, Day), (full.Id, full.IdUsuario, full.FechaRegistro));
            Assert.Equal((15u, 3u, 9u, 2u), (full.IdEmpleado, full.IdDepartamento, full.IdAutoriza, full.IdSede));
            Assert.Equal(("Ana Torres", "0121", 12u, 4u), (full.Beneficiario, full.Numcuenta, full.Idbancobene, full.Idmetodopago));
            Assert.Equal(("Visita", "Hotel", 4500.50M, -120.5M), (full.Motivo, full.Comentario, full.Recibido, full.Diferencia));
            Assert.Equal(Day.AddDays(9), full.FechaAutorizadoComprobacion);
            // The same letter reads differently per helper. "C" is COMPROBACION for both origin
            // and process, while StatusGastoHelper reads "C" as CANCELADO.
            Assert.Equal(OrigenRegistro.COMPROBACION, full.Origen);
            Assert.Equal(StatusGasto.COMPROBADO, full.Status);
            Assert.Equal(ProcesoGasto.COMPROBACION, full.Proceso);
            Assert.Equal(ClasificacionGasto.FONDOS_FIJOS, full.Clasificacion);

            Gasto empty = gastos[1];
            // Row 2 sets only Id, so these are the NULL results of the Entity readers: 0 for ids,
            // DateTime.MinValue for dates, string.Empty for text and 0M for amounts.
            Assert.Equal((2u, 0u, DateTime.MinValue), (empty.Id, empty.IdUsuario, empty.FechaRegistro));
            Assert.Equal((string.Empty, string.Empty, 0M, DateTime.MinValue), (empty.Motivo, empty.Beneficiario, empty.Recibido, empty.FechaInicio));
            Assert.Equal((OrigenRegistro.SOLICITUD, StatusGasto.CAPTURA, ProcesoGasto.SOLICITUD, ClasificacionGasto.GASTOS_GENERAL),
                (empty.Origen, empty.Status, empty.Proceso, empty.Clasificacion));
        }

        [Fact]
        public void GastosComprobanteReadNombreAndImporte()
        {
            // This column list has Nombre and Importe but lacks Beneficiario, Numcuenta,
            // Idbancobene, Idmetodopago and FechaAutorizadoComprobacion. The test would therefore
            // fail if GastosComprobante read any of those columns.
            GastosComprobante gastos = new GastosComprobante(Rows.Reader(Base + "IdEmpleado IdDepartamento IdAutoriza IdSede FechaInicio FechaFin Motivo Comentario Recibido Diferencia FechaAutorizado CveOrigen CveStatus CveProceso CveClasificacion Nombre Importe",
                new object[] { 1, 7, Day, 15, 3, 9, 2, Day, Day, "Visita", "", 800M, 0M, Day, "S", "A", "S", "I", "Ana Torres", 812.25M },
                new object[] { 2 }));

            // Here "A" is expected to read as AUTORIZADO and "I" as INSTALACIONES, whereas
            // StatusHelper would read "A" as Activo and "I" as Inactivo. Each Cve column goes
            // through its own helper.
            Assert.Equal(("Ana Torres", 812.25M, StatusGasto.AUTORIZADO, ClasificacionGasto.INSTALACIONES),
                (gastos[0].Nombre, gastos[0].Importe, gastos[0].Status, gastos[0].Clasificacion));
            Assert.Equal((15u, 800M), (gastos[0].IdEmpleado, gastos[0].Recibido));
            Assert.Equal((string.Empty, 0M, StatusGasto.CAPTURA), (gastos[1].Nombre, gastos[1].Importe, gastos[1].Status));
        }

        [Fact]
        public void CentrosCostosReadEfectoAfectableTipoAndStatus()
        {
            // CveEfecto and CveTipo come back as the raw strings, so the NULL row gives
            // string.Empty for both. CveAfectable goes through LogicalHelper and CveStatus through
            // StatusHelper, which fall back to No and Activo.
            CentrosCostos centros = new CentrosCostos(Rows.Reader(Base + "Nivel Codigo Nombre CveEfecto CveAfectable DigitoAgrupador EdoFinanciero Moneda SegmentoNegocio RubroNIF AgrupadorSAT CveTipo CveStatus",
                new object[] { 1, 7, Day, 2, "101-01", "Caja", "D", "S", 1, "BG", "MXN", "Servicios", 110, "101.01", "A", "I" },
                new object[] { 2 }));

            CentroCostos full = centros[0];
            Assert.Equal(("101-01", "Caja", "D", "A"), (full.Codigo, full.Nombre, full.Efecto, full.Tipo));
            Assert.Equal((Logical.Si, Status.Inactivo), (full.Afectable, full.Status));
            Assert.Equal((2u, 110u, "101.01"), (full.Nivel, full.RubroNIF, full.AgrupadorSAT));
            Assert.Equal((string.Empty, string.Empty, Logical.No, Status.Activo), (centros[1].Efecto, centros[1].Tipo, centros[1].Afectable, centros[1].Status));
        }

        [Fact]
        public void ChequesGastoReadTransferAndStatus()
        {
            // Spei is passed as a bool, and the NULL row is expected to read it as false.
            ChequesGasto cheques = new ChequesGasto(Rows.Reader(Base + "IdDevolucion IdBanco IdBancoDestino Fecha Folio Banco BancoDestino Cuenta CuentaDestino RFCOrigen RFCDestino Spei Sello NumeroCertificado CadenaCDA CveStatus",
                new object[] { 1, 7, Day, 5, 2, 3, Day, "F-88", "Banco A", "Banco B", "111", "222", "AAA010101AAA", "BBB010101BBB", true, "sello", "0001", "||cda||", "I" },
                new object[] { 2 }));

            ChequeGasto full = cheques[0];
            Assert.Equal((5u, 2u, 3u, Day), (full.IdDevolucion, full.IdBanco, full.IdBancoDestino, full.Fecha));
            Assert.Equal(("F-88", "Banco B", "222", "BBB010101BBB", "||cda||"), (full.Folio, full.BancoDestino, full.CuentaDestino, full.RFCDestino, full.CadenaCDA));
            Assert.Equal((true, Status.Inactivo), (full.Spei, full.Status));
            Assert.Equal((string.Empty, DateTime.MinValue, false, Status.Activo), (cheques[1].Folio, cheques[1].Fecha, cheques[1].Spei, cheques[1].Status));
        }

        [Fact]
        public void ComprobacionesReadTipoAndProcesado()
        {
            // "S" in CveProcesado is expected to read as Logical.Si and "C" in CveTipo as
            // COMPROBABLE. In the NULL row they fall back to No and NO_COMPROBABLE.
            Comprobaciones lineas = new Comprobaciones(Rows.Reader(Base + "IdGasto IdFactura Cantidad Descripcion ValorUnitario Descuento Importe Impuestos CveOrigen CveTipo CveProcesado CveStatus",
                new object[] { 1, 7, Day, 10, 20, 2M, "Comida", 150M, 10M, 290M, 46.4M, "C", "C", "S", "I" },
                new object[] { 2 }));

            Comprobacion full = lineas[0];
            Assert.Equal((10u, 20u, 2M, 150M, 10M, 290M, 46.4M), (full.IdGasto, full.IdFactura, full.Cantidad, full.ValorUnitario, full.Descuento, full.Importe, full.Impuestos));
            Assert.Equal((OrigenRegistro.COMPROBACION, TipoGasto.COMPROBABLE, Logical.Si, Status.Inactivo), (full.Origen, full.Tipo, full.Procesado, full.Status));
            Comprobacion empty = lineas[1];
            Assert.Equal((OrigenRegistro.SOLICITUD, TipoGasto.NO_COMPROBABLE, Logical.No, Status.Activo), (empty.Origen, empty.Tipo, empty.Procesado, empty.Status));
        }

        [Fact]
        public void DevolucionesReadFlujoProcesoAndStatus()
        {
            // CveFlujo and CveProceso both hold "S" but map to different members, SOLICITUD and
            // SOCIEDAD. The NULL row checks the fallbacks DEVOLUCION, DRATELIX and NO_PROCESADO.
            Devoluciones devoluciones = new Devoluciones(Rows.Reader(Base + "IdGasto Importe IdMetodoPago FechaAplicado CveOrigen CveFlujo CveProceso CveStatus",
                new object[] { 1, 7, Day, 10, 120.5M, 3, Day, "C", "S", "S", "F" },
                new object[] { 2 }));

            Devolucion full = devoluciones[0];
            Assert.Equal((10u, 120.5M, 3u, Day), (full.IdGasto, full.Importe, full.IdMetodoPago, full.FechaAplicado));
            Assert.Equal((FlujoDevolucion.SOLICITUD, ProcesoDevolucion.SOCIEDAD, StatusDevolucion.FINALIZADO), (full.Flujo, full.Proceso, full.Status));
            Devolucion empty = devoluciones[1];
            Assert.Equal((FlujoDevolucion.DEVOLUCION, ProcesoDevolucion.DRATELIX, StatusDevolucion.NO_PROCESADO), (empty.Flujo, empty.Proceso, empty.Status));
        }

        [Fact]
        public void ProrrateosReadShares()
        {
            Prorrateos prorrateos = new Prorrateos(Rows.Reader(Base + "IdGasto IdConcepto IdSucursal Importe CveStatus",
                new object[] { 1, 7, Day, 10, 4, 6, 333.33M, "I" },
                new object[] { 2 }));

            Assert.Equal((10u, 4u, 6u, 333.33M, Status.Inactivo), (prorrateos[0].IdGasto, prorrateos[0].IdConcepto, prorrateos[0].IdSucursal, prorrateos[0].Importe, prorrateos[0].Status));
            Assert.Equal((0u, 0M, Status.Activo), (prorrateos[1].IdGasto, prorrateos[1].Importe, prorrateos[1].Status));
        }

        [Fact]
        public void MissingColumnFailsInsteadOfHalfFilling()
        {
            // Dropping the last name leaves a reader without Idmetodopago, and the DataTableReader
            // indexer throws ArgumentException on an unknown name. The constructor must let that
            // exception escape rather than return a Gasto with the field left at 0.
            string withoutLast = GastoColumns.Replace(" Idmetodopago", "");
            Assert.Throws<ArgumentException>(() => new Gastos(Rows.Reader(withoutLast, new object[] { 1 })));
        }

        [Fact]
        public void EmptyReaderGivesEmptyList()
        {
            // With column names but no rows, the first Read returns false, so the list must come
            // out empty without error.
            Assert.Empty(new Gastos(Rows.Reader(GastoColumns)));
        }
    }
}
