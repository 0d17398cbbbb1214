/*
 * Integration tests for offers (headers, revisions, chapters, lines, discounts and addresses), run
 * against the database through the shared transaccion and the GRUPO, EMPRESA and TIPO keys that
 * PruebaBd supplies. Each test builds its own data in a fixed order: a client, then an offer in
 * series "VO", then chapters and lines. It calls one procedure on transaccion or Cs_sf_pkg and
 * reads the result back through the matching DAME_ call, or through raw SQL via Valor. Failures
 * come back as out messages, not exceptions, so the last test checks those text messages and then
 * confirms that nothing was stored.
 */
using System;
using System.Linq;
using Xunit;

namespace Dalrazo.Bd.Tests
{
    /// <summary>
    /// Works only with series "VO". The helpers CreaCliente, CreaOferta, CreaLinea and Valor come
    /// from PruebaBd.
    /// </summary>
    public class OfertasTests : PruebaBd
    {
        /// <summary>
        /// Creates a chapter in the given offer and returns its number. Calling .Value on a null
        /// number throws, so a failed creation stops the test right here.
        /// </summary>
        private int CreaCapitulo(int p_n_ofe, string p_descrip)
        {
            transaccion.CREA_CAPITULO(GRUPO, EMPRESA, TIPO, "VO", p_n_ofe, p_descrip, "es-ES", out int? l_capitulo, out _);
            return l_capitulo.Value;
        }

        /// <summary>
        /// Tries to set the line quantity to 5 (with p_cantidad_mod as its flag) and returns only
        /// the error message. The rejection test uses it to see which of offer, revision, chapter
        /// or line gets checked.
        /// </summary>
        private string MensajeLinea(int p_n_ofe, int? p_capitulo, int p_revision, int p_n_lin, string p_cantidad_mod)
        {
            Cs_sf_pkg.MODIFICA_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", p_n_ofe, p_capitulo, p_revision, p_n_lin,
                null, null, null, null, null, null, null, null, null, 5m, null, p_cantidad_mod, null, null, null,
                null, null, null, null, null, null, null, null, null, "es-ES", out string l_mensaje);
            return l_mensaje;
        }

        [Fact]
        public void CREA_GGOFECAB_numera_las_ofertas_y_da_revision_nueva_a_la_misma_oportunidad()
        {
            int l_cod = CreaCliente();

            // The tuple is (series, number, revision). Repeating opportunity "OPO-1" adds a
            // revision to offer 1 instead of a new number, and "OPO-2" takes the next number, 2.
            var l_primera = CreaOferta(l_cod, "OPO-1");
            var l_revision = CreaOferta(l_cod, "OPO-1");
            var l_segunda = CreaOferta(l_cod, "OPO-2");

            Assert.Equal(("VO", 1, 0), l_primera);
            Assert.Equal(("VO", 1, 1), l_revision);
            Assert.Equal(("VO", 2, 0), l_segunda);
        }

