using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.Startup;
using KCSJ.Common;
using Xunit;
using Db = global::ServiceHost.Db;

namespace Tests.KCSJCommon
{
    /// <summary>Windows of one test at a time: the message boxes are answered by whoever is waiting for them.</summary>
    [CollectionDefinition("KCSJCommon", DisableParallelization = true)]
    public class KcsjCommonCollection { }

    /// <summary>The screens of KCSJ/Forms opened as the main window opens them (navigation node, business type, layout),
    /// their toolbar buttons clicked, message boxes answered as a user would; the Q&amp;A service is its stand-in.</summary>
    [Collection("KCSJCommon")]
    public class KcsjCommonTests
    {
        // Navigation nodes of Model/001_KCSJ_common.xml.
        const string Staff = "{A3F1C2D4-5B6E-4F70-8192-A3B4C5D6E701}", SuperKey = "{A3F1C2D4-5B6E-4F70-8192-A3B4C5D6E702}",
            Template = "{A3F1C2D4-5B6E-4F70-8192-A3B4C5D6E703}", FirstReview = "{A3F1C2D4-5B6E-4F70-8192-A3B4C5D6E705}";

        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 10);

        static IECAPublic Session()
        {
            IECAPublic ecaPublic = Loopback.ShippedSession(8090, "eca.db");   // the database the services' stand-in shares
            ecaPublic.Login.LoadUser("admin");   // what a passed login and key check leave behind
            return ecaPublic;
        }

        [Fact]
        public void StaffAccountIsAddedEditedAndManagedFromTheList()
        {
            IECAPublic ecaPublic = Session();
            string login = "u" + Tag;
            var list = Screen(ecaPublic, Staff);
            Assert.Equal("KCSJ.Forms.List.frmUserManageList", list.GetType().FullName);

            Form add = AddForm(ecaPublic, list, "KCSJ.Forms.Form.frmUserInfoAddForm");
            Combo(add, "comUserRole").SelectedValue = "3";
            Combo(add, "comManageDepNum").SelectedValue = "01";
            add.Controls.Find("txtLoginName", true)[0].Text = login;
            add.Controls.Find("txtShowName", true)[0].Text = "张三";
            add.Controls.Find("txtInitPass", true)[0].Text = "pw1";
            add.Controls.Find("txtRepeatPass", true)[0].Text = "pw1";
            Answering(() => Click(add, "btnSave"));
            DataRow u = Row("select * from Sys_StaffDef where ST_LOGINNAME=@p0", login);
            string id = u["ST_ID"].ToString();
            Assert.Equal(RALVAZA.Tools.Encrypt.EncryptUtility.MD5Encrypt("pw1"), u["ST_PASSWD"]);
            Assert.Equal("01", u["ManageDepNum"]);
            Assert.Equal("3", Row("select PNodeId from Sys_UserRole where NodeId=@p0 and isUser=1", id)[0].ToString());
            Assert.NotEqual("", Row("select SecretKey from tbPersonSecretKey where ST_ID=@p0", id)[0].ToString());

            // The same login name again is refused.
            add = AddForm(ecaPublic, list, "KCSJ.Forms.Form.frmUserInfoAddForm");
            Combo(add, "comUserRole").SelectedValue = "8";
            Combo(add, "comExpertNum").SelectedValue = "E001";
            add.Controls.Find("txtLoginName", true)[0].Text = login;
            add.Controls.Find("txtShowName", true)[0].Text = "李四";
            Assert.False(Answering(() => (bool)Call(add, "DataValidating")));
            add.Close();

            // Edit: a new name and password.
            Click(list, "btnRefrush");
            var grid = (DevExpress.XtraGrid.GridControl)list.Controls.Find("grdList", true)[0];
            ((DataView)grid.DataSource).RowFilter = "ST_ID=" + id;   // the focused row is then this one
            Form edit = Answering(() => Click(list, "btnEdit"), () => LastForm("KCSJ.Forms.Form.frmUserInfoEditForm"));
            Assert.Equal("3", Combo(edit, "comUserRole").SelectedValue);
            edit.Controls.Find("txtShowName", true)[0].Text = "张三丰";
            ((CheckBox)edit.Controls.Find("chkIsModifyPass", true)[0]).Checked = true;
            edit.Controls.Find("txtInitPass", true)[0].Text = "pw2";
            edit.Controls.Find("txtRepeatPass", true)[0].Text = "pw2";
            Answering(() => Click(edit, "btnSave"));
            edit.Close();
            u = Row("select * from Sys_StaffDef where ST_ID=@p0", id);
            Assert.Equal("张三丰", u["ST_NAME"]);
            Assert.Equal(RALVAZA.Tools.Encrypt.EncryptUtility.MD5Encrypt("pw2"), u["ST_PASSWD"]);

            // Checked in the list: initial password back, lock released, then deleted.
            Db.Execute("update tbPersonSecretKey set HardwareDigestNumber='LOCK' where ST_ID=@p0", id);
            Func<DataRow> mine = () => ((DataView)grid.DataSource).Cast<DataRowView>().First(r => r["ST_ID"].ToString() == id).Row;
            mine()["CheckAll"] = true;
            Answering(() => Click(list, "btnRestoreInitPass"));
            Assert.Equal(RALVAZA.Tools.Encrypt.EncryptUtility.MD5Encrypt("pw1"), Row("select ST_PASSWD from Sys_StaffDef where ST_ID=@p0", id)[0]);
            mine()["CheckAll"] = true;
            Answering(() => Click(list, "btnInitSecretKey"));
            Assert.Equal(DBNull.Value, Row("select HardwareDigestNumber from tbPersonSecretKey where ST_ID=@p0", id)[0]);
            mine()["CheckAll"] = true;
            Answering(() => Click(list, "btnDelete"));
            foreach (string t in new[] { "Sys_StaffDef where ST_ID", "Sys_UserRole where NodeId", "tbPersonSecretKey where ST_ID" })
                Assert.True(0 == Db.Query("select * from " + t + "=@p0", id).Tables[0].Rows.Count, t);
            list.Close();
        }

