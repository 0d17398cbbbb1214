#pragma warning disable 1591
using System.Data;
using System;
using Dalrazo.Bd;
using Dalrazo.Bd.Llamadas;

using System.Collections.Generic;

namespace Dalrazo.Bd {
    public static partial class Cs_sf_pkg {

		/// <summary>
		/// The offer key here is group code (4 chars), company code (4), p_tip_vc (1 char), offer
		/// type (8), offer number and revision. The DAME_DTOCAB and DAME_GGOFECAB delegates use
		/// exactly the same parameter list.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_CAPITULOS")] public delegate IEnumerable<IDAME_CAPITULOS> __DAME_CAPITULOS_VVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggofetip_cod, [NUMBER] Nullable<Int32> p_n_ofe, [NUMBER] Nullable<Int32> p_n_revision, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Looks up by group, company, p_tip_vc and a numeric code; p_cod is Nullable&lt;Int32&gt;,
		/// so the caller can pass null instead of a number.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_CLIENTE_PROVEEDOR")] public delegate IEnumerable<IDAME_CLIENTE_PROVEEDOR> __DAME_CLIENTE_PROVEEDOR_VVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER] Nullable<Int32> p_cod, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Has no company code, so it is keyed at group level. It can also filter by reason code
		/// (20), contact type (15) and a name of up to 40 characters.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_CONTACTO")] public delegate IEnumerable<IDAME_CONTACTO> __DAME_CONTACTO_VVNVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER] Nullable<Int32> p_ggclipr_cod, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(15)] String p_contactip_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Keyed only by the 20-character rsocial code and a 6-character address code, with no
		/// group or company parameters.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_DIRECCIONES")] public delegate IEnumerable<IDAME_DIRECCIONES> __DAME_DIRECCIONES_VVV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_cod, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Same signature and key order as DAME_CAPITULOS; only the routine name and the returned
		/// row interface differ.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_DTOCAB")] public delegate IEnumerable<IDAME_DTOCAB> __DAME_DTOCAB_VVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggofetip_cod, [NUMBER] Nullable<Int32> p_n_ofe, [NUMBER] Nullable<Int32> p_n_revision, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Unlike the offer delegates, the document and line numbers here are
		/// Nullable&lt;Decimal&gt;, and p_ggxtip_cod is unsized. The extra p_tipo string comes
		/// before p_opciones. DAME_GXOBSLIN has the same parameter list.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_GAXCLASI")] public delegate IEnumerable<IDAME_GAXCLASI> __DAME_GAXCLASI_VVVVNNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2] String p_ggxtip_cod, [NUMBER] Nullable<Decimal> p_n_docum, [NUMBER] Nullable<Decimal> p_n_lin, [VARCHAR2] String p_tipo, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Same shape (VVNVV) as DAME_GGCLIPROBS, but the client key is named p_ggclipr_cod here
		/// and the fourth argument is a 10-character classification type.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_GGCLICLASI")] public delegate IEnumerable<IDAME_GGCLICLASI> __DAME_GGCLICLASI_VVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER] Nullable<Int32> p_ggclipr_cod, [VARCHAR2(10)] String p_ggclatip_cod, [VARCHAR2] String p_opciones);
		/// <summary>
		/// The client key is named p_cod here, and the filter is a 4-character observation type.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_GGCLIPROBS")] public delegate IEnumerable<IDAME_GGCLIPROBS> __DAME_GGCLIPROBS_VVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER] Nullable<Int32> p_cod, [VARCHAR2(4)] String p_ggobstip_cod, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Repeats the offer key of DAME_CAPITULOS; the NN in the suffix is the offer number and
		/// revision.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_GGOFECAB")] public delegate IEnumerable<IDAME_GGOFECAB> __DAME_GGOFECAB_VVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggofetip_cod, [NUMBER] Nullable<Int32> p_n_ofe, [NUMBER] Nullable<Int32> p_n_revision, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Extends the offer key with two more NUMBER parameters, capitulo and n_lin, which gives
		/// the NNNN run in the suffix.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_GGOFELIN")] public delegate IEnumerable<IDAME_GGOFELIN> __DAME_GGOFELIN_VVVVNNNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggofetip_cod, [NUMBER] Nullable<Int32> p_n_ofe, [NUMBER] Nullable<Int32> p_n_revision, [NUMBER] Nullable<Int32> p_capitulo, [NUMBER] Nullable<Int32> p_n_lin, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Same as DAME_GAXCLASI without p_n_lin. DAME_GXOBSCAB has exactly this signature.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_GGXCLASI")] public delegate IEnumerable<IDAME_GGXCLASI> __DAME_GGXCLASI_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2] String p_ggxtip_cod, [NUMBER] Nullable<Decimal> p_n_docum, [VARCHAR2] String p_tipo, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Shares its parameter list with DAME_GGXCLASI; the document number is Decimal, not Int32.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_GXOBSCAB")] public delegate IEnumerable<IDAME_GXOBSCAB> __DAME_GXOBSCAB_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2] String p_ggxtip_cod, [NUMBER] Nullable<Decimal> p_n_docum, [VARCHAR2] String p_tipo, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Shares its parameter list with DAME_GAXCLASI, including the Decimal document and line
		/// numbers.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_GXOBSLIN")] public delegate IEnumerable<IDAME_GXOBSLIN> __DAME_GXOBSLIN_VVVVNNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2] String p_ggxtip_cod, [NUMBER] Nullable<Decimal> p_n_docum, [NUMBER] Nullable<Decimal> p_n_lin, [VARCHAR2] String p_tipo, [VARCHAR2] String p_opciones);
		/// <summary>
		/// The only DAME delegate that takes p_culture_info (10 chars); it also takes an unsized
		/// p_origen before it.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_LISTA_DIRECCIONES")] public delegate IEnumerable<IDAME_LISTA_DIRECCIONES> __DAME_LISTA_DIRECCIONES_VVNVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER] Nullable<Int32> p_ggclipr_cod, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2] String p_origen, [VARCHAR2(10)] String p_culture_info, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Keyed by rsocial code (20) and a 4-character condition code.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_RSOCCONDI")] public delegate IEnumerable<IDAME_RSOCCONDI> __DAME_RSOCCONDI_VVV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(4)] String p_rsoccondi_cod, [VARCHAR2] String p_opciones);
		/// <summary>
		/// The shortest signature: a transaction, the rsocial code and the options string.
		/// </summary>
		[Nombre("CS_SF_PKG.DAME_RSOCIAL")] public delegate IEnumerable<IDAME_RSOCIAL> __DAME_RSOCIAL_VV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2] String p_opciones);
		/// <summary>
		/// Returns nothing, so the outcome of the call comes back only through p_mensaje_error,
		/// which the caller reads after the call. The value is sent as three parameters: p_valor,
		/// p_valor_ant and p_valor_mod.
		/// </summary>
		[Nombre("CS_SF_PKG.MODIFICA_CLASIF_CLI")] public delegate void __MODIFICA_CLASIF_CLI_VVVNVVVVVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER] Nullable<Int32> p_ggclipr_cod, [VARCHAR2(10)] String p_ggclatip_cod, [VARCHAR2(40)] String p_valor, [VARCHAR2(40)] String p_valor_ant, [VARCHAR2] String p_valor_mod, [VARCHAR2(10)] String p_culture_info, [VARCHAR2] out String p_mensaje_error);
		/// <summary>
		/// Addresses an offer line: p_n_lin takes the place of the revision that
		/// MODIFICA_CLASIF_OFE uses, and the classification codes carry the ga prefix instead of
		/// gg.
		/// </summary>
		[Nombre("CS_SF_PKG.MODIFICA_CLASIF_OFELIN")] public delegate void __MODIFICA_CLASIF_OFELIN_VVVVNNVVVVVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggofetip_cod, [NUMBER] Nullable<Int32> p_n_ofe, [NUMBER] Nullable<Int32> p_n_lin, [VARCHAR2(10)] String p_gaclatip_cod, [VARCHAR2(40)] String p_gaclasif_cod, [VARCHAR2(40)] String p_gaclasif_cod_ant, [VARCHAR2] String p_gaclasif_cod_mod, [VARCHAR2(10)] String p_culture_info, [VARCHAR2] out String p_mensaje_error);
		/// <summary>
		/// Has the same layout as MODIFICA_CLASIF_OFELIN, but uses p_n_revision and gg-prefixed
		/// classification codes. The value triple is code, _ant and _mod, followed by culture info
		/// and the out error message.
		/// </summary>
		[Nombre("CS_SF_PKG.MODIFICA_CLASIF_OFE")] public delegate void __MODIFICA_CLASIF_OFE_VVVVNNVVVVVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggofetip_cod, [NUMBER] Nullable<Int32> p_n_ofe, [NUMBER] Nullable<Int32> p_n_revision, [VARCHAR2(10)] String p_ggclatip_cod, [VARCHAR2(40)] String p_ggclasif_cod, [VARCHAR2(40)] String p_ggclasif_cod_ant, [VARCHAR2] String p_ggclasif_cod_mod, [VARCHAR2(10)] String p_culture_info, [VARCHAR2] out String p_mensaje_error);
		/// <summary>
		/// After the key (group, company, p_tip_vc, client number), every field comes as a triple:
		/// new value, _ant value, and a _mod string. The _mod parameter is VARCHAR2 String even
		/// when the field itself is DATE, as with p_f_alta, or NUMBER, as with p_diapag1; that is
		/// why the suffix reads DDV and NNV there. Adding or reordering a field changes the
		/// parameter list that the suffix letters track.
		/// </summary>
		[Nombre("CS_SF_PKG.MODIFICA_CLIENTE")] public delegate void __MODIFICA_CLIENTE_VVVNVVVVVVVVVVVVVVVNNVDDVDDVVVVVVVVVVVVVVVVNNVVVVVVVNNVNNVNNVNNVVVVVVVVVVVVVVVVNNVVVVVVVVVVNNVNNVNNVNNVVVVVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER] Nullable<Int32> p_ggclipr_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(40)] String p_nombre_ant, [VARCHAR2] String p_nombre_mod, [VARCHAR2(40)] String p_web, [VARCHAR2(40)] String p_web_ant, [VARCHAR2] String p_web_mod, [VARCHAR2(4)] String p_monedas_cod, [VARCHAR2(4)] String p_monedas_cod_ant, [VARCHAR2] String p_monedas_cod_mod, [VARCHAR2(4)] String p_idiomas_cod, [VARCHAR2(4)] String p_idiomas_cod_ant, [VARCHAR2] String p_idiomas_cod_mod, [VARCHAR2(4)] String p_gestado_cod, [VARCHAR2(4)] String p_gestado_cod_ant, [VARCHAR2] String p_gestado_cod_mod, [NUMBER] Nullable<Int32> p_central_cod, [NUMBER] Nullable<Int32> p_central_cod_ant, [VARCHAR2] String p_central_cod_mod, [DATE] Nullable<DateTime> p_f_alta, [DATE] Nullable<DateTime> p_f_alta_ant, [VARCHAR2] String p_f_alta_mod, [DATE] Nullable<DateTime> p_f_baja, [DATE] Nullable<DateTime> p_f_baja_ant, [VARCHAR2] String p_f_baja_mod, [VARCHAR2(4)] String p_ggmenvio_cod, [VARCHAR2(4)] String p_ggmenvio_cod_ant, [VARCHAR2] String p_ggmenvio_cod_mod, [VARCHAR2(10)] String p_ggvehiculo_cod, [VARCHAR2(10)] String p_ggvehiculo_cod_ant, [VARCHAR2] String p_ggvehiculo_cod_mod, [VARCHAR2(1)] String p_portes_pd, [VARCHAR2(1)] String p_portes_pd_ant, [VARCHAR2] String p_portes_pd_mod, [VARCHAR2(8)] String p_ggalbtip_cod, [VARCHAR2(8)] String p_ggalbtip_cod_ant, [VARCHAR2] String p_ggalbtip_cod_mod, [VARCHAR2(1)] String p_albval_sn, [VARCHAR2(1)] String p_albval_sn_ant, [VARCHAR2] String p_albval_sn_mod, [NUMBER] Nullable<Int32> p_tipfactalb, [NUMBER] Nullable<Int32> p_tipfactalb_ant, [VARCHAR2] String p_tipfactalb_mod, [VARCHAR2(4)] String p_gatariftip_def, [VARCHAR2(4)] String p_gatariftip_def_ant, [VARCHAR2] String p_gatariftip_def_mod, [VARCHAR2(10)] String p_ggfacagrup_cod, [VARCHAR2(10)] String p_ggfacagrup_cod_ant, [VARCHAR2] String p_ggfacagrup_cod_mod, [NUMBER] Nullable<Int32> p_n_copfactu, [NUMBER] Nullable<Int32> p_n_copfactu_ant, [VARCHAR2] String p_n_copfactu_mod, [NUMBER] Nullable<Int32> p_n_copfaccli, [NUMBER] Nullable<Int32> p_n_copfaccli_ant, [VARCHAR2] String p_n_copfaccli_mod, [NUMBER] Nullable<Int32> p_gvfacnivel_cod, [NUMBER] Nullable<Int32> p_gvfacnivel_cod_ant, [VARCHAR2] String p_gvfacnivel_cod_mod, [NUMBER] Nullable<Int32> p_ggclipr_fac, [NUMBER] Nullable<Int32> p_ggclipr_fac_ant, [VARCHAR2] String p_ggclipr_fac_mod, [VARCHAR2(6)] String p_factutipo_cod, [VARCHAR2(6)] String p_factutipo_cod_ant, [VARCHAR2] String p_factutipo_cod_mod, [VARCHAR2(4)] String p_gaunitip_pr, [VARCHAR2(4)] String p_gaunitip_pr_ant, [VARCHAR2] String p_gaunitip_pr_mod, [VARCHAR2(1)] String p_detaliva_sn, [VARCHAR2(1)] String p_detaliva_sn_ant, [VARCHAR2] String p_detaliva_sn_mod, [VARCHAR2(1)] String p_modo_firma_fact, [VARCHAR2(1)] String p_modo_firma_fact_ant, [VARCHAR2] String p_modo_firma_fact_mod, [VARCHAR2(15)] String p_ncodprove, [VARCHAR2(15)] String p_ncodprove_ant, [VARCHAR2] String p_ncodprove_mod, [NUMBER] Nullable<Int32> p_gvagente_cod, [NUMBER] Nullable<Int32> p_gvagente_cod_ant, [VARCHAR2] String p_gvagente_cod_mod, [VARCHAR2(4)] String p_rsoccondi_cod, [VARCHAR2(4)] String p_rsoccondi_cod_ant, [VARCHAR2] String p_rsoccondi_cod_mod, [VARCHAR2(40)] String p_descrip, [VARCHAR2(40)] String p_descrip_ant, [VARCHAR2] String p_descrip_mod, [VARCHAR2(6)] String p_fpago_cod, [VARCHAR2(6)] String p_fpago_cod_ant, [VARCHAR2] String p_fpago_cod_mod, [NUMBER] Nullable<Int32> p_diapag1, [NUMBER] Nullable<Int32> p_diapag1_ant, [VARCHAR2] String p_diapag1_mod, [NUMBER] Nullable<Int32> p_diapag2, [NUMBER] Nullable<Int32> p_diapag2_ant, [VARCHAR2] String p_diapag2_mod, [NUMBER] Nullable<Int32> p_diapag3, [NUMBER] Nullable<Int32> p_diapag3_ant, [VARCHAR2] String p_diapag3_mod, [NUMBER] Nullable<Int32> p_diapag4, [NUMBER] Nullable<Int32> p_diapag4_ant, [VARCHAR2] String p_diapag4_mod, [VARCHAR2(1)] String p_fin_mes_sn, [VARCHAR2(1)] String p_fin_mes_sn_ant, [VARCHAR2] String p_fin_mes_sn_mod, [VARCHAR2(10)] String p_culture_info, [VARCHAR2] out String p_mensaje_error);

	}
}
#pragma warning restore 1591
