-- Stand-in for the central MySQL databases that the program names (Mysql_DbHelper: easypanme,
-- Serial_Key_Collect: easy_current_data, Collect_Log: sollerex_userdata), made on this machine by
-- stubs/services, with only the tables and columns the code uses. Safe to run twice.

SET NAMES utf8;

CREATE DATABASE IF NOT EXISTS `easypanme` DEFAULT CHARACTER SET utf8;
CREATE DATABASE IF NOT EXISTS `easy_current_data` DEFAULT CHARACTER SET utf8;
CREATE DATABASE IF NOT EXISTS `sollerex_userdata` DEFAULT CHARACTER SET utf8;

-- Plan of a cloud company database (Serial_Key_Collect.checkKTCloudPlan).
CREATE TABLE IF NOT EXISTS `easypanme`.`tbl_pay_month` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `pcode_idx` int(11) DEFAULT NULL,
  `mcode_idx` int(11) DEFAULT NULL,
  `db_name` varchar(50) DEFAULT NULL,
  `company` varchar(100) DEFAULT NULL,
  `sdate` datetime DEFAULT NULL,
  `edate` datetime DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- Trial download registrations (Serial_Key_Collect.DemoNaverReg).
CREATE TABLE IF NOT EXISTS `easypanme`.`g5_write_demo_reg` (
  `wr_id` int(11) NOT NULL AUTO_INCREMENT,
  `wr_option` varchar(50) DEFAULT NULL,
  `wr_subject` varchar(255) DEFAULT NULL,
  `wr_content` text,
  `wr_name` varchar(50) DEFAULT NULL,
  `wr_email` varchar(100) DEFAULT NULL,
  `wr_datetime` datetime DEFAULT NULL,
  `wr_last` datetime DEFAULT NULL,
  `wr_1` varchar(255) DEFAULT NULL,
  `wr_2` varchar(255) DEFAULT NULL,
  `wr_3` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`wr_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- Daily usage counts of each company database (Serial_Key_Collect.checkDataCount, REPLACE INTO).
CREATE TABLE IF NOT EXISTS `easypanme`.`cloud_data_metering` (
  `db_name` varchar(50) NOT NULL,
  `check_month` varchar(7) DEFAULT NULL,
  `check_day` varchar(10) NOT NULL,
  `appear_count_all` bigint(20) DEFAULT 0,
  `appear_count` bigint(20) DEFAULT 0,
  `bsproduct_count_all` bigint(20) DEFAULT 0,
  `bsproduct_count` bigint(20) DEFAULT 0,
  `log_count_all` bigint(20) DEFAULT 0,
  `log_count` bigint(20) DEFAULT 0,
  `input_date` datetime DEFAULT NULL,
  PRIMARY KEY (`db_name`, `check_day`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- Install records (Serial_Key_Collect.checkCdKeyUserDB).
CREATE TABLE IF NOT EXISTS `easy_current_data`.`userlist_detail_all` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `SERIAL_KEY` varchar(100) DEFAULT NULL,
  `SERIAL_COUNT` varchar(20) DEFAULT NULL,
  `KEY_UUID` varchar(64) DEFAULT NULL,
  `ETC2` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- Menu telemetry (Collect_Log.MenuClick).
CREATE TABLE IF NOT EXISTS `sollerex_userdata`.`log_menu` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `version` varchar(30) DEFAULT NULL,
  `KEY_UUID` varchar(64) DEFAULT NULL,
  `menu_name` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- Order mail queue (DB_INFO_SEND_MAIL, clsSendMail.DB_Mail_Send); the API stand-in's /sendmail_file/ takes its rows.
CREATE TABLE IF NOT EXISTS `easypanme`.`INFO_SEND_MAIL` (
  `NUM` bigint(20) NOT NULL AUTO_INCREMENT,
  `ORD_KEYINDEX` bigint(20) DEFAULT NULL,
  `ORD_ADATE` varchar(10) DEFAULT NULL,
  `WEB_ID` varchar(50) DEFAULT NULL,
  `SND_NM` varchar(100) DEFAULT NULL,
  `RES_NM` varchar(100) DEFAULT NULL,
  `FILE_NM` varchar(255) DEFAULT NULL,
  `SND_MAIL` varchar(100) DEFAULT NULL,
  `RES_MAIL` varchar(100) DEFAULT NULL,
  `SND_GB` int(11) DEFAULT NULL,
  PRIMARY KEY (`NUM`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
