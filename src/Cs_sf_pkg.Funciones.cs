/*
 * Wraps calls to the database package labelled CS_SF_PKG behind static methods, one per procedure
 * or function. Each method that does the work takes the connection from the given transaction,
 * asks Funcion.Crear for a typed call object for that connection and optional config, then invokes
 * it with the transaction and the caller's arguments in their declared order. Failures while
 * creating or invoking the call object are rethrown as DalrazoException, carrying the original
 * message, a label of the form CS_SF_PKG.NAME and the original exception as inner. Procedure
 * overloads without an error-message out parameter delegate to one that has it and throw when the
 * returned text is non-empty; the DAME_ functions hand back the sequence that Invoke returns.
 */
using Dalrazo.Bd.Llamadas;

using System; // Exception
using System.Collections.Generic; // IEnumerable 
using System.Data; // Para IDbTransaction, IDbConnection, etc.

namespace Dalrazo.Bd
{
  /// <summary>
  /// Clase para acceder a los procedimientos y funciones de la base de datos
  /// del paquete llamado CS_SF_PKG
  /// </summary>
  public static partial class Cs_sf_pkg
  {
    // PROCEDIMIENTOS 
    //   CREA_RSOCDIR
    //   CREA_RSOCDIRCLI
    //   MODIFICA_CLASIF_CLI
    // FUNCIONES
    //   DAME_CAPITULOS
    //   DAME_CLIENTE_PROVEEDOR
    //   DAME_CONTACTO
    //   DAME_DIRECCIONES
    //   DAME_DTOCAB
    //   DAME_GAXCLASI
    //   DAME_GGCLICLASI
    //   DAME_GGCLIPROBS
    //   DAME_GGOFECAB
    //   DAME_GGOFELIN
    //   DAME_GGXCLASI
    //   DAME_GXOBSCAB
    //   DAME_GXOBSLIN
    //   DAME_LISTA_DIRECCIONES
    //   DAME_RSOCCONDI
    //   DAME_RSOCIAL

    // ***************************************************************************** 
    // PROCEDIMIENTOS
    //******************************************************************************
    #region PROCEDIMIENTO/S 
    public static void CREA_RSOCDIR(IDbTransaction  p_transaccion
                                  ,[VARCHAR2(20)] string  p_rsocial_cod
                                  ,[VARCHAR2(40)] string  p_rsocdir_nom
                                  ,[VARCHAR2(80)] string  p_dir
                                  ,[VARCHAR2(10)] string  p_cod_postal
                                  ,[VARCHAR2(8)] string  p_poblac_cod
                                  ,[VARCHAR2(40)] string  p_poblac_nom
                                  ,[VARCHAR2(4)] string  p_provi_cod
                                  ,[VARCHAR2(2)] string  p_iso_cod
                                  ,[VARCHAR2(25)] string  p_telefono
                                  ,[VARCHAR2(25)] string  p_telefax
                                  ,[VARCHAR2(100)] string  p_email
                                  ,[VARCHAR2(4)] string  p_ggmenvio_cod
                                  ,[VARCHAR2(10)] string  p_culture_info
                                  ,[VARCHAR2(6)] out string p_rsocdir_cod

                                  )
    {
      // Receives the error text reported for this call. It stays local, so callers of this
      // overload only see it as the message of the exception thrown below.
      string l_p_mensaje_error;
      // The trailing out argument is what makes this call resolve to the overload that reports the
      // error text instead of throwing. Without that argument the call would match this same
      // method and recurse. Arguments are forwarded in the same order they were received.
      CREA_RSOCDIR( p_transaccion
                  ,p_rsocial_cod
                  ,p_rsocdir_nom
                  ,p_dir
                  ,p_cod_postal
                  ,p_poblac_cod
                  ,p_poblac_nom
                  ,p_provi_cod
                  ,p_iso_cod
                  ,p_telefono
                  ,p_telefax
                  ,p_email
                  ,p_ggmenvio_cod
                  ,p_culture_info
                  ,out p_rsocdir_cod
                  ,out l_p_mensaje_error
                  );
      // IsNullOrEmpty treats both null and "" as success, so the method returns normally and
      // p_rsocdir_cod holds whatever the inner call wrote. Any other text, even a single space,
      // becomes the exception message. Because out parameters are written through by reference,
      // the caller's p_rsocdir_cod variable has already been assigned when this throws. This
      // exception has no inner exception, which distinguishes a reported business error from a
      // wrapped failure.
      if (!string.IsNullOrEmpty(l_p_mensaje_error)) throw new DalrazoException(l_p_mensaje_error, "CS_SF_PKG.CREA_RSOCDIR");
    } // CREA_RSOCDIR 

