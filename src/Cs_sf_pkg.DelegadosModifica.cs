using Dalrazo.Bd.Llamadas;
using System;
using System.Data;

namespace Dalrazo.Bd
{
	public static partial class Cs_sf_pkg
	{
		#region Procedimientos

		#region MODIFICA_CONTACLA

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_CONTACLA
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_CONTACLA")]
		public delegate void __MODIFICA_CONTACLA_VVVNVVVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[NUMBER] int? p_ggclipr_cod,
		[VARCHAR2(15)] string p_contactip_cod,
		[VARCHAR2(40)] string p_nombre,
		[VARCHAR2(10)] string p_ggclatip_cod,
		[VARCHAR2(40)] string p_valor,
		[VARCHAR2(40)] string p_valor_ant,
		[VARCHAR2()] string p_valor_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_CONTACTO

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_CONTACTO
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_CONTACTO")]
		public delegate void __MODIFICA_CONTACTO_VVVNVVVVVVVVVVVVVVVVVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[NUMBER] int? p_ggclipr_cod,
		[VARCHAR2(15)] string p_contactip_cod,
		[VARCHAR2(40)] string p_nombre,
		[VARCHAR2(25)] string p_telefono,
		[VARCHAR2(25)] string p_telefono_ant,
		[VARCHAR2()] string p_telefono_mod,
		[VARCHAR2(25)] string p_telefmovil,
		[VARCHAR2(25)] string p_telefmovil_ant,
		[VARCHAR2()] string p_telefmovil_mod,
		[VARCHAR2(25)] string p_telefax,
		[VARCHAR2(25)] string p_telefax_ant,
		[VARCHAR2()] string p_telefax_mod,
		[VARCHAR2(100)] string p_email,
		[VARCHAR2(100)] string p_email_ant,
		[VARCHAR2()] string p_email_mod,
		[VARCHAR2(400)] string p_comentario,
		[VARCHAR2(400)] string p_comentario_ant,
		[VARCHAR2()] string p_comentario_mod,
		[VARCHAR2(6)] string p_rsocdir_cod,
		[VARCHAR2(6)] string p_rsocdir_cod_ant,
		[VARCHAR2()] string p_rsocdir_cod_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_GGOFECAB

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_GGOFECAB
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_GGOFECAB")]
		public delegate void __MODIFICA_GGOFECAB_VVVVNNVVVVVVVVVVVVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[VARCHAR2(8)] string p_ggofetip_cod,
		[NUMBER] int? p_n_ofe,
		[NUMBER] int? p_n_revision,
		[VARCHAR2(4)] string p_ggestado_cod,
		[VARCHAR2(4)] string p_ggestado_cod_ant,
		[VARCHAR2()] string p_ggestado_cod_mod,
		[VARCHAR2(100)] string p_su_ref_ofe,
		[VARCHAR2(100)] string p_su_ref_ofe_ant,
		[VARCHAR2()] string p_su_ref_ofe_mod,
		[VARCHAR2(10)] string p_ggestcampa_cod,
		[VARCHAR2(10)] string p_ggestcampa_ant,
		[VARCHAR2()] string p_ggestcampa_mod,
		[VARCHAR2(6)] string p_rsocdir_env,
		[VARCHAR2(6)] string p_rsocdir_env_ant,
		[VARCHAR2()] string p_rsocdir_env_mod,
		[VARCHAR2(6)] string p_rsocdir_fac,
		[VARCHAR2(6)] string p_rsocdir_fac_ant,
		[VARCHAR2()] string p_rsocdir_fac_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_GGOFELIN

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_GGOFELIN
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_GGOFELIN")]
		public delegate void __MODIFICA_GGOFELIN_VVVVNNNNVVVVVVVVVNNVNNVNNVDDVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[VARCHAR2(8)] string p_ggofetip_cod,
		[NUMBER] int? p_n_ofe,
		[NUMBER] int? p_capitulo,
		[NUMBER] int? p_n_revision,
		[NUMBER] int? p_n_lin,
		[VARCHAR2(20)] string p_gaart_cod,
		[VARCHAR2(20)] string p_gaart_cod_ant,
		[VARCHAR2()] string p_gaart_cod_mod,
		[VARCHAR2(4000)] string p_descrip,
		[VARCHAR2(4000)] string p_descrip_ant,
		[VARCHAR2()] string p_descrip_mod,
		[VARCHAR2(6)] string p_gaalmnom_cod,
		[VARCHAR2(6)] string p_gaalmnom_cod_ant,
		[VARCHAR2()] string p_gaalmnom_cod_mod,
		[NUMBER(13, 4)] decimal? p_c_uni1,
		[NUMBER(13, 4)] decimal? p_c_uni1_ant,
		[VARCHAR2()] string p_c_uni1_mod,
		[NUMBER(13, 4)] decimal? p_pr_precio,
		[NUMBER(13, 4)] decimal? p_pr_precio_ant,
		[VARCHAR2()] string p_pr_precio_mod,
		[NUMBER] decimal? p_pj_dtomed,
		[NUMBER] decimal? p_pj_dtomed_ant,
		[VARCHAR2()] string p_pj_dtomed_mod,
		[DATE] DateTime? p_f_entrprev,
		[DATE] DateTime? p_f_entrprev_ant,
		[VARCHAR2()] string p_f_entrprev_mod,
		[VARCHAR2(1000)] string p_obser,
		[VARCHAR2(1000)] string p_obser_ant,
		[VARCHAR2()] string p_obser_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_OBS_CLI

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_OBS_CLI
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_OBS_CLI")]
		public delegate void __MODIFICA_OBS_CLI_VVVNVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[NUMBER] int? p_ggclipr_cod,
		[VARCHAR2(4)] string p_ggobstip_cod,
		[VARCHAR2(1000)] string p_comentario,
		[VARCHAR2(1000)] string p_comentario_ant,
		[VARCHAR2()] string p_comentario_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_OBS_OFELIN

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_OBS_OFELIN
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_OBS_OFELIN")]
		public delegate void __MODIFICA_OBS_OFELIN_VVVVNNVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[VARCHAR2(8)] string p_ggofetip_cod,
		[NUMBER] int? p_n_ofe,
		[NUMBER] int? p_n_lin,
		[VARCHAR2(4)] string p_ggobstip_cod,
		[VARCHAR2(1000)] string p_comentario,
		[VARCHAR2(1000)] string p_comentario_ant,
		[VARCHAR2()] string p_comentario_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_OBS_OFE

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_OBS_OFE
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_OBS_OFE")]
		public delegate void __MODIFICA_OBS_OFE_VVVVNNVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[VARCHAR2(8)] string p_ggofetip_cod,
		[NUMBER] int? p_n_ofe,
		[NUMBER] int? p_n_revision,
		[VARCHAR2(4)] string p_ggobstip_cod,
		[VARCHAR2(1000)] string p_comentario,
		[VARCHAR2(1000)] string p_comentario_ant,
		[VARCHAR2()] string p_comentario_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_RSOCDIRCLI

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_RSOCDIRCLI
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_RSOCDIRCLI")]
		public delegate void __MODIFICA_RSOCDIRCLI_VVVNVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[NUMBER] int? p_ggclipr_cod,
		[VARCHAR2()] string p_tipo,
		[VARCHAR2(40)] string p_rsocdir_nom,
		[VARCHAR2(40)] string p_rsocdir_nom_ant,
		[VARCHAR2()] string p_rsocdir_nom_mod,
		[VARCHAR2(80)] string p_dir,
		[VARCHAR2(80)] string p_dir_ant,
		[VARCHAR2()] string p_dir_mod,
		[VARCHAR2(10)] string p_cod_postal,
		[VARCHAR2(10)] string p_cod_postal_ant,
		[VARCHAR2()] string p_cod_postal_mod,
		[VARCHAR2(8)] string p_poblac_cod,
		[VARCHAR2(8)] string p_poblac_cod_ant,
		[VARCHAR2()] string p_poblac_cod_mod,
		[VARCHAR2(40)] string p_poblac_nom,
		[VARCHAR2(40)] string p_poblac_nom_ant,
		[VARCHAR2()] string p_poblac_nom_mod,
		[VARCHAR2(4)] string p_provi_cod,
		[VARCHAR2(4)] string p_provi_cod_ant,
		[VARCHAR2()] string p_provi_cod_mod,
		[VARCHAR2(2)] string p_iso_cod,
		[VARCHAR2(2)] string p_iso_cod_ant,
		[VARCHAR2()] string p_iso_cod_mod,
		[VARCHAR2(25)] string p_telefono,
		[VARCHAR2(25)] string p_telefono_ant,
		[VARCHAR2()] string p_telefono_mod,
		[VARCHAR2(25)] string p_telefax,
		[VARCHAR2(25)] string p_telefax_ant,
		[VARCHAR2()] string p_telefax_mod,
		[VARCHAR2(100)] string p_email,
		[VARCHAR2(100)] string p_email_ant,
		[VARCHAR2()] string p_email_mod,
		[VARCHAR2(4)] string p_ggmenvio_cod,
		[VARCHAR2(4)] string p_ggmenvio_cod_ant,
		[VARCHAR2()] string p_ggmenvio_cod_mod,
		[VARCHAR2(6)] string p_rsocdir_cod,
		[VARCHAR2(6)] string p_rsocdir_cod_ant,
		[VARCHAR2()] string p_rsocdir_cod_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_RSOCDIROFE

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_RSOCDIROFE
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_RSOCDIROFE")]
		public delegate void __MODIFICA_RSOCDIROFE_VVVVNVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoVoV(IDbTransaction p_transaccion,
		[VARCHAR2(4)] string p_empgrupo_cod,
		[VARCHAR2(4)] string p_emp_cod,
		[VARCHAR2(1)] string p_tip_vc,
		[VARCHAR2(8)] string p_ggofetip_cod,
		[NUMBER] int? p_n_ofe,
		[VARCHAR2()] string p_tipo,
		[VARCHAR2(40)] string p_rsocdir_nom,
		[VARCHAR2(40)] string p_rsocdir_nom_ant,
		[VARCHAR2()] string p_rsocdir_nom_mod,
		[VARCHAR2(80)] string p_dir,
		[VARCHAR2(80)] string p_dir_ant,
		[VARCHAR2()] string p_dir_mod,
		[VARCHAR2(10)] string p_cod_postal,
		[VARCHAR2(10)] string p_cod_postal_ant,
		[VARCHAR2()] string p_cod_postal_mod,
		[VARCHAR2(8)] string p_poblac_cod,
		[VARCHAR2(8)] string p_poblac_cod_ant,
		[VARCHAR2()] string p_poblac_cod_mod,
		[VARCHAR2(40)] string p_poblac_nom,
		[VARCHAR2(40)] string p_poblac_nom_ant,
		[VARCHAR2()] string p_poblac_nom_mod,
		[VARCHAR2(4)] string p_provi_cod,
		[VARCHAR2(4)] string p_provi_cod_ant,
		[VARCHAR2()] string p_provi_cod_mod,
		[VARCHAR2(2)] string p_iso_cod,
		[VARCHAR2(2)] string p_iso_cod_ant,
		[VARCHAR2()] string p_iso_cod_mod,
		[VARCHAR2(25)] string p_telefono,
		[VARCHAR2(25)] string p_telefono_ant,
		[VARCHAR2()] string p_telefono_mod,
		[VARCHAR2(25)] string p_telefax,
		[VARCHAR2(25)] string p_telefax_ant,
		[VARCHAR2()] string p_telefax_mod,
		[VARCHAR2(100)] string p_email,
		[VARCHAR2(100)] string p_email_ant,
		[VARCHAR2()] string p_email_mod,
		[VARCHAR2(4)] string p_ggmenvio_cod,
		[VARCHAR2(4)] string p_ggmenvio_cod_ant,
		[VARCHAR2()] string p_ggmenvio_cod_mod,
		[VARCHAR2(6)] string p_cod,
		[VARCHAR2(6)] string p_cod_ant,
		[VARCHAR2()] string p_cod_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2(6)] out string p_rsocdir_cod,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion

