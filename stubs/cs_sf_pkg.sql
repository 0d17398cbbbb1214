-- Stand-in for the Oracle package CS_SF_PKG, played by MariaDB (database CS_SF_PKG).
-- One stored procedure per routine of the package, named like the routine, whose parameters have
-- exactly the names and order of the routine's delegate in src/ (without p_transaccion).
-- Plain tables hold what the routines write. Business errors come back in p_mensaje_error as
-- Spanish text and change nothing; success leaves it NULL. Loaded by stubs/start-mariadb.

DROP DATABASE IF EXISTS CS_SF_PKG;
CREATE DATABASE CS_SF_PKG CHARACTER SET utf8mb4 COLLATE utf8mb4_bin;
USE CS_SF_PKG;

-- Razones sociales, con su riesgo concedido (RIESGOCON), que ninguna rutina escribe.
CREATE TABLE RSOCIAL (
  RSOCIAL_COD VARCHAR(20) NOT NULL PRIMARY KEY,
  RSOCIAL_NOM VARCHAR(40),
  RIESGOCON DECIMAL(20,6)
);

-- Condiciones de pago de una razón social.
CREATE TABLE RSOCCONDI (
  RSOCIAL_COD VARCHAR(20) NOT NULL,
  RSOCCONDI_COD VARCHAR(4) NOT NULL,
  DESCRIP VARCHAR(40), FPAGO_COD VARCHAR(6),
  DIAPAG1 INT, DIAPAG2 INT, DIAPAG3 INT, DIAPAG4 INT, FIN_MES_SN VARCHAR(1),
  PRIMARY KEY (RSOCIAL_COD, RSOCCONDI_COD)
);

-- Clientes y proveedores: el código es único dentro de (grupo, tipo).
CREATE TABLE GGCLIPR (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, EMP_COD VARCHAR(4), TIP_VC VARCHAR(1) NOT NULL, COD INT NOT NULL,
  SF_GGCLIPR VARCHAR(18), NOMBRE VARCHAR(40), RSOCIAL_COD VARCHAR(20), WEB VARCHAR(40),
  MONEDAS_COD VARCHAR(4), IDIOMAS_COD VARCHAR(4), GGESTADO_COD VARCHAR(4), CENTRAL_COD INT,
  F_ALTA DATETIME, F_BAJA DATETIME, GGMENVIO_COD VARCHAR(4), GGVEHICULO_COD VARCHAR(10),
  PORTES_PD VARCHAR(1), GGALBTIP_COD VARCHAR(8), ALBVAL_SN VARCHAR(1), TIPFACTALB INT,
  GATARIFTIP_DEF VARCHAR(4), GGFACAGRUP_COD VARCHAR(10), N_COPFACTU INT, N_COPFACCLI INT,
  GVFACNIVEL_COD INT, GGCLIPR_FAC INT, FACTUTIPO_COD VARCHAR(6), GAUNITIP_PR VARCHAR(4),
  DETALIVA_SN VARCHAR(1), MODO_FIRMA_FACT VARCHAR(1), NCODPROVE VARCHAR(15), GVAGENTE_COD INT,
  RSOCCONDI_COD VARCHAR(4),
  RSOCDIR_SOC VARCHAR(6), RSOCDIR_ENV VARCHAR(6), RSOCDIR_FAC VARCHAR(6), RSOCDIR_COR VARCHAR(6),
  RSOCDIR_PAG VARCHAR(6),
  PRIMARY KEY (EMPGRUPO_COD, TIP_VC, COD)
);

DELIMITER //

-- Regla de los tríos (p_x, p_x_ant, p_x_mod) de las rutinas MODIFICA_*: p_x_mod NULL deja el
-- valor actual, '' lo vacía y cualquier otro texto lo cambia a p_x.
CREATE FUNCTION VALOR_MODIFICADO(p_actual VARCHAR(4000), p_valor VARCHAR(4000), p_mod VARCHAR(4000))
  RETURNS VARCHAR(4000) DETERMINISTIC
  RETURN CASE WHEN p_mod IS NULL THEN p_actual WHEN p_mod = '' THEN NULL ELSE p_valor END //

CREATE FUNCTION CLIENTE_EXISTE(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_tip_vc VARCHAR(1), p_cod INT)
  RETURNS BOOLEAN READS SQL DATA
  RETURN EXISTS (SELECT 1 FROM GGCLIPR WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND COD = p_cod) //

