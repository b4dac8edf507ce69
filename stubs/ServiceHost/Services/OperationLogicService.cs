// Stand-in (the servers can't be had): the shared shapes of the services that part 003's business classes call.
// Each service keeps its records in one table of the central database (Database/003_OperationLogic.sql), a row a
// record with its kind, and maps each web method onto a shape: dictionary -> every dictionary table, packed; paged
// list of one kind with the caller's filter and order; view of the rows with a key; review, report or return -> the
// rows' new state; save; delete. Packed DataSets go through Common.Belralin as the clients unpack them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace ServiceHost.Services
{
    public abstract class OperationLogicService : WebService
    {
        /// <summary>The table that holds this service's records.</summary>
        protected abstract string Table { get; }

        /// <summary>The table of a kind of record: the service's own, unless a service keeps a kind apart.</summary>
        protected virtual string TableOf(string kind)
        {
            return Table;
        }

        protected static byte[] Pack(DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }

        protected static DataSet Unpack(byte[] data)
        {
            string strErrMsg = "";
            DataSet ds = Common.Belralin.DecompressDataSet(data, ref strErrMsg);
            if (ds == null) throw new ArgumentException(strErrMsg);
            return ds;
        }

        /// <summary>Every dictionary (OL_Dictionary rows by DicType) as a table of that name.</summary>
        protected static byte[] Dic(out string strErrMsg)
        {
            DataSet ds = new DataSet();
            foreach (DataRow type in Db.Query("SELECT DISTINCT DicType FROM OL_Dictionary").Tables[0].Rows)
            {
                DataTable dt = Db.Query("SELECT Code, Name FROM OL_Dictionary WHERE DicType = @p0 ORDER BY Code", type[0]).Tables[0].Copy();
                dt.TableName = (string)type[0];
                ds.Tables.Add(dt);
            }
            return Pack(ds, out strErrMsg);
        }

        /// <summary>One page of the records of a kind, with the caller's filter and order.</summary>
        protected byte[] Page(string kind, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            string sql = "SELECT * FROM " + TableOf(kind) + " WHERE Kind = @p0" + (string.IsNullOrEmpty(strFilter) ? "" : " AND (" + strFilter + ")")
                + (string.IsNullOrEmpty(strOrder) ? "" : " ORDER BY " + strOrder);
            DataTable all = Db.Query(sql, kind).Tables[0];
            nRecordSetCount = all.Rows.Count;
            nPageSize = Math.Max(nPageSize, 1);
            nPageCount = (nRecordSetCount + nPageSize - 1) / nPageSize;
            nPageIndex = Math.Max(1, Math.Min(nPageIndex, nPageCount));
            DataTable page = all.Clone();
            foreach (DataRow row in all.Rows.Cast<DataRow>().Skip((nPageIndex - 1) * nPageSize).Take(nPageSize))
                page.ImportRow(row);
            page.TableName = kind;
            DataSet ds = new DataSet();
            ds.Tables.Add(page);
            return Pack(ds, out strErrMsg);
        }

        /// <summary>The caller's filter, and a condition of the service's own.</summary>
        protected static string And(string strFilter, string condition)
        {
            return string.IsNullOrEmpty(strFilter) ? condition : "(" + strFilter + ") AND " + condition;
        }

        /// <summary>The records whose ID or CorpID is the key.</summary>
        protected DataSet Rows(string key)
        {
            DataSet ds = Db.Query("SELECT * FROM " + Table + " WHERE ID = @p0 OR CorpID = @p0", key);
            ds.Tables[0].TableName = Table;
            return ds;
        }

        protected byte[] View(string key, out string strErrMsg)
        {
            return Pack(Rows(key), out strErrMsg);
        }

        /// <summary>An image by its ID (OL_Image), in a column of the name the client reads.</summary>
        protected static byte[] Image(string key, string column, out string strErrMsg)
        {
            return Pack(Db.Query("SELECT Image AS " + column + " FROM OL_Image WHERE ID = @p0", key), out strErrMsg);
        }

        /// <summary>Review, report or return: the records named by the rows' ID take the new state and advice (and a
        /// review who reviewed, as "reviewer|role", in Content).</summary>
        protected int State(DataTable dt, string state, string advice, out string strErrMsg, string reviewer = null)
        {
            strErrMsg = "";
            int n = 0;
            foreach (DataRow row in dt.Rows)
                n += SetState(row["ID"].ToString(), state, advice, reviewer);
            return n;
        }

        protected int State(DataTable dt, string state, string advice, out DataTable outdt, out string strErrMsg, string reviewer = null)
        {
            int n = State(dt, state, advice, out strErrMsg, reviewer);
            outdt = dt.Rows.Count == 0 ? dt.Clone() : Rows(dt.Rows[0]["ID"].ToString()).Tables[0];
            return n;
        }

        protected int SetState(string key, string state, string advice, string reviewer = null)
        {
            return Db.Execute("UPDATE " + Table + " SET State = @p0, Advice = coalesce(@p1, Advice), UpdateDate = @p2, Content = coalesce(@p4, Content) WHERE ID = @p3 OR CorpID = @p3", state, advice, DateTime.Now, key, reviewer);
        }

        /// <summary>Save: each row replaces the record with its ID (a new ID where it has none), in the columns the table has.</summary>
        protected bool Save(string kind, DataTable dt, out string strErrMsg)
        {
            strErrMsg = "";
            string table = TableOf(kind);
            List<string> columns = Db.Query("SELECT * FROM " + table + " WHERE 1 = 0").Tables[0].Columns.Cast<DataColumn>()
                .Select(c => c.ColumnName).Where(c => c != "Kind" && dt.Columns.Contains(c)).ToList();
            foreach (DataRow row in dt.Rows)
            {
                string id = dt.Columns.Contains("ID") && row["ID"] != DBNull.Value ? row["ID"].ToString() : Guid.NewGuid().ToString();
                Db.Execute("DELETE FROM " + table + " WHERE ID = @p0", id);
                List<string> names = columns.Where(c => c != "ID").ToList();
                object[] values = new object[] { kind, id }.Concat(names.Select(c => row[c] == DBNull.Value ? null : row[c])).ToArray();
                Db.Execute("INSERT INTO " + table + " (Kind, ID" + string.Concat(names.Select(c => ", " + c)) + ") VALUES (@p0, @p1"
                    + string.Concat(names.Select((c, i) => ", @p" + (i + 2))) + ")", values);
            }
            return true;
        }

        protected bool Save(string kind, DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";
            foreach (DataTable dt in ds.Tables) Save(kind, dt, out strErrMsg);
            return true;
        }

        /// <summary>Save of plain values: the record with the first value as ID gets the others as its content.</summary>
        protected bool Save(string kind, out string strErrMsg, string id, params object[] values)
        {
            strErrMsg = "";
            string content = string.Join("|", values);
            if (Db.Execute("UPDATE " + Table + " SET Content = @p0, UpdateDate = @p1 WHERE ID = @p2", content, DateTime.Now, id) == 0)
                Db.Execute("INSERT INTO " + Table + " (Kind, ID, Content, UpdateDate) VALUES (@p0, @p1, @p2, @p3)", kind, id, content, DateTime.Now);
            return true;
        }

        /// <summary>The first value of a query, or "".</summary>
        protected static string First(string sql, params object[] values)
        {
            DataTable dt = Db.Query(sql, values).Tables[0];
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }

        /// <summary>Out-of-province certificates: each record named by a row gets a new certificate code, valid five years.</summary>
        protected int GenerateCert(DataTable dt, out string strCertCode, out string strCertEffectDate, out string strErrMsg)
        {
            strErrMsg = strCertCode = "";
            strCertEffectDate = DateTime.Today.AddYears(5).ToString("yyyy-MM-dd");
            int n = 0;
            foreach (DataRow row in dt.Rows)
            {
                strCertCode = "W" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + n;
                n += Db.Execute("UPDATE " + Table + " SET CertCode = @p0, CertEffectDate = @p1, State = @p2 WHERE ID = @p3", strCertCode, strCertEffectDate, "GenerateCert", row["ID"].ToString());
            }
            return n;
        }

        /// <summary>The AnHui first-record notebook of a corp: its rows of each AH_First table.</summary>
        protected static DataSet NoteBook(string strCorpID)
        {
            DataSet ds = new DataSet();
            foreach (string table in new[] { "AH_FirstCaseCorpBasicInfo", "AH_FirstCaseRegUser", "AH_FirstCaseTechUser", "AH_FirstCaseOp", "AH_FirstCaseOp_KC", "AH_FirstAlterRecord", "AH_FirstGoodRecord", "AH_FirstBadRecord" })
            {
                DataTable dt = Db.Query("SELECT * FROM " + table + " WHERE CorpID = @p0", strCorpID).Tables[0].Copy();
                dt.TableName = table;
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>The registered people of a record (kind RegPeople, CorpID the record), as tbCheckRegPeople.</summary>
        protected DataSet RegPeople(string strRecordNum)
        {
            DataSet ds = Db.Query("SELECT * FROM " + Table + " WHERE Kind = @p0 AND CorpID = @p1", "RegPeople", strRecordNum);
            ds.Tables[0].TableName = "tbCheckRegPeople";
            return ds;
        }

        /// <summary>Registered-people check: each row (by IDCard) gets RegResult 1 when the person is registered.</summary>
        protected static DataSet CheckRegPeople(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            if (!dt.Columns.Contains("RegResult")) dt.Columns.Add("RegResult", typeof(int));
            foreach (DataRow row in dt.Rows)
                row["RegResult"] = First("SELECT ID FROM OL_RegPeople WHERE IDCard = @p0", row["IDCard"].ToString()) == "" ? 0 : 1;
            return ds;
        }

        /// <summary>The SMS gateway's stand-in: the message is recorded, not sent.</summary>
        protected static string Send(string strMobile, string strContent)
        {
            Db.Execute("INSERT INTO OL_SMS (Kind, ID, RecipientPhone, SendContent, IsOK, UpdateDate) VALUES (@p0, @p1, @p2, @p3, 1, @p4)", "Sent", Guid.NewGuid().ToString(), strMobile, strContent, DateTime.Now);
            return "发送成功";
        }

        protected bool Delete(object key, out string strErrMsg)
        {
            strErrMsg = "";
            return Db.Execute("DELETE FROM " + Table + " WHERE ID = @p0", key.ToString()) > 0;
        }

        /// <summary>Delete of the records that the rows of a (packed) DataSet name by their ID; false when none was there.</summary>
        protected bool Delete(DataSet ds, out string strErrMsg)
        {
            int n = 0;
            foreach (DataTable dt in ds.Tables)
                foreach (DataRow row in dt.Rows)
                    n += Delete(row["ID"], out strErrMsg) ? 1 : 0;
            strErrMsg = n > 0 ? "" : "没有可删除的记录！";
            return n > 0;
        }
    }
}
