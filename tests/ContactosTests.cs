/*
 * Covers customer contacts and their classifications, plus customer classifications and customer
 * observations. Each fact creates a customer with CreaCliente, adds rows through the CREA routines
 * and reads them back with the matching DAME routine or a direct query. The MODIFICA routines take
 * trios of new value, previous value and flag. These facts fix what each flag does: S applies the
 * new value, an empty flag leaves the column null, and a null flag leaves it as it was. The last
 * two facts use the message-returning overloads, so that rejected calls can be checked without
 * exceptions.
 */
using System.Linq;
using Xunit;

namespace Dalrazo.Bd.Tests
{
    public class ContactosTests : PruebaBd
    {
        /// <summary>
        /// Fills most optional fields so later tests can see which ones change. The external
        /// identifier is SF- plus the name, the mobile number is 600000000, the e-mail is the name
        /// at ejemplo.es and the address code is 1. TELEFAX is passed as null.
        /// </summary>
        private void CreaContacto(int p_cod, string p_tipo, string p_nombre)
        {
            Cs_sf_pkg.CREA_CONTACTO(transaccion, GRUPO, EMPRESA, TIPO, p_cod, "SF-" + p_nombre, p_tipo, p_nombre, "910000000", "600000000",
                null, p_nombre + "@ejemplo.es", "Comentario", "1", "es-ES");
        }

        /// <summary>
        /// Reads a contact classification straight from GGCLICONTCLA by contact name and
        /// classification type, because no DAME routine for contact classifications is used in
        /// these tests.
        /// </summary>
        private object ValorClasificacionContacto(string p_nombre, string p_ggclatip_cod) =>
            Valor("SELECT VALOR FROM GGCLICONTCLA WHERE NOMBRE = @nombre AND GGCLATIP_COD = @tipo", ("@nombre", p_nombre), ("@tipo", p_ggclatip_cod));

        [Fact]
        public void CREA_CONTACTO_guarda_el_contacto_del_cliente()
        {
            int l_cod = CreaCliente();

            CreaContacto(l_cod, "COMPRAS", "Ana");

            // DAME_CONTACTO filters by group, type, customer code, razón social, contact type and
            // name. A null argument does not filter, so here every contact of the customer is
            // returned.
            Cs_sf_pkg.IDAME_CONTACTO l_contacto = Assert.Single(Cs_sf_pkg.DAME_CONTACTO(transaccion, GRUPO, TIPO, l_cod, null, null, null, null));
            Assert.Equal(("COMPRAS", "Ana", "SF-Ana", "600000000", "Ana@ejemplo.es", "1"),
                (l_contacto.CONTACTIP_COD, l_contacto.NOMBRE, l_contacto.SF_GGCLICONTDEF, l_contacto.TELEFMOVIL, l_contacto.EMAIL, l_contacto.RSOCDIR_COD));
            Assert.Null(l_contacto.TELEFAX);
        }

        [Fact]
        public void MODIFICA_CONTACTO_aplica_los_trios_al_contacto()
        {
            int l_cod = CreaCliente();
            CreaContacto(l_cod, "COMPRAS", "Ana");

            // The TELEFONO trio has flag S and takes 911111111. The TELEFMOVIL trio has an empty
            // flag and clears the number set at creation. The TELEFAX trio carries 912222222 with
            // a null flag and is ignored. EMAIL has no trio set here, so it keeps its value.
            Cs_sf_pkg.MODIFICA_CONTACTO(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana",
                "911111111", "910000000", "S", null, null, "", "912222222", null, null,
                null, null, null, null, null, null, null, null, null, "es-ES");

            Cs_sf_pkg.IDAME_CONTACTO l_contacto = Assert.Single(Cs_sf_pkg.DAME_CONTACTO(transaccion, GRUPO, TIPO, l_cod, null, "COMPRAS", "Ana", null));
            Assert.Equal("911111111", l_contacto.TELEFONO);
            Assert.Null(l_contacto.TELEFMOVIL);
            Assert.Null(l_contacto.TELEFAX);
            Assert.Equal("Ana@ejemplo.es", l_contacto.EMAIL);
        }

