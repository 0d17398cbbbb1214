/*
 * Covers addresses of a razón social and the links from a customer to them, one link per address
 * type. CREA_RSOCDIR and MODIFICA_RSOCDIR work on addresses alone. The RSOCDIRCLI routines also
 * set or clear the RSOCDIR_* column of the customer for the type named in text form. Reads go
 * through DAME_DIRECCIONES, DAME_LISTA_DIRECCIONES and the customer's own row. The last fact
 * checks each rejection message and that nothing changed.
 */
using System.Linq;
using Xunit;

namespace Dalrazo.Bd.Tests
{
    public class DireccionesTests : PruebaBd
    {
        /// <summary>
        /// Creates the address under the customer's razón social and links it under p_tipo in a
        /// single call. The new address code is returned through the out parameter.
        /// </summary>
        private string CreaDireccionCliente(int p_cod, string p_tipo, string p_dir)
        {
            Cs_sf_pkg.CREA_RSOCDIRCLI(transaccion, GRUPO, EMPRESA, TIPO, p_cod, p_tipo, "Nombre " + p_dir, p_dir, "28001", null,
                "Madrid", "28", "ES", "910000000", null, "dir@ejemplo.es", null, "es-ES", out string l_rsocdir_cod);
            return l_rsocdir_cod;
        }

        /// <summary>
        /// Fills only two trios of MODIFICA_RSOCDIRCLI. The address line uses p_dir as new value,
        /// no previous value and p_dir_mod as flag. The linked address code uses p_rsocdir_cod, no
        /// previous value and p_rsocdir_cod_mod as flag. The returned message is null when the call
        /// succeeds.
        /// </summary>
        private string MensajeModificaDireccionCliente(int p_cod, string p_tipo, string p_dir, string p_dir_mod,
            string p_rsocdir_cod, string p_rsocdir_cod_mod)
        {
            Cs_sf_pkg.MODIFICA_RSOCDIRCLI(transaccion, GRUPO, EMPRESA, TIPO, p_cod, p_tipo, null, null, null, p_dir, null, p_dir_mod,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null,
                p_rsocdir_cod, null, p_rsocdir_cod_mod, "es-ES", out string l_mensaje);
            return l_mensaje;
        }

        [Fact]
        public void CREA_RSOCDIR_guarda_la_direccion_con_el_siguiente_codigo_de_la_razon_social()
        {
            CreaCliente();

            Cs_sf_pkg.CREA_RSOCDIR(transaccion, "RS1", "Almacén", "Calle Mayor 1", "28001", "28079", "Madrid", "28", "ES",
                "910000000", "910000001", "almacen@ejemplo.es", "MENS", "es-ES", out string l_primera);
            // Only the razón social and the name are required; every other field of the second
            // address is null.
            Cs_sf_pkg.CREA_RSOCDIR(transaccion, "RS1", "Tienda", null, null, null, null, null, null, null, null, null, null,
                "es-ES", out string l_segunda);

            // Address codes are strings numbered per razón social, so RS1's first two addresses
            // get 1 and 2.
            Assert.Equal(("1", "2"), (l_primera, l_segunda));
            Cs_sf_pkg.IDAME_DIRECCIONES l_direccion = Assert.Single(Cs_sf_pkg.DAME_DIRECCIONES(transaccion, "RS1", "1", null));
            Assert.Equal("Calle Mayor 1", l_direccion.DIR);
            Assert.Equal("almacen@ejemplo.es", l_direccion.EMAIL);
            Assert.Equal("MENS", l_direccion.GGMENVIO_COD);
        }

        [Fact]
        public void MODIFICA_RSOCDIR_aplica_los_trios_a_la_direccion()
        {
            int l_cod = CreaCliente();
            string l_rsocdir_cod = CreaDireccionCliente(l_cod, "Dir. Social", "Calle Mayor 1");

            // RSOCDIR_NOM changes with flag S. The DIR trio has a null flag, so Calle Menor 2 is
            // ignored. The province goes from 28 to 08 with flag S. The later empty flag clears
            // TELEFONO.
            Cs_sf_pkg.MODIFICA_RSOCDIR(transaccion, "RS1", l_rsocdir_cod, "Sede", "Nombre Calle Mayor 1", "S",
                "Calle Menor 2", "Calle Mayor 1", null, null, null, null, null, null, null, null, null, null,
                "08", "28", "S", null, null, null, null, null, "", null, null, null, null, null, null, null, null, null, "es-ES");

            Cs_sf_pkg.IDAME_DIRECCIONES l_direccion = Assert.Single(Cs_sf_pkg.DAME_DIRECCIONES(transaccion, "RS1", l_rsocdir_cod, null));
            Assert.Equal("Sede", l_direccion.RSOCDIR_NOM);
            Assert.Equal("Calle Mayor 1", l_direccion.DIR);
            // PROVI_NOM is returned by DAME_DIRECCIONES for the stored province code; no province
            // name is passed in the call.
            Assert.Equal("Barcelona", l_direccion.PROVI_NOM);
            Assert.Null(l_direccion.TELEFONO);
        }

