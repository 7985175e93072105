namespace Com.Obvivio.PubSystem.Common.Entity
{
    /// <summary>
    /// 病历元素分类
    /// </summary>
    public class ZS_BLYSLBEntity
    {
    }
}
