/*
 * Exposes routines of the database package CS_SF_PKG as static methods that run inside a
 * transaction supplied by the caller. Most routines come as a pair of overloads. The lower
 * overload asks Funcion.Crear for a typed callable on the transaction's connection, invokes it,
 * and hands the routine's error message back as an out string. The upper overload, whose
 * parameters carry declared database sizes, calls the lower one and turns a non-empty message into
 * a DalrazoException. Any exception raised while creating or invoking the callable is rewrapped as
 * a DalrazoException tagged with the package and routine name, with the original kept as the inner
 * exception.
 */
using System;
using System.Data;
using Dalrazo.Bd.Llamadas;

namespace Dalrazo.Bd
{
  /// <summary>
  /// Clase:  CS_SF_PKG
  /// Ref.Interna: PACKAGE CS_SF_PKG
  /// </summary>
  public static partial class Cs_sf_pkg
  {
        /// <summary>
        /// Creates a customer and returns its new code. A non-empty error message from the routine
        /// becomes a DalrazoException tagged "CS_SF_PKG.CREA_CLIENTE", so callers never see that
        /// message as an out value. The bracketed types give each argument's declared database
        /// size, for example four characters for the company codes.
        /// </summary>
        public static void CREA_CLIENTE(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod
            , [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(18)] string p_sf_ggclipr, [VARCHAR2(40)] string p_nombre
            , [VARCHAR2(20)] string p_rsocial_cod, [VARCHAR2(40)] string p_rsocial_nom, [VARCHAR2(40)] string p_web
            , [VARCHAR2(4)] string p_monedas_cod, [VARCHAR2(4)] string p_idiomas_cod, [VARCHAR2(4)] string p_ggestado_cod
            , [NUMBER] int? p_central_cod, [DATE] DateTime? p_f_alta, [DATE] DateTime? p_f_baja, [VARCHAR2(4)] string p_ggmenvio_cod, [VARCHAR2(10)] string p_ggvehiculo_cod
            , [VARCHAR2(1)] string p_portes_pd, [VARCHAR2(8)] string p_ggalbtip_cod, [VARCHAR2(1)] string p_albval_sn, [NUMBER] int? p_tipfactalb
            , [VARCHAR2(4)] string p_gatariftip_def, [VARCHAR2(10)] string p_ggfacagrup_cod, [NUMBER] int? p_n_copfactu, [NUMBER] int? p_n_copfaccli
            , [NUMBER] int? p_gvfacnivel_cod, [NUMBER] int? p_ggclipr_fac, [VARCHAR2(6)] string p_factutipo_cod, [VARCHAR2(4)] string p_gaunitip_pr
            , [VARCHAR2(1)] string p_detaliva_sn, [VARCHAR2(1)] string p_modo_firma_fact, [VARCHAR2(15)] string p_ncodprove, [NUMBER] int? p_gvagente_cod
            , [VARCHAR2(4)] string p_rsoccondi_cod, [VARCHAR2(40)] string p_descrip, [VARCHAR2(6)] string p_fpago_cod
            , [NUMBER] int? p_diapag1, [NUMBER] int? p_diapag2, [NUMBER] int? p_diapag3, [NUMBER] int? p_diapag4, [VARCHAR2(1)] string p_fin_mes_sn
            , [VARCHAR2(10)] string p_culture_info
            , [NUMBER] out int? p_ggclipr_cod)
        {
            // These temporaries collect the routine's outputs, so the caller's p_ggclipr_cod is
            // written only after the error check below has passed. If that check throws, the
            // caller's variable is left as it was.
            int? __p_ggclipr_cod;
            string __p_mensaje_error;
            // Delegates to the overload that returns the routine's error message as an out value
            // instead of throwing, passing every argument in the same positional order.
            CREA_CLIENTE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_sf_ggclipr, p_nombre, p_rsocial_cod, p_rsocial_nom, p_web, p_monedas_cod, p_idiomas_cod, p_ggestado_cod, p_central_cod, p_f_alta, p_f_baja, p_ggmenvio_cod, p_ggvehiculo_cod, p_portes_pd, p_ggalbtip_cod, p_albval_sn, p_tipfactalb, p_gatariftip_def, p_ggfacagrup_cod, p_n_copfactu, p_n_copfaccli, p_gvfacnivel_cod, p_ggclipr_fac, p_factutipo_cod, p_gaunitip_pr, p_detaliva_sn, p_modo_firma_fact, p_ncodprove, p_gvagente_cod, p_rsoccondi_cod, p_descrip, p_fpago_cod, p_diapag1, p_diapag2, p_diapag3, p_diapag4, p_fin_mes_sn, p_culture_info, out __p_ggclipr_cod, out __p_mensaje_error);
            // Only a null or empty message counts as success. Any other text, even whitespace,
            // aborts before the new code is copied out.
            if (!String.IsNullOrEmpty(__p_mensaje_error)) { throw new DalrazoException(__p_mensaje_error, "CS_SF_PKG.CREA_CLIENTE"); }
            // Reached only on success, so a caller catching the exception never sees a partially
            // returned code.
            p_ggclipr_cod = __p_ggclipr_cod;
        }