CREATE PROCEDURE CREA_CLIENTE(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_sf_ggclipr VARCHAR(18), IN p_nombre VARCHAR(40), IN p_rsocial_cod VARCHAR(20),
  IN p_rsocial_nom VARCHAR(40), IN p_web VARCHAR(40), IN p_monedas_cod VARCHAR(4),
  IN p_idiomas_cod VARCHAR(4), IN p_ggestado_cod VARCHAR(4), IN p_central_cod INT,
  IN p_f_alta DATETIME, IN p_f_baja DATETIME, IN p_ggmenvio_cod VARCHAR(4),
  IN p_ggvehiculo_cod VARCHAR(10), IN p_portes_pd VARCHAR(1), IN p_ggalbtip_cod VARCHAR(8),
  IN p_albval_sn VARCHAR(1), IN p_tipfactalb INT, IN p_gatariftip_def VARCHAR(4),
  IN p_ggfacagrup_cod VARCHAR(10), IN p_n_copfactu INT, IN p_n_copfaccli INT, IN p_gvfacnivel_cod INT,
  IN p_ggclipr_fac INT, IN p_factutipo_cod VARCHAR(6), IN p_gaunitip_pr VARCHAR(4),
  IN p_detaliva_sn VARCHAR(1), IN p_modo_firma_fact VARCHAR(1), IN p_ncodprove VARCHAR(15),
  IN p_gvagente_cod INT, IN p_rsoccondi_cod VARCHAR(4), IN p_descrip VARCHAR(40),
  IN p_fpago_cod VARCHAR(6), IN p_diapag1 INT, IN p_diapag2 INT, IN p_diapag3 INT, IN p_diapag4 INT,
  IN p_fin_mes_sn VARCHAR(1), IN p_culture_info VARCHAR(10), OUT p_ggclipr_cod INT,
  OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_ggclipr_cod = NULL, p_mensaje_error = NULL;
  IF IFNULL(p_nombre, '') = '' THEN
    SET p_mensaje_error = 'El nombre del cliente es obligatorio';
  ELSEIF IFNULL(p_rsocial_cod, '') = '' THEN
    SET p_mensaje_error = 'La razón social del cliente es obligatoria';
  ELSE
    IF NOT EXISTS (SELECT 1 FROM RSOCIAL WHERE RSOCIAL_COD = p_rsocial_cod) THEN
      INSERT INTO RSOCIAL (RSOCIAL_COD, RSOCIAL_NOM) VALUES (p_rsocial_cod, p_rsocial_nom);
    END IF;
    IF p_rsoccondi_cod IS NOT NULL
       AND NOT EXISTS (SELECT 1 FROM RSOCCONDI WHERE RSOCIAL_COD = p_rsocial_cod AND RSOCCONDI_COD = p_rsoccondi_cod) THEN
      INSERT INTO RSOCCONDI (RSOCIAL_COD, RSOCCONDI_COD, DESCRIP, FPAGO_COD, DIAPAG1, DIAPAG2, DIAPAG3, DIAPAG4, FIN_MES_SN)
        VALUES (p_rsocial_cod, p_rsoccondi_cod, p_descrip, p_fpago_cod, p_diapag1, p_diapag2, p_diapag3, p_diapag4, p_fin_mes_sn);
    END IF;
    SELECT IFNULL(MAX(COD), 0) + 1 INTO p_ggclipr_cod FROM GGCLIPR
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc;
    INSERT INTO GGCLIPR (EMPGRUPO_COD, EMP_COD, TIP_VC, COD, SF_GGCLIPR, NOMBRE, RSOCIAL_COD, WEB, MONEDAS_COD,
        IDIOMAS_COD, GGESTADO_COD, CENTRAL_COD, F_ALTA, F_BAJA, GGMENVIO_COD, GGVEHICULO_COD, PORTES_PD,
        GGALBTIP_COD, ALBVAL_SN, TIPFACTALB, GATARIFTIP_DEF, GGFACAGRUP_COD, N_COPFACTU, N_COPFACCLI,
        GVFACNIVEL_COD, GGCLIPR_FAC, FACTUTIPO_COD, GAUNITIP_PR, DETALIVA_SN, MODO_FIRMA_FACT, NCODPROVE,
        GVAGENTE_COD, RSOCCONDI_COD)
      VALUES (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_sf_ggclipr, p_nombre, p_rsocial_cod, p_web,
        p_monedas_cod, p_idiomas_cod, p_ggestado_cod, p_central_cod, p_f_alta, p_f_baja, p_ggmenvio_cod,
        p_ggvehiculo_cod, p_portes_pd, p_ggalbtip_cod, p_albval_sn, p_tipfactalb, p_gatariftip_def,
        p_ggfacagrup_cod, p_n_copfactu, p_n_copfaccli, p_gvfacnivel_cod, p_ggclipr_fac, p_factutipo_cod,
        p_gaunitip_pr, p_detaliva_sn, p_modo_firma_fact, p_ncodprove, p_gvagente_cod, p_rsoccondi_cod);
  END IF;
END //

CREATE PROCEDURE MODIFICA_CLIENTE(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_nombre VARCHAR(40), IN p_nombre_ant VARCHAR(40), IN p_nombre_mod VARCHAR(4000),
  IN p_web VARCHAR(40), IN p_web_ant VARCHAR(40), IN p_web_mod VARCHAR(4000),
  IN p_monedas_cod VARCHAR(4), IN p_monedas_cod_ant VARCHAR(4), IN p_monedas_cod_mod VARCHAR(4000),
  IN p_idiomas_cod VARCHAR(4), IN p_idiomas_cod_ant VARCHAR(4), IN p_idiomas_cod_mod VARCHAR(4000),
  IN p_gestado_cod VARCHAR(4), IN p_gestado_cod_ant VARCHAR(4), IN p_gestado_cod_mod VARCHAR(4000),
  IN p_central_cod INT, IN p_central_cod_ant INT, IN p_central_cod_mod VARCHAR(4000),
  IN p_f_alta DATETIME, IN p_f_alta_ant DATETIME, IN p_f_alta_mod VARCHAR(4000),
  IN p_f_baja DATETIME, IN p_f_baja_ant DATETIME, IN p_f_baja_mod VARCHAR(4000),
  IN p_ggmenvio_cod VARCHAR(4), IN p_ggmenvio_cod_ant VARCHAR(4), IN p_ggmenvio_cod_mod VARCHAR(4000),
  IN p_ggvehiculo_cod VARCHAR(10), IN p_ggvehiculo_cod_ant VARCHAR(10), IN p_ggvehiculo_cod_mod VARCHAR(4000),
  IN p_portes_pd VARCHAR(1), IN p_portes_pd_ant VARCHAR(1), IN p_portes_pd_mod VARCHAR(4000),
  IN p_ggalbtip_cod VARCHAR(8), IN p_ggalbtip_cod_ant VARCHAR(8), IN p_ggalbtip_cod_mod VARCHAR(4000),
  IN p_albval_sn VARCHAR(1), IN p_albval_sn_ant VARCHAR(1), IN p_albval_sn_mod VARCHAR(4000),
  IN p_tipfactalb INT, IN p_tipfactalb_ant INT, IN p_tipfactalb_mod VARCHAR(4000),
  IN p_gatariftip_def VARCHAR(4), IN p_gatariftip_def_ant VARCHAR(4), IN p_gatariftip_def_mod VARCHAR(4000),
  IN p_ggfacagrup_cod VARCHAR(10), IN p_ggfacagrup_cod_ant VARCHAR(10), IN p_ggfacagrup_cod_mod VARCHAR(4000),
  IN p_n_copfactu INT, IN p_n_copfactu_ant INT, IN p_n_copfactu_mod VARCHAR(4000),
  IN p_n_copfaccli INT, IN p_n_copfaccli_ant INT, IN p_n_copfaccli_mod VARCHAR(4000),
  IN p_gvfacnivel_cod INT, IN p_gvfacnivel_cod_ant INT, IN p_gvfacnivel_cod_mod VARCHAR(4000),
  IN p_ggclipr_fac INT, IN p_ggclipr_fac_ant INT, IN p_ggclipr_fac_mod VARCHAR(4000),
  IN p_factutipo_cod VARCHAR(6), IN p_factutipo_cod_ant VARCHAR(6), IN p_factutipo_cod_mod VARCHAR(4000),
  IN p_gaunitip_pr VARCHAR(4), IN p_gaunitip_pr_ant VARCHAR(4), IN p_gaunitip_pr_mod VARCHAR(4000),
  IN p_detaliva_sn VARCHAR(1), IN p_detaliva_sn_ant VARCHAR(1), IN p_detaliva_sn_mod VARCHAR(4000),
  IN p_modo_firma_fact VARCHAR(1), IN p_modo_firma_fact_ant VARCHAR(1), IN p_modo_firma_fact_mod VARCHAR(4000),
  IN p_ncodprove VARCHAR(15), IN p_ncodprove_ant VARCHAR(15), IN p_ncodprove_mod VARCHAR(4000),
  IN p_gvagente_cod INT, IN p_gvagente_cod_ant INT, IN p_gvagente_cod_mod VARCHAR(4000),
  IN p_rsoccondi_cod VARCHAR(4), IN p_rsoccondi_cod_ant VARCHAR(4), IN p_rsoccondi_cod_mod VARCHAR(4000),
  IN p_descrip VARCHAR(40), IN p_descrip_ant VARCHAR(40), IN p_descrip_mod VARCHAR(4000),
  IN p_fpago_cod VARCHAR(6), IN p_fpago_cod_ant VARCHAR(6), IN p_fpago_cod_mod VARCHAR(4000),
  IN p_diapag1 INT, IN p_diapag1_ant INT, IN p_diapag1_mod VARCHAR(4000),
  IN p_diapag2 INT, IN p_diapag2_ant INT, IN p_diapag2_mod VARCHAR(4000),
  IN p_diapag3 INT, IN p_diapag3_ant INT, IN p_diapag3_mod VARCHAR(4000),
  IN p_diapag4 INT, IN p_diapag4_ant INT, IN p_diapag4_mod VARCHAR(4000),
  IN p_fin_mes_sn VARCHAR(1), IN p_fin_mes_sn_ant VARCHAR(1), IN p_fin_mes_sn_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  DECLARE l_rsocial_cod VARCHAR(20);
  DECLARE l_rsoccondi_cod VARCHAR(4);
  SET p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) THEN
    SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSE
    UPDATE GGCLIPR SET
        NOMBRE = VALOR_MODIFICADO(NOMBRE, p_nombre, p_nombre_mod),
        WEB = VALOR_MODIFICADO(WEB, p_web, p_web_mod),
        MONEDAS_COD = VALOR_MODIFICADO(MONEDAS_COD, p_monedas_cod, p_monedas_cod_mod),
        IDIOMAS_COD = VALOR_MODIFICADO(IDIOMAS_COD, p_idiomas_cod, p_idiomas_cod_mod),
        GGESTADO_COD = VALOR_MODIFICADO(GGESTADO_COD, p_gestado_cod, p_gestado_cod_mod),
        CENTRAL_COD = VALOR_MODIFICADO(CENTRAL_COD, p_central_cod, p_central_cod_mod),
        F_ALTA = VALOR_MODIFICADO(F_ALTA, p_f_alta, p_f_alta_mod),
        F_BAJA = VALOR_MODIFICADO(F_BAJA, p_f_baja, p_f_baja_mod),
        GGMENVIO_COD = VALOR_MODIFICADO(GGMENVIO_COD, p_ggmenvio_cod, p_ggmenvio_cod_mod),
        GGVEHICULO_COD = VALOR_MODIFICADO(GGVEHICULO_COD, p_ggvehiculo_cod, p_ggvehiculo_cod_mod),
        PORTES_PD = VALOR_MODIFICADO(PORTES_PD, p_portes_pd, p_portes_pd_mod),
        GGALBTIP_COD = VALOR_MODIFICADO(GGALBTIP_COD, p_ggalbtip_cod, p_ggalbtip_cod_mod),
        ALBVAL_SN = VALOR_MODIFICADO(ALBVAL_SN, p_albval_sn, p_albval_sn_mod),
        TIPFACTALB = VALOR_MODIFICADO(TIPFACTALB, p_tipfactalb, p_tipfactalb_mod),
        GATARIFTIP_DEF = VALOR_MODIFICADO(GATARIFTIP_DEF, p_gatariftip_def, p_gatariftip_def_mod),
        GGFACAGRUP_COD = VALOR_MODIFICADO(GGFACAGRUP_COD, p_ggfacagrup_cod, p_ggfacagrup_cod_mod),
        N_COPFACTU = VALOR_MODIFICADO(N_COPFACTU, p_n_copfactu, p_n_copfactu_mod),
        N_COPFACCLI = VALOR_MODIFICADO(N_COPFACCLI, p_n_copfaccli, p_n_copfaccli_mod),
        GVFACNIVEL_COD = VALOR_MODIFICADO(GVFACNIVEL_COD, p_gvfacnivel_cod, p_gvfacnivel_cod_mod),
        GGCLIPR_FAC = VALOR_MODIFICADO(GGCLIPR_FAC, p_ggclipr_fac, p_ggclipr_fac_mod),
        FACTUTIPO_COD = VALOR_MODIFICADO(FACTUTIPO_COD, p_factutipo_cod, p_factutipo_cod_mod),
        GAUNITIP_PR = VALOR_MODIFICADO(GAUNITIP_PR, p_gaunitip_pr, p_gaunitip_pr_mod),
        DETALIVA_SN = VALOR_MODIFICADO(DETALIVA_SN, p_detaliva_sn, p_detaliva_sn_mod),
        MODO_FIRMA_FACT = VALOR_MODIFICADO(MODO_FIRMA_FACT, p_modo_firma_fact, p_modo_firma_fact_mod),
        NCODPROVE = VALOR_MODIFICADO(NCODPROVE, p_ncodprove, p_ncodprove_mod),
        GVAGENTE_COD = VALOR_MODIFICADO(GVAGENTE_COD, p_gvagente_cod, p_gvagente_cod_mod),
        RSOCCONDI_COD = VALOR_MODIFICADO(RSOCCONDI_COD, p_rsoccondi_cod, p_rsoccondi_cod_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND COD = p_ggclipr_cod;
    SELECT RSOCIAL_COD, RSOCCONDI_COD INTO l_rsocial_cod, l_rsoccondi_cod FROM GGCLIPR
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND COD = p_ggclipr_cod;
    -- Una condición de pago que la razón social aún no tiene se crea, como en CREA_CLIENTE.
    IF l_rsoccondi_cod IS NOT NULL
       AND NOT EXISTS (SELECT 1 FROM RSOCCONDI WHERE RSOCIAL_COD = l_rsocial_cod AND RSOCCONDI_COD = l_rsoccondi_cod) THEN
      INSERT INTO RSOCCONDI (RSOCIAL_COD, RSOCCONDI_COD) VALUES (l_rsocial_cod, l_rsoccondi_cod);
    END IF;
    UPDATE RSOCCONDI SET
        DESCRIP = VALOR_MODIFICADO(DESCRIP, p_descrip, p_descrip_mod),
        FPAGO_COD = VALOR_MODIFICADO(FPAGO_COD, p_fpago_cod, p_fpago_cod_mod),
        DIAPAG1 = VALOR_MODIFICADO(DIAPAG1, p_diapag1, p_diapag1_mod),
        DIAPAG2 = VALOR_MODIFICADO(DIAPAG2, p_diapag2, p_diapag2_mod),
        DIAPAG3 = VALOR_MODIFICADO(DIAPAG3, p_diapag3, p_diapag3_mod),
        DIAPAG4 = VALOR_MODIFICADO(DIAPAG4, p_diapag4, p_diapag4_mod),
        FIN_MES_SN = VALOR_MODIFICADO(FIN_MES_SN, p_fin_mes_sn, p_fin_mes_sn_mod)
      WHERE RSOCIAL_COD = l_rsocial_cod AND RSOCCONDI_COD = l_rsoccondi_cod;
  END IF;
END //

CREATE PROCEDURE DAME_CLIENTE_PROVEEDOR(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_cod INT,
  IN p_opciones VARCHAR(4000))
BEGIN
  SELECT C.EMPGRUPO_COD, C.EMP_COD, C.TIP_VC, C.COD, C.SF_GGCLIPR, C.NOMBRE, C.RSOCIAL_COD, R.RSOCIAL_NOM,
         C.WEB, C.MONEDAS_COD, C.IDIOMAS_COD, C.GGESTADO_COD, C.CENTRAL_COD, C.F_ALTA, C.F_BAJA,
         C.GGMENVIO_COD, C.GGVEHICULO_COD, C.PORTES_PD, C.GGALBTIP_COD, C.ALBVAL_SN, C.TIPFACTALB,
         C.GATARIFTIP_DEF, C.GGFACAGRUP_COD, C.N_COPFACTU, C.N_COPFACCLI, C.GVFACNIVEL_COD, C.GGCLIPR_FAC,
         C.FACTUTIPO_COD, C.GAUNITIP_PR, C.DETALIVA_SN, C.MODO_FIRMA_FACT, C.NCODPROVE, C.GVAGENTE_COD,
         C.RSOCCONDI_COD, R.RIESGOCON, C.RSOCDIR_SOC, C.RSOCDIR_ENV, C.RSOCDIR_FAC, C.RSOCDIR_COR, C.RSOCDIR_PAG
    FROM GGCLIPR C LEFT JOIN RSOCIAL R ON R.RSOCIAL_COD = C.RSOCIAL_COD
    WHERE (p_empgrupo_cod IS NULL OR C.EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR C.EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR C.TIP_VC = p_tip_vc)
      AND (p_cod IS NULL OR C.COD = p_cod)
    ORDER BY C.EMPGRUPO_COD, C.TIP_VC, C.COD;
END //

CREATE PROCEDURE DAME_RSOCIAL(
  IN p_rsocial_cod VARCHAR(20), IN p_opciones VARCHAR(4000))
BEGIN
  SELECT RIESGOCON FROM RSOCIAL WHERE p_rsocial_cod IS NULL OR RSOCIAL_COD = p_rsocial_cod;
END //

CREATE PROCEDURE DAME_RSOCCONDI(
  IN p_rsocial_cod VARCHAR(20), IN p_rsoccondi_cod VARCHAR(4), IN p_opciones VARCHAR(4000))
BEGIN
  SELECT DESCRIP, FPAGO_COD, DIAPAG1, DIAPAG2, DIAPAG3, DIAPAG4, FIN_MES_SN FROM RSOCCONDI
    WHERE (p_rsocial_cod IS NULL OR RSOCIAL_COD = p_rsocial_cod)
      AND (p_rsoccondi_cod IS NULL OR RSOCCONDI_COD = p_rsoccondi_cod)
    ORDER BY RSOCIAL_COD, RSOCCONDI_COD;
END //

DELIMITER ;

-- Direcciones ------------------------------------------------------------------------------------

-- Países y provincias de referencia, que ninguna rutina escribe.
CREATE TABLE PAISES (
  ISO_COD VARCHAR(2) NOT NULL PRIMARY KEY, PAISES_COD VARCHAR(4), PAISES_NOM VARCHAR(40)
);
INSERT INTO PAISES VALUES ('ES', 'ESP', 'España'), ('FR', 'FRA', 'Francia'), ('PT', 'PRT', 'Portugal');

CREATE TABLE PROVINCIAS (
  PROVI_COD VARCHAR(4) NOT NULL PRIMARY KEY, PROVI_NOM VARCHAR(40)
);
INSERT INTO PROVINCIAS VALUES ('08', 'Barcelona'), ('28', 'Madrid'), ('41', 'Sevilla'), ('46', 'Valencia');

-- Los cinco tipos de dirección de un cliente, con sus columnas RSOCDIR_SOC, _ENV, _FAC, _COR y _PAG.
CREATE TABLE TIPOS_DIRECCION (
  ORDEN INT NOT NULL PRIMARY KEY, TIPO VARCHAR(20) NOT NULL
);
INSERT INTO TIPOS_DIRECCION VALUES
  (1, 'Dir. Social'), (2, 'Dir. Envío'), (3, 'Dir. Facturación'), (4, 'Dir. Correspond.'), (5, 'Dir. Pago');

-- Direcciones de una razón social; el código es el siguiente entero dentro de ella, como texto.
CREATE TABLE RSOCDIR (
  RSOCIAL_COD VARCHAR(20) NOT NULL, RSOCDIR_COD VARCHAR(6) NOT NULL,
  RSOCDIR_NOM VARCHAR(40), DIR VARCHAR(80), COD_POSTAL VARCHAR(10), POBLAC_COD VARCHAR(8),
  POBLAC_NOM VARCHAR(40), PROVI_COD VARCHAR(4), ISO_COD VARCHAR(2), TELEFONO VARCHAR(25),
  TELEFAX VARCHAR(25), EMAIL VARCHAR(100), GGMENVIO_COD VARCHAR(4), SF_RSOCDIR VARCHAR(18),
  PRIMARY KEY (RSOCIAL_COD, RSOCDIR_COD)
);

-- Cada dirección con los nombres de su provincia y su país.
CREATE VIEW V_DIRECCIONES AS
  SELECT D.RSOCIAL_COD, D.RSOCDIR_COD, D.RSOCDIR_NOM, D.DIR, D.COD_POSTAL, D.POBLAC_COD, D.POBLAC_NOM,
         D.PROVI_COD, PR.PROVI_NOM, PA.PAISES_COD, PA.PAISES_NOM, D.TELEFONO, D.EMAIL, D.TELEFAX, D.ISO_COD,
         D.GGMENVIO_COD, D.SF_RSOCDIR
    FROM RSOCDIR D
    LEFT JOIN PROVINCIAS PR ON PR.PROVI_COD = D.PROVI_COD
    LEFT JOIN PAISES PA ON PA.ISO_COD = D.ISO_COD;

DELIMITER //

-- La dirección que un cliente tiene para el tipo p_tipo, de entre sus cinco columnas.
CREATE FUNCTION DIRECCION_DEL_TIPO(p_tipo VARCHAR(4000), p_soc VARCHAR(6), p_env VARCHAR(6), p_fac VARCHAR(6),
                                   p_cor VARCHAR(6), p_pag VARCHAR(6))
  RETURNS VARCHAR(6) DETERMINISTIC
  RETURN CASE p_tipo WHEN 'Dir. Social' THEN p_soc WHEN 'Dir. Envío' THEN p_env WHEN 'Dir. Facturación' THEN p_fac
                     WHEN 'Dir. Correspond.' THEN p_cor WHEN 'Dir. Pago' THEN p_pag END //

-- Apunta la dirección de tipo p_tipo del cliente a p_rsocdir_cod.
CREATE PROCEDURE PON_DIRECCION_CLIENTE(IN p_empgrupo_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_cod INT,
                                       IN p_tipo VARCHAR(4000), IN p_rsocdir_cod VARCHAR(6))
BEGIN
  UPDATE GGCLIPR SET
      RSOCDIR_SOC = IF(p_tipo = 'Dir. Social', p_rsocdir_cod, RSOCDIR_SOC),
      RSOCDIR_ENV = IF(p_tipo = 'Dir. Envío', p_rsocdir_cod, RSOCDIR_ENV),
      RSOCDIR_FAC = IF(p_tipo = 'Dir. Facturación', p_rsocdir_cod, RSOCDIR_FAC),
      RSOCDIR_COR = IF(p_tipo = 'Dir. Correspond.', p_rsocdir_cod, RSOCDIR_COR),
      RSOCDIR_PAG = IF(p_tipo = 'Dir. Pago', p_rsocdir_cod, RSOCDIR_PAG)
    WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND COD = p_cod;
END //

CREATE PROCEDURE CREA_RSOCDIR(
  IN p_rsocial_cod VARCHAR(20), IN p_rsocdir_nom VARCHAR(40), IN p_dir VARCHAR(80),
  IN p_cod_postal VARCHAR(10), IN p_poblac_cod VARCHAR(8), IN p_poblac_nom VARCHAR(40),
  IN p_provi_cod VARCHAR(4), IN p_iso_cod VARCHAR(2), IN p_telefono VARCHAR(25),
  IN p_telefax VARCHAR(25), IN p_email VARCHAR(100), IN p_ggmenvio_cod VARCHAR(4),
  IN p_culture_info VARCHAR(10), OUT p_rsocdir_cod VARCHAR(6), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_rsocdir_cod = NULL, p_mensaje_error = NULL;
  IF NOT EXISTS (SELECT 1 FROM RSOCIAL WHERE RSOCIAL_COD = p_rsocial_cod) THEN
    SET p_mensaje_error = CONCAT('No existe la razón social ', IFNULL(p_rsocial_cod, ''));
  ELSE
    SELECT CAST(IFNULL(MAX(CAST(RSOCDIR_COD AS UNSIGNED)), 0) + 1 AS CHAR) INTO p_rsocdir_cod
      FROM RSOCDIR WHERE RSOCIAL_COD = p_rsocial_cod;
    INSERT INTO RSOCDIR (RSOCIAL_COD, RSOCDIR_COD, RSOCDIR_NOM, DIR, COD_POSTAL, POBLAC_COD, POBLAC_NOM, PROVI_COD,
        ISO_COD, TELEFONO, TELEFAX, EMAIL, GGMENVIO_COD)
      VALUES (p_rsocial_cod, p_rsocdir_cod, p_rsocdir_nom, p_dir, p_cod_postal, p_poblac_cod, p_poblac_nom,
        p_provi_cod, p_iso_cod, p_telefono, p_telefax, p_email, p_ggmenvio_cod);
  END IF;
END //

CREATE PROCEDURE MODIFICA_RSOCDIR(
  IN p_rsocial_cod VARCHAR(20), IN p_rsocdir_cod VARCHAR(6),
  IN p_rsocdir_nom VARCHAR(40), IN p_rsocdir_nom_ant VARCHAR(40), IN p_rsocdir_nom_mod VARCHAR(4000),
  IN p_dir VARCHAR(80), IN p_dir_ant VARCHAR(80), IN p_dir_mod VARCHAR(4000),
  IN p_cod_postal VARCHAR(10), IN p_cod_postal_ant VARCHAR(10), IN p_cod_postal_mod VARCHAR(4000),
  IN p_poblac_cod VARCHAR(8), IN p_poblac_cod_ant VARCHAR(8), IN p_poblac_cod_mod VARCHAR(4000),
  IN p_poblac_nom VARCHAR(40), IN p_poblac_nom_ant VARCHAR(40), IN p_poblac_nom_mod VARCHAR(4000),
  IN p_provi_cod VARCHAR(4), IN p_provi_cod_ant VARCHAR(4), IN p_provi_cod_mod VARCHAR(4000),
  IN p_iso_cod VARCHAR(2), IN p_iso_cod_ant VARCHAR(2), IN p_iso_cod_mod VARCHAR(4000),
  IN p_telefono VARCHAR(25), IN p_telefono_ant VARCHAR(25), IN p_telefono_mod VARCHAR(4000),
  IN p_telefax VARCHAR(25), IN p_telefax_ant VARCHAR(25), IN p_telefax_mod VARCHAR(4000),
  IN p_email VARCHAR(100), IN p_email_ant VARCHAR(100), IN p_email_mod VARCHAR(4000),
  IN p_ggmenvio_cod VARCHAR(4), IN p_ggmenvio_cod_ant VARCHAR(4), IN p_ggmenvio_cod_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT EXISTS (SELECT 1 FROM RSOCDIR WHERE RSOCIAL_COD = p_rsocial_cod AND RSOCDIR_COD = p_rsocdir_cod) THEN
    SET p_mensaje_error = CONCAT('No existe la dirección ', IFNULL(p_rsocdir_cod, ''), ' de la razón social ',
                                 IFNULL(p_rsocial_cod, ''));
  ELSE
    UPDATE RSOCDIR SET
        RSOCDIR_NOM = VALOR_MODIFICADO(RSOCDIR_NOM, p_rsocdir_nom, p_rsocdir_nom_mod),
        DIR = VALOR_MODIFICADO(DIR, p_dir, p_dir_mod),
        COD_POSTAL = VALOR_MODIFICADO(COD_POSTAL, p_cod_postal, p_cod_postal_mod),
        POBLAC_COD = VALOR_MODIFICADO(POBLAC_COD, p_poblac_cod, p_poblac_cod_mod),
        POBLAC_NOM = VALOR_MODIFICADO(POBLAC_NOM, p_poblac_nom, p_poblac_nom_mod),
        PROVI_COD = VALOR_MODIFICADO(PROVI_COD, p_provi_cod, p_provi_cod_mod),
        ISO_COD = VALOR_MODIFICADO(ISO_COD, p_iso_cod, p_iso_cod_mod),
        TELEFONO = VALOR_MODIFICADO(TELEFONO, p_telefono, p_telefono_mod),
        TELEFAX = VALOR_MODIFICADO(TELEFAX, p_telefax, p_telefax_mod),
        EMAIL = VALOR_MODIFICADO(EMAIL, p_email, p_email_mod),
        GGMENVIO_COD = VALOR_MODIFICADO(GGMENVIO_COD, p_ggmenvio_cod, p_ggmenvio_cod_mod)
      WHERE RSOCIAL_COD = p_rsocial_cod AND RSOCDIR_COD = p_rsocdir_cod;
  END IF;
END //

CREATE PROCEDURE DAME_DIRECCIONES(
  IN p_rsocial_cod VARCHAR(20), IN p_cod VARCHAR(6), IN p_opciones VARCHAR(4000))
BEGIN
  SELECT RSOCDIR_COD, RSOCDIR_NOM, DIR, COD_POSTAL, POBLAC_COD, POBLAC_NOM, PROVI_COD, PROVI_NOM, PAISES_COD,
         PAISES_NOM, TELEFONO, EMAIL, TELEFAX, ISO_COD, GGMENVIO_COD, SF_RSOCDIR
    FROM V_DIRECCIONES
    WHERE (p_rsocial_cod IS NULL OR RSOCIAL_COD = p_rsocial_cod) AND (p_cod IS NULL OR RSOCDIR_COD = p_cod)
    ORDER BY RSOCIAL_COD, CAST(RSOCDIR_COD AS UNSIGNED);
END //

CREATE PROCEDURE CREA_RSOCDIRCLI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_tipo VARCHAR(4000), IN p_rsocdir_nom VARCHAR(40), IN p_dir VARCHAR(80),
  IN p_cod_postal VARCHAR(10), IN p_poblac_cod VARCHAR(8), IN p_poblac_nom VARCHAR(40),
  IN p_provi_cod VARCHAR(4), IN p_iso_cod VARCHAR(2), IN p_telefono VARCHAR(25),
  IN p_telefax VARCHAR(25), IN p_email VARCHAR(100), IN p_ggmenvio_cod VARCHAR(4),
  IN p_culture_info VARCHAR(10), OUT p_rsocdir_cod VARCHAR(6), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  DECLARE l_rsocial_cod VARCHAR(20);
  SET p_rsocdir_cod = NULL, p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) THEN
    SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSEIF NOT EXISTS (SELECT 1 FROM TIPOS_DIRECCION WHERE TIPO = p_tipo) THEN
    SET p_mensaje_error = CONCAT('Tipo de dirección no válido: ', IFNULL(p_tipo, ''));
  ELSE
    SELECT RSOCIAL_COD INTO l_rsocial_cod FROM GGCLIPR
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND COD = p_ggclipr_cod;
    CALL CREA_RSOCDIR(l_rsocial_cod, p_rsocdir_nom, p_dir, p_cod_postal, p_poblac_cod, p_poblac_nom,
                      p_provi_cod, p_iso_cod, p_telefono, p_telefax, p_email, p_ggmenvio_cod, p_culture_info,
                      p_rsocdir_cod, p_mensaje_error);
    IF p_mensaje_error IS NULL THEN
      CALL PON_DIRECCION_CLIENTE(p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo, p_rsocdir_cod);
    END IF;
  END IF;
END //

CREATE PROCEDURE MODIFICA_RSOCDIRCLI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_tipo VARCHAR(4000),
  IN p_rsocdir_nom VARCHAR(40), IN p_rsocdir_nom_ant VARCHAR(40), IN p_rsocdir_nom_mod VARCHAR(4000),
  IN p_dir VARCHAR(80), IN p_dir_ant VARCHAR(80), IN p_dir_mod VARCHAR(4000),
  IN p_cod_postal VARCHAR(10), IN p_cod_postal_ant VARCHAR(10), IN p_cod_postal_mod VARCHAR(4000),
  IN p_poblac_cod VARCHAR(8), IN p_poblac_cod_ant VARCHAR(8), IN p_poblac_cod_mod VARCHAR(4000),
  IN p_poblac_nom VARCHAR(40), IN p_poblac_nom_ant VARCHAR(40), IN p_poblac_nom_mod VARCHAR(4000),
  IN p_provi_cod VARCHAR(4), IN p_provi_cod_ant VARCHAR(4), IN p_provi_cod_mod VARCHAR(4000),
  IN p_iso_cod VARCHAR(2), IN p_iso_cod_ant VARCHAR(2), IN p_iso_cod_mod VARCHAR(4000),
  IN p_telefono VARCHAR(25), IN p_telefono_ant VARCHAR(25), IN p_telefono_mod VARCHAR(4000),
  IN p_telefax VARCHAR(25), IN p_telefax_ant VARCHAR(25), IN p_telefax_mod VARCHAR(4000),
  IN p_email VARCHAR(100), IN p_email_ant VARCHAR(100), IN p_email_mod VARCHAR(4000),
  IN p_ggmenvio_cod VARCHAR(4), IN p_ggmenvio_cod_ant VARCHAR(4), IN p_ggmenvio_cod_mod VARCHAR(4000),
  IN p_rsocdir_cod VARCHAR(6), IN p_rsocdir_cod_ant VARCHAR(6), IN p_rsocdir_cod_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  DECLARE l_rsocial_cod VARCHAR(20);
  DECLARE l_actual VARCHAR(6);
  DECLARE l_nueva VARCHAR(6);
  SET p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) THEN
    SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSEIF NOT EXISTS (SELECT 1 FROM TIPOS_DIRECCION WHERE TIPO = p_tipo) THEN
    SET p_mensaje_error = CONCAT('Tipo de dirección no válido: ', IFNULL(p_tipo, ''));
  ELSE
    SELECT RSOCIAL_COD, DIRECCION_DEL_TIPO(p_tipo, RSOCDIR_SOC, RSOCDIR_ENV, RSOCDIR_FAC, RSOCDIR_COR, RSOCDIR_PAG)
      INTO l_rsocial_cod, l_actual
      FROM GGCLIPR WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND COD = p_ggclipr_cod;
    SET l_nueva = VALOR_MODIFICADO(l_actual, p_rsocdir_cod, p_rsocdir_cod_mod);
    IF l_actual IS NULL THEN
      SET p_mensaje_error = CONCAT('El cliente ', p_ggclipr_cod, ' no tiene ', p_tipo);
    ELSEIF l_nueva IS NOT NULL
           AND NOT EXISTS (SELECT 1 FROM RSOCDIR WHERE RSOCIAL_COD = l_rsocial_cod AND RSOCDIR_COD = l_nueva) THEN
      SET p_mensaje_error = CONCAT('No existe la dirección ', l_nueva, ' de la razón social ', l_rsocial_cod);
    ELSE
      CALL PON_DIRECCION_CLIENTE(p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo, l_nueva);
      IF l_nueva IS NOT NULL THEN
        CALL MODIFICA_RSOCDIR(l_rsocial_cod, l_nueva, p_rsocdir_nom, p_rsocdir_nom_ant, p_rsocdir_nom_mod,
            p_dir, p_dir_ant, p_dir_mod, p_cod_postal, p_cod_postal_ant, p_cod_postal_mod,
            p_poblac_cod, p_poblac_cod_ant, p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_ant, p_poblac_nom_mod,
            p_provi_cod, p_provi_cod_ant, p_provi_cod_mod, p_iso_cod, p_iso_cod_ant, p_iso_cod_mod,
            p_telefono, p_telefono_ant, p_telefono_mod, p_telefax, p_telefax_ant, p_telefax_mod,
            p_email, p_email_ant, p_email_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod,
            p_culture_info, p_mensaje_error);
      END IF;
    END IF;
  END IF;
END //

CREATE PROCEDURE BORRA_RSOCDIRCLI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_tipo VARCHAR(4000), IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) THEN
    SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSEIF NOT EXISTS (SELECT 1 FROM TIPOS_DIRECCION WHERE TIPO = p_tipo) THEN
    SET p_mensaje_error = CONCAT('Tipo de dirección no válido: ', IFNULL(p_tipo, ''));
  ELSEIF (SELECT DIRECCION_DEL_TIPO(p_tipo, RSOCDIR_SOC, RSOCDIR_ENV, RSOCDIR_FAC, RSOCDIR_COR, RSOCDIR_PAG)
            FROM GGCLIPR WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND COD = p_ggclipr_cod) IS NULL THEN
    SET p_mensaje_error = CONCAT('El cliente ', p_ggclipr_cod, ' no tiene ', p_tipo);
  ELSE
    CALL PON_DIRECCION_CLIENTE(p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo, NULL);
  END IF;
END //

CREATE PROCEDURE DAME_LISTA_DIRECCIONES(
  IN p_empgrupo_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_rsocial_cod VARCHAR(20), IN p_origen VARCHAR(4000), IN p_culture_info VARCHAR(10),
  IN p_opciones VARCHAR(4000))
BEGIN
  SELECT T.TIPO, D.RSOCDIR_COD, D.RSOCDIR_NOM, D.DIR, D.COD_POSTAL, D.POBLAC_COD, D.POBLAC_NOM, D.PROVI_COD,
         D.PROVI_NOM, D.PAISES_COD, D.PAISES_NOM, D.TELEFONO, D.EMAIL, D.TELEFAX, D.ISO_COD, D.GGMENVIO_COD,
         D.SF_RSOCDIR
    FROM GGCLIPR C
    JOIN TIPOS_DIRECCION T
    JOIN V_DIRECCIONES D ON D.RSOCIAL_COD = C.RSOCIAL_COD
     AND D.RSOCDIR_COD = DIRECCION_DEL_TIPO(T.TIPO, C.RSOCDIR_SOC, C.RSOCDIR_ENV, C.RSOCDIR_FAC, C.RSOCDIR_COR, C.RSOCDIR_PAG)
    WHERE (p_empgrupo_cod IS NULL OR C.EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_tip_vc IS NULL OR C.TIP_VC = p_tip_vc)
      AND (p_ggclipr_cod IS NULL OR C.COD = p_ggclipr_cod)
      AND (p_rsocial_cod IS NULL OR C.RSOCIAL_COD = p_rsocial_cod)
    ORDER BY C.EMPGRUPO_COD, C.TIP_VC, C.COD, T.ORDEN;
END //

DELIMITER ;

-- Contactos, clasificaciones y observaciones de clientes -----------------------------------------

-- Contactos de un cliente, por tipo de contacto y nombre.
CREATE TABLE GGCLICONTDEF (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL, GGCLIPR_COD INT NOT NULL,
  CONTACTIP_COD VARCHAR(15) NOT NULL, NOMBRE VARCHAR(40) NOT NULL, SF_GGCLICONTDEF VARCHAR(18),
  TELEFONO VARCHAR(25), TELEFMOVIL VARCHAR(25), TELEFAX VARCHAR(25), EMAIL VARCHAR(100),
  COMENTARIO VARCHAR(400), RSOCDIR_COD VARCHAR(6),
  PRIMARY KEY (EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, CONTACTIP_COD, NOMBRE)
);

-- Clasificaciones de un contacto: un valor por tipo de clasificación.
CREATE TABLE GGCLICONTCLA (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL, GGCLIPR_COD INT NOT NULL,
  CONTACTIP_COD VARCHAR(15) NOT NULL, NOMBRE VARCHAR(40) NOT NULL, GGCLATIP_COD VARCHAR(10) NOT NULL,
  VALOR VARCHAR(40),
  PRIMARY KEY (EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, CONTACTIP_COD, NOMBRE, GGCLATIP_COD)
);

-- Clasificaciones de un cliente: un valor por tipo de clasificación.
CREATE TABLE GGCLICLASI (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL, GGCLIPR_COD INT NOT NULL,
  GGCLATIP_COD VARCHAR(10) NOT NULL, GGCLASIF VARCHAR(40),
  PRIMARY KEY (EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, GGCLATIP_COD)
);

-- Observaciones de un cliente: una por tipo de observación.
CREATE TABLE GGCLIPROBS (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL, GGCLIPR_COD INT NOT NULL,
  GGOBSTIP_COD VARCHAR(4) NOT NULL, COMENTARIO VARCHAR(1000), INCID_SN VARCHAR(1),
  PRIMARY KEY (EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, GGOBSTIP_COD)
);

DELIMITER //

CREATE FUNCTION CONTACTO_EXISTE(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_tip_vc VARCHAR(1), p_cod INT,
                                p_contactip_cod VARCHAR(15), p_nombre VARCHAR(40))
  RETURNS BOOLEAN READS SQL DATA
  RETURN CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_cod)
     AND EXISTS (SELECT 1 FROM GGCLICONTDEF WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc
                 AND GGCLIPR_COD = p_cod AND CONTACTIP_COD = p_contactip_cod AND NOMBRE = p_nombre) //

