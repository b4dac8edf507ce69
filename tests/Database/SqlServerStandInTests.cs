/*
 * Exercises the SQL Server-dialect provider only through the DbProviderFactory objects. Each test
 * gets a new database file in the temp folder: it is opened in the constructor, which creates one
 * table, tbT, with a column of each type the checks need, and it is deleted in Dispose. Cmd builds
 * a command from name/value pairs, Exec runs it for a row count, and Fill reads every result set
 * into a DataSet. The tests cover T-SQL statement forms, functions, batches with variables, stored
 * procedures, and the schema files in the Database folder beside the provider's assembly.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using SqlServerStandIn;
using Xunit;

namespace Tests.Database
{
    /// <summary>The SQL Server stand-in, used as the framework uses it: factory -> connection -> command/adapter.</summary>
    public class SqlServerStandInTests : IDisposable
    {
        /// <summary>
        /// xUnit makes one instance per test, and each instance takes a new GUID, so tests never
        /// share a database.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "standin" + Guid.NewGuid().ToString("N") + ".db");
        readonly DbProviderFactory f = SqlStandInFactory.Instance;
        readonly DbConnection c;

        public SqlServerStandInTests()
        {
            c = f.CreateConnection();
            c.ConnectionString = "Data Source=" + file;
            c.Open();
            // identity(1,1) numbers rows from 1, which the ID checks rely on. At gets getdate()
            // whenever an insert leaves it out.
            Exec("CREATE TABLE [tbT] (ID int identity(1,1) primary key, Name nvarchar(20), Code varchar(max), G uniqueidentifier, D datetime, B bit, P image, At datetime DEFAULT getdate())");
        }

        public void Dispose() { c.Dispose(); File.Delete(file); }

        DbCommand Cmd(string sql, params object[] nameValues)
        {
            DbCommand cmd = c.CreateCommand();
            cmd.CommandText = sql;
            // nameValues alternates a name and then a value. An odd count throws
            // IndexOutOfRangeException at the last name.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                DbParameter p = f.CreateParameter();
                p.ParameterName = (string)nameValues[i];
                p.Value = nameValues[i + 1];
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        int Exec(string sql, params object[] nameValues) { return Cmd(sql, nameValues).ExecuteNonQuery(); }

        DataSet Fill(string sql, params object[] nameValues)
        {
            DbDataAdapter a = f.CreateDataAdapter();
            a.SelectCommand = Cmd(sql, nameValues);
            var ds = new DataSet();
            // Fill adds one table per result set, named Table, Table1 and so on.
            a.Fill(ds);
            return ds;
        }

        [Fact]
        public void StatementFormsAndParameterTypes()
        {
            var g = Guid.NewGuid();
            var d = new DateTime(2020, 5, 6, 7, 8, 9);
            // Guid, DateTime, bool and byte[] parameters go in and must come back as the same .NET
            // types.
            Assert.Equal(1, Exec("insert into tbT(Name, G, D, B, P) values(@N, @G, @D, @B, @P)", "@N", "Ab", "@G", g, "@D", d, "@B", true, "@P", new byte[] { 1, 2 }));
            // Uses bracketed names, an N'' literal and date text in month/day/year order, read
            // back below as 6 May 2021.
            Assert.Equal(1, Exec("insert into [tbT]([Name], Code, D) values(N'cd', 'x', '05/06/2021 10:00:00')"));
            // DBNull parameter values store NULL.
            Assert.Equal(1, Exec("insert into tbT(Name, G) values(@N, @G)", "@N", DBNull.Value, "@G", DBNull.Value));
            // name='AB' matches the row stored as 'Ab', so text comparison ignores case. The GUID
            // matches both as a parameter and as braced upper-case text.
            DataRow r = Fill("select top 1 * from tbT where name='AB' and G=@G and G='{" + g.ToString().ToUpper() + "}' order by ID", "@G", g).Tables[0].Rows[0];
            Assert.Equal(1, r["ID"]);
            Assert.Equal(g, r["G"]);
            Assert.Equal(d, r["D"]);
            Assert.Equal(true, r["B"]);
            Assert.Equal(new byte[] { 1, 2 }, r["P"]);
            Assert.Equal(new DateTime(2021, 5, 6, 10, 0, 0), Fill("select D from tbT where ID=2").Tables[0].Rows[0][0]);
            // DISTINCT and TOP work together, with TOP applied after the descending order: three
            // rows exist and two come back.
            Assert.Equal(2, Fill("select distinct top 2 ID from tbT order by ID desc").Tables[0].Rows.Count);
            // Accepts a space before (*), and a TOP subquery inside IN that picks all three rows.
            Assert.Equal(3, Cmd("select count (*) from tbT where ID in (select top 3 ID from tbT)").ExecuteScalar());
            // DELETE works without FROM, and 'CD' matches the row stored as 'cd'.
            Assert.Equal(1, Exec("DELETE tbT WHERE Name='CD'"));
            Assert.Equal(2, Cmd("select count(*) from tbT").ExecuteScalar());
        }

        [Fact]
        public void FunctionsAndStringConcatenation()
        {
            // This Code is 18 characters long, and getdate() puts the row inside the 90-day
            // window.
            Exec("insert into tbT(Name, Code, D) values('a', '91430100123456789X', getdate())");
            // Dated 2001, so getdate()-D is far above 90 and the row is filtered out, although its
            // Code matches.
            Exec("insert into tbT(Name, Code, D) values('b', '12345678-9', '2001-02-03')");
            DataTable t = Fill("select ID, isnull(G, 'none') as G, len(Name + '  ') as L, year(D) as Y, '{' + convert(varchar(36), newid()) + '}' as New, "
                + "substring(Code,9,8)+'-'+substring(Code,17,1) as Org from tbT where getdate()-D <= 90 and (len(Code) = 18 or Code = '12345678-9')").Tables[0];
            // Only row 'a' passes the where clause.
            Assert.Equal(1, t.Rows.Count);
            DataRow r = t.Rows[0];
            // G is NULL in row 'a', so isnull gives 'none'.
            Assert.Equal("none", r["G"]);
            // len ignores trailing spaces: 'a' plus two spaces has length 1.
            Assert.Equal(1, r["L"]);
            Assert.Equal(DateTime.Now.Year, r["Y"]);
            // The two braces plus the 36-character GUID text make 38.
            Assert.Equal(38, ((string)r["New"]).Length);
            Assert.True(Guid.TryParse((string)r["New"], out _));
            // substring counts from 1. Characters 9 to 16 of '91430100123456789X' are 12345678 and
            // character 17 is 9.
            Assert.Equal("12345678-9", r["Org"]);
            Assert.Equal(2001, Cmd("select year(D) from tbT where Name='b'").ExecuteScalar());
            // Compares a text character with the number 1. Row 'a' has '1' at position 2 and is
            // left out; row 'b' has '2' and is counted.
            Assert.Equal(1, Cmd("select count(*) from tbT where substring(Code,2,1)<>1").ExecuteScalar());
            // Neither insert gave At, so its default filled it in every row.
            Assert.Equal(0, Cmd("select count(*) from tbT where At is null").ExecuteScalar());
        }

        [Fact]
        public void BatchesWithVariablesAndSeveralResultSets()
        {
            // The second and third statements have no separator between them, yet each gives its
            // own result set, while the insert gives none.
            DataSet ds = Fill("insert into tbT(Name) values('x'); select Name from tbT select count(*) as N from tbT");
            Assert.Equal(new[] { "Table", "Table1" }, new[] { ds.Tables[0].TableName, ds.Tables[1].TableName });
            Assert.Equal("x", ds.Tables[0].Rows[0]["Name"]);
            Assert.Equal(1, ds.Tables[1].Rows[0]["N"]);
            // The counter batch of SLBCommons.GetMaxNum: the first run inserts 1, the next ones count up.
            string counter = @"DECLARE @Max int
                SELECT top 1 @Max=ISNULL(B,0) FROM tbT WHERE Name='counter'
                IF @Max IS NULL OR @Max=0
                    BEGIN
                        SET @Max=1
                        INSERT INTO tbT (Name, B, Code) VALUES ('counter', @Max, '{'+ CONVERT(varchar(36), NEWID()) +'}')
                    END
                ELSE
                    BEGIN
                        SET @Max=@Max+1
                        UPDATE tbT SET B=@Max, Name=case when @Max > 1 then 'counter' else 'x' end WHERE Name='counter'
                    END
                SELECT @Max as MaxValue";
            // First run: no counter row exists, @Max stays NULL, so 1 is inserted and returned.
            // Second run: @Max reads 1, adds 1, and the row is updated to 2.
            Assert.Equal(1, Cmd(counter).ExecuteScalar());
            Assert.Equal(2, Cmd(counter).ExecuteScalar());
            // The update keeps a single counter row rather than adding another.
            Assert.Equal(1, Cmd("select count(*) from tbT where Name='counter'").ExecuteScalar());
            // A SELECT assignment that matches no row leaves @v NULL, which comes back as DBNull.
            Assert.Equal(DBNull.Value, Cmd("declare @v varchar(5) select @v = Name from tbT where 1=0 select @v as V").ExecuteScalar());
        }

        [Fact]
        public void StoredProceduresOfTheParts()
        {
            // The constructor creates only tbT, so tbPersonSecretKey comes from the provider's own
            // schema.
            Exec("insert into tbPersonSecretKey(ST_ID) values(41)");
            // With one row whose ST_ID is 41, getPKValue gives 42 in @PKValue.
            DbCommand cmd = Cmd("getPKValue", "@TableName", "tbPersonSecretKey", "@FieldName", "ST_ID", "@PKValue", DBNull.Value);
            cmd.CommandType = CommandType.StoredProcedure;
            // Marked as an Int32 output parameter, so the procedure's value is written back into
            // it.
            cmd.Parameters[2].Direction = ParameterDirection.Output;
            cmd.Parameters[2].DbType = DbType.Int32;
            cmd.ExecuteNonQuery();
            Assert.Equal(42, cmd.Parameters["@PKValue"].Value);
            Exec("exec InsertPersonSecretKey 42");
            // InsertPersonSecretKey stores an RSA key XML string for ST_ID 42.
            Assert.Contains("<RSAKeyValue>", (string)Cmd("select SecretKey from tbPersonSecretKey where ST_ID=42").ExecuteScalar());
            // An unknown procedure throws a DbException.
            Assert.ThrowsAny<DbException>(() => Exec("exec NoSuchProc 1"));
        }

        [Fact]
        public void NewDatabaseIsMadeFromTheSchemaFiles()
        {
            // CodeBase gives the assembly's location as a URI, and Uri.LocalPath turns it into a
            // file path. Every CREATE TABLE name in each .sql file, with or without a leading
            // bracket, must then be queryable and return zero rows for where 1=0.
            foreach (string sql in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(new Uri(typeof(SqlStandInFactory).Assembly.CodeBase).LocalPath), "Database"), "*.sql"))
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(sql), @"CREATE\s+TABLE\s+\[?(\w+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    Assert.Equal(0, Convert.ToInt32(Cmd("select count(*) from " + m.Groups[1].Value + " where 1=0").ExecuteScalar()));
        }
    }
}
