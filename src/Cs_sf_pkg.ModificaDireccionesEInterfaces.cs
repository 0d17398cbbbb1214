#pragma warning disable 1591

namespace Dalrazo.Bd {
	using Dalrazo.Bd.Llamadas;
	using System;
	using System.Data;
	
	
	/// <summary>
	/// Clase que mapea el paquete <code>CS_SF_PKG</code>.
	/// </summary>
	public static partial class Cs_sf_pkg {
		
		/// <summary>
		/// Invoca de forma remota la función <code>spyrof.CS_SF_PKG.MODIFICA_RSOCDIR</code>.
		/// </summary>
		/// <param name="p_transaccion">Transacción SQL.</param>
		/// <param name="p_rsocial_cod">- Código de la empresa a la que pertenece la dirección a modificar.</param>
		/// <param name="p_rsocdir_cod">- Código de la dirección actual que se desea modificar.</param>
		/// <param name="p_rsocdir_nom">- Nuevo nombre de la dirección.</param>
		/// <param name="p_rsocdir_nom_ant">- Nombre que tenía anteriormente.</param>
		/// <param name="p_rsocdir_nom_mod"> null  para dejar igual. "" para ponerlo a vacío. "NOMBRE_NUEVO" para cambiarlo a "NOMBRE_NUEVO".</param>
		/// <param name="p_dir">- Dirección postal exacta de la empresa.</param>
		/// <param name="p_dir_ant">- Dirección postal anterior.</param>
		/// <param name="p_dir_mod"> null  para dejar igual. "" para ponerlo a vacío. "DIR_NUEVA" para cambiarla a "DIR_NUEVA".</param>
		/// <param name="p_cod_postal">- Código postal de la localidad de la empresa.</param>
		/// <param name="p_cod_postal_ant">- Código postal antiguo.</param>
		/// <param name="p_cod_postal_mod"> null  para dejar igual. "" para ponerlo a vacío. "COD_POSTAL_NUEVO" para cambiarlo a "COD_POSTAL_NUEVO".</param>
		/// <param name="p_poblac_cod">- Código de la población de la empresa.</param>
		/// <param name="p_poblac_cod_ant">- Código de la población anterior.</param>
		/// <param name="p_poblac_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "0123456789" para cambiarlo a "0123456789".</param>
		/// <param name="p_poblac_nom">- Se utilizará SOLO si NO se especifica código de población.  En caso contrario, no se utilizará.</param>
		/// <param name="p_poblac_nom_ant">- Nombre de la población anterior.</param>
		/// <param name="p_poblac_nom_mod"> null  para dejar igual. "" para ponerlo a vacío. "POBLAC_NOM_NUEVA" para cambiarlo a "POBLAC_NOM_NUEVA".</param>
		/// <param name="p_provi_cod">- Código de la provincia.</param>
		/// <param name="p_provi_cod_ant">- Código de provincia anterior.</param>
		/// <param name="p_provi_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "NOM_PROVI" para cambiarlo a "NOM_PROVI".</param>
		/// <param name="p_iso_cod">- Código ISO del país.</param>
		/// <param name="p_iso_cod_ant">- Código ISO del país anterior.</param>
		/// <param name="p_iso_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "ES" para cambiarlo a "ES".</param>
		/// <param name="p_telefono">- Número de teléfono de la empresa.</param>
		/// <param name="p_telefono_ant">- Número de teléfono anterior.</param>
		/// <param name="p_telefono_mod"> null  para dejar igual. "" para dejarlo a vacío. "TELEFONO_NUEVO" para cambiarlo a "TELEFONO_NUEVO".</param>
		/// <param name="p_telefax">- Número de fax de la empresa.</param>
		/// <param name="p_telefax_ant">- Número de fax anterior.</param>
		/// <param name="p_telefax_mod"> null  para dejar igual. "" para dejarlo a vacío. "TELEFAX_NUEVO" para cambiarlo a "TELEFAX_NUEVO".</param>
		/// <param name="p_email">- Email de la empresa o cliente/proveedor.</param>
		/// <param name="p_email_ant">- Email anterior.</param>
		/// <param name="p_email_mod"> null  para dejar igual. "" para dejarlo a vacío. "XX@XX.ES" para cambiarlo a "XX@XX.ES".</param>
		/// <param name="p_ggmenvio_cod">- Método de envío para enviar factura, albarán...</param>
		/// <param name="p_ggmenvio_cod_ant">- Método de envío anterior..</param>
		/// <param name="p_ggmenvio_cod_mod"> null  para dejar igual. "" para dejarlo a vacío. "MET_ENV_NUEVO" para cambiarlo a "MET_ENV_NUEVO".</param>
		/// <param name="p_culture_info">- Idioma.</param>
		/// <param name="p_mensaje_error">- Si ha ido bien no devuelve nada, por tanto ha funcionado.</param>
		/// <param name="_p_config">Opciones de configuración que afectan a la llamada remota.</param>
		public static void MODIFICA_RSOCDIR(IDbTransaction p_transaccion, string p_rsocial_cod, string p_rsocdir_cod, string p_rsocdir_nom, string p_rsocdir_nom_ant, string p_rsocdir_nom_mod, string p_dir, string p_dir_ant, string p_dir_mod, string p_cod_postal, string p_cod_postal_ant, string p_cod_postal_mod, string p_poblac_cod, string p_poblac_cod_ant, string p_poblac_cod_mod, string p_poblac_nom, string p_poblac_nom_ant, string p_poblac_nom_mod, string p_provi_cod, string p_provi_cod_ant, string p_provi_cod_mod, string p_iso_cod, string p_iso_cod_ant, string p_iso_cod_mod, string p_telefono, string p_telefono_ant, string p_telefono_mod, string p_telefax, string p_telefax_ant, string p_telefax_mod, string p_email, string p_email_ant, string p_email_mod, string p_ggmenvio_cod, string p_ggmenvio_cod_ant, string p_ggmenvio_cod_mod, string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null) {
			// The connection is always read from the transaction, so both run the call against the
			// same session. A null transaction throws here, before either try block, and that
			// error is not wrapped in a DalrazoException.
			IDbConnection conexión = p_transaccion.Connection;
			// The function object's type is fixed to this one operation. Its generic argument must
			// stay in step with the argument list passed to Invoke below.
			__MODIFICA_RSOCDIR_VVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoV función;
			// Creation can throw before any database work. Wrapping it keeps the error type that
			// callers see the same across every failure path of this method.
			try {
				// Creating the callable function is kept in its own try block, separate from the
				// invocation. That way a failure to build the call against this connection, for
				// example because of configuration, is reported before anything runs in the
				// transaction. Passing null for _p_config is allowed; it is the default of this
				// parameter.
				función = Funcion.Crear<__MODIFICA_RSOCDIR_VVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoV>(conexión, _p_config);
			} catch (Exception excepción) {
				// The original exception is kept as the inner exception and its message is reused.
				// Handlers that filter on the operation name "CS_SF_PKG.MODIFICA_RSOCDIR" still
				// see the underlying cause.
				throw new DalrazoException(excepción.Message, "CS_SF_PKG.MODIFICA_RSOCDIR", excepción);
			}
			// Invocation is guarded separately from creation so that failures in each step are
			// wrapped on their own, each with the original exception attached.
			try {
				// Every argument is passed in the same order as the parameter list, and each field
				// travels as a triple: the new value, the previous value, and a _mod value. A _mod
				// of null leaves the column unchanged, an empty string clears it, and any other
				// string sets it. Reordering or dropping any of these arguments shifts every later
				// value into the wrong slot.
				función.Invoke(p_transaccion, p_rsocial_cod, p_rsocdir_cod, p_rsocdir_nom, p_rsocdir_nom_ant, p_rsocdir_nom_mod, p_dir, p_dir_ant, p_dir_mod, p_cod_postal, p_cod_postal_ant, p_cod_postal_mod, p_poblac_cod, p_poblac_cod_ant, p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_ant, p_poblac_nom_mod, p_provi_cod, p_provi_cod_ant, p_provi_cod_mod, p_iso_cod, p_iso_cod_ant, p_iso_cod_mod, p_telefono, p_telefono_ant, p_telefono_mod, p_telefax, p_telefax_ant, p_telefax_mod, p_email, p_email_ant, p_email_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod, p_culture_info, out p_mensaje_error);
			} catch (Exception excepción) {					
				// Any exception raised during the call, including provider errors, is rethrown as
				// a DalrazoException with the same operation tag and the original as its inner
				// exception. A business error reported through p_mensaje_error does not come
				// through this path; it returns normally with the message set.
				throw new DalrazoException(excepción.Message, "CS_SF_PKG.MODIFICA_RSOCDIR", excepción);
			}
		}
		