CREATE PROCEDURE CREA_CONTACTO(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_sf_ggclicontdef VARCHAR(18), IN p_contactip_cod VARCHAR(15), IN p_nombre VARCHAR(40),
  IN p_telefono VARCHAR(25), IN p_telefmovil VARCHAR(25), IN p_telefax VARCHAR(25),
  IN p_email VARCHAR(100), IN p_comentario VARCHAR(400), IN p_rsocdir_cod VARCHAR(6),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) THEN
    SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSEIF IFNULL(p_nombre, '') = '' THEN
    SET p_mensaje_error = 'El nombre del contacto es obligatorio';
  ELSEIF CONTACTO_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre) THEN
    SET p_mensaje_error = CONCAT('Ya existe el contacto ', p_nombre, ' del cliente ', p_ggclipr_cod);
  ELSE
    INSERT INTO GGCLICONTDEF (EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, CONTACTIP_COD, NOMBRE, SF_GGCLICONTDEF, TELEFONO,
        TELEFMOVIL, TELEFAX, EMAIL, COMENTARIO, RSOCDIR_COD)
      VALUES (p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_sf_ggclicontdef, p_telefono,
        p_telefmovil, p_telefax, p_email, p_comentario, p_rsocdir_cod);
  END IF;
END //

CREATE PROCEDURE MODIFICA_CONTACTO(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_contactip_cod VARCHAR(15), IN p_nombre VARCHAR(40),
  IN p_telefono VARCHAR(25), IN p_telefono_ant VARCHAR(25), IN p_telefono_mod VARCHAR(4000),
  IN p_telefmovil VARCHAR(25), IN p_telefmovil_ant VARCHAR(25), IN p_telefmovil_mod VARCHAR(4000),
  IN p_telefax VARCHAR(25), IN p_telefax_ant VARCHAR(25), IN p_telefax_mod VARCHAR(4000),
  IN p_email VARCHAR(100), IN p_email_ant VARCHAR(100), IN p_email_mod VARCHAR(4000),
  IN p_comentario VARCHAR(400), IN p_comentario_ant VARCHAR(400), IN p_comentario_mod VARCHAR(4000),
  IN p_rsocdir_cod VARCHAR(6), IN p_rsocdir_cod_ant VARCHAR(6), IN p_rsocdir_cod_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CONTACTO_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre) THEN
    SET p_mensaje_error = CONCAT('No existe el contacto ', IFNULL(p_nombre, ''), ' del cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSE
    UPDATE GGCLICONTDEF SET
        TELEFONO = VALOR_MODIFICADO(TELEFONO, p_telefono, p_telefono_mod),
        TELEFMOVIL = VALOR_MODIFICADO(TELEFMOVIL, p_telefmovil, p_telefmovil_mod),
        TELEFAX = VALOR_MODIFICADO(TELEFAX, p_telefax, p_telefax_mod),
        EMAIL = VALOR_MODIFICADO(EMAIL, p_email, p_email_mod),
        COMENTARIO = VALOR_MODIFICADO(COMENTARIO, p_comentario, p_comentario_mod),
        RSOCDIR_COD = VALOR_MODIFICADO(RSOCDIR_COD, p_rsocdir_cod, p_rsocdir_cod_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND GGCLIPR_COD = p_ggclipr_cod
        AND CONTACTIP_COD = p_contactip_cod AND NOMBRE = p_nombre;
  END IF;
END //

CREATE PROCEDURE BORRA_CONTACTO(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_contactip_cod VARCHAR(15), IN p_nombre VARCHAR(40), IN p_culture_info VARCHAR(10),
  OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CONTACTO_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre) THEN
    SET p_mensaje_error = CONCAT('No existe el contacto ', IFNULL(p_nombre, ''), ' del cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSE
    DELETE FROM GGCLICONTCLA WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND GGCLIPR_COD = p_ggclipr_cod
      AND CONTACTIP_COD = p_contactip_cod AND NOMBRE = p_nombre;
    DELETE FROM GGCLICONTDEF WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND GGCLIPR_COD = p_ggclipr_cod
      AND CONTACTIP_COD = p_contactip_cod AND NOMBRE = p_nombre;
  END IF;
END //

CREATE PROCEDURE DAME_CONTACTO(
  IN p_empgrupo_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_rsocial_cod VARCHAR(20), IN p_contactip_cod VARCHAR(15), IN p_nombre VARCHAR(40),
  IN p_opciones VARCHAR(4000))
BEGIN
  SELECT C.RSOCIAL_COD, K.SF_GGCLICONTDEF, K.CONTACTIP_COD, K.NOMBRE, K.TELEFONO, K.TELEFMOVIL, K.TELEFAX, K.EMAIL,
         K.COMENTARIO, K.RSOCDIR_COD
    FROM GGCLICONTDEF K
    JOIN GGCLIPR C ON C.EMPGRUPO_COD = K.EMPGRUPO_COD AND C.TIP_VC = K.TIP_VC AND C.COD = K.GGCLIPR_COD
    WHERE (p_empgrupo_cod IS NULL OR K.EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_tip_vc IS NULL OR K.TIP_VC = p_tip_vc)
      AND (p_ggclipr_cod IS NULL OR K.GGCLIPR_COD = p_ggclipr_cod)
      AND (p_rsocial_cod IS NULL OR C.RSOCIAL_COD = p_rsocial_cod)
      AND (p_contactip_cod IS NULL OR K.CONTACTIP_COD = p_contactip_cod)
      AND (p_nombre IS NULL OR K.NOMBRE = p_nombre)
    ORDER BY K.EMPGRUPO_COD, K.TIP_VC, K.GGCLIPR_COD, K.CONTACTIP_COD, K.NOMBRE;
END //

CREATE PROCEDURE CREA_CLASIF_CONTAC(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_contactip_cod VARCHAR(15), IN p_nombre VARCHAR(40), IN p_ggclatip_cod VARCHAR(10),
  IN p_valor VARCHAR(40), IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CONTACTO_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre) THEN
    SET p_mensaje_error = CONCAT('No existe el contacto ', IFNULL(p_nombre, ''), ' del cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSEIF EXISTS (SELECT 1 FROM GGCLICONTCLA WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc
                 AND GGCLIPR_COD = p_ggclipr_cod AND CONTACTIP_COD = p_contactip_cod AND NOMBRE = p_nombre
                 AND GGCLATIP_COD = p_ggclatip_cod) THEN
    SET p_mensaje_error = CONCAT('El contacto ', p_nombre, ' ya tiene la clasificación ', p_ggclatip_cod);
  ELSE
    INSERT INTO GGCLICONTCLA (EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, CONTACTIP_COD, NOMBRE, GGCLATIP_COD, VALOR)
      VALUES (p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_ggclatip_cod, p_valor);
  END IF;
END //

CREATE PROCEDURE MODIFICA_CONTACLA(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_contactip_cod VARCHAR(15), IN p_nombre VARCHAR(40), IN p_ggclatip_cod VARCHAR(10),
  IN p_valor VARCHAR(40), IN p_valor_ant VARCHAR(40), IN p_valor_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CONTACTO_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre)
     OR NOT EXISTS (SELECT 1 FROM GGCLICONTCLA WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc
                    AND GGCLIPR_COD = p_ggclipr_cod AND CONTACTIP_COD = p_contactip_cod AND NOMBRE = p_nombre
                    AND GGCLATIP_COD = p_ggclatip_cod) THEN
    SET p_mensaje_error = CONCAT('El contacto ', IFNULL(p_nombre, ''), ' no tiene la clasificación ', IFNULL(p_ggclatip_cod, ''));
  ELSE
    UPDATE GGCLICONTCLA SET VALOR = VALOR_MODIFICADO(VALOR, p_valor, p_valor_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND GGCLIPR_COD = p_ggclipr_cod
        AND CONTACTIP_COD = p_contactip_cod AND NOMBRE = p_nombre AND GGCLATIP_COD = p_ggclatip_cod;
  END IF;
END //

CREATE PROCEDURE CREA_CLASIF_CLI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_ggclatip_cod VARCHAR(10), IN p_ggclasif_cod VARCHAR(10), IN p_culture_info VARCHAR(10),
  OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) THEN
    SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSEIF EXISTS (SELECT 1 FROM GGCLICLASI WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc
                 AND GGCLIPR_COD = p_ggclipr_cod AND GGCLATIP_COD = p_ggclatip_cod) THEN
    SET p_mensaje_error = CONCAT('El cliente ', p_ggclipr_cod, ' ya tiene la clasificación ', p_ggclatip_cod);
  ELSE
    INSERT INTO GGCLICLASI (EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, GGCLATIP_COD, GGCLASIF)
      VALUES (p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclatip_cod, p_ggclasif_cod);
  END IF;
END //

CREATE PROCEDURE MODIFICA_CLASIF_CLI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_ggclatip_cod VARCHAR(10),
  IN p_valor VARCHAR(40), IN p_valor_ant VARCHAR(40), IN p_valor_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod)
     OR NOT EXISTS (SELECT 1 FROM GGCLICLASI WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc
                    AND GGCLIPR_COD = p_ggclipr_cod AND GGCLATIP_COD = p_ggclatip_cod) THEN
    SET p_mensaje_error = CONCAT('El cliente ', IFNULL(p_ggclipr_cod, ''), ' no tiene la clasificación ', IFNULL(p_ggclatip_cod, ''));
  ELSE
    UPDATE GGCLICLASI SET GGCLASIF = VALOR_MODIFICADO(GGCLASIF, p_valor, p_valor_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND GGCLIPR_COD = p_ggclipr_cod
        AND GGCLATIP_COD = p_ggclatip_cod;
  END IF;
END //

CREATE PROCEDURE DAME_GGCLICLASI(
  IN p_empgrupo_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_ggclatip_cod VARCHAR(10), IN p_opciones VARCHAR(4000))
BEGIN
  SELECT GGCLATIP_COD, GGCLASIF FROM GGCLICLASI
    WHERE (p_empgrupo_cod IS NULL OR EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_tip_vc IS NULL OR TIP_VC = p_tip_vc)
      AND (p_ggclipr_cod IS NULL OR GGCLIPR_COD = p_ggclipr_cod)
      AND (p_ggclatip_cod IS NULL OR GGCLATIP_COD = p_ggclatip_cod)
    ORDER BY EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, GGCLATIP_COD;
END //

CREATE PROCEDURE CREA_OBS_CLI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_ggobstip_cod VARCHAR(4), IN p_comentario VARCHAR(1000), IN p_culture_info VARCHAR(10),
  OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) THEN
    SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSEIF EXISTS (SELECT 1 FROM GGCLIPROBS WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc
                 AND GGCLIPR_COD = p_ggclipr_cod AND GGOBSTIP_COD = p_ggobstip_cod) THEN
    SET p_mensaje_error = CONCAT('El cliente ', p_ggclipr_cod, ' ya tiene la observación ', p_ggobstip_cod);
  ELSE
    INSERT INTO GGCLIPROBS (EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, GGOBSTIP_COD, COMENTARIO, INCID_SN)
      VALUES (p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggobstip_cod, p_comentario, 'N');
  END IF;
END //

CREATE PROCEDURE MODIFICA_OBS_CLI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT,
  IN p_ggobstip_cod VARCHAR(4),
  IN p_comentario VARCHAR(1000), IN p_comentario_ant VARCHAR(1000), IN p_comentario_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod)
     OR NOT EXISTS (SELECT 1 FROM GGCLIPROBS WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc
                    AND GGCLIPR_COD = p_ggclipr_cod AND GGOBSTIP_COD = p_ggobstip_cod) THEN
    SET p_mensaje_error = CONCAT('El cliente ', IFNULL(p_ggclipr_cod, ''), ' no tiene la observación ', IFNULL(p_ggobstip_cod, ''));
  ELSE
    UPDATE GGCLIPROBS SET COMENTARIO = VALOR_MODIFICADO(COMENTARIO, p_comentario, p_comentario_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND GGCLIPR_COD = p_ggclipr_cod
        AND GGOBSTIP_COD = p_ggobstip_cod;
  END IF;
END //

CREATE PROCEDURE DAME_GGCLIPROBS(
  IN p_empgrupo_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_cod INT, IN p_ggobstip_cod VARCHAR(4),
  IN p_opciones VARCHAR(4000))
BEGIN
  SELECT GGOBSTIP_COD, COMENTARIO, INCID_SN FROM GGCLIPROBS
    WHERE (p_empgrupo_cod IS NULL OR EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_tip_vc IS NULL OR TIP_VC = p_tip_vc)
      AND (p_cod IS NULL OR GGCLIPR_COD = p_cod)
      AND (p_ggobstip_cod IS NULL OR GGOBSTIP_COD = p_ggobstip_cod)
    ORDER BY EMPGRUPO_COD, TIP_VC, GGCLIPR_COD, GGOBSTIP_COD;
END //

DELIMITER ;

-- Ofertas -----------------------------------------------------------------------------------------

-- Cabeceras de oferta: cada revisión de una oferta es una fila.
CREATE TABLE GGOFECAB (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, EMP_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL,
  GGOFETIP_COD VARCHAR(8) NOT NULL, N_OFE INT NOT NULL, N_REVISION INT NOT NULL,
  SF_OPORTUNIDAD VARCHAR(18), SF_QUOTE VARCHAR(18), GGCLIPR_COD INT, F_OFE DATETIME, F_CADUCIDAD DATETIME,
  GGESTADO_COD VARCHAR(4), SU_REF_OFE VARCHAR(100), GGESTCAMPA_COD VARCHAR(10), MONEDAS_COD VARCHAR(4),
  RSOCDIR_ENV VARCHAR(6), RSOCDIR_FAC VARCHAR(6), ATTE VARCHAR(40),
  PRIMARY KEY (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_REVISION)
);

-- Capítulos de una revisión.
CREATE TABLE GGOFECAP (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, EMP_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL,
  GGOFETIP_COD VARCHAR(8) NOT NULL, N_OFE INT NOT NULL, N_REVISION INT NOT NULL, CAPITULO INT NOT NULL,
  DESCRIP VARCHAR(40),
  PRIMARY KEY (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_REVISION, CAPITULO)
);

-- Líneas de una revisión, con sus importes bruto y neto.
CREATE TABLE GGOFELIN (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, EMP_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL,
  GGOFETIP_COD VARCHAR(8) NOT NULL, N_OFE INT NOT NULL, N_REVISION INT NOT NULL, N_LIN INT NOT NULL,
  CAPITULO INT, SF_GGOFELIN VARCHAR(18), GAART_COD VARCHAR(20), DESCRIP VARCHAR(4000), GAALMNOM_COD VARCHAR(6),
  C_UNI1 DECIMAL(13,4), PR_PRECIO DECIMAL(13,4), PJ_DTOMED DECIMAL(20,6), F_ENTRPREV DATETIME, OBSER VARCHAR(1000),
  I_BRUTOEMP DECIMAL(14,2), I_NETOEXT DECIMAL(14,2),
  PRIMARY KEY (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_REVISION, N_LIN)
);

DELIMITER //

CREATE FUNCTION REVISION_EXISTE(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_tip_vc VARCHAR(1),
                                p_ggofetip_cod VARCHAR(8), p_n_ofe INT, p_n_revision INT)
  RETURNS BOOLEAN READS SQL DATA
  RETURN EXISTS (SELECT 1 FROM GGOFECAB WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
                 AND N_REVISION = p_n_revision) //

-- La revisión más alta de una oferta; NULL si la oferta no existe.
CREATE FUNCTION ULTIMA_REVISION(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_tip_vc VARCHAR(1),
                                p_ggofetip_cod VARCHAR(8), p_n_ofe INT)
  RETURNS INT READS SQL DATA
  RETURN (SELECT MAX(N_REVISION) FROM GGOFECAB WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
          AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe) //

-- Total de una revisión: la suma de los netos de sus líneas.
CREATE FUNCTION TOTAL_REVISION(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_tip_vc VARCHAR(1),
                               p_ggofetip_cod VARCHAR(8), p_n_ofe INT, p_n_revision INT)
  RETURNS DECIMAL(14,2) READS SQL DATA
  RETURN (SELECT IFNULL(SUM(I_NETOEXT), 0) FROM GGOFELIN WHERE EMPGRUPO_COD = p_empgrupo_cod
          AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
          AND N_REVISION = p_n_revision) //

CREATE FUNCTION MENSAJE_OFERTA(p_ggofetip_cod VARCHAR(8), p_n_ofe INT, p_n_revision INT)
  RETURNS VARCHAR(4000) DETERMINISTIC
  RETURN CONCAT('No existe la oferta ', IFNULL(p_ggofetip_cod, ''), ' ', IFNULL(p_n_ofe, ''), ' revisión ',
                IFNULL(p_n_revision, '')) //

-- Importes de una línea: bruto = cantidad x precio y neto = bruto menos el descuento (sin descuento,
-- el bruto), a dos decimales.
CREATE PROCEDURE CALCULA_IMPORTES_LINEA(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
                                        IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT, IN p_n_lin INT)
BEGIN
  UPDATE GGOFELIN SET
      I_BRUTOEMP = ROUND(C_UNI1 * PR_PRECIO, 2),
      I_NETOEXT = ROUND(ROUND(C_UNI1 * PR_PRECIO, 2) * (1 - IFNULL(PJ_DTOMED, 0) / 100), 2)
    WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
      AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision AND N_LIN = p_n_lin;
END //

-- Tras borrar líneas o revisiones: las clasificaciones y observaciones de cada línea se van cuando
-- ninguna revisión tiene ya la línea, y las de la oferta con su última revisión.
CREATE PROCEDURE BORRA_CLASIF_OBS_SIN_OFERTA(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4),
                                             IN p_tip_vc VARCHAR(1), IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT)
BEGIN
  DELETE FROM GAXCLASI WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
    AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
    AND NOT LINEA_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, N_LIN);
  DELETE FROM GXOBSLIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
    AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
    AND NOT LINEA_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, N_LIN);
  IF ULTIMA_REVISION(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe) IS NULL THEN
    DELETE FROM GGXCLASI WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
      AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe;
    DELETE FROM GXOBSCAB WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
      AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe;
  END IF;
