using System;
using Xunit;

namespace Evlatia.Entities.Tests
{
    /// <summary>
    /// The helpers that turn the stored codes into enums and back.
    /// </summary>
    public class CodesTests
    {
        static void RoundTrip<T>(Func<T, string> toString, Func<string, T> fromString) where T : struct, Enum
        {
            foreach (T value in Enum.GetValues<T>())
            {
                if (value.ToString() != "TODOS")
                    Assert.Equal(value, fromString(toString(value)));
            }
        }

        /// <summary>
        /// All three inputs must yield the same expected member, so a helper that throws on null,
        /// or returns a different member for a code it does not know, fails here.
        /// </summary>
        static void FallsBack<T>(Func<string, T> fromString, T expected)
        {
            Assert.Equal(expected, fromString(null));
            Assert.Equal(expected, fromString(string.Empty));
            Assert.Equal(expected, fromString("ZZ"));
        }

        [Fact]
        public void EveryMemberGoesToItsCodeAndBack()
        {
            RoundTrip<ClasificacionGasto>(ClasificacionGastoHelper.ToString, ClasificacionGastoHelper.FromString);
            RoundTrip<OrigenRegistro>(OrigenRegistroHelper.ToString, OrigenRegistroHelper.FromString);
            RoundTrip<ProcesoGasto>(ProcesoGastoHelper.ToString, ProcesoGastoHelper.FromString);
            RoundTrip<ProcesoDevolucion>(ProcesoDevolucionHelper.ToString, ProcesoDevolucionHelper.FromString);
            RoundTrip<StatusGasto>(StatusGastoHelper.ToString, StatusGastoHelper.FromString);
            RoundTrip<StatusDevolucion>(StatusDevolucionHelper.ToString, StatusDevolucionHelper.FromString);
            RoundTrip<TipoGasto>(TipoGastoHelper.ToString, TipoGastoHelper.FromString);
            RoundTrip<TipoOperacion>(TipoOperacionHelper.ToString, TipoOperacionHelper.FromString);
            RoundTrip<FlujoDevolucion>(FlujoDevolucionHelper.ToString, FlujoDevolucionHelper.FromString);
        }

        [Fact]
        public void NullEmptyAndUnknownCodesFallToEachHelpersDefault()
        {
            FallsBack<ClasificacionGasto>(ClasificacionGastoHelper.FromString, ClasificacionGasto.GASTOS_GENERAL);
            FallsBack<OrigenRegistro>(OrigenRegistroHelper.FromString, OrigenRegistro.SOLICITUD);
            FallsBack<ProcesoGasto>(ProcesoGastoHelper.FromString, ProcesoGasto.SOLICITUD);
            FallsBack<ProcesoDevolucion>(ProcesoDevolucionHelper.FromString, ProcesoDevolucion.DRATELIX);
            FallsBack<StatusGasto>(StatusGastoHelper.FromString, StatusGasto.CAPTURA);
            FallsBack<StatusDevolucion>(StatusDevolucionHelper.FromString, StatusDevolucion.NO_PROCESADO);
            FallsBack<TipoGasto>(TipoGastoHelper.FromString, TipoGasto.NO_COMPROBABLE);
            FallsBack<TipoOperacion>(TipoOperacionHelper.FromString, TipoOperacion.AUTORIZACION);
            FallsBack<FlujoDevolucion>(FlujoDevolucionHelper.FromString, FlujoDevolucion.DEVOLUCION);
        }

        [Fact]
        public void LowerCaseIsReadAndOneAndTwoLetterCodesStayDistinct()
        {
            // These three cases guard against two mistakes. A helper that compared
            // case-sensitively would miss all three codes. A helper that matched on the first
            // letter alone would read "co" and "c" as the same member.
            Assert.Equal(StatusGasto.COMPROBADO, StatusGastoHelper.FromString("co"));
            Assert.Equal(StatusGasto.CANCELADO, StatusGastoHelper.FromString("c"));
            Assert.Equal(StatusGasto.PREAUTORIZADO, StatusGastoHelper.FromString("pa"));
        }
    }
}
