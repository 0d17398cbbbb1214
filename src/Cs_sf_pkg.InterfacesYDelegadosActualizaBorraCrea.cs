/*
 * Declares typed delegate signatures for procedures of the database package CS_SF_PKG, plus
 * read-only row interfaces whose member names match many of those procedures' parameters. Each
 * delegate carries Llamadas.Nombre with the dotted package and procedure name. Each parameter
 * carries a Llamadas attribute with its Oracle type (VARCHAR2, NUMBER or DATE) and, where given, a
 * length or a precision and scale. Every delegate takes an IDbTransaction first, so the call runs
 * inside the caller's transaction, and ends with an out p_mensaje_error string. The create
 * signatures return generated keys or adjusted values through extra out parameters placed just
 * before that message.
 */
using System;
using System.Data;

namespace Dalrazo.Bd
{
    public static partial class Cs_sf_pkg
    {
        /// <summary>
        /// Pairs a classification type code with a classification value; both names match
        /// p_ggclatip_cod and p_ggclasif_cod of CREA_CLASIF_CLI and CREA_CLASIF_OFE.
        /// </summary>
        public interface IDAME_GGXCLASI
        {
            string GGCLATIP_COD { get; }
            string GGCLASIF { get; }
        }

        /// <summary>
        /// Has the same three members as IDAME_GXOBSLIN, but the two interfaces are unrelated
        /// types, so an object serves as both only if it implements both.
        /// </summary>
        public interface IDAME_GXOBSCAB
        {
            /// <summary>
            /// Shares its name with p_ggobstip_cod, which the CREA_OBS_* signatures declare as
            /// VARCHAR2(4).
            /// </summary>
            string GGOBSTIP_COD { get; }
            /// <summary>
            /// Matches p_comentario of the CREA_OBS_* signatures, declared there as VARCHAR2(1000).
            /// </summary>
            string COMENTARIO { get; }
            /// <summary>
            /// No CREA_OBS_* signature takes a matching parameter. Like the other _SN members it is
            /// a string, and the _SN parameters in this class are declared VARCHAR2(1).
            /// </summary>
            string INCID_SN { get; }
        }

        /// <summary>
        /// Line-level twin of IDAME_GXOBSCAB; its type code and comment fit CREA_OBS_OFELIN, which
        /// adds p_n_lin to the offer key.
        /// </summary>
        public interface IDAME_GXOBSLIN
        {
            string GGOBSTIP_COD { get; }
            string COMENTARIO { get; }
            string INCID_SN { get; }
        }

        /// <summary>
        /// Address row whose members largely share names with the CREA_RSOCDIRCLI and CREA_RSOCDIR
        /// parameters. It carries both codes and names for town, province and country, while those
        /// signatures take POBLAC_COD, POBLAC_NOM, PROVI_COD and ISO_COD but no province name,
        /// country code or country name.
        /// </summary>
        public interface IDAME_LISTA_DIRECCIONES
        {
            /// <summary>
            /// Same name as p_tipo, the VARCHAR2 with no length that BORRA_RSOCDIRCLI and
            /// CREA_RSOCDIRCLI use, together with the client number, to address an address.
            /// </summary>
            string TIPO { get; }
            /// <summary>
            /// Corresponds to the VARCHAR2(6) code that the address create signatures return, and
            /// that CREA_CONTACTO (p_rsocdir_cod) and CREA_GGOFECAB (p_rsocdir_env, p_rsocdir_fac)
            /// take as input.
            /// </summary>
            string RSOCDIR_COD { get; }
            string RSOCDIR_NOM { get; }
            string DIR { get; }
            string COD_POSTAL { get; }
            string POBLAC_COD { get; }
            string POBLAC_NOM { get; }
            string PROVI_COD { get; }
            string PROVI_NOM { get; }
            string PAISES_COD { get; }
            string PAISES_NOM { get; }
            string TELEFONO { get; }
            string EMAIL { get; }
            string TELEFAX { get; }
            /// <summary>
            /// The address create signatures declare p_iso_cod as VARCHAR2(2).
            /// </summary>
            string ISO_COD { get; }
            string GGMENVIO_COD { get; }
            /// <summary>
            /// No parameter in this class carries this name; the other SF identifiers passed here,
            /// such as p_sf_ggclipr, are declared VARCHAR2(18).
            /// </summary>
            string SF_RSOCDIR { get; }
        }