END //

CREATE PROCEDURE CREA_GGOFECAB(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_sf_oportunidad VARCHAR(18), IN p_sf_quote VARCHAR(18), IN p_ggclipr_cod INT,
  IN p_ggofetip_cod VARCHAR(8), IN p_f_ofe DATETIME, IN p_ggestado_cod VARCHAR(4),
  IN p_su_ref_ofe VARCHAR(100), IN p_ggestcampa_cod VARCHAR(10), IN p_monedas_cod VARCHAR(4),
  IN p_rsocdir_env VARCHAR(6), IN p_rsocdir_fac VARCHAR(6), IN p_culture_info VARCHAR(10),
  OUT p_ggofetip_cod_new VARCHAR(8), OUT p_n_ofe_new INT, OUT p_n_revision_new INT,
  OUT p_i_ofeext_new DECIMAL(14,2), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_ggofetip_cod_new = IFNULL(p_ggofetip_cod, 'VO'), p_n_ofe_new = NULL, p_n_revision_new = NULL,
      p_i_ofeext_new = NULL, p_mensaje_error = NULL;
  IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod) THEN
    SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_ggclipr_cod, ''));
  ELSE
    SELECT MAX(N_OFE) INTO p_n_ofe_new FROM GGOFECAB
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod_new AND SF_OPORTUNIDAD = p_sf_oportunidad;
    IF p_n_ofe_new IS NULL THEN
      SELECT IFNULL(MAX(N_OFE), 0) + 1, 0 INTO p_n_ofe_new, p_n_revision_new FROM GGOFECAB
        WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
          AND GGOFETIP_COD = p_ggofetip_cod_new;
    ELSE
      SET p_n_revision_new = ULTIMA_REVISION(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod_new, p_n_ofe_new) + 1;
    END IF;
    INSERT INTO GGOFECAB (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_REVISION, SF_OPORTUNIDAD, SF_QUOTE,
        GGCLIPR_COD, F_OFE, GGESTADO_COD, SU_REF_OFE, GGESTCAMPA_COD, MONEDAS_COD, RSOCDIR_ENV, RSOCDIR_FAC)
      VALUES (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod_new, p_n_ofe_new, p_n_revision_new, p_sf_oportunidad,
        p_sf_quote, p_ggclipr_cod, IFNULL(p_f_ofe, CURDATE()), p_ggestado_cod, p_su_ref_ofe, p_ggestcampa_cod,
        p_monedas_cod, p_rsocdir_env, p_rsocdir_fac);
    SET p_i_ofeext_new = TOTAL_REVISION(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod_new, p_n_ofe_new, p_n_revision_new);
  END IF;
