/*
 * Exercises the customer routines of Cs_sf_pkg against a real database, using the transaccion, the
 * GRUPO, EMPRESA and TIPO values and the CreaCliente and Valor helpers inherited from PruebaBd.
 * Each fact creates customers, calls a CREA, MODIFICA or DAME routine, and checks the result
 * through another DAME routine or a raw SQL query run by Valor. The facts also pin down the two
 * calling styles. Overloads ending in out string report business errors in that string. Overloads
 * without it throw DalrazoException instead.
 */
using System;
using System.Linq;
using Dalrazo.Bd.Llamadas;
using MySqlConnector;
using Xunit;

namespace Dalrazo.Bd.Tests
{
    public class ClientesTests : PruebaBd
    {
        [Fact]
        public void CREA_CLIENTE_da_el_siguiente_codigo_y_crea_razon_social_y_condicion_de_pago()
        {
            // Codes are handed out in sequence, so two creations in a row differ by exactly one.
            // The assertions that follow expect the created customer to sit under razón social RS1
            // with payment condition C1.
            int l_primero = CreaCliente("Primero");
            int l_segundo = CreaCliente("Segundo");

            Assert.Equal(l_primero + 1, l_segundo);
            Assert.Equal("Razón RS1", Valor("SELECT RSOCIAL_NOM FROM RSOCIAL WHERE RSOCIAL_COD = 'RS1'"));
            // Assert.Single also fails if C1 were written twice for RS1.
            Assert.Equal("30 días", Assert.Single(Cs_sf_pkg.DAME_RSOCCONDI(transaccion, "RS1", "C1", null)).DESCRIP);
        }

        [Fact]
        public void MODIFICA_CLIENTE_aplica_los_trios_al_cliente_y_a_su_condicion_de_pago()
        {
            int l_cod = CreaCliente();

            // After the key, arguments come as trios of new value, previous value and flag. NOMBRE
            // gets flag S and changes. WEB gets an empty flag and is expected to end null.
            // MONEDAS_COD has a null flag, so USD is ignored and EUR stays. GGESTADO_COD becomes B
            // and CENTRAL_COD becomes 7, both with flag S.
            Cs_sf_pkg.MODIFICA_CLIENTE(transaccion, GRUPO, EMPRESA, TIPO, l_cod,
                "Nuevo nombre", "Cliente de prueba", "S",
                "otra.web", "www.ejemplo.es", "",
                "USD", "EUR", null,
                null, null, null,
                "B", "A", "S",
                7, null, "S",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null,
                "60 días", "30 días", "S",
                null, null, null,
                10, 5, "S",
                null, null, null, null, null, null, null, null, null,
                null, null, null,
                "es-ES");

            Cs_sf_pkg.IDAME_CLIENTE_PROVEEDOR l_cliente = Assert.Single(Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(transaccion, GRUPO, EMPRESA, TIPO, l_cod, null));
            Assert.Equal("Nuevo nombre", l_cliente.NOMBRE);
            Assert.Null(l_cliente.WEB);
            Assert.Equal("EUR", l_cliente.MONEDAS_COD);
            Assert.Equal("B", l_cliente.GGESTADO_COD);
            Assert.Equal(7, l_cliente.CENTRAL_COD);
            // The payment-condition trios land on RS1's condition C1. DESCRIP takes 60 días and
            // DIAPAG1 takes 10, while DIAPAG2, set by no trio here, keeps 20.
            Cs_sf_pkg.IDAME_RSOCCONDI l_condicion = Assert.Single(Cs_sf_pkg.DAME_RSOCCONDI(transaccion, "RS1", "C1", null));
            Assert.Equal("60 días", l_condicion.DESCRIP);
            Assert.Equal(10, l_condicion.DIAPAG1);
            Assert.Equal(20, l_condicion.DIAPAG2);

            // Una condición de pago nueva se guarda con los valores que la acompañan.
            Cs_sf_pkg.MODIFICA_CLIENTE(transaccion, GRUPO, EMPRESA, TIPO, l_cod,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null,
                "C2", "C1", "S",
                "Contado", "60 días", "S",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "es-ES");
            // The new condition is read back under C2, the code given as the new value of the
            // condition-code trio.
            Assert.Equal("Contado", Assert.Single(Cs_sf_pkg.DAME_RSOCCONDI(transaccion, "RS1", "C2", null)).DESCRIP);
        }

