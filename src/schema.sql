-- Company database schema (MariaDB/MySQL), at Check_db version 20059: the last step that
-- DBCONN.ChecK_db_version (DBCONN_23.cs) knows, so that it finds nothing to do on a fresh copy.
-- It is the template database (easy_init) that DB_Create_* copy, and each company database is
-- made from it. Table names are case-sensitive; they are written as the code writes them.
-- The seed rows at the end are the rows that DB_Create_* copy from the template (Admin, Cash,
-- Check_db, Item, Part, Products_punit, com_code).

SET NAMES utf8;

CREATE TABLE IF NOT EXISTS `Check_db` (
  `ver` bigint(20) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Admin` (
  `company_name` varchar(50) DEFAULT '',
  `president` varchar(30) DEFAULT '',
  `serial` varchar(15) DEFAULT '',
  `cate1` varchar(30) DEFAULT '',
  `cate2` varchar(40) DEFAULT '',
  `phone` varchar(20) DEFAULT '',
  `fax` varchar(20) DEFAULT '',
  `email` varchar(50) DEFAULT '',
  `zipcode` varchar(8) DEFAULT '',
  `address1` varchar(200) DEFAULT '',
  `address2` varchar(100) DEFAULT '',
  `regdate` datetime DEFAULT NULL,
  `login` varchar(2) DEFAULT '0',
  `aid` varchar(20) DEFAULT '',
  `apass` varchar(20) DEFAULT '',
  `web_id` varchar(20) DEFAULT '',
  `memos` varchar(10) DEFAULT NULL,
  `stamp_image` longblob,
  `salary_date` tinyint(3) DEFAULT NULL,
  `rate_pension_A` decimal(10,4) DEFAULT NULL,
  `rate_pension_B` decimal(10,4) DEFAULT NULL,
  `rate_health_A` decimal(10,4) DEFAULT NULL,
  `rate_health_B` decimal(10,4) DEFAULT NULL,
  `rate_employ_A` decimal(10,4) DEFAULT NULL,
  `rate_employ_B` decimal(10,4) DEFAULT NULL,
  `rate_long_A` decimal(10,4) DEFAULT NULL,
  `rate_long_B` decimal(10,4) DEFAULT NULL,
  `rate_accident_A` decimal(10,4) DEFAULT NULL,
  `rate_accident_B` decimal(10,4) DEFAULT NULL,
  `rate_employ2_A` decimal(10,4) DEFAULT NULL,
  `salary_bank_num` int(11) DEFAULT NULL,
  `sms_check_tax` varchar(2) DEFAULT NULL,
  `sms_check_fax` varchar(2) DEFAULT NULL,
  `sms_contents1` varchar(200) DEFAULT NULL,
  `sms_contents2` varchar(200) DEFAULT NULL,
  `sms_contents3` varchar(200) DEFAULT NULL,
  `sms_contents4` varchar(200) DEFAULT NULL,
  `sms_contents_fax` varchar(200) DEFAULT NULL,
  `sms_send_tax` varchar(30) DEFAULT NULL,
  `sms_send_fax` varchar(30) DEFAULT NULL,
  `data_saver` varchar(2) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Appear` (
  `keyindex` bigint(20) NOT NULL AUTO_INCREMENT,
  `adate` datetime DEFAULT NULL,
  `atype` int(11) DEFAULT NULL,
  PRIMARY KEY (`keyindex`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Appear_ord` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `a_date` datetime DEFAULT NULL,
  `a_type` int(11) DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Bank` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `bacode` varchar(20) DEFAULT '',
  `baname` varchar(50) DEFAULT '',
  `banumber` varchar(50) DEFAULT '',
  `baurl` varchar(100) DEFAULT '',
  `person` varchar(30) DEFAULT '',
  `baact` int(11) DEFAULT 0,
  `baremain` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Bom` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `p_num` int(11) DEFAULT NULL,
  `sp_num` int(11) DEFAULT NULL,
  `sp_unit` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `BuySell` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  `adate` datetime DEFAULT NULL,
  `o_num` int(11) DEFAULT 0,
  `u_num` int(11) DEFAULT 0,
  `atype` int(11) DEFAULT NULL,
  `amount_option` int(11) DEFAULT NULL,
  `supply_price` decimal(19,4) DEFAULT 0,
  `amount_price` decimal(19,4) DEFAULT 0,
  `sale_price` decimal(19,4) DEFAULT 0,
  `product_price` decimal(19,4) DEFAULT 0,
  `etc_price` decimal(19,4) DEFAULT 0,
  `card_price` decimal(19,4) DEFAULT 0,
  `total_price` decimal(19,4) DEFAULT 0,
  `amount` decimal(19,4) DEFAULT 0,
  `right_price` decimal(19,4) DEFAULT 0,
  `nright_price` decimal(19,4) DEFAULT 0,
  `addinfo` varchar(300) DEFAULT '',
  `one_memo` varchar(300) DEFAULT '',
  `tax_out` bigint(20) DEFAULT 0,
  `tran` int(11) DEFAULT 0,
  PRIMARY KEY (`num`),
  KEY `keyindex` (`keyindex`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `BuySell_products` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  `list_num` int(11) DEFAULT 0,
  `p_num` int(11) DEFAULT 0,
  `o_num` int(11) DEFAULT 0,
  `u_num` int(11) DEFAULT 0,
  `unit` decimal(19,4) DEFAULT 0,
  `remain_unit` decimal(19,4) DEFAULT 0,
  `unit_price` decimal(19,4) DEFAULT 0,
  `stock_price` decimal(19,4) DEFAULT 0,
  `amount_option` int(11) DEFAULT 0,
  `amount` decimal(19,4) DEFAULT 0,
  `supply_price` decimal(19,4) DEFAULT 0,
  `tax_price` decimal(19,4) DEFAULT 0,
  `sub_type` int(11) DEFAULT 0,
  `bsdate` datetime DEFAULT NULL,
  `atype` int(11) DEFAULT NULL,
  `pmemo` varchar(100) DEFAULT '',
  PRIMARY KEY (`num`),
  KEY `keyindex` (`keyindex`),
  KEY `p_num` (`p_num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `BuySell_market` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `BuySell_tran` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  `b_numbers` varchar(50) DEFAULT '',
  `t_date` datetime DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Calls` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  `atype` int(11) DEFAULT NULL,
  `call_type` int(11) DEFAULT NULL,
  `call_price` decimal(19,4) DEFAULT 0,
  `cdate` datetime DEFAULT NULL,
  `o_num` int(11) DEFAULT 0,
  `u_num` int(11) DEFAULT 0,
  `out_num` varchar(50) DEFAULT '',
  `out_number` varchar(50) DEFAULT '',
  `in_num` varchar(50) DEFAULT '',
  `in_number` varchar(50) DEFAULT '',
  `call_option` varchar(50) DEFAULT '',
  `card_per` decimal(19,4) DEFAULT 0,
  `charge` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`num`),
  KEY `keyindex` (`keyindex`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Card` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `bacode` varchar(20) DEFAULT '',
  `baname` varchar(50) DEFAULT '',
  `baamount` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Cash` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `caremain` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Category` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `ccode` varchar(20) DEFAULT '',
  `cname` varchar(50) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Tcategory` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `tcode` varchar(20) DEFAULT '',
  `tname` varchar(50) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `com_code` (
  `num` bigint(15) NOT NULL AUTO_INCREMENT,
  `group_code_id` varchar(50) NOT NULL,
  `code_id` varchar(50) NOT NULL,
  `group_code_nm` varchar(50) DEFAULT NULL,
  `code_nm1` varchar(50) DEFAULT NULL,
  `code_nm2` varchar(50) DEFAULT NULL,
  `code_nm3` varchar(50) DEFAULT NULL,
  `sort` bigint(50) DEFAULT NULL,
  `up_group_code_id` varchar(50) DEFAULT NULL,
  `up_code_id` varchar(50) DEFAULT NULL,
  `etc1` varchar(50) DEFAULT NULL,
  `etc2` varchar(255) DEFAULT NULL,
  `etc3` varchar(255) DEFAULT NULL,
  `useyn` varchar(50) DEFAULT NULL,
  `upt_time` timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP,
  PRIMARY KEY (`num`),
  FULLTEXT KEY `useYN` (`group_code_nm`,`useyn`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Diary_view` (
  `UniqueID` bigint(20) NOT NULL AUTO_INCREMENT,
  `Type` int(11) DEFAULT NULL,
  `StartDate` datetime DEFAULT NULL,
  `EndDate` datetime DEFAULT NULL,
  `AllDay` tinyint(4) DEFAULT NULL,
  `Subject` varchar(50) DEFAULT NULL,
  `Location` varchar(50) DEFAULT NULL,
  `Description` text,
  `Status` tinyint(4) DEFAULT NULL,
  `Label` tinyint(4) DEFAULT NULL,
  `ResourceID` int(11) DEFAULT NULL,
  `ResourceIDs` text,
  `ReminderInfo` text,
  `RecurrenceInfo` text,
  `Alarm` varchar(5) DEFAULT NULL,
  PRIMARY KEY (`UniqueID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `EmpAttr` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `group` varchar(10) DEFAULT '',
  `edate` datetime DEFAULT NULL,
  `apply_amount` varchar(20) DEFAULT '',
  `attr_name` varchar(50) DEFAULT '',
  `apply` varchar(10) DEFAULT '',
  `price` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `EmpSalaryList` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `yy` varchar(4) DEFAULT '',
  `mm` varchar(7) DEFAULT '',
  `edate` datetime DEFAULT NULL,
  `notice` varchar(200) DEFAULT '',
  `price_total` decimal(19,4) DEFAULT 0,
  `user_count` int(11) DEFAULT 0,
  `user_plan` int(11) DEFAULT 0,
  `user_nplan` int(11) DEFAULT 0,
  `user_recv` int(11) DEFAULT 0,
  `user_nrecv` int(11) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `EmpSalary` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `list_num` int(11) DEFAULT 0,
  `user_num` int(11) DEFAULT 0,
  `ucode` varchar(20) DEFAULT '',
  `uname` varchar(30) DEFAULT '',
  `part_name` varchar(50) DEFAULT '',
  `ustatus` varchar(10) DEFAULT '',
  `yy` varchar(4) DEFAULT '',
  `mm` varchar(2) DEFAULT '',
  `edate` datetime DEFAULT NULL,
  `memo` varchar(200) DEFAULT '',
  `stype` varchar(1) DEFAULT 'a',
  `price_ref` decimal(19,4) DEFAULT 0,
  `amount` decimal(6,3) DEFAULT 0,
  `price_basic` decimal(19,4) DEFAULT 0,
  `price_recv` decimal(19,4) DEFAULT 0,
  `price_deduct` decimal(19,4) DEFAULT 0,
  `price_benefit` decimal(19,4) DEFAULT 0,
  `amount_max` int(11) DEFAULT 0,
  `memo_admin` varchar(200) DEFAULT '',
  `complete_recv` varchar(10) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `EmpRecv` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `list_num` int(11) DEFAULT 0,
  `yy` varchar(4) DEFAULT '',
  `mm` varchar(2) DEFAULT '',
  `attr_num` int(11) DEFAULT 0,
  `price` decimal(19,4) DEFAULT 0,
  `apply_amount` varchar(20) DEFAULT '',
  `apply` varchar(10) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `EmpDeduct` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `list_num` int(11) DEFAULT 0,
  `yy` varchar(4) DEFAULT '',
  `mm` varchar(2) DEFAULT '',
  `attr_num` int(11) DEFAULT 0,
  `price` decimal(19,4) DEFAULT 0,
  `apply_amount` varchar(20) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Inouts` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  `atype` int(11) DEFAULT NULL,
  `adate` datetime DEFAULT NULL,
  `itype` int(11) DEFAULT NULL,
  `iuact` int(11) DEFAULT NULL,
  `i_num` int(11) DEFAULT 0,
  `igname` varchar(50) DEFAULT '',
  `ref_num` varchar(50) DEFAULT '0',
  `call_num` bigint(20) DEFAULT 0,
  `total_price` decimal(19,4) DEFAULT 0,
  `addinfo` varchar(300) DEFAULT '',
  `relation` int(11) DEFAULT 0,
  PRIMARY KEY (`num`),
  KEY `keyindex` (`keyindex`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Item` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `icode` varchar(20) DEFAULT '',
  `igname` varchar(50) DEFAULT '',
  `iuname` varchar(50) DEFAULT '',
  `itype` int(11) DEFAULT 0,
  `iuact` int(11) DEFAULT 0,
  `irelative` int(11) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Last_price` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `p_num` int(11) DEFAULT NULL,
  `o_num` int(11) DEFAULT NULL,
  `p_type` varchar(10) DEFAULT NULL,
  `unit` bigint(20) DEFAULT NULL,
  `l_price` decimal(19,4) DEFAULT NULL,
  `keyindex` bigint(20) DEFAULT NULL,
  `list_num` bigint(20) DEFAULT NULL,
  `adate` date DEFAULT NULL,
  PRIMARY KEY (`num`),
  KEY `pp` (`p_num`,`o_num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `log_data` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `l_keyindex` bigint(20) DEFAULT NULL,
  `l_form` varchar(50) DEFAULT NULL,
  `l_type` varchar(20) DEFAULT NULL,
  `l_price` varchar(50) DEFAULT NULL,
  `l_ip` varchar(50) DEFAULT NULL,
  `l_date` datetime DEFAULT NULL,
  `l_etc` text,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Margin_group` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `mg_code` varchar(20) DEFAULT '',
  `mg_name` varchar(50) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Margin_cate` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `mg_num` int(11) DEFAULT 0,
  `cate_num` int(11) DEFAULT 0,
  `margin` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Margin_tcate` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `mg_num` int(11) DEFAULT 0,
  `tcate_num` int(11) DEFAULT 0,
  `margin` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `New_tax` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `atype` int(11) DEFAULT NULL,
  `pdate` datetime DEFAULT NULL,
  `tax_number` varchar(20) DEFAULT '',
  `write_type` int(11) DEFAULT 0,
  `pay_type` int(11) DEFAULT 0,
  `tax_option` int(11) DEFAULT 0,
  `tax_option_sub` bigint(20) DEFAULT 0,
  `tax` varchar(10) DEFAULT '',
  `supply_price` decimal(19,4) DEFAULT 0,
  `tax_price` decimal(19,4) DEFAULT 0,
  `total_price` decimal(19,4) DEFAULT 0,
  `memos` varchar(300) DEFAULT '',
  `detail_type` int(11) DEFAULT 0,
  `search_date1` datetime DEFAULT NULL,
  `search_date2` datetime DEFAULT NULL,
  `search_option1` varchar(50) DEFAULT '',
  `search_option2` varchar(50) DEFAULT '',
  `o_num` int(11) DEFAULT 0,
  `ocode` varchar(20) DEFAULT '',
  `onames` varchar(50) DEFAULT '',
  `oname` varchar(20) DEFAULT '',
  `oserial` varchar(15) DEFAULT '',
  `ooption1` varchar(30) DEFAULT '',
  `ooption2` varchar(40) DEFAULT '',
  `zipcode` varchar(8) DEFAULT '',
  `oaddress1` varchar(200) DEFAULT '',
  `oaddress2` varchar(50) DEFAULT '',
  `oemail` varchar(50) DEFAULT '',
  `monames` varchar(50) DEFAULT '',
  `moname` varchar(20) DEFAULT '',
  `moserial` varchar(15) DEFAULT '',
  `mooption1` varchar(30) DEFAULT '',
  `mooption2` varchar(40) DEFAULT '',
  `mzipcode` varchar(8) DEFAULT '',
  `moaddress1` varchar(200) DEFAULT '',
  `moaddress2` varchar(50) DEFAULT '',
  `moemail` varchar(50) DEFAULT '',
  `month_0` varchar(2) DEFAULT '', `day_0` varchar(2) DEFAULT '', `product_0` varchar(100) DEFAULT '', `unit_0` varchar(30) DEFAULT '', `price_0` varchar(30) DEFAULT '', `supply_0` varchar(30) DEFAULT '', `tax_0` varchar(30) DEFAULT '',
  `month_1` varchar(2) DEFAULT '', `day_1` varchar(2) DEFAULT '', `product_1` varchar(100) DEFAULT '', `unit_1` varchar(30) DEFAULT '', `price_1` varchar(30) DEFAULT '', `supply_1` varchar(30) DEFAULT '', `tax_1` varchar(30) DEFAULT '',
  `month_2` varchar(2) DEFAULT '', `day_2` varchar(2) DEFAULT '', `product_2` varchar(100) DEFAULT '', `unit_2` varchar(30) DEFAULT '', `price_2` varchar(30) DEFAULT '', `supply_2` varchar(30) DEFAULT '', `tax_2` varchar(30) DEFAULT '',
  `month_3` varchar(2) DEFAULT '', `day_3` varchar(2) DEFAULT '', `product_3` varchar(100) DEFAULT '', `unit_3` varchar(30) DEFAULT '', `price_3` varchar(30) DEFAULT '', `supply_3` varchar(30) DEFAULT '', `tax_3` varchar(30) DEFAULT '',
  `BILL_TYPE` varchar(2) DEFAULT '01',
  `MODY_CODE` varchar(2) DEFAULT '00',
  `sbill_seq` bigint(20) DEFAULT 0,
  `issu_id` varchar(24) DEFAULT '',
  `issu_seqno` varchar(24) DEFAULT '',
  `bfo_issu_seqno` varchar(24) DEFAULT '',
  `bfo_issu_id` varchar(24) DEFAULT '',
  `stat_code` varchar(2) DEFAULT '',
  `company_state` bigint(20) DEFAULT 0,
  `err_msg` varchar(300) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Office` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `ocode` varchar(20) DEFAULT '',
  `otype` int(11) DEFAULT 2,
  `ophone` varchar(20) DEFAULT '',
  `ocellphone` varchar(20) DEFAULT '',
  `ofax` varchar(20) DEFAULT '',
  `oemail` varchar(50) DEFAULT '',
  `ohomepage` varchar(100) DEFAULT '',
  `zipcode` varchar(8) DEFAULT '',
  `oaddress1` varchar(200) DEFAULT '',
  `oaddress2` varchar(100) DEFAULT '',
  `oname` varchar(20) DEFAULT '',
  `onames` varchar(50) DEFAULT '',
  `oserial` varchar(15) DEFAULT '',
  `u_num` int(11) DEFAULT 0,
  `olimit_price` decimal(19,4) DEFAULT 0,
  `ooption1` varchar(30) DEFAULT '',
  `ooption2` varchar(40) DEFAULT '',
  `plevel` int(11) DEFAULT 0,
  `tcate_use` int(11) DEFAULT 0,
  `opass` varchar(20) DEFAULT '',
  `odate` datetime DEFAULT NULL,
  `obank` varchar(50) DEFAULT '',
  `obanknumber` varchar(50) DEFAULT '',
  `obankowner` varchar(30) DEFAULT '',
  `obacode` varchar(30) DEFAULT '',
  `memos` varchar(300) DEFAULT '',
  `onamed` varchar(50) DEFAULT '',
  `use_type` char(1) NOT NULL DEFAULT '0',
  `commision` decimal(4,2) NOT NULL DEFAULT 0,
  `price_sell` int(4) DEFAULT 0,
  `price_buy` int(4) DEFAULT 0,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Orders` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  `adate` datetime DEFAULT NULL,
  `o_num` int(11) DEFAULT 0,
  `u_num` int(11) DEFAULT 0,
  `atype` int(11) DEFAULT NULL,
  `amount_option` int(11) DEFAULT 0,
  `supply_price` decimal(19,4) DEFAULT 0,
  `amount_price` decimal(19,4) DEFAULT 0,
  `sale_price` decimal(19,4) DEFAULT 0,
  `product_price` decimal(19,4) DEFAULT 0,
  `etc_price` decimal(19,4) DEFAULT 0,
  `etcorder` varchar(300) DEFAULT '',
  `total_price` decimal(19,4) DEFAULT 0,
  `amount` decimal(19,4) DEFAULT 0,
  `validate` varchar(50) DEFAULT '',
  `enddate` varchar(50) DEFAULT '',
  `otitle` varchar(100) DEFAULT '',
  `order_memo` text,
  `state` int(11) DEFAULT 0,
  `manager` varchar(10) DEFAULT '',
  `mail_num` bigint(20) DEFAULT NULL,
  `mail_snd_stat` varchar(2) DEFAULT NULL,
  `mail_rcv_yn` varchar(1) DEFAULT NULL,
  `mail_num_2` bigint(20) DEFAULT NULL,
  `mail_snd_stat_2` varchar(2) DEFAULT NULL,
  `mail_rcv_yn_2` varchar(1) DEFAULT NULL,
  PRIMARY KEY (`num`),
  KEY `keyindex` (`keyindex`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Orders_products` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  `list_num` int(11) DEFAULT 0,
  `p_num` int(11) DEFAULT 0,
  `o_num` int(11) DEFAULT 0,
  `u_num` int(11) DEFAULT 0,
  `unit` decimal(19,4) DEFAULT 0,
  `remain_unit` decimal(19,4) DEFAULT 0,
  `unit_price` decimal(19,4) DEFAULT 0,
  `stock_price` decimal(19,4) DEFAULT 0,
  `amount_option` int(11) DEFAULT 0,
  `amount` decimal(19,4) DEFAULT 0,
  `supply_price` decimal(19,4) DEFAULT 0,
  `tax_price` decimal(19,4) DEFAULT 0,
  `sub_type` int(11) DEFAULT 0,
  `bsdate` datetime DEFAULT NULL,
  `atype` int(11) DEFAULT NULL,
  `pmemo` varchar(100) DEFAULT '',
  PRIMARY KEY (`num`),
  KEY `keyindex` (`keyindex`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Part` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `part_code` varchar(20) DEFAULT '',
  `part_name` varchar(50) DEFAULT '',
  `part_content` varchar(200) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Pos_ticket_count` (
  `num` int(11) NOT NULL,
  `pnum` int(11) NOT NULL,
  `product_price` bigint(12) NOT NULL,
  `keyindex` int(16) NOT NULL,
  `bsdate` datetime NOT NULL,
  `turn_spaceship` int(4) NOT NULL,
  `turn_maze` int(4) NOT NULL,
  `user_all` int(4) NOT NULL,
  `user_adult` int(4) NOT NULL,
  `user_kids` int(4) NOT NULL,
  `user_baby` int(4) NOT NULL,
  `user_oldman` int(4) NOT NULL,
  `user_local_adult` int(4) NOT NULL,
  `user_local_kids` int(4) NOT NULL,
  `user_many_adult` int(4) NOT NULL,
  `user_many_kids` int(4) NOT NULL,
  `user_desabled_adult` int(4) NOT NULL,
  `user_desabled_kids` int(4) NOT NULL,
  `user_merits_adult` int(4) NOT NULL,
  `user_merits_kids` int(4) NOT NULL,
  `check_team` int(2) NOT NULL,
  `check_both` int(2) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Products` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `pcode` varchar(30) DEFAULT '',
  `pname` varchar(100) DEFAULT '',
  `c_num` int(11) DEFAULT 0,
  `t_num` int(11) DEFAULT 0,
  `pstandard` varchar(60) DEFAULT '',
  `pdstandard` varchar(60) DEFAULT '',
  `punit` varchar(20) DEFAULT '',
  `pstock_price` decimal(19,4) DEFAULT 0,
  `psale_price` decimal(19,4) DEFAULT 0,
  `pretail_price` decimal(19,4) DEFAULT 0,
  `pright_unit` decimal(19,4) DEFAULT 0,
  `pinfo` text,
  `pstatus` int(11) DEFAULT 0,
  `pdate` datetime DEFAULT NULL,
  `prate` decimal(19,4) DEFAULT 0,
  `prate_option` int(11) DEFAULT 0,
  `padd_unit` decimal(19,4) DEFAULT 0,
  `pact` int(11) DEFAULT 0,
  `ptype` int(11) DEFAULT 0,
  `pbacode` varchar(50) DEFAULT '',
  `box` int(11) DEFAULT 0,
  `last_price` decimal(19,4) DEFAULT 0,
  `bookmark` varchar(1) DEFAULT '0',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Products_change` (
  `pc_num` bigint(20) NOT NULL AUTO_INCREMENT,
  `pc_date` datetime DEFAULT NULL,
  `pc_memo` varchar(300) DEFAULT '',
  `p_num` int(11) DEFAULT 0,
  `pc_count` decimal(19,4) DEFAULT 0,
  `total_price` decimal(19,4) DEFAULT 0,
  PRIMARY KEY (`pc_num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Products_image` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `p_num` int(11) DEFAULT 0,
  `image_data` longblob,
  `image_comment` varchar(300) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Products_punit` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `punit_name` varchar(20) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Supply` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `keyindex` bigint(20) DEFAULT NULL,
  `atype` int(11) DEFAULT NULL,
  `adate` datetime DEFAULT NULL,
  `o_num` int(11) DEFAULT 0,
  `u_num` int(11) DEFAULT 0,
  `total_price` decimal(19,4) DEFAULT 0,
  `sale_price` decimal(19,4) DEFAULT 0,
  `addinfo` varchar(300) DEFAULT '',
  PRIMARY KEY (`num`),
  KEY `keyindex` (`keyindex`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Tax` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `d_type` int(11) DEFAULT NULL,
  `b_num` varchar(50) DEFAULT '',
  `o_num` int(11) DEFAULT 0,
  `total_price` decimal(19,4) DEFAULT 0,
  `amount_option` int(11) DEFAULT 0,
  `amount` decimal(19,4) DEFAULT 0,
  `t_date` datetime DEFAULT NULL,
  `t_num` varchar(50) DEFAULT '',
  `addinfo` varchar(300) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Tax_office` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `t_num` bigint(20) DEFAULT NULL,
  `serial` varchar(15) DEFAULT '',
  `c_name` varchar(50) DEFAULT '',
  `p_name` varchar(30) DEFAULT '',
  `zipcode` varchar(8) DEFAULT '',
  `address1` varchar(200) DEFAULT '',
  `address2` varchar(100) DEFAULT '',
  `cate1` varchar(30) DEFAULT '',
  `cate2` varchar(40) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Tax_products` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `t_num` bigint(20) DEFAULT NULL,
  `p_name` varchar(100) DEFAULT '',
  `p_standard` varchar(60) DEFAULT '',
  `p_unit` varchar(30) DEFAULT '',
  `p_stock` varchar(30) DEFAULT '',
  `p_price` varchar(30) DEFAULT '',
  `p_tax` varchar(30) DEFAULT '',
  `p_punit` varchar(30) DEFAULT '',
  `p_code` varchar(30) DEFAULT '',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Tran` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `d_type` int(11) DEFAULT NULL,
  `o_num` int(11) DEFAULT 0,
  `total_price` decimal(19,4) DEFAULT 0,
  `amount_option` int(11) DEFAULT 0,
  `amount` decimal(19,4) DEFAULT 0,
  `t_date` datetime DEFAULT NULL,
  `one_memo` varchar(300) DEFAULT '',
  `addinfo` varchar(300) DEFAULT '',
  `numbers` varchar(50) DEFAULT '',
  `number_date` varchar(50) DEFAULT '',
  `b_num` varchar(50) DEFAULT '',
  `t_num` varchar(50) DEFAULT '',
  `issu_seqno` varchar(24) DEFAULT NULL,
  `stat_code` char(1) DEFAULT NULL,
  `issu_id` varchar(24) DEFAULT NULL,
  `company_state` int(11) DEFAULT NULL,
  `supply_price` decimal(19,4) DEFAULT NULL,
  `tax_price` decimal(19,4) DEFAULT NULL,
  `nright_price` decimal(19,4) DEFAULT NULL,
  `right_price` decimal(19,4) DEFAULT NULL,
  `total_nright_price` decimal(19,4) DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Tran_office` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `t_num` bigint(20) DEFAULT NULL,
  `serial` varchar(15) DEFAULT '',
  `c_name` varchar(50) DEFAULT '',
  `p_name` varchar(30) DEFAULT '',
  `zipcode` varchar(8) DEFAULT '',
  `address1` varchar(200) DEFAULT '',
  `address2` varchar(100) DEFAULT '',
  `cate1` varchar(30) DEFAULT '',
  `cate2` varchar(40) DEFAULT '',
  `phone` varchar(20) DEFAULT '',
  `email` varchar(50) DEFAULT NULL,
  `fax` varchar(20) DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Tran_products` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT,
  `t_num` bigint(20) DEFAULT NULL,
  `p_name` varchar(100) DEFAULT '',
  `p_standard` varchar(60) DEFAULT '',
  `p_unit` varchar(30) DEFAULT '',
  `p_stock` varchar(30) DEFAULT '',
  `p_price` varchar(30) DEFAULT '',
  `p_tax` varchar(30) DEFAULT '',
  `p_punit` varchar(30) DEFAULT '',
  `p_code` varchar(30) DEFAULT '',
  `memos` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Users` (
  `num` int(11) NOT NULL AUTO_INCREMENT,
  `ucode` varchar(20) DEFAULT '',
  `upass` varchar(20) DEFAULT '',
  `part_num` int(11) DEFAULT 0,
  `uname` varchar(30) DEFAULT '',
  `uphone` varchar(20) DEFAULT '',
  `ucellphone` varchar(20) DEFAULT '',
  `zipcode` varchar(8) DEFAULT '',
  `uaddress1` varchar(200) DEFAULT '',
  `uaddress2` varchar(100) DEFAULT '',
  `uresno` varchar(20) DEFAULT '',
  `udate` datetime DEFAULT NULL,
  `act` int(11) DEFAULT 0,
  `ulevel` varchar(500) DEFAULT '',
  `ustatus` varchar(10) DEFAULT '',
  `umemo` varchar(300) DEFAULT '',
  `stype` varchar(1) NOT NULL DEFAULT 'a',
  `price` int(10) NOT NULL DEFAULT 0,
  `amount` decimal(6,3) NOT NULL DEFAULT 0,
  `sstep` int(3) NOT NULL DEFAULT 0,
  `odate` varchar(10) NOT NULL DEFAULT '9999-12-31',
  `sdate` varchar(2) NOT NULL DEFAULT '01',
  `family_count` int(2) NOT NULL DEFAULT 1,
  `account` varchar(50) NOT NULL DEFAULT '미입력',
  `email` varchar(50) NOT NULL DEFAULT '미입력',
  `bank_nm` varchar(50) DEFAULT '',
  `base_pay` bigint(12) DEFAULT 0,
  `position_pay` bigint(12) DEFAULT 0,
  `tax_income` bigint(12) DEFAULT 0,
  `chk_tax_health` varchar(1) DEFAULT '1',
  `chk_tax_pension` varchar(1) DEFAULT '1',
  `chk_tax_employ` varchar(1) DEFAULT '1',
  `chk_tax_accident` varchar(1) DEFAULT '1',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `Users_Salary_List` (
  `num` bigint(20) NOT NULL AUTO_INCREMENT COMMENT '일련번호',
  `users_num` int(11) DEFAULT NULL COMMENT 'Users 외래키',
  `salary_date` datetime DEFAULT NULL COMMENT '지급급여일',
  `work_day` int(3) DEFAULT NULL COMMENT '근무내역 근무일',
  `work_extended` int(3) DEFAULT NULL COMMENT '근무내역 연장',
  `work_night` int(3) DEFAULT NULL COMMENT '근무내역 야간',
  `work_holiday` int(3) DEFAULT NULL COMMENT '근무내역 휴일',
  `base_pay` bigint(10) DEFAULT NULL COMMENT '기본급',
  `position_pay` bigint(10) DEFAULT NULL COMMENT '직책수당',
  `extended_pay` bigint(12) DEFAULT NULL COMMENT '연장근로수당(과세)',
  `night_pay` bigint(12) DEFAULT NULL COMMENT '야간근로수당(과세)',
  `holiday_pay` bigint(12) DEFAULT NULL COMMENT '휴일근로수당(과세)',
  `cost1` bigint(12) DEFAULT NULL COMMENT '수당(비과세)1',
  `cost2` bigint(12) DEFAULT NULL COMMENT '수당(비과세)2',
  `cost3` bigint(12) DEFAULT NULL COMMENT '수당(비과세)3',
  `cost4` bigint(12) DEFAULT NULL COMMENT '수당(비과세)4',
  `cost5` bigint(12) DEFAULT NULL COMMENT '수당(비과세)5',
  `tax_income` bigint(12) DEFAULT NULL COMMENT '소득세',
  `tax_local` bigint(12) DEFAULT NULL COMMENT '지방소득세',
  `tax_health` bigint(12) DEFAULT NULL COMMENT '건강보험',
  `tax_long_term` bigint(12) DEFAULT NULL COMMENT '장기요양',
  `tax_pension` bigint(12) DEFAULT NULL COMMENT '국민연금',
  `tax_employ` bigint(12) DEFAULT NULL COMMENT '고용보험',
  `tax_accident` bigint(12) DEFAULT NULL COMMENT '산재보험',
  `bigo` varchar(610) DEFAULT NULL COMMENT '기타-레포트',
  `payment_yn` varchar(3) DEFAULT NULL COMMENT '지급여부',
  `inouts_num` int(11) DEFAULT NULL COMMENT 'Inouts 외래키',
  `tax_oth` bigint(12) DEFAULT NULL COMMENT '기타공제',
  `up_date` varchar(7) DEFAULT NULL COMMENT '월별 비고 찾기위한 날짜',
  `mail_subject` varchar(100) DEFAULT NULL COMMENT '메일제목',
  `mail_message` varchar(8000) DEFAULT NULL COMMENT '메일내용',
  `mail_send_yn` varchar(3) DEFAULT NULL COMMENT '메일전송여부',
  `oth_pay` bigint(12) DEFAULT NULL COMMENT '기타지급',
  PRIMARY KEY (`num`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COMMENT='사원별 급여정보';

-- Seed rows (copied by DB_Create_* into a new company database).
INSERT INTO `Check_db` (`ver`) SELECT 20059 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM `Check_db`);

INSERT INTO `Admin` (`company_name`, `login`, `memos`, `regdate`,
  `rate_pension_A`, `rate_health_A`, `rate_employ_A`, `rate_long_A`, `rate_accident_A`, `rate_employ2_A`,
  `sms_check_tax`, `sms_check_fax`, `data_saver`)
SELECT '', '0', '메모', NOW(), 4.500, 3.060, 0.650, 6.550, 0.600, 0, '0', '0', '0' FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM `Admin`);

INSERT INTO `Cash` (`num`, `caremain`) SELECT 1, 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM `Cash`);

-- Items 1-5 are the note and card items that the slips write into Inouts.i_num
-- (DBCONN.6.cs, DBCONN.7.cs), 6 the salary payment that 급여대장 writes (frmSalary.cs);
-- user items start above 10 (DBCONN.9.cs).
INSERT IGNORE INTO `Item` (`num`, `icode`, `igname`, `iuname`, `itype`, `iuact`, `irelative`) VALUES
  (1, '', '받을어음', '받을어음', 2, 2, 5),
  (2, '', '지급어음', '지급어음', 1, 4, 5),
  (3, '', '받을어음', '받을어음', 1, 3, 5),
  (4, '', '카드채권', '카드채권', 2, 2, 4),
  (5, '', '카드채무', '카드채무', 1, 4, 4),
  (6, '', '급여지급', '급여지급', 1, 1, 3);
ALTER TABLE `Item` AUTO_INCREMENT = 11;

INSERT INTO `Products_punit` (`punit_name`) SELECT 'EA' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM `Products_punit`);

INSERT INTO `com_code` (`group_code_id`, `code_id`, `group_code_nm`, `code_nm1`, `sort`, `useyn`)
SELECT 'TaxFree', '001', '비과세', '항목1', 1, 'Y' FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM `com_code` WHERE `group_code_id` = 'TaxFree');