        [Fact]
        public void BORRA_CONTACTO_borra_el_contacto_con_sus_clasificaciones()
        {
            int l_cod = CreaCliente();
            CreaContacto(l_cod, "COMPRAS", "Ana");
            CreaContacto(l_cod, "COMPRAS", "Luis");
            // The classification is added to the contact that is about to be deleted, so the test
            // can show the classification goes with it.
            transaccion.CREA_CLASIF_CONTAC(GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana", "CARGO", "Jefa", "es-ES");

            transaccion.BORRA_CONTACTO(GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana", "es-ES");

            Assert.Equal("Luis", Assert.Single(Cs_sf_pkg.DAME_CONTACTO(transaccion, GRUPO, TIPO, l_cod, null, null, null, null)).NOMBRE);
            // The table is empty afterwards, so the classification was deleted together with the
            // contact, while the other contact of the same customer remains.
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM GGCLICONTCLA"));
        }

        [Fact]
        public void DAME_CONTACTO_filtra_por_razon_social_y_tipo_de_contacto()
        {
            int l_primero = CreaCliente("Primero", "RS1");
            int l_segundo = CreaCliente("Segundo", "RS2");
            CreaContacto(l_primero, "COMPRAS", "Ana");
            CreaContacto(l_segundo, "COMPRAS", "Luis");
            CreaContacto(l_segundo, "VENTAS", "Eva");

            // Filtering by razón social RS2 returns only the second customer's two contacts, in
            // the order the expected array requires.
            Assert.Equal(new[] { ("RS2", "Luis"), ("RS2", "Eva") },
                Cs_sf_pkg.DAME_CONTACTO(transaccion, GRUPO, TIPO, null, "RS2", null, null, null).Select(c => (c.RSOCIAL_COD, c.NOMBRE)));
            // Filtering by contact type alone crosses customers: the COMPRAS contacts of both come
            // back, and the VENTAS one is excluded.
            Assert.Equal(new[] { "Ana", "Luis" },
                Cs_sf_pkg.DAME_CONTACTO(transaccion, GRUPO, TIPO, null, null, "COMPRAS", null, null).Select(c => c.NOMBRE));
        }

        [Fact]
        public void CREA_CLASIF_CONTAC_guarda_la_clasificacion_del_contacto()
        {
            int l_cod = CreaCliente();
            CreaContacto(l_cod, "COMPRAS", "Ana");

            transaccion.CREA_CLASIF_CONTAC(GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana", "CARGO", "Jefa", "es-ES");

            Assert.Equal("Jefa", ValorClasificacionContacto("Ana", "CARGO"));
        }

        [Fact]
        public void MODIFICA_CONTACLA_cambia_el_valor_de_la_clasificacion_del_contacto()
        {
            int l_cod = CreaCliente();
            CreaContacto(l_cod, "COMPRAS", "Ana");
            transaccion.CREA_CLASIF_CONTAC(GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana", "CARGO", "Jefa", "es-ES");

            // The trio is new value Directora, previous value Jefa and flag S.
            Cs_sf_pkg.MODIFICA_CONTACLA(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana", "CARGO", "Directora", "Jefa", "S", "es-ES");

            Assert.Equal("Directora", ValorClasificacionContacto("Ana", "CARGO"));
        }

        [Fact]
        public void CREA_CLASIF_CLI_guarda_la_clasificacion_del_cliente()
        {
            int l_cod = CreaCliente();

            // CREA_CLASIF_CLI, like the CREA_CLASIF and BORRA routines here, is called in
            // extension form on the transaction.
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, l_cod, "ZONA", "NORTE", "es-ES");

            Cs_sf_pkg.IDAME_GGCLICLASI l_clasificacion = Assert.Single(Cs_sf_pkg.DAME_GGCLICLASI(transaccion, GRUPO, TIPO, l_cod, "ZONA", null));
            Assert.Equal(("ZONA", "NORTE"), (l_clasificacion.GGCLATIP_COD, l_clasificacion.GGCLASIF));
        }

        [Fact]
        public void MODIFICA_CLASIF_CLI_aplica_el_trio_del_valor()
        {
            int l_cod = CreaCliente();
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, l_cod, "ZONA", "NORTE", "es-ES");
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, l_cod, "SECTOR", "METAL", "es-ES");

            // The ZONA trio has flag S, so NORTE becomes SUR.
            Cs_sf_pkg.MODIFICA_CLASIF_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "ZONA", "SUR", "NORTE", "S", "es-ES");
            // The SECTOR trio has an empty flag, so the value ends null even though MADERA is
            // given as the new value.
            Cs_sf_pkg.MODIFICA_CLASIF_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "SECTOR", "MADERA", "METAL", "", "es-ES");

            // Rows come ordered by classification type, so SECTOR precedes ZONA.
            Assert.Equal(new[] { ("SECTOR", (string)null), ("ZONA", "SUR") },
                Cs_sf_pkg.DAME_GGCLICLASI(transaccion, GRUPO, TIPO, l_cod, null, null).Select(c => (c.GGCLATIP_COD, c.GGCLASIF)));
        }

