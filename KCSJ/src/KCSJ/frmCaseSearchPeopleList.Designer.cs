namespace KCSJ
{
    partial class frmCaseSearchPeopleList
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chbByName = new System.Windows.Forms.CheckBox();
            this.chbByIDCard = new System.Windows.Forms.CheckBox();
            // 
            // chbByName
            // 
            this.chbByName.AutoSize = true;
            this.chbByName.Checked = true;
            this.chbByName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbByName.Location = new System.Drawing.Point(20, 9);
            this.chbByName.Margin = new System.Windows.Forms.Padding(4);
            this.chbByName.Name = "chbByName";
            this.chbByName.Size = new System.Drawing.Size(71, 19);
            this.chbByName.TabIndex = 6;
            this.chbByName.Text = "按姓名";
            this.chbByName.UseVisualStyleBackColor = true;
            // 
            // chbByIDCard
            // 
            this.chbByIDCard.AutoSize = true;
            this.chbByIDCard.Checked = true;
            this.chbByIDCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbByIDCard.Location = new System.Drawing.Point(135, 9);
            this.chbByIDCard.Margin = new System.Windows.Forms.Padding(4);
            this.chbByIDCard.Name = "chbByIDCard";
            this.chbByIDCard.Size = new System.Drawing.Size(101, 19);
            this.chbByIDCard.TabIndex = 5;
            this.chbByIDCard.Text = "按证件号码";
            this.chbByIDCard.UseVisualStyleBackColor = true;
        }

        #endregion

        private System.Windows.Forms.CheckBox chbByIDCard;
        private System.Windows.Forms.CheckBox chbByName;
    }
}
