/*
 * Builds an in-memory SYG_GASTO table with typed columns and adds two rows: one fully populated
 * and one that sets only Id. It then passes a reader over the table to the Gastos constructor and
 * prints a few fields of each loaded Gasto. The table must supply every column the list reads. The
 * Entity readers look columns up by name, not by position, so the order in which the column groups
 * are added does not matter.
 */
using System;
using System.Data;
using Evlatia.Entities;

namespace Evlatia.Entities.Example
{
    /// <summary>
    /// Loads two SYG_GASTO rows, one full and one of NULLs, as a caller would after its query.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            DataTable table = new DataTable("SYG_GASTO");
            foreach (string name in new[] { "Id", "IdUsuario", "IdEmpleado", "IdDepartamento", "IdAutoriza", "IdSede", "Idbancobene", "Idmetodopago" })
                table.Columns.Add(name, typeof(UInt32));
            foreach (string name in new[] { "FechaRegistro", "FechaInicio", "FechaFin", "FechaAutorizado", "FechaAutorizadoComprobacion" })
                table.Columns.Add(name, typeof(DateTime));
            foreach (string name in new[] { "Recibido", "Diferencia" })
                table.Columns.Add(name, typeof(decimal));
            foreach (string name in new[] { "Motivo", "Comentario", "Beneficiario", "Numcuenta", "CveOrigen", "CveStatus", "CveProceso", "CveClasificacion" })
                table.Columns.Add(name, typeof(string));

            // Rows.Add with no values creates a row whose columns all start as DBNull. The
            // assignments that follow fill in every column.
            DataRow full = table.Rows.Add();
            full["Id"] = 1; full["IdUsuario"] = 7; full["IdEmpleado"] = 15; full["IdDepartamento"] = 3;
            full["IdAutoriza"] = 9; full["IdSede"] = 2; full["Idbancobene"] = 12; full["Idmetodopago"] = 1;
            full["FechaRegistro"] = new DateTime(2026, 3, 1); full["FechaInicio"] = new DateTime(2026, 3, 2);
            full["FechaFin"] = new DateTime(2026, 3, 6); full["FechaAutorizado"] = new DateTime(2026, 3, 1);
            full["FechaAutorizadoComprobacion"] = new DateTime(2026, 3, 10);
            full["Recibido"] = 4500.00M; full["Diferencia"] = -120.50M;
            full["Motivo"] = "Visita a sucursal Monterrey"; full["Comentario"] = "Hotel y transporte";
            full["Beneficiario"] = "Ana Torres"; full["Numcuenta"] = "012180001234567891";
            full["CveOrigen"] = "C"; full["CveStatus"] = "CO"; full["CveProceso"] = "C"; full["CveClasificacion"] = "F";

            // Only Id is set, so every other column stays DBNull. The Entity readers turn these
            // into 0, an empty string or DateTime.MinValue, and the loop prints those values for
            // this row.
            DataRow empty = table.Rows.Add();
            empty["Id"] = 2;

            // CreateDataReader yields the rows in the order they were added, so the full row is
            // read before the one holding only Id.
            Gastos gastos = new Gastos(table.CreateDataReader());
            foreach (Gasto gasto in gastos)
            {
                Console.WriteLine("Id {0}: Motivo '{1}', Status {2}, Clasificacion {3}, Origen {4}, Recibido {5}, FechaInicio {6:yyyy-MM-dd}",
                    gasto.Id, gasto.Motivo, gasto.Status, gasto.Clasificacion, gasto.Origen, gasto.Recibido, gasto.FechaInicio);
            }
        }
    }
}
