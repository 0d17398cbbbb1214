/*
 * Exposes calls to procedures of the CS_SF_PKG database package as extension methods on
 * IDbTransaction, so a caller writes tx.BORRA_CONTACTO(...) inside a transaction it already
 * opened. The error-out form of a procedure gets a delegate of a procedure-specific type from
 * Funcion.Crear, using the transaction's connection and an optional Funcion.Config. It then
 * invokes that delegate with the transaction and the arguments, and the procedure's error text
 * comes back in p_mensaje_error. Where a throwing form exists, it calls the error-out form and
 * turns non-empty error text into a DalrazoException. Both forms report failures under the
 * package-qualified procedure name.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalrazo.Bd.Llamadas;
#nullable enable
namespace Dalrazo.Bd
{
    public static partial class Cs_sf_pkg
    {
        #region Procedimientos Archivo
        /// <summary>
        /// Each procedure has two overloads; this one hands the error text back through
        /// p_mensaje_error and does not throw on it, so the caller must check it. Only failures to
        /// build or run the call are raised, wrapped in DalrazoException under the
        /// package-qualified procedure name.
        /// </summary>
        public static void ACTUALIZA_CAMPOS_SF(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_sf_cod
            , String p_tabla
            , String p_pk
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            // The null-forgiving operator only silences the compiler; a transaction whose
            // Connection is null still reaches Funcion.Crear with null.
            var vDbConnection = p_transaccion.Connection!;
            // Declared before the first try so the delegate stays in scope for the separate try
            // that invokes it.
            __ACTUALIZA_CAMPOS_SF_VVVVVoV vDel;
            // Building the delegate and running it sit in separate try blocks. Both report the
            // same procedure name, so only the inner exception shows whether the call could not be
            // built or failed while running.
            try { vDel = Funcion.Crear<__ACTUALIZA_CAMPOS_SF_VVVVVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                // Keeps the original exception as the inner exception and copies its message, so
                // the underlying provider error stays reachable.
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.ACTUALIZA_CAMPOS_SF", vEx);
            }
            // The transaction is the first delegate argument, so the procedure runs inside the
            // caller's transaction; committing or rolling back stays with the caller. If the
            // delegate throws, this method exits through the catch and the caller never sees
            // p_mensaje_error.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sf_cod, p_tabla, p_pk, out p_mensaje_error); }
            catch (Exception vEx)
            {
                // A database error raised while running, as opposed to one returned as text, ends
                // up here. It is rethrown as DalrazoException with the original as its inner
                // exception.
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.ACTUALIZA_CAMPOS_SF", vEx);
            }

        }

        /// <summary>
        /// The bracketed attributes record the declared column type and length of each argument.
        /// Nothing in this method checks them, and longer strings are passed on unchanged. There is
        /// no config parameter, so the error-out form runs with its default of null.
        /// </summary>
        public static void ACTUALIZA_CAMPOS_SF(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2] String p_sf_cod
            , [VARCHAR2] String p_tabla
            , [VARCHAR2] String p_pk)
        {
            // Receives the procedure's error text; it is only inspected after the inner call
            // returns normally.
            String vp_mensaje_error;
            ACTUALIZA_CAMPOS_SF(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_sf_cod, p_tabla, p_pk
                 , out vp_mensaje_error);
            // Null and empty text both count as success. For example, "" returns quietly, while
            // any non-empty text such as "x" throws.
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                // Unlike the wrapped build and run failures, this exception carries only the
                // procedure's text and no inner exception.
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.ACTUALIZA_CAMPOS_SF");
            }
        }

        /// <summary>
        /// p_ggclipr_cod is Int32?, so a null value is handed to the delegate as is; how the
        /// procedure treats it is decided on the database side.
        /// </summary>
        public static void BORRA_CONTACTO(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , Int32? p_ggclipr_cod
            , String p_contactip_cod
            , String p_nombre
            , String p_culture_info
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            // The null-forgiving operator only silences the compiler here as well; a null
            // Connection is passed straight to Funcion.Crear.
            var vDbConnection = p_transaccion.Connection!;
            __BORRA_CONTACTO_VVVNVVVoV vDel;
            try { vDel = Funcion.Crear<__BORRA_CONTACTO_VVVNVVVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.BORRA_CONTACTO", vEx);
            }
            // Arguments follow the delegate's parameter order. p_contactip_cod, p_nombre and
            // p_culture_info are all String, so swapping any two of them still compiles but sends
            // the wrong values.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_culture_info, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.BORRA_CONTACTO", vEx);
            }

        }

        /// <summary>
        /// Declared widths are VARCHAR2(15) for p_contactip_cod, VARCHAR2(40) for p_nombre and
        /// VARCHAR2(10) for p_culture_info. They are metadata only within this method.
        /// </summary>
        public static void BORRA_CONTACTO(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [NUMBER] Int32? p_ggclipr_cod
            , [VARCHAR2(15)] String p_contactip_cod
            , [VARCHAR2(40)] String p_nombre
            , [VARCHAR2(10)] String p_culture_info)
        {
            String vp_mensaje_error;
            BORRA_CONTACTO(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_culture_info
                 , out vp_mensaje_error);
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.BORRA_CONTACTO");
            }
        }

        /// <summary>
        /// Four nullable integers, p_n_ofe, p_capitulo, p_n_revision and p_n_lin, go to the
        /// procedure together with the string codes.
        /// </summary>
        public static void BORRA_GGOFELIN(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , String p_ggofetip_cod
            , Int32? p_n_ofe
            , Int32? p_capitulo
            , Int32? p_n_revision
            , Int32? p_n_lin
            , String p_culture_info
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            var vDbConnection = p_transaccion.Connection!;
            __BORRA_GGOFELIN_VVVVNNNNVoV vDel;
            try { vDel = Funcion.Crear<__BORRA_GGOFELIN_VVVVNNNNVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.BORRA_GGOFELIN", vEx);
            }
            // The four Int32? arguments sit next to each other, and the compiler cannot catch an
            // accidental reordering among them, so keep this order aligned with the delegate type.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_capitulo, p_n_revision, p_n_lin, p_culture_info, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.BORRA_GGOFELIN", vEx);
            }

        }

        /// <summary>
        /// Forwards every argument in the same order to the error-out overload, then applies the
        /// usual non-empty error check.
        /// </summary>
        public static void BORRA_GGOFELIN(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [VARCHAR2(8)] String p_ggofetip_cod
            , [NUMBER] Int32? p_n_ofe
            , [NUMBER] Int32? p_capitulo
            , [NUMBER] Int32? p_n_revision
            , [NUMBER] Int32? p_n_lin
            , [VARCHAR2(10)] String p_culture_info)
        {
            String vp_mensaje_error;
            BORRA_GGOFELIN(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_capitulo, p_n_revision, p_n_lin, p_culture_info
                 , out vp_mensaje_error);
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.BORRA_GGOFELIN");
            }
        }

        /// <summary>
        /// Takes p_n_ofe and p_n_revision but no chapter or line number, unlike BORRA_GGOFELIN.
        /// </summary>
        public static void BORRA_REVISION(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , String p_ggofetip_cod
            , Int32? p_n_ofe
            , Int32? p_n_revision
            , String p_culture_info
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            var vDbConnection = p_transaccion.Connection!;
            __BORRA_REVISION_VVVVNNVoV vDel;
            try { vDel = Funcion.Crear<__BORRA_REVISION_VVVVNNVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.BORRA_REVISION", vEx);
            }
            // p_mensaje_error is definitely assigned once the delegate returns, because it is
            // passed as an out argument.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision, p_culture_info, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.BORRA_REVISION", vEx);
            }

        }

        public static void BORRA_REVISION(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [VARCHAR2(8)] String p_ggofetip_cod
            , [NUMBER] Int32? p_n_ofe
            , [NUMBER] Int32? p_n_revision
            , [VARCHAR2(10)] String p_culture_info)
        {
            // Declared without an initial value; C# accepts it because the inner call assigns it
            // through out.
            String vp_mensaje_error;
            BORRA_REVISION(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision, p_culture_info
                 , out vp_mensaje_error);
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.BORRA_REVISION");
            }
        }

        /// <summary>
        /// p_tipo is a plain String with no length in the throwing overload's VARCHAR2 attribute;
        /// it reaches the procedure unchanged.
        /// </summary>
        public static void BORRA_RSOCDIRCLI(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , Int32? p_ggclipr_cod
            , String p_tipo
            , String p_culture_info
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            var vDbConnection = p_transaccion.Connection!;
            __BORRA_RSOCDIRCLI_VVVNVVoV vDel;
            try { vDel = Funcion.Crear<__BORRA_RSOCDIRCLI_VVVNVVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.BORRA_RSOCDIRCLI", vEx);
            }
            // Same build-then-invoke pattern. Any exception from the invocation, including one
            // from the provider, surfaces only as a DalrazoException.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_tipo, p_culture_info, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.BORRA_RSOCDIRCLI", vEx);
            }

        }

        /// <summary>
        /// Failure text from the procedure becomes a DalrazoException with no inner exception.
        /// </summary>
        public static void BORRA_RSOCDIRCLI(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [NUMBER] Int32? p_ggclipr_cod
            , [VARCHAR2] String p_tipo
            , [VARCHAR2(10)] String p_culture_info)
        {
            String vp_mensaje_error;
            BORRA_RSOCDIRCLI(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_tipo, p_culture_info
                 , out vp_mensaje_error);
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.BORRA_RSOCDIRCLI");
            }
        }

        /// <summary>
        /// Besides the error text, returns the new chapter number in p_capitulo and a description
        /// in p_descrip_new, both produced by the procedure.
        /// </summary>
        public static void CREA_CAPITULO(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , String p_ggofetip_cod
            , Int32? p_n_ofe
            , String p_descrip
            , String p_culture_info
            , out Int32? p_capitulo
            , out String p_descrip_new
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            var vDbConnection = p_transaccion.Connection!;
            __CREA_CAPITULO_VVVVNVVoNoVoV vDel;
            try { vDel = Funcion.Crear<__CREA_CAPITULO_VVVVNVVoNoVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CAPITULO", vEx);
            }
            // All three out values are filled by the delegate. If it throws, this method leaves
            // through the catch and none of them can be read by the caller.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_descrip, p_culture_info, out p_capitulo, out p_descrip_new, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CAPITULO", vEx);
            }

        }

        /// <summary>
        /// p_capitulo and p_descrip_new are passed straight through as out arguments. They are
        /// written before the error check, so non-empty error text throws after they were set.
        /// </summary>
        public static void CREA_CAPITULO(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [VARCHAR2(8)] String p_ggofetip_cod
            , [NUMBER] Int32? p_n_ofe
            , [VARCHAR2(40)] String p_descrip
            , [VARCHAR2(10)] String p_culture_info
            , [NUMBER] out Int32? p_capitulo
            , [VARCHAR2(40)] out String p_descrip_new)
        {
            String vp_mensaje_error;
            CREA_CAPITULO(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_descrip, p_culture_info
                 , out p_capitulo, out p_descrip_new
                 , out vp_mensaje_error);
            // The chapter and description outputs are only meaningful to a caller that gets past
            // this check without an exception.
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.CREA_CAPITULO");
            }
        }

        /// <summary>
        /// Links a classification to a client record identified by p_ggclipr_cod. p_ggclatip_cod
        /// and p_ggclasif_cod are passed in that order.
        /// </summary>
        public static void CREA_CLASIF_CLI(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , Int32? p_ggclipr_cod
            , String p_ggclatip_cod
            , String p_ggclasif_cod
            , String p_culture_info
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            var vDbConnection = p_transaccion.Connection!;
            __CREA_CLASIF_CLI_VVVNVVVoV vDel;
            try { vDel = Funcion.Crear<__CREA_CLASIF_CLI_VVVNVVVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLASIF_CLI", vEx);
            }
            // p_ggclatip_cod, p_ggclasif_cod and p_culture_info are adjacent String arguments, so
            // their order here must match the delegate's.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_ggclatip_cod, p_ggclasif_cod, p_culture_info, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLASIF_CLI", vEx);
            }

        }

        /// <summary>
        /// Here p_ggclasif_cod is declared VARCHAR2(10), while the offer variant CREA_CLASIF_OFE
        /// declares it VARCHAR2(40).
        /// </summary>
        public static void CREA_CLASIF_CLI(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [NUMBER] Int32? p_ggclipr_cod
            , [VARCHAR2(10)] String p_ggclatip_cod
            , [VARCHAR2(10)] String p_ggclasif_cod
            , [VARCHAR2(10)] String p_culture_info)
        {
            String vp_mensaje_error;
            CREA_CLASIF_CLI(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_ggclatip_cod, p_ggclasif_cod, p_culture_info
                 , out vp_mensaje_error);
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.CREA_CLASIF_CLI");
            }
        }

        /// <summary>
        /// Identifies the contact by client code, contact type and name, and passes the
        /// classification as p_ggclatip_cod plus a free value p_valor rather than a classification
        /// code.
        /// </summary>
        public static void CREA_CLASIF_CONTAC(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , Int32? p_ggclipr_cod
            , String p_contactip_cod
            , String p_nombre
            , String p_ggclatip_cod
            , String p_valor
            , String p_culture_info
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            var vDbConnection = p_transaccion.Connection!;
            __CREA_CLASIF_CONTAC_VVVNVVVVVoV vDel;
            try { vDel = Funcion.Crear<__CREA_CLASIF_CONTAC_VVVNVVVVVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLASIF_CONTAC", vEx);
            }
            // Nine inputs plus the transaction and the out error text. The String arguments
            // p_contactip_cod through p_culture_info are order-sensitive.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_ggclatip_cod, p_valor, p_culture_info, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLASIF_CONTAC", vEx);
            }

        }

        /// <summary>
        /// Declared widths match BORRA_CONTACTO for the contact key (VARCHAR2(15) code and
        /// VARCHAR2(40) name), with VARCHAR2(40) for p_valor.
        /// </summary>
        public static void CREA_CLASIF_CONTAC(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [NUMBER] Int32? p_ggclipr_cod
            , [VARCHAR2(15)] String p_contactip_cod
            , [VARCHAR2(40)] String p_nombre
            , [VARCHAR2(10)] String p_ggclatip_cod
            , [VARCHAR2(40)] String p_valor
            , [VARCHAR2(10)] String p_culture_info)
        {
            String vp_mensaje_error;
            CREA_CLASIF_CONTAC(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_ggclatip_cod, p_valor, p_culture_info
                 , out vp_mensaje_error);
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.CREA_CLASIF_CONTAC");
            }
        }

        /// <summary>
        /// Works like CREA_CLASIF_CLI, but the target is an offer identified by p_ggofetip_cod and
        /// p_n_ofe instead of a client code.
        /// </summary>
        public static void CREA_CLASIF_OFE(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , String p_ggofetip_cod
            , Int32? p_n_ofe
            , String p_ggclatip_cod
            , String p_ggclasif_cod
            , String p_culture_info
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            var vDbConnection = p_transaccion.Connection!;
            __CREA_CLASIF_OFE_VVVVNVVVoV vDel;
            try { vDel = Funcion.Crear<__CREA_CLASIF_OFE_VVVVNVVVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLASIF_OFE", vEx);
            }
            // p_n_ofe is the only Int32? argument, so it is the only one a null integer can be
            // passed to.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggclatip_cod, p_ggclasif_cod, p_culture_info, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLASIF_OFE", vEx);
            }

        }

        /// <summary>
        /// p_ggclasif_cod is declared VARCHAR2(40) here, four times the VARCHAR2(10) declared for
        /// the client variant.
        /// </summary>
        public static void CREA_CLASIF_OFE(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [VARCHAR2(8)] String p_ggofetip_cod
            , [NUMBER] Int32? p_n_ofe
            , [VARCHAR2(10)] String p_ggclatip_cod
            , [VARCHAR2(40)] String p_ggclasif_cod
            , [VARCHAR2(10)] String p_culture_info)
        {
            String vp_mensaje_error;
            CREA_CLASIF_OFE(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggclatip_cod, p_ggclasif_cod, p_culture_info
                 , out vp_mensaje_error);
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.CREA_CLASIF_OFE");
            }
        }

        /// <summary>
        /// Adds the line number p_n_lin to the offer key and takes its classification as
        /// p_gaclatip_cod and p_gaclasif_cod, with those parameter names as they stand.
        /// </summary>
        public static void CREA_CLASIF_OFELIN(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , String p_ggofetip_cod
            , Int32? p_n_ofe
            , Int32? p_n_lin
            , String p_gaclatip_cod
            , String p_gaclasif_cod
            , String p_culture_info
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            var vDbConnection = p_transaccion.Connection!;
            __CREA_CLASIF_OFELIN_VVVVNNVVVoV vDel;
            try { vDel = Funcion.Crear<__CREA_CLASIF_OFELIN_VVVVNNVVVoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLASIF_OFELIN", vEx);
            }
            // p_n_ofe and p_n_lin are adjacent Int32? arguments. Swapping them compiles and sends
            // the line number as the offer number.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin, p_gaclatip_cod, p_gaclasif_cod, p_culture_info, out p_mensaje_error); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLASIF_OFELIN", vEx);
            }

        }

        /// <summary>
        /// Forwards to the error-out overload; the declared widths match CREA_CLASIF_OFE for the
        /// classification pair.
        /// </summary>
        public static void CREA_CLASIF_OFELIN(this IDbTransaction p_transaccion
            , [VARCHAR2(4)] String p_empgrupo_cod
            , [VARCHAR2(4)] String p_emp_cod
            , [VARCHAR2(1)] String p_tip_vc
            , [VARCHAR2(8)] String p_ggofetip_cod
            , [NUMBER] Int32? p_n_ofe
            , [NUMBER] Int32? p_n_lin
            , [VARCHAR2(10)] String p_gaclatip_cod
            , [VARCHAR2(40)] String p_gaclasif_cod
            , [VARCHAR2(10)] String p_culture_info)
        {
            String vp_mensaje_error;
            CREA_CLASIF_OFELIN(p_transaccion
                 , p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin, p_gaclatip_cod, p_gaclasif_cod, p_culture_info
                 , out vp_mensaje_error);
            if (!String.IsNullOrEmpty(vp_mensaje_error))
            {
                throw new DalrazoException(vp_mensaje_error, "CS_SF_PKG.CREA_CLASIF_OFELIN");
            }
        }

        /// <summary>
        /// This procedure is declared here only in its form that returns p_mensaje_error, so
        /// callers must check that text themselves; nothing here throws on it. Under #nullable
        /// enable, only p_sf_ggclipr and p_web are annotated as nullable strings. Passing null to
        /// the other strings only raises compiler warnings.
        /// </summary>
        public static void CREA_CLIENTE(this IDbTransaction p_transaccion
            , String p_empgrupo_cod
            , String p_emp_cod
            , String p_tip_vc
            , String? p_sf_ggclipr
            , String p_nombre
            , String p_rsocial_cod
            , String p_rsocial_nom
            , String? p_web
            , String p_monedas_cod
            , String p_idiomas_cod
            , String p_ggestado_cod
            , Int32? p_central_cod
            , DateTime? p_f_alta
            , DateTime? p_f_baja
            , String p_ggmenvio_cod
            , String p_ggvehiculo_cod
            , String p_portes_pd
            , String p_ggalbtip_cod
            , String p_albval_sn
            , Int32? p_tipfactalb
            , String p_gatariftip_def
            , String p_ggfacagrup_cod
            , Int32? p_n_copfactu
            , Int32? p_n_copfaccli
            , Int32? p_gvfacnivel_cod
            , Int32? p_ggclipr_fac
            , String p_factutipo_cod
            , String p_gaunitip_pr
            , String p_detaliva_sn
            , String p_modo_firma_fact
            , String p_ncodprove
            , Int32? p_gvagente_cod
            , String p_rsoccondi_cod
            , String p_descrip
            , String p_fpago_cod
            , Int32? p_diapag1
            , Int32? p_diapag2
            , Int32? p_diapag3
            , Int32? p_diapag4
            , String p_fin_mes_sn
            , String p_culture_info
            , out Int32? p_ggclipr_cod
            , out String p_mensaje_error
            , Funcion.Config? _p_config = null)
        {
            // The connection is read from the transaction once and used only to build the
            // delegate; the invocation below receives the transaction itself.
            var vDbConnection = p_transaccion.Connection!;
            // Each procedure uses its own delegate type, so this one must declare the same
            // parameters, in the same order, as the argument list below.
            __CREA_CLIENTE_VVVVVVVVVVVNDDVVVVVNVVNNNNVVVVVNVVVNNNNVVoNoV vDel;
            try { vDel = Funcion.Crear<__CREA_CLIENTE_VVVVVVVVVVVNDDVVVVVNVVNNNNVVVVVNVVVNNNNVVoNoV>(vDbConnection, _p_config); }
            catch (Exception vEx)
            {
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLIENTE", vEx);
            }
            // Passes forty-one inputs, then out p_ggclipr_cod and out p_mensaje_error. The three
            // date and integer groups (p_f_alta/p_f_baja, p_n_copfactu/p_n_copfaccli, p_diapag1 to
            // p_diapag4) share types, so a misordering among them compiles silently.
            try { vDel(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_sf_ggclipr, p_nombre, p_rsocial_cod, p_rsocial_nom, p_web, p_monedas_cod, p_idiomas_cod, p_ggestado_cod, p_central_cod, p_f_alta, p_f_baja, p_ggmenvio_cod, p_ggvehiculo_cod, p_portes_pd, p_ggalbtip_cod, p_albval_sn, p_tipfactalb, p_gatariftip_def, p_ggfacagrup_cod, p_n_copfactu, p_n_copfaccli, p_gvfacnivel_cod, p_ggclipr_fac, p_factutipo_cod, p_gaunitip_pr, p_detaliva_sn, p_modo_firma_fact, p_ncodprove, p_gvagente_cod, p_rsoccondi_cod, p_descrip, p_fpago_cod, p_diapag1, p_diapag2, p_diapag3, p_diapag4, p_fin_mes_sn, p_culture_info, out p_ggclipr_cod, out p_mensaje_error); }
            catch (Exception vEx)
            {
                // If the invocation throws, p_ggclipr_cod cannot be read by the caller and the
                // client code is lost with the exception.
                throw new DalrazoException(vEx.Message, "CS_SF_PKG.CREA_CLIENTE", vEx);
            }

        }

        #endregion Procedimientos Archivo
    }

}