        [Fact]
        public void SuperKeyAndReplyTemplateAreAddedOnceAndADuplicateIsRefused()
        {
            IECAPublic ecaPublic = Session();
            foreach (var job in new[] {
                new { Type = SuperKey, Form = "frmSecretKeyAddForm", Fields = new[] { "txtSecretKeyNum" }, Sql = "select count(*) from tbSuperKeyInfo where SuperKeyDigestNum=@p0" },
                new { Type = Template, Form = "frmOutProvinceTemplateAddForm", Fields = new[] { "txtTemplateName", "txtTemplateContent" }, Sql = "select count(*) from tbOutProvinceTemplateDic where TemplateName=@p0" } })
            {
                var list = Screen(ecaPublic, job.Type);
                for (int i = 0; i < 2; i++)
                {
                    Form add = Answering(() => Click(list, "btnAddNew"), () => LastForm("KCSJ.Forms.Form." + job.Form));
                    foreach (string f in job.Fields) add.Controls.Find(f, true)[0].Text = "K" + Tag;
                    if (i == 0) Answering(() => Click(add, "btnSave"));
                    else Assert.False(Answering(() => (bool)Call(add, "DataValidating")));
                    Assert.Equal(i == 0, add.IsDisposed);   // saved and closed the first time
                    add.Close();
                }
                Assert.Equal(1L, Convert.ToInt64(Db.Query(job.Sql, "K" + Tag).Tables[0].Rows[0][0]));
                list.Close();
            }
        }