    /// <summary>
    /// This overload does not throw when the package reports a business error. The text is returned
    /// in p_mensaje_error and the caller must check it. Only failures to build or run the call
    /// become a DalrazoException.
    /// </summary>
    public static void CREA_RSOCDIRCLI(IDbTransaction  p_transaccion
                                    ,string p_empgrupo_cod
                                    ,string p_emp_cod
                                    ,string p_tip_vc
                                    ,int? p_ggclipr_cod
                                    ,string  p_tipo
                                    ,string  p_rsocdir_nom
                                    ,string  p_dir
                                    ,string  p_cod_postal
                                    ,string  p_poblac_cod
                                    ,string  p_poblac_nom
                                    ,string  p_provi_cod
                                    ,string  p_iso_cod
                                    ,string  p_telefono
                                    ,string  p_telefax
                                    ,string  p_email
                                    ,string  p_ggmenvio_cod
                                    ,string  p_culture_info
                                    ,out string p_rsocdir_cod
                                    ,out string p_mensaje_error
                                    ,Funcion.Config _p_config = null
                                    )
    {
      // A null transaction throws NullReferenceException here, before either try block, so it is
      // not wrapped in a DalrazoException.
      IDbConnection l_conn = p_transaccion.Connection;
      // Declared outside the first try so the second try can use it. Because the catch always
      // throws, the compiler sees it as definitely assigned once the first block completes.
      __CREA_RSOCDIRCLI_VVVNVVVVVVVVVVVVVoVoV l_CREA_RSOCDIRCLI;
      try
      {
        // A new call object is requested on every call of this method, from the transaction's
        // connection plus _p_config forwarded unchanged, null when the caller omits it. Whether
        // Funcion reuses anything between calls is decided there, not here.
        l_CREA_RSOCDIRCLI = Funcion.Crear<__CREA_RSOCDIRCLI_VVVNVVVVVVVVVVVVVoVoV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        // Only ex.Message is copied into the new exception; the full original, including its type
        // and stack, stays reachable through the inner exception. The label is identical to the
        // one used in the second catch, so only the inner exception tells a creation failure from
        // an execution failure.
        throw new DalrazoException(ex.Message, "CS_SF_PKG.CREA_RSOCDIRCLI", ex);      
      }
      try
      {
        // The transaction, not the bare connection, is passed to Invoke, so the call runs inside
        // the caller's transaction, while the connection was only used to build the call object.
        // Both out parameters are assigned by Invoke. A reported business error does not raise
        // anything here and simply comes back in p_mensaje_error.
        l_CREA_RSOCDIRCLI.Invoke(p_transaccion
                                    ,p_empgrupo_cod
                                    ,p_emp_cod
                                    ,p_tip_vc
                                    ,p_ggclipr_cod
                                    ,p_tipo
                                    ,p_rsocdir_nom
                                    ,p_dir
                                    ,p_cod_postal
                                    ,p_poblac_cod
                                    ,p_poblac_nom
                                    ,p_provi_cod
                                    ,p_iso_cod
                                    ,p_telefono
                                    ,p_telefax
                                    ,p_email
                                    ,p_ggmenvio_cod
                                    ,p_culture_info
                                    ,out p_rsocdir_cod
                                    ,out p_mensaje_error
                         );
      }
      catch (Exception ex)
      {
        // A failure while running the call surfaces as a DalrazoException, which is a different
        // path from a message returned in p_mensaje_error.
        throw new DalrazoException(ex.Message, "CS_SF_PKG.CREA_RSOCDIRCLI", ex);      
      }
      
    } // CREA_RSOCDIRCLI

