/*
 * Calls procedures of the CS_SF_PKG database package that change a customer contact, a contact
 * classification value, an offer header, an offer line and the observations attached to a
 * customer, an offer or an offer line. Most procedures come as a pair of overloads. The first
 * takes an out message and an optional config, builds a typed delegate with Funcion.Crear from the
 * transaction's connection, then invokes it, wrapping any exception from either step in
 * DalrazoException tagged with the package-qualified name. The second, whose arguments carry
 * VARCHAR2, NUMBER or DATE attributes, calls the first and turns a non-empty returned message into
 * DalrazoException. Each changeable field travels as a new value, an _ant value and a _mod string,
 * and nothing is kept between calls except the transaction the caller passes in.
 */
using System;

namespace Dalrazo.Bd
{
    public static partial class Cs_sf_pkg
    {
        
        /// <summary>
        /// Updates a classification value of a customer contact through
        /// CS_SF_PKG.MODIFICA_CONTACLA. It uses the same old/new/_mod scheme as the other
        /// procedures, with p_valor and p_valor_ant limited to VARCHAR2(40). It delegates to the
        /// overload taking an out message and throws DalrazoException only when that message is
        /// non-empty.
        /// </summary>
        public static void MODIFICA_CONTACLA(
            System.Data.IDbTransaction p_transaccion
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_ggclipr_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(15)] string p_contactip_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(40)] string p_nombre
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_ggclatip_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(40)] string p_valor
            , [Dalrazo.Bd.Llamadas.VARCHAR2(40)] string p_valor_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_valor_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_culture_info
        )
        {
            // l_mensaje_error receives the procedure's message. Null or empty means success; any
            // other text, even a single space, makes this method throw.
            System.String l_mensaje_error;
            // Every argument is forwarded unchanged and in the same order. Exceptions raised
            // inside the called overload propagate as they are; only the returned message is
            // turned into an exception below.
            MODIFICA_CONTACLA(
                p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggclipr_cod
                , p_contactip_cod
                , p_nombre
                , p_ggclatip_cod
                , p_valor
                , p_valor_ant
                , p_valor_mod
                , p_culture_info
                , out l_mensaje_error
            );
            // IsNullOrEmpty treats a null message and an empty one alike as success, so a
            // procedure that wants to report an error must return at least one character.
            if (!System.String.IsNullOrEmpty(l_mensaje_error))
            {
                // The package-qualified procedure name goes in alongside the message, so a caller
                // catching DalrazoException can tell which of these calls reported the error.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(l_mensaje_error, "CS_SF_PKG.MODIFICA_CONTACLA");
            }
        }
        
        /// <summary>
        /// Changes a contact's telefono, telefmovil, telefax, email, comentario and rsocdir_cod
        /// fields in one call, each passed as a new value, an _ant value and a _mod string. Unlike
        /// the overload further down, this one does not throw when the procedure returns a message,
        /// so the caller must read p_mensaje_error itself. Exceptions raised while preparing or
        /// running the call come back as DalrazoException with the original as the inner exception.
        /// _p_config is handed straight to Funcion.Crear.
        /// </summary>
        public static void MODIFICA_CONTACTO(
            System.Data.IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , System.Nullable<int> p_ggclipr_cod
            , string p_contactip_cod
            , string p_nombre
            , string p_telefono
            , string p_telefono_ant
            , string p_telefono_mod
            , string p_telefmovil
            , string p_telefmovil_ant
            , string p_telefmovil_mod
            , string p_telefax
            , string p_telefax_ant
            , string p_telefax_mod
            , string p_email
            , string p_email_ant
            , string p_email_mod
            , string p_comentario
            , string p_comentario_ant
            , string p_comentario_mod
            , string p_rsocdir_cod
            , string p_rsocdir_cod_ant
            , string p_rsocdir_cod_mod
            , string p_culture_info
            , out System.String p_mensaje_error
            , Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null
        )
        {
            // If p_transaccion is null, this line throws a NullReferenceException before either
            // try block. That means it reaches the caller unwrapped, not as DalrazoException.
            System.Data.IDbConnection p_conexion;
            // The connection used to build the delegate and the transaction passed to it both come
            // from p_transaccion, so the two cannot disagree. The method never commits or rolls
            // back; that stays with the caller.
            p_conexion = p_transaccion.Connection;
            
            // Preparar la función.
            Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_CONTACTO_VVVNVVVVVVVVVVVVVVVVVVVVVoV __funcion_CS_SF_PKG_MODIFICA_CONTACTO;
            // Preparation has its own try block, so a failure in Funcion.Crear is wrapped before
            // any call is attempted. In that case the procedure is not run at all.
            try
            {
                // The generic argument fixes the delegate signature that Funcion.Crear returns.
                // The compiler checks the invocation below against it, so the two must agree in
                // count, order and type of arguments.
                __funcion_CS_SF_PKG_MODIFICA_CONTACTO = Dalrazo.Bd.Llamadas.Funcion.Crear<Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_CONTACTO_VVVNVVVVVVVVVVVVVVVVVVVVVoV>(p_conexion, _p_config);
            } catch (System.Exception _excepcion)
            {
                // Only the original message is copied into the new exception. The original type
                // and stack trace are reachable only through the inner exception passed as the
                // third argument.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_CONTACTO", _excepcion);
            }
            
            // Invocar la función.
            try
            {
                // Arguments are positional, so their order must match the delegate exactly.
                // Swapping two strings such as p_telefono_ant and p_telefono_mod would still
                // compile but send each value to the wrong parameter. p_mensaje_error is bound
                // straight through as the out argument.
                __funcion_CS_SF_PKG_MODIFICA_CONTACTO(
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_contactip_cod
                    , p_nombre
                    , p_telefono
                    , p_telefono_ant
                    , p_telefono_mod
                    , p_telefmovil
                    , p_telefmovil_ant
                    , p_telefmovil_mod
                    , p_telefax
                    , p_telefax_ant
                    , p_telefax_mod
                    , p_email
                    , p_email_ant
                    , p_email_mod
                    , p_comentario
                    , p_comentario_ant
                    , p_comentario_mod
                    , p_rsocdir_cod
                    , p_rsocdir_cod_ant
                    , p_rsocdir_cod_mod
                    , p_culture_info
                    , out p_mensaje_error
                );
            } catch (System.Exception _excepcion)
            {
                // Any exception thrown by the call is rethrown here as DalrazoException tagged
                // CS_SF_PKG.MODIFICA_CONTACTO. An error the procedure returns as a message does
                // not pass through this catch; it reaches the caller in p_mensaje_error.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_CONTACTO", _excepcion);
            }
        }
        
        /// <summary>
        /// Throwing form of MODIFICA_CONTACTO. Its attributes declare VARCHAR2(25) for the phone
        /// fields, VARCHAR2(100) for email and VARCHAR2(400) for the comment, while each _mod
        /// argument is a VARCHAR2 with no size. It takes no config, so callers that need one must
        /// use the overload above.
        /// </summary>
        public static void MODIFICA_CONTACTO(
            System.Data.IDbTransaction p_transaccion
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_ggclipr_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(15)] string p_contactip_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(40)] string p_nombre
            , [Dalrazo.Bd.Llamadas.VARCHAR2(25)] string p_telefono
            , [Dalrazo.Bd.Llamadas.VARCHAR2(25)] string p_telefono_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_telefono_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(25)] string p_telefmovil
            , [Dalrazo.Bd.Llamadas.VARCHAR2(25)] string p_telefmovil_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_telefmovil_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(25)] string p_telefax
            , [Dalrazo.Bd.Llamadas.VARCHAR2(25)] string p_telefax_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_telefax_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(100)] string p_email
            , [Dalrazo.Bd.Llamadas.VARCHAR2(100)] string p_email_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_email_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(400)] string p_comentario
            , [Dalrazo.Bd.Llamadas.VARCHAR2(400)] string p_comentario_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_comentario_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(6)] string p_rsocdir_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(6)] string p_rsocdir_cod_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_rsocdir_cod_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_culture_info
        )
        {
            // Declared without a value because the out parameter guarantees it is assigned
            // whenever the call below returns normally.
            System.String l_mensaje_error;
            // _p_config is omitted here, so the called overload receives its default of null.
            MODIFICA_CONTACTO(
                p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggclipr_cod
                , p_contactip_cod
                , p_nombre
                , p_telefono
                , p_telefono_ant
                , p_telefono_mod
                , p_telefmovil
                , p_telefmovil_ant
                , p_telefmovil_mod
                , p_telefax
                , p_telefax_ant
                , p_telefax_mod
                , p_email
                , p_email_ant
                , p_email_mod
                , p_comentario
                , p_comentario_ant
                , p_comentario_mod
                , p_rsocdir_cod
                , p_rsocdir_cod_ant
                , p_rsocdir_cod_mod
                , p_culture_info
                , out l_mensaje_error
            );
            // A null or empty message lets the method return normally. Any other text is treated
            // as an error reported by the procedure.
            if (!System.String.IsNullOrEmpty(l_mensaje_error))
            {
                // This throw reports an error the procedure returned as text. The exceptions in
                // the overload above instead wrap one raised during preparation or invocation.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(l_mensaje_error, "CS_SF_PKG.MODIFICA_CONTACTO");
            }
        }
        
        /// <summary>
        /// Changes an offer header identified by empgrupo_cod, emp_cod, tip_vc, ggofetip_cod, n_ofe
        /// and n_revision. The changeable fields are ggestado_cod, su_ref_ofe, ggestcampa,
        /// rsocdir_env and rsocdir_fac, each passed as a new value, an _ant value and a _mod
        /// string. As with the other out overloads, a returned message is left in p_mensaje_error
        /// for the caller to inspect rather than thrown.
        /// </summary>
        public static void MODIFICA_GGOFECAB(
            System.Data.IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , string p_ggofetip_cod
            , System.Nullable<int> p_n_ofe
            , System.Nullable<int> p_n_revision
            , string p_ggestado_cod
            , string p_ggestado_cod_ant
            , string p_ggestado_cod_mod
            , string p_su_ref_ofe
            , string p_su_ref_ofe_ant
            , string p_su_ref_ofe_mod
            , string p_ggestcampa_cod
            , string p_ggestcampa_ant
            , string p_ggestcampa_mod
            , string p_rsocdir_env
            , string p_rsocdir_env_ant
            , string p_rsocdir_env_mod
            , string p_rsocdir_fac
            , string p_rsocdir_fac_ant
            , string p_rsocdir_fac_mod
            , string p_culture_info
            , out System.String p_mensaje_error
            , Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null
        )
        {
            System.Data.IDbConnection p_conexion;
            // The procedure runs on the connection of the caller's transaction. As in
            // MODIFICA_CONTACTO, a null p_transaccion fails here, outside both try blocks.
            p_conexion = p_transaccion.Connection;
            
            // Preparar la función.
            Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_GGOFECAB_VVVVNNVVVVVVVVVVVVVVVVoV __funcion_CS_SF_PKG_MODIFICA_GGOFECAB;
            // If the delegate cannot be created, nothing is sent to the database. The wrapped
            // exception keeps the original as its inner exception.
            try
            {
                // Each procedure has its own delegate type. Using another procedure's type here
                // would fail to compile against the invocation below, because the argument lists
                // differ.
                __funcion_CS_SF_PKG_MODIFICA_GGOFECAB = Dalrazo.Bd.Llamadas.Funcion.Crear<Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_GGOFECAB_VVVVNNVVVVVVVVVVVVVVVVoV>(p_conexion, _p_config);
            } catch (System.Exception _excepcion)
            {
                // This failure carries the same tag as an invocation failure, so only the inner
                // exception shows which step went wrong.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_GGOFECAB", _excepcion);
            }
            
            // Invocar la función.
            try
            {
                // The six key arguments come first, and the changeable fields follow in groups of
                // three. n_ofe and n_revision are nullable ints, so null can be passed for either.
                __funcion_CS_SF_PKG_MODIFICA_GGOFECAB(
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggofetip_cod
                    , p_n_ofe
                    , p_n_revision
                    , p_ggestado_cod
                    , p_ggestado_cod_ant
                    , p_ggestado_cod_mod
                    , p_su_ref_ofe
                    , p_su_ref_ofe_ant
                    , p_su_ref_ofe_mod
                    , p_ggestcampa_cod
                    , p_ggestcampa_ant
                    , p_ggestcampa_mod
                    , p_rsocdir_env
                    , p_rsocdir_env_ant
                    , p_rsocdir_env_mod
                    , p_rsocdir_fac
                    , p_rsocdir_fac_ant
                    , p_rsocdir_fac_mod
                    , p_culture_info
                    , out p_mensaje_error
                );
            } catch (System.Exception _excepcion)
            {
                // Wraps any exception from running the procedure. The out message is not examined
                // in this overload.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_GGOFECAB", _excepcion);
            }
        }
        
        /// <summary>
        /// Throwing overload for offer headers. Declared sizes range from VARCHAR2(1) for p_tip_vc
        /// to VARCHAR2(100) for p_su_ref_ofe and its _ant value, and every _mod argument is an
        /// unsized VARCHAR2.
        /// </summary>
        public static void MODIFICA_GGOFECAB(
            System.Data.IDbTransaction p_transaccion
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Dalrazo.Bd.Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_ofe
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_revision
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_ggestado_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_ggestado_cod_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_ggestado_cod_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(100)] string p_su_ref_ofe
            , [Dalrazo.Bd.Llamadas.VARCHAR2(100)] string p_su_ref_ofe_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_su_ref_ofe_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_ggestcampa_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_ggestcampa_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_ggestcampa_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(6)] string p_rsocdir_env
            , [Dalrazo.Bd.Llamadas.VARCHAR2(6)] string p_rsocdir_env_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_rsocdir_env_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(6)] string p_rsocdir_fac
            , [Dalrazo.Bd.Llamadas.VARCHAR2(6)] string p_rsocdir_fac_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_rsocdir_fac_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_culture_info
        )
        {
            System.String l_mensaje_error;
            // The trailing out argument is what selects the message-returning overload. Because no
            // config is passed, that overload uses its default of null.
            MODIFICA_GGOFECAB(
                p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggofetip_cod
                , p_n_ofe
                , p_n_revision
                , p_ggestado_cod
                , p_ggestado_cod_ant
                , p_ggestado_cod_mod
                , p_su_ref_ofe
                , p_su_ref_ofe_ant
                , p_su_ref_ofe_mod
                , p_ggestcampa_cod
                , p_ggestcampa_ant
                , p_ggestcampa_mod
                , p_rsocdir_env
                , p_rsocdir_env_ant
                , p_rsocdir_env_mod
                , p_rsocdir_fac
                , p_rsocdir_fac_ant
                , p_rsocdir_fac_mod
                , p_culture_info
                , out l_mensaje_error
            );
            // A non-empty message becomes DalrazoException with no inner exception, because the
            // failure came back as text rather than as a thrown error.
            if (!System.String.IsNullOrEmpty(l_mensaje_error))
            {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(l_mensaje_error, "CS_SF_PKG.MODIFICA_GGOFECAB");
            }
        }
        
        /// <summary>
        /// Changes one offer line identified by empgrupo_cod, emp_cod, tip_vc, ggofetip_cod, n_ofe,
        /// capitulo, n_revision and n_lin. Besides strings, its triples include nullable decimals
        /// (c_uni1, pr_precio, pj_dtomed) and a nullable DateTime (f_entrprev). In each triple the
        /// value and its _ant counterpart share the field's type, while the _mod argument is always
        /// a string.
        /// </summary>
        public static void MODIFICA_GGOFELIN(
            System.Data.IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , string p_ggofetip_cod
            , System.Nullable<int> p_n_ofe
            , System.Nullable<int> p_capitulo
            , System.Nullable<int> p_n_revision
            , System.Nullable<int> p_n_lin
            , string p_gaart_cod
            , string p_gaart_cod_ant
            , string p_gaart_cod_mod
            , string p_descrip
            , string p_descrip_ant
            , string p_descrip_mod
            , string p_gaalmnom_cod
            , string p_gaalmnom_cod_ant
            , string p_gaalmnom_cod_mod
            , System.Nullable<decimal> p_c_uni1
            , System.Nullable<decimal> p_c_uni1_ant
            , string p_c_uni1_mod
            , System.Nullable<decimal> p_pr_precio
            , System.Nullable<decimal> p_pr_precio_ant
            , string p_pr_precio_mod
            , System.Nullable<decimal> p_pj_dtomed
            , System.Nullable<decimal> p_pj_dtomed_ant
            , string p_pj_dtomed_mod
            , System.Nullable<System.DateTime> p_f_entrprev
            , System.Nullable<System.DateTime> p_f_entrprev_ant
            , string p_f_entrprev_mod
            , string p_obser
            , string p_obser_ant
            , string p_obser_mod
            , string p_culture_info
            , out System.String p_mensaje_error
            , Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null
        )
        {
            System.Data.IDbConnection p_conexion;
            // The transaction's connection is read before any try block, so this line is the first
            // place a null transaction shows up.
            p_conexion = p_transaccion.Connection;
            
            // Preparar la función.
            Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_GGOFELIN_VVVVNNNNVVVVVVVVVNNVNNVNNVDDVVVVVoV __funcion_CS_SF_PKG_MODIFICA_GGOFELIN;
            // A failure while creating the delegate stops the method before the offer line is
            // touched.
            try
            {
                // Funcion.Crear receives the connection and the caller's config, which may be
                // null. The returned delegate lives only in this local and is used for this single
                // call.
                __funcion_CS_SF_PKG_MODIFICA_GGOFELIN = Dalrazo.Bd.Llamadas.Funcion.Crear<Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_GGOFELIN_VVVVNNNNVVVVVVVVVNNVNNVNNVDDVVVVVoV>(p_conexion, _p_config);
            } catch (System.Exception _excepcion)
            {
                // Tagged CS_SF_PKG.MODIFICA_GGOFELIN, the same tag used for invocation failures
                // below.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_GGOFELIN", _excepcion);
            }
            
            // Invocar la función.
            try
            {
                // Nullable decimals and dates are passed as they are. A null quantity, price or
                // date is therefore a distinct value from zero or from any particular date.
                __funcion_CS_SF_PKG_MODIFICA_GGOFELIN(
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggofetip_cod
                    , p_n_ofe
                    , p_capitulo
                    , p_n_revision
                    , p_n_lin
                    , p_gaart_cod
                    , p_gaart_cod_ant
                    , p_gaart_cod_mod
                    , p_descrip
                    , p_descrip_ant
                    , p_descrip_mod
                    , p_gaalmnom_cod
                    , p_gaalmnom_cod_ant
                    , p_gaalmnom_cod_mod
                    , p_c_uni1
                    , p_c_uni1_ant
                    , p_c_uni1_mod
                    , p_pr_precio
                    , p_pr_precio_ant
                    , p_pr_precio_mod
                    , p_pj_dtomed
                    , p_pj_dtomed_ant
                    , p_pj_dtomed_mod
                    , p_f_entrprev
                    , p_f_entrprev_ant
                    , p_f_entrprev_mod
                    , p_obser
                    , p_obser_ant
                    , p_obser_mod
                    , p_culture_info
                    , out p_mensaje_error
                );
            } catch (System.Exception _excepcion)
            {
                // Wraps any exception thrown while running the procedure. The out message, if any,
                // is returned untouched in p_mensaje_error.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_GGOFELIN", _excepcion);
            }
        }
        
        /// <summary>
        /// Throwing overload for offer lines. Quantity and price are declared NUMBER(13, 4), which
        /// in the usual SQL reading allows 13 digits with 4 after the point, so the largest such
        /// value is 999999999.9999. pj_dtomed is a plain NUMBER, descrip is declared VARCHAR2(4000)
        /// and obser VARCHAR2(1000).
        /// </summary>
        public static void MODIFICA_GGOFELIN(
            System.Data.IDbTransaction p_transaccion
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Dalrazo.Bd.Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_ofe
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_capitulo
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_revision
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_lin
            , [Dalrazo.Bd.Llamadas.VARCHAR2(20)] string p_gaart_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(20)] string p_gaart_cod_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_gaart_cod_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4000)] string p_descrip
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4000)] string p_descrip_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_descrip_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(6)] string p_gaalmnom_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(6)] string p_gaalmnom_cod_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_gaalmnom_cod_mod
            , [Dalrazo.Bd.Llamadas.NUMBER(13, 4)] System.Nullable<decimal> p_c_uni1
            , [Dalrazo.Bd.Llamadas.NUMBER(13, 4)] System.Nullable<decimal> p_c_uni1_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_c_uni1_mod
            , [Dalrazo.Bd.Llamadas.NUMBER(13, 4)] System.Nullable<decimal> p_pr_precio
            , [Dalrazo.Bd.Llamadas.NUMBER(13, 4)] System.Nullable<decimal> p_pr_precio_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_pr_precio_mod
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<decimal> p_pj_dtomed
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<decimal> p_pj_dtomed_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_pj_dtomed_mod
            , [Dalrazo.Bd.Llamadas.DATE] System.Nullable<System.DateTime> p_f_entrprev
            , [Dalrazo.Bd.Llamadas.DATE] System.Nullable<System.DateTime> p_f_entrprev_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_f_entrprev_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1000)] string p_obser
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1000)] string p_obser_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_obser_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_culture_info
        )
        {
            System.String l_mensaje_error;
            // All arguments pass through positionally and no config is given, so the called
            // overload uses its null default.
            MODIFICA_GGOFELIN(
                p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggofetip_cod
                , p_n_ofe
                , p_capitulo
                , p_n_revision
                , p_n_lin
                , p_gaart_cod
                , p_gaart_cod_ant
                , p_gaart_cod_mod
                , p_descrip
                , p_descrip_ant
                , p_descrip_mod
                , p_gaalmnom_cod
                , p_gaalmnom_cod_ant
                , p_gaalmnom_cod_mod
                , p_c_uni1
                , p_c_uni1_ant
                , p_c_uni1_mod
                , p_pr_precio
                , p_pr_precio_ant
                , p_pr_precio_mod
                , p_pj_dtomed
                , p_pj_dtomed_ant
                , p_pj_dtomed_mod
                , p_f_entrprev
                , p_f_entrprev_ant
                , p_f_entrprev_mod
                , p_obser
                , p_obser_ant
                , p_obser_mod
                , p_culture_info
                , out l_mensaje_error
            );
            // A null or empty message counts as success for the offer line.
            if (!System.String.IsNullOrEmpty(l_mensaje_error))
            {
                // Raised only when the procedure returned text, and with no inner exception
                // attached.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(l_mensaje_error, "CS_SF_PKG.MODIFICA_GGOFELIN");
            }
        }
        
        /// <summary>
        /// Changes the comment of one observation of type ggobstip_cod belonging to customer
        /// ggclipr_cod. The comment is the only changeable field, passed as a new value, an _ant
        /// value and a _mod string.
        /// </summary>
        public static void MODIFICA_OBS_CLI(
            System.Data.IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , System.Nullable<int> p_ggclipr_cod
            , string p_ggobstip_cod
            , string p_comentario
            , string p_comentario_ant
            , string p_comentario_mod
            , string p_culture_info
            , out System.String p_mensaje_error
            , Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null
        )
        {
            System.Data.IDbConnection p_conexion;
            // The connection comes from the caller's transaction, so the observation change
            // happens within it.
            p_conexion = p_transaccion.Connection;
            
            // Preparar la función.
            Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_OBS_CLI_VVVNVVVVVoV __funcion_CS_SF_PKG_MODIFICA_OBS_CLI;
            // Delegate creation is wrapped on its own; if it fails, the procedure is not called.
            try
            {
                // The delegate type matches this procedure's eleven-argument call below, including
                // the trailing out message.
                __funcion_CS_SF_PKG_MODIFICA_OBS_CLI = Dalrazo.Bd.Llamadas.Funcion.Crear<Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_OBS_CLI_VVVNVVVVVoV>(p_conexion, _p_config);
            } catch (System.Exception _excepcion)
            {
                // Carries the original exception as the inner exception and the procedure name as
                // the tag.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_OBS_CLI", _excepcion);
            }
            
            // Invocar la función.
            try
            {
                // The customer code is a nullable int, so null can reach the procedure as the key.
                __funcion_CS_SF_PKG_MODIFICA_OBS_CLI(
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_ggobstip_cod
                    , p_comentario
                    , p_comentario_ant
                    , p_comentario_mod
                    , p_culture_info
                    , out p_mensaje_error
                );
            } catch (System.Exception _excepcion)
            {
                // Exceptions from running the call are wrapped. A returned message is left in
                // p_mensaje_error and is not thrown here.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_OBS_CLI", _excepcion);
            }
        }
        
        /// <summary>
        /// Throwing overload for customer observations. The comment and its _ant value are declared
        /// VARCHAR2(1000), and ggobstip_cod is declared VARCHAR2(4).
        /// </summary>
        public static void MODIFICA_OBS_CLI(
            System.Data.IDbTransaction p_transaccion
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_ggclipr_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_ggobstip_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1000)] string p_comentario
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1000)] string p_comentario_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_comentario_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_culture_info
        )
        {
            System.String l_mensaje_error;
            // Forwards without a config, so the called overload's config stays null.
            MODIFICA_OBS_CLI(
                p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggclipr_cod
                , p_ggobstip_cod
                , p_comentario
                , p_comentario_ant
                , p_comentario_mod
                , p_culture_info
                , out l_mensaje_error
            );
            // Only a message with at least one character is an error. Null and empty both let the
            // method return normally.
            if (!System.String.IsNullOrEmpty(l_mensaje_error))
            {
                // Reports the procedure's own message under the tag CS_SF_PKG.MODIFICA_OBS_CLI.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(l_mensaje_error, "CS_SF_PKG.MODIFICA_OBS_CLI");
            }
        }
        
        /// <summary>
        /// Changes the comment of an offer observation keyed by ggofetip_cod, n_ofe, n_revision and
        /// the observation type ggobstip_cod. It follows the same prepare-then-invoke steps as the
        /// other out overloads and leaves a returned message for the caller.
        /// </summary>
        public static void MODIFICA_OBS_OFE(
            System.Data.IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , string p_ggofetip_cod
            , System.Nullable<int> p_n_ofe
            , System.Nullable<int> p_n_revision
            , string p_ggobstip_cod
            , string p_comentario
            , string p_comentario_ant
            , string p_comentario_mod
            , string p_culture_info
            , out System.String p_mensaje_error
            , Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null
        )
        {
            System.Data.IDbConnection p_conexion;
            // The transaction's connection is taken before any try block, so a null transaction is
            // not wrapped.
            p_conexion = p_transaccion.Connection;
            
            // Preparar la función.
            Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_OBS_OFE_VVVVNNVVVVVoV __funcion_CS_SF_PKG_MODIFICA_OBS_OFE;
            // A failure here means the observation is never sent to the database.
            try
            {
                // The delegate type pins the argument list of the invocation below: twelve inputs
                // followed by the out message.
                __funcion_CS_SF_PKG_MODIFICA_OBS_OFE = Dalrazo.Bd.Llamadas.Funcion.Crear<Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_OBS_OFE_VVVVNNVVVVVoV>(p_conexion, _p_config);
            } catch (System.Exception _excepcion)
            {
                // Wrapped with the original exception kept as its inner exception.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_OBS_OFE", _excepcion);
            }
            
            // Invocar la función.
            try
            {
                // n_ofe and n_revision are nullable ints, and together with ggofetip_cod and the
                // type code they pick the observation to change.
                __funcion_CS_SF_PKG_MODIFICA_OBS_OFE(
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggofetip_cod
                    , p_n_ofe
                    , p_n_revision
                    , p_ggobstip_cod
                    , p_comentario
                    , p_comentario_ant
                    , p_comentario_mod
                    , p_culture_info
                    , out p_mensaje_error
                );
            } catch (System.Exception _excepcion)
            {
                // Any exception thrown by the call is rethrown as DalrazoException tagged
                // CS_SF_PKG.MODIFICA_OBS_OFE.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_OBS_OFE", _excepcion);
            }
        }
        
        /// <summary>
        /// Throwing overload for offer observations, with the same declared sizes as the customer
        /// observation: VARCHAR2(1000) comments and a VARCHAR2(4) observation type.
        /// </summary>
        public static void MODIFICA_OBS_OFE(
            System.Data.IDbTransaction p_transaccion
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Dalrazo.Bd.Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_ofe
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_revision
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_ggobstip_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1000)] string p_comentario
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1000)] string p_comentario_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_comentario_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_culture_info
        )
        {
            System.String l_mensaje_error;
            // No config is passed, so the called overload uses null.
            MODIFICA_OBS_OFE(
                p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggofetip_cod
                , p_n_ofe
                , p_n_revision
                , p_ggobstip_cod
                , p_comentario
                , p_comentario_ant
                , p_comentario_mod
                , p_culture_info
                , out l_mensaje_error
            );
            // Null or empty counts as success. Any other text becomes an exception.
            if (!System.String.IsNullOrEmpty(l_mensaje_error))
            {
                // Carries only the returned message and the procedure name.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(l_mensaje_error, "CS_SF_PKG.MODIFICA_OBS_OFE");
            }
        }
        
        /// <summary>
        /// Changes the comment of an offer line observation keyed by ggofetip_cod, n_ofe, n_lin and
        /// ggobstip_cod. Unlike MODIFICA_GGOFELIN, which also takes capitulo and n_revision, the
        /// line here is identified without either of them.
        /// </summary>
        public static void MODIFICA_OBS_OFELIN(
            System.Data.IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , string p_ggofetip_cod
            , System.Nullable<int> p_n_ofe
            , System.Nullable<int> p_n_lin
            , string p_ggobstip_cod
            , string p_comentario
            , string p_comentario_ant
            , string p_comentario_mod
            , string p_culture_info
            , out System.String p_mensaje_error
            , Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null
        )
        {
            System.Data.IDbConnection p_conexion;
            // Reading Connection from a null transaction fails here, before any wrapping.
            p_conexion = p_transaccion.Connection;
            
            // Preparar la función.
            Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_OBS_OFELIN_VVVVNNVVVVVoV __funcion_CS_SF_PKG_MODIFICA_OBS_OFELIN;
            // If the delegate cannot be created, no observation is changed.
            try
            {
                // The generic argument must describe the same argument list as the invocation
                // below, or the call will not compile.
                __funcion_CS_SF_PKG_MODIFICA_OBS_OFELIN = Dalrazo.Bd.Llamadas.Funcion.Crear<Dalrazo.Bd.Cs_sf_pkg.__MODIFICA_OBS_OFELIN_VVVVNNVVVVVoV>(p_conexion, _p_config);
            } catch (System.Exception _excepcion)
            {
                // The tag names MODIFICA_OBS_OFELIN, the same as for a failure while running the
                // call.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_OBS_OFELIN", _excepcion);
            }
            
            // Invocar la función.
            try
            {
                // n_lin comes right after n_ofe, in the position where MODIFICA_OBS_OFE passes
                // n_revision. Both are nullable ints, so mixing them up would still compile.
                __funcion_CS_SF_PKG_MODIFICA_OBS_OFELIN(
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggofetip_cod
                    , p_n_ofe
                    , p_n_lin
                    , p_ggobstip_cod
                    , p_comentario
                    , p_comentario_ant
                    , p_comentario_mod
                    , p_culture_info
                    , out p_mensaje_error
                );
            } catch (System.Exception _excepcion)
            {
                // Wraps exceptions from the call. A message returned by the procedure stays in
                // p_mensaje_error.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(_excepcion.Message, "CS_SF_PKG.MODIFICA_OBS_OFELIN", _excepcion);
            }
        }
        
        /// <summary>
        /// Throwing overload for offer line observations. It declares the same sizes as the other
        /// observation overloads and takes no config.
        /// </summary>
        public static void MODIFICA_OBS_OFELIN(
            System.Data.IDbTransaction p_transaccion
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_empgrupo_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_emp_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1)] string p_tip_vc
            , [Dalrazo.Bd.Llamadas.VARCHAR2(8)] string p_ggofetip_cod
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_ofe
            , [Dalrazo.Bd.Llamadas.NUMBER] System.Nullable<int> p_n_lin
            , [Dalrazo.Bd.Llamadas.VARCHAR2(4)] string p_ggobstip_cod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1000)] string p_comentario
            , [Dalrazo.Bd.Llamadas.VARCHAR2(1000)] string p_comentario_ant
            , [Dalrazo.Bd.Llamadas.VARCHAR2] string p_comentario_mod
            , [Dalrazo.Bd.Llamadas.VARCHAR2(10)] string p_culture_info
        )
        {
            System.String l_mensaje_error;
            // Forwards positionally with no config, leaving the called overload's default of null.
            MODIFICA_OBS_OFELIN(
                p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggofetip_cod
                , p_n_ofe
                , p_n_lin
                , p_ggobstip_cod
                , p_comentario
                , p_comentario_ant
                , p_comentario_mod
                , p_culture_info
                , out l_mensaje_error
            );
            // A non-empty message means the procedure reported an error, and the method throws.
            if (!System.String.IsNullOrEmpty(l_mensaje_error))
            {
                // Raised under the tag CS_SF_PKG.MODIFICA_OBS_OFELIN, with the procedure's text as
                // the exception message.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(l_mensaje_error, "CS_SF_PKG.MODIFICA_OBS_OFELIN");
            }
        }
    }
}
