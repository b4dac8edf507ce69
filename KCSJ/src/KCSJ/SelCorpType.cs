namespace KCSJ
{
    /// <summary>Which form frmSelectCorp hands the chosen company to (its iType).</summary>
    public static class SelCorpType
    {
        /// <summary>合格证书变更: frmNewCertInfoEditForm.</summary>
        public const int BussinessEConpration = 11;
    }
}
