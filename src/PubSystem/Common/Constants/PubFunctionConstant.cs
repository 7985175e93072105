/*
 * Defines a catalogue of string codes as public constants on one class, grouped into #region
 * blocks with Chinese titles; there are no methods, no mutable state and no call order to respect.
 * Each field is a compile-time constant, so any assembly that reads one embeds the literal when it
 * is built, and editing a value here does not reach that assembly until it is recompiled. Most
 * values repeat the field name exactly, but several do not: the FUNCTION_ fields near the top hold
 * values such as "OE_LOGIN_0001" or "MOBIL_ORDER_0001", and OE_BACK_MZCF_00000 holds
 * "OE_BACK_MZCF_SEARCH". Any comparison sees only the value, and OE_BACK_XTCS00_00001 and
 * OE_BACK_XTCSSZ_00001 both hold "OE_BACK_XTCSSZ_00001", so the two cannot be told apart by value.
 * Numeric suffixes range in width from three digits (MOBIL_DICTIONARY_001) through four
 * (HS_BACK_EXECUTE_0001) to five (OE_BACK_DZQM_00001), and within a family they are not always
 * contiguous or declared in order.
 */
namespace Com.Obvivio.PubSystem.Common.Constants
{
    /// <summary>
    /// Holds only const fields, which C# makes implicitly static, so they are read through the type
    /// name, as in PubFunctionConstant.OE_BACK_DZQM_00001; an instance, which the implicit public
    /// constructor still allows, carries no data. Because they are constants, these fields can
    /// serve as case labels in a switch over a string or as attribute arguments, which a static
    /// readonly field could not.
    /// </summary>
    public class PubFunctionConstant
    {
        /// <summary>
        /// 获取登录用户的相关信息
        /// </summary>
        public const string FUNCTION_USER_NO = "OE_LOGIN_0001";
        /// <summary>
        /// 获取登录账号检测新版本
        /// </summary>
        public const string FUNCTION_MOBIL_LOGIN_0003 = "OE_LOGIN_0003";
        /// <summary>
        /// 获取可登录科室
        /// </summary>
        public const string FUNCTION_MOBIL_LOGIN_0002 = "OE_LOGIN_0002";

        /// <summary>
        /// 功能查询
        /// </summary>
        public const string FUNCTION_FUN_NO = "001-001-0001";
        /// <summary>
        /// （用户管理）用户查询信息
        /// </summary>
        public const string FUNCTION_SEARCHUSER_NO = "001-002-0001";
        /// <summary>
        /// （用户管理）增加用户
        /// </summary>
        public const string FUNCTION_ADDUSER_NO = "001-002-0002";
        /// <summary>
        /// （用户管理）删除用户
        /// </summary>
        public const string FUNCTION_DELUSER_NO = "001-002-0004";
        /// <summary>
        /// （用户管理）编辑用户
        /// </summary>
        public const string FUNCTION_EDITUSER_NO = "001-002-0003";
        /// <summary>
        /// (手机会诊管理记录)
        /// </summary>
        public const string FUNCTION_MOBIL_CONSL_0001 = "MOBIL_CONSL_0001";

        /// <summary>
        /// (获取医生待签署的病历文书列表)
        /// </summary>
        public const string FUNCTION_MOBIL_SAMPL_0001 = "MOBIL_SAMPL_0001";


        /// <summary>
        /// (手机（保存或更新）医生的签名图片)
        /// </summary>
        public const string FUNCTION_MOBIL_SURGERY_0001 = "MOBIL_SURGERY_0001";
        /// <summary>
        /// （手机获取当前患者的皮试列表）
        /// </summary>
        public const string FUNCTION_MOBIL_SKINTEST_SEARCH = "MOBIL_SKINTEST_0001";
        /// <summary>
        /// （手机端保存皮试结果）
        /// </summary>
        public const string FUNCTION_MOBIL_SKINTEST_0002 = "MOBIL_SKINTEST_0002";
        /// <summary>
        /// 手机查询生命体征数据
        /// </summary>
        public const string FUNCTION_MOBIL_VITALSIGNS_SEARCH = "MOBIL_VITALSIGNS_0001";
        /// <summary>
        /// 手机保存生命体征数据
        /// </summary>
        public const string FUNCTION_MOBIL_VITALSIGNS_ADD = "MOBIL_VITALSIGNS_0002";
        /// <summary>
        /// 手机删除生命体征数据
        /// </summary>
        public const string FUNCTION_MOBIL_VITALSIGNS_DEL = "MOBIL_VITALSIGNS_0003";
        /// <summary>
        /// 手机修改生命体征数据
        /// </summary>
        public const string FUNCTION_MOBIL_VITALSIGNS_EDIT = "MOBIL_VITALSIGNS_0004";
        /// <summary>
        /// 手机查询单条生命体征数据
        /// </summary>
        public const string FUNCTION_MOBIL_VITALSIGNS_SEARCHBYID = "MOBIL_VITALSIGNS_0005";

        /// <summary>
        /// 手机查询生命体征项目数据
        /// </summary>
        public const string FUNCTION_MOBIL_VITALSIGNSDETIALS_SEARCHBYID = "MOBIL_VITALSIGNSDETIALS_0001";
        /// <summary>
        /// 获取病区病人列表
        /// </summary>
        public const string FUNCTION_MOBIL_PATNT_0001 = "MOBIL_PATNT_0001";

        /// <summary>
        /// 获取转科病人信息
        /// </summary>
        public const string FUNCTION_MOBIL_PATNT_0002 = "MOBIL_PATNT_0002";
        /// <summary>
        /// 移动护士站获取转出科室的病区信息
        /// </summary>
        public const string FUNCTION_MOBIL_PATNT_0003 = "MOBIL_PATNT_0003";
        /// <summary>
        /// 移动护士站获取转科病人信息查询
        /// </summary>
        public const string FUNCTION_MOBIL_PATNT_0004 = "MOBIL_PATNT_0004";

        /// <summary>
        /// 获取医嘱列表
        /// </summary>
        public const string FUNCTION_MOBIL_ADVICEINFOLIST = "MOBIL_ORDER_0001";
        /// <summary>
        /// 获取医嘱内容列表
        /// </summary>
        public const string FUNCTION_MOBIL_ADVICEDETAILSLIST = "MOBIL_ORDER_0002";
        /// <summary>
        /// 获取医嘱内容列表
        /// </summary>
        public const string FUNCTION_MOBIL_ADVICEEXECUTELIST = "MOBIL_ORDER_0003";
        /// <summary>
        /// 查询字典
        /// </summary>
        public const string FUNCTION_MOBIL_DICTIONARY_SEARCH = "MOBIL_DICTIONARY_001";
        /// <summary>
        /// 查询字典
        /// </summary>
        public const string FUNCTION_MOBIL_NURSINGDETIALSDICTIONARY_SEARCH = "MOBIL_NURSINGDETIALSDICTIONARY_001";
        /// <summary>
        /// 录入医嘱执行结果
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0001 = "MOBIL_EXCUT_0001";

        /// <summary>
        /// 移动护士站取消执行操作
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0002 = "MOBIL_EXCUT_0002";
        /// <summary>
        /// 移动护士站处理执行绑定条码
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0003 = "MOBIL_EXCUT_0003";
        /// <summary>
        /// 移动护士站取消绑定条码
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0004 = "MOBIL_EXCUT_0004";
        /// <summary>
        /// 移动护士站查询执行护士
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0005 = "MOBIL_EXCUT_0005";
        /// <summary>
        /// 移动护士站查询取消医嘱原因
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0006 = "MOBIL_EXCUT_0006";
        /// <summary>
        /// 移动护士站获取医嘱执行时间列表
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0007 = "MOBIL_EXCUT_0007";
        /// <summary>
        /// 移动护士站在医嘱存在时间医嘱介入时，查询医嘱开始时间
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0008 = "MOBIL_EXCUT_0008";
        /// <summary>
        /// 移动护士站查询一次性医嘱执行结果和执行时间
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0009 = "MOBIL_EXCUT_0009";
        /// <summary>
        /// 移动护士站取消执行医嘱检查
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0010 = "MOBIL_EXCUT_0010";
        /// <summary>
        /// 移动护士站查询医嘱执行时间列表
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0011 = "MOBIL_EXCUT_0011";
        /// <summary>
        /// 移动护士站查询医嘱执行时间列表
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0012 = "MOBIL_EXCUT_0012";
        /// <summary>
        /// 执行执行时间对应的执行记录
        /// </summary>
        public const string FUNCTION_MOBIL_EXCUT_0013 = "MOBIL_EXCUT_0013";

        /// <summary>
        /// PT_00001（门诊责任医师缺省设置）
        /// </summary>
        public const string FUNCTION_PT_00001_00001 = "PT_00001_00001";

        /// <summary>
        /// PT_00002（就诊卡发卡）
        /// </summary>
        public const string FUNCTION_PT_00001_00002 = "PT_00002_00001";


        #region 前台登录
        /// <summary>
        /// 前台登录
        /// </summary>
        public const string FUNCTION_MZDZBL_LOGIN_0001 = "OE_FRONT_LOGIN";
        #endregion


        #region 系统配置与维护功能
        /// <summary>
        /// 后台查询接待患者清单信息
        /// </summary>
        public const string FUNCTION_HS_BACK_PATIENT_0001 = "HS_BACK_PATIENT_0001";
        /// <summary>
        /// 民族档案管理-查询
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_BLZCXM_QUERY = "HS_BACK_EMR_BLZCXM_QUERY";
        /// <summary>
        /// 门诊病历文书档案新增
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_BLWS00_QUERY = "HS_BACK_EMR_BLWS00_QUERY";
        /// <summary>
        /// 门诊病历文书档案修改（内容）
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_BLWS00_UPDATE = "HS_BACK_EMR_BLWS00_UPDATE";
        /// <summary>
        /// 门诊病历文书档案增加（内容）
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_BLWS00_ADD = "HS_BACK_EMR_BLWS00_ADD";
        /// <summary>
        /// 门诊病历文书档案删除（内容）
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_BLWS00_DELETE = "HS_BACK_EMR_BLWS00_DELETE";
        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_EMRFTP_QUERY = "HS_BACK_EMR_EMRFTP_QUERY";
        /// <summary>
        /// 打印程序(门诊病历类型一览表)
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_BLMBLB01_QUERY = "HS_BACK_EMR_BLMBLB01_QUERY";
        /// <summary>
        /// 打印程序(门诊病历类型一览表)
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_BLMB01_QUERY_NOMBNR = "HS_BACK_EMR_BLMB01_QUERY_NOMBNR";
        /// <summary>
        /// 打印程序(门诊病历类型一览表)
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_BLMB01_QUERY_HAVEMBNR = "HS_BACK_EMR_BLMB01_QUERY_HAVEMBNR";
        /// <summary>
        /// 医生个人积累项目查询
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_YDYSJ0_QUERY = "HS_BACK_EMR_YDYSJ0_QUERY";
        /// <summary>
        /// 查询护理记录单模板信息
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_HLJLD0_QUERY = "HS_BACK_EMR_HLJLD0_QUERY";
        /// <summary>
        /// 添加或修改护理记录单
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_HLJLD0_ADDUPDATE = "HS_BACK_EMR_HLJLD0_ADDUPDATE";
        /// <summary>
        /// 查询护理记录单模板类型
        /// </summary>
        public const string FUNCTION_HS_BACK_EMR_HLJLD0_QUERYTEMPLATETYPE = "HS_BACK_EMR_HLJLD0_QUERYTEMPLATETYPE";
        /// <summary>
        /// 护士站工作站-主界面
        /// </summary>
        public const string HS_BACK_ORDER_0001 = "HS_BACK_ORDER_0001";

        /// <summary>
        /// 执行管理-转交记录单
        /// </summary>
        public const string HS_BACK_EXECUTE_0001 = "HS_BACK_EXECUTE_0001";
        /// <summary>
        /// 执行管理-转交药嘱单
        /// </summary>
        public const string HS_BACK_EXECUTE_0002 = "HS_BACK_EXECUTE_0002";
        /// <summary>
        /// 执行管理-转交输液卡
        /// </summary>
        public const string HS_BACK_EXECUTE_0003 = "HS_BACK_EXECUTE_0003";
        /// <summary>
        /// 执行管理-转交条码
        /// </summary>
        public const string HS_BACK_EXECUTE_0004 = "HS_BACK_EXECUTE_0004";
        /// <summary>
        /// 执行管理-处置单
        /// </summary>
        public const string HS_BACK_EXECUTE_0005 = "HS_BACK_EXECUTE_0005";
        /// <summary>
        /// 执行管理-确认执行医嘱
        /// </summary>
        public const string HS_BACK_EXECUTE_0006 = "HS_BACK_EXECUTE_0006";
        /// <summary>
        /// 执行管理-取消执行医嘱
        /// </summary>
        public const string HS_BACK_EXECUTE_0007 = "HS_BACK_EXECUTE_0007";
        /// <summary>
        /// 执行管理-查找病区医嘱
        /// </summary>
        public const string HS_BACK_EXECUTE_0008 = "HS_BACK_EXECUTE_0008";
        /// <summary>
        /// 发送注射卡
        /// </summary>
        public const string HS_BACK_EXECUTE_0009 = "HS_BACK_EXECUTE_0009";
        /// <summary>
        /// 发送注射卡
        /// </summary>
        public const string HS_BACK_EXECUTE_0010 = "HS_BACK_EXECUTE_0010";
        /// <summary>
        /// 转交记录单.
        /// </summary>
        public const string HS_BACK_EXECUTE_0011 = "HS_BACK_EXECUTE_0011";

