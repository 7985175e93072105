/*
 * Declares the state of a WinForms drug-ordering form built on DotNetBar controls: a tree view,
 * search and filter text boxes and combo boxes, two data grids with their typed columns, price
 * fields, check boxes and action buttons. It also binds two native functions exported from
 * PASS4Invoke.dll, with string arguments marshaled as ANSI. Two public delegate fields let callers
 * receive results from the form. Shared defaults live in fields here, such as the pharmacy code
 * "-1" and the system parameter "0". Disposal releases the component container before the base
 * form cleans up its handle and child controls.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

#endregion

namespace Com.Obvivio.PubSystem.Common.Controls.DrugInput
{
    /// <summary>
    ///     药品开单控件
    /// </summary>
    public partial class DrugInputForm : Form
    {
        /// <summary>
        /// Each control on the form is held in its own field, and the names are used as they stand.
        /// </summary>
        private TreeView treeCategory;
        private PanelEx palTool;
        private PanelEx palCondi;
        /// <summary>
        /// TxtValue is public, unlike most other controls, so code outside the form can read or set
        /// its text directly.
        /// </summary>
        public TextBoxX TxtValue;
        private ComboBoxEx CmbMode;
        private ComboBoxEx CmbMatch;
        private ButtonX buttonX2;
        private ButtonX btnContinue;
        /// <summary>
        /// The form has two DataGridViewX grids, and the column fields further down supply their
        /// columns.
        /// </summary>
        private DataGridViewX grdList;
        private DataGridViewX gridYblb;
        private PanelEx palPage;
        /// <summary>
        /// TxtName is public for the same reason as TxtValue, so callers can read or preset it
        /// without going through a method.
        /// </summary>
        public TextBoxX TxtName;
        private ButtonX btnClose;
        private ButtonX btnYpsysm;
        private TextBoxX txtZfbl00;
        private LabelX labelX3;
        private TextBoxX txtPrice;
        private LabelX labelX2;
        private LabelX labPrice;
        private LinkLabel linkMessage;
        private CheckBoxX chkXgyg;
        private LabelX labYpmc;
        private LabelX labYpName;
        private TextBoxX txtMaxPrice;
        private LabelX labelX1;
        private TextBoxX txtYpsysm;
        private ExpandableSplitter expandableSplitter1;
        private PanelEx panelEx1;
        private CheckBoxX ckbLkc;
        /// <summary>
        /// Column fields let code address cells through the column object rather than a string
        /// name, and most of them hold plain text box cells.
        /// </summary>
        private DataGridViewTextBoxColumn YPMC002;
        private DataGridViewTextBoxColumn ypbz00;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn NSBL002;
        private DataGridViewTextBoxColumn dj0000;
        private DataGridViewTextBoxColumn YBXMBH;
        private DataGridViewTextBoxColumn BMMC00;
        private DataGridViewTextBoxColumn YPMC00;
        private DataGridViewTextBoxColumn WGYPBZMC;
        private DataGridViewTextBoxColumn GJBZBM;
        private DataGridViewTextBoxColumn GJBZMC;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn YPGG00;
        private DataGridViewTextBoxColumn YPNM00;
        private DataGridViewTextBoxColumn FYDJ00;
        private DataGridViewTextBoxColumn MZFYDW;
        private DataGridViewTextBoxColumn XYKC00;
        private DataGridViewTextBoxColumn NSBL00;
        private DataGridViewTextBoxColumn JXMC00;
        private DataGridViewTextBoxColumn zbqmc0;
        private DataGridViewTextBoxColumn SFJBYY;
        private DataGridViewTextBoxColumn TSYBMC;
        private DataGridViewTextBoxColumn PYSM00;
        private DataGridViewTextBoxColumn YPTYM0;
        private DataGridViewTextBoxColumn EYPMC0;
        private DataGridViewTextBoxColumn WBSM00;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn YPBM00;
        private DataGridViewTextBoxColumn YBLBMC;
        private DataGridViewTextBoxColumn ZFBL00;
        private DataGridViewTextBoxColumn F2J000;
        private DataGridViewTextBoxColumn MZKFDW;
        private DataGridViewTextBoxColumn ZJJL2J;
        private DataGridViewTextBoxColumn JLDW00;
        private DataGridViewTextBoxColumn M2J000;
        private DataGridViewTextBoxColumn YKKCSL;
        private DataGridViewTextBoxColumn KCDW00;
        private DataGridViewTextBoxColumn K2J000;
        private DataGridViewTextBoxColumn YBLB00;
        private DataGridViewTextBoxColumn CYL000;
        /// <summary>
        /// DataGridViewLabelXColumn cells are drawn with DotNetBar LabelX rendering rather than as
        /// text box cells, and several such columns are interleaved with the text box columns
        /// below.
        /// </summary>
        private DataGridViewLabelXColumn YFID00;
        private DataGridViewTextBoxColumn YPYFMC;
        private DataGridViewLabelXColumn PCID00;
        private DataGridViewLabelXColumn ZQCD00;
        private DataGridViewLabelXColumn YYSJDW;
        private DataGridViewLabelXColumn LSJ000;
        private DataGridViewLabelXColumn Z2J000;
        private DataGridViewLabelXColumn ZJJLDW;
        private DataGridViewTextBoxColumn KSSJB0;
        private DataGridViewLabelXColumn YPSYSM;
        private DataGridViewLabelXColumn CFJB00;
        private DataGridViewLabelXColumn GZDJ00;
        private DataGridViewLabelXColumn MZDJ00;
        private DataGridViewLabelXColumn DPDJ00;
        private DataGridViewLabelXColumn SJDJ00;
        private DataGridViewTextBoxColumn FBBH00;
        private DataGridViewTextBoxColumn YBZXLB;
        private DataGridViewTextBoxColumn SFPSYY;
        private DataGridViewTextBoxColumn LBBH00;
        private DataGridViewTextBoxColumn ZJMZCF;
        private DataGridViewTextBoxColumn QZFS00;
        private DataGridViewTextBoxColumn ZDXL00;
        private DataGridViewTextBoxColumn PSLX00;
        private DataGridViewTextBoxColumn PSMC00;
        private DataGridViewTextBoxColumn MAXTS0;
        private DataGridViewTextBoxColumn MAXZL0;
        private DataGridViewTextBoxColumn YFPYFMC;
        private DataGridViewTextBoxColumn PCMC00;
        private DataGridViewTextBoxColumn ZQCS00;
        private DataGridViewTextBoxColumn GXYTNB;
        private DataGridViewTextBoxColumn JLDW01;
        private DataGridViewTextBoxColumn GJJ000;
        private DataGridViewTextBoxColumn JBYYML;
        private DataGridViewTextBoxColumn YBDW00;
        private DataGridViewTextBoxColumn YB2J00;
        private DataGridViewTextBoxColumn ZQS000;
        private DataGridViewTextBoxColumn colours;
        private DataGridViewTextBoxColumn WGYPBZ;

        /// <summary>
        ///     设置药品信息
        /// </summary>
        /// <param type="String" name="pcDrugUniqueCode">药品HIS唯一编码</param>
        /// <param type="String" name="pcDrugName">药品名称</param>
        [DllImport("PASS4Invoke.dll", EntryPoint = "MDC_DoSetDrug", CharSet=CharSet.Ansi) ]
        public static extern int MDC_DoSetDrug(string pcDrugUniqueCode,string pcDrugName);


        /// <summary>
        ///     刷新药品信息
        /// </summary>
        /// <param type="Int" name="piQueryType">刷新类型 1-过敏原 2-重复用药</param>
        [DllImport("PASS4Invoke.dll", EntryPoint = "MDC_DoRefDrug", CharSet=CharSet.Ansi) ]
        public static extern int MDC_DoRefDrug(int piQueryType);
        
        /// <summary>
        ///     发送药品数据回调
        /// </summary>
        public RefleshDrug refleshDrug;

        /// <summary>
        ///     连续开药回调
        /// </summary>
        public ContinueDrug continueDrug;

        /// <summary>
        ///     搜索内容
        /// </summary>
        public string searchText;

        /// <summary>
        ///     药房编码回传
        /// </summary>
        public string yfbmbh = "-1";

        /// <summary>
        ///     查询参数
        /// </summary>
        private Dictionary<string, string> param;

        /// <summary>
        ///     医师药品转自费系统参数
        /// </summary>
        private string YS_ZFBRZFBLYBLB = "0";
        /// <summary>
        /// This public flag stays false until a caller or the form sets it.
        /// </summary>
        public bool sfzby0;

        /// <summary>
        /// This container holds components that need disposal and stays null unless something
        /// creates it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The standard dispose pattern is used here, so managed components are disposed only when
        /// disposing is true, as with an explicit Dispose or Close, and not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Without the null check, a form whose container was never created would throw here
            // during disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the base Form still releases its window handle
            // and disposes its child controls.
            base.Dispose(disposing);
        }
    }
}