END //

CREATE PROCEDURE MODIFICA_GGOFECAB(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT,
  IN p_ggestado_cod VARCHAR(4), IN p_ggestado_cod_ant VARCHAR(4), IN p_ggestado_cod_mod VARCHAR(4000),
  IN p_su_ref_ofe VARCHAR(100), IN p_su_ref_ofe_ant VARCHAR(100), IN p_su_ref_ofe_mod VARCHAR(4000),
  IN p_ggestcampa_cod VARCHAR(10), IN p_ggestcampa_ant VARCHAR(10), IN p_ggestcampa_mod VARCHAR(4000),
  IN p_rsocdir_env VARCHAR(6), IN p_rsocdir_env_ant VARCHAR(6), IN p_rsocdir_env_mod VARCHAR(4000),
  IN p_rsocdir_fac VARCHAR(6), IN p_rsocdir_fac_ant VARCHAR(6), IN p_rsocdir_fac_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT REVISION_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision) THEN
    SET p_mensaje_error = MENSAJE_OFERTA(p_ggofetip_cod, p_n_ofe, p_n_revision);
  ELSE
    UPDATE GGOFECAB SET
        GGESTADO_COD = VALOR_MODIFICADO(GGESTADO_COD, p_ggestado_cod, p_ggestado_cod_mod),
        SU_REF_OFE = VALOR_MODIFICADO(SU_REF_OFE, p_su_ref_ofe, p_su_ref_ofe_mod),
        GGESTCAMPA_COD = VALOR_MODIFICADO(GGESTCAMPA_COD, p_ggestcampa_cod, p_ggestcampa_mod),
        RSOCDIR_ENV = VALOR_MODIFICADO(RSOCDIR_ENV, p_rsocdir_env, p_rsocdir_env_mod),
        RSOCDIR_FAC = VALOR_MODIFICADO(RSOCDIR_FAC, p_rsocdir_fac, p_rsocdir_fac_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision;
  END IF;
END //

CREATE PROCEDURE DAME_GGOFECAB(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT, IN p_opciones VARCHAR(4000))
BEGIN
  SELECT O.GGOFETIP_COD, O.N_OFE, O.N_REVISION, O.SF_QUOTE, C.SF_GGCLIPR, O.GGCLIPR_COD, O.F_CADUCIDAD,
         O.GGESTADO_COD,
         TOTAL_REVISION(O.EMPGRUPO_COD, O.EMP_COD, O.TIP_VC, O.GGOFETIP_COD, O.N_OFE, O.N_REVISION) AS I_LINEXT,
         TOTAL_REVISION(O.EMPGRUPO_COD, O.EMP_COD, O.TIP_VC, O.GGOFETIP_COD, O.N_OFE, O.N_REVISION) AS I_OFEEXT,
         O.MONEDAS_COD, O.F_OFE, O.ATTE
    FROM GGOFECAB O
    LEFT JOIN GGCLIPR C ON C.EMPGRUPO_COD = O.EMPGRUPO_COD AND C.TIP_VC = O.TIP_VC AND C.COD = O.GGCLIPR_COD
    WHERE (p_empgrupo_cod IS NULL OR O.EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR O.EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR O.TIP_VC = p_tip_vc)
      AND (p_ggofetip_cod IS NULL OR O.GGOFETIP_COD = p_ggofetip_cod)
      AND (p_n_ofe IS NULL OR O.N_OFE = p_n_ofe)
      AND (p_n_revision IS NULL OR O.N_REVISION = p_n_revision)
    ORDER BY O.GGOFETIP_COD, O.N_OFE, O.N_REVISION;
END //

CREATE PROCEDURE BORRA_REVISION(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT, IN p_culture_info VARCHAR(10),
  OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT REVISION_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision) THEN
    SET p_mensaje_error = MENSAJE_OFERTA(p_ggofetip_cod, p_n_ofe, p_n_revision);
  ELSE
    DELETE FROM GGOFELIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
      AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision;
    DELETE FROM GGOFECAP WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
      AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision;
    DELETE FROM GGOFECAB WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
      AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision;
    CALL BORRA_CLASIF_OBS_SIN_OFERTA(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe);
  END IF;
END //

CREATE PROCEDURE CREA_CAPITULO(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_descrip VARCHAR(40),
  IN p_culture_info VARCHAR(10), OUT p_capitulo INT, OUT p_descrip_new VARCHAR(40),
  OUT p_mensaje_error VARCHAR(4000))
BEGIN
  DECLARE l_n_revision INT DEFAULT ULTIMA_REVISION(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe);
  SET p_capitulo = NULL, p_descrip_new = NULL, p_mensaje_error = NULL;
  IF l_n_revision IS NULL THEN
    SET p_mensaje_error = CONCAT('No existe la oferta ', IFNULL(p_ggofetip_cod, ''), ' ', IFNULL(p_n_ofe, ''));
  ELSE
    SELECT IFNULL(MAX(CAPITULO), 0) + 1 INTO p_capitulo FROM GGOFECAP
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = l_n_revision;
    SET p_descrip_new = IF(IFNULL(p_descrip, '') = '', CONCAT('Capítulo ', p_capitulo), p_descrip);
    INSERT INTO GGOFECAP (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_REVISION, CAPITULO, DESCRIP)
      VALUES (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, l_n_revision, p_capitulo, p_descrip_new);
  END IF;
END //

CREATE PROCEDURE DAME_CAPITULOS(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT, IN p_opciones VARCHAR(4000))
BEGIN
  SELECT P.CAPITULO, P.DESCRIP,
         (SELECT IFNULL(SUM(L.I_NETOEXT), 0) FROM GGOFELIN L
           WHERE L.EMPGRUPO_COD = P.EMPGRUPO_COD AND L.EMP_COD = P.EMP_COD AND L.TIP_VC = P.TIP_VC
             AND L.GGOFETIP_COD = P.GGOFETIP_COD AND L.N_OFE = P.N_OFE AND L.N_REVISION = P.N_REVISION
             AND L.CAPITULO = P.CAPITULO) AS IMPORTE
    FROM GGOFECAP P
    WHERE (p_empgrupo_cod IS NULL OR P.EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR P.EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR P.TIP_VC = p_tip_vc)
      AND (p_ggofetip_cod IS NULL OR P.GGOFETIP_COD = p_ggofetip_cod)
      AND (p_n_ofe IS NULL OR P.N_OFE = p_n_ofe)
      AND (p_n_revision IS NULL OR P.N_REVISION = p_n_revision)
    ORDER BY P.GGOFETIP_COD, P.N_OFE, P.N_REVISION, P.CAPITULO;
END //

CREATE PROCEDURE CREA_GGOFELIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_capitulo INT, IN p_n_revision INT,
  IN p_sf_ggofelin VARCHAR(18), IN p_gaart_cod VARCHAR(20), IN p_descrip VARCHAR(4000),
  IN p_gaalmnom_cod VARCHAR(6), IN p_c_uni1 DECIMAL(13,4), IN p_pr_precio DECIMAL(13,4),
  IN p_pj_dtomed DECIMAL(20,6), IN p_f_entrprev DATETIME, IN p_obser VARCHAR(1000),
  IN p_culture_info VARCHAR(10), OUT p_n_lin_new INT, OUT p_gaart_cod_new VARCHAR(20),
  OUT p_c_uni1_new DECIMAL(13,4), OUT p_pr_precio_new DECIMAL(13,4), OUT p_pj_dtomed_new DECIMAL(20,6),
  OUT p_i_netoext_new DECIMAL(14,2), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_n_lin_new = NULL, p_gaart_cod_new = NULL, p_c_uni1_new = NULL, p_pr_precio_new = NULL,
      p_pj_dtomed_new = NULL, p_i_netoext_new = NULL, p_mensaje_error = NULL;
  IF NOT REVISION_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision) THEN
    SET p_mensaje_error = MENSAJE_OFERTA(p_ggofetip_cod, p_n_ofe, p_n_revision);
  ELSEIF p_capitulo IS NOT NULL
         AND NOT EXISTS (SELECT 1 FROM GGOFECAP WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                         AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
                         AND N_REVISION = p_n_revision AND CAPITULO = p_capitulo) THEN
    SET p_mensaje_error = CONCAT('No existe el capítulo ', p_capitulo, ' de la oferta ', p_ggofetip_cod, ' ', p_n_ofe);
  ELSE
    SELECT IFNULL(MAX(N_LIN), 0) + 1 INTO p_n_lin_new FROM GGOFELIN
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision;
    INSERT INTO GGOFELIN (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_REVISION, N_LIN, CAPITULO, SF_GGOFELIN,
        GAART_COD, DESCRIP, GAALMNOM_COD, C_UNI1, PR_PRECIO, PJ_DTOMED, F_ENTRPREV, OBSER)
      VALUES (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision, p_n_lin_new, p_capitulo,
        p_sf_ggofelin, UPPER(TRIM(p_gaart_cod)), p_descrip, p_gaalmnom_cod, ROUND(IFNULL(p_c_uni1, 1), 4),
        ROUND(IFNULL(p_pr_precio, 0), 4), IFNULL(p_pj_dtomed, 0), p_f_entrprev, p_obser);
    CALL CALCULA_IMPORTES_LINEA(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision, p_n_lin_new);
    SELECT GAART_COD, C_UNI1, PR_PRECIO, PJ_DTOMED, I_NETOEXT
      INTO p_gaart_cod_new, p_c_uni1_new, p_pr_precio_new, p_pj_dtomed_new, p_i_netoext_new
      FROM GGOFELIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision AND N_LIN = p_n_lin_new;
  END IF;