        /// <summary>
        /// 条码验证
        /// </summary>
        public const string HS_BACK_EXECUTE_0012 = "HS_BACK_EXECUTE_0012";
        /// <summary>
        /// 查找执行列表
        /// </summary>
        public const string HS_BACK_EXECUTE_0013 = "HS_BACK_EXECUTE_0013";

        /// <summary>
        /// 医嘱存在时间介入时，查询医嘱开始时间
        /// </summary>
        public const string HS_BACK_EXECUTE_0014 = "HS_BACK_EXECUTE_0014";

        /// <summary>
        /// 静配药嘱维护-查
        /// </summary>
        public const string HS_BACK_STATIC_0001 = "HS_BACK_STATIC_0001";
        /// <summary>
        /// 静配药嘱维护-增
        /// </summary>
        public const string HS_BACK_STATIC_0002 = "HS_BACK_STATIC_0002";
        /// <summary>
        /// 静配药嘱维护-改
        /// </summary>
        public const string HS_BACK_STATIC_0003 = "HS_BACK_STATIC_0003";

        /// <summary>
        /// 生命体征维护-查
        /// </summary>
        public const string HS_BACK_VITAL_0001 = "HS_BACK_VITAL_0001";
        /// <summary>
        /// 生命体征维护-增
        /// </summary>
        public const string HS_BACK_VITAL_0002 = "HS_BACK_VITAL_0002";
        /// <summary>
        /// 生命体征维护-改
        /// </summary>
        public const string HS_BACK_VITAL_0003 = "HS_BACK_VITAL_0003";
        /// <summary>
        /// 生命体征维护-体征项目列表
        /// </summary>
        public const string HS_BACK_VITAL_0004 = "HS_BACK_VITAL_0004";

        /// <summary>
        /// 维护/获取科室信息
        /// </summary>
        public const string HS_BACK_MAINTENANCE_0001 = "HS_BACK_MAINTENANCE_0001";
        /// <summary>
        /// 护士站护嘱-维护-查
        /// </summary>
        public const string HS_BACK_MAINTENANCE_0002 = "HS_BACK_MAINTENANCE_0002";
        /// <summary>
        /// 护士站护嘱-维护-增
        /// </summary>
        public const string HS_BACK_MAINTENANCE_0003 = "HS_BACK_MAINTENANCE_0003";
        /// <summary>
        /// 护士站护嘱-维护-改
        /// </summary>
        public const string HS_BACK_MAINTENANCE_0004 = "HS_BACK_MAINTENANCE_0004";

        #endregion


        #region 医嘱类别字典维护

        /// <summary>
        /// 查询
        /// </summary>
        public const string OE_BACK_YZMBLB_00001 = "OE_BACK_YZMBLB_00001";
        /// <summary>
        /// 增加
        /// </summary>
        public const string OE_BACK_YZMBLB_00002 = "OE_BACK_YZMBLB_00002";
        /// <summary>
        /// 修改
        /// </summary>
        public const string OE_BACK_YZMBLB_00003 = "OE_BACK_YZMBLB_00003";
        /// <summary>
        /// 删除
        /// </summary>
        public const string OE_BACK_YZMBLB_00004 = "OE_BACK_YZMBLB_00004";

        /// <summary>
        /// 查询病历目录
        /// </summary>
        public const string OE_BACK_YZMBLB_00005 = "OE_BACK_YZMBLB_00005";
        #endregion

        #region 医嘱字典维护

        /// <summary>
        /// 查询
        /// </summary>
        public const string OE_BACK_YZMB00_00001 = "OE_BACK_YZMB00_00001";
        /// <summary>
        /// 增加
        /// </summary>
        public const string OE_BACK_YZMB00_00002 = "OE_BACK_YZMB00_00002";
        /// <summary>
        /// 修改
        /// </summary>
        public const string OE_BACK_YZMB00_00003 = "OE_BACK_YZMB00_00003";
        /// <summary>
        /// 删除
        /// </summary>
        public const string OE_BACK_YZMB00_00004 = "OE_BACK_YZMB00_00004";
        #endregion

        #region 药品字典维护

        /// <summary>
        /// 增加
        /// </summary>
        public const string OE_BACK_YPMBMX_00002 = "OE_BACK_YPMBMX_00002";
        /// <summary>
        /// 删除
        /// </summary>
        public const string OE_BACK_YPMBMX_00004 = "OE_BACK_YPMBMX_00004";
        /// <summary>
        /// 修改
        /// </summary>
        public const string OE_BACK_YPMBMX_00005 = "OE_BACK_YPMBMX_00005";
        #endregion

        #region 诊疗项目维护


        /// <summary>
        /// 增加
        /// </summary>
        public const string OE_BACK_ZLMBMX_00002 = "OE_BACK_ZLMBMX_00002";
        /// <summary>
        /// 删除
        /// </summary>
        public const string OE_BACK_ZLMBMX_00004 = "OE_BACK_ZLMBMX_00004";
        /// <summary>
        /// 修改
        /// </summary>
        public const string OE_BACK_ZLMBMX_00005 = "OE_BACK_ZLMBMX_00005";




        #endregion

        #region 处方字典维护

        /// <summary>
        /// 删除
        /// </summary>
        public const string OE_BACK_CYZJYF_00004 = "OE_BACK_CYZJYF_00004";
        #endregion

        #region  诊疗项目字典维护
        /// <summary>
        /// 查询
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00001 = "OE_BACK_ZHENLIAO_00001";
        /// <summary>
        /// 增加
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00002 = "OE_BACK_ZHENLIAO_00002";
        /// <summary>
        /// 修改
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00003 = "OE_BACK_ZHENLIAO_00003";
        /// <summary>
        /// 删除
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00004 = "OE_BACK_ZHENLIAO_00004";
        /// <summary>
        /// 检查类型树查询
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00005 = "OE_BACK_ZHENLIAO_00005";
        /// <summary>
        /// 执行部位树查询
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00006 = "OE_BACK_ZHENLIAO_00006";
        /// <summary>
        /// 将执行部位加入部位树
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00007 = "OE_BACK_ZHENLIAO_00007";
        /// <summary>
        /// 保存执行部位
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00008 = "OE_BACK_ZHENLIAO_00008";
        /// <summary>
        /// 采样容器查询
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00010 = "OE_BACK_ZHENLIAO_00010";
        /// <summary>
        /// 保存执行部位排序树
        /// </summary>
        public const string OE_BACK_ZLXMZXSL_00004 = "OE_BACK_ZLXMZXSL_00004";
        /// <summary>
        /// 检查子项名称选择页
        /// </summary>
        public const string OE_BACK_JCXMMBYY_00001 = "OE_BACK_JCXMMBYY_00001";
        /// <summary>
        /// 检验子项分析方法选择页
        /// </summary>
        public const string OE_BACK_JYFZSRFXM_00001 = "OE_BACK_JYFZSRFXM_00001";
        /// <summary>
        /// 检查子项科室
        /// </summary>
        public const string OE_BACK_ZLXMDYSFXM_00001 = "OE_BACK_ZLXMDYSFXM_00001";
        /// <summary>
        /// 忆检验问题诊断（整合功能）
        /// </summary>
        public const string OE_BACK_YJYWTZ_00001 = "OE_BACK_YJYWTZ_00001";
        /// <summary>
        /// 检查项目与症状对应
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00012 = "OE_BACK_ZHENLIAO_00012";
        /// <summary>
        /// 移检验问题诊断查询（整合功能）
        /// </summary>
        public const string OE_BACK_YJYWCX_00001 = "OE_BACK_YJYWCX_00001";
        /// <summary>
        /// 检验项目与标本要求对应查询功能
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00020 = "OE_BACK_ZHENLIAO_00020";
        /// <summary>
        /// 忆检查问题诊断（整合功能）
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00013 = "OE_BACK_ZHENLIAO_00013";
        /// <summary>
        /// 检验项目参考值设置
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00014 = "OE_BACK_ZHENLIAO_00014";
        /// <summary>
        /// 移检查问题诊断查询（整合功能）
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00017 = "OE_BACK_ZHENLIAO_00017";

        /// <summary>
        /// 移检查问题诊断查询（整合功能）
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00018 = "OE_BACK_ZHENLIAO_00018";

        /// <summary>
        /// 执行科室查询
        /// </summary>
        public const string OE_BACK_YJJYXMFZ_00001 = "OE_BACK_YJJYXMFZ_00001";

        /// <summary>
        /// 检验项目与症状对应"
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00019 = "OE_BACK_ZHENLIAO_00019";
        /// <summary>
        /// 检验项目阅读设置"
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00021 = "OE_BACK_ZHENLIAO_00021";
        /// <summary>
        /// 更新检验项目阅读设置"
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00022 = "OE_BACK_ZHENLIAO_00022";
        /// <summary>
        /// 诊疗项目数据查重
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00023 = "OE_BACK_ZHENLIAO_00023";
        /// <summary>
        /// 诊疗项目数据查重
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00024 = "OE_BACK_ZHENLIAO_00024";
        /// <summary>
        /// 诊疗项目相关位置查询
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00026 = "OE_BACK_ZHENLIAO_00026";
        /// <summary>
        /// 诊疗项目多执行科室
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00027 = "OE_BACK_ZHENLIAO_00027";
        /// <summary>
        /// 诊疗项目与执行科室字典数据查询
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00042 = "OE_BACK_ZHENLIAO_00042";
        /// <summary>
        /// 图像检查申请单维护
        /// </summary>
        public const string OE_BACK_ZHENLIAO_00031 = "OE_BACK_ZHENLIAO_00031";

        #endregion

        #region  挂号诊间管理
        /// <summary>
        /// 查询医院信息_挂号诊间
        /// </summary>
        public const string OE_BACK_XTYYXX_00004 = "OE_BACK_XTYYXX_00004";
        /// <summary>
        /// 查询挂号临时信息_挂号诊间
        /// </summary>
        public const string OE_BACK_GHLSXX_00004 = "OE_BACK_GHLSXX_00004";
        /// <summary>
        /// 查询收费项目统计
        /// </summary>
        public const string OE_BACK_SFXMTJ_00004 = "OE_BACK_SFXMTJ_00004";
        /// <summary>
        /// 系统参数查询
        /// </summary>
        public const string OE_BACK_XTCS00_00004 = "OE_BACK_XTCS00_00004";
        /// <summary>
        /// 门诊医嘱收费对应表查询
        /// </summary>
        public const string OE_BACK_FYMX00_00004 = "OE_BACK_FYMX00_00004";
        /// <summary>
        /// 就诊项目表查询
        /// </summary>
        public const string OE_BACK_JZXM00_00004 = "OE_BACK_JZXM00_00004";
        /// <summary>
        /// 门诊费用明细查询
        /// </summary>
        public const string OE_BACK_SFFYMX_00004 = "OE_BACK_SFFYMX_00004";
        /// <summary>
        /// 病人费用明细查询
        /// </summary>
        public const string OE_BACK_BRFYMX_00004 = "OE_BACK_BRFYMX_00004";
        /// <summary>
        /// 药剂科收费统计查询
        /// </summary>
        public const string OE_BACK_YYSFTJ_00004 = "OE_BACK_YYSFTJ_00004";
        /// <summary>
        /// 检验检查明细查询
        /// </summary>
        public const string OE_BACK_JCXMMX_00004 = "OE_BACK_JCXMMX_00004";
        /// <summary>
        /// 收费统计查询
        /// </summary>
        public const string OE_BACK_SFTJCX_00001 = "OE_BACK_SFTJCX_00001";
        /// <summary>
        /// 医院情况查询
        /// </summary>
        public const string OE_BACK_YYQKB0_00001 = "OE_BACK_YYQKB0_00001";
        /// <summary>
        /// 医院情况增删改
        /// </summary>
        public const string OE_BACK_YYQKB0_00002 = "OE_BACK_YYQKB0_00002";

        #endregion

        #region 系统参数维护
        /// <summary>
        /// 系统参数查询
        /// </summary>
        public const string PT_BACK_XTCS00_00004 = "PT_BACK_XTCS00_00004";
        /// <summary>
        /// 系统参数增删改
        /// </summary>
        public const string PT_BACK_XTCS00_00003 = "PT_BACK_XTCS00_00003";
        /// <summary>
        /// 系统参数设置查询
        /// </summary>
        public const string OE_BACK_XTCSSZ_00001 = "OE_BACK_XTCSSZ_00001";
        /// <summary>
        /// 系统参数设置维护
        /// </summary>
        public const string OE_BACK_XTCSSZ_00004 = "OE_BACK_XTCSSZ_00004";
        /// <summary>
        /// 病人信息显示大类设置
        /// </summary>
        public const string OE_BACK_BRXXB0_00004 = "OE_BACK_BRXXB0_00004";
        /// <summary>
        /// 获取输入法类型
        /// </summary>
        public const string PT_BACK_INPUTMETHOD_000 = "PT_BACK_INPUTMETHOD_000";
        /// <summary>
        /// 设置输入法类型
        /// </summary>
        public const string PT_BACK_INPUTMETHOD_001 = "PT_BACK_INPUTMETHOD_001";
        /// <summary>
        /// 上传输入法文件
        /// </summary>
        public const string PT_BACK_INPUTMETHOD_002 = "PT_BACK_INPUTMETHOD_002";
        /// <summary>
        /// 修改密码权限
        /// </summary>
        public const string OE_BACK_MMXG00_00001 = "OE_BACK_MMXG00_00001";
        /// <summary>
        /// 修改密码
        /// </summary>
        public const string OE_BACK_MMXG00_00002 = "OE_BACK_MMXG00_00002";
        /// <summary>
        /// 恢复密码
        /// </summary>
        public const string OE_BACK_MMXG00_00003 = "OE_BACK_MMXG00_00003";
        /// <summary>
        /// 参数设置增/删/改
        /// </summary>
        public const string OE_BACK_XTCSSZ_00003 = "OE_BACK_XTCSSZ_00003";
        /// <summary>
        /// 子系统登录
        /// </summary>
        public const string OE_BACK_XTCSSZ_00002 = "OE_BACK_XTCSSZ_00002";
        /// <summary>
        /// 参数设置查询
        /// </summary>
        public const string OE_BACK_XTCS00_00001 = "OE_BACK_XTCSSZ_00001";
        /// <summary>
        /// 系统参数
        /// </summary>
        public const string OE_BACK_XTCS00_00003 = "OE_BACK_XTCS00_00003";

