/*
 * Copies values from DataSets into WinForms controls by walking a control tree recursively and
 * reading each control's Tag, which is split on ':' into a table name, a field name and optional
 * extra parts whose meaning depends on the control type. BindData fills combo boxes from
 * dictionary tables, and fills check boxes, date pickers and text boxes from the data tables. In
 * mode 3 it locks the controls it handles. BindControls fills text boxes and date pickers from a
 * single DataRowView, but only where the Tag's third part equals the requested type.
 */
using System;
using System.Windows.Forms;
using System.Data;


namespace BELRALIN.ValneRa
{
    /// <summary>
    /// 绑定界面
    /// </summary>
    public class BindForm
    {
        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="DicData">字典数据集</param>
        /// <param name="Data">数据集</param>
        /// <param name="con">控件</param>
        /// <param name="readyOnly">1审查，2核查，3查看，,审批4</param>
        public static void BindData(DataSet DicData, DataSet Data, Control con, int readyOnly)
        {
            // A control without a Tag is not bound itself, but its children are still visited by
            // the loop at the end.
            if (con.Tag != null)
            {
                // RemoveEmptyEntries drops empty parts, so "A::B" yields two parts, not three, and
                // B becomes the field name.
                string[] strTag = con.Tag.ToString().Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string strTableName = null;
                string strFiledName = null;
                if (strTag.Length > 0)
                {
                    strTableName = strTag[0];
                }
                if (strTag.Length > 1)
                    strFiledName = strTag[1];
                #region 添加DataGridView
                // A DataGridView is never filled here; it is only made read-only in mode 3, and
                // because it matches this branch none of the later branches run for it.
                if (con is DataGridView && con.Tag != null)
                {
                    if (readyOnly == 3)
                    {
                        DataGridView gv = con as DataGridView;
                        gv.ReadOnly = true;
                    }
                }
                #endregion
                else if (strTag.Length > 2 && con is ComboBox)
                {
                    // For a combo box the third Tag part names a table in DicData and an optional
                    // fourth part is a RowFilter; for example "Corp:TypeID:DicType:Enabled=1"
                    // lists the rows of DicType with Enabled=1 and selects the TypeID of Corp's
                    // first row.
                    string strDB = strTag[2];
                    ComboBox cbo = con as ComboBox;
                    try
                    {
                        // The dictionary table is copied so the blank row added below and the
                        // filter never change the shared DicData table.
                        DataTable dt = DicData.Tables[strDB].Copy();
                        DataTable dtdv = dt;
                        if (strTag.Length > 3)
                        {
                            //按条件进行过滤
                            dt.DefaultView.RowFilter = strTag[3];
                            // ToTable builds a new table holding only the filtered rows, so the
                            // blank row goes into that table and the combo box binds to its
                            // unfiltered view.
                            dtdv = dt.DefaultView.ToTable();
                        }
                        // A leading row with value -1 and empty text gives the box a blank choice;
                        // ValueMember and DisplayMember must already name columns of the
                        // dictionary table, or the indexer throws and the catch reports it.
                        DataRow drAdd = dtdv.NewRow();
                        drAdd[cbo.ValueMember] = -1;
                        drAdd[cbo.DisplayMember] = "";
                        dtdv.Rows.InsertAt(drAdd, 0);
                        cbo.DataSource = dtdv.DefaultView;
                        if (Data.Tables[strTableName].Rows.Count > 0 && Data.Tables[strTableName].Rows[0][strFiledName] != DBNull.Value)
                        {
                            // An empty-string field selects by "-1", aiming at the blank row; a
                            // DBNull field or an empty data table clears the selection instead.
                            cbo.SelectedValue = string.IsNullOrEmpty(Data.Tables[strTableName].Rows[0][strFiledName].ToString()) == true ? "-1" : Data.Tables[strTableName].Rows[0][strFiledName];
                        }
                        else
                        {
                            cbo.SelectedIndex = -1;
                        }
                        if (readyOnly == 3)
                            cbo.Enabled = false;
                    }
                    catch
                    {
                        // Any failure in this branch, such as a missing table or column, only
                        // shows the control name with a message, and binding goes on with the
                        // children.
                        MessageBox.Show(con.Name + "配置不正确！");
                    }
                }
                #region 控件绑定信息
                else
                {
                    if (con is CheckBox)
                    {
                        CheckBox chk = con as CheckBox;
                        // The whole Tag is split a second time on '|' and the second '|' piece is
                        // the value compared below; a Tag with no non-empty pieces returns at
                        // once, which also skips this control's children.
                        string[] strtag = con.Tag.ToString().Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        if (strtag.Length < 1) return;
                        if (Data.Tables.Contains(strTag[0]) && Data.Tables[strTag[0]].Rows.Count > 0)
                        {
                            foreach (DataRow dr in Data.Tables[strTag[0]].Rows)
                            {
                                // When the table name matches the name of JSSLTable.SLB_tbBGSX,
                                // ignoring case, the presence of any row checks the box.
                                if (strTag[0].ToUpper().Equals(JSSLTable.SLB_tbBGSX.ToString().ToUpper()))
                                {
                                    chk.Checked = true;
                                    break;
                                }
                                //数据行的类别值与控件配置的类别值相同则选中
                                if (dr[strTag[1]].ToString().Equals(strtag[1]))
                                    chk.Checked = true;
                            }
                        }
                        if (readyOnly == 3)
                            chk.Enabled = false;
                    }
                    #region 添加对DateTimePicker的支持
                    else if (con is DateTimePicker)
                    {
                        DateTimePicker dtp = con as DateTimePicker;
                        if (Data.Tables[strTableName].Rows.Count > 0)
                        {
                            string strDate = "";
                            // The table is copied before filtering so the RowFilter does not touch
                            // the data table's own DefaultView.
                            DataView dtv = Data.Tables[strTableName].Copy().DefaultView;
                            // Only a Tag of exactly three parts uses the third part as a
                            // RowFilter; with four or more parts the first row is read unfiltered.
                            if (strTag.Length == 3)
                            {
                                dtv.RowFilter = strTag[2];
                                if (dtv.Count > 0)
                                    strDate = dtv[0][strFiledName].ToString();
                            }
                            else
                            {
                                strDate = dtv[0][strFiledName].ToString();
                            }
                            // An empty value, or a filter that matches no row, unchecks the
                            // picker; an empty table unchecks it too.
                            if (string.IsNullOrEmpty(strDate))
                            {
                                dtp.Checked = false;
                            }
                            else
                            {
                                try
                                {
                                    // An unparsable date is ignored and the picker keeps whatever
                                    // value it already had.
                                    dtp.Value = DateTime.Parse(strDate);
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            dtp.Checked = false;
                        }
                        if (readyOnly == 3)
                            dtp.Enabled = false;
                    }
                    #endregion
                    #region  绑定TextBox控件
                    else
                    {
                        try
                        {
                            if (con is TextBox && strTag.Length > 1)
                            {
                                if (Data.Tables[strTableName].Rows.Count > 0)
                                {
                                    if (strTag.Length > 2)
                                    {
                                        // A new DataView filters without changing the table's
                                        // DefaultView; the first matching row's field is shown,
                                        // and no match leaves the text unchanged.
                                        DataView dtvData = new DataView(Data.Tables[strTableName]);
                                        dtvData.RowFilter = strTag[2];
                                        if (dtvData.Count > 0)
                                            con.Text = dtvData[0][strFiledName].ToString();
                                    }
                                    else
                                    {
                                        // With a two-part Tag the first row is used unless it is
                                        // marked deleted, since a deleted row's current values
                                        // cannot be read; string.Format turns DBNull into an empty
                                        // string.
                                        if (Data.Tables[strTableName].Rows.Count > 0 && Data.Tables[strTableName].Rows[0].RowState != DataRowState.Deleted)
                                            con.Text = string.Format("{0}", Data.Tables[strTableName].Rows[0][strFiledName]);
                                    }
                                }
                                // The read-only switch sits inside the Tag-length check, so a text
                                // box with a one-part Tag stays editable in mode 3.
                                if (readyOnly == 3)
                                {
                                    TextBox txt = con as TextBox;
                                    txt.ReadOnly = true;
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure such as a missing table or column is shown as the
                            // exception message inside the control itself.
                            con.Text = ex.Message;
                        }
                    }
                    #endregion
                }
                #endregion
            }
            // The recursion covers every nested control, so one call on a form binds the whole
            // form.
            foreach (Control c in con.Controls)
            {
                BindForm.BindData(DicData, Data, c, readyOnly);
            }
        }

        /// <summary>
        /// Fills text boxes and date pickers under conl from one DataRowView: the Tag's second part
        /// names the column and the third must equal strType, so one form can hold controls for
        /// several row types, each filled by its own call. Every child is visited whatever the
        /// parent's Tag.
        /// </summary>
        public static void BindControls(DataRowView drBind, string strType, Control conl)
        {
            if (conl.Tag != null)
            {
                string strTag = conl.Tag.ToString();
                string[] strTags = strTag.Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (conl is TextBox)
                {
                    // A Tag with fewer than three parts is skipped here.
                    if (strTags.Length > 2 && strTags[2].Equals(strType))
                    {
                        conl.Text = drBind[strTags[1]].ToString();
                    }
                }
                else if (conl is DateTimePicker)
                {
                    // An empty value unchecks the picker; a non-empty value that DateTime.Parse
                    // rejects throws out of this method, since nothing here catches it.
                    if (strTags.Length > 2 && strTags[2].Equals(strType))
                    {
                        if (drBind[strTags[1]].ToString().Length > 0)
                        {
                            (conl as DateTimePicker).Value = DateTime.Parse(drBind[strTags[1]].ToString());
                        }
                        else
                        {
                            (conl as DateTimePicker).Checked = false;
                        }
                    }
                }
            }
            foreach (Control C in conl.Controls)
            {
                BindControls(drBind, strType, C);
            }
        }
    }
}