		#region MODIFICA_RSOCDIR

		/// <summary>
		/// Llamada a CS_SF_PKG.MODIFICA_RSOCDIR
		/// </summary>
		/// <param name="p_transaccion">
		/// Transacción de base de datos en la que se encapsula la llamada al proecdimiento o null si no se
		/// requiere transaccionalidad.
		/// </param>
		[Nombre("CS_SF_PKG.MODIFICA_RSOCDIR")]
		public delegate void __MODIFICA_RSOCDIR_VVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVoV(IDbTransaction p_transaccion,
		[VARCHAR2(20)] string p_rsocial_cod,
		[VARCHAR2(6)] string p_rsocdir_cod,
		[VARCHAR2(40)] string p_rsocdir_nom,
		[VARCHAR2(40)] string p_rsocdir_nom_ant,
		[VARCHAR2()] string p_rsocdir_nom_mod,
		[VARCHAR2(80)] string p_dir,
		[VARCHAR2(80)] string p_dir_ant,
		[VARCHAR2()] string p_dir_mod,
		[VARCHAR2(10)] string p_cod_postal,
		[VARCHAR2(10)] string p_cod_postal_ant,
		[VARCHAR2()] string p_cod_postal_mod,
		[VARCHAR2(8)] string p_poblac_cod,
		[VARCHAR2(8)] string p_poblac_cod_ant,
		[VARCHAR2()] string p_poblac_cod_mod,
		[VARCHAR2(40)] string p_poblac_nom,
		[VARCHAR2(40)] string p_poblac_nom_ant,
		[VARCHAR2()] string p_poblac_nom_mod,
		[VARCHAR2(4)] string p_provi_cod,
		[VARCHAR2(4)] string p_provi_cod_ant,
		[VARCHAR2()] string p_provi_cod_mod,
		[VARCHAR2(2)] string p_iso_cod,
		[VARCHAR2(2)] string p_iso_cod_ant,
		[VARCHAR2()] string p_iso_cod_mod,
		[VARCHAR2(25)] string p_telefono,
		[VARCHAR2(25)] string p_telefono_ant,
		[VARCHAR2()] string p_telefono_mod,
		[VARCHAR2(25)] string p_telefax,
		[VARCHAR2(25)] string p_telefax_ant,
		[VARCHAR2()] string p_telefax_mod,
		[VARCHAR2(100)] string p_email,
		[VARCHAR2(100)] string p_email_ant,
		[VARCHAR2()] string p_email_mod,
		[VARCHAR2(4)] string p_ggmenvio_cod,
		[VARCHAR2(4)] string p_ggmenvio_cod_ant,
		[VARCHAR2()] string p_ggmenvio_cod_mod,
		[VARCHAR2(10)] string p_culture_info,
		[VARCHAR2()] out string p_mensaje_error);

		#endregion
		#endregion
	}
}
