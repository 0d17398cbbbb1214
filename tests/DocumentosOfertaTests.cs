/*
 * Covers classifications and observations on an offer header and on an offer line, and the routine
 * that stores external identifiers on several tables. Every fact starts from the customer, offer
 * and line built in the constructor. It then writes through a CREA or MODIFICA routine and reads
 * back with DAME_GGXCLASI, DAME_GAXCLASI, DAME_GXOBSCAB or DAME_GXOBSLIN, using VO as the series
 * of the offer. The CREA routines take no revision, while the MODIFICA routines for the header
 * take one, and these facts pass 0. The last two facts use the message overloads to check each
 * rejection and then confirm the stored rows are unchanged.
 */
using System.Linq;
using Xunit;

namespace Dalrazo.Bd.Tests
{
    public class DocumentosOfertaTests : PruebaBd
    {
        /// <summary>
        /// Set in the constructor, which xUnit runs anew for every fact. Each test therefore gets
        /// its own customer, one offer for it and one line on that offer.
        /// </summary>
        private readonly int cliente;
        private readonly int n_ofe;
        private readonly int n_lin;

        public DocumentosOfertaTests()
        {
            cliente = CreaCliente();
            n_ofe = CreaOferta(cliente).N_ofe;
            n_lin = CreaLinea(n_ofe, 0, null, 1m, 10m, null);
        }

        [Fact]
        public void CREA_CLASIF_OFE_guarda_la_clasificacion_de_la_oferta()
        {
            // The classification is keyed by group, company, type, series VO and offer number.
            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", n_ofe, "ORIGEN", "WEB", "es-ES");

            // The header classification is read back for this offer number only; exactly one row
            // is expected.
            Cs_sf_pkg.IDAME_GGXCLASI l_clasificacion = Assert.Single(Cs_sf_pkg.DAME_GGXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, "OFE", null));
            Assert.Equal(("ORIGEN", "WEB"), (l_clasificacion.GGCLATIP_COD, l_clasificacion.GGCLASIF));
        }

        [Fact]
        public void MODIFICA_CLASIF_OFE_aplica_el_trio_de_la_clasificacion()
        {
            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", n_ofe, "ORIGEN", "WEB", "es-ES");

            // The 0 after the offer number is the revision, and the trio is new value FERIA,
            // previous value WEB and flag S.
            Cs_sf_pkg.MODIFICA_CLASIF_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, 0, "ORIGEN", "FERIA", "WEB", "S", "es-ES");