    // Esta variante del procedimiento genera una excepcion si 
    // el parametro mensaje_error llega con un valor.
    public static void CREA_RSOCDIRCLI(IDbTransaction  p_transaccion
                                    ,[VARCHAR2(4)] string p_empgrupo_cod
                                    ,[VARCHAR2(4)] string p_emp_cod
                                    ,[VARCHAR2(1)] string p_tip_vc
                                    ,[NUMBERAttribute] int? p_ggclipr_cod
                                    ,[VARCHAR2] string  p_tipo
                                    ,[VARCHAR2(40)] string  p_rsocdir_nom
                                    ,[VARCHAR2(80)] string  p_dir
                                    ,[VARCHAR2(10)] string  p_cod_postal
                                    ,[VARCHAR2(8)] string  p_poblac_cod
                                    ,[VARCHAR2(40)] string  p_poblac_nom
                                    ,[VARCHAR2(4)] string  p_provi_cod
                                    ,[VARCHAR2(2)] string  p_iso_cod
                                    ,[VARCHAR2(25)] string  p_telefono
                                    ,[VARCHAR2(25)] string  p_telefax
                                    ,[VARCHAR2(100)] string  p_email
                                    ,[VARCHAR2(4)] string  p_ggmenvio_cod
                                    ,[VARCHAR2(10)] string  p_culture_info
                                    ,[VARCHAR2(6)] out string p_rsocdir_cod
                                    
                         )
    {
      // Holds the error text from the non-throwing overload; it is never returned to the caller,
      // only used for the check below.
      string l_p_mensaje_error;
      // Resolves to the overload above because of the extra out argument. This overload has no
      // config parameter, so the inner call runs with _p_config at its default of null. The
      // attribute annotations on these parameters do not take part in overload resolution, so only
      // the parameter list matters.
      CREA_RSOCDIRCLI( p_transaccion
                      ,p_empgrupo_cod
                      ,p_emp_cod
                      ,p_tip_vc
                      ,p_ggclipr_cod
                      ,p_tipo
                      ,p_rsocdir_nom
                      ,p_dir
                      ,p_cod_postal
                      ,p_poblac_cod
                      ,p_poblac_nom
                      ,p_provi_cod
                      ,p_iso_cod
                      ,p_telefono
                      ,p_telefax
                      ,p_email
                      ,p_ggmenvio_cod
                      ,p_culture_info
                      ,out p_rsocdir_cod
                      ,out l_p_mensaje_error
                       );
      // Same rule as the other throwing wrappers: null or "" means success; anything else, such as
      // " ", is thrown as the message with label CS_SF_PKG.CREA_RSOCDIRCLI and no inner exception.
      // p_rsocdir_cod has already been written by the time this throws.
      if (!string.IsNullOrEmpty(l_p_mensaje_error)) throw new DalrazoException(l_p_mensaje_error, "CS_SF_PKG.CREA_RSOCDIRCLI");
    } // CREA_RSOCDIRCLI 


