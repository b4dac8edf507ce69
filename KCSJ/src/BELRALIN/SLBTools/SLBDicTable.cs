namespace BELRALIN.SLBTools
{
    /// <summary>Dictionaries the program keeps as shared objects (Dictionary&lt;string, DataRow&gt;) under these names.</summary>
    public enum SLBDicTable
    {
        dicDept, dicAppItem, dicZZLX
    }
}
