/*
 * Wraps four database procedures of the CS_SF_PKG package as static C# methods, running each one
 * inside a transaction the caller supplies. Every call takes the same path: it gets the connection
 * from the transaction, builds a typed call wrapper with Funcion.Crear, then calls Invoke with the
 * arguments in a fixed order. Any exception from either step is rethrown as DalrazoException,
 * tagged with the procedure's qualified name and keeping the original exception as its inner
 * exception. The procedure reports business errors as text in an out parameter. The first three
 * procedures also have a second overload that takes no config and turns a non-empty message into a
 * DalrazoException, so callers can choose between checking the text and catching the exception.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalrazo.Bd.Llamadas;

namespace Dalrazo.Bd
{
    public static partial class Cs_sf_pkg
    {
        /// <summary>
        /// Core overload for MODIFICA_CLASIF_OFE. It sets p_mensaje_error only from what Invoke
        /// returns and never inspects it. A caller using this overload must check the message
        /// itself, because a business error does not raise an exception here. _p_config is passed
        /// to Funcion.Crear unchanged, so leaving it null lets Crear apply its own handling.
        /// </summary>
        public static void MODIFICA_CLASIF_OFE(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, int? p_n_revision, string p_ggclatip_cod, string p_ggclasif_cod, string p_ggclasif_cod_ant, string p_ggclasif_cod_mod, string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is taken from the transaction, so the procedure always runs inside
            // the caller's transaction. A null transaction makes this line throw before any try
            // block, so that failure is not wrapped in DalrazoException.
            var conn = p_transaccion.Connection;
            // This wrapper type must be the same as the type argument given to Funcion.Crear on
            // the next code line, since Crear's result is assigned to this variable. If the
            // procedure's parameter list changes, both names need to change together.
            __MODIFICA_CLASIF_OFE_VVVVNNVVVVVoV funcion;
            // Building the call wrapper and invoking it are in separate try blocks, but both wrap
            // any failure in DalrazoException with the same procedure name. The inner exception
            // is kept so the original database error stays reachable.
            try { funcion = Funcion.Crear<__MODIFICA_CLASIF_OFE_VVVVNNVVVVVoV>(conn, _p_config); } catch (Exception exception) { throw new DalrazoException(exception.Message, "CS_SF_PKG.MODIFICA_CLASIF_OFE", exception); }
            // If Invoke throws, the method leaves through the catch, so p_mensaje_error never
            // reaches the caller. Either an exception is thrown or a message is returned, never
            // both.
            try {
                // Arguments are matched by position, not by name. Swapping two parameters of the
                // same type, such as p_ggclasif_cod and p_ggclasif_cod_ant, still compiles but
                // sends the values to the wrong procedure parameters.
                funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision, p_ggclatip_cod, p_ggclasif_cod, p_ggclasif_cod_ant, p_ggclasif_cod_mod, p_culture_info, out p_mensaje_error);
            }
            catch (Exception exception) { throw new DalrazoException(exception.Message, "CS_SF_PKG.MODIFICA_CLASIF_OFE", exception); }
        }
        /// <summary>
        /// Throwing overload. It has the same inputs minus the config and the out message, and
        /// always uses a null config. The attributes record each argument's database type, and for
        /// VARCHAR2 fields the declared length, for example 4 for p_emp_cod and 40 for
        /// p_ggclasif_cod. p_ggclasif_cod_mod carries no length.
        /// </summary>
        public static void MODIFICA_CLASIF_OFE(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(8)] string p_ggofetip_cod, [NUMBERAttribute()] int? p_n_ofe, [NUMBERAttribute()] int? p_n_revision, [VARCHAR2Attribute(10)] string p_ggclatip_cod, [VARCHAR2Attribute(40)] string p_ggclasif_cod, [VARCHAR2Attribute(40)] string p_ggclasif_cod_ant, [VARCHAR2Attribute()] string p_ggclasif_cod_mod, [VARCHAR2Attribute(10)] string p_culture_info)
        {
            // Local variable that receives the procedure's message, so the calling overload needs
            // no out argument.
            string p_mensaje_error;
            // Any failure while building or invoking the wrapper already comes out of this call as
            // a DalrazoException with an inner exception, and it passes through unchanged.
            MODIFICA_CLASIF_OFE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision, p_ggclatip_cod, p_ggclasif_cod, p_ggclasif_cod_ant, p_ggclasif_cod_mod, p_culture_info,out p_mensaje_error);
            // string.IsNullOrEmpty treats null and "" alike, so neither one throws. Any other
            // text, even a single space, becomes the exception message. This exception is built
            // without an inner exception, because the error came back as data rather than as a
            // thrown exception.
            if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, "CS_SF_PKG.MODIFICA_CLASIF_OFE");
        }

        /// <summary>
        /// Same flow as MODIFICA_CLASIF_OFE, but it takes p_n_lin instead of p_n_revision and the
        /// ga-prefixed classification codes instead of the gg-prefixed ones. Its failures are
        /// tagged "CS_SF_PKG.MODIFICA_CLASIF_OFELIN", so a caller can tell the two apart by that
        /// name.
        /// </summary>
        public static void MODIFICA_CLASIF_OFELIN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, int? p_n_lin, string p_gaclatip_cod, string p_gaclasif_cod, string p_gaclasif_cod_ant, string p_gaclasif_cod_mod, string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            // A null p_transaccion throws a NullReferenceException here, before either try block,
            // so it reaches the caller unwrapped.
            var conn = p_transaccion.Connection;
            __MODIFICA_CLASIF_OFELIN_VVVVNNVVVVVoV funcion;
            // Creation failures are wrapped here, separately from Invoke failures, so an exception
            // raised while building the wrapper never reaches Invoke.
            try { funcion = Funcion.Crear<__MODIFICA_CLASIF_OFELIN_VVVVNNVVVVVoV>(conn, _p_config); } catch (Exception exception) { throw new DalrazoException(exception.Message, "CS_SF_PKG.MODIFICA_CLASIF_OFELIN", exception); }
            try {
                // The order must follow the wrapper's Invoke signature exactly. The two int?
                // arguments p_n_ofe and p_n_lin are next to each other, and swapping them would
                // still compile.
                funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin, p_gaclatip_cod, p_gaclasif_cod, p_gaclasif_cod_ant, p_gaclasif_cod_mod, p_culture_info, out p_mensaje_error);
            }
            catch (Exception exception) { throw new DalrazoException(exception.Message, "CS_SF_PKG.MODIFICA_CLASIF_OFELIN", exception); }
        }
        /// <summary>
        /// Throwing overload for MODIFICA_CLASIF_OFELIN. Apart from the line number and the
        /// ga-prefixed codes, its attribute lengths match the MODIFICA_CLASIF_OFE overload.
        /// </summary>
        public static void MODIFICA_CLASIF_OFELIN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(8)] string p_ggofetip_cod, [NUMBERAttribute()] int? p_n_ofe, [NUMBERAttribute()] int? p_n_lin, [VARCHAR2Attribute(10)] string p_gaclatip_cod, [VARCHAR2Attribute(40)] string p_gaclasif_cod, [VARCHAR2Attribute(40)] string p_gaclasif_cod_ant, [VARCHAR2Attribute()] string p_gaclasif_cod_mod, [VARCHAR2Attribute(10)] string p_culture_info)
        {
            string p_mensaje_error;
            // Calls the core overload with no config, so _p_config defaults to null.
            MODIFICA_CLASIF_OFELIN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin, p_gaclatip_cod, p_gaclasif_cod, p_gaclasif_cod_ant, p_gaclasif_cod_mod, p_culture_info,out p_mensaje_error);
            // Only a non-empty message throws. The procedure name in the tag matches the one used
            // by the core overload's catch blocks.
            if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, "CS_SF_PKG.MODIFICA_CLASIF_OFELIN");
        }

        /// <summary>
        /// Core overload for MODIFICA_CLIENTE. After the first four key arguments, each field
        /// arrives as three consecutive arguments: the value, a _ant argument of the same type, and
        /// a _mod argument that is always string, even when the value is int? or DateTime?. For
        /// example, p_central_cod and p_central_cod_ant are int?, while p_central_cod_mod is
        /// string. The list ends with p_culture_info, the out message and the optional config.
        /// </summary>
        public static void MODIFICA_CLIENTE(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_nombre, string p_nombre_ant, string p_nombre_mod, string p_web, string p_web_ant, string p_web_mod, string p_monedas_cod, string p_monedas_cod_ant, string p_monedas_cod_mod, string p_idiomas_cod, string p_idiomas_cod_ant, string p_idiomas_cod_mod, string p_gestado_cod, string p_gestado_cod_ant, string p_gestado_cod_mod, int? p_central_cod, int? p_central_cod_ant, string p_central_cod_mod, DateTime? p_f_alta, DateTime? p_f_alta_ant, string p_f_alta_mod, DateTime? p_f_baja, DateTime? p_f_baja_ant, string p_f_baja_mod, string p_ggmenvio_cod, string p_ggmenvio_cod_ant, string p_ggmenvio_cod_mod, string p_ggvehiculo_cod, string p_ggvehiculo_cod_ant, string p_ggvehiculo_cod_mod, string p_portes_pd, string p_portes_pd_ant, string p_portes_pd_mod, string p_ggalbtip_cod, string p_ggalbtip_cod_ant, string p_ggalbtip_cod_mod, string p_albval_sn, string p_albval_sn_ant, string p_albval_sn_mod, int? p_tipfactalb, int? p_tipfactalb_ant, string p_tipfactalb_mod, string p_gatariftip_def, string p_gatariftip_def_ant, string p_gatariftip_def_mod, string p_ggfacagrup_cod, string p_ggfacagrup_cod_ant, string p_ggfacagrup_cod_mod, int? p_n_copfactu, int? p_n_copfactu_ant, string p_n_copfactu_mod, int? p_n_copfaccli, int? p_n_copfaccli_ant, string p_n_copfaccli_mod, int? p_gvfacnivel_cod, int? p_gvfacnivel_cod_ant, string p_gvfacnivel_cod_mod, int? p_ggclipr_fac, int? p_ggclipr_fac_ant, string p_ggclipr_fac_mod, string p_factutipo_cod, string p_factutipo_cod_ant, string p_factutipo_cod_mod, string p_gaunitip_pr, string p_gaunitip_pr_ant, string p_gaunitip_pr_mod, string p_detaliva_sn, string p_detaliva_sn_ant, string p_detaliva_sn_mod, string p_modo_firma_fact, string p_modo_firma_fact_ant, string p_modo_firma_fact_mod, string p_ncodprove, string p_ncodprove_ant, string p_ncodprove_mod, int? p_gvagente_cod, int? p_gvagente_cod_ant, string p_gvagente_cod_mod, string p_rsoccondi_cod, string p_rsoccondi_cod_ant, string p_rsoccondi_cod_mod, string p_descrip, string p_descrip_ant, string p_descrip_mod, string p_fpago_cod, string p_fpago_cod_ant, string p_fpago_cod_mod, int? p_diapag1, int? p_diapag1_ant, string p_diapag1_mod, int? p_diapag2, int? p_diapag2_ant, string p_diapag2_mod, int? p_diapag3, int? p_diapag3_ant, string p_diapag3_mod, int? p_diapag4, int? p_diapag4_ant, string p_diapag4_mod, string p_fin_mes_sn, string p_fin_mes_sn_ant, string p_fin_mes_sn_mod, string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is read from the transaction and not passed in separately, so the
            // wrapper is created for the same connection the transaction belongs to.
            var conn = p_transaccion.Connection;
            __MODIFICA_CLIENTE_VVVNVVVVVVVVVVVVVVVNNVDDVDDVVVVVVVVVVVVVVVVNNVVVVVVVNNVNNVNNVNNVVVVVVVVVVVVVVVVNNVVVVVVVVVVNNVNNVNNVNNVVVVVoV funcion;
            // The long generic type argument must match the variable's declared type on the
            // previous line character for character, or the assignment will not compile.
            try { funcion = Funcion.Crear<__MODIFICA_CLIENTE_VVVNVVVVVVVVVVVVVVVNNVDDVDDVVVVVVVVVVVVVVVVNNVVVVVVVNNVNNVNNVNNVVVVVVVVVVVVVVVVNNVVVVVVVVVVNNVNNVNNVNNVVVVVoV>(conn, _p_config); } catch (Exception exception) { throw new DalrazoException(exception.Message, "CS_SF_PKG.MODIFICA_CLIENTE", exception); }
            try {
                // With this many same-typed neighbours, such as p_diapag1 through p_diapag4 and
                // their _ant and _mod partners, a misplaced argument compiles silently. Adding a
                // field means adding all three arguments at the same position here, in both
                // signatures and in the call on the throwing overload.
                funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_nombre, p_nombre_ant, p_nombre_mod, p_web, p_web_ant, p_web_mod, p_monedas_cod, p_monedas_cod_ant, p_monedas_cod_mod, p_idiomas_cod, p_idiomas_cod_ant, p_idiomas_cod_mod, p_gestado_cod, p_gestado_cod_ant, p_gestado_cod_mod, p_central_cod, p_central_cod_ant, p_central_cod_mod, p_f_alta, p_f_alta_ant, p_f_alta_mod, p_f_baja, p_f_baja_ant, p_f_baja_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod, p_ggvehiculo_cod, p_ggvehiculo_cod_ant, p_ggvehiculo_cod_mod, p_portes_pd, p_portes_pd_ant, p_portes_pd_mod, p_ggalbtip_cod, p_ggalbtip_cod_ant, p_ggalbtip_cod_mod, p_albval_sn, p_albval_sn_ant, p_albval_sn_mod, p_tipfactalb, p_tipfactalb_ant, p_tipfactalb_mod, p_gatariftip_def, p_gatariftip_def_ant, p_gatariftip_def_mod, p_ggfacagrup_cod, p_ggfacagrup_cod_ant, p_ggfacagrup_cod_mod, p_n_copfactu, p_n_copfactu_ant, p_n_copfactu_mod, p_n_copfaccli, p_n_copfaccli_ant, p_n_copfaccli_mod, p_gvfacnivel_cod, p_gvfacnivel_cod_ant, p_gvfacnivel_cod_mod, p_ggclipr_fac, p_ggclipr_fac_ant, p_ggclipr_fac_mod, p_factutipo_cod, p_factutipo_cod_ant, p_factutipo_cod_mod, p_gaunitip_pr, p_gaunitip_pr_ant, p_gaunitip_pr_mod, p_detaliva_sn, p_detaliva_sn_ant, p_detaliva_sn_mod, p_modo_firma_fact, p_modo_firma_fact_ant, p_modo_firma_fact_mod, p_ncodprove, p_ncodprove_ant, p_ncodprove_mod, p_gvagente_cod, p_gvagente_cod_ant, p_gvagente_cod_mod, p_rsoccondi_cod, p_rsoccondi_cod_ant, p_rsoccondi_cod_mod, p_descrip, p_descrip_ant, p_descrip_mod, p_fpago_cod, p_fpago_cod_ant, p_fpago_cod_mod, p_diapag1, p_diapag1_ant, p_diapag1_mod, p_diapag2, p_diapag2_ant, p_diapag2_mod, p_diapag3, p_diapag3_ant, p_diapag3_mod, p_diapag4, p_diapag4_ant, p_diapag4_mod, p_fin_mes_sn, p_fin_mes_sn_ant, p_fin_mes_sn_mod, p_culture_info, out p_mensaje_error);
            }
            catch (Exception exception) { throw new DalrazoException(exception.Message, "CS_SF_PKG.MODIFICA_CLIENTE", exception); }
        }
        /// <summary>
        /// Throwing overload for MODIFICA_CLIENTE. Each value and its _ant partner share one
        /// attribute with a length, for example VARCHAR2(40) for p_nombre and p_nombre_ant, or
        /// NUMBER or DATE for the numeric and date fields. Every _mod argument has VARCHAR2 with no
        /// length.
        /// </summary>
        public static void MODIFICA_CLIENTE(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute()] int? p_ggclipr_cod, [VARCHAR2Attribute(40)] string p_nombre, [VARCHAR2Attribute(40)] string p_nombre_ant, [VARCHAR2Attribute()] string p_nombre_mod, [VARCHAR2Attribute(40)] string p_web, [VARCHAR2Attribute(40)] string p_web_ant, [VARCHAR2Attribute()] string p_web_mod, [VARCHAR2Attribute(4)] string p_monedas_cod, [VARCHAR2Attribute(4)] string p_monedas_cod_ant, [VARCHAR2Attribute()] string p_monedas_cod_mod, [VARCHAR2Attribute(4)] string p_idiomas_cod, [VARCHAR2Attribute(4)] string p_idiomas_cod_ant, [VARCHAR2Attribute()] string p_idiomas_cod_mod, [VARCHAR2Attribute(4)] string p_gestado_cod, [VARCHAR2Attribute(4)] string p_gestado_cod_ant, [VARCHAR2Attribute()] string p_gestado_cod_mod, [NUMBERAttribute()] int? p_central_cod, [NUMBERAttribute()] int? p_central_cod_ant, [VARCHAR2Attribute()] string p_central_cod_mod, [DATEAttribute()] DateTime? p_f_alta, [DATEAttribute()] DateTime? p_f_alta_ant, [VARCHAR2Attribute()] string p_f_alta_mod, [DATEAttribute()] DateTime? p_f_baja, [DATEAttribute()] DateTime? p_f_baja_ant, [VARCHAR2Attribute()] string p_f_baja_mod, [VARCHAR2Attribute(4)] string p_ggmenvio_cod, [VARCHAR2Attribute(4)] string p_ggmenvio_cod_ant, [VARCHAR2Attribute()] string p_ggmenvio_cod_mod, [VARCHAR2Attribute(10)] string p_ggvehiculo_cod, [VARCHAR2Attribute(10)] string p_ggvehiculo_cod_ant, [VARCHAR2Attribute()] string p_ggvehiculo_cod_mod, [VARCHAR2Attribute(1)] string p_portes_pd, [VARCHAR2Attribute(1)] string p_portes_pd_ant, [VARCHAR2Attribute()] string p_portes_pd_mod, [VARCHAR2Attribute(8)] string p_ggalbtip_cod, [VARCHAR2Attribute(8)] string p_ggalbtip_cod_ant, [VARCHAR2Attribute()] string p_ggalbtip_cod_mod, [VARCHAR2Attribute(1)] string p_albval_sn, [VARCHAR2Attribute(1)] string p_albval_sn_ant, [VARCHAR2Attribute()] string p_albval_sn_mod, [NUMBERAttribute()] int? p_tipfactalb, [NUMBERAttribute()] int? p_tipfactalb_ant, [VARCHAR2Attribute()] string p_tipfactalb_mod, [VARCHAR2Attribute(4)] string p_gatariftip_def, [VARCHAR2Attribute(4)] string p_gatariftip_def_ant, [VARCHAR2Attribute()] string p_gatariftip_def_mod, [VARCHAR2Attribute(10)] string p_ggfacagrup_cod, [VARCHAR2Attribute(10)] string p_ggfacagrup_cod_ant, [VARCHAR2Attribute()] string p_ggfacagrup_cod_mod, [NUMBERAttribute()] int? p_n_copfactu, [NUMBERAttribute()] int? p_n_copfactu_ant, [VARCHAR2Attribute()] string p_n_copfactu_mod, [NUMBERAttribute()] int? p_n_copfaccli, [NUMBERAttribute()] int? p_n_copfaccli_ant, [VARCHAR2Attribute()] string p_n_copfaccli_mod, [NUMBERAttribute()] int? p_gvfacnivel_cod, [NUMBERAttribute()] int? p_gvfacnivel_cod_ant, [VARCHAR2Attribute()] string p_gvfacnivel_cod_mod, [NUMBERAttribute()] int? p_ggclipr_fac, [NUMBERAttribute()] int? p_ggclipr_fac_ant, [VARCHAR2Attribute()] string p_ggclipr_fac_mod, [VARCHAR2Attribute(6)] string p_factutipo_cod, [VARCHAR2Attribute(6)] string p_factutipo_cod_ant, [VARCHAR2Attribute()] string p_factutipo_cod_mod, [VARCHAR2Attribute(4)] string p_gaunitip_pr, [VARCHAR2Attribute(4)] string p_gaunitip_pr_ant, [VARCHAR2Attribute()] string p_gaunitip_pr_mod, [VARCHAR2Attribute(1)] string p_detaliva_sn, [VARCHAR2Attribute(1)] string p_detaliva_sn_ant, [VARCHAR2Attribute()] string p_detaliva_sn_mod, [VARCHAR2Attribute(1)] string p_modo_firma_fact, [VARCHAR2Attribute(1)] string p_modo_firma_fact_ant, [VARCHAR2Attribute()] string p_modo_firma_fact_mod, [VARCHAR2Attribute(15)] string p_ncodprove, [VARCHAR2Attribute(15)] string p_ncodprove_ant, [VARCHAR2Attribute()] string p_ncodprove_mod, [NUMBERAttribute()] int? p_gvagente_cod, [NUMBERAttribute()] int? p_gvagente_cod_ant, [VARCHAR2Attribute()] string p_gvagente_cod_mod, [VARCHAR2Attribute(4)] string p_rsoccondi_cod, [VARCHAR2Attribute(4)] string p_rsoccondi_cod_ant, [VARCHAR2Attribute()] string p_rsoccondi_cod_mod, [VARCHAR2Attribute(40)] string p_descrip, [VARCHAR2Attribute(40)] string p_descrip_ant, [VARCHAR2Attribute()] string p_descrip_mod, [VARCHAR2Attribute(6)] string p_fpago_cod, [VARCHAR2Attribute(6)] string p_fpago_cod_ant, [VARCHAR2Attribute()] string p_fpago_cod_mod, [NUMBERAttribute()] int? p_diapag1, [NUMBERAttribute()] int? p_diapag1_ant, [VARCHAR2Attribute()] string p_diapag1_mod, [NUMBERAttribute()] int? p_diapag2, [NUMBERAttribute()] int? p_diapag2_ant, [VARCHAR2Attribute()] string p_diapag2_mod, [NUMBERAttribute()] int? p_diapag3, [NUMBERAttribute()] int? p_diapag3_ant, [VARCHAR2Attribute()] string p_diapag3_mod, [NUMBERAttribute()] int? p_diapag4, [NUMBERAttribute()] int? p_diapag4_ant, [VARCHAR2Attribute()] string p_diapag4_mod, [VARCHAR2Attribute(1)] string p_fin_mes_sn, [VARCHAR2Attribute(1)] string p_fin_mes_sn_ant, [VARCHAR2Attribute()] string p_fin_mes_sn_mod, [VARCHAR2Attribute(10)] string p_culture_info)
        {
            // The message stays local, so callers of this overload see procedure errors only as
            // exceptions.
            string p_mensaje_error;
            // This call must list the same arguments in the same order as the core signature,
            // ending with p_culture_info and then the out message.
            MODIFICA_CLIENTE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_nombre, p_nombre_ant, p_nombre_mod, p_web, p_web_ant, p_web_mod, p_monedas_cod, p_monedas_cod_ant, p_monedas_cod_mod, p_idiomas_cod, p_idiomas_cod_ant, p_idiomas_cod_mod, p_gestado_cod, p_gestado_cod_ant, p_gestado_cod_mod, p_central_cod, p_central_cod_ant, p_central_cod_mod, p_f_alta, p_f_alta_ant, p_f_alta_mod, p_f_baja, p_f_baja_ant, p_f_baja_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod, p_ggvehiculo_cod, p_ggvehiculo_cod_ant, p_ggvehiculo_cod_mod, p_portes_pd, p_portes_pd_ant, p_portes_pd_mod, p_ggalbtip_cod, p_ggalbtip_cod_ant, p_ggalbtip_cod_mod, p_albval_sn, p_albval_sn_ant, p_albval_sn_mod, p_tipfactalb, p_tipfactalb_ant, p_tipfactalb_mod, p_gatariftip_def, p_gatariftip_def_ant, p_gatariftip_def_mod, p_ggfacagrup_cod, p_ggfacagrup_cod_ant, p_ggfacagrup_cod_mod, p_n_copfactu, p_n_copfactu_ant, p_n_copfactu_mod, p_n_copfaccli, p_n_copfaccli_ant, p_n_copfaccli_mod, p_gvfacnivel_cod, p_gvfacnivel_cod_ant, p_gvfacnivel_cod_mod, p_ggclipr_fac, p_ggclipr_fac_ant, p_ggclipr_fac_mod, p_factutipo_cod, p_factutipo_cod_ant, p_factutipo_cod_mod, p_gaunitip_pr, p_gaunitip_pr_ant, p_gaunitip_pr_mod, p_detaliva_sn, p_detaliva_sn_ant, p_detaliva_sn_mod, p_modo_firma_fact, p_modo_firma_fact_ant, p_modo_firma_fact_mod, p_ncodprove, p_ncodprove_ant, p_ncodprove_mod, p_gvagente_cod, p_gvagente_cod_ant, p_gvagente_cod_mod, p_rsoccondi_cod, p_rsoccondi_cod_ant, p_rsoccondi_cod_mod, p_descrip, p_descrip_ant, p_descrip_mod, p_fpago_cod, p_fpago_cod_ant, p_fpago_cod_mod, p_diapag1, p_diapag1_ant, p_diapag1_mod, p_diapag2, p_diapag2_ant, p_diapag2_mod, p_diapag3, p_diapag3_ant, p_diapag3_mod, p_diapag4, p_diapag4_ant, p_diapag4_mod, p_fin_mes_sn, p_fin_mes_sn_ant, p_fin_mes_sn_mod, p_culture_info,out p_mensaje_error);
            // Throws only when the procedure returned text. A null or empty message means the call
            // completed normally.
            if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, "CS_SF_PKG.MODIFICA_CLIENTE");
        }

        /// <summary>
        /// Updates one contact value, passed with its _ant and _mod partners and identified by the
        /// customer code, the contact type, the name and the classification type. This method
        /// throws only when creating or invoking the wrapper fails. Any error the procedure reports
        /// reaches the caller only through p_mensaje_error, which the caller has to check.
        /// </summary>
        public static void MODIFICA_CONTACLA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_ggclatip_cod, string p_valor, string p_valor_ant, string p_valor_mod, string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            // Same rule as the other methods: a null transaction throws here without being
            // wrapped.
            var conn = p_transaccion.Connection;
            __MODIFICA_CONTACLA_VVVNVVVVVVVoV funcion;
            // Wraps creation failures under "CS_SF_PKG.MODIFICA_CONTACLA", keeping the original
            // exception as the inner exception.
            try { funcion = Funcion.Crear<__MODIFICA_CONTACLA_VVVNVVVVVVVoV>(conn, _p_config); } catch (Exception exception) { throw new DalrazoException(exception.Message, "CS_SF_PKG.MODIFICA_CONTACLA", exception); }
            try {
                // p_valor, p_valor_ant and p_valor_mod are all strings and sit next to each other,
                // so their order must be kept by hand. The out message is the last positional
                // argument.
                funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_ggclatip_cod, p_valor, p_valor_ant, p_valor_mod, p_culture_info, out p_mensaje_error);
            }
            catch (Exception exception) { throw new DalrazoException(exception.Message, "CS_SF_PKG.MODIFICA_CONTACLA", exception); }
        }
    }
}
