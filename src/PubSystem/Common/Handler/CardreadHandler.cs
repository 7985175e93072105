/*
 * Wraps a remote data service for patient, card and registration lookups and updates. Each method
 * packs its arguments into a fresh DTO or Hashtable, sends it to GetOutPutDataFromService under a
 * fixed operation code, and casts the reply to the type it returns. The appointment query also
 * reads system parameters and the logged-in user's department code to decide which filters go into
 * the request. The class holds no fields, so calls can come in any order and do not depend on each
 * other. Most methods fall back to a default when the service returns null, but the default
 * differs from method to method.
 */
using System;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
namespace Com.Obvivio.PubSystem.Common.Handler {
    /// <summary>
    /// Every method follows one pattern: build the request, call the service, cast the reply, and
    /// substitute a default when the reply is null. The default can be an empty ArrayList, an empty
    /// DTO, an empty string or null, so callers must check the method they use.
    /// </summary>
    public class CardreadHandler {
        /// <summary>
        /// 根据挂号号、病人ID和就诊科室查询病人信息
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList GetBrscgh(string ghh000, long? brid00, int? jzks00) {
            try {
                // The nullable brid00 and jzks00 are copied unchanged, so a null argument reaches
                // the service as a null field rather than as 0.
                com.obvivio.his.model.emr.dto.Sf_brxxb0DTO dto = new com.obvivio.his.model.emr.dto.Sf_brxxb0DTO();
                dto.Brid00 = brid00;
                dto.Jzks00 = jzks00;
                dto.Ghh000 = ghh000;
                // The reply comes back typed as object. The cast below assumes an ArrayList, and
                // any other type raises InvalidCastException, which the catch blocks pass on to
                // the caller.
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_DZQM_00001", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                // Returning an empty list instead of null lets callers iterate over the result or
                // read Count without a null check.
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }

        }
        /// <summary>
        /// 根据病人ID或卡号查询病人信息
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList GetBrxxByid(long brid00, String ickh00) {
            try {
                com.obvivio.his.model.emr.ext.Vw_ys_brxxb0ExtDTO dto = new com.obvivio.his.model.emr.ext.Vw_ys_brxxb0ExtDTO();
                // brid00 is a non-nullable long, so this overload always sends an ID, and sends 0
                // when the caller has none, together with the card number.
                dto.Brid00 = brid00;
                dto.Ickh00 = ickh00;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00002", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// This overload takes a DTO the caller has already filled and sends it under the same
        /// operation code as the two-argument version, so callers can set fields beyond Brid00 and
        /// Ickh00.
        /// </summary>
        public ArrayList GetBrxxByid(com.obvivio.his.model.emr.ext.Vw_ys_brxxb0ExtDTO dto) {
            try {
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00002", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 根据病人Id查询预约挂号信息
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList GetBryxghByid(int type, long brid00, int ghks00, int jzys00, Boolean bqyjzhz, String ys_sfyxsykyghh, int innerType) {
            try {
                com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO dto = new com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO();
                dto.Brid00 = brid00;
                dto.Type = type;
                dto.Ghks00 = ghks00;
                // Both settings are read with defaults, "Y" and "N". The doctor filter is
                // considered only when the first setting is not "N" and the raw second setting is
                // not exactly "Y". With a second setting of "Y", Jzys00 stays unset and the query
                // is not limited to one doctor.
                if (SystemUtil.GetSystemParameter("YS_YXGHSFXZYS", "Y") != "N" && SystemUtil.GetSystemParameter("YS_TKSYYXGHBRZGH", "N") != "Y") {
                    // The setting is read again and normalized: the full-width colon becomes an
                    // ASCII colon and surrounding spaces are trimmed. This lets "M：101|102" and "
                    // M:101|102 " both be parsed the same way as "M:101|102".
                    string stragusysy = SystemUtil.GetSystemParameter("YS_TKSYYXGHBRZGH", "N").Replace("：", ":").Trim();
                    // A value of "N" means the search always filters by the given doctor. A value
                    // that is neither "N" nor contains "M:" matches no branch and leaves Jzys00
                    // unset.
                    if (stragusysy == "N") {
                        dto.Jzys00 = jzys00;
                    } else if (stragusysy.Contains("M:")) {
                        bool isgusy = false;
                        // Every occurrence of "M:" is removed, and the rest is split on '|'. For
                        // example, "M:101|102" becomes ["101", "102"], and empty entries from
                        // doubled or trailing bars are skipped by the check below.
                        stragusysy = stragusysy.Replace("M:", "");
                        String[] straryusys = stragusysy.Split('|');
                        for (int i = 0; i < straryusys.Length; i++) {
                            if (straryusys[i] != "") {
                                // Entries are compared with the login department code by exact
                                // string equality, with no trimming per entry. If the login
                                // department is "102" in the example above, it matches, Jzys00
                                // stays unset, and registrations of all doctors are returned.
                                if (straryusys[i] == CommonUIUtil.GetCurUserContext().getLoginBmbh00()) {
                                    isgusy = true;
                                    break;
                                }
                            }
                        }
                        if (isgusy == false) { //登录科室不在设置中时，只查本医生的号
                            dto.Jzys00 = jzys00;
                        }
                    }

                }
                // When the setting is "Y", the search is narrowed to the login department.
                // Convert.ToInt32 throws FormatException if that department code is not numeric,
                // and the exception propagates to the caller.
                if (SystemUtil.GetSystemParameter("YS_YXGHSFXZKS", "N") == "Y") {
                    dto.Jzks00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                }
                // These three fields are copied unconditionally, whatever the parameter checks
                // above decided.
                dto.Bqyjzhz = bqyjzhz;
                dto.Ys_sfyxsykyghh = ys_sfyxsykyghh;
                dto.InnerType = innerType;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00003", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// This variant uses the same operation code as GetBryxghByid but consults no system
        /// parameters and no login context. Jzys00 is always set, and an optional registration date
        /// range is passed as the strings ghrqqd and ghrqzd.
        /// </summary>
        public ArrayList GetBryxghByid2(int type, long brid00, int ghks00, int jzys00, Boolean bqyjzhz, String ys_sfyxsykyghh, int innerType, string ghrqqd, string ghrqzd) {
            try {
                com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO dto = new com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO();
                dto.Brid00 = brid00;
                dto.Type = type;
                dto.Ghks00 = ghks00;
                dto.Jzys00 = jzys00;
                dto.Ghrqqd = ghrqqd;
                dto.Ghrqzd = ghrqzd;
                dto.Bqyjzhz = bqyjzhz;
                dto.Ys_sfyxsykyghh = ys_sfyxsykyghh;
                dto.InnerType = innerType;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00003", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 读取用户账簿信息
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList GetXtyhzblist(string zbdm00, int ygbh00) {
            try {
                // Both values are passed through unchanged, with no defaulting or conversion.
                com.obvivio.his.model.emr.dto.Xt_yhzb00DTO dto = new com.obvivio.his.model.emr.dto.Xt_yhzb00DTO();
                dto.Zbdm00 = zbdm00;
                dto.Ygbh00 = ygbh00;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00004", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// 读客户端可用医生挂号号别
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList GetYsghhblist(string ysbh00, int? ghksbh) {
            try {
                com.obvivio.his.model.emr.dto.Vw_sf_ysghhbDTO dto = new com.obvivio.his.model.emr.dto.Vw_sf_ysghhbDTO();
                // Convert.ToInt32 on a string maps null to 0 and throws FormatException on
                // non-numeric text, so a doctor code such as "A12" makes this call fail before the
                // service is reached.
                dto.Ghysbh = Convert.ToInt32(ysbh00);
                dto.Ghksbh = ghksbh;
                // The hospital ID is sent only when the global yqxx object and its Yyid00 are both
                // set. Otherwise Yyid01 keeps the DTO's own initial value.
                if (SystemUtil.yqxx != null && SystemUtil.yqxx.Yyid00 != null) {
                    dto.Yyid01 = SystemUtil.yqxx.Yyid00;
                }
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00005", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 读取对应关系列表
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList Getckdylist(string dckbh0, string ys_cypbdkzjdkysidc) {
            try {
                com.obvivio.his.model.emr.ext.Bm_ckdy00ExtDTO dto = new com.obvivio.his.model.emr.ext.Bm_ckdy00ExtDTO();
                // Convert.ToInt64 turns a null dckbh0 into 0 and throws on non-numeric text. The
                // second argument is passed as a raw string.
                dto.Dckbh0 = Convert.ToInt64(dckbh0);
                dto.Ys_cypbdkzjdkysidc = ys_cypbdkzjdkysidc;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00006", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 读取挂号号别
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList Getysyxghhlist(string bmbh00, string ysbh00, string pblx00, int? ghlbbh) {
            try {
                com.obvivio.his.model.emr.dto.Sf_ysghhbDTO dto = new com.obvivio.his.model.emr.dto.Sf_ysghhbDTO();
                // Both codes arrive as strings and are converted to int, with the same rules: null
                // gives 0 and non-numeric text throws. pblx00 and the nullable ghlbbh are copied
                // unchanged.
                dto.Ghksbh = Convert.ToInt32(bmbh00);
                dto.Ghysbh = Convert.ToInt32(ysbh00);
                dto.Pblx00 = pblx00;
                dto.Ghlbbh = ghlbbh;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00007", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 根据挂号单ID读取首次诊断信息
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList GetzdxxByghid(string ghid00) {
            try {
                com.obvivio.his.model.emr.dto.Ys_brzdxxDTO dto = new com.obvivio.his.model.emr.dto.Ys_brzdxxDTO();
                // ghid00 is converted with Convert.ToInt64, so null gives 0 and non-numeric text
                // throws before any query is sent.
                dto.Ghid00 = Convert.ToInt64(ghid00);
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00008", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();

            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 当出本次和上次诊断不一致的时候，记录到首次诊断中去
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public void insertsczd(long scghid, long ghid00, string ghh00) {
            try {
                com.obvivio.his.model.emr.ext.Ys_brzdxxExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_brzdxxExtDTO();
                dto.Scghid = scghid;
                dto.Ghid00 = ghid00;
                dto.Ghh000 = ghh00;
                // The service's select entry point is used for this write, and its reply is
                // discarded. Success is signalled only by the absence of an exception.
                GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00009", dto);
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 更新候诊病人的看诊状态
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public void updateBrHzxx(string ghh00) {
            try {
                com.obvivio.his.model.emr.dto.Sf_hzbr00DTO dto = new com.obvivio.his.model.emr.dto.Sf_hzbr00DTO();
                dto.Ghh000 = ghh00;
                // Only the registration number is sent. As with insertsczd, the reply is ignored
                // and failures surface only as exceptions.
                GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00010", dto);
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 读取该病人的医保病人类别
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public com.obvivio.his.model.emr.dto.Vw_bm_brxxb0DTO Getybbrlb(long? brid00) {
            try {
                com.obvivio.his.model.emr.dto.Vw_bm_brxxb0DTO dto = new com.obvivio.his.model.emr.dto.Vw_bm_brxxb0DTO();
                dto.Brid00 = brid00;
                // A single DTO is expected here, not a list.
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00011", dto);
                if (obj != null) {
                    return (com.obvivio.his.model.emr.dto.Vw_bm_brxxb0DTO)obj;
                } else {
                    // On a null reply an empty DTO is returned instead of null, so callers test
                    // its fields, for example a null Brid00, rather than the reference itself.
                    return new com.obvivio.his.model.emr.dto.Vw_bm_brxxb0DTO();
                }
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 获得IC卡信息
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public com.obvivio.his.model.emr.dto.Ic_yhxx00DTO getIcyhxx(String ickh00, String icknbh, String zt0000) {
            try {
                // The configured card length is held as a string. When it is neither "" nor "0",
                // the card numbers are right-padded with spaces to that length, so with "10" the
                // value "12345" becomes "12345" followed by five spaces. PadRight never shortens a
                // longer value. A non-numeric or negative setting makes the conversion or the
                // padding throw.
                if (SystemUtil.ickh00length != "" && SystemUtil.ickh00length != "0") {
                    if (ickh00 != null) ickh00 = ickh00.PadRight(Convert.ToInt32(SystemUtil.ickh00length));
                    if (icknbh != null) icknbh = icknbh.PadRight(Convert.ToInt32(SystemUtil.ickh00length));
                }
                com.obvivio.his.model.emr.dto.Ic_yhxx00DTO dto = new com.obvivio.his.model.emr.dto.Ic_yhxx00DTO();
                dto.Ickh00 = ickh00;
                dto.Icknbh = icknbh;
                dto.Zt0000 = zt0000;

                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00012", dto);
                if (obj != null) {
                    return (com.obvivio.his.model.emr.dto.Ic_yhxx00DTO)obj;
                }
                // Unlike the list lookups, a missing card yields null, and callers must check for
                // it.
                return null;
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }

        }
        /// <summary>
        /// 获得IC卡信息
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public com.obvivio.his.model.emr.dto.Ic_yhxx00DTO getIcyhxx(String ickh00, String icknbh, String zt0000, String kmh000) {
            try {
                // Card numbers are padded with the same rules as in the three-argument overload.
                // This overload then sends the card number, status and Kmh000 under the same
                // operation code.
                if (SystemUtil.ickh00length != "" && SystemUtil.ickh00length != "0") {
                    if (ickh00 != null) ickh00 = ickh00.PadRight(Convert.ToInt32(SystemUtil.ickh00length));
                    if (icknbh != null) icknbh = icknbh.PadRight(Convert.ToInt32(SystemUtil.ickh00length));
                }
                com.obvivio.his.model.emr.dto.Ic_yhxx00DTO dto = new com.obvivio.his.model.emr.dto.Ic_yhxx00DTO();
                dto.Ickh00 = ickh00;
                dto.Zt0000 = zt0000;
                dto.Kmh000 = kmh000;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00012", dto);
                if (obj != null) {
                    return (com.obvivio.his.model.emr.dto.Ic_yhxx00DTO)obj;
                }
                return null;
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }

        }
        /// <summary>
        /// 往ic_yhxx00表新增数据（医保病人临时卡）
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public void ickjkru(string icknbh, string ickh00, string kldh00, string kmh000, string sfdm00, int? ygbh00) {
            try {
                com.obvivio.his.model.emr.dto.Ic_yhxx00DTO dto = new com.obvivio.his.model.emr.dto.Ic_yhxx00DTO();
                dto.Ickh00 = ickh00;
                dto.Icknbh = icknbh;
                dto.Kldh00 = kldh00;
                dto.Kmh000 = kmh000;
                // sfdm00 is converted with Convert.ToInt64, so null is stored as 0 and non-numeric
                // text throws before the insert is sent. The nullable ygbh00 is copied unchanged.
                dto.Sfdm00 = Convert.ToInt64(sfdm00);
                dto.Ygbh00 = ygbh00;
                // This insert also goes through the select entry point, and its reply is
                // discarded.
                GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00013", dto);
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 用卡类代码查询
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList getKldm(string mode, string kldh00) {
            try {

                com.obvivio.his.model.emr.ext.Ic_kldm00ExtDTO dto = new com.obvivio.his.model.emr.ext.Ic_kldm00ExtDTO();
                dto.Kldh00 = kldh00;
                dto.Mode = mode;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00014", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                // Returns null on an empty reply, unlike the other list methods in this class, so
                // callers must check for null before iterating.
                return null;

            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 读取ic_yhxx00  by  ybid
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public com.obvivio.his.model.emr.dto.Ic_yhxx00DTO getIcyhxx(string ybid00) {
            try {
                // This lookup uses the key/value entry point instead of a DTO. The single
                // criterion is stored under the key "YBID", and the result is read from the
                // reply's BeanMap under "Ic_yhxx00DTO".
                Hashtable hash = new Hashtable();
                hash.Add("YBID", ybid00);
                com.obvivio.his.model.common.OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_READCARD_00015", hash);
                if (output != null) {
                    return (com.obvivio.his.model.emr.dto.Ic_yhxx00DTO)output.BeanMap["Ic_yhxx00DTO"];
                }
                return null;

            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 读取Ic_yyid00  by  yyid00
        /// </summary>
        public com.obvivio.his.model.emr.dto.Ic_yyid00DTO getIcyyid00Byyyid(string yyid00) {
            try {
                Hashtable hash = new Hashtable();
                // The criterion goes under the key "YYID00", and the result is taken from BeanMap
                // under "Ic_yyid00DTO". A null reply gives null.
                hash.Add("YYID00", yyid00);
                com.obvivio.his.model.common.OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_READCARD_00016", hash);
                if (output != null) {
                    return (com.obvivio.his.model.emr.dto.Ic_yyid00DTO)output.BeanMap["Ic_yyid00DTO"];
                }
                return null;

            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// 读取存卡区ic_kldm00的卡类代号,判断存卡区是否设置卡类代
        /// </summary>
        public string getCkKldH() {
            try {
                // The request DTO carries no criteria. The service decides the result from the
                // operation code alone.
                com.obvivio.his.model.emr.ext.Ic_kldm00ExtDTO dto = new com.obvivio.his.model.emr.ext.Ic_kldm00ExtDTO();
                com.obvivio.his.model.emr.ext.Ic_kldm00ExtDTO Ickldm = null;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00017", dto);
                if (obj != null) {
                    Ickldm = (com.obvivio.his.model.emr.ext.Ic_kldm00ExtDTO)obj;
                }
                if (Ickldm != null)
                    return Ickldm.Kldh00;
                // An empty string, not null, signals that no card type code is configured, so
                // callers can test the result for "".
                return "";

            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 读取Bm_brxxb0DTO by brid00
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public com.obvivio.his.model.emr.dto.Bm_brxxb0DTO getBmBrxxBybrid(long? brid00) {
            try {
                com.obvivio.his.model.emr.dto.Bm_brxxb0DTO dto = new com.obvivio.his.model.emr.dto.Bm_brxxb0DTO();
                dto.Brid00 = brid00;
                // This lookup uses an operation code from a different group than the card-reading
                // calls. A null reply becomes an empty DTO rather than null.
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BRGH00_00002", dto);

                if (obj != null) {
                    return (com.obvivio.his.model.emr.dto.Bm_brxxb0DTO)obj;
                }
                return new com.obvivio.his.model.emr.dto.Bm_brxxb0DTO();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 读取挂号信息
        /// </summary>
        /// <exception cref="ServiceException"></exception>
        /// <exception cref="Exception"></exception>
        public ArrayList getGhxxByghh(string ghh000) {
            try {
                com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO dto = new com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO();
                dto.Ghh000 = ghh000;
                // Only the registration number is set on the appointment-view DTO, and the reply
                // is expected to be an ArrayList.
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BRZYSQ00_00011", dto);

                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// 根据病人ID或卡号或就诊卡校验码查询病人挂号信息
        /// </summary>
        public ArrayList Getjzghxx(com.obvivio.his.model.emr.ext.Vw_ys_yxgh00_mzdzblExtDTO dto) {
            try {
                // The caller fills the DTO with whichever criteria it has. A null reply becomes an
                // empty list.
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_READCARD_00018", dto);
                if (obj != null) {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            } catch (ServiceException e) {
                throw e;
            } catch (Exception e) {
                throw e;
            }
        }
    }
}
