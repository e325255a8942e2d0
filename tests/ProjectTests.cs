/*
 * Exercises project handling on a live MainForm, reaching its controls and fields by name through
 * Bench. The tests cover creating, saving, clearing, reloading and deleting tree entries, loading
 * a file that is not a project, and renaming tree nodes. Each test opens its own form and closes
 * it at the end. The round trip gives each entry its own chart points and material choice. It then
 * checks that after a reload an entry's data returns only when its node is selected.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ValdeZa.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void ProjectRoundTrip()
        {
            MainForm form = Bench.Open();
            TreeView tree = Bench.Get<TreeView>(form, "prjlistTree");
            Chart log = Bench.Get<Chart>(form, "logChart"), dmm = Bench.Get<Chart>(form, "dmmChart");
            ListBox materials = Bench.Get<ListBox>(form, "mediumList");
            // Two entries are added. Points put on logChart between the clicks must be gone after
            // the second click, so the chart shows only the current entry.
            Bench.Click(form, "addTsBtn");
            // AddXY(1.0, 12.0, 45000.5) gives X 1.0 and two Y values, 12.0 at index 0 and 45000.5
            // at index 1; both indexes are read back after the reload.
            log.Series["Voltage"].Points.AddXY(1.0, 12.0, 45000.5);
            log.Series["Current"].Points.AddXY(1.0, 1.2, 45000.5);
            Bench.Click(form, "addTsBtn");
            Assert.Equal(0, log.Series["Voltage"].Points.Count);
            // The multimeter point and the material belong to the second entry, which the later
            // node selection confirms.
            dmm.Series[0].Points.AddXY(2.0, 21.5, 45000.5);
            HeatAndPowerTests.AddMaterial(form, "Water", "4.18");
            materials.SelectedIndex = 0;
            // Node texts are kept to compare the tree after the reload and after the deletion.
            string[] names = tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();

            string path = Path.Combine(Bench.Folder(), "bench.imp");
            Bench.Answer(path);
            Bench.Click(form, "saveprjBtn");
            // A successful save puts the saved path in the window title.
            Assert.Equal("SelneNor InstruMan - [" + path + "] open", form.Text);
            Bench.Answer("No");
            // A new project must empty the tree, logchartStreams and the multimeter chart, and
            // drop the path from the title.
            Bench.Click(form, "newprjBtn");
            Assert.Empty(tree.Nodes);
            Assert.Empty(Bench.Get<Dictionary<string, MemoryStream>>(form, "logchartStreams"));
            Assert.Equal(0, dmm.Series[0].Points.Count);
            Assert.Equal("SelneNor InstruMan", form.Text);

            Bench.Answer(path, "No");
            Bench.Click(form, "loadprjBtn");
            // Reloading restores the nodes in their saved order.
            Assert.Equal(names, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(12.0, log.Series["Voltage"].Points.Single().YValues[0]);
            Assert.Equal(45000.5, log.Series["Current"].Points.Single().YValues[1]);
            // No material is selected right after loading. The second entry's material comes back
            // only when its node is selected, and that selection also empties the log chart.
            Assert.Equal(-1, materials.SelectedIndex);
            tree.SelectedNode = tree.Nodes[1];
            Assert.Equal(21.5, dmm.Series[0].Points.Single().YValues[0]);
            Assert.Equal(0, log.Series["Voltage"].Points.Count);
            Assert.Equal("Water", materials.SelectedItem);
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal(1.2, log.Series["Current"].Points.Single().YValues[0]);
            // Deleting the first entry removes its stream from logchartStreams by name and drops
            // its node, leaving the rest in order.
            Bench.Click(form, "delTsBtn");
            Assert.False(Bench.Get<Dictionary<string, MemoryStream>>(form, "logchartStreams").ContainsKey(names[0]));
            Assert.Equal(names.Skip(1), tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Bench.Close(form);
        }

        [Fact]
        public void FileThatIsNotAProjectKeepsTheOpenOne()
        {
            MainForm form = Bench.Open();
            Bench.Click(form, "addTsBtn");
            string path = Path.Combine(Bench.Folder(), "good.imp"), bad = Path.Combine(Bench.Folder(), "bad.imp");
            Bench.Answer(path);
            Bench.Click(form, "saveprjBtn");
            // Plain text that cannot be read as a project.
            File.WriteAllText(bad, "not a project");
            var seen = Bench.Answer("No", "OK");
            // LoadFileExt is called directly, so no open dialog is involved. The second text in
            // seen must be the invalid-file message, and the title and the single node of good.imp
            // must remain.
            form.LoadFileExt(bad);
            Assert.Contains("Invalid file opened!", seen[1]);
            Assert.Equal("SelneNor InstruMan - [" + path + "] open", form.Text);
            Assert.Single(Bench.Get<TreeView>(form, "prjlistTree").Nodes);
            Bench.Close(form);
        }

        [Fact]
        public void RenameRefusesEmptyAndUsedNames()
        {
            MainForm form = Bench.Open();
            TreeView tree = Bench.Get<TreeView>(form, "prjlistTree");
            tree.Nodes.Add("first");
            tree.Nodes.Add("second");
            tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = tree.Nodes[1];
            // The other node's name and a blank name are refused with a message, leaving "first".
            // Only "renamed" is accepted.
            foreach (string name in new[] { "second", " ", "renamed" })
            {
                // An OK answer is queued only for the two names that are refused.
                if (name != "renamed") Bench.Answer("OK");
                tree.Nodes[0].BeginEdit();
                Bench.Pump(100);
                // The label edit box is found among the tree's child controls once pumping has let
                // it appear.
                tree.Controls.OfType<TextBox>().Single().Text = name;
                tree.Nodes[0].EndEdit(false);
                Bench.Pump(300);
                // Refused names leave the text unchanged, and the accepted one replaces it.
                Assert.Equal(name == "renamed" ? "renamed" : "first", tree.Nodes[0].Text);
            }
            // After the accepted rename, the stream dictionary has an entry under the new name.
            Assert.True(Bench.Get<Dictionary<string, MemoryStream>>(form, "logchartStreams").ContainsKey("renamed"));
            Bench.Close(form);
        }
    }
}
