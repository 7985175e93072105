/*
 * Id, name and hierarchy code are all strings with no logic here, so ordering and nesting are left
 * to the callers.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 树节点数据：编号、名称与层级编码（排序键，子节点以父节点编码开头）
    /// </summary>
    public class TreeEntity
    {
        public string Id0000 { get; set; }
        public string Mc0000 { get; set; }
        public string Bh0000 { get; set; }
    }
}
