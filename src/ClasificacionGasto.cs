using Zeion.Entities;

namespace Evlatia.Entities
{
    public enum ClasificacionGasto
    {
        TODOS          = 0,
        GASTOS_GENERAL = 1,
        FONDOS_FIJOS   = 2,
        INSTALACIONES  = 3
    }
}
