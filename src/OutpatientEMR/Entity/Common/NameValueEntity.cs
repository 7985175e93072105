namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 名称与值（下拉列表项）
    /// </summary>
    public class NameValueEntity
    {
        public NameValueEntity()
        {
        }

        public NameValueEntity(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }
}
