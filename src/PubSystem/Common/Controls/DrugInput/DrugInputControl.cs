using DevComponents.DotNetBar;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common;
namespace Com.Obvivio.PubSystem.Common.Controls.DrugInput
{
    /// <summary>
    /// 刷新药品内容
    /// </summary>
    /// <param name="ht">样式：        太美的   500X   血糖仪 【【1X】【3盒】】</param>
    /// <returns></returns>
    public delegate bool RefleshDrug(Hashtable ht);
    /// <summary>
    /// Takes no arguments, so any state needed to continue must be held by the subscriber.
    /// </summary>
    public delegate void ContinueDrug();
}
