/*
 * Pairs a display name with a string value; both stay settable after construction and neither is
 * checked for null.
 */
namespace CertificateManage.Certificate
{
    /// <summary>
    /// 列表项：显示名称和值
    /// </summary>
    public class NewItem
    {
        public NewItem(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