        #endregion
        #region 病史查询
        /// <summary>
        /// 病史汇总(免费使用)
        /// </summary>
        public const string OE_BACK_BSCX00_00001 = "OE_BACK_BSCX00_00001";
        /// <summary>
        /// 病史汇总通用代码(显示诊断排序)
        /// </summary>
        public const string OE_BACK_BSCX00_00011 = "OE_BACK_BSCX00_00011";
        /// <summary>
        /// 病史汇总(查询药品和医嘱数据)
        /// </summary>
        public const string OE_BACK_BSCX00_00002 = "OE_BACK_BSCX00_00002";
        #endregion

        #region 门诊处方
        /// <summary>
        /// 门诊处方查询
        /// </summary>
        public const string OE_BACK_MZCF_00000 = "OE_BACK_MZCF_SEARCH";
        /// <summary>
        /// 获取/缓存处方集合
        /// </summary>
        public const string OE_BACK_MZCF_CACHE = "OE_BACK_MZCF_CACHE";
        /// <summary>
        /// 取得系统参数维护集合
        /// </summary>
        public const string PT_BACK_XTCS00ALL = "PT_BACK_XTCS00ALL";
        /// <summary>
        /// 保存门诊处方
        /// </summary>
        public const string OE_BACK_MZCF_SAVE = "OE_BACK_MZCF_SAVE";
        /// <summary>
        /// 删除门诊处方
        /// </summary>
        public const string OE_BACK_MZCF_DELETE = "OE_BACK_MZCF_DELETE";
        /// <summary>
        /// 处方计算毛重
        /// </summary>
        public const string OE_BACK_MZCF_CALCUGROSS = "OE_BACK_MZCF_CALCUGROSS";
        /// <summary>
        /// 模板信息
        /// </summary>
        public const string OE_BACK_MZCF_REFTEMP = "OE_BACK_MZCF_REFTEMP";
        /// <summary>
        /// 是否取消处方
        /// </summary>
        public const string OE_BACK_MZCF_ISCANCEL = "OE_BACK_MZCF_ISCANCEL";
        /// <summary>
        /// 确认取消处方
        /// </summary>
        public const string OE_BACK_MZCF_COMMITCANCEL = "OE_BACK_MZCF_COMMITCANCEL";

        /// <summary>
        /// 处方集合类型集
        /// </summary>
        public const string OE_BACK_MZCF_GETDTYYSCLIST = "OE_BACK_MZCF_GETDTYYSCLIST";
        /// <summary>
        /// 查询医技处方（医技）
        /// </summary>
        public const string OE_BACK_MZCF_YJCFHISTORY = "OE_BACK_MZCF_YJCFHISTORY";
        /// <summary>
        /// 查询MXID集合
        /// </summary>
        public const string OE_BACK_MZCF_QUERYMXIDLIST = "OE_BACK_MZCF_QUERYMXIDLIST";
        /// <summary>
        /// 保存用药申请
        /// </summary>
        public const string OE_BACK_MZCF_SAVEYSSQ = "OE_BACK_MZCF_SAVEYSSQ";
        /// <summary>
        /// 住院病人病史开药类型
        /// </summary>
        public const string OE_BACK_ZYBRHISTORY = "OE_BACK_ZYBRHISTORY";
        /// <summary>
        /// 住院病人长期医嘱中是否有药物
        /// </summary>
        public const string OE_BACK_ZYBRYZXXHISTORY = "OE_BACK_ZYBRYZXXHISTORY";

        /// <summary>
        ///校验药品是否处方限制
        /// </summary>
        public const string OE_BACK_MZCF_CHECKYSCFYPVALIDITY = "OE_BACK_MZCF_CHECKYSCFYPVALIDITY";
        /// <summary>
        /// 转药房体检药品查询
        /// </summary>
        public const string OE_BACK_MZCF_ZYYPTRANSQUERY = "OE_BACK_MZCF_ZYYPTRANSQUERY";

        #endregion
        #region 模板

        #region 模板分类

        /// <summary>
        /// 模板分类查询
        /// </summary>
        public const string OE_BACK_MBFLYY_00004 = "OE_BACK_MBFLYY_00004";
        #endregion

        #region 医嘱模板维护
        /// <summary>
        /// 查询医嘱模板
        /// </summary>
        public const string OE_BACK_YZMBYY_00004 = "OE_BACK_YZMBYY_00004";
        #endregion

        #region 药品模板维护
        /// <summary>
        /// 查询药品模板
        /// </summary>
        public const string OE_BACK_YPMBYY_00004 = "OE_BACK_YPMBYY_00004";
        #endregion

        #region 诊疗模板维护
        /// <summary>
        /// 查询诊疗模板
        /// </summary>
        public const string OE_BACK_ZLMBYY_00004 = "OE_BACK_ZLMBYY_00004";
        #endregion

        #endregion

        #region 项目跟踪设置
        /// <summary>
        /// 设置上一级学科分类代码
        /// </summary>
        public const string OE_BACK_XMGZSZ_00001 = "OE_BACK_XMGZSZ_00001";
        /// <summary>
        /// 根据序号更新学科分类代码
        /// </summary>
        public const string OE_BACK_XMGZSZ_00002 = "OE_BACK_XMGZSZ_00002";
        /// <summary>
        /// 根据序号更新学科分类代码
        /// </summary>
        public const string OE_BACK_XMGZSZ_00003 = "OE_BACK_XMGZSZ_00003";
        #endregion

        #region 医党排查刷卡
        /// <summary>
        /// 获取支付机构信息
        /// </summary>
        public const string OE_BACK_YDCX00_00001 = "OE_BACK_YDCX00_00001";
        /// <summary>
        /// 解密读卡信息
        /// </summary>
        public const string OE_BACK_YDCX00_00002 = "OE_BACK_YDCX00_00002";
        /// <summary>
        /// 保存排查反馈
        /// </summary>
        public const string OE_BACK_YDCX00_00003 = "OE_BACK_YDCX00_00003";
        /// <summary>
        /// 获取行政区划字典
        /// </summary>
        public const string OE_BACK_YDCX00_00004 = "OE_BACK_YDCX00_00004";
        /// <summary>
        /// 获取职业类别字典
        /// </summary>
        public const string OE_BACK_YDCX00_00005 = "OE_BACK_YDCX00_00005";
        /// <summary>
        /// 获取乡镇街道字典
        /// </summary>
        public const string OE_BACK_YDCX00_00006 = "OE_BACK_YDCX00_00006";
        /// <summary>
        /// 获取村社区字典
        /// </summary>
        public const string OE_BACK_YDCX00_00007 = "OE_BACK_YDCX00_00007";
        /// <summary>
        /// 获取行政区划字典(省)
        /// </summary>
        public const string OE_BACK_YDCX00_00008 = "OE_BACK_YDCX00_00008";
        #endregion

        #region 预约串号
        /// <summary>
        /// 后台预约登记(查找同一病种下的挂号级别是14的记录)
        /// </summary>
        public const string OE_BACK_ZHUANGUAHAO_00001 = "OE_BACK_ZHUANGUAHAO_00001";
        /// <summary>
        /// 后台预约登记(查找挂号级别是8的记录)
        /// </summary>
        public const string OE_BACK_ZHUANGUAHAO_00002 = "OE_BACK_ZHUANGUAHAO_00002";

        #endregion

        #region 后诊收费
        /// <summary>
        /// 后诊医生信息(医生主页)
        /// </summary>
        public const string OE_BACK_HOUZHEN_00001 = "OE_BACK_HOUZHEN_00001";
        /// <summary>
        /// 后诊病历模板库
        /// </summary>
        public const string OE_BACK_HOUZHEN_00002 = "OE_BACK_HOUZHEN_00002";
        /// <summary>
        /// 后诊较大诊疗项目收费权限维护
        /// </summary>
        public const string OE_BACK_HOUZHEN_00003 = "OE_BACK_HOUZHEN_00003";
        /// <summary>
        /// 后诊医嘱模板
        /// </summary>
        public const string OE_BACK_HOUZHEN_00004 = "OE_BACK_HOUZHEN_00004";

        /// <summary>
        /// 我的处方查询(医生的非医技诊疗发送收费)
        /// </summary>
        public const string OE_BACK_HOUZHEN_00005 = "OE_BACK_HOUZHEN_00005";
        /// <summary>
        /// 门诊处方签名医师查询
        /// </summary>
        public const string OE_BACK_HOUZHEN_00006 = "OE_BACK_HOUZHEN_00006";
        /// <summary>
        /// 二次划价
        /// </summary>
        public const string OE_BACK_HOUZHEN_00007 = "OE_BACK_HOUZHEN_00007";
        /// <summary>
        /// 住院病人同意书查询
        /// </summary>
        public const string OE_BACK_HOUZHEN_00008 = "OE_BACK_HOUZHEN_00008";
        /// <summary>
        /// 取输血单查询(页面的医技申请单查询)
        /// </summary>
        public const string OE_BACK_HOUZHEN_00009 = "OE_BACK_HOUZHEN_00009";
        /// <summary>
        /// 医嘱续用(更新医嘱)
        /// </summary>
        public const string OE_BACK_HOUZHEN_00010 = "OE_BACK_HOUZHEN_00010";
        /// <summary>
        /// 护理提问接口
        /// </summary>
        public const string OE_BACK_HOUZHEN_00011 = "OE_BACK_HOUZHEN_00011";
        /// <summary>
        /// 医疗机构制剂变更查询
        /// </summary>
        public const string OE_BACK_HOUZHEN_00012 = "OE_BACK_HOUZHEN_00012";
        /// <summary>
        /// 病理报告查询
        /// </summary>
        public const string OE_BACK_HOUZHEN_00013 = "OE_BACK_HOUZHEN_00013";
        /// <summary>
        /// 住院病人已交预交金查询
        /// </summary>
        public const string OE_BACK_HOUZHEN_00015 = "OE_BACK_HOUZHEN_00015";
        /// <summary>
        /// 获取病案首页上传相关数据--诊断
        /// </summary>
        public const string OE_BACK_HOUZHEN_00014 = "OE_BACK_HOUZHEN_00014";
        /// <summary>
        /// 欠费医嘱查询
        /// </summary>
        public const string OE_BACK_HOUZHEN_00016 = "OE_BACK_HOUZHEN_00016";
        /// <summary>
        /// 关闭住院医疗文书状态
        /// </summary>
        public const string OE_BACK_HOUZHEN_00017 = "OE_BACK_HOUZHEN_00017";
        /// <summary>
        /// 护士站病区医嘱清除医生站医嘱执行状态
        /// </summary>
        public const string OE_BACK_HOUZHEN_00018 = "OE_BACK_HOUZHEN_00018";
        /// <summary>
        /// 当前医嘱所属门诊诊次类型
        /// </summary>
        public const string OE_BACK_HOUZHEN_00019 = "OE_BACK_HOUZHEN_00019";
        #endregion

        #region (前台)病历管理
        /// <summary>
        /// 增加病人信息
        /// </summary>
        public const string OE_BACK_BINGLILURU_00001 = "OE_BACK_BINGLILURU_00001";
        /// <summary>
        /// 修改病人信息
        /// </summary>
        public const string OE_BACK_BINGLILURU_00002 = "OE_BACK_BINGLILURU_00002";
        /// <summary>
        /// 查询病人详细信息
        /// </summary>
        public const string OE_BACK_BINGLILURU_00010 = "OE_BACK_BINGLILURU_00010";
        /// <summary>
        /// 新建修改诊次信息
        /// </summary>
        public const string OE_BACK_BINGLILURU_00003 = "OE_BACK_BINGLILURU_00003";
        /// <summary>
        /// 门诊病历及医技共用接口--病历打印
        /// </summary>
        public const string OE_BACK_BINGLILURU_00004 = "OE_BACK_BINGLILURU_00004";
        /// <summary>
        /// 查询患者诊断
        /// </summary>
        public const string OE_BACK_BINGLILURU_00011 = "OE_BACK_BINGLILURU_00011";
        /// <summary>
        /// 查询前台疾病诊断历史记录
        /// </summary>
        public const string OE_BACK_BINGLILURU_00012 = "OE_BACK_BINGLILURU_00012";
        /// <summary>
        /// 查询患者诊断
        /// </summary>
        public const string OE_BACK_BINGLILURU_00013 = "OE_BACK_BINGLILURU_00013";
        #endregion

        #region 病情评估
        /// <summary>
        /// 查询病情评估
        /// </summary>
        public const string OE_BACK_PINGGU_00001 = "OE_BACK_PINGGU_00001";
        /// <summary>
        /// 保存病情评估
        /// </summary>
        public const string OE_BACK_PINGGU_00002 = "OE_BACK_PINGGU_00002";
        /// <summary>
        /// 查询异常检查结果
        /// </summary>
        public const string OE_BACK_PINGGU_00003 = "OE_BACK_PINGGU_00003";