    /// <summary>
    /// Reports a business error only through p_mensaje_error and returns normally in that case. A
    /// DalrazoException comes only from failures to create or invoke the call object. Takes no out
    /// code, unlike CREA_RSOCDIRCLI, so the error text is the only output.
    /// </summary>
    public static void MODIFICA_CLASIF_CLI(IDbTransaction  p_transaccion
                                    ,string p_empgrupo_cod
                                    ,string p_emp_cod
                                    ,string p_tip_vc
                                    ,int? p_ggclipr_cod
                                    ,string p_ggclatip_cod
                                    ,string p_valor
                                    ,string p_valor_ant
                                    ,string p_valor_mod
                                    ,string p_culture_info
                                    ,out string p_mensaje_error
                                    ,Funcion.Config _p_config = null
                                    )
    {
      // Read before any try block, so a null transaction surfaces as NullReferenceException rather
      // than DalrazoException.
      IDbConnection l_conn = p_transaccion.Connection;
      // Kept outside the try for the same definite-assignment reason as in CREA_RSOCDIRCLI: the
      // catch always throws, so the variable is assigned when the second block runs.
      __MODIFICA_CLASIF_CLI_VVVNVVVVVoV l_MODIFICA_CLASIF_CLI;
      try
      {
        // _p_config is forwarded as given; the throwing overload below never supplies one, so
        // calls made through it always pass null here.
        l_MODIFICA_CLASIF_CLI = Funcion.Crear<__MODIFICA_CLASIF_CLI_VVVNVVVVVoV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        // Wraps a creation failure with the package-qualified label and keeps the original as
        // inner exception.
        throw new DalrazoException(ex.Message, "CS_SF_PKG.MODIFICA_CLASIF_CLI", ex);      
      }
      try
      {
        // Arguments go to Invoke in exactly the declared order; p_valor, p_valor_ant and
        // p_valor_mod are all strings, so swapping two of them would compile and silently pass the
        // wrong value. p_mensaje_error is assigned by Invoke whether or not an error is reported.
        l_MODIFICA_CLASIF_CLI.Invoke(p_transaccion
                                           ,p_empgrupo_cod
                                           ,p_emp_cod
                                           ,p_tip_vc
                                           ,p_ggclipr_cod
                                           ,p_ggclatip_cod
                                           ,p_valor
                                           ,p_valor_ant
                                           ,p_valor_mod
                                           ,p_culture_info
                                           ,out p_mensaje_error
                         );
      }
      catch (Exception ex)
      {
        // Execution failures share the label used for creation failures; inspect the inner
        // exception to tell them apart.
        throw new DalrazoException(ex.Message, "CS_SF_PKG.MODIFICA_CLASIF_CLI", ex);      
      }
      
    } // MODIFICA_CLASIF_CLI

    // Esta variante del procedimiento genera una excepcion si 
    // el parametro mensaje_error llega con un valor.
    public static void MODIFICA_CLASIF_CLI(IDbTransaction  p_transaccion
                                    ,[VARCHAR2(4)] string p_empgrupo_cod
                                    ,[VARCHAR2(4)] string p_emp_cod
                                    ,[VARCHAR2(1)] string p_tip_vc
                                    ,[NUMBERAttribute] int? p_ggclipr_cod
                                    ,[VARCHAR2(10)] string p_ggclatip_cod
                                    ,[VARCHAR2(40)] string p_valor
                                    ,[VARCHAR2(40)] string p_valor_ant
                                    ,[VARCHAR2] string p_valor_mod
                                    ,[VARCHAR2(10)] string p_culture_info
                         )
    {
      // Local holder for the error text; callers of this overload cannot read it directly.
      string l_p_mensaje_error;
      // The out argument selects the non-throwing overload above; dropping it would make this call
      // resolve to this same method. No config is passed, so the default null applies.
      MODIFICA_CLASIF_CLI( p_transaccion
                            ,p_empgrupo_cod
                            ,p_emp_cod
                            ,p_tip_vc
                            ,p_ggclipr_cod
                            ,p_ggclatip_cod
                            ,p_valor
                            ,p_valor_ant
                            ,p_valor_mod
                            ,p_culture_info
                            ,out l_p_mensaje_error
                       );
      // An empty or null message means success. Any other text is thrown as the message with label
      // CS_SF_PKG.MODIFICA_CLASIF_CLI and no inner exception, so it can be told apart from wrapped
      // execution failures.
      if (!string.IsNullOrEmpty(l_p_mensaje_error)) throw new DalrazoException(l_p_mensaje_error, "CS_SF_PKG.MODIFICA_CLASIF_CLI");
    } // MODIFICA_CLASIF_CLI 


    #endregion PROCEDIMIENTO/S

