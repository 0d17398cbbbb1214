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
        public const string GRUPO = "PR";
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

        /// <summary>Crea una oferta del cliente, de tipo "VO".</summary>
        protected (string Tipo, int N_ofe, int Revision) CreaOferta(int p_cod, string p_sf_oportunidad = null, string p_rsocdir_env = null)
        {
            Cs_sf_pkg.CREA_GGOFECAB(transaccion, GRUPO, EMPRESA, TIPO, p_sf_oportunidad, "SF-Q", p_cod, null, null, "PEND", "Ref. 1",
                "CAMP", "EUR", p_rsocdir_env, null, "es-ES", out string l_tipo, out int? l_n_ofe, out int? l_revision, out _);
            return (l_tipo, l_n_ofe.Value, l_revision.Value);
        }

        /// <summary>Crea una línea de la oferta "VO" p_n_ofe.</summary>
        protected int CreaLinea(int p_n_ofe, int p_revision, int? p_capitulo, decimal? p_cantidad, decimal? p_precio, decimal? p_dto)
        {
            Cs_sf_pkg.CREA_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", p_n_ofe, p_capitulo, p_revision, "SF-L", "art", "Artículo",
                null, p_cantidad, p_precio, p_dto, null, null, "es-ES", out int? l_n_lin, out _, out _, out _, out _, out _);
            return l_n_lin.Value;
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