        /// <summary>
        /// Lower-level form: a message set by the routine does not raise an exception here, so the
        /// caller must inspect p_mensaje_error itself. _p_config goes straight to Funcion.Crear,
        /// and the throwing overload relies on its default of null.
        /// </summary>
        public static void CREA_CONTACTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod
            , string p_tip_vc, int? p_ggclipr_cod, string p_sf_ggclicontdef
            , string p_contactip_cod, string p_nombre, string p_telefono, string p_telefmovil, string p_telefax
            , string p_email, string p_comentario, string p_rsocdir_cod
            , string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is read from the transaction, so p_transaccion must be non-null. A
            // null value fails at this line, outside both try blocks, and is therefore not
            // rewrapped as a DalrazoException.
            IDbConnection __connection = p_transaccion.Connection;
            __CREA_CONTACTO_VVVNVVVVVVVVVVoV __Sp_CREA_CONTACTO;
            // Creation and invocation each have their own try block, so both kinds of failure
            // carry the same routine tag. The caught exception e is kept as the inner exception so
            // the underlying cause stays visible.
            try { __Sp_CREA_CONTACTO = Funcion.Crear<__CREA_CONTACTO_VVVNVVVVVVVVVVoV>(__connection, _p_config); }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_CONTACTO", e); }
            try
            {
                // Arguments are positional, so their order must match the callable type's
                // parameter order. Swapping two adjacent strings would still compile but would
                // send values to the wrong routine parameters.
                __Sp_CREA_CONTACTO.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_sf_ggclicontdef
            , p_contactip_cod, p_nombre, p_telefono, p_telefmovil, p_telefax
            , p_email, p_comentario, p_rsocdir_cod
            , p_culture_info, out p_mensaje_error);
            }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_CONTACTO", e); }
        }

        /// <summary>
        /// Throwing form with no error out value. The bracketed sizes record each argument's
        /// database limit, for instance 400 characters for p_comentario and 100 for p_email.
        /// </summary>
        public static void CREA_CONTACTO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod
            , [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER] int? p_ggclipr_cod, [VARCHAR2(18)] string p_sf_ggclicontdef
            , [VARCHAR2(15)] string p_contactip_cod, [VARCHAR2(40)] string p_nombre, [VARCHAR2(25)] string p_telefono, [VARCHAR2(25)] string p_telefmovil, [VARCHAR2(25)] string p_telefax
            , [VARCHAR2(100)] string p_email, [VARCHAR2(400)] string p_comentario, [VARCHAR2(6)] string p_rsocdir_cod
            , [VARCHAR2(10)] string p_culture_info)
        {
            string __p_mensaje_error;
            // No config is passed here, so the lower overload receives its default of null.
            CREA_CONTACTO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_sf_ggclicontdef
            , p_contactip_cod, p_nombre, p_telefono, p_telefmovil, p_telefax
            , p_email, p_comentario, p_rsocdir_cod
            , p_culture_info, out __p_mensaje_error);
            // Thrown without an inner exception, because this failure is a message from the
            // routine rather than a .NET exception.
            if (!String.IsNullOrEmpty(__p_mensaje_error)) { throw new DalrazoException(__p_mensaje_error, "CS_SF_PKG.CREA_CONTACTO"); }
        }

        /// <summary>
        /// Calls the routine with the offer inputs and returns four computed values (a type code,
        /// two integers and a decimal amount) together with the error message, which this form
        /// leaves for the caller to test.
        /// </summary>
        public static void CREA_GGOFECAB(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_sf_oportunidad, string p_sf_quote, int? p_ggclipr_cod, string p_ggofetip_cod, DateTime? p_f_ofe, string p_ggestado_cod, string p_su_ref_ofe, string p_ggestcampa_cod, string p_monedas_cod, string p_rsocdir_env, string p_rsocdir_fac, string p_culture_info, out string p_ggofetip_cod_new, out int? p_n_ofe_new, out int? p_n_revision_new, out decimal? p_i_ofeext_new, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            IDbConnection __connection = p_transaccion.Connection;
            __CREA_GGOFECAB_VVVVVNVDVVVVVVVoVoNoNoNoV __Sp_CREA_GGOFECAB;
            // Follows the same creation pattern as the other lower overloads; only the callable
            // type and the routine tag change.
            try { __Sp_CREA_GGOFECAB = Funcion.Crear<__CREA_GGOFECAB_VVVVVNVDVVVVVVVoVoNoNoNoV>(__connection, _p_config); }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_GGOFECAB", e); }
            try
            {
                __Sp_CREA_GGOFECAB.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_sf_oportunidad, p_sf_quote, p_ggclipr_cod, p_ggofetip_cod, p_f_ofe, p_ggestado_cod, p_su_ref_ofe, p_ggestcampa_cod, p_monedas_cod, p_rsocdir_env, p_rsocdir_fac, p_culture_info, out p_ggofetip_cod_new, out p_n_ofe_new, out p_n_revision_new, out p_i_ofeext_new, out p_mensaje_error);
            }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_GGOFECAB", e); }
        }

        /// <summary>
        /// Throwing form. NUMBER(14, 2) on p_i_ofeext_new allows 14 digits in total, two of them
        /// after the decimal point, so the largest value is 999999999999.99.
        /// </summary>
        public static void CREA_GGOFECAB(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod
            , [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(18)] string p_sf_oportunidad, [VARCHAR2(18)] string p_sf_quote, [NUMBER] int? p_ggclipr_cod
            , [VARCHAR2(8)] string p_ggofetip_cod, [DATE] DateTime? p_f_ofe, [VARCHAR2(4)] string p_ggestado_cod, [VARCHAR2(100)] string p_su_ref_ofe, [VARCHAR2(10)] string p_ggestcampa_cod
            , [VARCHAR2(4)] string p_monedas_cod, [VARCHAR2(6)] string p_rsocdir_env, [VARCHAR2(6)] string p_rsocdir_fac
            , [VARCHAR2(10)] string p_culture_info
            , [VARCHAR2(8)] out string p_ggofetip_cod_new, [NUMBER] out int? p_n_ofe_new, [NUMBER] out int? p_n_revision_new, [NUMBER(14, 2)] out decimal? p_i_ofeext_new)
        {
            string __p_mensaje_error;
            // The out parameters are passed straight through. Unlike CREA_CLIENTE, the caller's
            // variables therefore already hold whatever the routine returned by the time the
            // exception below may be thrown.
            CREA_GGOFECAB(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_sf_oportunidad, p_sf_quote, p_ggclipr_cod, p_ggofetip_cod, p_f_ofe, p_ggestado_cod, p_su_ref_ofe, p_ggestcampa_cod, p_monedas_cod, p_rsocdir_env, p_rsocdir_fac, p_culture_info, out p_ggofetip_cod_new, out p_n_ofe_new, out p_n_revision_new, out p_i_ofeext_new, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) { throw new DalrazoException(__p_mensaje_error, "CS_SF_PKG.CREA_GGOFECAB"); }
        }

        /// <summary>
        /// Calls the line-creation routine with offer keys, chapter, revision and line inputs. It
        /// returns the line number and separate _new values for article, quantity, price, discount
        /// and net amount, plus the error message, which is not checked here.
        /// </summary>
        public static void CREA_GGOFELIN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, int? p_capitulo, int? p_n_revision, string p_sf_ggofelin, string p_gaart_cod, string p_descrip, string p_gaalmnom_cod, decimal? p_c_uni1, decimal? p_pr_precio, decimal? p_pj_dtomed, DateTime? p_f_entrprev, string p_obser, string p_culture_info, out int? p_n_lin_new, out string p_gaart_cod_new, out decimal? p_c_uni1_new, out decimal? p_pr_precio_new, out decimal? p_pj_dtomed_new, out decimal? p_i_netoext_new, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            IDbConnection __connection = p_transaccion.Connection;
            __CREA_GGOFELIN_VVVVNNNVVVVNNNDVVoNoVoNoNoNoNoV __Sp_CREA_GGOFELIN;
            try { __Sp_CREA_GGOFELIN = Funcion.Crear<__CREA_GGOFELIN_VVVVNNNVVVVNNNDVVoNoVoNoNoNoNoV>(__connection, _p_config); }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_GGOFELIN", e); }
            try
            {
                // Seventeen inputs are followed by seven outs. The error message is last, which is
                // the position the throwing overload reads it from.
                __Sp_CREA_GGOFELIN.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_capitulo, p_n_revision, p_sf_ggofelin, p_gaart_cod, p_descrip, p_gaalmnom_cod, p_c_uni1, p_pr_precio, p_pj_dtomed, p_f_entrprev, p_obser, p_culture_info, out p_n_lin_new, out p_gaart_cod_new, out p_c_uni1_new, out p_pr_precio_new, out p_pj_dtomed_new, out p_i_netoext_new, out p_mensaje_error);
            }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_GGOFELIN", e); }
        }

        /// <summary>
        /// NUMBER(13, 4) allows nine digits before the decimal point and four after, for example
        /// 123456789.1234 for p_c_uni1 or p_pr_precio. p_descrip may carry up to 4000 characters.
        /// </summary>
        public static void CREA_GGOFELIN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod
            , [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER] int? p_n_ofe, [NUMBER] int? p_capitulo, [NUMBER] int? p_n_revision, [VARCHAR2(18)] string p_sf_ggofelin, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_descrip, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_pr_precio, [NUMBER] decimal? p_pj_dtomed, [DATE] DateTime? p_f_entrprev, [VARCHAR2(1000)] string p_obser, [VARCHAR2(10)] string p_culture_info, [NUMBER] out int? p_n_lin_new, [VARCHAR2(20)] out string p_gaart_cod_new, [NUMBER(13, 4)] out decimal? p_c_uni1_new, [NUMBER(13, 4)] out decimal? p_pr_precio_new, [NUMBER] out decimal? p_pj_dtomed_new, [NUMBER(14, 2)] out decimal? p_i_netoext_new)
        {
            string __p_mensaje_error;
            // As in CREA_GGOFECAB, the line values reach the caller's variables directly, even
            // when the check below then throws.
            CREA_GGOFELIN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_capitulo, p_n_revision, p_sf_ggofelin, p_gaart_cod, p_descrip, p_gaalmnom_cod, p_c_uni1, p_pr_precio, p_pj_dtomed, p_f_entrprev, p_obser, p_culture_info, out p_n_lin_new, out p_gaart_cod_new, out p_c_uni1_new, out p_pr_precio_new, out p_pj_dtomed_new, out p_i_netoext_new, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) { throw new DalrazoException(__p_mensaje_error, "CS_SF_PKG.CREA_GGOFELIN"); }
        }

        /// <summary>
        /// Passes a customer key (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) with an
        /// observation type and comment. Like the other lower forms, it returns any routine message
        /// instead of throwing.
        /// </summary>
        public static void CREA_OBS_CLI(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod
            , string p_tip_vc, int? p_ggclipr_cod, string p_ggobstip_cod, string p_comentario
            , string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            IDbConnection __connection = p_transaccion.Connection;
            __CREA_OBS_CLI_VVVNVVVoV __Sp_CREA_OBS_CLI;
            try { __Sp_CREA_OBS_CLI = Funcion.Crear<__CREA_OBS_CLI_VVVNVVVoV>(__connection, _p_config); }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_OBS_CLI", e); }
            try
            {
                __Sp_CREA_OBS_CLI.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_ggobstip_cod, p_comentario, p_culture_info, out p_mensaje_error);
            }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_OBS_CLI", e); }
        }

        /// <summary>
        /// Throwing form: p_comentario is declared up to 1000 characters and p_ggobstip_cod up to
        /// four.
        /// </summary>
        public static void CREA_OBS_CLI(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod
            , [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER] int? p_ggclipr_cod, [VARCHAR2(4)] string p_ggobstip_cod, [VARCHAR2(1000)] string p_comentario
            , [VARCHAR2(10)] string p_culture_info)
        {
            string __p_mensaje_error;
            CREA_OBS_CLI(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_ggobstip_cod, p_comentario, p_culture_info, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) { throw new DalrazoException(__p_mensaje_error, "CS_SF_PKG.CREA_OBS_CLI"); }
        }

        /// <summary>
        /// Same shape as CREA_OBS_CLI, but keyed by p_ggofetip_cod and p_n_ofe instead of a
        /// customer code. No revision number is passed, unlike CREA_GGOFELIN.
        /// </summary>
        public static void CREA_OBS_OFE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod
            , string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, string p_ggobstip_cod, string p_comentario
            , string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            IDbConnection __connection = p_transaccion.Connection;
            __CREA_OBS_OFE_VVVVNVVVoV __Sp_CREA_OBS_OFE;
            try { __Sp_CREA_OBS_OFE = Funcion.Crear<__CREA_OBS_OFE_VVVVNVVVoV>(__connection, _p_config); }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_OBS_OFE", e); }
            try
            {
                __Sp_CREA_OBS_OFE.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggobstip_cod, p_comentario, p_culture_info, out p_mensaje_error);
            }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_OBS_OFE", e); }
        }

        /// <summary>
        /// Throwing form; it uses the same size limits as CREA_OBS_CLI for the type and comment.
        /// </summary>
        public static void CREA_OBS_OFE(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod
            , [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER] int? p_n_ofe, [VARCHAR2(4)] string p_ggobstip_cod, [VARCHAR2(1000)] string p_comentario
            , [VARCHAR2(10)] string p_culture_info)
        {
            string __p_mensaje_error;
            CREA_OBS_OFE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggobstip_cod, p_comentario, p_culture_info, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) { throw new DalrazoException(__p_mensaje_error, "CS_SF_PKG.CREA_OBS_OFE"); }
        }

        /// <summary>
        /// Takes p_n_lin in addition to the offer keys used by CREA_OBS_OFE. Everything else,
        /// including error handling, matches that routine.
        /// </summary>
        public static void CREA_OBS_OFELIN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod
            , string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, int? p_n_lin, string p_ggobstip_cod
            , string p_comentario, string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            IDbConnection __connection = p_transaccion.Connection;
            __CREA_OBS_OFELIN_VVVVNNVVVoV __Sp_CREA_OBS_OFELIN;
            try { __Sp_CREA_OBS_OFELIN = Funcion.Crear<__CREA_OBS_OFELIN_VVVVNNVVVoV>(__connection, _p_config); }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_OBS_OFELIN", e); }
            try
            {
                __Sp_CREA_OBS_OFELIN.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin, p_ggobstip_cod, p_comentario, p_culture_info, out p_mensaje_error);
            }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_OBS_OFELIN", e); }
        }

        /// <summary>
        /// Throwing form; a non-empty message is raised with the CREA_OBS_OFELIN tag.
        /// </summary>
        public static void CREA_OBS_OFELIN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod
            , [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER] int? p_n_ofe, [NUMBER] int? p_n_lin, [VARCHAR2(4)] string p_ggobstip_cod
            , [VARCHAR2(1000)] string p_comentario, [VARCHAR2(10)] string p_culture_info)
        {
            string __p_mensaje_error;
            CREA_OBS_OFELIN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin, p_ggobstip_cod, p_comentario, p_culture_info, out __p_mensaje_error);
            if (!String.IsNullOrEmpty(__p_mensaje_error)) { throw new DalrazoException(__p_mensaje_error, "CS_SF_PKG.CREA_OBS_OFELIN"); }
        }

        /// <summary>
        /// Passes address fields for p_rsocial_cod and returns the new address code in
        /// p_rsocdir_cod, along with the error message. As with every lower overload, the caller
        /// must test that message itself.
        /// </summary>
        public static void CREA_RSOCDIR(IDbTransaction p_transaccion, string p_rsocial_cod, string p_rsocdir_nom, string p_dir, string p_cod_postal, string p_poblac_cod, string p_poblac_nom, string p_provi_cod, string p_iso_cod, string p_telefono, string p_telefax, string p_email, string p_ggmenvio_cod, string p_culture_info, out string p_rsocdir_cod, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            IDbConnection __connection = p_transaccion.Connection;
            __CREA_RSOCDIR_VVVVVVVVVVVVVoVoV __Sp_CREA_RSOCDIR;
            try { __Sp_CREA_RSOCDIR = Funcion.Crear<__CREA_RSOCDIR_VVVVVVVVVVVVVoVoV>(__connection, _p_config); }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_RSOCDIR", e); }
            try
            {
                // Both outs come last, the code before the message, matching the callable's
                // parameter order.
                __Sp_CREA_RSOCDIR.Invoke(p_transaccion, p_rsocial_cod, p_rsocdir_nom, p_dir, p_cod_postal, p_poblac_cod, p_poblac_nom, p_provi_cod, p_iso_cod, p_telefono, p_telefax, p_email, p_ggmenvio_cod, p_culture_info, out p_rsocdir_cod, out p_mensaje_error);
            }
            catch (Exception e) { throw new DalrazoException(e.Message, "CS_SF_PKG.CREA_RSOCDIR", e); }
        }
  }
}