END //

CREATE PROCEDURE MODIFICA_GGOFELIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_capitulo INT, IN p_n_revision INT, IN p_n_lin INT,
  IN p_gaart_cod VARCHAR(20), IN p_gaart_cod_ant VARCHAR(20), IN p_gaart_cod_mod VARCHAR(4000),
  IN p_descrip VARCHAR(4000), IN p_descrip_ant VARCHAR(4000), IN p_descrip_mod VARCHAR(4000),
  IN p_gaalmnom_cod VARCHAR(6), IN p_gaalmnom_cod_ant VARCHAR(6), IN p_gaalmnom_cod_mod VARCHAR(4000),
  IN p_c_uni1 DECIMAL(13,4), IN p_c_uni1_ant DECIMAL(13,4), IN p_c_uni1_mod VARCHAR(4000),
  IN p_pr_precio DECIMAL(13,4), IN p_pr_precio_ant DECIMAL(13,4), IN p_pr_precio_mod VARCHAR(4000),
  IN p_pj_dtomed DECIMAL(20,6), IN p_pj_dtomed_ant DECIMAL(20,6), IN p_pj_dtomed_mod VARCHAR(4000),
  IN p_f_entrprev DATETIME, IN p_f_entrprev_ant DATETIME, IN p_f_entrprev_mod VARCHAR(4000),
  IN p_obser VARCHAR(1000), IN p_obser_ant VARCHAR(1000), IN p_obser_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT REVISION_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision) THEN
    SET p_mensaje_error = MENSAJE_OFERTA(p_ggofetip_cod, p_n_ofe, p_n_revision);
  ELSEIF NOT EXISTS (SELECT 1 FROM GGOFELIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                     AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
                     AND N_REVISION = p_n_revision AND N_LIN = p_n_lin
                     AND (p_capitulo IS NULL OR CAPITULO = p_capitulo)) THEN
    SET p_mensaje_error = CONCAT('No existe la línea ', IFNULL(p_n_lin, ''), ' de la oferta ', p_ggofetip_cod, ' ', p_n_ofe);
  ELSE
    UPDATE GGOFELIN SET
        GAART_COD = UPPER(TRIM(VALOR_MODIFICADO(GAART_COD, p_gaart_cod, p_gaart_cod_mod))),
        DESCRIP = VALOR_MODIFICADO(DESCRIP, p_descrip, p_descrip_mod),
        GAALMNOM_COD = VALOR_MODIFICADO(GAALMNOM_COD, p_gaalmnom_cod, p_gaalmnom_cod_mod),
        C_UNI1 = ROUND(VALOR_MODIFICADO(C_UNI1, p_c_uni1, p_c_uni1_mod), 4),
        PR_PRECIO = ROUND(VALOR_MODIFICADO(PR_PRECIO, p_pr_precio, p_pr_precio_mod), 4),
        PJ_DTOMED = VALOR_MODIFICADO(PJ_DTOMED, p_pj_dtomed, p_pj_dtomed_mod),
        F_ENTRPREV = VALOR_MODIFICADO(F_ENTRPREV, p_f_entrprev, p_f_entrprev_mod),
        OBSER = VALOR_MODIFICADO(OBSER, p_obser, p_obser_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision AND N_LIN = p_n_lin;
    CALL CALCULA_IMPORTES_LINEA(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision, p_n_lin);
  END IF;
END //

CREATE PROCEDURE BORRA_GGOFELIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_capitulo INT, IN p_n_revision INT, IN p_n_lin INT,
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT REVISION_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision) THEN
    SET p_mensaje_error = MENSAJE_OFERTA(p_ggofetip_cod, p_n_ofe, p_n_revision);
  ELSEIF NOT EXISTS (SELECT 1 FROM GGOFELIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                     AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
                     AND N_REVISION = p_n_revision AND N_LIN = p_n_lin
                     AND (p_capitulo IS NULL OR CAPITULO = p_capitulo)) THEN
    SET p_mensaje_error = CONCAT('No existe la línea ', IFNULL(p_n_lin, ''), ' de la oferta ', p_ggofetip_cod, ' ', p_n_ofe);
  ELSE
    DELETE FROM GGOFELIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
      AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = p_n_revision AND N_LIN = p_n_lin;
    CALL BORRA_CLASIF_OBS_SIN_OFERTA(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe);
  END IF;
END //

CREATE PROCEDURE DAME_GGOFELIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT, IN p_capitulo INT, IN p_n_lin INT,
  IN p_opciones VARCHAR(4000))