        [Fact]
        public void MODIFICA_GGOFECAB_aplica_los_trios_a_la_revision()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);

            // Fields go in groups of three arguments. The asserts below check what ends up stored:
            // state ACEP, reference cleared to null, campaign CAMP and shipping address "3".
            Cs_sf_pkg.MODIFICA_GGOFECAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, "ACEP", "PEND", "S",
                null, "Ref. 1", "", "OTRA", "CAMP", null, "3", null, "S", null, null, null, "es-ES");

            Assert.Equal("ACEP", Assert.Single(Cs_sf_pkg.DAME_GGOFECAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, null)).GGESTADO_COD);
            // The query has no WHERE, so it relies on GGOFECAB holding only this test's single
            // offer.
            Assert.Null(Valor("SELECT SU_REF_OFE FROM GGOFECAB"));
            Assert.Equal("CAMP", Valor("SELECT GGESTCAMPA_COD FROM GGOFECAB"));
            Assert.Equal("3", Valor("SELECT RSOCDIR_ENV FROM GGOFECAB"));
        }

        [Fact]
        public void DAME_GGOFECAB_da_la_cabecera_con_el_total_de_sus_lineas()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);
            int l_capitulo = CreaCapitulo(l_oferta.N_ofe, "Material");
            CreaLinea(l_oferta.N_ofe, 0, l_capitulo, 2m, 10m, null);
            // Worked total: 2 × 10 = 20 with no discount, plus 1 × 5.5 = 5.5 less 10% = 4.95,
            // giving 24.95 for both totals.
            CreaLinea(l_oferta.N_ofe, 0, l_capitulo, 1m, 5.5m, 10m);

            // A null revision means no revision filter. Only revision 0 exists, so exactly one
            // header comes back.
            Cs_sf_pkg.IDAME_GGOFECAB l_cabecera = Assert.Single(Cs_sf_pkg.DAME_GGOFECAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, null));
            // "SF-Q" and "SF-CLI" are the values the fixtures store when they create the offer and
            // the client.
            Assert.Equal((l_oferta.N_ofe, 0, "SF-Q", "SF-CLI", l_cod), (l_cabecera.N_OFE, l_cabecera.N_REVISION, l_cabecera.SF_QUOTE, l_cabecera.SF_GGCLIPR, l_cabecera.GGCLIPR_COD));
            Assert.Equal(24.95m, l_cabecera.I_LINEXT);
            Assert.Equal(24.95m, l_cabecera.I_OFEEXT);
            Assert.Equal(DateTime.Today, l_cabecera.F_OFE);
            Assert.Null(l_cabecera.F_CADUCIDAD);
        }

        [Fact]
        public void BORRA_REVISION_borra_la_revision_con_sus_capitulos_y_lineas()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod, "OPO-1");
            // Adds revision 1 to the same offer. The chapter created below goes on the highest
            // revision, so that chapter and the second line belong to revision 1.
            CreaOferta(l_cod, "OPO-1");
            CreaLinea(l_oferta.N_ofe, 0, null, 1m, 1m, null);
            CreaLinea(l_oferta.N_ofe, 1, CreaCapitulo(l_oferta.N_ofe, null), 1m, 1m, null);

            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, "ORIGEN", "WEB", "es-ES");
            Cs_sf_pkg.CREA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, "GEN", "Nota", "es-ES");
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 1, "COLOR", "ROJO", "es-ES");

            transaccion.BORRA_REVISION(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 1, "es-ES");

            // With revision 1 gone, revision 0 is the only header left. Its line survives, and the
            // chapter of revision 1 is removed with it.
            Assert.Equal(0, Assert.Single(Cs_sf_pkg.DAME_GGOFECAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, null)).N_REVISION);
            Assert.Equal(0, Assert.Single(Cs_sf_pkg.DAME_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, null, null, null)).N_REVISION);
            Assert.Empty(Cs_sf_pkg.DAME_CAPITULOS(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, null));
            Assert.Single(Cs_sf_pkg.DAME_GAXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 1, null, null));

            // Sin su última revisión la oferta deja de existir: la siguiente toma su número sin sus
            // clasificaciones ni observaciones.
            transaccion.BORRA_REVISION(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, "es-ES");
            // Deleting the last revision frees the offer number, so the next offer created reuses
            // it.
            Assert.Equal(l_oferta.N_ofe, CreaOferta(l_cod, "OPO-2").N_ofe);
            Assert.Empty(Cs_sf_pkg.DAME_GGXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, null));
            Assert.Empty(Cs_sf_pkg.DAME_GXOBSCAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, null));
            Assert.Empty(Cs_sf_pkg.DAME_GAXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, null, null));
        }

        [Fact]
        public void CREA_CAPITULO_numera_en_la_revision_mas_alta_y_nombra_el_capitulo_sin_descripcion()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod, "OPO-1");
            CreaOferta(l_cod, "OPO-1");

            // The offer has revisions 0 and 1, so both chapters are numbered within revision 1,
            // starting at 1.
            transaccion.CREA_CAPITULO(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, "Material", "es-ES", out int? l_primero, out string l_descrip_primero);
            // An empty description is replaced by "Capítulo" plus the chapter's own number, here
            // 2.
            transaccion.CREA_CAPITULO(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, "", "es-ES", out int? l_segundo, out string l_descrip_segundo);

            Assert.Equal((1, "Material", 2, "Capítulo 2"), (l_primero, l_descrip_primero, l_segundo, l_descrip_segundo));
            // Listing revision 1 returns the chapters in creation order.
            Assert.Equal(new[] { "Material", "Capítulo 2" },
                Cs_sf_pkg.DAME_CAPITULOS(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 1, null).Select(c => c.DESCRIP));
        }

        [Fact]
        public void DAME_CAPITULOS_suma_los_netos_de_cada_capitulo()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);
            int l_material = CreaCapitulo(l_oferta.N_ofe, "Material");
            int l_obra = CreaCapitulo(l_oferta.N_ofe, "Obra");
            CreaLinea(l_oferta.N_ofe, 0, l_material, 2m, 10m, null);
            CreaLinea(l_oferta.N_ofe, 0, l_material, 1m, 5m, null);

            // Material adds up to 2 × 10 + 1 × 5 = 25. Obra has no lines but is still listed, with
            // 0 instead of being left out.
            Assert.Equal(new[] { (l_material, 25m), (l_obra, 0m) },
                Cs_sf_pkg.DAME_CAPITULOS(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, null).Select(c => (c.CAPITULO.Value, c.IMPORTE.Value)));
        }

        [Fact]
        public void CREA_GGOFELIN_devuelve_los_valores_guardados_con_sus_valores_por_defecto()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);

            // Only the article is given. Spaces are trimmed and letters upper-cased, so "  tor-12
            // " becomes "TOR-12". The missing quantity defaults to 1, and price, discount and net
            // default to 0.
            Cs_sf_pkg.CREA_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, 0, null, "  tor-12 ", "Tornillo",
                null, null, null, null, null, null, "es-ES", out int? l_n_lin, out string l_articulo, out decimal? l_cantidad,
                out decimal? l_precio, out decimal? l_dto, out decimal? l_neto);

            Assert.Equal((1, "TOR-12", 1m, 0m, 0m, 0m), (l_n_lin, l_articulo, l_cantidad, l_precio, l_dto, l_neto));
            // Line numbers grow within the revision, so the next line gets 2.
            Assert.Equal(2, CreaLinea(l_oferta.N_ofe, 0, null, 1m, 1m, null));
        }

        [Fact]
        public void Los_importes_de_linea_redondean_cantidad_y_precio_a_4_decimales_y_bruto_y_neto_a_2()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);

            Cs_sf_pkg.CREA_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, 0, null, "A", null, null,
                3.00004m, 3.33333m, 12.5m, null, null, "es-ES", out int? l_n_lin, out _, out decimal? l_cantidad,
                out decimal? l_precio, out _, out decimal? l_neto);

            // Quantity 3.00004 rounds to 3.0000 and price 3.33333 to 3.3333. Gross 3 × 3.3333 =
            // 9.9999 rounds to 10.00, and net is 10 less 12.5%, which is 8.75.
            Assert.Equal((3m, 3.3333m, 8.75m), (l_cantidad, l_precio, l_neto));
            Assert.Equal(10m, Assert.Single(Cs_sf_pkg.DAME_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, null, l_n_lin, null)).I_BRUTOEMP);
        }

        [Fact]
        public void MODIFICA_GGOFELIN_aplica_los_trios_y_recalcula_los_importes()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);
            int l_n_lin = CreaLinea(l_oferta.N_ofe, 0, null, 2m, 10m, null);

            // Sets quantity 4 and discount 50 and leaves the price at its stored 10. The article "
            // b-2" is stored as "B-2".
            Cs_sf_pkg.MODIFICA_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, 0, l_n_lin,
                " b-2", "ART", "S", null, null, null, null, null, null, 4m, 2m, "S", null, null, null,
                50m, null, "S", null, null, null, null, null, null, "es-ES");

            Cs_sf_pkg.IDAME_GGOFELIN l_linea = Assert.Single(Cs_sf_pkg.DAME_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, null, l_n_lin, null));
            Assert.Equal(("B-2", "Artículo", 4m, 10m), (l_linea.GAART_COD, l_linea.DESCRIP, l_linea.C_UNI1, l_linea.PR_PRECIO));
            // Gross is 4 × 10 = 40, and net is 40 less 50%, which is 20.
            Assert.Equal((40m, 20m), (l_linea.I_BRUTOEMP, l_linea.I_NETOEXT));

            // Sin descuento, el neto es el bruto.
            Cs_sf_pkg.MODIFICA_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, 0, l_n_lin,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, 50m, "", null, null, null, null, null, null, "es-ES");
            // With the discount cleared, net falls back to the full 40.
            Assert.Equal(40m, Assert.Single(Cs_sf_pkg.DAME_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, null, l_n_lin, null)).I_NETOEXT);
        }

        [Fact]
        public void BORRA_GGOFELIN_borra_la_linea()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);
            int l_primera = CreaLinea(l_oferta.N_ofe, 0, null, 1m, 1m, null);
            int l_segunda = CreaLinea(l_oferta.N_ofe, 0, null, 1m, 1m, null);
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, l_segunda, "COLOR", "ROJO", "es-ES");
            Cs_sf_pkg.CREA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, l_segunda, "GEN", "Nota", "es-ES");

            transaccion.BORRA_GGOFELIN(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, 0, l_segunda, "es-ES");

            Assert.Equal(l_primera, Assert.Single(Cs_sf_pkg.DAME_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, null, null, null)).N_LIN);
            // La línea siguiente toma el número de la borrada sin sus clasificaciones ni observaciones.
            Assert.Equal(l_segunda, CreaLinea(l_oferta.N_ofe, 0, null, 1m, 1m, null));
            Assert.Empty(Cs_sf_pkg.DAME_GAXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, l_segunda, null, null));
            Assert.Empty(Cs_sf_pkg.DAME_GXOBSLIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, l_segunda, null, null));
        }

        [Fact]
        public void DAME_GGOFELIN_da_las_lineas_del_capitulo_con_la_referencia_de_la_oferta()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);
            int l_capitulo = CreaCapitulo(l_oferta.N_ofe, "Material");
            // This line has no chapter, so filtering by the chapter must leave it out.
            CreaLinea(l_oferta.N_ofe, 0, null, 1m, 1m, null);
            int l_n_lin = CreaLinea(l_oferta.N_ofe, 0, l_capitulo, 2m, 3m, null);

            Cs_sf_pkg.IDAME_GGOFELIN l_linea = Assert.Single(Cs_sf_pkg.DAME_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, l_capitulo, null, null));
            Assert.Equal((l_n_lin, l_capitulo, "SF-Q", "SF-L", "ART"), (l_linea.N_LIN, l_linea.N_CAPITULO, l_linea.SF_QUOTE, l_linea.SF_GGOFELIN, l_linea.GAART_COD));
            // Gross is 2 × 3 = 6, and with no discount net is also 6 and the average discount is
            // 0.
            Assert.Equal((6m, 6m, 0m), (l_linea.I_BRUTOEMP, l_linea.I_NETOEXT, l_linea.PJ_DTOMED));
        }

        [Fact]
        public void DAME_DTOCAB_agrupa_los_descuentos_de_linea_distintos_de_cero()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);
            CreaLinea(l_oferta.N_ofe, 0, null, 1m, 100m, 10m);
            CreaLinea(l_oferta.N_ofe, 0, null, 2m, 50m, 10m);
            CreaLinea(l_oferta.N_ofe, 0, null, 1m, 40m, 25m);
            CreaLinea(l_oferta.N_ofe, 0, null, 1m, 30m, null);

            // Lines with the same non-zero percentage form one group: 100 + 2 × 50 = 200 at 10%
            // gives 20, and 40 at 25% gives 10. The 30 line has no discount and does not appear.
            Assert.Equal(new[] { ("LIN", 200m, 10m, 20m), ("LIN", 40m, 25m, 10m) },
                Cs_sf_pkg.DAME_DTOCAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, null)
                    .Select(d => (d.GGDTOTIP_COD, d.I_BASEEXT.Value, d.PJI_VALOR.Value, d.I_DTOREXT.Value)));
        }

        [Fact]
        public void MODIFICA_RSOCDIROFE_crea_la_direccion_sin_oferta_y_cambia_la_de_la_oferta()
        {
            int l_cod = CreaCliente();

            // Passing a null offer only creates the address and returns its code in l_envio. The
            // offer then uses that code as its shipping address.
            Cs_sf_pkg.MODIFICA_RSOCDIROFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", null, "Dir. Envío", "Obra", null, "S",
                "Calle Obra 1", null, "S", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, l_cod.ToString(), null, "S", "es-ES",
                out string l_envio);
            var l_oferta = CreaOferta(l_cod, null, l_envio);
            // Same type on the same offer, with the new and the previous street, so the existing
            // address is changed rather than created. Its code stays l_envio and its name stays
            // "Obra".
            Cs_sf_pkg.MODIFICA_RSOCDIROFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, "Dir. Envío", null, null, null,
                "Calle Obra 2", "Calle Obra 1", "S", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, l_cod.ToString(), null, null, "es-ES",
                out string l_misma);
            // A billing type on the offer creates a second address, and the header's RSOCDIR_FAC
            // is set to its code.
            Cs_sf_pkg.MODIFICA_RSOCDIROFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, "Dir. Facturación", "Factura", null, "S",
                "Calle Pago 3", null, "S", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, l_cod.ToString(), null, null, "es-ES",
                out string l_factura);

            Assert.Equal(l_envio, l_misma);
            Assert.Equal(new[] { (l_envio, "Obra", "Calle Obra 2"), (l_factura, "Factura", "Calle Pago 3") },
                Cs_sf_pkg.DAME_DIRECCIONES(transaccion, "RS1", null, null).Select(d => (d.RSOCDIR_COD, d.RSOCDIR_NOM, d.DIR)));
            Assert.Equal(l_factura, Valor("SELECT RSOCDIR_FAC FROM GGOFECAB"));
        }

        [Fact]
        public void Las_ofertas_rechazan_cliente_oferta_capitulo_linea_y_tipo_de_direccion_desconocidos()
        {
            int l_cod = CreaCliente();
            var l_oferta = CreaOferta(l_cod);
            int l_n_lin = CreaLinea(l_oferta.N_ofe, 0, null, 1m, 1m, null);
            string l_mensaje;

            // Client 999 does not exist, so the out message explains why and no offer number comes
            // back.
            Cs_sf_pkg.CREA_GGOFECAB(transaccion, GRUPO, EMPRESA, TIPO, null, null, 999, null, null, null, null, null, null, null, null,
                "es-ES", out _, out int? l_n_ofe, out _, out _, out l_mensaje);
            Assert.Equal("No existe el cliente 999", l_mensaje);
            Assert.Null(l_n_ofe);
            transaccion.BORRA_REVISION(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 5, "es-ES", out l_mensaje);
            Assert.Equal("No existe la oferta VO " + l_oferta.N_ofe + " revisión 5", l_mensaje);
            transaccion.CREA_CAPITULO(GRUPO, EMPRESA, TIPO, "VO", 99, "X", "es-ES", out _, out _, out l_mensaje);
            Assert.Equal("No existe la oferta VO 99", l_mensaje);
            Cs_sf_pkg.CREA_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 7, 0, null, "A", null, null, 1m, 1m, null,
                null, null, "es-ES", out _, out _, out _, out _, out _, out _, out l_mensaje);
            Assert.Equal("No existe el capítulo 7 de la oferta VO " + l_oferta.N_ofe, l_mensaje);
            Assert.Equal("No existe la oferta VO " + l_oferta.N_ofe + " revisión 3", MensajeLinea(l_oferta.N_ofe, null, 3, l_n_lin, "S"));
            Assert.Equal("No existe la línea 9 de la oferta VO " + l_oferta.N_ofe, MensajeLinea(l_oferta.N_ofe, null, 0, 9, "S"));
            // Line l_n_lin exists but not in chapter 2, so it is reported as a line that does not
            // exist.
            Assert.Equal("No existe la línea " + l_n_lin + " de la oferta VO " + l_oferta.N_ofe, MensajeLinea(l_oferta.N_ofe, 2, 0, l_n_lin, "S"));
            transaccion.BORRA_GGOFELIN(GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, null, 0, 9, "es-ES", out l_mensaje);
            Assert.Equal("No existe la línea 9 de la oferta VO " + l_oferta.N_ofe, l_mensaje);
            Cs_sf_pkg.MODIFICA_RSOCDIROFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, "Dir. Pago", null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, l_cod.ToString(), null, null, "es-ES",
                out string l_rsocdir_cod, out l_mensaje);
            // "Dir. Pago" is refused. Only shipping ("Dir. Envío") and billing ("Dir.
            // Facturación") were accepted above.
            Assert.Equal("Tipo de dirección no válido para una oferta: Dir. Pago", l_mensaje);

            // One offer with a total of 1 × 1 = 1 shows the failed creation added no header.
            Assert.Equal(1m, Assert.Single(Cs_sf_pkg.DAME_GGOFECAB(transaccion, GRUPO, EMPRESA, TIPO, null, null, null, null)).I_OFEEXT);
            // Quantity is still 1, so none of the rejected MensajeLinea calls wrote their 5.
            Assert.Equal(1m, Assert.Single(Cs_sf_pkg.DAME_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_oferta.N_ofe, 0, null, null, null)).C_UNI1);
        }
    }
}