        [Fact]
        public void DAME_GGCLICLASI_da_las_clasificaciones_del_cliente()
        {
            int l_primero = CreaCliente();
            int l_segundo = CreaCliente();
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, l_primero, "ZONA", "NORTE", "es-ES");
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, l_primero, "SECTOR", "METAL", "es-ES");
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, l_segundo, "ZONA", "SUR", "es-ES");

            // Only the first customer's values come back. Ordered by type, SECTOR gives METAL
            // before ZONA gives NORTE.
            Assert.Equal(new[] { "METAL", "NORTE" }, Cs_sf_pkg.DAME_GGCLICLASI(transaccion, GRUPO, TIPO, l_primero, null, null).Select(c => c.GGCLASIF));
        }

        [Fact]
        public void CREA_OBS_CLI_guarda_la_observacion_sin_incidencia()
        {
            int l_cod = CreaCliente();

            Cs_sf_pkg.CREA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "GEN", "Llamar por la mañana", "es-ES");

            Cs_sf_pkg.IDAME_GGCLIPROBS l_observacion = Assert.Single(Cs_sf_pkg.DAME_GGCLIPROBS(transaccion, GRUPO, TIPO, l_cod, null, null));
            // No incidence argument is passed, and the observation is stored with INCID_SN set to
            // N.
            Assert.Equal(("GEN", "Llamar por la mañana", "N"), (l_observacion.GGOBSTIP_COD, l_observacion.COMENTARIO, l_observacion.INCID_SN));
        }

        [Fact]
        public void MODIFICA_OBS_CLI_aplica_el_trio_del_comentario()
        {
            int l_cod = CreaCliente();
            Cs_sf_pkg.CREA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "GEN", "Llamar por la mañana", "es-ES");

            // The trio is new comment, previous comment and flag S, applied to the GEN
            // observation.
            Cs_sf_pkg.MODIFICA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "GEN", "Llamar por la tarde", "Llamar por la mañana", "S", "es-ES");

            Assert.Equal("Llamar por la tarde", Assert.Single(Cs_sf_pkg.DAME_GGCLIPROBS(transaccion, GRUPO, TIPO, l_cod, "GEN", null)).COMENTARIO);
        }

        [Fact]
        public void DAME_GGCLIPROBS_lee_por_tipo_de_observacion()
        {
            int l_cod = CreaCliente();
            Cs_sf_pkg.CREA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "GEN", "General", "es-ES");
            Cs_sf_pkg.CREA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "FAC", "Facturar aparte", "es-ES");

            // The type filter picks the FAC observation out of the customer's two.
            Assert.Equal("Facturar aparte", Assert.Single(Cs_sf_pkg.DAME_GGCLIPROBS(transaccion, GRUPO, TIPO, l_cod, "FAC", null)).COMENTARIO);
            // Without a filter, both come ordered by type, so FAC precedes GEN although it was
            // created second.
            Assert.Equal(new[] { "FAC", "GEN" }, Cs_sf_pkg.DAME_GGCLIPROBS(transaccion, GRUPO, TIPO, l_cod, null, null).Select(o => o.GGOBSTIP_COD));
        }

        [Fact]
        public void Los_contactos_rechazan_cliente_inexistente_nombre_vacio_duplicado_y_contacto_desconocido()
        {
            int l_cod = CreaCliente();
            CreaContacto(l_cod, "COMPRAS", "Ana");
            // Every call that should be rejected uses the out string overload, which returns the
            // message instead of throwing, so all the checks run in one test.
            string l_mensaje;

            Cs_sf_pkg.CREA_CONTACTO(transaccion, GRUPO, EMPRESA, TIPO, 999, null, "COMPRAS", "Eva", null, null, null, null, null, null, "es-ES", out l_mensaje);
            // The customer is checked before the contact's name or duplicates.
            Assert.Equal("No existe el cliente 999", l_mensaje);
            Cs_sf_pkg.CREA_CONTACTO(transaccion, GRUPO, EMPRESA, TIPO, l_cod, null, "COMPRAS", "", null, null, null, null, null, null, "es-ES", out l_mensaje);
            Assert.Equal("El nombre del contacto es obligatorio", l_mensaje);
            // Same customer, type and name as the contact from setup, so the creation is refused.
            Cs_sf_pkg.CREA_CONTACTO(transaccion, GRUPO, EMPRESA, TIPO, l_cod, null, "COMPRAS", "Ana", "1", null, null, null, null, null, "es-ES", out l_mensaje);
            Assert.Equal("Ya existe el contacto Ana del cliente " + l_cod, l_mensaje);
            // The stored contact has type COMPRAS. Under VENTAS the same name does not exist, so
            // the change is refused.
            Cs_sf_pkg.MODIFICA_CONTACTO(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "VENTAS", "Ana", "1", null, "S",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "es-ES", out l_mensaje);
            Assert.Equal("No existe el contacto Ana del cliente " + l_cod, l_mensaje);
            transaccion.BORRA_CONTACTO(GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Eva", "es-ES", out l_mensaje);
            Assert.Equal("No existe el contacto Eva del cliente " + l_cod, l_mensaje);
            transaccion.CREA_CLASIF_CONTAC(GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Eva", "CARGO", "Jefa", "es-ES", out l_mensaje);
            Assert.Equal("No existe el contacto Eva del cliente " + l_cod, l_mensaje);
            // This call uses no message overload, so it would throw if rejected; it must succeed
            // so the duplicate check below has something to collide with.
            transaccion.CREA_CLASIF_CONTAC(GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana", "CARGO", "Jefa", "es-ES");
            transaccion.CREA_CLASIF_CONTAC(GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana", "CARGO", "Otra", "es-ES", out l_mensaje);
            Assert.Equal("El contacto Ana ya tiene la clasificación CARGO", l_mensaje);
            // Changing a classification the contact lacks is refused rather than creating it.
            Cs_sf_pkg.MODIFICA_CONTACLA(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "COMPRAS", "Ana", "AREA", "Norte", null, "S", "es-ES", out l_mensaje);
            Assert.Equal("El contacto Ana no tiene la clasificación AREA", l_mensaje);

            // After all the refused calls, the contact keeps its original phone and classification
            // value, so none of them wrote anything.
            Cs_sf_pkg.IDAME_CONTACTO l_contacto = Assert.Single(Cs_sf_pkg.DAME_CONTACTO(transaccion, GRUPO, TIPO, l_cod, null, null, null, null));
            Assert.Equal("910000000", l_contacto.TELEFONO);
            Assert.Equal("Jefa", ValorClasificacionContacto("Ana", "CARGO"));
        }

        [Fact]
        public void Clasificaciones_y_observaciones_del_cliente_rechazan_tipo_repetido_y_tipo_que_falta()
        {
            int l_cod = CreaCliente();
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, l_cod, "ZONA", "NORTE", "es-ES");
            Cs_sf_pkg.CREA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "GEN", "General", "es-ES");
            string l_mensaje;

            // The customer's existence is checked before the duplicate-type rule.
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, 999, "ZONA", "SUR", "es-ES", out l_mensaje);
            Assert.Equal("No existe el cliente 999", l_mensaje);
            transaccion.CREA_CLASIF_CLI(GRUPO, EMPRESA, TIPO, l_cod, "ZONA", "SUR", "es-ES", out l_mensaje);
            // A customer holds at most one value per classification type, so a second ZONA is
            // refused.
            Assert.Equal("El cliente " + l_cod + " ya tiene la clasificación ZONA", l_mensaje);
            // MODIFICA_CLASIF_CLI does not create a missing classification type.
            Cs_sf_pkg.MODIFICA_CLASIF_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "SECTOR", "METAL", null, "S", "es-ES", out l_mensaje);
            Assert.Equal("El cliente " + l_cod + " no tiene la clasificación SECTOR", l_mensaje);
            Cs_sf_pkg.CREA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, 999, "GEN", "Otra", "es-ES", out l_mensaje);
            Assert.Equal("No existe el cliente 999", l_mensaje);
            // Observations follow the same rule: one per observation type per customer.
            Cs_sf_pkg.CREA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "GEN", "Otra", "es-ES", out l_mensaje);
            Assert.Equal("El cliente " + l_cod + " ya tiene la observación GEN", l_mensaje);
            Cs_sf_pkg.MODIFICA_OBS_CLI(transaccion, GRUPO, EMPRESA, TIPO, l_cod, "FAC", "Otra", null, "S", "es-ES", out l_mensaje);
            Assert.Equal("El cliente " + l_cod + " no tiene la observación FAC", l_mensaje);

            // The refused calls left the original classification and observation unchanged.
            Assert.Equal("NORTE", Assert.Single(Cs_sf_pkg.DAME_GGCLICLASI(transaccion, GRUPO, TIPO, l_cod, null, null)).GGCLASIF);
            Assert.Equal("General", Assert.Single(Cs_sf_pkg.DAME_GGCLIPROBS(transaccion, GRUPO, TIPO, l_cod, null, null)).COMENTARIO);
        }
    }
}
