/*
 * Static helpers for the forms. BlockString cuts a string to a display width. Three checks test
 * the shape of text: the organization code pattern, full-width characters, and a numeric parse
 * chosen by mode. isJBCorp and isCSCorp run a count query and report whether any match was found.
 * Both query methods pass their arguments through SqlQuote before formatting them into the SQL
 * text.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using EcaClientCSFramework;
using RALVAZA.Data;

namespace BELRALIN.ValneRa
{
    public class tools
    {
        /// <summary>
        /// Each character above code 127 counts as two width units and every other as one, and the
        /// string is cut before the first character that would push the total past len. For "ab中文"
        /// with len 4 the running totals are 1, 2, 4, 6, so the result is "ab中". A string that fits
        /// comes back unchanged, len 0 or less gives an empty string for non-empty input, and value
        /// must not be null.
        /// </summary>
        public static string BlockString(string value, int len)
        {
            int i = 0;
            int j = 0;
            foreach (char c in value)
            {
                if (c > 127)
                {
                    i += 2;
                }
                else
                {
                    i += 1;
                }
                if (i > len)
                {
                    value = value.Substring(0, j);
                    break;
                }
                // j counts the characters already kept, so at the break it is exactly the length
                // to cut to.
                j++;
            }
            return value;
        }


        /// <summary>
        /// 判断是否是组织机构代码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsOrgID(string str)
        {
            // Eight ASCII letters or digits, a hyphen, then one letter or digit, e.g.
            // "12345678-9"; the anchors reject any extra text around it.
            return Regex.IsMatch(str, "^[a-zA-Z0-9]{8}-[a-zA-Z0-9]{1}$");
        }

        /// <summary>
        /// 判断字符串是否含有中文数字
        /// </summary>
        /// <returns></returns>
        public static bool IsHasChinaNum(string str)
        {
            bool isHas = false;
            // The list holds full-width digits and full-width Latin letters, not Chinese numerals.
            // Any one of them anywhere in str gives true, and str must not be null.
            string[] arrChinaNum = new string[] {//中文数字
                                    "１", "２", "３", "４", "５", "６", "７", "８", "９", "０",
                                    "ａ", "ｂ", "ｃ", "ｄ", "ｅ", "ｆ", "ｇ", "ｈ", "ｉ", "ｊ", "ｋ", "ｌ", "ｍ", "ｎ", "ｏ", "ｐ", "ｑ", "ｒ", "ｓ", "ｔ", "ｕ", "ｖ", "ｗ", "ｘ", "ｙ", "ｚ",
                                    "Ａ", "Ｂ", "Ｃ", "Ｄ", "Ｅ", "Ｆ", "Ｇ", "Ｈ", "Ｉ", "Ｊ", "Ｋ", "Ｌ", "Ｍ", "Ｎ", "Ｏ", "Ｐ", "Ｑ", "Ｒ", "Ｓ", "Ｔ", "Ｕ", "Ｖ", "Ｗ", "Ｘ", "Ｙ", "Ｚ"
                                    };
            foreach (string e in arrChinaNum)
            {
                if (str.IndexOf(e) > -1)
                {
                    isHas = true;
                    break;
                }
            }
            return isHas;
        }

        /// <summary>
        /// 判断字符串是否是数字类型,1-非负整数,2-浮点数,3-整数,其他-只判断非空
        /// </summary>
        /// <param name="str"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public static bool isNumber(String str, int i)
        {
            // Null or empty is rejected in every mode, so a mode other than 1, 2 or 3 reduces to a
            // non-empty check.
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }

            try
            {
                // Each mode only checks that the conversion succeeds, and the parsed value is
                // discarded. A parse failure or an Int32 overflow, e.g. "3000000000" in modes 1
                // and 3, lands in the catch and returns false.
                switch (i)
                {
                    case 1:
                        // Mode 1 rejects a leading minus before parsing, so "-5" is false while
                        // "5" and "0" pass.
                        if (str.StartsWith("-"))
                            return false;
                        Convert.ToInt32(str);
                        break;
                    case 2: Convert.ToDouble(str); break;
                    case 3:
                        Convert.ToInt32(str); break;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 判断是否已申报金邦企业
        /// </summary>
        /// <param name="strOrgID"></param>
        /// <param name="strCorpName"></param>
        /// <returns></returns>
        public static bool isJBCorp(string strOrgID, string strCorpName)
        {
            // Counts rows in tb_JBDatum whose company name or organization code matches, so a hit
            // on either field alone is enough.
            string strSql = "SELECT count(*) AS CSCount  FROM tb_JBDatum WHERE JBCorpName='{0}' OR OrgID='{1}'";
            strSql = string.Format(strSql, SqlQuote(strCorpName), SqlQuote(strOrgID));
            object obj = ECAPublicModule.ECAPublic.Database.ExecuteScalar(strSql);
            // A null scalar is treated as no match. Otherwise the count text is parsed, and any
            // value above zero means the company is already on record.
            if (obj == null) return false;
            if (int.Parse(obj.ToString()) > 0) return true;
            else return false;
        }

        /// <summary>
        /// 判断是否已申报超市企业
        /// </summary>
        /// <param name="strOrgID"></param>
        /// <param name="strCorpName"></param>
        /// <returns></returns>
        public static bool isCSCorp(string strOrgID, string strCorpName)
        {

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The batch starts the variable at 0, assigns it the join count, and ends with a
            // SELECT of that variable, so the scalar read back is the count under the CSCount
            // alias.
            strSql.AppendLine("DECLARE @CSCountSLB int");
            strSql.AppendLine("SET @CSCountSLB=0");
            // Only applications that have a matching aptitude record through SQGUID = Row_GUID are
            // counted. The name is matched on the application and the organization code on the
            // aptitude record.
            strSql.AppendLine(string.Format("SELECT @CSCountSLB=count(*)  FROM tbCorpApplyCSInfo a INNER JOIN SLB_tbCorpAptitudeDatumInfo b ON a.SQGUID=b.Row_GUID WHERE a.CorpName='{0}' OR b.OrgID='{1}'", SqlQuote(strCorpName), SqlQuote(strOrgID)));

            strSql.AppendLine("SELECT @CSCountSLB AS CSCount");
            object obj = ECAPublicModule.ECAPublic.Database.ExecuteScalar(strSql.ToString());
            if (obj == null) return false;
            if (int.Parse(obj.ToString()) > 0) return true;
            else return false;
        }

        private static string SqlQuote(string value)
        {
            // Doubling each single quote keeps the value inside the '...' literal it is formatted
            // into. Null passes through, and string.Format then writes it as an empty string, so
            // the condition compares against ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