        /// <summary>
        /// 查询重要生命体征
        /// </summary>
        public const string OE_BACK_PINGGU_00004 = "OE_BACK_PINGGU_00004";
        /// <summary>
        /// 获取就诊病人和疾病指引维护信息
        /// </summary>
        public const string OE_BACK_PINGGU_00005 = "OE_BACK_PINGGU_00005";
        /// <summary>
        /// 获取病人信息
        /// </summary>
        public const string OE_BACK_PINGGU_00006 = "OE_BACK_PINGGU_00006";
        /// <summary>
        /// 病情评估票（申请疾病）获取病人生命指征的数据
        /// </summary>
        public const string OE_BACK_PINGGU_00007 = "OE_BACK_PINGGU_00007";
        /// <summary>
        /// 病情评估票（申请疾病）获取病历文书的数据
        /// </summary>
        public const string OE_BACK_PINGGU_00008 = "OE_BACK_PINGGU_00008";
        /// <summary>
        /// 病情评估票（病情评估）获取病历文书的数据
        /// </summary>
        public const string OE_BACK_PINGGU_00009 = "OE_BACK_PINGGU_00009";
        /// <summary>
        /// 获取病历文书文本路径
        /// </summary>
        public const string OE_BACK_PINGGU_00010 = "OE_BACK_PINGGU_00010";
        /// <summary>
        /// 获取病历文书病史文本
        /// </summary>
        public const string OE_BACK_PINGGU_00013 = "OE_BACK_PINGGU_00013";
        /// <summary>
        /// 获取病历文书病程文本
        /// </summary>
        public const string OE_BACK_PINGGU_00011 = "OE_BACK_PINGGU_00011";
        /// <summary>
        /// 获取病人的疾病指引、评估
        /// </summary>
        public const string OE_BACK_PINGGU_00012 = "OE_BACK_PINGGU_00012";
        /// <summary>
        /// 获取病人生命征信息
        /// </summary>
        public const string OE_BACK_PINGGU_00014 = "OE_BACK_PINGGU_00014";
        /// <summary>
        /// 获取病人检验检查化验信息
        /// </summary>
        public const string OE_BACK_PINGGU_00015 = "OE_BACK_PINGGU_00015";


        #endregion

        #region 病历模板维护
        /// <summary>
        /// 病历模板
        /// </summary>
        public const string OE_BACK_BLMBWH_00001 = "OE_BACK_BLMBWH_00001";
        #endregion

        #region  自助读卡器
        /// <summary>
        /// 获取医疗机构信息
        /// </summary>
        public const string OE_BACK_READCARD_00001 = "OE_BACK_READCARD_00001";

        /// <summary>
        /// 获取病人信息封装成卡信息对象 
        /// </summary>
        public const string OE_BACK_READCARD_00002 = "OE_BACK_READCARD_00002";
        /// <summary>
        ///当systypeflag==2 HIS系统保存病人基本信息  读取MZBRXX0数据
        /// </summary>
        public const string OE_BACK_READCARD_00003 = "OE_BACK_READCARD_00003";
        /// <summary>
        /// 获取病人信息（读卡机读卡体检专用接口）
        /// </summary>
        public const string OE_BACK_READCARD_00004 = "OE_BACK_READCARD_00004";
        /// <summary>
        /// 插入医院配置表信息
        /// </summary>
        public const string OE_BACK_READCARD_00005 = "OE_BACK_READCARD_00005";
        /// <summary>
        /// 清除出现失败的设备参数配置
        /// </summary>
        public const string OE_BACK_READCARD_00006 = "OE_BACK_READCARD_00006";
        /// <summary>
        /// 根据
        /// 锁定后台配置机
        /// </summary>
        public const string OE_BACK_READCARD_00007 = "OE_BACK_READCARD_00007";
        /// <summary>
        /// 解锁后台配置机
        /// </summary>
        public const string OE_BACK_READCARD_00008 = "OE_BACK_READCARD_00008";
        /// <summary>
        /// 判断是否重新配置
        /// </summary>
        public const string OE_BACK_READCARD_00009 = "OE_BACK_READCARD_00009";
        /// <summary>
        /// 获取HIS医院配置表信息
        /// </summary>
        public const string OE_BACK_READCARD_00010 = "OE_BACK_READCARD_00010";
        /// <summary>
        /// 登录
        /// </summary>
        public const string OE_BACK_READCARD_00011 = "OE_BACK_READCARD_00011";
        /// <summary>
        /// 获取登录信息 后台机  建筑信息
        /// </summary>
        public const string OE_BACK_READCARD_00012 = "OE_BACK_READCARD_00012";
        /// <summary>
        /// 获取病人信息  前台机配置
        /// </summary>
        public const string OE_BACK_READCARD_00013 = "OE_BACK_READCARD_00013";
        /// <summary>
        /// 前台登录获取登录信息与设备类型配置关系信息
        /// </summary>
        public const string OE_BACK_READCARD_00014 = "OE_BACK_READCARD_00014";
        /// <summary>
        /// 获取医院
        /// </summary>
        public const string OE_BACK_READCARD_00015 = "OE_BACK_READCARD_00015";
        /// <summary>
        /// 重置密码
        /// </summary>
        public const string OE_BACK_READCARD_00016 = "OE_BACK_READCARD_00016";
        /// <summary>
        /// 检验卡是否被登记（用与自助建档时  用户手动输入身份证时）
        /// </summary>
        public const string OE_BACK_READCARD_00017 = "OE_BACK_READCARD_00017";
        /// <summary>
        /// 获取就诊卡号最后一位
        /// </summary>
        public const string OE_BACK_READCARD_00018 = "OE_BACK_READCARD_00018";
        /// <summary>
        /// 用ic卡号查询（热餐订购箱需要）
        /// </summary>
        public const string OE_BACK_READCARD_00019 = "OE_BACK_READCARD_00019";
        /// <summary>
        /// 用覆盖后的ic卡号查询（热餐订购箱需要）
        /// </summary>
        public const string OE_BACK_READCARD_00020 = "OE_BACK_READCARD_00020";

        #endregion

        #region 病人挂号

        /// <summary>
        /// PT_00003（挂号查询参数设置）
        /// </summary>
        public const string OE_BACK_BRGH00_00001 = "OE_BACK_BRGH00_00001";
        /// <summary>
        /// PT_00003（新增挂号查询参数）
        /// </summary>
        public const string OE_BACK_BRGH00_00002 = "OE_BACK_BRGH00_00002";
        /// <summary>
        /// PT_00003（保存挂号查询参数）
        /// </summary>
        public const string OE_BACK_BRGH00_00003 = "OE_BACK_BRGH00_00003";
        /// <summary>
        /// PT_00003（挂号查询参数设置/查询）
        /// </summary>
        public const string OE_BACK_BRGH00_00004 = "OE_BACK_BRGH00_00004";
        /// <summary>
        /// PT_00003（新增病人挂号费用类别）
        /// </summary>
        public const string OE_BACK_BRGH00_00005 = "OE_BACK_BRGH00_00005";
        /// <summary>
        /// PT_00003（修改病人挂号费用类别）
        /// </summary>
        public const string OE_BACK_BRGH00_00006 = "OE_BACK_BRGH00_00006";
        /// <summary>
        /// PT_00003（删除病人挂号费用类别）
        /// </summary>
        public const string OE_BACK_BRGH00_00007 = "OE_BACK_BRGH00_00007";
        /// <summary>
        /// PT_00003（查询病人挂号费用类别）
        /// </summary>
        public const string OE_BACK_BRGH00_00008 = "OE_BACK_BRGH00_00008";
        /// <summary>
        /// PT_00003（新增病人挂号费用类型）
        /// </summary>
        public const string OE_BACK_BRGH00_00009 = "OE_BACK_BRGH00_00009";
        /// <summary>
        /// PT_00003（修改病人挂号费用类型）
        /// </summary>
        public const string OE_BACK_BRGH00_00010 = "OE_BACK_BRGH00_00010";
        /// <summary>
        /// PT_00003（删除病人挂号费用类型）
        /// </summary>
        public const string OE_BACK_BRGH00_00011 = "OE_BACK_BRGH00_00011";
        /// <summary>
        /// PT_00003（查询病人挂号费用类型）
        /// </summary>
        public const string OE_BACK_BRGH00_00012 = "OE_BACK_BRGH00_00012";
        /// <summary>
        /// OE_BACK_BRGH00_00013（新增挂号费用处方对应）
        /// </summary>
        public const string OE_BACK_BRGH00_00013 = "OE_BACK_BRGH00_00013";
        /// <summary>
        /// （更新挂号费用处方对应）
        /// </summary>
        public const string OE_BACK_BRGH00_00014 = "OE_BACK_BRGH00_00014";
        /// <summary>
        /// （删除挂号费用处方对应）
        /// </summary>
        public const string OE_BACK_BRGH00_00015 = "OE_BACK_BRGH00_00015";
        /// <summary>
        /// （检索挂号费用处方对应）
        /// </summary>
        public const string OE_BACK_BRGH00_00016 = "OE_BACK_BRGH00_00016";

        /// <summary>
        /// （获取费别）
        /// </summary>
        public const string OE_BACK_BRGH00_00017 = "OE_BACK_BRGH00_00017";

        /// <summary>
        /// 病历文书目录查询
        /// </summary>
        public const string OE_BACK_BRGH00_00018 = "OE_BACK_BRGH00_00018";

        /// <summary>
        /// 病历诊断查询历史记录
        /// </summary>
        public const string OE_BACK_BRZD_HISTORY = "OE_BACK_BRZD_HISTORY";
        /// <summary>
        /// PT_00003（新增病人挂号费用类型）
        /// </summary>
        public const string OE_BACK_BRGH00_00019 = "OE_BACK_BRGH00_00019";
        /// <summary>
        /// PT_00003（修改病人挂号费用类型）
        /// </summary>
        public const string OE_BACK_BRGH00_00020 = "OE_BACK_BRGH00_00020";
        /// <summary>
        /// PT_00003（删除病人挂号费用类型）
        /// </summary>
        public const string OE_BACK_BRGH00_00021 = "OE_BACK_BRGH00_00021";
        /// <summary>
        /// PT_00003（查询病人挂号费用类型）
        /// </summary>
        public const string OE_BACK_BRGH00_00022 = "OE_BACK_BRGH00_00022";
        /// <summary>
        /// OE_BACK_BRGH00_00023（新增挂号费用处方对应）
        /// </summary>
        public const string OE_BACK_BRGH00_00023 = "OE_BACK_BRGH00_00023";
        /// <summary>
        /// （更新挂号费用处方对应）
        /// </summary>
        public const string OE_BACK_BRGH00_00024 = "OE_BACK_BRGH00_00024";
        /// <summary>
        /// （删除挂号费用处方对应）
        /// </summary>
        public const string OE_BACK_BRGH00_00025 = "OE_BACK_BRGH00_00025";
        /// <summary>
        /// （检索挂号费用处方对应）
        /// </summary>
        public const string OE_BACK_BRGH00_00026 = "OE_BACK_BRGH00_00026";

        /// <summary>
        /// （获取费别）
        /// </summary>
        public const string OE_BACK_BRGH00_00027 = "OE_BACK_BRGH00_00027";
        #endregion

        #region 公用接口
        /// <summary>
        /// 公用接口门诊病历类型
        /// </summary>
        public const string PT_BACK_COMMON_00001 = "PT_BACK_COMMON_00001";
        /// <summary>
        /// 公用接口门诊病历模板
        /// </summary>
        public const string PT_BACK_COMMON_00002 = "PT_BACK_COMMON_00002";
        /// <summary>
        /// 公用接口医疗文书目录
        /// </summary>
        public const string PT_BACK_COMMON_00003 = "PT_BACK_COMMON_00003";
        /// <summary>
        /// 公用接口医患语言库语言分类
        /// </summary>
        public const string PT_BACK_COMMON_00004 = "PT_BACK_COMMON_00004";
        #endregion
        #region 病理录入
        /// <summary>
        /// 计生病人
        /// </summary>
        public const string OE_BACK_BLLRXG_00002 = "OE_BACK_BLLRXG_00002";
        /// <summary>
        /// 病理切片明细表
        /// </summary>
        public const string OE_BACK_BLLRXG_00003 = "OE_BACK_BLLRXG_00003";
        /// <summary>
        /// 病理切片明细表（保存与修改）
        /// </summary>
        public const string OE_BACK_BLLRXG_00009 = "OE_BACK_BLLRXG_00009";
        /// <summary>
        /// 病理切片明细表（查询）
        /// </summary>
        public const string OE_BACK_BLLRXG_00006 = "OE_BACK_BLLRXG_00006";
        /// <summary>
        /// 护士站查询病理缺陷
        /// </summary>
        public const string OE_BACK_BLLRXG_00004 = "OE_BACK_BLLRXG_00004";
        #endregion
        #region 模板维护
        /// <summary>
        /// Has no doc comment and its value repeats its name. In this region the BLMBWH suffixes
        /// are declared out of numeric order: 00007, then 00004, 00003, 00002, 00006 and 00005,
        /// while 00001 sits in the preceding region. Look a code up by name rather than by its
        /// position in the file.
        /// </summary>
        public const string OE_BACK_BLMBWH_00007 = "OE_BACK_BLMBWH_00007";
        /// <summary>
        /// Also undocumented. It differs from 00007 above only in its last digit, so a
        /// one-character slip in either value would make it equal its sibling.
        /// </summary>
        public const string OE_BACK_BLMBWH_00004 = "OE_BACK_BLMBWH_00004";
        /// <summary>
        /// 病历模板素材查询
        /// </summary>
        public const string HS_BACK_MAINTENANCE_0007 = "HS_BACK_MAINTENANCE_0007";
        /// <summary>
        /// 删除/修改病历模板素材排序
        /// </summary>
        public const string HS_BACK_MAINTENANCE_0008 = "HS_BACK_MAINTENANCE_0008";

