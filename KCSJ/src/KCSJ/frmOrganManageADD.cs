/*
 * Adds an organization record, using controls that the base form builds and that the constructor
 * fetches by name. Picking an organization type enables or disables the state, city and area
 * combos, and type "5" refills the city combo from tbArmyUnitDic. Validation requires a name and a
 * type, and then the location combos that the chosen type needs. Saving copies the city and area
 * text into the current row and stores a generated FullCorpCode before the base class saves. That
 * code is a 7-character prefix built from the type and state, followed by a 3-digit sequence taken
 * from the highest matching code in tbManageDepart.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;

using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace KCSJ {
    /// <summary>
    /// 检测机构管理
    /// 添加机构
    /// </summary>
    public class frmOrganManageADD : frmEcaAddForm {
        private ComboBox comOrganType;
        private TextBox txtOranName;
        private ComboBox comOwnerCity;
        private ComboBox comState;
        private ComboBox comAdminArea;

        /// <summary>
        /// Each control is resolved through the base form's indexer by name, and `as` yields null
        /// when it is missing or of another type. Only comOrganType is checked for null before its
        /// change handler is attached.
        /// </summary>
        public frmOrganManageADD(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData) {
            this.comOrganType = this["comOrganType"] as ComboBox;
            this.txtOranName = this["txtOrganName"] as TextBox;
            this.comOwnerCity = this["comOwnerCity"] as ComboBox;
            this.comState = this["comState"] as ComboBox;
            this.comAdminArea = this["comAdminArea"] as ComboBox;
            if (comOrganType != null) {
                comOrganType.SelectedValueChanged += new EventHandler(comOrganType_SelectedValueChanged);
            }
        }

        /// <summary>
        /// Shows a message for the first missing input and returns false; it returns true when
        /// everything the chosen type needs is present.
        /// </summary>
        protected override bool DataValidating() {
            if (txtOranName.Text.Trim().Length <= 0) {
                MessageBox.Show("机构名称必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (comOrganType.SelectedIndex == -1) {
                MessageBox.Show("机构类型必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (comOrganType != null) {
                bool bResult = true;
                // The type value decides which location combos must have a selection; types not
                // listed here pass with bResult still true.
                switch (comOrganType.SelectedValue.ToString()) {
                    case "1":
                        // Type "1" needs no location, so all three combos are just disabled.
                        comState.Enabled = false;
                        comOwnerCity.Enabled = false;
                        comAdminArea.Enabled = false;
                        break;
                    case "2":
                        comOwnerCity.Enabled = false;
                        comAdminArea.Enabled = false;
                        if (comState.SelectedIndex == -1) {
                            MessageBox.Show("所在省份必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bResult = false;
                        }
                        break;
                    // Types "3" and "4" require a state and then a city; the area combo is
                    // disabled.
                    case "3":
                    case "4":
                        comAdminArea.Enabled = false;
                        if (comState.SelectedIndex == -1) {
                            MessageBox.Show("所在省份必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bResult = false;
                        } else if (comOwnerCity.SelectedIndex == -1) {
                            MessageBox.Show("所在城市必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bResult = false;
                        }
                        break;
                    // For type "5" the city combo holds the tbArmyUnitDic rows loaded by the
                    // change handler, so that selection is the one required.
                    case "5":
                        comState.Enabled = false;
                        comAdminArea.Enabled = false;
                        if (comOwnerCity.SelectedIndex == -1) {
                            MessageBox.Show("请选择所辖范围！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bResult = false;
                        }
                        break;
                    // Type "6" requires a state, a city and an area, checked in that order so that
                    // only the first gap is reported.
                    case "6":
                        if (comState.SelectedIndex == -1) {
                            MessageBox.Show("所在省份必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bResult = false;
                        } else if (comOwnerCity.SelectedIndex == -1) {
                            MessageBox.Show("所在城市必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bResult = false;
                        } else if (comAdminArea.SelectedIndex == -1) {
                            MessageBox.Show("所在区县必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bResult = false;
                        }

                        break;
                }
                return bResult;
            }
            return true;
        }

        private void comOrganType_SelectedValueChanged(object sender, EventArgs e) {
            // Returning when nothing is selected keeps SelectedValue from being read while the
            // list is empty or cleared.
            if (comOrganType.SelectedIndex == -1) {
                return;
            }
            switch (comOrganType.SelectedValue.ToString()) {
                case "1":
                    comState.Enabled = false;
                    comOwnerCity.Enabled = false;
                    comAdminArea.Enabled = false;
                    break;
                case "2":
                    comState.Enabled = true;
                    comOwnerCity.Enabled = false;
                    comAdminArea.Enabled = false;
                    break;
                case "5":
                    comState.Enabled = false;
                    comOwnerCity.Enabled = true;
                    comAdminArea.Enabled = false;
                    // Clearing the old binding first lets ValueMember and DisplayMember be pointed
                    // at the new table's ID and Unit columns before the DataView is attached.
                    comOwnerCity.DataSource = null;
                    DataSet dsArmyUnit = base.ECAPublic.Database.ExecuteSql("select * from tbArmyUnitDic");
                    comOwnerCity.ValueMember = "ID";
                    comOwnerCity.DisplayMember = "Unit";
                    comOwnerCity.DataSource = dsArmyUnit.Tables[0].DefaultView;
                    break;
                case "4":
                    comState.Enabled = true;
                    comOwnerCity.Enabled = true;
                    comAdminArea.Enabled = false;
                    break;
                // Covers "3", "6" and any other value by enabling all three location combos.
                default:
                    comState.Enabled = true;
                    comOwnerCity.Enabled = true;
                    comAdminArea.Enabled = true;
                    break;
            }
        }

        protected override void SaveData() {
            if (comOwnerCity != null) {
                // OwnerCity takes the combo text whether or not an item is selected, while
                // AdminAreaName is written only when an area is selected.
                CurRowView.Row["OwnerCity"] = comOwnerCity.Text;
            }
            if (comAdminArea != null && comAdminArea.SelectedIndex >= 0) {
                CurRowView.Row["AdminAreaName"] = comAdminArea.Text;
            }

            // The code is generated at the last moment before base.SaveData, so the sequence
            // lookup reflects the table as it is just before the write.
            CurRowView.Row["FullCorpCode"] = GetNewFullCorpCode();
            base.SaveData();
        }

        private string GetNewFullCorpCode() {
            string sCorpCode = "";
            int countNum = 0;
            string sTemp = "";
            // A null selection maps to "0", which falls through the switch below and leaves the
            // prefix empty.
            string sOrganType = comOrganType.SelectedValue != null ? comOrganType.SelectedValue.ToString() : "0";
            string sState = comState.SelectedValue != null ? comState.SelectedValue.ToString() : "0";

            // The prefix is "0", then the state as two digits, then a fixed 4-digit type suffix.
            // For example, type "2" with state 7 gives "0" + "07" + "0001" = "0070001". int.Parse
            // throws if the state value is not numeric.
            switch (sOrganType) {
                case "1":
                    sTemp = "0000001";
                    break;
                case "2":
                    sTemp = "0" + int.Parse(sState).ToString("00") + "0001";
                    break;
                case "4":
                    sTemp = "0" + int.Parse(sState).ToString("00") + "0002";
                    break;
                case "3":
                    sTemp = "0" + int.Parse(sState).ToString("00") + "0009";
                    break;
                case "5":
                    sTemp = "0430001";
                    break;
                case "6":
                    sTemp = "0" + int.Parse(sState).ToString("00") + "0003";
                    break;
            }

            // Sorting descending on the string code returns the largest existing code with this
            // prefix, or null when there is none.
            object obj = base.ECAPublic.Database.ExecuteScalar(string.Format("select FullCorpCode from tbManageDepart where FullCorpCode like '{0}%' order by FullCorpCode desc ", sTemp));
            if (obj == null) {
                countNum = 1;
            } else {
                // Characters 7–9 hold the sequence. For example, "0070001012" yields 12 + 1 = 13,
                // so the new code is "0070001013". Past 999, ToString("000") produces four digits.
                countNum = int.Parse(obj.ToString().Substring(7, 3)) + 1;
            }

            sCorpCode = sTemp + countNum.ToString("000");

            //避免一个新增组织机构代码和另一个新增组织机构代码相同
            obj = base.ECAPublic.Database.ExecuteScalar(string.Format("select FullCorpCode from tbManageDepart where FullCorpCode like '{0}%' order by FullCorpCode desc ", sCorpCode));
            // When a stored code already begins with the candidate, the whole method runs again,
            // which re-reads the current maximum from the table.
            if (obj != null) {
                sCorpCode = GetNewFullCorpCode();
            }

            return sCorpCode;
        }
    }
}