        [Fact]
        public void OutOfProvinceReviewRepliesFromATemplateAndTellsTheCompany()
        {
            IECAPublic ecaPublic = Session();
            string num = "OP" + Tag;
            Db.Execute("insert into tbOutProvince (ServerOutProvinceNum, FullCorpCode, CorpName, TitleName, Content, CensorStatusNum) values (@p0, '1101000001', @p1, '出省证明申请', '申请', 0)", num, "企业" + Tag);
            Db.Execute("insert into tbOutProvinceTemplateDic (TemplateID, TemplateName, TemplateContent) values (@p0, @p1, '同意出省。')", Tag, "A" + Tag);
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.ManageService).Assembly))
            {
                ecaPublic.AddObject("P2P_USER", new P2PUser { ServerIP = "127.0.0.1:" + port });
                var list = Screen(ecaPublic, FirstReview);
                var grid = (DevExpress.XtraGrid.GridControl)list.Controls.Find("grdList", true)[0];
                ((DataView)grid.DataSource).RowFilter = "ServerOutProvinceNum='" + num + "'";
                Form review = Answering(() => Click(list, "btnEdit"), () => LastForm("KCSJ.Forms.Form.frmOutProvinceForm"));
                Assert.Equal(3, Combo(review, "comCensorStatus").Items.Count);
                Assert.Equal(0, Combo(review, "comCensorStatus").SelectedValue);   // the stored status

                // The template dialog: pick the template, OK.
                var pick = new Thread(() =>
                {
                    for (int i = 0; i < 100; i++)
                    {
                        Thread.Sleep(100);
                        Form dlg = LastForm("KCSJ.Forms.KCSJUserForm.frmSelectOutProvinceTemplate");
                        if (dlg == null || !dlg.IsHandleCreated) continue;
                        dlg.Invoke(new Action(() =>
                        {
                            var lst = (ListBox)dlg.Controls.Find("lstTemplate", true)[0];
                            lst.SelectedIndex = lst.FindStringExact("A" + Tag);
                            ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick();
                        }));
                        return;
                    }
                }) { IsBackground = true };
                pick.Start();
                ((Button)review.Controls.Find("btnTemplate", true)[0]).PerformClick();
                Assert.Equal("同意出省。", review.Controls.Find("txtManageContent", true)[0].Text);

                Combo(review, "comCensorStatus").SelectedIndex = 1;   // 初审通过
                review.Controls.Find("txtOutManageDept", true)[0].Text = "外省建设厅";
                ((CheckBox)review.Controls.Find("chkIsNotifyCorp", true)[0]).Checked = true;
                Answering(() => Click(review, "btnCensor"));
                DataRow op = Row("select * from tbOutProvince where ServerOutProvinceNum=@p0", num);
                Assert.Equal(3L, Convert.ToInt64(op["CensorStatusNum"]));
                Assert.Equal("同意出省。", op["ManageContent"]);
                DataRow msg = Row("select q.Title, q.Content from AQ_ManageQuestion q join AQ_QuestionCorp c on c.QuestionID=q.QuestionID where c.FullCorpCode='100001' order by q.CreateDate desc");
                Assert.Equal("出省证明回执", msg["Title"]);
                Assert.Contains("初审通过", msg["Content"].ToString());
                review.Close();
                list.Close();
            }
        }

        [Fact]
        public void DepartmentMessageCarriesItsAttachmentToTheQAService()
        {
            string file = Path.Combine(Path.GetTempPath(), "affix" + Tag + ".doc");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.ManageService).Assembly))
            {
                string err;
                Assert.True(new P2PUser { ServerIP = "http://127.0.0.1:" + port + "/" }
                    .ManageDepSendMessage("通知" + Tag, "内容", "", "C" + Tag, file.Replace('/', '\\'), out err), err);
                DataRow a = Row("select a.FileName, a.FileContent from AQ_QuestionAffix a join AQ_QuestionCorp c on c.QuestionID=a.QuestionID where c.FullCorpCode=@p0", "C" + Tag);
                Assert.Equal(Path.GetFileName(file), a["FileName"]);
                Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])a["FileContent"]);
                // A missing attachment is reported and nothing is sent.
                Assert.False(new P2PUser { ServerIP = "127.0.0.1:1" }.ManageDepSendMessage("t", "c", "", "C", file + ".none", out err));
                var corps = new DataSet();
                corps.Tables.Add().Columns.Add("FullCorpCode");
                corps.Tables[0].Rows.Add("C" + Tag);
                Assert.False(new P2PUser { ServerIP = "http://127.0.0.1:" + port + "/" }
                    .SysSendMessage("通知" + Tag, "内容", "", corps, file + ".none", out err));
                Assert.NotEqual("", err);
            }
            File.Delete(file);
        }

        [Fact]
        public void ComboIsFilledFromSqlAndAFailedQueryKeepsItsBinding()
        {
            IECAPublic ecaPublic = Session();
            var box = new ComboBox();
            new Form().Controls.Add(box);
            Assert.True(clsUtility.setListControl(ecaPublic, "select ManageDepNum,ManageDepName from tbManageDepart where ManageDepNum='01'", box, "ManageDepName", "ManageDepNum", true));
            Assert.Equal(new[] { "", "省建设厅" }, ((List<ValueObject>)box.DataSource).Select(v => v.Name).ToArray());
            Assert.False(clsUtility.setListControl(ecaPublic, "select nothing from tbManageDepart", box, "x", "y"));
            Assert.Equal(2, box.Items.Count);
            Assert.Equal("", clsUtility.getMaxPKVlaue(ecaPublic, "NoSuchTable", "ID"));
        }

        /// <summary>The screen of a navigation node, opened by the main window.</summary>
        static Form Screen(IECAPublic ecaPublic, string nav)
        {
            var main = new frmMain(ecaPublic);
            main.Show();
            return main.OpenForm(ModelStore.GetNavigation().SelectMany(n => n.Children).First(n => n.BizNav.ID == nav));
        }

        /// <summary>The list's add form as its btnAddNew opens it (the form named here: the framework's tests add
        /// another to the staff type).</summary>
        static Form AddForm(IECAPublic ecaPublic, Form list, string name)
        {
            BizTypeInfo type = ((FormMan)list.Tag).Node.BizType;
            Form add = ECACSFormTools.ParserFormConfig(ecaPublic, new BizData(ecaPublic, type), null, null, name, "", type.BizNode.AddFormControls);
            add.Show();
            return add;
        }

        [Fact]
        public void QualificationCheckIsStoredAndReadBackAsTheCheckScreenUnpacksIt()
        {
            Session();
            string corp = "C" + Tag;
            Db.Execute("insert into tbCaseCorpAptitude (AptitudeExperCensor, FullCorpCode) values (@p0, @p1)", corp, "F" + Tag);
            var check = new CheckCorpAptitude("guid", corp);
            Assert.Equal(DBNull.Value, check.GetAptitudeContent("other", "F" + Tag)["AptitudeContent"]);   // none stored: a blank row
            var ds = new DataSet();
            ds.Tables.Add("CheckTable").Columns.Add("Result");
            ds.Tables[0].Rows.Add("合格");
            Assert.True(check.UpDataAptitude(ds, "ignored"));   // the company of the constructor wins
            byte[] content = (byte[])check.GetAptitudeContent(corp, "F" + Tag)["AptitudeContent"];
            string xml = (string)RALVAZA.Tools.XML.SeralizationObjectTool.UnSerializeObject(content);
            DataSet back = new RALVAZA.Tools.XML.SerializableClassTools<DataSet>().CreateFromXMLString(xml);
            Assert.Equal("合格", back.Tables["CheckTable"].Rows[0]["Result"]);
            Assert.Equal("guid", check.GetAdd_GUID("x", "y"));
        }

        [Fact]
        public void StaffStandardIsReadForTheGivenApplicationAndSummedPastARowWithoutSpeciality()
        {
            Session();
            string g = "G" + Tag;
            foreach (string trade in new[] { "", "结构" })
                Db.Execute("insert into tbCheckAptitudePeople (Row_GUID, Add_GUID, PersonType, AptitudeType, TradeBoundName, PersonCount) values (@p0, @p1, 1, '甲', @p2, 2)", Guid.NewGuid().ToString(), g, trade);
            DataTable dt = null;
            DataSet users = null;
            new CheckCorpAptitude_AC().GetZdFzdUser(ref dt, ref users, "F" + Tag, g, 1);
            Assert.Equal(2, dt.Rows.Count);   // the caller's application, with no GUID given to the constructor
            new CheckCorpAptitude_AC(g, "N" + Tag).GetZdFzdUser(ref dt, ref users, "F" + Tag, null, 1);
            Assert.Equal(new[] { "/0", "结构/0" }, dt.Rows.Cast<DataRow>().Select(r => r["TradeBoundNameRD"] + "/" + r["PersonnelCount_RD"]));
        }

        static DataRow Row(string sql, params object[] values)
        {
            return Db.Query(sql, values).Tables[0].Rows[0];
        }

        static ComboBox Combo(Control form, string name)
        {
            return (ComboBox)form.Controls.Find(name, true)[0];
        }

        static Form LastForm(string type)
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().FullName == type);
        }

        static object Call(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) return m.Invoke(target, null);
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Clicks a toolbar button of the form's layout, as the user does.</summary>
        static void Click(Control form, string button)
        {
            ToolStripItem item = form.Controls.Find("toolStrip1", true).Concat(All(form).OfType<ToolStrip>())
                .Cast<ToolStrip>().Select(ts => ts.Items[button]).First(i => i != null);
            item.PerformClick();
        }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        static void Answering(Action act)
        {
            Answering(() => { act(); return 0; });
        }

        static Form Answering(Action act, Func<Form> result)
        {
            return Answering(() => { act(); return result(); });
        }

        /// <summary>Runs act while every message box that comes up is answered with its first button (Yes, OK).</summary>
        static T Answering<T>(Func<T> act)
        {
            bool done = false;
            var answer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    Thread.Sleep(100);
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (!Volatile.Read(ref done) && f.GetType().Name.Contains("MessageBox") && f.IsHandleCreated)
                            f.BeginInvoke(new Action(() =>
                            {
                                Button b = All(f).OfType<Button>().OrderBy(x => x.Left).FirstOrDefault();   // Yes or OK
                                if (b != null) b.PerformClick(); else f.Close();
                            }));
                }
            }) { IsBackground = true };
            answer.Start();
            try { return act(); }
            finally { Volatile.Write(ref done, true); answer.Join(); }
        }

    }
}