        [Fact]
        public void DAME_CLIENTE_PROVEEDOR_filtra_por_los_argumentos_no_nulos_con_cada_columna_en_su_tipo()
        {
            int l_primero = CreaCliente("Primero");
            int l_segundo = CreaCliente("Segundo", "RS2");

            // With EMPRESA null the filter spans the whole group and returns both customers. They
            // come back in code order, as the expected array requires.
            Assert.Equal(new[] { l_primero, l_segundo },
                Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(transaccion, GRUPO, null, TIPO, null, null).Select(c => c.COD.Value));
            Cs_sf_pkg.IDAME_CLIENTE_PROVEEDOR l_cliente = Assert.Single(Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(transaccion, GRUPO, EMPRESA, TIPO, l_segundo, null));
            Assert.Equal("Segundo", l_cliente.NOMBRE);
            Assert.Equal("Razón RS2", l_cliente.RSOCIAL_NOM);
            // Each property keeps its column's type: a DateTime for F_ALTA, an int for N_COPFACTU,
            // and null when the column is empty.
            Assert.Equal(new DateTime(2026, 1, 15), l_cliente.F_ALTA);
            Assert.Equal(2, l_cliente.N_COPFACTU);
            Assert.Null(l_cliente.CENTRAL_COD);
            Assert.Null(l_cliente.F_BAJA);
            Assert.Null(l_cliente.RIESGOCON);
        }

        [Fact]
        public void DAME_RSOCIAL_lee_el_riesgo_de_la_razon_social()
        {
            CreaCliente();
            // Valor also runs plain SQL statements. Here it sets the risk directly, so
            // DAME_RSOCIAL has a non-null decimal to read back.
            Valor("UPDATE RSOCIAL SET RIESGOCON = 1500.25 WHERE RSOCIAL_COD = 'RS1'");

            Assert.Equal(1500.25m, Assert.Single(Cs_sf_pkg.DAME_RSOCIAL(transaccion, "RS1", null)).RIESGOCON);
            // An unknown razón social gives an empty sequence, not an error.
            Assert.Empty(Cs_sf_pkg.DAME_RSOCIAL(transaccion, "NO-EXISTE", null));
        }

        [Fact]
        public void DAME_RSOCCONDI_lee_las_condiciones_de_pago_de_la_razon_social()
        {
            CreaCliente();

            // With the condition code null, every condition of RS1 is returned, and exactly one is
            // expected.
            Cs_sf_pkg.IDAME_RSOCCONDI l_condicion = Assert.Single(Cs_sf_pkg.DAME_RSOCCONDI(transaccion, "RS1", null, null));
            Assert.Equal("TRF", l_condicion.FPAGO_COD);
            Assert.Equal(5, l_condicion.DIAPAG1);
            Assert.Null(l_condicion.DIAPAG3);
            Assert.Equal("N", l_condicion.FIN_MES_SN);
        }

        [Fact]
        public void CREA_CLIENTE_sin_nombre_o_sin_razon_social_devuelve_el_mensaje_y_no_escribe_nada()
        {
            // With an empty name the routine returns its message, and the out code stays null
            // because nothing was created.
            Cs_sf_pkg.CREA_CLIENTE(transaccion, GRUPO, EMPRESA, TIPO, null, "", "RS9", null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "C1", null, null, null, null, null, null, null, null, out int? l_cod, out string l_mensaje);
            Assert.Equal("El nombre del cliente es obligatorio", l_mensaje);
            Assert.Null(l_cod);

            // A name with no razón social is checked separately and gives its own message.
            Cs_sf_pkg.CREA_CLIENTE(transaccion, GRUPO, EMPRESA, TIPO, null, "Sin razón", null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, out l_cod, out l_mensaje);
            Assert.Equal("La razón social del cliente es obligatoria", l_mensaje);

            // Neither rejected call left a row behind: there is no customer in the group, and no
            // RS9, although the first call named it.
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM GGCLIPR WHERE EMPGRUPO_COD = @grupo", ("@grupo", GRUPO)));
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM RSOCIAL WHERE RSOCIAL_COD = 'RS9'"));
        }

        [Fact]
        public void La_sobrecarga_que_lanza_convierte_el_mensaje_en_DalrazoException_con_la_rutina()
        {
            // Customer 999 does not exist. The overload without a message turns the business
            // message into a DalrazoException with the qualified routine name as Source.
            DalrazoException l_error = Assert.Throws<DalrazoException>(() => Cs_sf_pkg.MODIFICA_CLIENTE(transaccion, GRUPO, EMPRESA, TIPO, 999,
                "Nombre", null, "S",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null));

            Assert.Equal("No existe el cliente 999", l_error.Message);
            Assert.Equal("CS_SF_PKG.MODIFICA_CLIENTE", l_error.Source);
            // A business error has no inner exception; only database failures carry one, as the
            // next fact shows.
            Assert.Null(l_error.InnerException);
        }

        [Fact]
        public void Un_fallo_de_la_base_de_datos_llega_como_DalrazoException_con_la_excepcion_del_proveedor()
        {
            // A 41-character name passes the routine's own checks but is rejected by the database.
            // The exception therefore wraps the provider's MySqlException and repeats its message.
            DalrazoException l_error = Assert.Throws<DalrazoException>(() => CreaCliente(new string('x', 41)));

            Assert.Equal("CS_SF_PKG.CREA_CLIENTE", l_error.Source);
            Assert.IsType<MySqlException>(l_error.InnerException);
            Assert.Equal(l_error.InnerException.Message, l_error.Message);
        }
    }
}