        [Fact]
        public void DAME_DIRECCIONES_da_las_direcciones_de_la_razon_social_con_provincia_y_pais()
        {
            int l_cod = CreaCliente();
            CreaDireccionCliente(l_cod, "Dir. Social", "Calle Mayor 1");
            CreaDireccionCliente(l_cod, "Dir. Envío", "Calle Menor 2");

            Cs_sf_pkg.IDAME_DIRECCIONES[] l_direcciones = Cs_sf_pkg.DAME_DIRECCIONES(transaccion, "RS1", null, null).ToArray();
            Assert.Equal(new[] { "Calle Mayor 1", "Calle Menor 2" }, l_direcciones.Select(d => d.DIR));
            // Each row carries province and country names. The ES passed at creation is returned
            // as country code ESP with its name.
            Assert.Equal(("Madrid", "ESP", "España"), (l_direcciones[0].PROVI_NOM, l_direcciones[0].PAISES_COD, l_direcciones[0].PAISES_NOM));
        }

        [Fact]
        public void CREA_RSOCDIRCLI_crea_la_direccion_y_la_pone_como_la_del_tipo_del_cliente()
        {
            int l_cod = CreaCliente();

            string l_rsocdir_cod = CreaDireccionCliente(l_cod, "Dir. Facturación", "Calle Mayor 1");

            Cs_sf_pkg.IDAME_CLIENTE_PROVEEDOR l_cliente = Assert.Single(Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(transaccion, GRUPO, EMPRESA, TIPO, l_cod, null));
            // Dir. Facturación fills only RSOCDIR_FAC, and the other type columns such as
            // RSOCDIR_ENV stay null.
            Assert.Equal(l_rsocdir_cod, l_cliente.RSOCDIR_FAC);
            Assert.Null(l_cliente.RSOCDIR_ENV);
            Assert.Equal("Calle Mayor 1", Assert.Single(Cs_sf_pkg.DAME_DIRECCIONES(transaccion, "RS1", l_rsocdir_cod, null)).DIR);
        }

        [Fact]
        public void MODIFICA_RSOCDIRCLI_reapunta_la_direccion_del_tipo_y_cambia_la_nueva()
        {
            int l_cod = CreaCliente();
            CreaDireccionCliente(l_cod, "Dir. Envío", "Calle Mayor 1");
            string l_otra = CreaDireccionCliente(l_cod, "Dir. Pago", "Calle Menor 2");

            // Worked case: Dir. Envío first points to the Calle Mayor 1 address. The code trio
            // repoints it to the second address, and the address trio then rewrites that second
            // address from Calle Menor 2 to Calle Menor 3. The first address is left unchanged.
            Assert.Null(MensajeModificaDireccionCliente(l_cod, "Dir. Envío", "Calle Menor 3", "S", l_otra, "S"));

            Cs_sf_pkg.IDAME_CLIENTE_PROVEEDOR l_cliente = Assert.Single(Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(transaccion, GRUPO, EMPRESA, TIPO, l_cod, null));
            Assert.Equal(l_otra, l_cliente.RSOCDIR_ENV);
            Assert.Equal(new[] { "Calle Mayor 1", "Calle Menor 3" }, Cs_sf_pkg.DAME_DIRECCIONES(transaccion, "RS1", null, null).Select(d => d.DIR));
        }

        [Fact]
        public void BORRA_RSOCDIRCLI_quita_la_direccion_del_tipo_al_cliente()
        {
            int l_cod = CreaCliente();
            CreaDireccionCliente(l_cod, "Dir. Correspond.", "Calle Mayor 1");

            // Only the customer's link is cleared; the test does not check whether the address row
            // itself remains.
            transaccion.BORRA_RSOCDIRCLI(GRUPO, EMPRESA, TIPO, l_cod, "Dir. Correspond.", "es-ES");

            Assert.Null(Assert.Single(Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(transaccion, GRUPO, EMPRESA, TIPO, l_cod, null)).RSOCDIR_COR);
        }

