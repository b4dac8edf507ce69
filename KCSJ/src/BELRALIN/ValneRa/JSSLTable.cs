namespace BELRALIN.ValneRa
{
    /// <summary>Tables of an application (their names are the database table names).</summary>
    public enum JSSLTable
    {
        SLB_tb_CorpSQInfo, SLB_tb_SBCorpBaseInfo, SLB_tb_SQFirstManOrg, SLB_tbCorpAptitudeInfo, SLB_tbCorpAptitudeDatumInfo,
        SLB_tbDeclareContent, SLB_tbBGSX, SLB_tbZBGHSX, SLB_tbCorpAptitudeContent
    }

    /// <summary>Dictionary tables of the application form (their names are the dictionary names in the controls' Tags).</summary>
    public enum dicTable
    {
        dicZZLX, dicAppItem, dicArea, dicCertLevel, dicJingjiLX, dicMoney, dicNation, dicOrg, dicProvDept, dicSpec, dicSQContent, dicTrade, dicYesNo
    }
}
