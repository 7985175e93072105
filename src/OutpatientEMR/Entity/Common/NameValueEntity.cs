/*
 * Name and value pair; Value is typed object so one list can mix value types, and the
 * parameterless constructor leaves both fields null.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 名称与值（下拉列表项）
    /// </summary>
    public class NameValueEntity
    {
        public string Name { get; set; }
        public object Value { get; set; }

        public NameValueEntity()
        {
        }

        public NameValueEntity(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }
}