        [Fact]
        public void DAME_LISTA_DIRECCIONES_da_una_fila_por_tipo_de_direccion_del_cliente()
        {
            int l_cod = CreaCliente();
            string l_social = CreaDireccionCliente(l_cod, "Dir. Social", "Calle Mayor 1");
            string l_envio = CreaDireccionCliente(l_cod, "Dir. Envío", "Calle Menor 2");

            // One row per address type linked to the customer, with Social before Envío as
            // expected below.
            Cs_sf_pkg.IDAME_LISTA_DIRECCIONES[] l_lista = Cs_sf_pkg.DAME_LISTA_DIRECCIONES(transaccion, GRUPO, TIPO, l_cod, null, null, "es-ES", null).ToArray();

            Assert.Equal(new[] { ("Dir. Social", l_social, "Calle Mayor 1"), ("Dir. Envío", l_envio, "Calle Menor 2") },
                l_lista.Select(d => (d.TIPO, d.RSOCDIR_COD, d.DIR)));
            Assert.Equal("Madrid", l_lista[0].PROVI_NOM);
        }

        [Fact]
        public void Las_direcciones_de_cliente_rechazan_tipo_desconocido_cliente_inexistente_y_direccion_que_falta()
        {
            int l_cod = CreaCliente();
            string l_envio = CreaDireccionCliente(l_cod, "Dir. Envío", "Calle Mayor 1");

            // Dir. Envio without the accent is not a known type, so the type text must match
            // exactly.
            Cs_sf_pkg.CREA_RSOCDIRCLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "Dir. Envio", null, "Calle", null, null, null, null,
                null, null, null, null, null, "es-ES", out string l_rsocdir_cod, out string l_mensaje);
            Assert.Equal("Tipo de dirección no válido: Dir. Envio", l_mensaje);
            Cs_sf_pkg.CREA_RSOCDIRCLI(transaccion, GRUPO, EMPRESA, TIPO, 999, "Dir. Envío", null, "Calle", null, null, null, null,
                null, null, null, null, null, "es-ES", out l_rsocdir_cod, out l_mensaje);
            Assert.Equal("No existe el cliente 999", l_mensaje);
            // When the customer is missing, no address is created and the out code stays null.
            Assert.Null(l_rsocdir_cod);
            Cs_sf_pkg.CREA_RSOCDIR(transaccion, "RS9", null, "Calle", null, null, null, null, null, null, null, null, null, "es-ES",
                out l_rsocdir_cod, out l_mensaje);
            Assert.Equal("No existe la razón social RS9", l_mensaje);

            // The customer has no Dir. Pago link, so there is nothing to modify.
            Assert.Equal("El cliente " + l_cod + " no tiene Dir. Pago", MensajeModificaDireccionCliente(l_cod, "Dir. Pago", "Otra", "S", null, null));
            // Repointing Dir. Envío to address 7, which RS1 lacks, is refused.
            Assert.Equal("No existe la dirección 7 de la razón social RS1", MensajeModificaDireccionCliente(l_cod, "Dir. Envío", "Otra", "S", "7", "S"));
            transaccion.BORRA_RSOCDIRCLI(GRUPO, EMPRESA, TIPO, l_cod, "Dir. Pago", "es-ES", out l_mensaje);
            Assert.Equal("El cliente " + l_cod + " no tiene Dir. Pago", l_mensaje);
            // MODIFICA_RSOCDIR checks the address code within the razón social before applying any
            // trio.
            Cs_sf_pkg.MODIFICA_RSOCDIR(transaccion, "RS1", "7", "Otra", null, "S", null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "es-ES", out l_mensaje);
            Assert.Equal("No existe la dirección 7 de la razón social RS1", l_mensaje);

            // After the refusals, Dir. Envío still points to its address and RS1 still has exactly
            // one address.
            Assert.Equal(l_envio, Assert.Single(Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(transaccion, GRUPO, EMPRESA, TIPO, l_cod, null)).RSOCDIR_ENV);
            Assert.Equal("Calle Mayor 1", Assert.Single(Cs_sf_pkg.DAME_DIRECCIONES(transaccion, "RS1", null, null)).DIR);
        }
    }
}