BEGIN
  SELECT L.GGOFETIP_COD, L.N_OFE, L.N_REVISION, L.CAPITULO AS N_CAPITULO, L.N_LIN, L.SF_GGOFELIN, O.SF_QUOTE,
         L.GAART_COD, L.DESCRIP, L.C_UNI1, L.PR_PRECIO, L.I_BRUTOEMP, L.I_NETOEXT, L.PJ_DTOMED
    FROM GGOFELIN L
    JOIN GGOFECAB O ON O.EMPGRUPO_COD = L.EMPGRUPO_COD AND O.EMP_COD = L.EMP_COD AND O.TIP_VC = L.TIP_VC
     AND O.GGOFETIP_COD = L.GGOFETIP_COD AND O.N_OFE = L.N_OFE AND O.N_REVISION = L.N_REVISION
    WHERE (p_empgrupo_cod IS NULL OR L.EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR L.EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR L.TIP_VC = p_tip_vc)
      AND (p_ggofetip_cod IS NULL OR L.GGOFETIP_COD = p_ggofetip_cod)
      AND (p_n_ofe IS NULL OR L.N_OFE = p_n_ofe)
      AND (p_n_revision IS NULL OR L.N_REVISION = p_n_revision)
      AND (p_capitulo IS NULL OR L.CAPITULO = p_capitulo)
      AND (p_n_lin IS NULL OR L.N_LIN = p_n_lin)
    ORDER BY L.GGOFETIP_COD, L.N_OFE, L.N_REVISION, L.N_LIN;
END //

CREATE PROCEDURE DAME_DTOCAB(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT, IN p_opciones VARCHAR(4000))
BEGIN
  SELECT 'LIN' AS GGDTOTIP_COD, SUM(I_BRUTOEMP) AS I_BASEEXT, PJ_DTOMED AS PJI_VALOR,
         SUM(I_BRUTOEMP - I_NETOEXT) AS I_DTOREXT
    FROM GGOFELIN
    WHERE (p_empgrupo_cod IS NULL OR EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR TIP_VC = p_tip_vc)
      AND (p_ggofetip_cod IS NULL OR GGOFETIP_COD = p_ggofetip_cod)
      AND (p_n_ofe IS NULL OR N_OFE = p_n_ofe)
      AND (p_n_revision IS NULL OR N_REVISION = p_n_revision)
      AND PJ_DTOMED <> 0
    GROUP BY PJ_DTOMED
    ORDER BY PJ_DTOMED;
END //

CREATE PROCEDURE MODIFICA_RSOCDIROFE(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_tipo VARCHAR(4000),
  IN p_rsocdir_nom VARCHAR(40), IN p_rsocdir_nom_ant VARCHAR(40), IN p_rsocdir_nom_mod VARCHAR(4000),
  IN p_dir VARCHAR(80), IN p_dir_ant VARCHAR(80), IN p_dir_mod VARCHAR(4000),
  IN p_cod_postal VARCHAR(10), IN p_cod_postal_ant VARCHAR(10), IN p_cod_postal_mod VARCHAR(4000),
  IN p_poblac_cod VARCHAR(8), IN p_poblac_cod_ant VARCHAR(8), IN p_poblac_cod_mod VARCHAR(4000),
  IN p_poblac_nom VARCHAR(40), IN p_poblac_nom_ant VARCHAR(40), IN p_poblac_nom_mod VARCHAR(4000),
  IN p_provi_cod VARCHAR(4), IN p_provi_cod_ant VARCHAR(4), IN p_provi_cod_mod VARCHAR(4000),
  IN p_iso_cod VARCHAR(2), IN p_iso_cod_ant VARCHAR(2), IN p_iso_cod_mod VARCHAR(4000),
  IN p_telefono VARCHAR(25), IN p_telefono_ant VARCHAR(25), IN p_telefono_mod VARCHAR(4000),
  IN p_telefax VARCHAR(25), IN p_telefax_ant VARCHAR(25), IN p_telefax_mod VARCHAR(4000),
  IN p_email VARCHAR(100), IN p_email_ant VARCHAR(100), IN p_email_mod VARCHAR(4000),
  IN p_ggmenvio_cod VARCHAR(4), IN p_ggmenvio_cod_ant VARCHAR(4), IN p_ggmenvio_cod_mod VARCHAR(4000),
  IN p_cod VARCHAR(6), IN p_cod_ant VARCHAR(6), IN p_cod_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_rsocdir_cod VARCHAR(6), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  DECLARE l_n_revision INT DEFAULT ULTIMA_REVISION(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe);
  DECLARE l_rsocial_cod VARCHAR(20);
  SET p_rsocdir_cod = NULL, p_mensaje_error = NULL;
  IF IFNULL(p_tipo, '') NOT IN ('Dir. Envío', 'Dir. Facturación') THEN
    SET p_mensaje_error = CONCAT('Tipo de dirección no válido para una oferta: ', IFNULL(p_tipo, ''));
  ELSEIF p_n_ofe IS NOT NULL AND l_n_revision IS NULL THEN
    SET p_mensaje_error = CONCAT('No existe la oferta ', IFNULL(p_ggofetip_cod, ''), ' ', p_n_ofe);
  ELSE
    IF p_n_ofe IS NOT NULL THEN
      -- La dirección que la revisión más alta de la oferta tiene para ese tipo.
      SELECT C.RSOCIAL_COD, IF(p_tipo = 'Dir. Envío', O.RSOCDIR_ENV, O.RSOCDIR_FAC) INTO l_rsocial_cod, p_rsocdir_cod
        FROM GGOFECAB O
        JOIN GGCLIPR C ON C.EMPGRUPO_COD = O.EMPGRUPO_COD AND C.TIP_VC = O.TIP_VC AND C.COD = O.GGCLIPR_COD
        WHERE O.EMPGRUPO_COD = p_empgrupo_cod AND O.EMP_COD = p_emp_cod AND O.TIP_VC = p_tip_vc
          AND O.GGOFETIP_COD = p_ggofetip_cod AND O.N_OFE = p_n_ofe AND O.N_REVISION = l_n_revision;
    END IF;
    IF p_rsocdir_cod IS NULL THEN
      -- Sin dirección: se crea con los valores nuevos bajo la razón social del cliente p_cod.
      IF NOT CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_cod) THEN
        SET p_mensaje_error = CONCAT('No existe el cliente ', IFNULL(p_cod, ''));
      ELSE
        SELECT RSOCIAL_COD INTO l_rsocial_cod FROM GGCLIPR
          WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = p_tip_vc AND COD = p_cod;
        CALL CREA_RSOCDIR(l_rsocial_cod, p_rsocdir_nom, p_dir, p_cod_postal, p_poblac_cod, p_poblac_nom, p_provi_cod,
                          p_iso_cod, p_telefono, p_telefax, p_email, p_ggmenvio_cod, p_culture_info,
                          p_rsocdir_cod, p_mensaje_error);
        -- Con oferta, la revisión pasa a tener la dirección creada.
        UPDATE GGOFECAB SET
            RSOCDIR_ENV = IF(p_tipo = 'Dir. Envío', p_rsocdir_cod, RSOCDIR_ENV),
            RSOCDIR_FAC = IF(p_tipo = 'Dir. Facturación', p_rsocdir_cod, RSOCDIR_FAC)
          WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
            AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_REVISION = l_n_revision;
      END IF;
    ELSE
      CALL MODIFICA_RSOCDIR(l_rsocial_cod, p_rsocdir_cod, p_rsocdir_nom, p_rsocdir_nom_ant, p_rsocdir_nom_mod,
          p_dir, p_dir_ant, p_dir_mod, p_cod_postal, p_cod_postal_ant, p_cod_postal_mod,
          p_poblac_cod, p_poblac_cod_ant, p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_ant, p_poblac_nom_mod,
          p_provi_cod, p_provi_cod_ant, p_provi_cod_mod, p_iso_cod, p_iso_cod_ant, p_iso_cod_mod,
          p_telefono, p_telefono_ant, p_telefono_mod, p_telefax, p_telefax_ant, p_telefax_mod,
          p_email, p_email_ant, p_email_mod, p_ggmenvio_cod, p_ggmenvio_cod_ant, p_ggmenvio_cod_mod,
          p_culture_info, p_mensaje_error);
    END IF;
  END IF;
END //

DELIMITER ;

-- Clasificaciones y observaciones de ofertas; identificadores del CRM ------------------------------

-- Clasificaciones de una oferta (por número de oferta): un valor por tipo.
CREATE TABLE GGXCLASI (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, EMP_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL,
  GGOFETIP_COD VARCHAR(8) NOT NULL, N_OFE INT NOT NULL, GGCLATIP_COD VARCHAR(10) NOT NULL, GGCLASIF VARCHAR(40),
  PRIMARY KEY (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, GGCLATIP_COD)
);

-- Clasificaciones de una línea de oferta: un valor por tipo.
CREATE TABLE GAXCLASI (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, EMP_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL,
  GGOFETIP_COD VARCHAR(8) NOT NULL, N_OFE INT NOT NULL, N_LIN INT NOT NULL, GACLATIP_COD VARCHAR(10) NOT NULL,
  GACLASIF VARCHAR(40),
  PRIMARY KEY (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_LIN, GACLATIP_COD)
);

-- Observaciones de una oferta: una por tipo.
CREATE TABLE GXOBSCAB (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, EMP_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL,
  GGOFETIP_COD VARCHAR(8) NOT NULL, N_OFE INT NOT NULL, GGOBSTIP_COD VARCHAR(4) NOT NULL,
  COMENTARIO VARCHAR(1000), INCID_SN VARCHAR(1),
  PRIMARY KEY (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, GGOBSTIP_COD)
);

-- Observaciones de una línea de oferta: una por tipo.
CREATE TABLE GXOBSLIN (
  EMPGRUPO_COD VARCHAR(4) NOT NULL, EMP_COD VARCHAR(4) NOT NULL, TIP_VC VARCHAR(1) NOT NULL,
  GGOFETIP_COD VARCHAR(8) NOT NULL, N_OFE INT NOT NULL, N_LIN INT NOT NULL, GGOBSTIP_COD VARCHAR(4) NOT NULL,
  COMENTARIO VARCHAR(1000), INCID_SN VARCHAR(1),
  PRIMARY KEY (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_LIN, GGOBSTIP_COD)
);

DELIMITER //

-- Una línea existe si está en alguna revisión de la oferta.
CREATE FUNCTION LINEA_EXISTE(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_tip_vc VARCHAR(1),
                             p_ggofetip_cod VARCHAR(8), p_n_ofe INT, p_n_lin INT)
  RETURNS BOOLEAN READS SQL DATA
  RETURN EXISTS (SELECT 1 FROM GGOFELIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_LIN = p_n_lin) //

CREATE PROCEDURE CREA_CLASIF_OFE(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_ggclatip_cod VARCHAR(10),
  IN p_ggclasif_cod VARCHAR(40), IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF ULTIMA_REVISION(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe) IS NULL THEN
    SET p_mensaje_error = CONCAT('No existe la oferta ', IFNULL(p_ggofetip_cod, ''), ' ', IFNULL(p_n_ofe, ''));
  ELSEIF EXISTS (SELECT 1 FROM GGXCLASI WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
                 AND GGCLATIP_COD = p_ggclatip_cod) THEN
    SET p_mensaje_error = CONCAT('La oferta ', p_ggofetip_cod, ' ', p_n_ofe, ' ya tiene la clasificación ', p_ggclatip_cod);
  ELSE
    INSERT INTO GGXCLASI (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, GGCLATIP_COD, GGCLASIF)
      VALUES (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggclatip_cod, p_ggclasif_cod);
  END IF;
END //

CREATE PROCEDURE MODIFICA_CLASIF_OFE(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT, IN p_ggclatip_cod VARCHAR(10),
  IN p_ggclasif_cod VARCHAR(40), IN p_ggclasif_cod_ant VARCHAR(40), IN p_ggclasif_cod_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT REVISION_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision) THEN
    SET p_mensaje_error = MENSAJE_OFERTA(p_ggofetip_cod, p_n_ofe, p_n_revision);
  ELSEIF NOT EXISTS (SELECT 1 FROM GGXCLASI WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                     AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
                     AND GGCLATIP_COD = p_ggclatip_cod) THEN
    SET p_mensaje_error = CONCAT('La oferta ', p_ggofetip_cod, ' ', p_n_ofe, ' no tiene la clasificación ', IFNULL(p_ggclatip_cod, ''));
  ELSE
    UPDATE GGXCLASI SET GGCLASIF = VALOR_MODIFICADO(GGCLASIF, p_ggclasif_cod, p_ggclasif_cod_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND GGCLATIP_COD = p_ggclatip_cod;
  END IF;
END //

CREATE PROCEDURE DAME_GGXCLASI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggxtip_cod VARCHAR(4000), IN p_n_docum DECIMAL(20,6), IN p_tipo VARCHAR(4000),
  IN p_opciones VARCHAR(4000))
BEGIN
  SELECT GGCLATIP_COD, GGCLASIF FROM GGXCLASI
    WHERE (p_empgrupo_cod IS NULL OR EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR TIP_VC = p_tip_vc)
      AND (p_ggxtip_cod IS NULL OR GGOFETIP_COD = p_ggxtip_cod)
      AND (p_n_docum IS NULL OR N_OFE = p_n_docum)
    ORDER BY GGOFETIP_COD, N_OFE, GGCLATIP_COD;
END //

CREATE PROCEDURE CREA_CLASIF_OFELIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_lin INT, IN p_gaclatip_cod VARCHAR(10),
  IN p_gaclasif_cod VARCHAR(40), IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT LINEA_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin) THEN
    SET p_mensaje_error = CONCAT('No existe la línea ', IFNULL(p_n_lin, ''), ' de la oferta ', IFNULL(p_ggofetip_cod, ''), ' ', IFNULL(p_n_ofe, ''));
  ELSEIF EXISTS (SELECT 1 FROM GAXCLASI WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_LIN = p_n_lin
                 AND GACLATIP_COD = p_gaclatip_cod) THEN
    SET p_mensaje_error = CONCAT('La línea ', p_n_lin, ' ya tiene la clasificación ', p_gaclatip_cod);
  ELSE
    INSERT INTO GAXCLASI (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_LIN, GACLATIP_COD, GACLASIF)
      VALUES (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin, p_gaclatip_cod, p_gaclasif_cod);
  END IF;
