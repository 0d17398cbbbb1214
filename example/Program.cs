/*
 * Connects to the database named by the DALRAZO_BD environment variable, or to a local default
 * connection string when it is unset. It runs every call in one transaction, so nothing is stored
 * unless the final Commit is reached.
 */
using System;
using System.Data;
using Dalrazo.Bd;
using MySqlConnector;

// Crea un cliente con CREA_CLIENTE, lo lee con DAME_CLIENTE_PROVEEDOR y muestra el mensaje de
// negocio de un CREA_CLIENTE sin nombre.
using MySqlConnection l_conexion = new MySqlConnection(Environment.GetEnvironmentVariable("DALRAZO_BD")
    ?? "Server=localhost;Database=CS_SF_PKG;User ID=dalrazo;Password=dalrazo");
l_conexion.Open();
using IDbTransaction l_transaccion = l_conexion.BeginTransaction();

// This overload has no message parameter, so a business error is thrown as DalrazoException and
// the program stops before committing; l_cod receives the new customer code.
Cs_sf_pkg.CREA_CLIENTE(l_transaccion, "G1", "E1", "V", null, "Ferretería Pérez", "B12345678", "Ferretería Pérez S.L.",
    null, "EUR", "ES", null, null, DateTime.Today, null, null, null, null, null, null, null, null, null, null, null, null,
    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "es-ES", out int? l_cod);

// Passing l_cod as the code filter limits the read to the customer just created.
foreach (Cs_sf_pkg.IDAME_CLIENTE_PROVEEDOR l_cliente in Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(l_transaccion, "G1", "E1", "V", l_cod, null))
{
    Console.WriteLine($"Cliente {l_cliente.COD}: {l_cliente.NOMBRE} ({l_cliente.RSOCIAL_NOM})");
}

// Adding out string l_mensaje selects the overload that returns the business message instead of
// throwing. The empty name makes the routine report an error and write nothing.
Cs_sf_pkg.CREA_CLIENTE(l_transaccion, "G1", "E1", "V", null, "", "B12345678", null, null, null, null, null, null, null, null,
    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
    null, null, null, null, null, null, null, "es-ES", out _, out string l_mensaje);
Console.WriteLine($"Cliente sin nombre: {l_mensaje}");

l_transaccion.Commit();