    #region FUNCION/ES 
    /// <summary>
    /// Returns the sequence produced by the call object's Invoke, typed as IDAME_CAPITULOS items.
    /// The same parameter list is used by DAME_DTOCAB and DAME_GGOFECAB; only the call type and
    /// label differ, so copies must keep those two in step with the method name.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_CAPITULOS>
              DAME_CAPITULOS(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,string p_ggofetip_cod
                             ,int? p_n_ofe
                             ,int? p_n_revision
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      // A null transaction throws NullReferenceException here, outside the wrapping.
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_CAPITULOS_VVVVNNV l_DAME_CAPITULOS;
      try
      {
        // Creates the call object from the connection and optional config; any exception from this
        // step is wrapped just below.
        l_DAME_CAPITULOS = Funcion.Crear<__DAME_CAPITULOS_VVVVNNV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        // Creation failure: original message and inner exception kept, label
        // CS_SF_PKG.DAME_CAPITULOS.
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_CAPITULOS", ex);      
      }
      try
      {
        // Only exceptions raised while Invoke runs are wrapped. Any raised later while the caller
        // enumerates the returned sequence fall outside this try and reach the caller unwrapped.
        // The sequence is returned as is, with no copy or materialisation in this method.
        return l_DAME_CAPITULOS.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_ggofetip_cod
                           ,p_n_ofe
                           ,p_n_revision
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        // Covers only exceptions thrown synchronously by Invoke, as noted above; the label matches
        // the creation catch.
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_CAPITULOS", ex);      
      }
      
    } // DAME_CAPITULOS
          
    /// <summary>
    /// Returns IDAME_CLIENTE_PROVEEDOR items from Invoke. p_cod is the only nullable int; a null
    /// value is passed to Invoke unchanged, and what it selects is decided by the call object.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_CLIENTE_PROVEEDOR>
              DAME_CLIENTE_PROVEEDOR(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,int? p_cod
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_CLIENTE_PROVEEDOR_VVVNV l_DAME_CLIENTE_PROVEEDOR;
      try
      {
        l_DAME_CLIENTE_PROVEEDOR = Funcion.Crear<__DAME_CLIENTE_PROVEEDOR_VVVNV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_CLIENTE_PROVEEDOR", ex);      
      }
      try
      {
        // Arguments in declared order, p_opciones last, as in every DAME_ method in this class.
        // Exceptions raised while the caller later enumerates the result are not wrapped.
        return l_DAME_CLIENTE_PROVEEDOR.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_cod
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_CLIENTE_PROVEEDOR", ex);      
      }
      
    } // DAME_CLIENTE_PROVEEDOR
          
    /// <summary>
    /// Unlike most functions here, takes no company code: the filters are group code, tip_vc,
    /// p_ggclipr_cod, a social-reason code, a contact-type code and a name. DAME_LISTA_DIRECCIONES
    /// is the other function without a company code.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_CONTACTO>
              DAME_CONTACTO(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_tip_vc
                             ,int? p_ggclipr_cod
                             ,string p_rsocial_cod
                             ,string p_contactip_cod
                             ,string p_nombre
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_CONTACTO_VVNVVVV l_DAME_CONTACTO;
      try
      {
        l_DAME_CONTACTO = Funcion.Crear<__DAME_CONTACTO_VVNVVVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_CONTACTO", ex);      
      }
      try
      {
        // Seven filter arguments plus the transaction, in declared order; the result is returned
        // without copying, so the try covers only the Invoke call itself.
        return l_DAME_CONTACTO.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_tip_vc
                           ,p_ggclipr_cod
                           ,p_rsocial_cod
                           ,p_contactip_cod
                           ,p_nombre
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_CONTACTO", ex);      
      }
      
    } // DAME_CONTACTO
          