END //

CREATE PROCEDURE MODIFICA_CLASIF_OFELIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_lin INT, IN p_gaclatip_cod VARCHAR(10),
  IN p_gaclasif_cod VARCHAR(40), IN p_gaclasif_cod_ant VARCHAR(40), IN p_gaclasif_cod_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT EXISTS (SELECT 1 FROM GAXCLASI WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_LIN = p_n_lin
                 AND GACLATIP_COD = p_gaclatip_cod) THEN
    SET p_mensaje_error = CONCAT('La línea ', IFNULL(p_n_lin, ''), ' no tiene la clasificación ', IFNULL(p_gaclatip_cod, ''));
  ELSE
    UPDATE GAXCLASI SET GACLASIF = VALOR_MODIFICADO(GACLASIF, p_gaclasif_cod, p_gaclasif_cod_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_LIN = p_n_lin AND GACLATIP_COD = p_gaclatip_cod;
  END IF;
END //

CREATE PROCEDURE DAME_GAXCLASI(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggxtip_cod VARCHAR(4000), IN p_n_docum DECIMAL(20,6), IN p_n_lin DECIMAL(20,6),
  IN p_tipo VARCHAR(4000), IN p_opciones VARCHAR(4000))
BEGIN
  SELECT GACLATIP_COD, GACLASIF FROM GAXCLASI
    WHERE (p_empgrupo_cod IS NULL OR EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR TIP_VC = p_tip_vc)
      AND (p_ggxtip_cod IS NULL OR GGOFETIP_COD = p_ggxtip_cod)
      AND (p_n_docum IS NULL OR N_OFE = p_n_docum)
      AND (p_n_lin IS NULL OR N_LIN = p_n_lin)
    ORDER BY GGOFETIP_COD, N_OFE, N_LIN, GACLATIP_COD;
END //

CREATE PROCEDURE CREA_OBS_OFE(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_ggobstip_cod VARCHAR(4),
  IN p_comentario VARCHAR(1000), IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF ULTIMA_REVISION(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe) IS NULL THEN
    SET p_mensaje_error = CONCAT('No existe la oferta ', IFNULL(p_ggofetip_cod, ''), ' ', IFNULL(p_n_ofe, ''));
  ELSEIF EXISTS (SELECT 1 FROM GXOBSCAB WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
                 AND GGOBSTIP_COD = p_ggobstip_cod) THEN
    SET p_mensaje_error = CONCAT('La oferta ', p_ggofetip_cod, ' ', p_n_ofe, ' ya tiene la observación ', p_ggobstip_cod);
  ELSE
    INSERT INTO GXOBSCAB (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, GGOBSTIP_COD, COMENTARIO, INCID_SN)
      VALUES (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_ggobstip_cod, p_comentario, 'N');
  END IF;
END //

CREATE PROCEDURE MODIFICA_OBS_OFE(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_revision INT, IN p_ggobstip_cod VARCHAR(4),
  IN p_comentario VARCHAR(1000), IN p_comentario_ant VARCHAR(1000), IN p_comentario_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT REVISION_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_revision) THEN
    SET p_mensaje_error = MENSAJE_OFERTA(p_ggofetip_cod, p_n_ofe, p_n_revision);
  ELSEIF NOT EXISTS (SELECT 1 FROM GXOBSCAB WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                     AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe
                     AND GGOBSTIP_COD = p_ggobstip_cod) THEN
    SET p_mensaje_error = CONCAT('La oferta ', p_ggofetip_cod, ' ', p_n_ofe, ' no tiene la observación ', IFNULL(p_ggobstip_cod, ''));
  ELSE
    UPDATE GXOBSCAB SET COMENTARIO = VALOR_MODIFICADO(COMENTARIO, p_comentario, p_comentario_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND GGOBSTIP_COD = p_ggobstip_cod;
  END IF;
END //

CREATE PROCEDURE DAME_GXOBSCAB(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggxtip_cod VARCHAR(4000), IN p_n_docum DECIMAL(20,6), IN p_tipo VARCHAR(4000),
  IN p_opciones VARCHAR(4000))
BEGIN
  SELECT GGOBSTIP_COD, COMENTARIO, INCID_SN FROM GXOBSCAB
    WHERE (p_empgrupo_cod IS NULL OR EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR TIP_VC = p_tip_vc)
      AND (p_ggxtip_cod IS NULL OR GGOFETIP_COD = p_ggxtip_cod)
      AND (p_n_docum IS NULL OR N_OFE = p_n_docum)
    ORDER BY GGOFETIP_COD, N_OFE, GGOBSTIP_COD;
END //

CREATE PROCEDURE CREA_OBS_OFELIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_lin INT, IN p_ggobstip_cod VARCHAR(4),
  IN p_comentario VARCHAR(1000), IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT LINEA_EXISTE(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin) THEN
    SET p_mensaje_error = CONCAT('No existe la línea ', IFNULL(p_n_lin, ''), ' de la oferta ', IFNULL(p_ggofetip_cod, ''), ' ', IFNULL(p_n_ofe, ''));
  ELSEIF EXISTS (SELECT 1 FROM GXOBSLIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_LIN = p_n_lin
                 AND GGOBSTIP_COD = p_ggobstip_cod) THEN
    SET p_mensaje_error = CONCAT('La línea ', p_n_lin, ' ya tiene la observación ', p_ggobstip_cod);
  ELSE
    INSERT INTO GXOBSLIN (EMPGRUPO_COD, EMP_COD, TIP_VC, GGOFETIP_COD, N_OFE, N_LIN, GGOBSTIP_COD, COMENTARIO, INCID_SN)
      VALUES (p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_n_lin, p_ggobstip_cod, p_comentario, 'N');
  END IF;
END //

CREATE PROCEDURE MODIFICA_OBS_OFELIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggofetip_cod VARCHAR(8), IN p_n_ofe INT, IN p_n_lin INT, IN p_ggobstip_cod VARCHAR(4),
  IN p_comentario VARCHAR(1000), IN p_comentario_ant VARCHAR(1000), IN p_comentario_mod VARCHAR(4000),
  IN p_culture_info VARCHAR(10), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  SET p_mensaje_error = NULL;
  IF NOT EXISTS (SELECT 1 FROM GXOBSLIN WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
                 AND TIP_VC = p_tip_vc AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_LIN = p_n_lin
                 AND GGOBSTIP_COD = p_ggobstip_cod) THEN
    SET p_mensaje_error = CONCAT('La línea ', IFNULL(p_n_lin, ''), ' no tiene la observación ', IFNULL(p_ggobstip_cod, ''));
  ELSE
    UPDATE GXOBSLIN SET COMENTARIO = VALOR_MODIFICADO(COMENTARIO, p_comentario, p_comentario_mod)
      WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod AND TIP_VC = p_tip_vc
        AND GGOFETIP_COD = p_ggofetip_cod AND N_OFE = p_n_ofe AND N_LIN = p_n_lin AND GGOBSTIP_COD = p_ggobstip_cod;
  END IF;
END //

CREATE PROCEDURE DAME_GXOBSLIN(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1),
  IN p_ggxtip_cod VARCHAR(4000), IN p_n_docum DECIMAL(20,6), IN p_n_lin DECIMAL(20,6),
  IN p_tipo VARCHAR(4000), IN p_opciones VARCHAR(4000))
BEGIN
  SELECT GGOBSTIP_COD, COMENTARIO, INCID_SN FROM GXOBSLIN
    WHERE (p_empgrupo_cod IS NULL OR EMPGRUPO_COD = p_empgrupo_cod)
      AND (p_emp_cod IS NULL OR EMP_COD = p_emp_cod)
      AND (p_tip_vc IS NULL OR TIP_VC = p_tip_vc)
      AND (p_ggxtip_cod IS NULL OR GGOFETIP_COD = p_ggxtip_cod)
      AND (p_n_docum IS NULL OR N_OFE = p_n_docum)
      AND (p_n_lin IS NULL OR N_LIN = p_n_lin)
    ORDER BY GGOFETIP_COD, N_OFE, N_LIN, GGOBSTIP_COD;
END //

-- Escribe p_sf_cod en la columna del identificador del CRM de una fila. p_pk lleva la clave de la fila
-- tras el grupo y la empresa, separada por ';':
--   GGCLIPR       TIP_VC;COD                                  -> SF_GGCLIPR       (p. ej. 'V;12')
--   RSOCDIR       RSOCIAL_COD;RSOCDIR_COD                     -> SF_RSOCDIR
--   GGCLICONTDEF  TIP_VC;GGCLIPR_COD;CONTACTIP_COD;NOMBRE     -> SF_GGCLICONTDEF
--   GGOFECAB      TIP_VC;GGOFETIP_COD;N_OFE;N_REVISION        -> SF_QUOTE
--   GGOFELIN      TIP_VC;GGOFETIP_COD;N_OFE;N_REVISION;N_LIN  -> SF_GGOFELIN
CREATE PROCEDURE ACTUALIZA_CAMPOS_SF(
  IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_sf_cod VARCHAR(4000),
  IN p_tabla VARCHAR(4000), IN p_pk VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
  DECLARE l_partes INT DEFAULT LENGTH(p_pk) - LENGTH(REPLACE(p_pk, ';', '')) + 1;
  DECLARE l_1 VARCHAR(4000) DEFAULT SUBSTRING_INDEX(p_pk, ';', 1);
  DECLARE l_2 VARCHAR(4000) DEFAULT SUBSTRING_INDEX(SUBSTRING_INDEX(p_pk, ';', 2), ';', -1);
  DECLARE l_3 VARCHAR(4000) DEFAULT SUBSTRING_INDEX(SUBSTRING_INDEX(p_pk, ';', 3), ';', -1);
  DECLARE l_4 VARCHAR(4000) DEFAULT SUBSTRING_INDEX(SUBSTRING_INDEX(p_pk, ';', 4), ';', -1);
  DECLARE l_5 VARCHAR(4000) DEFAULT SUBSTRING_INDEX(SUBSTRING_INDEX(p_pk, ';', 5), ';', -1);
  DECLARE l_existe BOOLEAN DEFAULT FALSE;
  SET p_mensaje_error = NULL;
  CASE p_tabla
    WHEN 'GGCLIPR' THEN
      SET l_existe = l_partes = 2 AND CLIENTE_EXISTE(p_empgrupo_cod, p_emp_cod, l_1, l_2);
      IF l_existe THEN
        UPDATE GGCLIPR SET SF_GGCLIPR = p_sf_cod WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = l_1 AND COD = l_2;
      END IF;
    WHEN 'RSOCDIR' THEN
      SET l_existe = l_partes = 2 AND EXISTS (SELECT 1 FROM RSOCDIR WHERE RSOCIAL_COD = l_1 AND RSOCDIR_COD = l_2);
      IF l_existe THEN
        UPDATE RSOCDIR SET SF_RSOCDIR = p_sf_cod WHERE RSOCIAL_COD = l_1 AND RSOCDIR_COD = l_2;
      END IF;
    WHEN 'GGCLICONTDEF' THEN
      SET l_existe = l_partes = 4 AND CONTACTO_EXISTE(p_empgrupo_cod, p_emp_cod, l_1, l_2, l_3, l_4);
      IF l_existe THEN
        UPDATE GGCLICONTDEF SET SF_GGCLICONTDEF = p_sf_cod WHERE EMPGRUPO_COD = p_empgrupo_cod AND TIP_VC = l_1
          AND GGCLIPR_COD = l_2 AND CONTACTIP_COD = l_3 AND NOMBRE = l_4;
      END IF;
    WHEN 'GGOFECAB' THEN
      SET l_existe = l_partes = 4 AND REVISION_EXISTE(p_empgrupo_cod, p_emp_cod, l_1, l_2, l_3, l_4);
      IF l_existe THEN
        UPDATE GGOFECAB SET SF_QUOTE = p_sf_cod WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
          AND TIP_VC = l_1 AND GGOFETIP_COD = l_2 AND N_OFE = l_3 AND N_REVISION = l_4;
      END IF;
    WHEN 'GGOFELIN' THEN
      SET l_existe = l_partes = 5 AND EXISTS (SELECT 1 FROM GGOFELIN WHERE EMPGRUPO_COD = p_empgrupo_cod
        AND EMP_COD = p_emp_cod AND TIP_VC = l_1 AND GGOFETIP_COD = l_2 AND N_OFE = l_3 AND N_REVISION = l_4 AND N_LIN = l_5);
      IF l_existe THEN
        UPDATE GGOFELIN SET SF_GGOFELIN = p_sf_cod WHERE EMPGRUPO_COD = p_empgrupo_cod AND EMP_COD = p_emp_cod
          AND TIP_VC = l_1 AND GGOFETIP_COD = l_2 AND N_OFE = l_3 AND N_REVISION = l_4 AND N_LIN = l_5;
      END IF;
    ELSE
      SET p_mensaje_error = CONCAT('Tabla no válida: ', IFNULL(p_tabla, ''));
  END CASE;
  IF p_mensaje_error IS NULL AND NOT l_existe THEN
    SET p_mensaje_error = CONCAT('No existe la fila ', IFNULL(p_pk, ''), ' de la tabla ', p_tabla);
  END IF;
END //

DELIMITER ;