        /// <summary>
        /// 病历模板目录
        /// </summary>
        public const string OE_BACK_BLMBWH_00003 = "OE_BACK_BLMBWH_00003";
        /// <summary>
        /// 病历模板类别
        /// </summary>
        public const string OE_BACK_BLMBWH_00002 = "OE_BACK_BLMBWH_00002";
        /// <summary>
        /// 维护病历模板素材模板关系
        /// </summary>
        public const string HS_BACK_MAINTENANCE_0011 = "HS_BACK_MAINTENANCE_0011";
        /// <summary>
        /// 病历模板目录
        /// </summary>
        public const string OE_BACK_BLMBWH_00006 = "OE_BACK_BLMBWH_00006";
        /// <summary>
        /// 病历模板类别
        /// </summary>
        public const string OE_BACK_BLMBWH_00005 = "OE_BACK_BLMBWH_00005";
        /// <summary>
        /// 病历类别（新增）（修改）
        /// </summary>
        public const string OE_BACK_BINGLILURU_00005 = "OE_BACK_BINGLILURU_00005";
        /// <summary>
        /// 病历类别（删除）
        /// </summary>
        public const string OE_BACK_BINGLILURU_00006 = "OE_BACK_BINGLILURU_00006";
        /// <summary>
        /// 病历目录（新增）（修改）
        /// </summary>
        public const string OE_BACK_BINGLILURU_00007 = "OE_BACK_BINGLILURU_00007";
        /// <summary>
        /// 病历目录（删除）
        /// </summary>
        public const string OE_BACK_BINGLILURU_00008 = "OE_BACK_BINGLILURU_00008";
        /// <summary>
        /// 病历文档序号（查询最大文档序号）
        /// </summary>
        public const string OE_BACK_BINGLILURU_00009 = "OE_BACK_BINGLILURU_00009";
        /// <summary>
        /// 病历模板字体设置
        /// </summary>
        public const string OE_BACK_BLMBWH_00015 = "OE_BACK_BLMBWH_00015";
        /// <summary>
        /// 病历模板字体设置(保存)
        /// </summary>
        public const string OE_BACK_BLMBWH_00016 = "OE_BACK_BLMBWH_00016";
        /// <summary>
        /// 病历史库模板状态检索(病历目录)
        /// </summary>
        public const string OE_BACK_BLMBWH_00020 = "OE_BACK_BLMBWH_00020";

        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string OE_BACK_BLMBWH_00024 = "OE_BACK_BLMBWH_00024";

        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string OE_BACK_BLMBWH_00025 = "OE_BACK_BLMBWH_00025";
        /// <summary>
        /// Starts a run of four undocumented BLMBWH codes, 00026 through 00029, continuing after
        /// the documented 00024 and 00025 just above. The family continues further down with 00021
        /// to 00023, then 00017 to 00019, 00030 to 00032 and 00008 to 00014, so its declaration
        /// order does not follow suffix order.
        /// </summary>
        public const string OE_BACK_BLMBWH_00026 = "OE_BACK_BLMBWH_00026";
        /// <summary>
        /// Value equals the field name, as with every BLMBWH constant; no other field in the class
        /// holds this string.
        /// </summary>
        public const string OE_BACK_BLMBWH_00027 = "OE_BACK_BLMBWH_00027";
        /// <summary>
        /// Third code of the undocumented run; like its neighbours it is told apart from them only
        /// by the final two digits.
        /// </summary>
        public const string OE_BACK_BLMBWH_00028 = "OE_BACK_BLMBWH_00028";
        /// <summary>
        /// Last of the undocumented run. The next declarations switch to the TGHSQ0 family, whose
        /// six doc comments all carry the same summary text, so only their suffixes, not their
        /// summaries, distinguish them.
        /// </summary>
        public const string OE_BACK_BLMBWH_00029 = "OE_BACK_BLMBWH_00029";
        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string OE_BACK_TGHSQ0_00001 = "OE_BACK_TGHSQ0_00001";
        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string OE_BACK_TGHSQ0_00002 = "OE_BACK_TGHSQ0_00002";
        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string OE_BACK_TGHSQ0_00003 = "OE_BACK_TGHSQ0_00003";
        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string OE_BACK_TGHSQ0_00004 = "OE_BACK_TGHSQ0_00004";
        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string OE_BACK_TGHSQ0_00005 = "OE_BACK_TGHSQ0_00005";
        /// <summary>
        /// 病历同步目录查询
        /// </summary>
        public const string OE_BACK_TGHSQ0_00006 = "OE_BACK_TGHSQ0_00006";
        /// <summary>
        /// 传染病疾病查询
        /// </summary>
        public const string OE_BACK_ZHENDUAN_00002 = "OE_BACK_ZHENDUAN_00002";
        /// <summary>
        /// 诊断配置
        /// </summary>
        public const string OE_BACK_ZHENDUAN_00003 = "OE_BACK_ZHENDUAN_00003";
        /// <summary>
        /// Undocumented member of the ZHENDUAN family. The family's declared suffixes are 00002,
        /// 00003 and this 00004, and the value repeats the name exactly.
        /// </summary>
        public const string OE_BACK_ZHENDUAN_00004 = "OE_BACK_ZHENDUAN_00004";

        /// <summary>
        /// 门诊病历类型维护
        /// </summary>
        public const string OE_BACK_BLMBWH_00021 = "OE_BACK_BLMBWH_00021";
        /// <summary>
        /// 新增修改门诊病历类型
        /// </summary>
        public const string OE_BACK_BLMBWH_00022 = "OE_BACK_BLMBWH_00022";
        /// <summary>
        /// 查询门诊病历类型
        /// </summary>
        public const string OE_BACK_BLMBWH_00023 = "OE_BACK_BLMBWH_00023";

        /// <summary>
        /// 主诉库信息维护
        /// </summary>
        public const string OE_BACK_ZSKWH000_00001 = "OE_BACK_ZSKWH000_00001";
        /// <summary>
        /// 更新主诉项目排序号
        /// </summary>
        public const string OE_BACK_ZSKWH000_00002 = "OE_BACK_ZSKWH000_00002";
        /// <summary>
        /// 根据主诉点击按钮查询关联的科室
        /// </summary>
        public const string OE_BACK_ZSKWH000_00003 = "OE_BACK_ZSKWH000_00003";
        /// <summary>
        /// 新增主诉及科室数据
        /// </summary>
        public const string OE_BACK_ZSKWH000_00004 = "OE_BACK_ZSKWH000_00004";
        /// <summary>
        /// 判断主诉是否重复
        /// </summary>
        public const string OE_BACK_ZSKWH000_00005 = "OE_BACK_ZSKWH000_00005";
        /// <summary>
        /// 检测该主诉是否可以新增或编辑
        /// </summary>
        public const string OE_BACK_ZSKWH000_00006 = "OE_BACK_ZSKWH000_00006";
        /// <summary>
        /// 检测该主诉是否被定义
        /// </summary>
        public const string OE_BACK_ZSKWH000_00007 = "OE_BACK_ZSKWH000_00007";
        /// <summary>
        /// 病历模板素材属性排序检索
        /// </summary>
        public const string OE_BACK_BLMBWH_00017 = "OE_BACK_BLMBWH_00017";
        /// <summary>
        /// 病历模板素材属性排序维护
        /// </summary>
        public const string OE_BACK_BLMBWH_00018 = "OE_BACK_BLMBWH_00018";
        /// <summary>
        /// 病历模板素材属性排序增删改
        /// </summary>
        public const string OE_BACK_BLMBWH_00019 = "OE_BACK_BLMBWH_00019";
        /// <summary>
        /// 病历模板目录排序检索
        /// </summary>
        public const string OE_BACK_BLMBWH_00030 = "OE_BACK_BLMBWH_00030";
        /// <summary>
        /// 病历模板类型增删改(新增)
        /// </summary>
        public const string OE_BACK_BLMBWH_00031 = "OE_BACK_BLMBWH_00031";
        /// <summary>
        /// 病历模板类型增删改(修改)
        /// </summary>
        public const string OE_BACK_BLMBWH_00032 = "OE_BACK_BLMBWH_00032";
        /// <summary>
        /// 病历模板类型增删改(查询)
        /// </summary>
        public const string OE_BACK_BLMBWH_00008 = "OE_BACK_BLMBWH_00008";
        /// <summary>
        /// 病历模板文件同步
        /// </summary>
        public const string OE_BACK_BLMBWH_00009 = "OE_BACK_BLMBWH_00009";
        /// <summary>
        /// 病历模板文件预览
        /// </summary>
        public const string OE_BACK_BLMBWH_00010 = "OE_BACK_BLMBWH_00010";
        /// <summary>
        /// 病历模板文件预览设置
        /// </summary>
        public const string OE_BACK_BLMBWH_00011 = "OE_BACK_BLMBWH_00011";
        /// <summary>
        /// 加载国家病种定义列表
        /// </summary>
        public const string OE_BACK_BLMBWH_00012 = "OE_BACK_BLMBWH_00012";
        /// <summary>
        /// 诊断内容查询
        /// </summary>
        public const string OE_BACK_BLMBWH_00013 = "OE_BACK_BLMBWH_00013";
        /// <summary>
        /// 修改病历模板类型
        /// </summary>
        public const string OE_BACK_BLMBWH_00014 = "OE_BACK_BLMBWH_00014";
        /// <summary>
        /// 病史查询
        /// </summary>
        public const string HS_BACK_EMR_BLWS00_0005 = "HS_BACK_EMR_BLWS00_0005";
        #endregion