    /// <summary>
    /// One of the smallest signatures here: three strings and no nullable numbers. DAME_RSOCCONDI
    /// has the same shape, so the two differ only by call type and label.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_DIRECCIONES>
              DAME_DIRECCIONES(IDbTransaction  p_transaccion
                             ,string p_rsocial_cod
                             ,string p_cod
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_DIRECCIONES_VVV l_DAME_DIRECCIONES;
      try
      {
        l_DAME_DIRECCIONES = Funcion.Crear<__DAME_DIRECCIONES_VVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_DIRECCIONES", ex);      
      }
      try
      {
        // Arguments go through in order; an exception raised during later enumeration reaches the
        // caller as it was thrown, not as DalrazoException.
        return l_DAME_DIRECCIONES.Invoke(p_transaccion
                           ,p_rsocial_cod
                           ,p_cod
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_DIRECCIONES", ex);      
      }
      
    } // DAME_DIRECCIONES
          
    /// <summary>
    /// Shares its parameter list with DAME_CAPITULOS and DAME_GGOFECAB; the generic type argument
    /// to Crear and the label are what make it a separate call.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_DTOCAB>
              DAME_DTOCAB(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,string p_ggofetip_cod
                             ,int? p_n_ofe
                             ,int? p_n_revision
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      // A null transaction fails here with NullReferenceException, not DalrazoException.
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_DTOCAB_VVVVNNV l_DAME_DTOCAB;
      try
      {
        l_DAME_DTOCAB = Funcion.Crear<__DAME_DTOCAB_VVVVNNV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_DTOCAB", ex);      
      }
      try
      {
        // Nullable ints p_n_ofe and p_n_revision are forwarded as they are; null is not replaced
        // with a default here.
        return l_DAME_DTOCAB.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_ggofetip_cod
                           ,p_n_ofe
                           ,p_n_revision
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_DTOCAB", ex);      
      }
      
    } // DAME_DTOCAB
          
    /// <summary>
    /// Document and line numbers are decimal? here, not int?, so values beyond the int range, or
    /// with a fractional part, reach Invoke unchanged. DAME_GXOBSLIN has the same parameter list.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_GAXCLASI>
              DAME_GAXCLASI(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,string p_ggxtip_cod
                             ,decimal? p_n_docum
                             ,decimal? p_n_lin
                             ,string p_tipo
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_GAXCLASI_VVVVNNVV l_DAME_GAXCLASI;
      try
      {
        l_DAME_GAXCLASI = Funcion.Crear<__DAME_GAXCLASI_VVVVNNVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GAXCLASI", ex);      
      }
      try
      {
        // p_tipo sits between the numeric arguments and p_opciones; both are strings, so a swapped
        // order would still compile.
        return l_DAME_GAXCLASI.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_ggxtip_cod
                           ,p_n_docum
                           ,p_n_lin
                           ,p_tipo
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GAXCLASI", ex);      
      }
      
    } // DAME_GAXCLASI
          
    /// <summary>
    /// Shares its parameter shape with DAME_GGCLIPROBS: group code, tip_vc, a nullable int code, a
    /// type code and p_opciones.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_GGCLICLASI>
              DAME_GGCLICLASI(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_tip_vc
                             ,int? p_ggclipr_cod
                             ,string p_ggclatip_cod
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_GGCLICLASI_VVNVV l_DAME_GGCLICLASI;
      try
      {
        l_DAME_GGCLICLASI = Funcion.Crear<__DAME_GGCLICLASI_VVNVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGCLICLASI", ex);      
      }
      try
      {
        // Returns the IDAME_GGCLICLASI sequence from Invoke; only exceptions raised during the
        // call itself are wrapped.
        return l_DAME_GGCLICLASI.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_tip_vc
                           ,p_ggclipr_cod
                           ,p_ggclatip_cod
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGCLICLASI", ex);      
      }
      
    } // DAME_GGCLICLASI
          
    /// <summary>
    /// Same shape as DAME_GGCLICLASI, but the nullable int is named p_cod and the type code is
    /// p_ggobstip_cod.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_GGCLIPROBS>
              DAME_GGCLIPROBS(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_tip_vc
                             ,int? p_cod
                             ,string p_ggobstip_cod
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_GGCLIPROBS_VVNVV l_DAME_GGCLIPROBS;
      try
      {
        l_DAME_GGCLIPROBS = Funcion.Crear<__DAME_GGCLIPROBS_VVNVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGCLIPROBS", ex);      
      }
      try
      {
        // Forwarded in declared order; a failure here and a failure in Crear carry the same
        // CS_SF_PKG.DAME_GGCLIPROBS label.
        return l_DAME_GGCLIPROBS.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_tip_vc
                           ,p_cod
                           ,p_ggobstip_cod
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGCLIPROBS", ex);      
      }
      
    } // DAME_GGCLIPROBS
          
    /// <summary>
    /// Third method with the DAME_CAPITULOS parameter list; the call type and label are the only
    /// differences.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_GGOFECAB>
              DAME_GGOFECAB(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,string p_ggofetip_cod
                             ,int? p_n_ofe
                             ,int? p_n_revision
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_GGOFECAB_VVVVNNV l_DAME_GGOFECAB;
      try
      {
        l_DAME_GGOFECAB = Funcion.Crear<__DAME_GGOFECAB_VVVVNNV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGOFECAB", ex);      
      }
      try
      {
        // The seven filter arguments go to Invoke unchanged and the sequence is returned as
        // produced.
        return l_DAME_GGOFECAB.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_ggofetip_cod
                           ,p_n_ofe
                           ,p_n_revision
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGOFECAB", ex);      
      }
      
    } // DAME_GGOFECAB
          
    /// <summary>
    /// The widest function signature in this class: four strings, four nullable ints and
    /// p_opciones. p_capitulo and p_n_lin narrow DAME_GGOFECAB's filters.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_GGOFELIN>
              DAME_GGOFELIN(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,string p_ggofetip_cod
                             ,int? p_n_ofe
                             ,int? p_n_revision
                             ,int? p_capitulo
                             ,int? p_n_lin
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_GGOFELIN_VVVVNNNNV l_DAME_GGOFELIN;
      try
      {
        l_DAME_GGOFELIN = Funcion.Crear<__DAME_GGOFELIN_VVVVNNNNV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGOFELIN", ex);      
      }
      try
      {
        // p_capitulo comes before p_n_lin in both the signature and this call; both are int?, so
        // reversing them would compile and pass swapped values.
        return l_DAME_GGOFELIN.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_ggofetip_cod
                           ,p_n_ofe
                           ,p_n_revision
                           ,p_capitulo
                           ,p_n_lin
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGOFELIN", ex);      
      }
      
    } // DAME_GGOFELIN
          
    /// <summary>
    /// Takes a single decimal? document number, unlike DAME_GAXCLASI, which also takes a line
    /// number. DAME_GXOBSCAB has the identical parameter list.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_GGXCLASI>
              DAME_GGXCLASI(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,string p_ggxtip_cod
                             ,decimal? p_n_docum
                             ,string p_tipo
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_GGXCLASI_VVVVNVV l_DAME_GGXCLASI;
      try
      {
        l_DAME_GGXCLASI = Funcion.Crear<__DAME_GGXCLASI_VVVVNVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGXCLASI", ex);      
      }
      try
      {
        // Arguments in declared order, p_tipo then p_opciones; the returned sequence is not
        // copied.
        return l_DAME_GGXCLASI.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_ggxtip_cod
                           ,p_n_docum
                           ,p_tipo
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GGXCLASI", ex);      
      }
      
    } // DAME_GGXCLASI
          
    /// <summary>
    /// Identical parameters to DAME_GGXCLASI; only the call type and the CS_SF_PKG.DAME_GXOBSCAB
    /// label differ.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_GXOBSCAB>
              DAME_GXOBSCAB(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,string p_ggxtip_cod
                             ,decimal? p_n_docum
                             ,string p_tipo
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_GXOBSCAB_VVVVNVV l_DAME_GXOBSCAB;
      try
      {
        l_DAME_GXOBSCAB = Funcion.Crear<__DAME_GXOBSCAB_VVVVNVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GXOBSCAB", ex);      
      }
      try
      {
        // The decimal? p_n_docum is forwarded as is, including null.
        return l_DAME_GXOBSCAB.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_ggxtip_cod
                           ,p_n_docum
                           ,p_tipo
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GXOBSCAB", ex);      
      }
      
    } // DAME_GXOBSCAB
          
    /// <summary>
    /// Same parameter list as DAME_GAXCLASI, with decimal? document and line numbers.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_GXOBSLIN>
              DAME_GXOBSLIN(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_emp_cod
                             ,string p_tip_vc
                             ,string p_ggxtip_cod
                             ,decimal? p_n_docum
                             ,decimal? p_n_lin
                             ,string p_tipo
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_GXOBSLIN_VVVVNNVV l_DAME_GXOBSLIN;
      try
      {
        l_DAME_GXOBSLIN = Funcion.Crear<__DAME_GXOBSLIN_VVVVNNVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GXOBSLIN", ex);      
      }
      try
      {
        // Exceptions thrown by Invoke are wrapped below; exceptions raised while enumerating the
        // result afterwards are not.
        return l_DAME_GXOBSLIN.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_emp_cod
                           ,p_tip_vc
                           ,p_ggxtip_cod
                           ,p_n_docum
                           ,p_n_lin
                           ,p_tipo
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_GXOBSLIN", ex);      
      }
      
    } // DAME_GXOBSLIN
          
    /// <summary>
    /// Takes a culture string alongside p_origen and the codes, and no company code, matching
    /// DAME_CONTACTO on that point.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_LISTA_DIRECCIONES>
              DAME_LISTA_DIRECCIONES(IDbTransaction  p_transaccion
                             ,string p_empgrupo_cod
                             ,string p_tip_vc
                             ,int? p_ggclipr_cod
                             ,string p_rsocial_cod
                             ,string p_origen
                             ,string p_culture_info
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_LISTA_DIRECCIONES_VVNVVVV l_DAME_LISTA_DIRECCIONES;
      try
      {
        l_DAME_LISTA_DIRECCIONES = Funcion.Crear<__DAME_LISTA_DIRECCIONES_VVNVVVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_LISTA_DIRECCIONES", ex);      
      }
      try
      {
        // p_origen, p_culture_info and p_opciones are consecutive strings; their order here must
        // match the declaration.
        return l_DAME_LISTA_DIRECCIONES.Invoke(p_transaccion
                           ,p_empgrupo_cod
                           ,p_tip_vc
                           ,p_ggclipr_cod
                           ,p_rsocial_cod
                           ,p_origen
                           ,p_culture_info
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_LISTA_DIRECCIONES", ex);      
      }
      
    } // DAME_LISTA_DIRECCIONES
          
    /// <summary>
    /// Same three-string shape as DAME_DIRECCIONES: a social-reason code, a second code and
    /// p_opciones.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_RSOCCONDI>
              DAME_RSOCCONDI(IDbTransaction  p_transaccion
                             ,string p_rsocial_cod
                             ,string p_rsoccondi_cod
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_RSOCCONDI_VVV l_DAME_RSOCCONDI;
      try
      {
        l_DAME_RSOCCONDI = Funcion.Crear<__DAME_RSOCCONDI_VVV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_RSOCCONDI", ex);      
      }
      try
      {
        // Returns the IDAME_RSOCCONDI sequence as produced by Invoke.
        return l_DAME_RSOCCONDI.Invoke(p_transaccion
                           ,p_rsocial_cod
                           ,p_rsoccondi_cod
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_RSOCCONDI", ex);      
      }
      
    } // DAME_RSOCCONDI
          
    /// <summary>
    /// The smallest signature in this class: one code plus p_opciones, with the same creation and
    /// invocation steps as the other functions.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<IDAME_RSOCIAL>
              DAME_RSOCIAL(IDbTransaction  p_transaccion
                             ,string p_rsocial_cod
                             ,string p_opciones
                             ,Funcion.Config _p_config = null
                             )
    {
      IDbConnection l_conn = p_transaccion.Connection;
      __DAME_RSOCIAL_VV l_DAME_RSOCIAL;
      try
      {
        l_DAME_RSOCIAL = Funcion.Crear<__DAME_RSOCIAL_VV>(l_conn, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_RSOCIAL", ex);      
      }
      try
      {
        // Two arguments after the transaction; a failure here gets the same label as a failure in
        // Crear.
        return l_DAME_RSOCIAL.Invoke(p_transaccion
                           ,p_rsocial_cod
                           ,p_opciones
                          );
      }
      catch (Exception ex)
      {
        // Last wrapper in the class; like the rest, it keeps the original exception as inner so
        // callers can still inspect its type.
        throw new DalrazoException(ex.Message, "CS_SF_PKG.DAME_RSOCIAL", ex);      
      }
      
    } // DAME_RSOCIAL
          
    #endregion FUNCION/ES

  } // Cs_sf_pkg 
} // namespace Dalrazo.Bd 
