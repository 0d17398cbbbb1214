using System;
using System.Data;
using Dalrazo.Bd;
using MySqlConnector;
using Xunit;

// Las pruebas comparten una base de datos y calculan códigos nuevos (MAX + 1): van de una en una.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalrazo.Bd.Tests
{
    /// <summary>
    /// Cada prueba abre su conexión a la base de datos de stubs/ y trabaja en una transacción que
    /// se deshace al terminar.
    /// </summary>
    public abstract class PruebaBd : IDisposable
    {
        public const string GRUPO = "G1";
        public const string EMPRESA = "E1";
        public const string TIPO = "V";

        protected readonly MySqlConnection conexion;
        protected readonly IDbTransaction transaccion;

        protected PruebaBd()
        {
            conexion = new MySqlConnection(Environment.GetEnvironmentVariable("DALRAZO_BD")
                ?? "Server=localhost;Database=CS_SF_PKG;User ID=dalrazo;Password=dalrazo");
            conexion.Open();
            transaccion = conexion.BeginTransaction();
        }

        public void Dispose()
        {
            transaccion.Rollback();
            conexion.Dispose();
        }

        /// <summary>Crea un cliente de la razón social p_rsocial_cod con la condición de pago "C1".</summary>
        protected int CreaCliente(string p_nombre = "Cliente de prueba", string p_rsocial_cod = "RS1")
        {
            Cs_sf_pkg.CREA_CLIENTE(transaccion, GRUPO, EMPRESA, TIPO, "SF-CLI", p_nombre, p_rsocial_cod, "Razón " + p_rsocial_cod,
                "www.ejemplo.es", "EUR", "ES", "A", null, new DateTime(2026, 1, 15), null, null, null, "D", null, "S", 1,
                null, null, 2, 1, null, null, null, null, "N", null, null, null, "C1", "30 días", "TRF", 5, 20, null, null,
                "N", "es-ES", out int? l_cod);
            return l_cod.Value;
        }

        /// <summary>Ejecuta una consulta de comprobación y devuelve su primer valor.</summary>
        protected object Valor(string p_sql, params (string, object)[] p_parametros)
        {
            using MySqlCommand l_comando = new MySqlCommand(p_sql, conexion, (MySqlTransaction)transaccion);
            foreach ((string l_nombre, object l_valor) in p_parametros) l_comando.Parameters.AddWithValue(l_nombre, l_valor);
            object l_resultado = l_comando.ExecuteScalar();
            return l_resultado is DBNull ? null : l_resultado;
        }
    }
}
