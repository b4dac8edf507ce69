/*
 * Builds a dockable tool window that holds a toolbox of control entries. The constructor sets up
 * the toolbox and window layout. Callers should pass the image list through SetImageList before
 * the Load event, because the Load handler copies it to the toolbox. The handler then adds two
 * tabs with their items and preselects the first item of each tab and the first tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALVAZA.Windows.UI;

namespace RALVAZA.FormDesigner
{
	public class ToolWindow : RALVAZA.Windows.UI.Content
	{
		private RALVAZA.Windows.UI.ToolBox	 _toolBox;
		private ImageList _ImageList;
		private System.ComponentModel.IContainer components;
		public ToolWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Disposes the component container only when disposing is true, then lets the base class
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

        public RALVAZA.Windows.UI.ToolBox MyToolBox
        {
            get { return _toolBox; }
        }
        /// <summary>
        /// Only stores the list, so a call made after Load never reaches the toolbox.
        /// </summary>
        public void SetImageList(ImageList tempImageList)
		{
			_ImageList=tempImageList;
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ToolWindow));
			this.SuspendLayout();
			//
			// _toolBox
			//
			this._toolBox= new RALVAZA.Windows.UI.ToolBox();
			this._toolBox.AllowDrop=true;
			this._toolBox.BackColor = System.Drawing.SystemColors.Control;
			this._toolBox.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this._toolBox.ItemHeight = 20;
			this._toolBox.ItemHoverColor = System.Drawing.Color.BurlyWood;
			this._toolBox.ItemNormalColor = System.Drawing.SystemColors.Control;
			this._toolBox.ItemSelectedColor = System.Drawing.Color.Linen;
			this._toolBox.ItemSpacing = 1;
			this._toolBox.Location = new System.Drawing.Point(0, 0);
			this._toolBox.Name = "_toolBox";
			this._toolBox.Size = new System.Drawing.Size(180, 405);
			this._toolBox.TabHeight = 18;
			this._toolBox.TabIndex = 1;

			this.AllowedStates = RALVAZA.Windows.UI.ContentStates.Floating|RALVAZA.Windows.UI.ContentStates.DockBottom|RALVAZA.Windows.UI.ContentStates.DockTop|RALVAZA.Windows.UI.ContentStates.DockRight;

			this.Controls.Add(this._toolBox);
			this.AllowRedocking = false;
			this.IsHidden = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(180, 405);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

			this.DockPadding.Bottom = 3;
			this.DockPadding.Top = 3;

			this.HideOnClose = true;
			this.ShowHint = RALVAZA.Windows.UI.DockState.DockRight;
			
			this.Name = "ToolWindow";
			this.Text = "工具条";
			this.Load += new System.EventHandler(this.ToolWindow_Load);

            this.AutoHidePortion = 0.2;
			this.ResumeLayout(false);

		}

		private void ToolWindow_Load(object sender, System.EventArgs e)
		{
			this._toolBox.ImageList=this._ImageList;
			this._toolBox.AddTab("标准控件",-1);
			this._toolBox.AddTab("容器控件",-1);
			// Each tab starts with a Pointer entry that passes false and null, where every other
			// entry passes true and a type name.
			this._toolBox[0].AddItem("Pointer",(int)ImageIndex.Cursor,false,null);
			this._toolBox[0].AddItem("Label",(int)ImageIndex.Label,true,"Label");
			this._toolBox[0].AddItem("LinkLabel",(int)ImageIndex.LinkLabel,true,"LinkLabel");
			this._toolBox[0].AddItem("Button",(int)ImageIndex.Button,true,"Button");
			this._toolBox[0].AddItem("TextBox",(int)ImageIndex.Text,true,"TextBox");
			this._toolBox[0].AddItem("RadioButton",(int)ImageIndex.RadioButton,true,"RadioButton");
			this._toolBox[0].AddItem("CheckBox",(int)ImageIndex.CheckBox,true,"CheckBox");
            this._toolBox[0].AddItem("ComboBox", (int)ImageIndex.Combo, true, "ComboBox");
            // ListBox reuses the Combo image, and DateTime below reuses the Text image.
            this._toolBox[0].AddItem("ListBox", (int)ImageIndex.Combo, true, "ListBox");
			this._toolBox[0].AddItem("PictureBox",(int)ImageIndex.PictureBox,true,"PictureBox");
            this._toolBox[0].AddItem("DateTime", (int)ImageIndex.Text, true, "DateTime");
			this._toolBox[1].AddItem("Pointer",(int)ImageIndex.Cursor,false,null);
			this._toolBox[1].AddItem("Table",(int)ImageIndex.Table,true,"Table");
            // The first index picks a tab and the second picks an item within it.
            this._toolBox[0][0].Selected = true;
            this._toolBox[1][0].Selected = true;
			this._toolBox[0].Selected = true;
		}

	}
}
