/*
 * Builds the on-site qualification review form at run time: a tool strip of five buttons above a
 * six-page tab control, whose pages hold tables of panels with labels, check boxes, text boxes and
 * grids. InitializeComponent first creates every Control-typed private field by reflection, so the
 * layout code after it can use any of them in any order. It then creates the tool strip buttons by
 * hand, since they are not Controls. Put is the layout helper: it drops panels into table cells,
 * docks grids and nested tables to fill their panel, and flows the rest left to right in rows,
 * growing the panel's height to fit. Dispose releases the components container before the base
 * form disposes its child controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EcaClientCSFramework;
using CertificateManage;
using BELRALIN.WBDT.Data;
using BELRALIN.WBDT.KCSJCCServer;
using BELRALIN.MI.OperationLogic;
using System.Windows;
using RALVAZA.BarCodeTools;
using APCreaterContrl;

namespace KCSJ
{
    public partial class frmcropcheck : Form
    {
        /// <summary>
        /// Every control field below is null until something assigns it, so no field initializer or
        /// static member may read one of them.
        /// </summary>
        /// <summary>
        /// Creates every control field (named as the field), then lays them out: the toolbar, six tabs with one
        /// table each (tableLayoutPanel2 inside panel2 of the first), each table holding panels of check boxes,
        /// text boxes, labels and grids, as the form's code reads them (table, panel, control).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            foreach (System.Reflection.FieldInfo f in typeof(frmcropcheck).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                if (!typeof(System.Windows.Forms.Control).IsAssignableFrom(f.FieldType)) continue;
                System.Windows.Forms.Control c = (System.Windows.Forms.Control)System.Activator.CreateInstance(f.FieldType);
                c.Name = f.Name;
                f.SetValue(this, c);
            }
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcropcheck));
            this.bnt_print = new System.Windows.Forms.ToolStripButton("打印", null, bnt_print_Click, "bnt_print");
            this.bnt_resert = new System.Windows.Forms.ToolStripButton("重设", null, bnt_resert_Click, "bnt_resert");
            this.bnt_resertinfo = new System.Windows.Forms.ToolStripButton("重读企业信息", null, bnt_resertinfo_Click, "bnt_resertinfo");
            this.bnt_ok = new System.Windows.Forms.ToolStripButton("保存", (System.Drawing.Image)resources.GetObject("bnt_ok.Image"), bnt_ok_Click, "bnt_ok");
            this.bnt_cancle = new System.Windows.Forms.ToolStripButton("关闭", (System.Drawing.Image)resources.GetObject("bnt_cancle.Image"), bnt_cancle_Click, "bnt_cancle");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bnt_print, bnt_resert, bnt_resertinfo, bnt_ok, bnt_cancle });
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            string[] titles = { "企业基本情况", "资质条件", "人员情况", "业绩情况", "注册及主导专业人员", "其他人员及考核" };
            DevExpress.XtraTab.XtraTabPage[] pages = { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6 };
            System.Windows.Forms.TableLayoutPanel[] tables = { tableLayoutPanel1, tableLayoutPanel3, tableLayoutPanel4, tableLayoutPanel5, tableLayoutPanel6, tableLayoutPanel7 };
            for (int n = 0; n < pages.Length; n++)
            {
                pages[n].Text = titles[n];
                this.tabControl1.TabPages.Add(pages[n]);
                pages[n].Controls.Add(tables[n]);
            }
            foreach (System.Windows.Forms.TableLayoutPanel t in new[] { tableLayoutPanel1, tableLayoutPanel2, tableLayoutPanel3, tableLayoutPanel4, tableLayoutPanel5, tableLayoutPanel6, tableLayoutPanel7 })
            {
                t.Dock = System.Windows.Forms.DockStyle.Fill;
                t.ColumnCount = 3;
                t.AutoScroll = true;
            }
            Put(tableLayoutPanel1, panel2);
            Put(tableLayoutPanel2, panel40, panel39, panel38, panel37, panel36, panel34, panel33, panel32, panel31, panel30, panel29, panel28, panel27, panel26, panel25, panel21, panel18, panel17, panel16, panel14, panel13, panel12, panel10, panel8, panel6, panel7, panel9, panel11, panel15, panel19, panel20, panel22, panel23, panel24, panel42, panel43, panel44, panel46, panel47);
            Put(panel40, txt_zyjsfzr_yj2);
            Put(panel39, txt_zyjsfzr_jl2);
            Put(panel38, txt_zyjsfzr_zc2);
            Put(panel37, txt_zyjsfzr_xl2);
            Put(panel36, txt_zyjsfzr_yj1);
            Put(panel34, txt_zyjsfzr_jl1);
            Put(panel33, txt_zyjsfzr_zc1);
            Put(panel32, txt_zyjsfzr_xl1);
            Put(panel31, check_jsfzr_khqkN, check_jsfzr_khqkY);
            Put(panel30, label32);
            Put(panel29, label31);
            Put(panel28, label30);
            Put(panel27, label29);
            Put(panel26, label25);
            Put(panel25, label24);
            Put(panel21, label22);
            Put(panel18, check_qy_khqkN, check_qy_khqkY);
            Put(panel17, txt_scrdz);
            Put(panel16, txt_bzz);
            Put(panel14, label19);
            Put(panel13, label18);
            Put(panel12, label17);
            Put(panel8, label8);
            Put(panel6, txt_crop_name, label1);
            Put(panel7, label4);
            Put(panel9, label6);
            Put(panel11, check_sqlx_qt, check_sqlx_hd, check_sqlx_yx, check_sqlx_zx, check_sqlx_sj);
            Put(panel15, check_N, check_Y, label12);
            Put(panel19, label2);
            Put(panel20, label7);
            Put(panel23, label16);
            Put(panel24, label20);
            Put(panel42, label21);
            Put(panel43, label23);
            Put(panel44, label26);
            Put(panel46, label27);
            Put(panel47, label28);
            Put(tableLayoutPanel4, panel78, panel79, panel80, panel81, panel82, panel83, panel84, panel85, panel86, panel87, panel88, panel89, panel90, panel91, panel92, panel93, panel94, panel95, panel96, panel97, panel98, panel99, panel100);
            Put(panel78, label50);
            Put(panel79, label51);
            Put(panel80, label52);
            Put(panel81, label53);
            Put(panel82, txt_qyyj_khqkNYY, label54, check_qyyj_khqkN, check_qyyj_khqkY);
            Put(panel83, label55);
            Put(panel84, grid_qyyj7);
            Put(panel85, label56);
            Put(panel86, grid_gckc6);
            Put(panel87, label57);
            Put(panel88, txt_kcry_khqkNYY, label58, check_kcry_khqkN, check_kcry_khqkY);
            Put(panel89, label59);
            Put(panel90, label60);
            Put(panel91, check_zhzz_khqkN, check_zhzz_khqkY);
            Put(panel92, label61);
            Put(panel93, label62);
            Put(panel94, label63);
            Put(panel95, label64);
            Put(panel96, label65);
            Put(panel97, label66);
            Put(panel98, txt_zhzz_rdzcryzs);
            Put(panel99, txt_zhzz_zcjlssl);
            Put(panel100, txt_zhzz_yjzcjzssl);
            Put(tableLayoutPanel5, panel101, panel102, panel103, panel104, panel105, panel106, panel107, panel108, panel109, panel110, panel111, panel112, panel113, panel114, panel115, panel116, panel117, panel118, panel119, panel120, panel121, panel122, panel123, panel124, panel125, panel126, panel127, panel128);
            Put(panel101, label67);
            Put(panel102, grid_yjcg10);
            Put(panel103, txt_jsry_zczsrd);
            Put(panel104, txt_jsry_zczyrd);
            Put(panel105, txt_jsry_gzsrd);
            Put(panel106, txt_jsry_cjysrd);
            Put(panel107, label68);
            Put(panel108, label69);
            Put(panel109, label70);
            Put(panel110, label71);
            Put(panel111, check_jsry_khqkN, check_jsry_khqkY);
            Put(panel112, label72);
            Put(panel113, label73);
            Put(panel114, label74);
            Put(panel115, label75);
            Put(panel116, label76);
            Put(panel117, label77);
            Put(panel118, label78);
            Put(panel119, label79);
            Put(panel120, label80);
            Put(panel121, label81);
            Put(panel122, label82);
            Put(panel123, label83);
            Put(panel124, label84);
            Put(panel125, check_ywcg_khqkN, check_ywcg_khqkY);
            Put(panel126, label85);
            Put(panel127, txt_qtkh_xyzzsl, txt_qtkh_wzzm, txt_qtkh_sbzm, txt_qtkh_kcsb, label86, label87, label88, label89);
            Put(tableLayoutPanel6, panel129, panel130, panel131, panel132, panel133, panel134, panel135);
            Put(panel129, label90, check_zdfzc4_wrkN, check_zdfzc4_bxbqN, label91, check_zdfzc4_xldbN, check_zdfzc4_wcyjN, check_zdfzc4_jszcN, check_zdfzc4_sfzmN, check_zdfzc4_gryjN, label92, check_zdfzc4_dbN, txt_zdfzc_qgr, label93, label94, txt_zdfzc_qzy, label95, check_zdfzc4_sbryN, label96);
            Put(panel130, check_zcry3_zzczmN, check_zcry3_yzgqN, label97, label98, check_zcry3_yzhN, check_zcry3_yzwysN, check_zcry3_yzwzsN, check_zcry3_yzN, check_zcry3_sbryN, label99);
            Put(panel131, label100, label101, label102, label103, check_jsfzr2_sfzmmhbqN, check_jsfzr2_sfzmgqN, check_jsfzr2_sfzmN, check_jsfzr2_wrkN, check_jsfzr2_yjbqN, check_jsfzr2_zcwcyjN, check_jsfzr2_gryjN, check_jsfzr2_sjnxN, check_jsfzr2_zyzgN, check_jsfzr2_jszcN, check_jsfzr2_xlN, label104);
            Put(panel132, check_zlxy1_zczjbdb, check_zlxy1_bjyfrzg, label105);
            Put(panel133, txt_zxsj2_N, label106, txt_gckc_jb23N, label107, txt_gcsj_zy2N, label108, txt_gckc_jb22N, label109, label110, label111, label112, label113, txt_gcsj_hy2N, label114, check_scyj1_N, check_scyj2_gcsjN, check_scyj2_jjzdN, label117, label118, txt_gckc_jb21N, txt_gckc2_N, check_scyj2_kcN, label120);
            Put(panel134, txt_zxsj1_Y, label121, txt_gckc_jb13Y, label122, txt_gcsj_zy1Y, label123, txt_gckc_jb12Y, label124, label125, label126, label127, label128, txt_gcsj_hy1Y, label129, check_scyj1_Y, check_scyj1_gcsjY, check_scyj1_jjzdY, label132, label133, txt_gckc_jb11Y, txt_gckc1_Y, check_scyj1_kcY, label135);
            Put(panel135, label136);
            Put(tableLayoutPanel7, panel136, panel137, panel138, panel139, panel140, panel141, panel142, panel143);
            Put(panel136, label137, check_fzdfzc5_xlN, check_fzdfzc5_jszcN, check_fzdfzc5_sfzmN, check_fzdfzc5_sjnxN, label138, check_fzdfzc5_dbryN, txt_fzdfzc5_qgr, label139, label140, txt_fzdfzc5_qzy, label141, check_fzdfzc5_ryN, label142);
            Put(panel137, check_kcyr6_wyjN, check_kcyr6_gryjN, label143, check_kcyr6_xlN, check_kcyr6_jszcN, check_kcyr6_sfzmN, check_kcyr6_sjnxN, label144, check_kcyr6_dbryN, txt_kcyr6_qgr, label145, label146, txt_kcyr6_qzy, label147, check_kcyr6_ryN, label148);
            Put(panel138, check_qyyj7_wwjN, check_qyyj7_czzN, label149, check_qyyj7_djN, check_qyyj7_wdjN, label150, check_qyyj7_yqslN, check_qyyj7_sbslN, label151);
            Put(panel139, check_xmgl_zyzgN, check_xmgl_sbslN, label152);
            Put(panel140, check_jsryqk9_ryzsN, check_jsryqk9_gjN, check_jsryqk9_zyslN, check_jsryqk9_cjN, label153);
            Put(panel141, check_ywcg10_bzslN, check_ywcg10_hjslN, check_ywcg10_zlslN, check_ywcg10_hjjbN, label154);
            Put(panel142, check_qtkh11_wqyjN, check_qtkh11_jjslN, check_qtkh11_sbN, label155);
            Put(panel143, txt_qt3_sm, label156, label157, check_qt3, check_qtkh11_sbzmN, check_zdfzc4_sznxN, txt_oldzs, txt_number);
            Put(tableLayoutPanel3, panel3, panel4, panel5);
            Put(panel3, grid_ryqk3_dt, txt_mind, txt_arealeve);
            Put(panel4, grid_zdfzc4_dt);
            Put(panel5, grid_fzdfzc5_dt);
            Put(panel2, tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Text = "企业资质现场审查表";
            this.Size = new System.Drawing.Size(1000, 700);
        }

        /// <summary>Adds the controls to a container, in rows of its width (grids and tables fill a panel of their own).</summary>
        private static void Put(System.Windows.Forms.Control parent, params System.Windows.Forms.Control[] cs)
        {
            // Cursor for the next control: x and y are its top-left corner, both starting at a
            // 3-pixel margin. rowH is the tallest control in the current row and sets how far down
            // the next row starts.
            int x = 3, y = 3, rowH = 0;
            // Each call resets the container to 300 by 30 first. Width therefore caps every row,
            // and height only grows from 30. A second Put on the same container would discard the
            // height the first call computed.
            parent.Size = new System.Drawing.Size(300, 30);
            // Controls are handled in argument order, so the order in each Put call is the
            // on-screen reading order: left to right, then down.
            foreach (System.Windows.Forms.Control c in cs)
            {
                // A panel going into a TableLayoutPanel is not positioned by hand. The table puts
                // each added control into its next free cell, and ColumnCount 3 (set before any
                // Put) makes rows of three. For example, the 39 panels given for tableLayoutPanel2
                // fill 13 rows.
                if (c is System.Windows.Forms.Panel && parent is System.Windows.Forms.TableLayoutPanel)
                {
                    // The cell comes only from the adding order, so reordering panel arguments
                    // moves panels between cells.
                    parent.Controls.Add(c);
                    // Skips the flow arithmetic, so x, y and rowH stay as they were for any
                    // non-panel control later in the same call.
                    continue;
                }
                // Large controls are not flowed. The container is enlarged to 600 by 220 and the
                // control is docked to fill it. A control of any other type, including a custom
                // one that is neither a UserControl nor one of these two classes, falls through to
                // the flow below.
                if (c is System.Windows.Forms.UserControl || c is DevExpress.XtraGrid.GridControl || c is System.Windows.Forms.TableLayoutPanel)
                {
                    parent.Size = new System.Drawing.Size(600, 220);
                    // With Dock set to Fill, the control's own location and size no longer matter;
                    // it follows the parent's client area, here the 600 by 220 set just above.
                    c.Dock = System.Windows.Forms.DockStyle.Fill;
                    parent.Controls.Add(c);
                    continue;
                }
                // AutoSize is turned on for everything except text boxes. Labels and check boxes
                // therefore take the size of their text, while text boxes keep the size they were
                // created with.
                c.AutoSize = !(c is System.Windows.Forms.TextBox);
                // Wrap rule, for example with three 120-wide controls. The first goes at x=3, and
                // x becomes 126. The second fits (126+120=246 ≤ 300) and x becomes 249. The third
                // would end at 369, so it wraps to x=3 and y=3+rowH+3. The x > 3 guard keeps a
                // control wider than the container from wrapping onto an empty row.
                if (x > 3 && x + c.PreferredSize.Width > 300) { x = 3; y += rowH + 3; rowH = 0; }
                // Location is set before Add, so the control never appears at the origin first.
                c.Location = new System.Drawing.Point(x, y);
                parent.Controls.Add(c);
                // Advances by the control's current Width plus a 3-pixel gap. The wrap test above
                // uses PreferredSize instead, so the two agree only when a control already has its
                // preferred width.
                x += c.Width + 3;
                // rowH grows to the tallest control in the row; the row's shorter controls stay
                // top-aligned at y.
                rowH = System.Math.Max(rowH, c.Height);
                // Height grows to hold the row plus a 3-pixel bottom margin and never shrinks;
                // width is left alone. With a 20-high row at y=26, the height becomes max(30,
                // 26+20+3)=49. A single control wider than the container sticks out instead of
                // widening it.
                parent.Height = System.Math.Max(parent.Height, y + rowH + 3);
            }
        }

        /// <summary>
        /// Fills the form and holds tabControl1. It is added before toolStrip1, and WinForms docks
        /// later-added controls first. The tool strip, docked to the top by default, therefore
        /// takes its band first, and panel1 fills the rest.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Created by the reflection loop like every Control field. Activator.CreateInstance needs
        /// a public parameterless constructor on the field's type and throws without one. The six
        /// pages are added in the order of the titles array.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        /// <summary>
        /// First page. It holds tableLayoutPanel1, whose only cell is panel2, which in turn holds
        /// tableLayoutPanel2, the densest table on the form.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        /// <summary>
        /// Second page. Pages and tables are paired by array index, so this page gets
        /// tableLayoutPanel3 with panels 3, 4 and 5. From here on, each table number is one ahead
        /// of its page number.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Put into tableLayoutPanel1 first, then the last Put call docks tableLayoutPanel2 inside
        /// it, which makes it 600 by 220. Because AutoScroll is on, tableLayoutPanel2 scrolls
        /// within that box when its 13 rows do not fit.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Not part of the tab loop; its parent is panel2. It gets the same Dock, ColumnCount 3 and
        /// AutoScroll settings as the six tab tables.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Panels 40 down to 31 are the first arguments of tableLayoutPanel2's Put call, so they
        /// fill its first three rows. Each holds one text box, except panel31, which holds a pair
        /// of check boxes.
        /// </summary>
        private System.Windows.Forms.Panel panel40;
        /// <summary>
        /// Alone in its panel, so it sits at (3,3). The panel stays 300 by 30 unless the text box
        /// is taller than 24 pixels, because 3+24+3=30.
        /// </summary>
        private System.Windows.Forms.TextBox txt_zyjsfzr_yj2;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.TextBox txt_zyjsfzr_jl2;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.TextBox txt_zyjsfzr_zc2;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.TextBox txt_zyjsfzr_xl2;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.TextBox txt_zyjsfzr_yj1;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.TextBox txt_zyjsfzr_jl1;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.TextBox txt_zyjsfzr_zc1;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.TextBox txt_zyjsfzr_xl1;
        private System.Windows.Forms.Panel panel31;
        /// <summary>
        /// Put adds the N box before the Y box, so N sits to the left. Nothing in this file links
        /// their Checked states.
        /// </summary>
        private System.Windows.Forms.CheckBox check_jsfzr_khqkN;
        private System.Windows.Forms.CheckBox check_jsfzr_khqkY;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Same N-then-Y pair as panel31, placed in the cell after panel21.
        /// </summary>
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.CheckBox check_qy_khqkN;
        private System.Windows.Forms.CheckBox check_qy_khqkY;
        private System.Windows.Forms.Panel panel17;
        /// <summary>
        /// Like the other single text boxes, it sits at (3,3) in its own panel and keeps its
        /// created size.
        /// </summary>
        private System.Windows.Forms.TextBox txt_scrdz;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox txt_bzz;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Receives no controls but still takes a cell of tableLayoutPanel2. Removing it from the
        /// Put call would shift every later panel by one cell.
        /// </summary>
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// txt_crop_name is added before label1, so in the flow it is drawn to the left of the
        /// label.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txt_crop_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The five boxes flow in the order qt, hd, yx, zx, sj. If their auto sizes add up past
        /// about 297 pixels, the later ones wrap to a second row and the panel grows taller.
        /// </summary>
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.CheckBox check_sqlx_qt;
        private System.Windows.Forms.CheckBox check_sqlx_hd;
        private System.Windows.Forms.CheckBox check_sqlx_yx;
        private System.Windows.Forms.CheckBox check_sqlx_zx;
        private System.Windows.Forms.CheckBox check_sqlx_sj;
        /// <summary>
        /// The two check boxes come before label12 in the Put call, so the label ends the row or
        /// wraps below them.
        /// </summary>
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.CheckBox check_N;
        private System.Windows.Forms.CheckBox check_Y;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Like panel10, it is an empty cell that still counts toward the position of every panel
        /// after it.
        /// </summary>
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Third page, holding tableLayoutPanel4 by index pairing.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraTab.XtraTabPage tabPage4;
        private DevExpress.XtraTab.XtraTabPage tabPage5;
        /// <summary>
        /// Last page, holding tableLayoutPanel7.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage6;
        /// <summary>
        /// Holds 23 panels, which make 7 full rows of three plus a last row with panel99 and
        /// panel100.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel78;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel panel79;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel80;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel81;
        private System.Windows.Forms.Label label53;
        /// <summary>
        /// Flows a text box, a label and two check boxes in that order. The text box comes first,
        /// so the label follows it rather than leading it.
        /// </summary>
        private System.Windows.Forms.Panel panel82;
        private System.Windows.Forms.TextBox txt_qyyj_khqkNYY;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.CheckBox check_qyyj_khqkN;
        private System.Windows.Forms.CheckBox check_qyyj_khqkY;
        private System.Windows.Forms.Panel panel83;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panel84;
        /// <summary>
        /// A GridControl, so Put takes the docking branch: panel84 becomes 600 by 220 and the grid
        /// fills it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid_qyyj7;
        /// <summary>
        /// Not a Control, so the reflection loop skips this view. Nothing in InitializeComponent
        /// assigns it or attaches it to a grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel85;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Panel panel86;
        /// <summary>
        /// Docked to fill panel86 the same way as grid_qyyj7, and also enlarges its panel to 600 by
        /// 220.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid_gckc6;
        /// <summary>
        /// Banded views and bands are components, not Controls, so the reflection loop does not
        /// create them.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private System.Windows.Forms.Panel panel87;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Panel panel88;
        /// <summary>
        /// Added first in panel88, ahead of label58 and the N and Y boxes, mirroring panel82.
        /// </summary>
        private System.Windows.Forms.TextBox txt_kcry_khqkNYY;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.CheckBox check_kcry_khqkN;
        private System.Windows.Forms.CheckBox check_kcry_khqkY;
        private System.Windows.Forms.Panel panel89;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Panel panel90;
        private System.Windows.Forms.Label label60;
        /// <summary>
        /// The last of the N/Y check box pairs on the third page.
        /// </summary>
        private System.Windows.Forms.Panel panel91;
        private System.Windows.Forms.CheckBox check_zhzz_khqkN;
        private System.Windows.Forms.CheckBox check_zhzz_khqkY;
        private System.Windows.Forms.Panel panel92;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Panel panel93;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Panel panel94;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Panel panel95;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel96;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Panel panel97;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Panel panel98;
        /// <summary>
        /// Panels 98 to 100 each hold one text box and take the last row of tableLayoutPanel4.
        /// </summary>
        private System.Windows.Forms.TextBox txt_zhzz_rdzcryzs;
        private System.Windows.Forms.Panel panel99;
        private System.Windows.Forms.TextBox txt_zhzz_zcjlssl;
        private System.Windows.Forms.Panel panel100;
        private System.Windows.Forms.TextBox txt_zhzz_yjzcjzssl;
        /// <summary>
        /// Holds 28 panels, which make 9 full rows plus a last row containing only panel128.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel101;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel102;
        /// <summary>
        /// In panel102, the second cell of the first row, so the grid row is widened next to
        /// label67's panel.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid_yjcg10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private System.Windows.Forms.Panel panel103;
        private System.Windows.Forms.TextBox txt_jsry_zczsrd;
        private System.Windows.Forms.Panel panel104;
        private System.Windows.Forms.TextBox txt_jsry_zczyrd;
        private System.Windows.Forms.Panel panel105;
        private System.Windows.Forms.TextBox txt_jsry_gzsrd;
        private System.Windows.Forms.Panel panel106;
        private System.Windows.Forms.TextBox txt_jsry_cjysrd;
        private System.Windows.Forms.Panel panel107;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Panel panel108;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Panel panel109;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Panel panel110;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel panel111;
        private System.Windows.Forms.CheckBox check_jsry_khqkN;
        private System.Windows.Forms.CheckBox check_jsry_khqkY;
        private System.Windows.Forms.Panel panel112;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Panel panel113;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Panel panel114;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel115;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel116;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Panel panel117;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Panel panel118;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Panel panel119;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Panel panel120;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Panel panel121;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Panel panel122;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Panel panel123;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Panel panel124;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Panel panel125;
        private System.Windows.Forms.CheckBox check_ywcg_khqkN;
        private System.Windows.Forms.CheckBox check_ywcg_khqkY;
        private System.Windows.Forms.Panel panel126;
        private System.Windows.Forms.Label label85;
        /// <summary>
        /// Four text boxes come first, then four labels. If each text box is 100 wide, only two fit
        /// per row: x goes 3, then 106, then 209, and 209+100 passes 300. The labels then flow
        /// after the last text box.
        /// </summary>
        private System.Windows.Forms.Panel panel127;
        private System.Windows.Forms.TextBox txt_qtkh_xyzzsl;
        private System.Windows.Forms.TextBox txt_qtkh_wzzm;
        private System.Windows.Forms.TextBox txt_qtkh_sbzm;
        private System.Windows.Forms.TextBox txt_qtkh_kcsb;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        /// <summary>
        /// Empty cell that ends tableLayoutPanel5.
        /// </summary>
        private System.Windows.Forms.Panel panel128;
        /// <summary>
        /// Seven panels, in rows of 3, 3 and 1; panel135 sits alone on the last row.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// Flows 18 controls in the exact order given to Put. Labels are interleaved between check
        /// boxes, so moving an argument moves a label's position too.
        /// </summary>
        private System.Windows.Forms.Panel panel129;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.CheckBox check_zdfzc4_wrkN;
        private System.Windows.Forms.CheckBox check_zdfzc4_bxbqN;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.CheckBox check_zdfzc4_xldbN;
        private System.Windows.Forms.CheckBox check_zdfzc4_wcyjN;
        private System.Windows.Forms.CheckBox check_zdfzc4_jszcN;
        private System.Windows.Forms.CheckBox check_zdfzc4_sfzmN;
        private System.Windows.Forms.CheckBox check_zdfzc4_gryjN;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.CheckBox check_zdfzc4_dbN;
        /// <summary>
        /// One of only two text boxes in panel129, flowed among the check boxes and labels.
        /// </summary>
        private System.Windows.Forms.TextBox txt_zdfzc_qgr;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox txt_zdfzc_qzy;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.CheckBox check_zdfzc4_sbryN;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Panel panel130;
        private System.Windows.Forms.CheckBox check_zcry3_zzczmN;
        private System.Windows.Forms.CheckBox check_zcry3_yzgqN;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.CheckBox check_zcry3_yzhN;
        private System.Windows.Forms.CheckBox check_zcry3_yzwysN;
        private System.Windows.Forms.CheckBox check_zcry3_yzwzsN;
        private System.Windows.Forms.CheckBox check_zcry3_yzN;
        private System.Windows.Forms.CheckBox check_zcry3_sbryN;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Panel panel131;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.CheckBox check_jsfzr2_sfzmmhbqN;
        private System.Windows.Forms.CheckBox check_jsfzr2_sfzmgqN;
        private System.Windows.Forms.CheckBox check_jsfzr2_sfzmN;
        private System.Windows.Forms.CheckBox check_jsfzr2_wrkN;
        private System.Windows.Forms.CheckBox check_jsfzr2_yjbqN;
        private System.Windows.Forms.CheckBox check_jsfzr2_zcwcyjN;
        private System.Windows.Forms.CheckBox check_jsfzr2_gryjN;
        private System.Windows.Forms.CheckBox check_jsfzr2_sjnxN;
        private System.Windows.Forms.CheckBox check_jsfzr2_zyzgN;
        private System.Windows.Forms.CheckBox check_jsfzr2_jszcN;
        private System.Windows.Forms.CheckBox check_jsfzr2_xlN;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Panel panel132;
        private System.Windows.Forms.CheckBox check_zlxy1_zczjbdb;
        private System.Windows.Forms.CheckBox check_zlxy1_bjyfrzg;
        private System.Windows.Forms.Label label105;
        /// <summary>
        /// Panel133 and panel134 receive 23 controls each, in parallel order (N controls here, Y
        /// controls there). They line up one for one as long as each paired control has the same
        /// size.
        /// </summary>
        private System.Windows.Forms.Panel panel133;
        private System.Windows.Forms.TextBox txt_zxsj2_N;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txt_gckc_jb23N;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox txt_gcsj_zy2N;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox txt_gckc_jb22N;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txt_gcsj_hy2N;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.CheckBox check_scyj1_N;
        private System.Windows.Forms.CheckBox check_scyj2_gcsjN;
        private System.Windows.Forms.CheckBox check_scyj2_jjzdN;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox txt_gckc_jb21N;
        private System.Windows.Forms.TextBox txt_gckc2_N;
        private System.Windows.Forms.CheckBox check_scyj2_kcN;
        private System.Windows.Forms.Label label120;
        /// <summary>
        /// Mirror of panel133 for the Y side, filling the next cell of tableLayoutPanel6.
        /// </summary>
        private System.Windows.Forms.Panel panel134;
        private System.Windows.Forms.TextBox txt_zxsj1_Y;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox txt_gckc_jb13Y;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txt_gcsj_zy1Y;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox txt_gckc_jb12Y;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox txt_gcsj_hy1Y;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.CheckBox check_scyj1_Y;
        private System.Windows.Forms.CheckBox check_scyj1_gcsjY;
        private System.Windows.Forms.CheckBox check_scyj1_jjzdY;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox txt_gckc_jb11Y;
        private System.Windows.Forms.TextBox txt_gckc1_Y;
        private System.Windows.Forms.CheckBox check_scyj1_kcY;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Panel panel135;
        private System.Windows.Forms.Label label136;
        /// <summary>
        /// Eight panels, in rows of 3, 3 and 2.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel136;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.CheckBox check_fzdfzc5_xlN;
        private System.Windows.Forms.CheckBox check_fzdfzc5_jszcN;
        private System.Windows.Forms.CheckBox check_fzdfzc5_sfzmN;
        private System.Windows.Forms.CheckBox check_fzdfzc5_sjnxN;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.CheckBox check_fzdfzc5_dbryN;
        private System.Windows.Forms.TextBox txt_fzdfzc5_qgr;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox txt_fzdfzc5_qzy;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.CheckBox check_fzdfzc5_ryN;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Panel panel137;
        private System.Windows.Forms.CheckBox check_kcyr6_wyjN;
        private System.Windows.Forms.CheckBox check_kcyr6_gryjN;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.CheckBox check_kcyr6_xlN;
        private System.Windows.Forms.CheckBox check_kcyr6_jszcN;
        private System.Windows.Forms.CheckBox check_kcyr6_sfzmN;
        private System.Windows.Forms.CheckBox check_kcyr6_sjnxN;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.CheckBox check_kcyr6_dbryN;
        private System.Windows.Forms.TextBox txt_kcyr6_qgr;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.TextBox txt_kcyr6_qzy;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.CheckBox check_kcyr6_ryN;
        private System.Windows.Forms.Label label148;
        /// <summary>
        /// Holds six check boxes and three labels; each label follows the boxes listed before it.
        /// </summary>
        private System.Windows.Forms.Panel panel138;
        private System.Windows.Forms.CheckBox check_qyyj7_wwjN;
        private System.Windows.Forms.CheckBox check_qyyj7_czzN;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.CheckBox check_qyyj7_djN;
        private System.Windows.Forms.CheckBox check_qyyj7_wdjN;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.CheckBox check_qyyj7_yqslN;
        private System.Windows.Forms.CheckBox check_qyyj7_sbslN;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Panel panel139;
        private System.Windows.Forms.CheckBox check_xmgl_zyzgN;
        private System.Windows.Forms.CheckBox check_xmgl_sbslN;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Panel panel140;
        private System.Windows.Forms.CheckBox check_jsryqk9_ryzsN;
        private System.Windows.Forms.CheckBox check_jsryqk9_gjN;
        private System.Windows.Forms.CheckBox check_jsryqk9_zyslN;
        private System.Windows.Forms.CheckBox check_jsryqk9_cjN;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Panel panel141;
        private System.Windows.Forms.CheckBox check_ywcg10_bzslN;
        private System.Windows.Forms.CheckBox check_ywcg10_hjslN;
        private System.Windows.Forms.CheckBox check_ywcg10_zlslN;
        private System.Windows.Forms.CheckBox check_ywcg10_hjjbN;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Panel panel142;
        private System.Windows.Forms.CheckBox check_qtkh11_wqyjN;
        private System.Windows.Forms.CheckBox check_qtkh11_jjslN;
        private System.Windows.Forms.CheckBox check_qtkh11_sbN;
        private System.Windows.Forms.Label label155;
        /// <summary>
        /// Last panel of the last tab. Besides txt_qt3_sm and check_qt3, it also holds
        /// check_qtkh11_sbzmN, check_zdfzc4_sznxN, txt_oldzs and txt_number, so those controls sit
        /// here rather than in the panels with their namesakes.
        /// </summary>
        private System.Windows.Forms.Panel panel143;
        private System.Windows.Forms.TextBox txt_qt3_sm;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.CheckBox check_qt3;
        private System.Windows.Forms.CheckBox check_qtkh11_sbzmN;
        private System.Windows.Forms.CheckBox check_zdfzc4_sznxN;
        /// <summary>
        /// Grid columns are not Controls either, so the reflection loop leaves them alone. Nothing
        /// in InitializeComponent adds them to a view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn grid_qyyj7_hyzy;
        private DevExpress.XtraGrid.Columns.GridColumn grid_qyyj7_bzgm;
        private DevExpress.XtraGrid.Columns.GridColumn grid_qyyj7_bzsl;
        private DevExpress.XtraGrid.Columns.GridColumn grid_qyyj7_rdgm;
        private DevExpress.XtraGrid.Columns.GridColumn grid_qyyj7_rdsl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_gckc6_lx;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_gckc6_zyslBZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_gckc6_ryslBZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_gckc6_yjyqBZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_gckc6_zyslRD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_gckc6_pbbzRD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_gckc6_ryslRD;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grid_yjcg10_zzbz;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_yjcg10_hjjbBZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_yjcg10_hjslBZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_yjcg10_zlslBZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_yjcg10_bzslBZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_yjcg10_hjdjRD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_yjcg10_zlslRD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_yjcg10_hjslRD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid_yjcg10_bzslRD;
        /// <summary>
        /// Like bandedGridView3, this view and the bands and columns that follow are components
        /// that the reflection loop does not create.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        /// <summary>
        /// A Control, so the reflection loop creates it before AddRange uses it.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// A ToolStripItem, not a Control, so the loop skips it. It is created explicitly with the
        /// constructor that takes text, image, click handler and name.
        /// </summary>
        private System.Windows.Forms.ToolStripButton bnt_print;
        private System.Windows.Forms.ToolStripButton bnt_resert;
        private System.Windows.Forms.ToolStripButton bnt_resertinfo;
        /// <summary>
        /// Its image comes from the form's resources under the key bnt_ok.Image, read through the
        /// ComponentResourceManager made for this type.
        /// </summary>
        private System.Windows.Forms.ToolStripButton bnt_ok;
        private System.Windows.Forms.ToolStripButton bnt_cancle;
        private System.Windows.Forms.TextBox txt_oldzs;
        private System.Windows.Forms.TextBox txt_number;
        /// <summary>
        /// Put handles grid_ryqk3_dt first, then flows txt_mind and txt_arealeve from (3,3). The
        /// panel's size depends on which Put branch the grid's type matches.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Three panels, so everything fits in one row of its three columns.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// UCAptitudControl is docked to fill its panel only if it is a UserControl, GridControl or
        /// TableLayoutPanel. Otherwise Put flows it like a label.
        /// </summary>
        private APCreaterContrl.UCAptitudControl grid_ryqk3_dt;
        private System.Windows.Forms.TextBox txt_mind;
        private System.Windows.Forms.TextBox txt_arealeve;
        private System.Windows.Forms.Panel panel4;
        private APCreaterContrl.UCAptitudControl grid_zdfzc4_dt;
        private System.Windows.Forms.Panel panel5;
        private APCreaterContrl.UCAptitudControl grid_fzdfzc5_dt;
        /// <summary>
        /// Interface-typed, so the check against Control in the reflection loop fails and this
        /// field is not created there.
        /// </summary>
        private EcaClientCSFramework.IECAPublic _EcaPublic;

        /// <summary>
        /// Disposes only what was added to the components container. Child controls in Controls are
        /// disposed by base.Dispose, which Form inherits from Control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer, and managed objects such
            // as the container must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form always releases its own resources and child
            // controls.
            base.Dispose(disposing);
        }
    }
}
