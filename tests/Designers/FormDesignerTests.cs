/*
 * Tests the form designer's toolbox and its button designer in real WinForms windows. Clicks are
 * made by invoking the toolbox's protected OnMouseDown at a computed y. NewDesign sets the static
 * FormClass.TopFormCtrl to a fresh form, so these tests change shared state and run in the
 * non-parallel Designers collection.
 */
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using RALVAZA.FormDesigner;
using RALVAZA.FormDesigner.DesignControl;
using RALVAZA.FormDesigner.NewControl;
using Xunit;

namespace Tests.Designers
{
    /// <summary>Windows of the designers' tests run alone: other tests close the forms they find open.</summary>
    [CollectionDefinition("Designers", DisableParallelization = true)]
    public class DesignersCollection { }

    /// <summary>The form designer's jobs: its toolbox window, and a button's design saved to and read from the form XML.</summary>
    [Collection("Designers")]
    public class FormDesignerTests
    {
        [Fact]
        public void ToolBoxOpensTheTabAndSelectsTheItemClicked()
        {
            using (var window = new ToolWindow())
            {
                // The toolbox starts with tab 0 and its first item selected.
                window.Show();
                var box = window.MyToolBox;
                Assert.True(box[0].Selected);
                Assert.True(box[0][0].Selected);
                // Tab 0's header, then its items: the fourth item is "Button".
                Click(box, box.TabHeight + 3 * (box.ItemHeight + box.ItemSpacing) + 2);
                // Clicking the fourth item selects it and clears the first item's selection.
                Assert.True(box[0][3].Selected);
                Assert.False(box[0][0].Selected);
                // Below tab 0's eleven items lies tab 1's header.
                Click(box, box.TabHeight + 11 * (box.ItemHeight + box.ItemSpacing) + 2);
                // Selecting tab 1 leaves item 3 of tab 0 still selected.
                Assert.True(box[1].Selected);
                Assert.False(box[0].Selected);
                Assert.True(box[0][3].Selected);
            }
        }

        [Fact]
        public void ButtonInACellIsKeptInsideAndRoundTripsWithItsClickScript()
        {
            var design = NewDesign(out var cell);
            var button = new Button { Name = "button1", Width = 30, Height = 20 };
            cell.Controls.Add(button);
            var yb = new YuanziButton(button);
            yb.ID = "btnSave";
            // Width 150 and Left 80 do not fit the 100-wide cell, so the button is brought back
            // inside it, at width 98 and left 1.
            yb.Width = 150;
            yb.Left = 80;
            yb.Text = "保存";
            yb.OnClick.ScriptText = "Save();";
            Assert.Equal(new[] { 98, 1 }, new[] { button.Width, button.Left });
            // Setting ID also names the click event after it.
            Assert.Equal("btnSave", yb.OnClick.Name);

            var doc = new XmlDocument();
            doc.LoadXml("<Form/>");
            // SaveXmlNode creates the node and returns it through ref.
            XmlNode node = null;
            yb.SaveXmlNode(doc, ref node);
            doc.DocumentElement.AppendChild(node);

            // A new design form replaces FormClass.TopFormCtrl before the button is read back.
            NewDesign(out var cell2);
            var copy = new Button();
            cell2.Controls.Add(copy);
            var yb2 = new YuanziButton(copy);
            // The saved node sits under the Form element as its Item child.
            yb2.ReadInfoForXmlNode(doc.DocumentElement["Item"]);
            Assert.Equal("btnSave", copy.Name);
            Assert.Equal("保存", copy.Text);
            Assert.Equal(98, copy.Width);
            Assert.Equal("Save();", yb2.OnClick.ScriptText);
            Assert.Equal(1, yb2.OnClick.EventID);
            // The declaration gives the button's full type name, two spaces, then its ID.
            Assert.Contains("System.Windows.Forms.Button  btnSave;", yb2.GetTypeDeclare("    "));
        }

        static Form NewDesign(out TableCell cell)
        {
            var form = new Form { Name = "DesignForm" };
            cell = new TableCell { Width = 100, Height = 50 };
            form.Controls.Add(cell);
            // Sets the static top form; each call replaces the one before it.
            FormClass.TopFormCtrl = form;
            return form;
        }

        static void Click(Control c, int y)
        {
            // OnMouseDown is protected, so it is invoked by reflection; x is fixed at 5, and only
            // y picks the row.
            c.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, y, 0) });
        }
    }
}
