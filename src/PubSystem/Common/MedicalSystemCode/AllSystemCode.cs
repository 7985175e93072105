/*
 * Holds the two-letter codes and the display captions of the subsystems as constants. SYS_Code and
 * SYS_Caption are writable statics that start as the outpatient EMR pair, and any code may
 * reassign them to switch the current subsystem for every reader.
 */
using System;

namespace Com.Obvivio.PubSystem.Common.MedicalSystemCode
{
    public class AllSystemCode
    {
        #region 字段
        //目前统称 系统各部分编号
        public const string SYS_ALL = "00";
        //门诊电子病系统病编号名称
        public const string SYS_OutpatientEMRCode = "OE";
        public const string SYS_OutpatientEMRCaption = "门诊电子病历系统";

        //公共部分编码
        public const string SYS_PubCode = "PT";

        //门诊代录系统编码名称
        public const string SYS_OutpatientGenerationCode = "OG";
        public const string SYS_OutpatientGenerationCaption = "门诊代录系统";
        //住院护士工作站
        public const string SYS_NURSINGSTATION = "MC";
        public const string SYS_NURSINGSTATIONCaption = "住院护士工作站";
        //门诊输液工作站
        public const string SYS_MZYDSYSTATION = "MS";
        public const string SYS_MZYDSYSTATIONCaption = "门诊输液工作站";
        #endregion

        #region 构造器
        public AllSystemCode()
        {
           
        }
        #endregion

        /// <summary>
        /// Assign SYS_Code and SYS_Caption together so that the code and its caption stay matched.
        /// </summary>
        public static String SYS_Code = SYS_OutpatientEMRCode;
        public static String SYS_Caption = SYS_OutpatientEMRCaption;
    }
}