            Assert.Equal("FERIA", Assert.Single(Cs_sf_pkg.DAME_GGXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, null, null)).GGCLASIF);
        }

        [Fact]
        public void DAME_GGXCLASI_lee_las_clasificaciones_del_numero_de_oferta()
        {
            int l_otra = CreaOferta(cliente).N_ofe;
            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", n_ofe, "ORIGEN", "WEB", "es-ES");
            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", n_ofe, "ZONA", "NORTE", "es-ES");
            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", l_otra, "ORIGEN", "FERIA", "es-ES");

            // Only n_ofe's two values come back, ORIGEN then ZONA; the other offer's FERIA is
            // excluded by the offer-number filter.
            Assert.Equal(new[] { "WEB", "NORTE" }, Cs_sf_pkg.DAME_GGXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, "OFE", null).Select(c => c.GGCLASIF));
        }

        [Fact]
        public void CREA_CLASIF_OFELIN_guarda_la_clasificacion_de_la_linea()
        {
            // Line classifications are keyed by the line number as well, and come back with
            // GACLATIP_COD and GACLASIF instead of the header's GG columns.
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "COLOR", "ROJO", "es-ES");

            Cs_sf_pkg.IDAME_GAXCLASI l_clasificacion = Assert.Single(Cs_sf_pkg.DAME_GAXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "OFE", null));
            Assert.Equal(("COLOR", "ROJO"), (l_clasificacion.GACLATIP_COD, l_clasificacion.GACLASIF));
        }

        [Fact]
        public void MODIFICA_CLASIF_OFELIN_aplica_el_trio_de_la_clasificacion()
        {
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "COLOR", "ROJO", "es-ES");

            // A null new value with an empty flag leaves GACLASIF null.
            Cs_sf_pkg.MODIFICA_CLASIF_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "COLOR", null, "ROJO", "", "es-ES");

            Assert.Null(Assert.Single(Cs_sf_pkg.DAME_GAXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, null, null)).GACLASIF);
        }

        [Fact]
        public void DAME_GAXCLASI_lee_las_clasificaciones_de_la_linea()
        {
            // A second line on the same offer shows that the read below filters by line number.
            int l_otra = CreaLinea(n_ofe, 0, null, 1m, 1m, null);
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "COLOR", "ROJO", "es-ES");
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", n_ofe, l_otra, "COLOR", "AZUL", "es-ES");

            Assert.Equal("AZUL", Assert.Single(Cs_sf_pkg.DAME_GAXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, l_otra, "OFE", null)).GACLASIF);
        }

        [Fact]
        public void CREA_OBS_OFE_guarda_la_observacion_sin_incidencia()
        {
            // No incidence argument is passed, and the observation is stored with INCID_SN set to
            // N.
            Cs_sf_pkg.CREA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, "GEN", "Entregar en obra", "es-ES");

            Cs_sf_pkg.IDAME_GXOBSCAB l_observacion = Assert.Single(Cs_sf_pkg.DAME_GXOBSCAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, "OFE", null));
            Assert.Equal(("GEN", "Entregar en obra", "N"), (l_observacion.GGOBSTIP_COD, l_observacion.COMENTARIO, l_observacion.INCID_SN));
        }

        [Fact]
        public void MODIFICA_OBS_OFE_aplica_el_trio_del_comentario()
        {
            Cs_sf_pkg.CREA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, "GEN", "Entregar en obra", "es-ES");

            // Revision 0 precedes the observation type, followed by new comment, previous comment
            // and flag S.
            Cs_sf_pkg.MODIFICA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, 0, "GEN", "Entregar en almacén", "Entregar en obra", "S", "es-ES");

            Assert.Equal("Entregar en almacén", Assert.Single(Cs_sf_pkg.DAME_GXOBSCAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, null, null)).COMENTARIO);
        }

        [Fact]
        public void DAME_GXOBSCAB_lee_las_observaciones_del_numero_de_oferta()
        {
            int l_otra = CreaOferta(cliente).N_ofe;
            Cs_sf_pkg.CREA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, "GEN", "Primera", "es-ES");
            Cs_sf_pkg.CREA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_otra, "GEN", "Segunda", "es-ES");

            // The second offer's observation is the only one returned for its number, although
            // both offers use type GEN.
            Assert.Equal("Segunda", Assert.Single(Cs_sf_pkg.DAME_GXOBSCAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", l_otra, "OFE", null)).COMENTARIO);
        }

        [Fact]
        public void CREA_OBS_OFELIN_guarda_la_observacion_de_la_linea_sin_incidencia()
        {
            // Line observations take the line number and no revision.
            Cs_sf_pkg.CREA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "GEN", "Con embalaje", "es-ES");

            Cs_sf_pkg.IDAME_GXOBSLIN l_observacion = Assert.Single(Cs_sf_pkg.DAME_GXOBSLIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "OFE", null));
            Assert.Equal(("GEN", "Con embalaje", "N"), (l_observacion.GGOBSTIP_COD, l_observacion.COMENTARIO, l_observacion.INCID_SN));
        }

        [Fact]
        public void MODIFICA_OBS_OFELIN_aplica_el_trio_del_comentario()
        {
            Cs_sf_pkg.CREA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "GEN", "Con embalaje", "es-ES");

            // Line-level MODIFICA takes no revision, unlike the header's, but uses the same trio
            // of new, previous and flag.
            Cs_sf_pkg.MODIFICA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "GEN", "Sin embalaje", "Con embalaje", "S", "es-ES");

            Assert.Equal("Sin embalaje", Assert.Single(Cs_sf_pkg.DAME_GXOBSLIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, null, null)).COMENTARIO);
        }

        [Fact]
        public void DAME_GXOBSLIN_lee_las_observaciones_de_la_linea()
        {
            int l_otra = CreaLinea(n_ofe, 0, null, 1m, 1m, null);
            Cs_sf_pkg.CREA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "GEN", "Primera", "es-ES");
            Cs_sf_pkg.CREA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, l_otra, "GEN", "Segunda", "es-ES");

            // The observation of the other line is excluded by the line filter.
            Assert.Equal("Segunda", Assert.Single(Cs_sf_pkg.DAME_GXOBSLIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, l_otra, "OFE", null)).COMENTARIO);
        }

        [Fact]
        public void ACTUALIZA_CAMPOS_SF_escribe_el_identificador_del_CRM_en_la_fila_de_cada_tabla()
        {
            // An address and a contact are created so that every table accepted by
            // ACTUALIZA_CAMPOS_SF has a row to update.
            Cs_sf_pkg.CREA_RSOCDIR(transaccion, "RS1", null, "Calle Mayor 1", null, null, null, null, null, null, null, null, null, "es-ES", out string l_rsocdir_cod);
            Cs_sf_pkg.CREA_CONTACTO(transaccion, GRUPO, EMPRESA, TIPO, cliente, null, "COMPRAS", "Ana", null, null, null, null, null, null, "es-ES");

            // The row is named by its key fields joined with semicolons, in the table's key order.
            // For GGCLIPR that is type;code, for example V;1 for customer 1.
            transaccion.ACTUALIZA_CAMPOS_SF(GRUPO, EMPRESA, "SF-1", "GGCLIPR", TIPO + ";" + cliente);
            transaccion.ACTUALIZA_CAMPOS_SF(GRUPO, EMPRESA, "SF-2", "RSOCDIR", "RS1;" + l_rsocdir_cod);
            // Contacts need type, customer code, contact type and name, joined the same way.
            transaccion.ACTUALIZA_CAMPOS_SF(GRUPO, EMPRESA, "SF-3", "GGCLICONTDEF", TIPO + ";" + cliente + ";COMPRAS;Ana");
            // Offer headers need type, series, offer number and revision 0.
            transaccion.ACTUALIZA_CAMPOS_SF(GRUPO, EMPRESA, "SF-4", "GGOFECAB", TIPO + ";VO;" + n_ofe + ";0");
            // Lines extend the header key with the line number.
            transaccion.ACTUALIZA_CAMPOS_SF(GRUPO, EMPRESA, "SF-5", "GGOFELIN", TIPO + ";VO;" + n_ofe + ";0;" + n_lin);

            Assert.Equal("SF-1", Assert.Single(Cs_sf_pkg.DAME_CLIENTE_PROVEEDOR(transaccion, GRUPO, EMPRESA, TIPO, cliente, null)).SF_GGCLIPR);
            Assert.Equal("SF-2", Assert.Single(Cs_sf_pkg.DAME_DIRECCIONES(transaccion, "RS1", l_rsocdir_cod, null)).SF_RSOCDIR);
            Assert.Equal("SF-3", Assert.Single(Cs_sf_pkg.DAME_CONTACTO(transaccion, GRUPO, TIPO, cliente, null, "COMPRAS", "Ana", null)).SF_GGCLICONTDEF);
            // DAME_GGOFECAB returns the header's external identifier as SF_QUOTE.
            Assert.Equal("SF-4", Assert.Single(Cs_sf_pkg.DAME_GGOFECAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, 0, null)).SF_QUOTE);
            Cs_sf_pkg.IDAME_GGOFELIN l_linea = Assert.Single(Cs_sf_pkg.DAME_GGOFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, 0, null, n_lin, null));
            // The line carries its own identifier and also the identifier of its offer header.
            Assert.Equal(("SF-5", "SF-4"), (l_linea.SF_GGOFELIN, l_linea.SF_QUOTE));
        }

        [Fact]
        public void Clasificaciones_de_oferta_rechazan_oferta_revision_linea_y_tipo_desconocidos_o_repetidos()
        {
            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", n_ofe, "ORIGEN", "WEB", "es-ES");
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "COLOR", "ROJO", "es-ES");
            // Every rejected call below uses the out string overload, so the message is checked
            // without an exception stopping the test.
            string l_mensaje;

            // Offer 99 does not exist, and the message names series and number.
            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", 99, "ORIGEN", "WEB", "es-ES", out l_mensaje);
            Assert.Equal("No existe la oferta VO 99", l_mensaje);
            transaccion.CREA_CLASIF_OFE(GRUPO, EMPRESA, TIPO, "VO", n_ofe, "ORIGEN", "FERIA", "es-ES", out l_mensaje);
            Assert.Equal("La oferta VO " + n_ofe + " ya tiene la clasificación ORIGEN", l_mensaje);
            Cs_sf_pkg.MODIFICA_CLASIF_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, 4, "ORIGEN", "FERIA", null, "S", "es-ES", out l_mensaje);
            // The offer exists but not at revision 4, so the message adds the revision.
            Assert.Equal("No existe la oferta VO " + n_ofe + " revisión 4", l_mensaje);
            Cs_sf_pkg.MODIFICA_CLASIF_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, 0, "ZONA", "NORTE", null, "S", "es-ES", out l_mensaje);
            Assert.Equal("La oferta VO " + n_ofe + " no tiene la clasificación ZONA", l_mensaje);
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", n_ofe, 9, "COLOR", "ROJO", "es-ES", out l_mensaje);
            Assert.Equal("No existe la línea 9 de la oferta VO " + n_ofe, l_mensaje);
            transaccion.CREA_CLASIF_OFELIN(GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "COLOR", "AZUL", "es-ES", out l_mensaje);
            // A line holds at most one value per classification type, just like the header.
            Assert.Equal("La línea " + n_lin + " ya tiene la clasificación COLOR", l_mensaje);
            Cs_sf_pkg.MODIFICA_CLASIF_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "TALLA", "XL", null, "S", "es-ES", out l_mensaje);
            Assert.Equal("La línea " + n_lin + " no tiene la clasificación TALLA", l_mensaje);

            // After the refusals, the original header and line classifications are unchanged.
            Assert.Equal("WEB", Assert.Single(Cs_sf_pkg.DAME_GGXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, null, null)).GGCLASIF);
            Assert.Equal("ROJO", Assert.Single(Cs_sf_pkg.DAME_GAXCLASI(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, null, null)).GACLASIF);
        }

        [Fact]
        public void Observaciones_de_oferta_y_ACTUALIZA_CAMPOS_SF_rechazan_lo_que_no_existe_o_se_repite()
        {
            Cs_sf_pkg.CREA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, "GEN", "Primera", "es-ES");
            Cs_sf_pkg.CREA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "GEN", "Primera", "es-ES");
            string l_mensaje;

            Cs_sf_pkg.CREA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", 99, "GEN", "Otra", "es-ES", out l_mensaje);
            Assert.Equal("No existe la oferta VO 99", l_mensaje);
            Cs_sf_pkg.CREA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, "GEN", "Otra", "es-ES", out l_mensaje);
            Assert.Equal("La oferta VO " + n_ofe + " ya tiene la observación GEN", l_mensaje);
            Cs_sf_pkg.MODIFICA_OBS_OFE(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, 0, "FAC", "Otra", null, "S", "es-ES", out l_mensaje);
            Assert.Equal("La oferta VO " + n_ofe + " no tiene la observación FAC", l_mensaje);
            Cs_sf_pkg.CREA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, 9, "GEN", "Otra", "es-ES", out l_mensaje);
            Assert.Equal("No existe la línea 9 de la oferta VO " + n_ofe, l_mensaje);
            Cs_sf_pkg.CREA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "GEN", "Otra", "es-ES", out l_mensaje);
            Assert.Equal("La línea " + n_lin + " ya tiene la observación GEN", l_mensaje);
            Cs_sf_pkg.MODIFICA_OBS_OFELIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, "FAC", "Otra", null, "S", "es-ES", out l_mensaje);
            Assert.Equal("La línea " + n_lin + " no tiene la observación FAC", l_mensaje);
            // Only a fixed set of tables is accepted, and any other name is refused with its name
            // in the message.
            transaccion.ACTUALIZA_CAMPOS_SF(GRUPO, EMPRESA, "SF-1", "GGARTICULO", "1", out l_mensaje);
            Assert.Equal("Tabla no válida: GGARTICULO", l_mensaje);
            transaccion.ACTUALIZA_CAMPOS_SF(GRUPO, EMPRESA, "SF-1", "GGCLIPR", TIPO + ";999", out l_mensaje);
            // The message repeats the key as given, which here reads V;999 and shows that TIPO is
            // V.
            Assert.Equal("No existe la fila V;999 de la tabla GGCLIPR", l_mensaje);

            // The first observations of the header and of the line survived every refused call.
            Assert.Equal("Primera", Assert.Single(Cs_sf_pkg.DAME_GXOBSCAB(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, null, null)).COMENTARIO);
            Assert.Equal("Primera", Assert.Single(Cs_sf_pkg.DAME_GXOBSLIN(transaccion, GRUPO, EMPRESA, TIPO, "VO", n_ofe, n_lin, null, null)).COMENTARIO);
        }
    }
}
