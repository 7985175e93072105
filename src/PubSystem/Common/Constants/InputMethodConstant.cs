namespace Com.Obvivio.PubSystem.Common.Constants
{
    /// <summary>
    /// 拼音输入方法
    /// </summary>
    public class InputMethodConstant {
        /// <summary>
        /// 输入法数据
        /// </summary>
        public static string[] tables = {
        /*0*/   "PT_JHGNHB",                //护理基础字典
        /*1*/   "BM_YPYF00",                //药品
        /*2*/   "BM_PS0000",                //基础护理字典
        /*3*/   "VW_BM_YYSFXM",             //费用项目 
        /*4*/   "VW_BM_ZLZD00",             //P诊疗项目
        /*5*/   "VW_YS_JBZDZD",             //西医诊断
        /*6*/   "VW_BM_ZYJBZD",             //中医诊断
        /*7*/   "VW_BM_ZYZHZD",             //中医证候诊断
        /*8*/   "VW_YS_MZLCKS",             //临床科室
        /*9*/   "VW_YS_MZCFYS",             //医生数据
    };
    }
}