		/// <summary>
		/// Invoca la función <code>dalrazoF.CS_SF_PKG.MODIFICA_RSOCDIR</code> infiriendo los parámetros de configuración necesarios a partir de la conexión.
		/// </summary>
		/// <param name="p_transaccion">Transacción SQL.</param>
		/// <exception cref="DalrazoException">Si se ha producido un error en la propia creación o invocación de la función, o si la función remota ha devuelto un mensaje de error.</exception>
		public static void MODIFICA_RSOCDIR(IDbTransaction p_transaccion, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(6)] string p_rsocdir_cod, [VARCHAR2Attribute(40)] string p_rsocdir_nom, [VARCHAR2Attribute(40)] string p_rsocdir_nom_ant, [VARCHAR2Attribute] string p_rsocdir_nom_mod, [VARCHAR2Attribute(80)] string p_dir, [VARCHAR2Attribute(80)] string p_dir_ant, [VARCHAR2Attribute] string p_dir_mod, [VARCHAR2Attribute(10)] string p_cod_postal, [VARCHAR2Attribute(10)] string p_cod_postal_ant, [VARCHAR2Attribute] string p_cod_postal_mod, [VARCHAR2Attribute(8)] string p_poblac_cod, [VARCHAR2Attribute(8)] string p_poblac_cod_ant, [VARCHAR2Attribute] string p_poblac_cod_mod, [VARCHAR2Attribute(40)] string p_poblac_nom, [VARCHAR2Attribute(40)] string p_poblac_nom_ant, [VARCHAR2Attribute] string p_poblac_nom_mod, [VARCHAR2Attribute(4)] string p_provi_cod, [VARCHAR2Attribute(4)] string p_provi_cod_ant, [VARCHAR2Attribute] string p_provi_cod_mod, [VARCHAR2Attribute(2)] string p_iso_cod, [VARCHAR2Attribute(2)] string p_iso_cod_ant, [VARCHAR2Attribute] string p_iso_cod_mod, [VARCHAR2Attribute(25)] string p_telefono, [VARCHAR2Attribute(25)] string p_telefono_ant, [VARCHAR2Attribute] string p_telefono_mod, [VARCHAR2Attribute(25)] string p_telefax, [VARCHAR2Attribute(25)] string p_telefax_ant, [VARCHAR2Attribute] string p_telefax_mod, [VARCHAR2Attribute(100)] string p_email, [VARCHAR2Attribute(100)] string p_email_ant, [VARCHAR2Attribute] string p_email_mod, [VARCHAR2Attribute(4)] string p_ggmenvio_cod, [VARCHAR2Attribute(4)] string p_ggmenvio_cod_ant, [VARCHAR2Attribute] string p_ggmenvio_cod_mod, [VARCHAR2Attribute(10)] string p_culture_info) {
			// The error message is captured locally so that this overload can convert it into an
			// exception. Its callers get a void method that either succeeds or throws.
			string p_mensaje_error;
			// This delegates to the full overload without a _p_config, so the default null
			// configuration is always used. The VARCHAR2 attributes on this overload's parameters
			// record the column widths: for example 80 characters for an address, 100 for an
			// email, 2 for the ISO country code, and no stated width for the _mod values.
			MODIFICA_RSOCDIR(p_transaccion, p_rsocial_cod, p_rsocdir_cod, p_rsocdir_nom, p_rsocdir_nom_ant, p_rsocdir_nom_mod, p_dir, p_dir_ant, p_dir_mod, p_cod_postal, p_cod_postal_ant, p_cod_postal_mod, p_poblac_cod, p_poblac_cod_ant, p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_ant, p_poblac_nom_mod, p_provi_cod, p_provi_cod_ant, p_provi_cod_mod, p_iso_cod, p_iso_cod_ant, p_iso_cod_mod, p_telefono, p_telefono_ant, p_telefono_mod, p_telefax, p_telefax_ant, p_telefax_mod, p_email, p_email_ant, p_email_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod, p_culture_info, out p_mensaje_error);
			// An error message that is null or empty counts as success, so a blank string from the
			// database function never raises. Any other text, even whitespace only, is treated as
			// a business error and becomes a DalrazoException whose message is that text. There
			// is no inner exception, because nothing failed on the client side.
			if (!string.IsNullOrEmpty(p_mensaje_error)) {
				// The operation name matches the tag used for creation and invocation failures, so
				// all three kinds of error share one identifier.
				throw new DalrazoException(p_mensaje_error, "CS_SF_PKG.MODIFICA_RSOCDIR");
			}
		}
		