        /// <summary>
        /// Payment condition whose members share names with the trailing condition parameters of
        /// CREA_CLIENTE: p_descrip VARCHAR2(40), p_fpago_cod VARCHAR2(6), four NUMBER days and a
        /// VARCHAR2(1) month-end flag.
        /// </summary>
        public interface IDAME_RSOCCONDI
        {
            string DESCRIP { get; }
            string FPAGO_COD { get; }
            /// <summary>
            /// The four days are nullable, so an unset day stays null instead of becoming 0;
            /// CREA_CLIENTE takes p_diapag1 to p_diapag4 as int? in the same order.
            /// </summary>
            int? DIAPAG1 { get; }
            int? DIAPAG2 { get; }
            int? DIAPAG3 { get; }
            int? DIAPAG4 { get; }
            string FIN_MES_SN { get; }
        }

        /// <summary>
        /// Nullable decimal, so an absent value (null) stays distinct from a value of 0.
        /// </summary>
        public interface IDAME_RSOCIAL
        {
            decimal? RIESGOCON { get; }
        }

        /// <summary>
        /// Unlike every other signature here, it takes no p_tip_vc and no p_culture_info; the SF
        /// code, table and key are all passed as text in VARCHAR2 parameters with no length.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.ACTUALIZA_CAMPOS_SF")]
        public delegate void __ACTUALIZA_CAMPOS_SF_VVVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2()] string p_sf_cod
            , [Llamadas.VARCHAR2()] string p_tabla
            , [Llamadas.VARCHAR2()] string p_pk
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// A contact is addressed by client number, contact type code (VARCHAR2(15)) and name
        /// (VARCHAR2(40)) instead of a single key; CREA_CLASIF_CONTAC uses the same three values.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.BORRA_CONTACTO")]
        public delegate void __BORRA_CONTACTO_VVVNVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.NUMBER()] int? p_ggclipr_cod
            , [Llamadas.VARCHAR2(15)] string p_contactip_cod
            , [Llamadas.VARCHAR2(40)] string p_nombre
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Addresses one offer line by p_tip_vc, offer type, offer number, chapter, revision and
        /// line number. These are the same key fields CREA_GGOFELIN receives, plus the p_n_lin it
        /// returns.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.BORRA_GGOFELIN")]
        public delegate void __BORRA_GGOFELIN_VVVVNNNNVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.NUMBER()] int? p_n_ofe
            , [Llamadas.NUMBER()] int? p_capitulo
            , [Llamadas.NUMBER()] int? p_n_revision
            , [Llamadas.NUMBER()] int? p_n_lin
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Uses the BORRA_GGOFELIN key without chapter and line, so it addresses a whole revision
        /// of one offer.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.BORRA_REVISION")]
        public delegate void __BORRA_REVISION_VVVVNNVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.NUMBER()] int? p_n_ofe
            , [Llamadas.NUMBER()] int? p_n_revision
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Selects the address by client number plus p_tipo, the same pair CREA_RSOCDIRCLI receives
        /// when creating it.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.BORRA_RSOCDIRCLI")]
        public delegate void __BORRA_RSOCDIRCLI_VVVNVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.NUMBER()] int? p_ggclipr_cod
            , [Llamadas.VARCHAR2()] string p_tipo
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Takes the offer key and a VARCHAR2(40) description. It returns, in order, the chapter
        /// number and p_descrip_new (also VARCHAR2(40)) before the error message; that chapter
        /// number is what BORRA_GGOFELIN and CREA_GGOFELIN take as p_capitulo.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_CAPITULO")]
        public delegate void __CREA_CAPITULO_VVVVNVVoNoVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.NUMBER()] int? p_n_ofe
            , [Llamadas.VARCHAR2(40)] string p_descrip
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.NUMBER()] out int? p_capitulo
            , [Llamadas.VARCHAR2(40)] out string p_descrip_new
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Both codes are VARCHAR2(10) here, while CREA_CLASIF_OFE declares the value as
        /// VARCHAR2(40). For example, a 12-character value fits the offer signature's declared
        /// width but exceeds this one's.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_CLASIF_CLI")]
        public delegate void __CREA_CLASIF_CLI_VVVNVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.NUMBER()] int? p_ggclipr_cod
            , [Llamadas.VARCHAR2(10)] string p_ggclatip_cod
            , [Llamadas.VARCHAR2(10)] string p_ggclasif_cod
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Addresses the contact with the same client, type and name values as BORRA_CONTACTO, and
        /// passes a free VARCHAR2(40) p_valor instead of a classification code.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_CLASIF_CONTAC")]
        public delegate void __CREA_CLASIF_CONTAC_VVVNVVVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.NUMBER()] int? p_ggclipr_cod
            , [Llamadas.VARCHAR2(15)] string p_contactip_cod
            , [Llamadas.VARCHAR2(40)] string p_nombre
            , [Llamadas.VARCHAR2(10)] string p_ggclatip_cod
            , [Llamadas.VARCHAR2(40)] string p_valor
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Unlike the other classification signatures, it takes ga-prefixed type and value codes.
        /// It addresses the line by offer type, number and p_n_lin only, with no chapter or
        /// revision.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_CLASIF_OFELIN")]
        public delegate void __CREA_CLASIF_OFELIN_VVVVNNVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.NUMBER()] int? p_n_ofe
            , [Llamadas.NUMBER()] int? p_n_lin
            , [Llamadas.VARCHAR2(10)] string p_gaclatip_cod
            , [Llamadas.VARCHAR2(40)] string p_gaclasif_cod
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Offer-level classification keyed by offer type (VARCHAR2(8)) and number; the type code
        /// is VARCHAR2(10) and the value VARCHAR2(40).
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_CLASIF_OFE")]
        public delegate void __CREA_CLASIF_OFE_VVVVNVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.NUMBER()] int? p_n_ofe
            , [Llamadas.VARCHAR2(10)] string p_ggclatip_cod
            , [Llamadas.VARCHAR2(40)] string p_ggclasif_cod
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Takes 41 values after the transaction, then returns the new client number in
        /// p_ggclipr_cod, the key the other client signatures take as input. Delegate arguments
        /// bind by position and many neighbours are plain strings, so swapping two of them still
        /// compiles; compare against this order when calling. The last condition block
        /// (p_rsoccondi_cod to p_fin_mes_sn) lines up with IDAME_RSOCCONDI.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_CLIENTE")]
        public delegate void __CREA_CLIENTE_VVVVVVVVVVVNDDVVVVVNVVNNNNVVVVVNVVVNNNNVVoNoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(18)] string p_sf_ggclipr
            , [Llamadas.VARCHAR2(40)] string p_nombre
            , [Llamadas.VARCHAR2(20)] string p_rsocial_cod
            , [Llamadas.VARCHAR2(40)] string p_rsocial_nom
            , [Llamadas.VARCHAR2(40)] string p_web
            , [Llamadas.VARCHAR2(4)] string p_monedas_cod
            , [Llamadas.VARCHAR2(4)] string p_idiomas_cod
            , [Llamadas.VARCHAR2(4)] string p_ggestado_cod
            , [Llamadas.NUMBER()] int? p_central_cod
            , [Llamadas.DATE()] DateTime? p_f_alta
            , [Llamadas.DATE()] DateTime? p_f_baja
            , [Llamadas.VARCHAR2(4)] string p_ggmenvio_cod
            , [Llamadas.VARCHAR2(10)] string p_ggvehiculo_cod
            , [Llamadas.VARCHAR2(1)] string p_portes_pd
            , [Llamadas.VARCHAR2(8)] string p_ggalbtip_cod
            , [Llamadas.VARCHAR2(1)] string p_albval_sn
            , [Llamadas.NUMBER()] int? p_tipfactalb
            , [Llamadas.VARCHAR2(4)] string p_gatariftip_def
            , [Llamadas.VARCHAR2(10)] string p_ggfacagrup_cod
            , [Llamadas.NUMBER()] int? p_n_copfactu
            , [Llamadas.NUMBER()] int? p_n_copfaccli
            , [Llamadas.NUMBER()] int? p_gvfacnivel_cod
            , [Llamadas.NUMBER()] int? p_ggclipr_fac
            , [Llamadas.VARCHAR2(6)] string p_factutipo_cod
            , [Llamadas.VARCHAR2(4)] string p_gaunitip_pr
            , [Llamadas.VARCHAR2(1)] string p_detaliva_sn
            , [Llamadas.VARCHAR2(1)] string p_modo_firma_fact
            , [Llamadas.VARCHAR2(15)] string p_ncodprove
            , [Llamadas.NUMBER()] int? p_gvagente_cod
            , [Llamadas.VARCHAR2(4)] string p_rsoccondi_cod
            , [Llamadas.VARCHAR2(40)] string p_descrip
            , [Llamadas.VARCHAR2(6)] string p_fpago_cod
            , [Llamadas.NUMBER()] int? p_diapag1
            , [Llamadas.NUMBER()] int? p_diapag2
            , [Llamadas.NUMBER()] int? p_diapag3
            , [Llamadas.NUMBER()] int? p_diapag4
            , [Llamadas.VARCHAR2(1)] string p_fin_mes_sn
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.NUMBER()] out int? p_ggclipr_cod
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Links the contact to an address through p_rsocdir_cod VARCHAR2(6), the code the address
        /// create signatures return. No key comes back besides the error, so later calls refer to
        /// the contact by client, type and name, as BORRA_CONTACTO does.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_CONTACTO")]
        public delegate void __CREA_CONTACTO_VVVNVVVVVVVVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.NUMBER()] int? p_ggclipr_cod
            , [Llamadas.VARCHAR2(18)] string p_sf_ggclicontdef
            , [Llamadas.VARCHAR2(15)] string p_contactip_cod
            , [Llamadas.VARCHAR2(40)] string p_nombre
            , [Llamadas.VARCHAR2(25)] string p_telefono
            , [Llamadas.VARCHAR2(25)] string p_telefmovil
            , [Llamadas.VARCHAR2(25)] string p_telefax
            , [Llamadas.VARCHAR2(100)] string p_email
            , [Llamadas.VARCHAR2(400)] string p_comentario
            , [Llamadas.VARCHAR2(6)] string p_rsocdir_cod
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Creates an offer header from opportunity and quote identifiers (both VARCHAR2(18)). It
        /// returns, in order, offer type, offer number, revision and an amount, and the first three
        /// form the key that BORRA_REVISION, CREA_CAPITULO and CREA_GGOFELIN take. The amount is
        /// NUMBER(14,2): up to 12 integer digits and 2 decimals, so 999999999999.99 is the largest
        /// magnitude.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_GGOFECAB")]
        public delegate void __CREA_GGOFECAB_VVVVVNVDVVVVVVVoVoNoNoNoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(18)] string p_sf_oportunidad
            , [Llamadas.VARCHAR2(18)] string p_sf_quote
            , [Llamadas.NUMBER()] int? p_ggclipr_cod
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.DATE()] DateTime? p_f_ofe
            , [Llamadas.VARCHAR2(4)] string p_ggestado_cod
            , [Llamadas.VARCHAR2(100)] string p_su_ref_ofe
            , [Llamadas.VARCHAR2(10)] string p_ggestcampa_cod
            , [Llamadas.VARCHAR2(4)] string p_monedas_cod
            , [Llamadas.VARCHAR2(6)] string p_rsocdir_env
            , [Llamadas.VARCHAR2(6)] string p_rsocdir_fac
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2(8)] out string p_ggofetip_cod_new
            , [Llamadas.NUMBER()] out int? p_n_ofe_new
            , [Llamadas.NUMBER()] out int? p_n_revision_new
            , [Llamadas.NUMBER((byte)14, (byte)2)] out decimal? p_i_ofeext_new
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Quantity and price are NUMBER(13,4), so at most 9 integer digits and 4 decimals, e.g.
        /// 123456789.1234. Outputs are the new line number plus article, quantity, price, discount
        /// (each declared like its input) and a net amount of NUMBER(14,2). p_pj_dtomed is NUMBER()
        /// but typed decimal? both ways, unlike the int? NUMBER() keys.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_GGOFELIN")]
        public delegate void __CREA_GGOFELIN_VVVVNNNVVVVNNNDVVoNoVoNoNoNoNoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.NUMBER()] int? p_n_ofe
            , [Llamadas.NUMBER()] int? p_capitulo
            , [Llamadas.NUMBER()] int? p_n_revision
            , [Llamadas.VARCHAR2(18)] string p_sf_ggofelin
            , [Llamadas.VARCHAR2(20)] string p_gaart_cod
            , [Llamadas.VARCHAR2(4000)] string p_descrip
            , [Llamadas.VARCHAR2(6)] string p_gaalmnom_cod
            , [Llamadas.NUMBER((byte)13, (byte)4)] decimal? p_c_uni1
            , [Llamadas.NUMBER((byte)13, (byte)4)] decimal? p_pr_precio
            , [Llamadas.NUMBER()] decimal? p_pj_dtomed
            , [Llamadas.DATE()] DateTime? p_f_entrprev
            , [Llamadas.VARCHAR2(1000)] string p_obser
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.NUMBER()] out int? p_n_lin_new
            , [Llamadas.VARCHAR2(20)] out string p_gaart_cod_new
            , [Llamadas.NUMBER((byte)13, (byte)4)] out decimal? p_c_uni1_new
            , [Llamadas.NUMBER((byte)13, (byte)4)] out decimal? p_pr_precio_new
            , [Llamadas.NUMBER()] out decimal? p_pj_dtomed_new
            , [Llamadas.NUMBER((byte)14, (byte)2)] out decimal? p_i_netoext_new
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Client observation: type code VARCHAR2(4) and comment VARCHAR2(1000). The three
        /// CREA_OBS_* signatures share these and differ only in the key they take.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_OBS_CLI")]
        public delegate void __CREA_OBS_CLI_VVVNVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.NUMBER()] int? p_ggclipr_cod
            , [Llamadas.VARCHAR2(4)] string p_ggobstip_cod
            , [Llamadas.VARCHAR2(1000)] string p_comentario
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Keys the observation to one offer line by offer type, number and p_n_lin, without
        /// chapter or revision.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_OBS_OFELIN")]
        public delegate void __CREA_OBS_OFELIN_VVVVNNVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.NUMBER()] int? p_n_ofe
            , [Llamadas.NUMBER()] int? p_n_lin
            , [Llamadas.VARCHAR2(4)] string p_ggobstip_cod
            , [Llamadas.VARCHAR2(1000)] string p_comentario
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Keys the observation to the offer as a whole, by offer type and number only.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_OBS_OFE")]
        public delegate void __CREA_OBS_OFE_VVVVNVVVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Llamadas.NUMBER()] int? p_n_ofe
            , [Llamadas.VARCHAR2(4)] string p_ggobstip_cod
            , [Llamadas.VARCHAR2(1000)] string p_comentario
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Creates an address tied to a client number and p_tipo. It returns the generated
        /// VARCHAR2(6) address code just before the error message; the same code is what
        /// CREA_CONTACTO and CREA_GGOFECAB accept.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_RSOCDIRCLI")]
        public delegate void __CREA_RSOCDIRCLI_VVVNVVVVVVVVVVVVVoVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Llamadas.NUMBER()] int? p_ggclipr_cod
            , [Llamadas.VARCHAR2()] string p_tipo
            , [Llamadas.VARCHAR2(40)] string p_rsocdir_nom
            , [Llamadas.VARCHAR2(80)] string p_dir
            , [Llamadas.VARCHAR2(10)] string p_cod_postal
            , [Llamadas.VARCHAR2(8)] string p_poblac_cod
            , [Llamadas.VARCHAR2(40)] string p_poblac_nom
            , [Llamadas.VARCHAR2(4)] string p_provi_cod
            , [Llamadas.VARCHAR2(2)] string p_iso_cod
            , [Llamadas.VARCHAR2(25)] string p_telefono
            , [Llamadas.VARCHAR2(25)] string p_telefax
            , [Llamadas.VARCHAR2(100)] string p_email
            , [Llamadas.VARCHAR2(4)] string p_ggmenvio_cod
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2(6)] out string p_rsocdir_cod
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );

        /// <summary>
        /// Keys the address by p_rsocial_cod VARCHAR2(20), the same width as CREA_CLIENTE's
        /// p_rsocial_cod, and takes no group, company or p_tip_vc. Its remaining inputs and outputs
        /// follow CREA_RSOCDIRCLI from p_rsocdir_nom on.
        /// </summary>
        [Llamadas.Nombre("CS_SF_PKG.CREA_RSOCDIR")]
        public delegate void __CREA_RSOCDIR_VVVVVVVVVVVVVoVoV
        (
            IDbTransaction p_transaccion
            , [Llamadas.VARCHAR2(20)] string p_rsocial_cod
            , [Llamadas.VARCHAR2(40)] string p_rsocdir_nom
            , [Llamadas.VARCHAR2(80)] string p_dir
            , [Llamadas.VARCHAR2(10)] string p_cod_postal
            , [Llamadas.VARCHAR2(8)] string p_poblac_cod
            , [Llamadas.VARCHAR2(40)] string p_poblac_nom
            , [Llamadas.VARCHAR2(4)] string p_provi_cod
            , [Llamadas.VARCHAR2(2)] string p_iso_cod
            , [Llamadas.VARCHAR2(25)] string p_telefono
            , [Llamadas.VARCHAR2(25)] string p_telefax
            , [Llamadas.VARCHAR2(100)] string p_email
            , [Llamadas.VARCHAR2(4)] string p_ggmenvio_cod
            , [Llamadas.VARCHAR2(10)] string p_culture_info
            , [Llamadas.VARCHAR2(6)] out string p_rsocdir_cod
            , [Llamadas.VARCHAR2()] out string p_mensaje_error
        );
    }
}
