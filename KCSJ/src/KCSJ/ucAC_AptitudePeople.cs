/*
 * A view form over one data row that, when built from a business type, fills three total columns
 * by summing paired A and B count columns.
 */
namespace KCSJ
{
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using System.Data;
    using System.Xml;

    public class ucAC_AptitudePeople : ucECAViewForm
    {
        public ucAC_AptitudePeople(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv) : base(doc, ecaPublic, bizData, drv)
        {
        }

        public ucAC_AptitudePeople(IECAPublic ecaPublic, BizTypeInfo bizType) : base(ecaPublic, bizType)
        {
            // Each total adds the A and B values as parsed integers, so "3" and "" give 3.
            base.CurRowView["ArchitTotle"] = this.GetIntValue(base.CurRowView["AArchitecture"].ToString()) + this.GetIntValue(base.CurRowView["BArchitecture"].ToString());
            base.CurRowView["StructTotle"] = this.GetIntValue(base.CurRowView["AStruct"].ToString()) + this.GetIntValue(base.CurRowView["BStruct"].ToString());
            base.CurRowView["EngineerTotle"] = this.GetIntValue(base.CurRowView["AEngineer"].ToString()) + this.GetIntValue(base.CurRowView["BEngineer"].ToString());
        }

        /// <summary>
        /// Parses a string as an int and returns 0 when parsing throws, such as for empty, null or
        /// non-numeric text like "12.5".
        /// </summary>
        private int GetIntValue(string strValue)
        {
            int num = 0;
            try
            {
                num = int.Parse(strValue);
            }
            catch
            {
            }
            return num;
        }
    }
}