		/// <summary>
		/// Invoca de forma remota la función <code>dalrazoF.CS_SF_PKG.MODIFICA_RSOCDIRCLI</code>.
		/// </summary>
		/// <param name="p_transaccion">Transacción SQL.</param>
		/// <param name="p_empgrupo_cod">- Código del grupo de empresa.</param>
		/// <param name="p_emp_cod">- Código de empresa a la que pertenece el cliente o proveedor.</param>
		/// <param name="p_tip_vc">- Tipo de cliente o proveedor (o ambos)
		/// - C. Cliente.
		/// - V. Proveedor.</param>
		/// <param name="p_ggclipr_cod">- Código personalizado que identifica al cliente o proveedor</param>
		/// <param name="p_tipo">- Tipo de dirección:
		/// Estos son los tipos solamente:
		/// Dir. Social
		/// Dir. Envío
		/// Dir. Facturación
		/// Dir. Correspond.
		/// Dir. Pago</param>
		/// <param name="p_rsocdir_nom">- Nombre de la dirección.</param>
		/// <param name="p_rsocdir_nom_ant">- Nombre anterior.</param>
		/// <param name="p_rsocdir_nom_mod"> null  para dejar igual. "" para ponerlo a vacío. "NOMBRE_NUEVO" para cambiarlo a "NOMBRE_NUEVO".</param>
		/// <param name="p_dir">- Dirección de la empresa.</param>
		/// <param name="p_dir_ant">- Dirección anterior.</param>
		/// <param name="p_dir_mod"> null  para dejar igual. "" para ponerlo a vacío. "DIR_NUEVA" para cambiarlo a "DIR_NUEVA".</param>
		/// <param name="p_cod_postal">- Código postal de la dirección de la empresa.</param>
		/// <param name="p_cod_postal_ant">- Código postal ANTERIOR.</param>
		/// <param name="p_cod_postal_mod"> null  para dejar igual. "" para ponerlo a vacío. "COD_POSTAL_NUEVO" para cambiarlo a "COD_POSTAL_NUEVO".</param>
		/// <param name="p_poblac_cod">- Código de la población de la empresa.</param>
		/// <param name="p_poblac_cod_ant">- Código de población anterior.</param>
		/// <param name="p_poblac_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "0123456789" para cambiarlo a "0123456789".</param>
		/// <param name="p_poblac_nom">- Si no se especifica un código poblacional se utilizará este, si no, este no se utilizará.
		/// Si está a null, sí que se utilizará para buscar el código, y en caso de no encontrarlo, se insertará como puede pasar.</param>
		/// <param name="p_poblac_nom_ant">- Nombre de la población anterior.</param>
		/// <param name="p_poblac_nom_mod"> null  para dejar igual. "" para ponerlo a vacío. "POBLAC_NOM_NUEVA" para cambiarlo a "POBLAC_NOM_NUEVA".</param>
		/// <param name="p_provi_cod">- Código de la provincia donde se encuentra la dirección.</param>
		/// <param name="p_provi_cod_ant">- Código de provincia anterior.</param>
		/// <param name="p_provi_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "NOM_PROVI" para cambiarlo a "NOM_PROVI".</param>
		/// <param name="p_iso_cod">- Código del país donde se encuentra la empresa.</param>
		/// <param name="p_iso_cod_ant">- Código del país anterior.</param>
		/// <param name="p_iso_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "ES" para cambiarlo a "ES".</param>
		/// <param name="p_telefono">- Número de teléfono de empresa.</param>
		/// <param name="p_telefono_ant">- Número de teléfono anterior.</param>
		/// <param name="p_telefono_mod"> null  para dejar igual. "" para ponerlo a vacío. "TELEFONO_NUEVO" para cambiarlo a "TELEFONO_NUEVO".</param>
		/// <param name="p_telefax">- Número de fax de la empresa.</param>
		/// <param name="p_telefax_ant">- Número de fax anterior.</param>
		/// <param name="p_telefax_mod"> null  para dejar igual. "" para ponerlo a vacío. "TELEFAX_NUEVO" para cambiarlo a "TELEFAX_NUEVO".</param>
		/// <param name="p_email">- Email (Dirección de correo electrónico) de la empresa.</param>
		/// <param name="p_email_ant">- Email anterior.</param>
		/// <param name="p_email_mod"> null  para dejar igual. "" para ponerlo a vacío. "XX@XX.ES" para cambiarlo a "XX@XX.ES".</param>
		/// <param name="p_ggmenvio_cod">- Método de envío para enviar factura, albarán...</param>
		/// <param name="p_ggmenvio_cod_ant">- Método de envío anterior..</param>
		/// <param name="p_ggmenvio_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "MET_ENV_NUEVO" para cambiarlo a "MET_ENV_NUEVO".</param>
		/// <param name="p_rsocdir_cod">- Código identificador de la dirección.</param>
		/// <param name="p_rsocdir_cod_ant">- Código anterior.</param>
		/// <param name="p_rsocdir_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "CODIGO" para cambiarlo a "CODIGO".</param>
		/// <param name="p_culture_info">- Código de idioma ISO (del registrado en el software OUTLOOK).
		/// Si no se tiene está a null.</param>
		/// <param name="p_mensaje_error">- Si se produce un error, lo devuelve en este parámetro de salida.</param>
		/// <param name="_p_config">Opciones de configuración que afectan a la llamada remota.</param>
		public static void MODIFICA_RSOCDIRCLI(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, Nullable<int> p_ggclipr_cod, string p_tipo, string p_rsocdir_nom, string p_rsocdir_nom_ant, string p_rsocdir_nom_mod, string p_dir, string p_dir_ant, string p_dir_mod, string p_cod_postal, string p_cod_postal_ant, string p_cod_postal_mod, string p_poblac_cod, string p_poblac_cod_ant, string p_poblac_cod_mod, string p_poblac_nom, string p_poblac_nom_ant, string p_poblac_nom_mod, string p_provi_cod, string p_provi_cod_ant, string p_provi_cod_mod, string p_iso_cod, string p_iso_cod_ant, string p_iso_cod_mod, string p_telefono, string p_telefono_ant, string p_telefono_mod, string p_telefax, string p_telefax_ant, string p_telefax_mod, string p_email, string p_email_ant, string p_email_mod, string p_ggmenvio_cod, string p_ggmenvio_cod_ant, string p_ggmenvio_cod_mod, string p_rsocdir_cod, string p_rsocdir_cod_ant, string p_rsocdir_cod_mod, string p_culture_info, out string p_mensaje_error, Funcion.Config _p_config = null) {
			// The connection comes from the transaction, not from a separate argument. This keeps
			// the address change inside the caller's unit of work, and a commit or rollback by the
			// caller decides whether it persists. A null transaction fails here and is not
			// wrapped.
			IDbConnection conexión = p_transaccion.Connection;
			// The declared type must match the one used in Funcion.Crear on the next line and the
			// arguments given to Invoke.
			__MODIFICA_RSOCDIRCLI_VVVNVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoV función;
			// This wraps any failure while building the call, so callers only need to catch
			// DalrazoException.
			try {
				// Creation failures are wrapped in a DalrazoException tagged with the same
				// operation name as invocation failures. Callers therefore cannot tell the two
				// apart by the tag, only by the inner exception.
				función = Funcion.Crear<__MODIFICA_RSOCDIRCLI_VVVNVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoV>(conexión, _p_config);
			} catch (Exception excepción) {
				throw new DalrazoException(excepción.Message, "CS_SF_PKG.MODIFICA_RSOCDIRCLI", excepción);
			}
			// Running the call can fail after creation has succeeded. This block wraps such
			// failures the same way the creation block does.
			try {
				// The order here must match MODIFICA_RSOCDIRCLI exactly. Unlike MODIFICA_RSOCDIR,
				// the address code comes near the end as its own value, previous value and _mod
				// triple, so the address code itself can be changed. p_ggclipr_cod is a nullable
				// int, and null is passed through as is.
				función.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_tipo, p_rsocdir_nom, p_rsocdir_nom_ant, p_rsocdir_nom_mod, p_dir, p_dir_ant, p_dir_mod, p_cod_postal, p_cod_postal_ant, p_cod_postal_mod, p_poblac_cod, p_poblac_cod_ant, p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_ant, p_poblac_nom_mod, p_provi_cod, p_provi_cod_ant, p_provi_cod_mod, p_iso_cod, p_iso_cod_ant, p_iso_cod_mod, p_telefono, p_telefono_ant, p_telefono_mod, p_telefax, p_telefax_ant, p_telefax_mod, p_email, p_email_ant, p_email_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod, p_rsocdir_cod, p_rsocdir_cod_ant, p_rsocdir_cod_mod, p_culture_info, out p_mensaje_error);
			} catch (Exception excepción) {					
				// Only exceptions from the call itself are wrapped here. A returned
				// p_mensaje_error is left for the caller of this overload to inspect, because this
				// overload does not throw on it.
				throw new DalrazoException(excepción.Message, "CS_SF_PKG.MODIFICA_RSOCDIRCLI", excepción);
			}
		}
		
		/// <summary>
		/// Invoca la función <code>dalrazoF.CS_SF_PKG.MODIFICA_RSOCDIRCLI</code> infiriendo los parámetros de configuración necesarios a partir de la conexión.
		/// </summary>
		/// <param name="p_transaccion">Transacción SQL.</param>
		/// <exception cref="DalrazoException">Si se ha producido un error en la propia creación o invocación de la función, o si la función remota ha devuelto un mensaje de error.</exception>
		public static void MODIFICA_RSOCDIRCLI(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute] Nullable<int> p_ggclipr_cod, [VARCHAR2Attribute] string p_tipo, [VARCHAR2Attribute(40)] string p_rsocdir_nom, [VARCHAR2Attribute(40)] string p_rsocdir_nom_ant, [VARCHAR2Attribute] string p_rsocdir_nom_mod, [VARCHAR2Attribute(80)] string p_dir, [VARCHAR2Attribute(80)] string p_dir_ant, [VARCHAR2Attribute] string p_dir_mod, [VARCHAR2Attribute(10)] string p_cod_postal, [VARCHAR2Attribute(10)] string p_cod_postal_ant, [VARCHAR2Attribute] string p_cod_postal_mod, [VARCHAR2Attribute(8)] string p_poblac_cod, [VARCHAR2Attribute(8)] string p_poblac_cod_ant, [VARCHAR2Attribute] string p_poblac_cod_mod, [VARCHAR2Attribute(40)] string p_poblac_nom, [VARCHAR2Attribute(40)] string p_poblac_nom_ant, [VARCHAR2Attribute] string p_poblac_nom_mod, [VARCHAR2Attribute(4)] string p_provi_cod, [VARCHAR2Attribute(4)] string p_provi_cod_ant, [VARCHAR2Attribute] string p_provi_cod_mod, [VARCHAR2Attribute(2)] string p_iso_cod, [VARCHAR2Attribute(2)] string p_iso_cod_ant, [VARCHAR2Attribute] string p_iso_cod_mod, [VARCHAR2Attribute(25)] string p_telefono, [VARCHAR2Attribute(25)] string p_telefono_ant, [VARCHAR2Attribute] string p_telefono_mod, [VARCHAR2Attribute(25)] string p_telefax, [VARCHAR2Attribute(25)] string p_telefax_ant, [VARCHAR2Attribute] string p_telefax_mod, [VARCHAR2Attribute(100)] string p_email, [VARCHAR2Attribute(100)] string p_email_ant, [VARCHAR2Attribute] string p_email_mod, [VARCHAR2Attribute(4)] string p_ggmenvio_cod, [VARCHAR2Attribute(4)] string p_ggmenvio_cod_ant, [VARCHAR2Attribute] string p_ggmenvio_cod_mod, [VARCHAR2Attribute(6)] string p_rsocdir_cod, [VARCHAR2Attribute(6)] string p_rsocdir_cod_ant, [VARCHAR2Attribute] string p_rsocdir_cod_mod, [VARCHAR2Attribute(10)] string p_culture_info) {
			// The same pattern applies as in MODIFICA_RSOCDIR: hold the error message here, then
			// turn a non-empty one into an exception.
			string p_mensaje_error;
			// The default configuration is always used through this overload. The attributes give
			// the widths: the company group and company codes are 4 characters, the client or
			// supplier type is 1, and the address code is 6. The client or supplier code is a
			// NUMBER mapped to a nullable int.
			MODIFICA_RSOCDIRCLI(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_tipo, p_rsocdir_nom, p_rsocdir_nom_ant, p_rsocdir_nom_mod, p_dir, p_dir_ant, p_dir_mod, p_cod_postal, p_cod_postal_ant, p_cod_postal_mod, p_poblac_cod, p_poblac_cod_ant, p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_ant, p_poblac_nom_mod, p_provi_cod, p_provi_cod_ant, p_provi_cod_mod, p_iso_cod, p_iso_cod_ant, p_iso_cod_mod, p_telefono, p_telefono_ant, p_telefono_mod, p_telefax, p_telefax_ant, p_telefax_mod, p_email, p_email_ant, p_email_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod, p_rsocdir_cod, p_rsocdir_cod_ant, p_rsocdir_cod_mod, p_culture_info, out p_mensaje_error);
			// As in the other overloads, only a null or empty message counts as success. Any
			// non-empty text from MODIFICA_RSOCDIRCLI is raised as a DalrazoException tagged with
			// the operation name, so callers of this overload never see the message as a return
			// value.
			if (!string.IsNullOrEmpty(p_mensaje_error)) {
				// The tag is the same as in the other two failure paths of this operation.
				throw new DalrazoException(p_mensaje_error, "CS_SF_PKG.MODIFICA_RSOCDIRCLI");
			}
		}
		
		/// <summary>
		/// Invoca de forma remota la función <code>dalrazoF.CS_SF_PKG.MODIFICA_RSOCDIROFE</code>.
		/// </summary>
		/// <param name="p_transaccion">Transacción SQL.</param>
		/// <param name="p_empgrupo_cod">- Código del grupo empresarial.</param>
		/// <param name="p_emp_cod">- Código de empresa.</param>
		/// <param name="p_tip_vc">- VENTAS, COMPRAS.</param>
		/// <param name="p_ggofetip_cod">- Código del tipo de oferta.
		/// Tipos de oferta:
		/// GGOFETIP_COD	NOM
		/// VO	Oferta de venta
		/// EO	Presupuestos
		/// RO	Información regularización
		/// CO	Oferta de copia de documentos de venta
		/// AO	Oferta de abonos
		/// PO	Pedido previsión venta
		/// CVO	Cambio previsión de venta
		/// VC	Oferta de compra
		/// PC	Pedido previsión de compra
		/// CC	Cambio previsión compra
		/// SO	Solicitud de otros materiales
		/// COT	Solicitud presupuesto/oferta de compra.
		/// VF	Oferta fictícia ventas
		/// COMG	Peticiones de otras mancomunidades o grupos</param>
		/// <param name="p_n_ofe">- Número de oferta.
		/// Salvo que se añada una nueva, en cuyo caso se le pasa null.</param>
		/// <param name="p_tipo">- Tipo de dirección:
		/// --
		/// Estos son los tipos solamente:
		/// Dir. Social
		/// Dir. Envío
		/// Dir. Facturación
		/// Dir. Correspond.
		/// Dir. Pago
		/// --</param>
		/// <param name="p_rsocdir_nom">- Nombre de la dirección.</param>
		/// <param name="p_rsocdir_nom_ant">- Nombre anterior.</param>
		/// <param name="p_rsocdir_nom_mod"> null  para dejar igual. "" para ponerlo a vacío. "NOMBRE_NUEVO" para cambiarlo a "NOMBRE_NUEVO".</param>
		/// <param name="p_dir">- Dirección completa de la dirección a modificar.</param>
		/// <param name="p_dir_ant">- Dirección completa de la dirección que tenía anteriormente.</param>
		/// <param name="p_dir_mod"> null  para dejar igual. "" para ponerlo a vacío. "DIR_NUEVA" para cambiarlo a "DIR_NUEVA".</param>
		/// <param name="p_cod_postal">- Código postal de la dirección a modificar.</param>
		/// <param name="p_cod_postal_ant">- Código postal de la dirección que se ha utilizado anteriormente.</param>
		/// <param name="p_cod_postal_mod"> null  para dejar igual. "" para ponerlo a vacío. "COD_POSTAL_NUEVO" para cambiarlo a "COD_POSTAL_NUEVO".</param>
		/// <param name="p_poblac_cod">- Código de población de la dirección a modificar.</param>
		/// <param name="p_poblac_cod_ant">- Código poblacional de la dirección que se ha utilizado anteriormente.</param>
		/// <param name="p_poblac_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "0123456789" para cambiarlo a "0123456789".</param>
		/// <param name="p_poblac_nom">- Si no se especifica un código poblacional se utilizará este, si no, este no se utilizará.
		/// Si está a null, sí que se utilizará para buscar el código, y en caso de no encontrarlo, se insertará como puede pasar.</param>
		/// <param name="p_poblac_nom_ant">- Nombre de la población anterior para la dirección.</param>
		/// <param name="p_poblac_nom_mod"> null  para dejar igual. "" para ponerlo a vacío. "POBLAC_NOM_NUEVA" para cambiarlo a "POBLAC_NOM_NUEVA".</param>
		/// <param name="p_provi_cod">- Código de la provincia de la dirección a modificar.</param>
		/// <param name="p_provi_cod_ant">- Código de provincia de la dirección que se ha utilizado anteriormente.</param>
		/// <param name="p_provi_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "NOM_PROVI" para cambiarlo a "NOM_PROVI".</param>
		/// <param name="p_iso_cod">- Código ISO del país de la dirección a modificar.</param>
		/// <param name="p_iso_cod_ant">- Código ISO de país de la dirección que se ha utilizado anteriormente.</param>
		/// <param name="p_iso_cod_mod"> null  para dejar igual. "" para ponerlo a vacío. "ES" para cambiarlo a "ES".</param>
		/// <param name="p_telefono">- Número de teléfono de la dirección a modificar.</param>
		/// <param name="p_telefono_ant">- Número de teléfono de la dirección que se ha utilizado anteriormente.</param>
		/// <param name="p_telefono_mod"> null  para dejar igual. "" para dejarlo a vacío. "TELEFONO_NUEVO" para cambiarlo a "TELEFONO_NUEVO".</param>
		/// <param name="p_telefax">- Número de fax de la dirección a modificar.</param>
		/// <param name="p_telefax_ant">- Número de fax de la dirección que se utilizó anteriormente.</param>
		/// <param name="p_telefax_mod"> null  para dejar igual. "" para dejarlo a vacío. "TELEFAX_NUEVO" para cambiarlo a "TELEFAX_NUEVO".</param>
		/// <param name="p_email">- Email de la dirección a modificar.</param>
		/// <param name="p_email_ant">- Email de la dirección que se utilizó anteriormente.</param>
		/// <param name="p_email_mod"> null  para dejar igual. "" para dejarlo a vacío. "XX@XX.ES" para cambiarlo a "XX@XX.ES".</param>
		/// <param name="p_ggmenvio_cod">- Método de envío para enviar factura, albarán...</param>
		/// <param name="p_ggmenvio_cod_ant">- Método de envío anterior.</param>
		/// <param name="p_ggmenvio_cod_mod"> null  para dejar igual. "" para dejarlo a vacío. "MET_ENV_NUEVO" para cambiarlo a "MET_ENV_NUEVO".</param>
		/// <param name="p_cod">- Puede ser el código de cliente o el de proveedor.</param>
		/// <param name="p_cod_ant">- Valora CODIGO proveedor o cliente anterior.</param>
		/// <param name="p_cod_mod"> null  para dejar igual. "" para dejarlo a vacío. "CODIGO_CLIPR_NUEVO" para cambiarlo a "CODIGO_CLIPR_NUEVO".</param>
		/// <param name="p_culture_info">- Valora caracteres de CODIGO.</param>
		/// <param name="p_rsocdir_cod">- Código a devolver.</param>
		/// <param name="p_mensaje_error">­- Si ha habido un error de negocio también lo devuelve.</param>
		/// <param name="_p_config">Opciones de configuración que afectan a la llamada remota.</param>
		public static void MODIFICA_RSOCDIROFE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, Nullable<int> p_n_ofe, string p_tipo, string p_rsocdir_nom, string p_rsocdir_nom_ant, string p_rsocdir_nom_mod, string p_dir, string p_dir_ant, string p_dir_mod, string p_cod_postal, string p_cod_postal_ant, string p_cod_postal_mod, string p_poblac_cod, string p_poblac_cod_ant, string p_poblac_cod_mod, string p_poblac_nom, string p_poblac_nom_ant, string p_poblac_nom_mod, string p_provi_cod, string p_provi_cod_ant, string p_provi_cod_mod, string p_iso_cod, string p_iso_cod_ant, string p_iso_cod_mod, string p_telefono, string p_telefono_ant, string p_telefono_mod, string p_telefax, string p_telefax_ant, string p_telefax_mod, string p_email, string p_email_ant, string p_email_mod, string p_ggmenvio_cod, string p_ggmenvio_cod_ant, string p_ggmenvio_cod_mod, string p_cod, string p_cod_ant, string p_cod_mod, string p_culture_info, out string p_rsocdir_cod, out string p_mensaje_error, Funcion.Config _p_config = null) {
			// The transaction supplies the connection. Any address code returned through
			// p_rsocdir_cod belongs to this transaction's uncommitted state until the caller
			// commits.
			IDbConnection conexión = p_transaccion.Connection;
			// This is the same type as the one created below. The type differs from the other two
			// operations because this call has an extra out value.
			__MODIFICA_RSOCDIROFE_VVVVNVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoVoV función;
			// A failure here means nothing has been sent to the database within the transaction.
			try {
				// This follows the same two-step pattern as the other operations: build the call
				// object first, then invoke it in a second guarded block. If creation throws,
				// nothing has been sent inside the transaction.
				función = Funcion.Crear<__MODIFICA_RSOCDIROFE_VVVVNVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoVoV>(conexión, _p_config);
			} catch (Exception excepción) {
				throw new DalrazoException(excepción.Message, "CS_SF_PKG.MODIFICA_RSOCDIROFE", excepción);
			}
			// This guards only the database call. Checking the returned message is left to the
			// caller or to the convenience overload.
			try {
				// p_n_ofe may be null when a new quote is being added, as its description says.
				// p_rsocdir_cod is an out value filled by the database function alongside
				// p_mensaje_error. The order of the two outs must match the function signature,
				// with the address code first and the error message last.
				función.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_tipo, p_rsocdir_nom, p_rsocdir_nom_ant, p_rsocdir_nom_mod, p_dir, p_dir_ant, p_dir_mod, p_cod_postal, p_cod_postal_ant, p_cod_postal_mod, p_poblac_cod, p_poblac_cod_ant, p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_ant, p_poblac_nom_mod, p_provi_cod, p_provi_cod_ant, p_provi_cod_mod, p_iso_cod, p_iso_cod_ant, p_iso_cod_mod, p_telefono, p_telefono_ant, p_telefono_mod, p_telefax, p_telefax_ant, p_telefax_mod, p_email, p_email_ant, p_email_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod, p_cod, p_cod_ant, p_cod_mod, p_culture_info, out p_rsocdir_cod, out p_mensaje_error);
			} catch (Exception excepción) {					
				// As with the other full overloads, this wraps transport or provider failures
				// only. A business error comes back in p_mensaje_error and p_rsocdir_cod, with no
				// exception.
				throw new DalrazoException(excepción.Message, "CS_SF_PKG.MODIFICA_RSOCDIROFE", excepción);
			}
		}
		
		/// <summary>
		/// Invoca la función <code>dalrazoF.CS_SF_PKG.MODIFICA_RSOCDIROFE</code> infiriendo los parámetros de configuración necesarios a partir de la conexión.
		/// </summary>
		/// <param name="p_transaccion">Transacción SQL.</param>
		/// <exception cref="DalrazoException">Si se ha producido un error en la propia creación o invocación de la función, o si la función remota ha devuelto un mensaje de error.</exception>
		public static void MODIFICA_RSOCDIROFE(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(8)] string p_ggofetip_cod, [NUMBERAttribute] Nullable<int> p_n_ofe, [VARCHAR2Attribute] string p_tipo, [VARCHAR2Attribute(40)] string p_rsocdir_nom, [VARCHAR2Attribute(40)] string p_rsocdir_nom_ant, [VARCHAR2Attribute] string p_rsocdir_nom_mod, [VARCHAR2Attribute(80)] string p_dir, [VARCHAR2Attribute(80)] string p_dir_ant, [VARCHAR2Attribute] string p_dir_mod, [VARCHAR2Attribute(10)] string p_cod_postal, [VARCHAR2Attribute(10)] string p_cod_postal_ant, [VARCHAR2Attribute] string p_cod_postal_mod, [VARCHAR2Attribute(8)] string p_poblac_cod, [VARCHAR2Attribute(8)] string p_poblac_cod_ant, [VARCHAR2Attribute] string p_poblac_cod_mod, [VARCHAR2Attribute(40)] string p_poblac_nom, [VARCHAR2Attribute(40)] string p_poblac_nom_ant, [VARCHAR2Attribute] string p_poblac_nom_mod, [VARCHAR2Attribute(4)] string p_provi_cod, [VARCHAR2Attribute(4)] string p_provi_cod_ant, [VARCHAR2Attribute] string p_provi_cod_mod, [VARCHAR2Attribute(2)] string p_iso_cod, [VARCHAR2Attribute(2)] string p_iso_cod_ant, [VARCHAR2Attribute] string p_iso_cod_mod, [VARCHAR2Attribute(25)] string p_telefono, [VARCHAR2Attribute(25)] string p_telefono_ant, [VARCHAR2Attribute] string p_telefono_mod, [VARCHAR2Attribute(25)] string p_telefax, [VARCHAR2Attribute(25)] string p_telefax_ant, [VARCHAR2Attribute] string p_telefax_mod, [VARCHAR2Attribute(100)] string p_email, [VARCHAR2Attribute(100)] string p_email_ant, [VARCHAR2Attribute] string p_email_mod, [VARCHAR2Attribute(4)] string p_ggmenvio_cod, [VARCHAR2Attribute(4)] string p_ggmenvio_cod_ant, [VARCHAR2Attribute] string p_ggmenvio_cod_mod, [VARCHAR2Attribute(6)] string p_cod, [VARCHAR2Attribute(6)] string p_cod_ant, [VARCHAR2Attribute] string p_cod_mod, [VARCHAR2Attribute(10)] string p_culture_info, [VARCHAR2Attribute(6)] out string p_rsocdir_cod) {
			// Only the error message is kept local. The address code is forwarded straight into
			// this overload's own out parameter.
			string p_mensaje_error;
			// p_rsocdir_cod is declared as VARCHAR2(6) on this overload, the same width as p_cod
			// and the address code in MODIFICA_RSOCDIRCLI. The type of quote, p_ggofetip_cod,
			// allows 8 characters, which covers codes such as "COMG".
			MODIFICA_RSOCDIROFE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_tipo, p_rsocdir_nom, p_rsocdir_nom_ant, p_rsocdir_nom_mod, p_dir, p_dir_ant, p_dir_mod, p_cod_postal, p_cod_postal_ant, p_cod_postal_mod, p_poblac_cod, p_poblac_cod_ant, p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_ant, p_poblac_nom_mod, p_provi_cod, p_provi_cod_ant, p_provi_cod_mod, p_iso_cod, p_iso_cod_ant, p_iso_cod_mod, p_telefono, p_telefono_ant, p_telefono_mod, p_telefax, p_telefax_ant, p_telefax_mod, p_email, p_email_ant, p_email_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod, p_cod, p_cod_ant, p_cod_mod, p_culture_info, out p_rsocdir_cod, out p_mensaje_error);
			// The out value p_rsocdir_cod has already been assigned by the call above when this
			// check runs. If the message is non-empty, the exception propagates and the caller
			// cannot read that code, so a returned address code is only usable when this line does
			// not throw.
			if (!string.IsNullOrEmpty(p_mensaje_error)) {
				// The business error message from the database becomes the exception message
				// unchanged.
				throw new DalrazoException(p_mensaje_error, "CS_SF_PKG.MODIFICA_RSOCDIROFE");
			}
		}
		
		/// <summary>
		/// Interfaz genérica de un capítulo.
		/// </summary>
		public interface IDAME_CAPITULOS {
			
			/// <summary>
			/// Representa la columna <code>CAPITULO</code>.
			/// </summary>
			Nullable<int> CAPITULO { get; }
			
			/// <summary>
			/// Representa la columna <code>DESCRIP</code>.
			/// </summary>
			string DESCRIP { get; }
			
			/// <summary>
			/// Representa la columna <code>IMPORTE</code>.
			/// </summary>
			Nullable<decimal> IMPORTE { get; }
		}
		
		/// <summary>
		/// Interfaz genérica de un cliente o proveedor.
		/// </summary>
		public interface IDAME_CLIENTE_PROVEEDOR {
			
			/// <summary>
			/// Representa la columna <code>EMPGRUPO_COD</code>.
			/// </summary>
			string EMPGRUPO_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>EMP_COD</code>.
			/// </summary>
			string EMP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>TIP_VC</code>.
			/// </summary>
			string TIP_VC { get; }
			
			/// <summary>
			/// Representa la columna <code>COD</code>.
			/// </summary>
			Nullable<int> COD { get; }
			
			/// <summary>
			/// Representa la columna <code>SF_GGCLIPR</code>.
			/// </summary>
			string SF_GGCLIPR { get; }
			
			/// <summary>
			/// Representa la columna <code>NOMBRE</code>.
			/// </summary>
			string NOMBRE { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCIAL_COD</code>.
			/// </summary>
			string RSOCIAL_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCIAL_NOM</code>.
			/// </summary>
			string RSOCIAL_NOM { get; }
			
			/// <summary>
			/// Representa la columna <code>WEB</code>.
			/// </summary>
			string WEB { get; }
			
			/// <summary>
			/// Representa la columna <code>MONEDAS_COD</code>.
			/// </summary>
			string MONEDAS_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>IDIOMAS_COD</code>.
			/// </summary>
			string IDIOMAS_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>GGESTADO_COD</code>.
			/// </summary>
			string GGESTADO_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>CENTRAL_COD</code>.
			/// </summary>
			Nullable<int> CENTRAL_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>F_ALTA</code>.
			/// </summary>
			Nullable<System.DateTime> F_ALTA { get; }
			
			/// <summary>
			/// Representa la columna <code>F_BAJA</code>.
			/// </summary>
			Nullable<System.DateTime> F_BAJA { get; }
			
			/// <summary>
			/// Representa la columna <code>GGMENVIO_COD</code>.
			/// </summary>
			string GGMENVIO_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>GGVEHICULO_COD</code>.
			/// </summary>
			string GGVEHICULO_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>PORTES_PD</code>.
			/// </summary>
			string PORTES_PD { get; }
			
			/// <summary>
			/// Representa la columna <code>GGALBTIP_COD</code>.
			/// </summary>
			string GGALBTIP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>ALBVAL_SN</code>.
			/// </summary>
			string ALBVAL_SN { get; }
			
			/// <summary>
			/// Representa la columna <code>TIPFACTALB</code>.
			/// </summary>
			Nullable<int> TIPFACTALB { get; }
			
			/// <summary>
			/// Representa la columna <code>GATARIFTIP_DEF</code>.
			/// </summary>
			string GATARIFTIP_DEF { get; }
			
			/// <summary>
			/// Representa la columna <code>GGFACAGRUP_COD</code>.
			/// </summary>
			string GGFACAGRUP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>N_COPFACTU</code>.
			/// </summary>
			Nullable<int> N_COPFACTU { get; }
			
			/// <summary>
			/// Representa la columna <code>N_COPFACCLI</code>.
			/// </summary>
			Nullable<int> N_COPFACCLI { get; }
			
			/// <summary>
			/// Representa la columna <code>GVFACNIVEL_COD</code>.
			/// </summary>
			Nullable<int> GVFACNIVEL_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>GGCLIPR_FAC</code>.
			/// </summary>
			Nullable<int> GGCLIPR_FAC { get; }
			
			/// <summary>
			/// Representa la columna <code>FACTUTIPO_COD</code>.
			/// </summary>
			string FACTUTIPO_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>GAUNITIP_PR</code>.
			/// </summary>
			string GAUNITIP_PR { get; }
			
			/// <summary>
			/// Representa la columna <code>DETALIVA_SN</code>.
			/// </summary>
			string DETALIVA_SN { get; }
			
			/// <summary>
			/// Representa la columna <code>MODO_FIRMA_FACT</code>.
			/// </summary>
			string MODO_FIRMA_FACT { get; }
			
			/// <summary>
			/// Representa la columna <code>NCODPROVE</code>.
			/// </summary>
			string NCODPROVE { get; }
			
			/// <summary>
			/// Representa la columna <code>GVAGENTE_COD</code>.
			/// </summary>
			Nullable<int> GVAGENTE_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCCONDI_COD</code>.
			/// </summary>
			string RSOCCONDI_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>RIESGOCON</code>.
			/// </summary>
			Nullable<decimal> RIESGOCON { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCDIR_SOC</code>.
			/// </summary>
			string RSOCDIR_SOC { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCDIR_ENV</code>.
			/// </summary>
			string RSOCDIR_ENV { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCDIR_FAC</code>.
			/// </summary>
			string RSOCDIR_FAC { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCDIR_COR</code>.
			/// </summary>
			string RSOCDIR_COR { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCDIR_PAG</code>.
			/// </summary>
			string RSOCDIR_PAG { get; }
		}
		
		/// <summary>
		/// Interfaz genérica de un contacto.
		/// </summary>
		public interface IDAME_CONTACTO {
			
			/// <summary>
			/// Representa la columna <code>RSOCIAL_COD</code>.
			/// </summary>
			string RSOCIAL_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>SF_GGCLICONTDEF</code>.
			/// </summary>
			string SF_GGCLICONTDEF { get; }
			
			/// <summary>
			/// Representa la columna <code>CONTACTIP_COD</code>.
			/// </summary>
			string CONTACTIP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>NOMBRE</code>.
			/// </summary>
			string NOMBRE { get; }
			
			/// <summary>
			/// Representa la columna <code>TELEFONO</code>.
			/// </summary>
			string TELEFONO { get; }
			
			/// <summary>
			/// Representa la columna <code>TELEFMOVIL</code>.
			/// </summary>
			string TELEFMOVIL { get; }
			
			/// <summary>
			/// Representa la columna <code>TELEFAX</code>.
			/// </summary>
			string TELEFAX { get; }
			
			/// <summary>
			/// Representa la columna <code>EMAIL</code>.
			/// </summary>
			string EMAIL { get; }
			
			/// <summary>
			/// Representa la columna <code>COMENTARIO</code>.
			/// </summary>
			string COMENTARIO { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCDIR_COD</code>.
			/// </summary>
			string RSOCDIR_COD { get; }
		}
		
		/// <summary>
		/// Interfaz genérica de una dirección.
		/// </summary>
		public interface IDAME_DIRECCIONES {
			
			/// <summary>
			/// Representa la columna <code>RSOCDIR_COD</code>.
			/// </summary>
			string RSOCDIR_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>RSOCDIR_NOM</code>.
			/// </summary>
			string RSOCDIR_NOM { get; }
			
			/// <summary>
			/// Representa la columna <code>DIR</code>.
			/// </summary>
			string DIR { get; }
			
			/// <summary>
			/// Representa la columna <code>COD_POSTAL</code>.
			/// </summary>
			string COD_POSTAL { get; }
			
			/// <summary>
			/// Representa la columna <code>POBLAC_COD</code>.
			/// </summary>
			string POBLAC_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>POBLAC_NOM</code>.
			/// </summary>
			string POBLAC_NOM { get; }
			
			/// <summary>
			/// Representa la columna <code>PROVI_COD</code>.
			/// </summary>
			string PROVI_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>PROVI_NOM</code>.
			/// </summary>
			string PROVI_NOM { get; }
			
			/// <summary>
			/// Representa la columna <code>PAISES_COD</code>.
			/// </summary>
			string PAISES_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>PAISES_NOM</code>.
			/// </summary>
			string PAISES_NOM { get; }
			
			/// <summary>
			/// Representa la columna <code>TELEFONO</code>.
			/// </summary>
			string TELEFONO { get; }
			
			/// <summary>
			/// Representa la columna <code>EMAIL</code>.
			/// </summary>
			string EMAIL { get; }
			
			/// <summary>
			/// Representa la columna <code>TELEFAX</code>.
			/// </summary>
			string TELEFAX { get; }
			
			/// <summary>
			/// Representa la columna <code>ISO_COD</code>.
			/// </summary>
			string ISO_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>GGMENVIO_COD</code>.
			/// </summary>
			string GGMENVIO_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>SF_RSOCDIR</code>.
			/// </summary>
			string SF_RSOCDIR { get; }
		}
		
		/// <summary>
		/// Interfaz genérica de una cabecera de descuento
		/// </summary>
		public interface IDAME_DTOCAB {
			
			/// <summary>
			/// Representa la columna <code>GGDTOTIP_COD</code>.
			/// </summary>
			string GGDTOTIP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>I_BASEEXT</code>.
			/// </summary>
			Nullable<decimal> I_BASEEXT { get; }
			
			/// <summary>
			/// Representa la columna <code>PJI_VALOR</code>.
			/// </summary>
			Nullable<decimal> PJI_VALOR { get; }
			
			/// <summary>
			/// Representa la columna <code>I_DTOREXT</code>.
			/// </summary>
			Nullable<decimal> I_DTOREXT { get; }
		}
		
		/// <summary>
		/// Interfaz genérica de una clasificacion de articulo.
		/// </summary>
		public interface IDAME_GAXCLASI {
			
			/// <summary>
			/// Representa la columna <code>GACLATIP_COD</code>.
			/// </summary>
			string GACLATIP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>GACLASIF</code>.
			/// </summary>
			string GACLASIF { get; }
		}
		
		/// <summary>
		/// Interfaz genérica de las clasicificaciones de clientes.
		/// </summary>
		public interface IDAME_GGCLICLASI {
			
			/// <summary>
			/// Representa la columna <code>GGCLATIP_COD</code>.
			/// </summary>
			string GGCLATIP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>GGCLASIF</code>.
			/// </summary>
			string GGCLASIF { get; }
		}
		
		/// <summary>
		/// Interfaz genérica de una observación de un cliente o proveedor.
		/// </summary>
		public interface IDAME_GGCLIPROBS {
			
			/// <summary>
			/// Representa la columna <code>GGOBSTIP_COD</code>.
			/// </summary>
			string GGOBSTIP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>COMENTARIO</code>.
			/// </summary>
			string COMENTARIO { get; }
			
			/// <summary>
			/// Representa la columna <code>INCID_SN</code>.
			/// </summary>
			string INCID_SN { get; }
		}
		
		/// <summary>
		/// Interfaz genérica de una cabecera de oferta genérica.
		/// </summary>
		public interface IDAME_GGOFECAB {
			
			/// <summary>
			/// Representa la columna <code>GGOFETIP_COD</code>.
			/// </summary>
			string GGOFETIP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>N_OFE</code>.
			/// </summary>
			Nullable<int> N_OFE { get; }
			
			/// <summary>
			/// Representa la columna <code>N_REVISION</code>.
			/// </summary>
			Nullable<int> N_REVISION { get; }
			
			/// <summary>
			/// Representa la columna <code>SF_QUOTE</code>.
			/// </summary>
			string SF_QUOTE { get; }
			
			/// <summary>
			/// Representa la columna <code>SF_GGCLIPR</code>.
			/// </summary>
			string SF_GGCLIPR { get; }
			
			/// <summary>
			/// Representa la columna <code>GGCLIPR_COD</code>.
			/// </summary>
			Nullable<int> GGCLIPR_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>F_CADUCIDAD</code>.
			/// </summary>
			Nullable<System.DateTime> F_CADUCIDAD { get; }
			
			/// <summary>
			/// Representa la columna <code>GGESTADO_COD</code>.
			/// </summary>
			string GGESTADO_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>I_LINEXT</code>.
			/// </summary>
			Nullable<decimal> I_LINEXT { get; }
			
			/// <summary>
			/// Representa la columna <code>I_OFEEXT</code>.
			/// </summary>
			Nullable<decimal> I_OFEEXT { get; }
			
			/// <summary>
			/// Representa la columna <code>MONEDAS_COD</code>.
			/// </summary>
			string MONEDAS_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>F_OFE</code>.
			/// </summary>
			Nullable<System.DateTime> F_OFE { get; }
			
			/// <summary>
			/// Representa la columna <code>ATTE</code>.
			/// </summary>
			string ATTE { get; }
		}
		
		/// <summary>
		/// Interfaz getnérica de una línea de una oferta genérica.
		/// </summary>
		public interface IDAME_GGOFELIN {
			
			/// <summary>
			/// Representa la columna <code>GGOFETIP_COD</code>.
			/// </summary>
			string GGOFETIP_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>N_OFE</code>.
			/// </summary>
			Nullable<int> N_OFE { get; }
			
			/// <summary>
			/// Representa la columna <code>N_REVISION</code>.
			/// </summary>
			Nullable<int> N_REVISION { get; }
			
			/// <summary>
			/// Representa la columna <code>N_CAPITULO</code>.
			/// </summary>
			Nullable<int> N_CAPITULO { get; }
			
			/// <summary>
			/// Representa la columna <code>N_LIN</code>.
			/// </summary>
			Nullable<int> N_LIN { get; }
			
			/// <summary>
			/// Representa la columna <code>SF_GGOFELIN</code>.
			/// </summary>
			string SF_GGOFELIN { get; }
			
			/// <summary>
			/// Representa la columna <code>SF_QUOTE</code>.
			/// </summary>
			string SF_QUOTE { get; }
			
			/// <summary>
			/// Representa la columna <code>GAART_COD</code>.
			/// </summary>
			string GAART_COD { get; }
			
			/// <summary>
			/// Representa la columna <code>DESCRIP</code>.
			/// </summary>
			string DESCRIP { get; }
			
			/// <summary>
			/// Representa la columna <code>C_UNI1</code>.
			/// </summary>
			Nullable<decimal> C_UNI1 { get; }
			
			/// <summary>
			/// Representa la columna <code>PR_PRECIO</code>.
			/// </summary>
			Nullable<decimal> PR_PRECIO { get; }
			
			/// <summary>
			/// Representa la columna <code>I_BRUTOEMP</code>.
			/// </summary>
			Nullable<decimal> I_BRUTOEMP { get; }
			
			/// <summary>
			/// Representa la columna <code>I_NETOEXT</code>.
			/// </summary>
			Nullable<decimal> I_NETOEXT { get; }
			
			/// <summary>
			/// Representa la columna <code>PJ_DTOMED</code>.
			/// </summary>
			Nullable<decimal> PJ_DTOMED { get; }
		}
	}
}

#pragma warning restore 1591