        /// <summary>
        /// From here to the closing brace the constants lie outside every #region and have no doc
        /// comments. Each value is its own field name spelled exactly, so none of them collide. An
        /// IDE rename of a field changes only the identifier and leaves the literal as it was,
        /// after which the two would no longer match. The ZLXMZDCX family starts here with 00001,
        /// the first of three consecutive codes.
        /// </summary>
        public const string OE_BACK_ZLXMZDCX_00001 = "OE_BACK_ZLXMZDCX_00001";
        /// <summary>
        /// Second ZLXMZDCX code; it differs from its neighbours only in the last digit, and that
        /// digit is all that separates them in a string comparison.
        /// </summary>
        public const string OE_BACK_ZLXMZDCX_00002 = "OE_BACK_ZLXMZDCX_00002";
        /// <summary>
        /// Third and last ZLXMZDCX code; the family ends at 00003.
        /// </summary>
        public const string OE_BACK_ZLXMZDCX_00003 = "OE_BACK_ZLXMZDCX_00003";
        /// <summary>
        /// PINCICX family, made up of two codes, 00001 and 00002, declared in suffix order.
        /// </summary>
        public const string OE_BACK_PINCICX_00001 = "OE_BACK_PINCICX_00001";
        public const string OE_BACK_PINCICX_00002 = "OE_BACK_PINCICX_00002";
        /// <summary>
        /// CFJS00 pair, 00001 and 00002. The 00 after the stem belongs to the name, as it does in
        /// stems such as BSCX00 and JYCX00, and must be kept whenever the code is written out.
        /// </summary>
        public const string OE_BACK_CFJS00_00001 = "OE_BACK_CFJS00_00001";
        public const string OE_BACK_CFJS00_00002 = "OE_BACK_CFJS00_00002";
        /// <summary>
        /// ZLDCYP family of three codes, 00001 through 00003, with no gaps.
        /// </summary>
        public const string OE_BACK_ZLDCYP_00001 = "OE_BACK_ZLDCYP_00001";
        public const string OE_BACK_ZLDCYP_00002 = "OE_BACK_ZLDCYP_00002";
        public const string OE_BACK_ZLDCYP_00003 = "OE_BACK_ZLDCYP_00003";
        /// <summary>
        /// YSSRTJ00 family of five consecutive codes, 00001 to 00005; the doubled zero again
        /// belongs to the stem, not to the suffix.
        /// </summary>
        public const string OE_BACK_YSSRTJ00_00001 = "OE_BACK_YSSRTJ00_00001";
        public const string OE_BACK_YSSRTJ00_00002 = "OE_BACK_YSSRTJ00_00002";
        public const string OE_BACK_YSSRTJ00_00003 = "OE_BACK_YSSRTJ00_00003";
        public const string OE_BACK_YSSRTJ00_00004 = "OE_BACK_YSSRTJ00_00004";
        public const string OE_BACK_YSSRTJ00_00005 = "OE_BACK_YSSRTJ00_00005";
        /// <summary>
        /// DZBLKSWH family of seven consecutive codes, 00001 through 00007.
        /// </summary>
        public const string OE_BACK_DZBLKSWH_00001 = "OE_BACK_DZBLKSWH_00001";
        public const string OE_BACK_DZBLKSWH_00002 = "OE_BACK_DZBLKSWH_00002";
        public const string OE_BACK_DZBLKSWH_00003 = "OE_BACK_DZBLKSWH_00003";
        public const string OE_BACK_DZBLKSWH_00004 = "OE_BACK_DZBLKSWH_00004";
        public const string OE_BACK_DZBLKSWH_00005 = "OE_BACK_DZBLKSWH_00005";
        public const string OE_BACK_DZBLKSWH_00006 = "OE_BACK_DZBLKSWH_00006";
        public const string OE_BACK_DZBLKSWH_00007 = "OE_BACK_DZBLKSWH_00007";
        /// <summary>
        /// Single YCJGCX code; it is the only member of its stem in the class.
        /// </summary>
        public const string OE_BACK_YCJGCX_00001 = "OE_BACK_YCJGCX_00001";
        /// <summary>
        /// JYCX00 pair, 00001 and 00002. Do not confuse it with JYJGCX on the next-but-one line,
        /// whose stem has two extra letters.
        /// </summary>
        public const string OE_BACK_JYCX00_00001 = "OE_BACK_JYCX00_00001";
        public const string OE_BACK_JYCX00_00002 = "OE_BACK_JYCX00_00002";
        /// <summary>
        /// JYJGCX appears only with suffix 00004, so the suffix does not mean that lower-numbered
        /// siblings are declared. The same holds for the LISXXCX code that follows.
        /// </summary>
        public const string OE_BACK_JYJGCX_00004 = "OE_BACK_JYJGCX_00004";
        /// <summary>
        /// Only LISXXCX code in the class, with suffix 00004.
        /// </summary>
        public const string OE_BACK_LISXXCX_00004 = "OE_BACK_LISXXCX_00004";
        /// <summary>
        /// Only YWJCBG code, with suffix 00002.
        /// </summary>
        public const string OE_BACK_YWJCBG_00002 = "OE_BACK_YWJCBG_00002";
        /// <summary>
        /// Unlike its neighbours it has no numeric suffix; everything after PT_BACK_ is one
        /// underscore-free token and must be matched exactly as written. It is also a PT_BACK_ code
        /// inside a stretch that mostly uses OE_BACK_.
        /// </summary>
        public const string PT_BACK_TRANSQLITEUPLOADFTP = "PT_BACK_TRANSQLITEUPLOADFTP";
        /// <summary>
        /// Extends the BSCX00 family from the earlier region that holds 00001, 00011 and 00002.
        /// These four lines add 00008, 00003, 00009 and 00010 in that order, and none of them
        /// repeats an earlier suffix. Because the family is split across two places, a search for
        /// every BSCX00 code has to cover both.
        /// </summary>
        public const string OE_BACK_BSCX00_00008 = "OE_BACK_BSCX00_00008";
        /// <summary>
        /// 00003 is declared after 00008, so in this family declaration order does not follow
        /// suffix order.
        /// </summary>
        public const string OE_BACK_BSCX00_00003 = "OE_BACK_BSCX00_00003";
        /// <summary>
        /// Together with 00010 on the next line, this completes the BSCX00 suffixes declared
        /// outside the region: seven members in all across the class.
        /// </summary>
        public const string OE_BACK_BSCX00_00009 = "OE_BACK_BSCX00_00009";
        public const string OE_BACK_BSCX00_00010 = "OE_BACK_BSCX00_00010";
        /// <summary>
        /// CYYWH000 family of three codes, 00001 to 00003. The stem ends in three zeros, one more
        /// than CYZDWH00 below, and each zero is part of the value.
        /// </summary>
        public const string OE_BACK_CYYWH000_00001 = "OE_BACK_CYYWH000_00001";
        public const string OE_BACK_CYYWH000_00002 = "OE_BACK_CYYWH000_00002";
        public const string OE_BACK_CYYWH000_00003 = "OE_BACK_CYYWH000_00003";
        /// <summary>
        /// CYZDWH00 family of four consecutive codes, 00001 through 00004.
        /// </summary>
        public const string OE_BACK_CYZDWH00_00001 = "OE_BACK_CYZDWH00_00001";
        public const string OE_BACK_CYZDWH00_00002 = "OE_BACK_CYZDWH00_00002";
        public const string OE_BACK_CYZDWH00_00003 = "OE_BACK_CYZDWH00_00003";
        public const string OE_BACK_CYZDWH00_00004 = "OE_BACK_CYZDWH00_00004";
        /// <summary>
        /// CYZLXMWH family of five consecutive codes. The three stems in a row here, CYYWH000,
        /// CYZDWH00 and CYZLXMWH, are separate families, each numbered from 00001 on its own.
        /// </summary>
        public const string OE_BACK_CYZLXMWH_00001 = "OE_BACK_CYZLXMWH_00001";
        public const string OE_BACK_CYZLXMWH_00002 = "OE_BACK_CYZLXMWH_00002";
        public const string OE_BACK_CYZLXMWH_00003 = "OE_BACK_CYZLXMWH_00003";
        public const string OE_BACK_CYZLXMWH_00004 = "OE_BACK_CYZLXMWH_00004";
        public const string OE_BACK_CYZLXMWH_00005 = "OE_BACK_CYZLXMWH_00005";
        /// <summary>
        /// SQDWH family of four codes, 00001 to 00004.
        /// </summary>
        public const string OE_BACK_SQDWH_00001 = "OE_BACK_SQDWH_00001";
        public const string OE_BACK_SQDWH_00002 = "OE_BACK_SQDWH_00002";
        public const string OE_BACK_SQDWH_00003 = "OE_BACK_SQDWH_00003";
        public const string OE_BACK_SQDWH_00004 = "OE_BACK_SQDWH_00004";
        /// <summary>
        /// BRZYSQ00 family starts here and runs to 00013 with no gaps. At thirteen codes it is the
        /// longest unbroken run in this undocumented stretch.
        /// </summary>
        public const string OE_BACK_BRZYSQ00_00001 = "OE_BACK_BRZYSQ00_00001";
        public const string OE_BACK_BRZYSQ00_00002 = "OE_BACK_BRZYSQ00_00002";
        public const string OE_BACK_BRZYSQ00_00003 = "OE_BACK_BRZYSQ00_00003";
        public const string OE_BACK_BRZYSQ00_00004 = "OE_BACK_BRZYSQ00_00004";
        public const string OE_BACK_BRZYSQ00_00005 = "OE_BACK_BRZYSQ00_00005";
        public const string OE_BACK_BRZYSQ00_00006 = "OE_BACK_BRZYSQ00_00006";
        public const string OE_BACK_BRZYSQ00_00007 = "OE_BACK_BRZYSQ00_00007";
        public const string OE_BACK_BRZYSQ00_00008 = "OE_BACK_BRZYSQ00_00008";
        public const string OE_BACK_BRZYSQ00_00009 = "OE_BACK_BRZYSQ00_00009";
        public const string OE_BACK_BRZYSQ00_00010 = "OE_BACK_BRZYSQ00_00010";
        public const string OE_BACK_BRZYSQ00_00011 = "OE_BACK_BRZYSQ00_00011";
        public const string OE_BACK_BRZYSQ00_00012 = "OE_BACK_BRZYSQ00_00012";
        /// <summary>
        /// Last BRZYSQ00 code; the family has exactly thirteen members, one for each suffix from
        /// 00001 to 00013.
        /// </summary>
        public const string OE_BACK_BRZYSQ00_00013 = "OE_BACK_BRZYSQ00_00013";
        /// <summary>
        /// YSGZLCX family of four consecutive codes, 00001 to 00004.
        /// </summary>
        public const string OE_BACK_YSGZLCX_00001 = "OE_BACK_YSGZLCX_00001";
        public const string OE_BACK_YSGZLCX_00002 = "OE_BACK_YSGZLCX_00002";
        public const string OE_BACK_YSGZLCX_00003 = "OE_BACK_YSGZLCX_00003";
        public const string OE_BACK_YSGZLCX_00004 = "OE_BACK_YSGZLCX_00004";
        /// <summary>
        /// DZQBCZ0 family of five codes, 00001 to 00005. The stem ends in a single zero, which is
        /// part of the name and easy to drop by mistake.
        /// </summary>
        public const string OE_BACK_DZQBCZ0_00001 = "OE_BACK_DZQBCZ0_00001";
        public const string OE_BACK_DZQBCZ0_00002 = "OE_BACK_DZQBCZ0_00002";
        public const string OE_BACK_DZQBCZ0_00003 = "OE_BACK_DZQBCZ0_00003";
        public const string OE_BACK_DZQBCZ0_00004 = "OE_BACK_DZQBCZ0_00004";
        public const string OE_BACK_DZQBCZ0_00005 = "OE_BACK_DZQBCZ0_00005";
        /// <summary>
        /// Only PISHICX code, with suffix 00001.
        /// </summary>
        public const string OE_BACK_PISHICX_00001 = "OE_BACK_PISHICX_00001";
        /// <summary>
        /// JYSQ00 family of ten codes, 00001 through 00010, with no gaps. Because every suffix is
        /// padded to five digits, an ordinal sort of these strings puts "00010" after "00009";
        /// without the padding, "10" would sort before "9".
        /// </summary>
        public const string OE_BACK_JYSQ00_00001 = "OE_BACK_JYSQ00_00001";
        public const string OE_BACK_JYSQ00_00002 = "OE_BACK_JYSQ00_00002";
        public const string OE_BACK_JYSQ00_00003 = "OE_BACK_JYSQ00_00003";
        public const string OE_BACK_JYSQ00_00004 = "OE_BACK_JYSQ00_00004";
        public const string OE_BACK_JYSQ00_00005 = "OE_BACK_JYSQ00_00005";
        public const string OE_BACK_JYSQ00_00006 = "OE_BACK_JYSQ00_00006";
        public const string OE_BACK_JYSQ00_00007 = "OE_BACK_JYSQ00_00007";
        public const string OE_BACK_JYSQ00_00008 = "OE_BACK_JYSQ00_00008";
        public const string OE_BACK_JYSQ00_00009 = "OE_BACK_JYSQ00_00009";
        /// <summary>
        /// Tenth and last JYSQ00 code.
        /// </summary>
        public const string OE_BACK_JYSQ00_00010 = "OE_BACK_JYSQ00_00010";
        /// <summary>
        /// LYSQ00 family of nine codes, 00001 to 00009. It differs from JYSQ00 above only in its
        /// first letter, so the two sets are distinct strings even though their suffixes overlap.
        /// </summary>
        public const string OE_BACK_LYSQ00_00001 = "OE_BACK_LYSQ00_00001";
        public const string OE_BACK_LYSQ00_00002 = "OE_BACK_LYSQ00_00002";
        public const string OE_BACK_LYSQ00_00003 = "OE_BACK_LYSQ00_00003";
        public const string OE_BACK_LYSQ00_00004 = "OE_BACK_LYSQ00_00004";
        public const string OE_BACK_LYSQ00_00005 = "OE_BACK_LYSQ00_00005";
        public const string OE_BACK_LYSQ00_00006 = "OE_BACK_LYSQ00_00006";
        public const string OE_BACK_LYSQ00_00007 = "OE_BACK_LYSQ00_00007";
        public const string OE_BACK_LYSQ00_00008 = "OE_BACK_LYSQ00_00008";
        /// <summary>
        /// Ninth and last LYSQ00 code; the family stops one short of JYSQ00's 00010.
        /// </summary>
        public const string OE_BACK_LYSQ00_00009 = "OE_BACK_LYSQ00_00009";
        /// <summary>
        /// YBXMCX pair, 00001 and 00002.
        /// </summary>
        public const string OE_BACK_YBXMCX_00001 = "OE_BACK_YBXMCX_00001";
        public const string OE_BACK_YBXMCX_00002 = "OE_BACK_YBXMCX_00002";
        /// <summary>
        /// SFXMCX pair, 00001 and 00002. SFXMQD further down shares the first four letters of the
        /// stem but is a separate family.
        /// </summary>
        public const string OE_BACK_SFXMCX_00001 = "OE_BACK_SFXMCX_00001";
        public const string OE_BACK_SFXMCX_00002 = "OE_BACK_SFXMCX_00002";
        /// <summary>
        /// ZDBMWH family of four consecutive codes.
        /// </summary>
        public const string OE_BACK_ZDBMWH_00001 = "OE_BACK_ZDBMWH_00001";
        public const string OE_BACK_ZDBMWH_00002 = "OE_BACK_ZDBMWH_00002";
        public const string OE_BACK_ZDBMWH_00003 = "OE_BACK_ZDBMWH_00003";
        public const string OE_BACK_ZDBMWH_00004 = "OE_BACK_ZDBMWH_00004";
        /// <summary>
        /// BRLGDJ family of seven consecutive codes, 00001 through 00007.
        /// </summary>
        public const string OE_BACK_BRLGDJ_00001 = "OE_BACK_BRLGDJ_00001";
        public const string OE_BACK_BRLGDJ_00002 = "OE_BACK_BRLGDJ_00002";
        public const string OE_BACK_BRLGDJ_00003 = "OE_BACK_BRLGDJ_00003";
        public const string OE_BACK_BRLGDJ_00004 = "OE_BACK_BRLGDJ_00004";
        public const string OE_BACK_BRLGDJ_00005 = "OE_BACK_BRLGDJ_00005";
        public const string OE_BACK_BRLGDJ_00006 = "OE_BACK_BRLGDJ_00006";
        public const string OE_BACK_BRLGDJ_00007 = "OE_BACK_BRLGDJ_00007";
        /// <summary>
        /// ZNCHSL family of four consecutive codes.
        /// </summary>
        public const string OE_BACK_ZNCHSL_00001 = "OE_BACK_ZNCHSL_00001";
        public const string OE_BACK_ZNCHSL_00002 = "OE_BACK_ZNCHSL_00002";
        public const string OE_BACK_ZNCHSL_00003 = "OE_BACK_ZNCHSL_00003";
        public const string OE_BACK_ZNCHSL_00004 = "OE_BACK_ZNCHSL_00004";
        /// <summary>
        /// Joins the MZCF family from the region above, whose members mostly end in a word rather
        /// than a number, such as OE_BACK_MZCF_SAVE. This one follows that style, and its value,
        /// unlike that of OE_BACK_MZCF_00000, repeats its name.
        /// </summary>
        public const string OE_BACK_MZCF_ZFBRYBZXLB = "OE_BACK_MZCF_ZFBRYBZXLB";
        /// <summary>
        /// CRBDJ0 family of eight codes, 00001 to 00008; the stem ends in one zero.
        /// </summary>
        public const string OE_BACK_CRBDJ0_00001 = "OE_BACK_CRBDJ0_00001";
        public const string OE_BACK_CRBDJ0_00002 = "OE_BACK_CRBDJ0_00002";
        public const string OE_BACK_CRBDJ0_00003 = "OE_BACK_CRBDJ0_00003";
        public const string OE_BACK_CRBDJ0_00004 = "OE_BACK_CRBDJ0_00004";
        public const string OE_BACK_CRBDJ0_00005 = "OE_BACK_CRBDJ0_00005";
        public const string OE_BACK_CRBDJ0_00006 = "OE_BACK_CRBDJ0_00006";
        public const string OE_BACK_CRBDJ0_00007 = "OE_BACK_CRBDJ0_00007";
        public const string OE_BACK_CRBDJ0_00008 = "OE_BACK_CRBDJ0_00008";
        /// <summary>
        /// MXBSB0 family of ten consecutive codes, 00001 through 00010, again with a single-zero
        /// stem ending.
        /// </summary>
        public const string OE_BACK_MXBSB0_00001 = "OE_BACK_MXBSB0_00001";
        public const string OE_BACK_MXBSB0_00002 = "OE_BACK_MXBSB0_00002";
        public const string OE_BACK_MXBSB0_00003 = "OE_BACK_MXBSB0_00003";
        public const string OE_BACK_MXBSB0_00004 = "OE_BACK_MXBSB0_00004";
        public const string OE_BACK_MXBSB0_00005 = "OE_BACK_MXBSB0_00005";
        public const string OE_BACK_MXBSB0_00006 = "OE_BACK_MXBSB0_00006";
        public const string OE_BACK_MXBSB0_00007 = "OE_BACK_MXBSB0_00007";
        public const string OE_BACK_MXBSB0_00008 = "OE_BACK_MXBSB0_00008";
        public const string OE_BACK_MXBSB0_00009 = "OE_BACK_MXBSB0_00009";
        public const string OE_BACK_MXBSB0_00010 = "OE_BACK_MXBSB0_00010";
        /// <summary>
        /// SFXMQD family of four consecutive codes.
        /// </summary>
        public const string OE_BACK_SFXMQD_00001 = "OE_BACK_SFXMQD_00001";
        public const string OE_BACK_SFXMQD_00002 = "OE_BACK_SFXMQD_00002";
        public const string OE_BACK_SFXMQD_00003 = "OE_BACK_SFXMQD_00003";
        public const string OE_BACK_SFXMQD_00004 = "OE_BACK_SFXMQD_00004";
        /// <summary>
        /// TFQR00 family of three codes. TFSQ00 further down also begins with TF but is numbered
        /// separately.
        /// </summary>
        public const string OE_BACK_TFQR00_00001 = "OE_BACK_TFQR00_00001";
        public const string OE_BACK_TFQR00_00002 = "OE_BACK_TFQR00_00002";
        public const string OE_BACK_TFQR00_00003 = "OE_BACK_TFQR00_00003";
        /// <summary>
        /// The only constant with the prefix OG_ rather than OE_, PT_ or HS_, and one of three
        /// values containing lowercase letters, the other two being the XTXX00 word codes below.
        /// String equality in .NET is case-sensitive by default, so the casing of QueryDoctor must
        /// be kept exactly.
        /// </summary>
        public const string OG_BACK_MZDLLR_QueryDoctor = "OG_BACK_MZDLLR_QueryDoctor";
        /// <summary>
        /// OE_BACK_KCTX00 family of four codes. The PT_BACK_KCTX00 codes that follow use the same
        /// stem and the same suffixes, 00001 to 00004, and differ only in the prefix, so
        /// OE_BACK_KCTX00_00001 and PT_BACK_KCTX00_00001 are two different values.
        /// </summary>
        public const string OE_BACK_KCTX00_00001 = "OE_BACK_KCTX00_00001";
        public const string OE_BACK_KCTX00_00002 = "OE_BACK_KCTX00_00002";
        public const string OE_BACK_KCTX00_00003 = "OE_BACK_KCTX00_00003";
        public const string OE_BACK_KCTX00_00004 = "OE_BACK_KCTX00_00004";
        /// <summary>
        /// PT_BACK_ counterpart of the four codes above. Choosing the wrong prefix gives a
        /// different string even though everything after it matches.
        /// </summary>
        public const string PT_BACK_KCTX00_00001 = "PT_BACK_KCTX00_00001";
        public const string PT_BACK_KCTX00_00002 = "PT_BACK_KCTX00_00002";
        public const string PT_BACK_KCTX00_00003 = "PT_BACK_KCTX00_00003";
        public const string PT_BACK_KCTX00_00004 = "PT_BACK_KCTX00_00004";
        /// <summary>
        /// OE_BACK_XTXX00 family of three codes, mirrored by the PT_BACK_XTXX00 codes that follow,
        /// which add two members ending in words.
        /// </summary>
        public const string OE_BACK_XTXX00_00001 = "OE_BACK_XTXX00_00001";
        public const string OE_BACK_XTXX00_00002 = "OE_BACK_XTXX00_00002";
        public const string OE_BACK_XTXX00_00003 = "OE_BACK_XTXX00_00003";
        /// <summary>
        /// PT_BACK_XTXX00 numbered codes, 00001 to 00003; they are distinct from the OE_BACK_ ones
        /// above by prefix alone.
        /// </summary>
        public const string PT_BACK_XTXX00_00001 = "PT_BACK_XTXX00_00001";
        public const string PT_BACK_XTXX00_00002 = "PT_BACK_XTXX00_00002";
        public const string PT_BACK_XTXX00_00003 = "PT_BACK_XTXX00_00003";
        /// <summary>
        /// Ends in the mixed-case word Send instead of a number. The lowercase letters are part of
        /// the value, so a case-sensitive comparison against an all-capitals form would not match.
        /// </summary>
        public const string PT_BACK_XTXX00_Send = "PT_BACK_XTXX00_Send";
        /// <summary>
        /// Paired with the Send code above and cased the same way, with only the first letter of
        /// Cancel in capitals.
        /// </summary>
        public const string PT_BACK_XTXX00_Cancel = "PT_BACK_XTXX00_Cancel";
        /// <summary>
        /// GHXMDY family of four consecutive codes.
        /// </summary>
        public const string OE_BACK_GHXMDY_00001 = "OE_BACK_GHXMDY_00001";
        public const string OE_BACK_GHXMDY_00002 = "OE_BACK_GHXMDY_00002";
        public const string OE_BACK_GHXMDY_00003 = "OE_BACK_GHXMDY_00003";
        public const string OE_BACK_GHXMDY_00004 = "OE_BACK_GHXMDY_00004";
        /// <summary>
        /// YSZGL0 family of nine consecutive codes, 00001 through 00009.
        /// </summary>
        public const string OE_BACK_YSZGL0_00001 = "OE_BACK_YSZGL0_00001";
        public const string OE_BACK_YSZGL0_00002 = "OE_BACK_YSZGL0_00002";
        public const string OE_BACK_YSZGL0_00003 = "OE_BACK_YSZGL0_00003";
        public const string OE_BACK_YSZGL0_00004 = "OE_BACK_YSZGL0_00004";
        public const string OE_BACK_YSZGL0_00005 = "OE_BACK_YSZGL0_00005";
        public const string OE_BACK_YSZGL0_00006 = "OE_BACK_YSZGL0_00006";
        public const string OE_BACK_YSZGL0_00007 = "OE_BACK_YSZGL0_00007";
        public const string OE_BACK_YSZGL0_00008 = "OE_BACK_YSZGL0_00008";
        public const string OE_BACK_YSZGL0_00009 = "OE_BACK_YSZGL0_00009";
        /// <summary>
        /// TFSQ00 family of five consecutive codes.
        /// </summary>
        public const string OE_BACK_TFSQ00_00001 = "OE_BACK_TFSQ00_00001";
        public const string OE_BACK_TFSQ00_00002 = "OE_BACK_TFSQ00_00002";
        public const string OE_BACK_TFSQ00_00003 = "OE_BACK_TFSQ00_00003";
        public const string OE_BACK_TFSQ00_00004 = "OE_BACK_TFSQ00_00004";
        public const string OE_BACK_TFSQ00_00005 = "OE_BACK_TFSQ00_00005";
        /// <summary>
        /// Only BRXJGH code, with suffix 00004. As with the other lone codes ending in 00004 in
        /// this stretch, the suffix does not count siblings.
        /// </summary>
        public const string OE_BACK_BRXJGH_00004 = "OE_BACK_BRXJGH_00004";
        /// <summary>
        /// Only GHDETAIL code, also with suffix 00004.
        /// </summary>
        public const string OE_BACK_GHDETAIL_00004 = "OE_BACK_GHDETAIL_00004";
        /// <summary>
        /// SSYWWH family of four codes with suffixes 00001, 00008, 00011 and 00004, declared in
        /// that order. The suffixes are neither contiguous nor sorted, so scanning a suffix range
        /// such as 00001 to 00004 would find only two of the four.
        /// </summary>
        public const string OE_BACK_SSYWWH_00001 = "OE_BACK_SSYWWH_00001";
        /// <summary>
        /// Second SSYWWH code by position, yet its suffix is 00008.
        /// </summary>
        public const string OE_BACK_SSYWWH_00008 = "OE_BACK_SSYWWH_00008";
        public const string OE_BACK_SSYWWH_00011 = "OE_BACK_SSYWWH_00011";
        /// <summary>
        /// Declared last although its suffix, 00004, is lower than the two before it.
        /// </summary>
        public const string OE_BACK_SSYWWH_00004 = "OE_BACK_SSYWWH_00004";
        /// <summary>
        /// ZYZDWH family of twelve consecutive codes, 00001 through 00012.
        /// </summary>
        public const string OE_BACK_ZYZDWH_00001 = "OE_BACK_ZYZDWH_00001";
        public const string OE_BACK_ZYZDWH_00002 = "OE_BACK_ZYZDWH_00002";
        public const string OE_BACK_ZYZDWH_00003 = "OE_BACK_ZYZDWH_00003";
        public const string OE_BACK_ZYZDWH_00004 = "OE_BACK_ZYZDWH_00004";
        public const string OE_BACK_ZYZDWH_00005 = "OE_BACK_ZYZDWH_00005";
        public const string OE_BACK_ZYZDWH_00006 = "OE_BACK_ZYZDWH_00006";
        public const string OE_BACK_ZYZDWH_00007 = "OE_BACK_ZYZDWH_00007";
        public const string OE_BACK_ZYZDWH_00008 = "OE_BACK_ZYZDWH_00008";
        public const string OE_BACK_ZYZDWH_00009 = "OE_BACK_ZYZDWH_00009";
        public const string OE_BACK_ZYZDWH_00010 = "OE_BACK_ZYZDWH_00010";
        public const string OE_BACK_ZYZDWH_00011 = "OE_BACK_ZYZDWH_00011";
        /// <summary>
        /// Twelfth and last ZYZDWH code.
        /// </summary>
        public const string OE_BACK_ZYZDWH_00012 = "OE_BACK_ZYZDWH_00012";
        /// <summary>
        /// Four PT_BACK_SQLITE_ codes that end in the words FILENEW, INSERTLOG, MAXBBH and CREATE
        /// instead of numbers. Each one is identified by its word, not by its position.
        /// </summary>
        public const string PT_BACK_SQLITE_FILENEW = "PT_BACK_SQLITE_FILENEW";
        public const string PT_BACK_SQLITE_INSERTLOG = "PT_BACK_SQLITE_INSERTLOG";
        public const string PT_BACK_SQLITE_MAXBBH = "PT_BACK_SQLITE_MAXBBH";
        public const string PT_BACK_SQLITE_CREATE = "PT_BACK_SQLITE_CREATE";
        /// <summary>
        /// Single PT_BACK_PRINT_ code, 00001.
        /// </summary>
        public const string PT_BACK_PRINT_00001 = "PT_BACK_PRINT_00001";
        /// <summary>
        /// HS_BACK_ code with a five-digit suffix, unlike the four-digit HS_BACK_EXECUTE_ and
        /// HS_BACK_MAINTENANCE_ families declared earlier. Every HS_BACK_ code in this stretch uses
        /// five digits, so HS_BACK_WZCRKCX_0001 would be a different string.
        /// </summary>
        public const string HS_BACK_WZCRKCX_00001 = "HS_BACK_WZCRKCX_00001";
        /// <summary>
        /// Single PT_BACK_BBGL00_ code.
        /// </summary>
        public const string PT_BACK_BBGL00_00001 = "PT_BACK_BBGL00_00001";
        /// <summary>
        /// Single PT_BACK_FWQDZFF_ code.
        /// </summary>
        public const string PT_BACK_FWQDZFF_00001 = "PT_BACK_FWQDZFF_00001";
        /// <summary>
        /// HS_BACK_KSYJZWPSL family of ten consecutive codes, 00001 to 00010.
        /// </summary>
        public const string HS_BACK_KSYJZWPSL_00001 = "HS_BACK_KSYJZWPSL_00001";
        public const string HS_BACK_KSYJZWPSL_00002 = "HS_BACK_KSYJZWPSL_00002";
        public const string HS_BACK_KSYJZWPSL_00003 = "HS_BACK_KSYJZWPSL_00003";
        public const string HS_BACK_KSYJZWPSL_00004 = "HS_BACK_KSYJZWPSL_00004";
        public const string HS_BACK_KSYJZWPSL_00005 = "HS_BACK_KSYJZWPSL_00005";
        public const string HS_BACK_KSYJZWPSL_00006 = "HS_BACK_KSYJZWPSL_00006";
        public const string HS_BACK_KSYJZWPSL_00007 = "HS_BACK_KSYJZWPSL_00007";
        public const string HS_BACK_KSYJZWPSL_00008 = "HS_BACK_KSYJZWPSL_00008";
        public const string HS_BACK_KSYJZWPSL_00009 = "HS_BACK_KSYJZWPSL_00009";
        public const string HS_BACK_KSYJZWPSL_00010 = "HS_BACK_KSYJZWPSL_00010";
        /// <summary>
        /// WZKSLYHZ pair, 00001 and 00002. WZKSKCCX and WZKSPD00 below also begin with WZKS but are
        /// separate families.
        /// </summary>
        public const string HS_BACK_WZKSLYHZ_00001 = "HS_BACK_WZKSLYHZ_00001";
        public const string HS_BACK_WZKSLYHZ_00002 = "HS_BACK_WZKSLYHZ_00002";
        /// <summary>
        /// GDZCKSXXCX family of three consecutive codes.
        /// </summary>
        public const string HS_BACK_GDZCKSXXCX_00001 = "HS_BACK_GDZCKSXXCX_00001";
        public const string HS_BACK_GDZCKSXXCX_00002 = "HS_BACK_GDZCKSXXCX_00002";
        public const string HS_BACK_GDZCKSXXCX_00003 = "HS_BACK_GDZCKSXXCX_00003";
        /// <summary>
        /// HS_BACK_ZYBRXXCX family of eleven consecutive codes, 00001 through 00011.
        /// </summary>
        public const string HS_BACK_ZYBRXXCX_00001 = "HS_BACK_ZYBRXXCX_00001";
        public const string HS_BACK_ZYBRXXCX_00002 = "HS_BACK_ZYBRXXCX_00002";
        public const string HS_BACK_ZYBRXXCX_00003 = "HS_BACK_ZYBRXXCX_00003";
        public const string HS_BACK_ZYBRXXCX_00004 = "HS_BACK_ZYBRXXCX_00004";
        public const string HS_BACK_ZYBRXXCX_00005 = "HS_BACK_ZYBRXXCX_00005";
        public const string HS_BACK_ZYBRXXCX_00006 = "HS_BACK_ZYBRXXCX_00006";
        public const string HS_BACK_ZYBRXXCX_00007 = "HS_BACK_ZYBRXXCX_00007";
        public const string HS_BACK_ZYBRXXCX_00008 = "HS_BACK_ZYBRXXCX_00008";
        public const string HS_BACK_ZYBRXXCX_00009 = "HS_BACK_ZYBRXXCX_00009";
        public const string HS_BACK_ZYBRXXCX_00010 = "HS_BACK_ZYBRXXCX_00010";
        /// <summary>
        /// Eleventh and last ZYBRXXCX code.
        /// </summary>
        public const string HS_BACK_ZYBRXXCX_00011 = "HS_BACK_ZYBRXXCX_00011";
        /// <summary>
        /// PT_BACK_FILTER_ family of seven consecutive codes.
        /// </summary>
        public const string PT_BACK_FILTER_00001 = "PT_BACK_FILTER_00001";
        public const string PT_BACK_FILTER_00002 = "PT_BACK_FILTER_00002";
        public const string PT_BACK_FILTER_00003 = "PT_BACK_FILTER_00003";
        public const string PT_BACK_FILTER_00004 = "PT_BACK_FILTER_00004";
        public const string PT_BACK_FILTER_00005 = "PT_BACK_FILTER_00005";
        public const string PT_BACK_FILTER_00006 = "PT_BACK_FILTER_00006";
        public const string PT_BACK_FILTER_00007 = "PT_BACK_FILTER_00007";
        /// <summary>
        /// Single PT_BACK_YFQYGL_ code.
        /// </summary>
        public const string PT_BACK_YFQYGL_00001 = "PT_BACK_YFQYGL_00001";
        /// <summary>
        /// WPCXHS00 family of three consecutive codes.
        /// </summary>
        public const string HS_BACK_WPCXHS00_00001 = "HS_BACK_WPCXHS00_00001";
        public const string HS_BACK_WPCXHS00_00002 = "HS_BACK_WPCXHS00_00002";
        public const string HS_BACK_WPCXHS00_00003 = "HS_BACK_WPCXHS00_00003";
        /// <summary>
        /// KSQLDCX pair, 00001 and 00002.
        /// </summary>
        public const string HS_BACK_KSQLDCX_00001 = "HS_BACK_KSQLDCX_00001";
        public const string HS_BACK_KSQLDCX_00002 = "HS_BACK_KSQLDCX_00002";
        /// <summary>
        /// Single WZKSKCCX code.
        /// </summary>
        public const string HS_BACK_WZKSKCCX_00001 = "HS_BACK_WZKSKCCX_00001";
        /// <summary>
        /// YFYPQLSQ family of nine consecutive codes. YKYPQLSQ further down differs only in its
        /// second letter, so YFYPQLSQ_00001 and YKYPQLSQ_00001 are easy to mistake for each other
        /// yet are different values.
        /// </summary>
        public const string HS_BACK_YFYPQLSQ_00001 = "HS_BACK_YFYPQLSQ_00001";
        public const string HS_BACK_YFYPQLSQ_00002 = "HS_BACK_YFYPQLSQ_00002";
        public const string HS_BACK_YFYPQLSQ_00003 = "HS_BACK_YFYPQLSQ_00003";
        public const string HS_BACK_YFYPQLSQ_00004 = "HS_BACK_YFYPQLSQ_00004";
        public const string HS_BACK_YFYPQLSQ_00005 = "HS_BACK_YFYPQLSQ_00005";
        public const string HS_BACK_YFYPQLSQ_00006 = "HS_BACK_YFYPQLSQ_00006";
        public const string HS_BACK_YFYPQLSQ_00007 = "HS_BACK_YFYPQLSQ_00007";
        public const string HS_BACK_YFYPQLSQ_00008 = "HS_BACK_YFYPQLSQ_00008";
        public const string HS_BACK_YFYPQLSQ_00009 = "HS_BACK_YFYPQLSQ_00009";
        /// <summary>
        /// WZKSPD00 family of five consecutive codes.
        /// </summary>
        public const string HS_BACK_WZKSPD00_00001 = "HS_BACK_WZKSPD00_00001";
        public const string HS_BACK_WZKSPD00_00002 = "HS_BACK_WZKSPD00_00002";
        public const string HS_BACK_WZKSPD00_00003 = "HS_BACK_WZKSPD00_00003";
        public const string HS_BACK_WZKSPD00_00004 = "HS_BACK_WZKSPD00_00004";
        public const string HS_BACK_WZKSPD00_00005 = "HS_BACK_WZKSPD00_00005";
        /// <summary>
        /// YKYPQLSQ family of six consecutive codes, 00001 through 00006; compare YFYPQLSQ above,
        /// which runs to 00009.
        /// </summary>
        public const string HS_BACK_YKYPQLSQ_00001 = "HS_BACK_YKYPQLSQ_00001";
        public const string HS_BACK_YKYPQLSQ_00002 = "HS_BACK_YKYPQLSQ_00002";
        public const string HS_BACK_YKYPQLSQ_00003 = "HS_BACK_YKYPQLSQ_00003";
        public const string HS_BACK_YKYPQLSQ_00004 = "HS_BACK_YKYPQLSQ_00004";
        public const string HS_BACK_YKYPQLSQ_00005 = "HS_BACK_YKYPQLSQ_00005";
        public const string HS_BACK_YKYPQLSQ_00006 = "HS_BACK_YKYPQLSQ_00006";
        /// <summary>
        /// JCJYCX family of three consecutive codes.
        /// </summary>
        public const string HS_BACK_JCJYCX_00001 = "HS_BACK_JCJYCX_00001";
        public const string HS_BACK_JCJYCX_00002 = "HS_BACK_JCJYCX_00002";
        public const string HS_BACK_JCJYCX_00003 = "HS_BACK_JCJYCX_00003";
        /// <summary>
        /// DJCX pair, 00001 and 00002.
        /// </summary>
        public const string HS_BACK_DJCX_00001 = "HS_BACK_DJCX_00001";
        public const string HS_BACK_DJCX_00002 = "HS_BACK_DJCX_00002";
        /// <summary>
        /// OE_BACK_DZQM family of nineteen codes with suffixes 00001 to 00008, 00010 to 00019 and
        /// 00025. The count is nineteen, not twenty-five, so the highest suffix does not tell how
        /// many members there are.
        /// </summary>
        public const string OE_BACK_DZQM_00001 = "OE_BACK_DZQM_00001";
        public const string OE_BACK_DZQM_00002 = "OE_BACK_DZQM_00002";
        public const string OE_BACK_DZQM_00003 = "OE_BACK_DZQM_00003";
        public const string OE_BACK_DZQM_00004 = "OE_BACK_DZQM_00004";
        public const string OE_BACK_DZQM_00005 = "OE_BACK_DZQM_00005";
        public const string OE_BACK_DZQM_00006 = "OE_BACK_DZQM_00006";
        public const string OE_BACK_DZQM_00007 = "OE_BACK_DZQM_00007";
        /// <summary>
        /// The next suffix declared after this one is 00010.
        /// </summary>
        public const string OE_BACK_DZQM_00008 = "OE_BACK_DZQM_00008";
        /// <summary>
        /// Resumes the sequence at 00010 and continues without a break to 00019.
        /// </summary>
        public const string OE_BACK_DZQM_00010 = "OE_BACK_DZQM_00010";
        public const string OE_BACK_DZQM_00011 = "OE_BACK_DZQM_00011";
        public const string OE_BACK_DZQM_00012 = "OE_BACK_DZQM_00012";
        public const string OE_BACK_DZQM_00013 = "OE_BACK_DZQM_00013";
        public const string OE_BACK_DZQM_00014 = "OE_BACK_DZQM_00014";
        public const string OE_BACK_DZQM_00015 = "OE_BACK_DZQM_00015";
        public const string OE_BACK_DZQM_00016 = "OE_BACK_DZQM_00016";
        public const string OE_BACK_DZQM_00017 = "OE_BACK_DZQM_00017";
        public const string OE_BACK_DZQM_00018 = "OE_BACK_DZQM_00018";
        public const string OE_BACK_DZQM_00019 = "OE_BACK_DZQM_00019";
        /// <summary>
        /// Follows 00019 directly; the jump to 00025 is only in the numbering, and this is the last
        /// DZQM member declared.
        /// </summary>
        public const string OE_BACK_DZQM_00025 = "OE_BACK_DZQM_00025";
        /// <summary>
        /// Single PT_BACK_XTYYXT_ code, suffix 00007. The earlier OE_BACK_XTYYXX_00004 differs from
        /// it in both prefix and stem ending (YYXX against YYXT).
        /// </summary>
        public const string PT_BACK_XTYYXT_00007 = "PT_BACK_XTYYXT_00007";
        /// <summary>
        /// DMTKWH family of four consecutive codes.
        /// </summary>
        public const string OE_BACK_DMTKWH_00001 = "OE_BACK_DMTKWH_00001";
        public const string OE_BACK_DMTKWH_00002 = "OE_BACK_DMTKWH_00002";
        public const string OE_BACK_DMTKWH_00003 = "OE_BACK_DMTKWH_00003";
        public const string OE_BACK_DMTKWH_00004 = "OE_BACK_DMTKWH_00004";
        /// <summary>
        /// YZDWH0 family of four consecutive codes. Its stem is not that of the YZMB00 or YZMBLB
        /// families in the dictionary regions above.
        /// </summary>
        public const string OE_BACK_YZDWH0_00001 = "OE_BACK_YZDWH0_00001";
        public const string OE_BACK_YZDWH0_00002 = "OE_BACK_YZDWH0_00002";
        public const string OE_BACK_YZDWH0_00003 = "OE_BACK_YZDWH0_00003";
        public const string OE_BACK_YZDWH0_00004 = "OE_BACK_YZDWH0_00004";
        /// <summary>
        /// HS_BACK_KSWZMANAGE family of four consecutive codes; the stem is compared as a whole, so
        /// its letters shared with the WZKS families above do not link them.
        /// </summary>
        public const string HS_BACK_KSWZMANAGE_00001 = "HS_BACK_KSWZMANAGE_00001";
        public const string HS_BACK_KSWZMANAGE_00002 = "HS_BACK_KSWZMANAGE_00002";
        public const string HS_BACK_KSWZMANAGE_00003 = "HS_BACK_KSWZMANAGE_00003";
        public const string HS_BACK_KSWZMANAGE_00004 = "HS_BACK_KSWZMANAGE_00004";
        /// <summary>
        /// Another MZCF code ending in words. Its tail has two underscore-separated tokens, HISYS
        /// and CFSHRZ, so splitting the value on underscores gives five parts, against four for
        /// OE_BACK_MZCF_SAVE.
        /// </summary>
        public const string OE_BACK_MZCF_HISYS_CFSHRZ = "OE_BACK_MZCF_HISYS_CFSHRZ";
        /// <summary>
        /// Last constant in the class, the single OE_BACK_YQQMJL_ code. Codes added after it will
        /// also sit outside any region unless one is opened around them.
        /// </summary>
        public const string OE_BACK_YQQMJL_00001 = "OE_BACK_YQQMJL_00001";
    }
}
