/*
 * Drives the series-list and graph-list editor forms through their buttons, as a user would, and
 * checks both the lists they show and the files they write. Pick selects items in a multi-select
 * list by their text, one at a time, so the order of its arguments is the order of selection. Each
 * test sets IsNew, FilePath and ProjectName before Show. It then clicks with PerformClick and
 * asserts on list items, button state and file lines.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using X12GraphBatch;
using Xunit;

namespace X13GraphBatch.Tests
{
    public class ListEditorTests
    {
        static void Pick(ListBox list, params string[] names)
        {
            foreach (string name in names)
            {
                // IndexOf gives -1 for text not in the list, and SetSelected throws on that index,
                // so a misspelled name fails the test here.
                list.SetSelected(list.Items.IndexOf(name), true);
            }
        }

        [Fact]
        public void SeriesListAddsComparesRemovesCommentsAndSaves()
        {
            string folder = Ui.NewFolder();
            foreach (string series in new[] { "a", "b c", "d" })
            {
                // One empty .gmt file per series is enough for the form to list it, and the file
                // name without extension, space included, is the series name.
                File.WriteAllText(Path.Combine(folder, series + ".gmt"), "");
            }
            var mls = new frmCreateMls { IsNew = true, FilePath = folder + "\\retail.mls", ProjectName = "retail" };
            mls.Show();
            // The items are sorted before comparing, so the test does not depend on the order in
            // which the form lists the files.
            Assert.Equal(new[] { "a", "b c", "d" }, mls.lstGMT.Items.Cast<string>().OrderBy(n => n));

            Pick(mls.lstGMT, "b c");
            mls.btnAdd.PerformClick();
            // A pair keeps the order in which the two were picked.
            Pick(mls.lstGMT, "d", "a");
            Assert.True(mls.btnAddTwo.Enabled);
            mls.btnAddTwo.PerformClick();
            mls.btnGMTSelect.PerformClick();
            Assert.Equal(3, mls.lstGMT.SelectedItems.Count);
            Assert.False(mls.btnAddTwo.Enabled);
            mls.btnAdd.PerformClick();
            // Traced: "b c" is added quoted because of its space, d then a become the single line
            // "d a", and Select All followed by Add adds the three singly, giving 5 rows.
            Assert.Equal(new[] { "\"b c\"", "d a" }, mls.lstMLS.Items.Cast<string>().Take(2));
            Assert.Equal(5, mls.lstMLS.Items.Count);

            mls.lstMLS.SetSelected(2, true);
            mls.lstMLS.SetSelected(3, true);
            // Rows 2 and 3 go, so three remain, with the first two unchanged.
            mls.btnRemove.PerformClick();
            mls.lstMLS.SetSelected(0, true);
            mls.btnCommOut.PerformClick();
            Assert.Equal("#\"b c\"", mls.lstMLS.Items[0]);
            mls.btnMLSSelect.PerformClick();
            Assert.Equal(3, mls.lstMLS.SelectedItems.Count);
            mls.btnCommIn.PerformClick();
            mls.lstMLS.SetSelected(1, true);
            mls.btnCommOut.PerformClick();
            mls.btnWrite.PerformClick();

            string[] lines = File.ReadAllLines(Path.Combine(folder, "retail.mls"));
            // The file holds the rows as the list last showed them, comment marks included.
            Assert.Equal(new[] { "\"b c\"", "#d a" }, lines.Take(2));
            Assert.Equal(3, lines.Length);
        }

        [Fact]
        public void GraphListAddsRemovesCommentsClearsSavesAndReopens()
        {
            string file = Ui.NewFolder() + "\\retail.gls";
            var gls = new frmCreateGls { IsNew = true, FilePath = file, ProjectName = "retail", IsSEATS = true };
            gls.Show();
            // With IsSEATS set, the graph types offered leave out the FTD entry.
            Assert.DoesNotContain("Special FTD Graphs", gls.cbxKey.Items.Cast<string>());

            gls.cbxKey.SelectedItem = "Overlay Graphs (original scale)";
            Pick(gls.lstNames, "Trend", "Original Series");
            gls.btnAdd.PerformClick();
            gls.cbxKey.SelectedItem = "Power Graphs";
            gls.txtLambda.Text = "0.5";
            gls.btnAdd.PerformClick();
            gls.cbxKey.SelectedItem = "Overlay Graphs for Comparing Two Series";
            Pick(gls.lstNames, "Original Series");
            Pick(gls.lstOvNames, "Trend");
            gls.btnAdd.PerformClick();
            // The output view uses short codes in the order the names were picked, and overlay2
            // separates the elements of its two series with a colon; Trim drops any leading
            // padding.
            Assert.Equal(new[] { "overlay: trn ori", "power: 0.5", "overlay2: ori : trn" },
                gls.lstGlsView.Items.Cast<string>().Select(l => l.Trim()));

            // Removing one element in the full-names view rewrites its line.
            gls.tabChooseView.SelectedTab = gls.tbpListView;
            gls.lstListView.SetSelected(gls.lstListView.Items.IndexOf("   Trend"), true);
            gls.btnRemove.PerformClick();
            Assert.Equal("overlay: ori", gls.lstGlsView.Items[0]);
            // Removing a line in the output view removes its rows from the other view.
            gls.tabChooseView.SelectedTab = gls.tbpGlsView;
            gls.lstGlsView.SetSelected(1, true);
            gls.btnRemove.PerformClick();
            Assert.DoesNotContain("Power", gls.lstListView.Items.Cast<string>());
            gls.lstGlsView.SetSelected(1, true);
            // Out, In, Out on the same line ends with it commented once, as the file then shows.
            gls.btnCommOut.PerformClick();
            gls.btnCommIn.PerformClick();
            gls.btnCommOut.PerformClick();
            gls.btnWrite.PerformClick();
            Assert.Equal(new[] { "overlay: ori", "#overlay2: ori : trn" }, File.ReadAllLines(file).Select(l => l.Trim()));

            // A line whose graph keyword the editor does not know is shown under that keyword.
            File.WriteAllText(file, File.ReadAllText(file).Replace("#overlay2", "future: ab cd\n#overlay2"));
            // With IsNew false the form loads the rows from FilePath, and IsSEATS is left at its
            // default here.
            var reopened = new frmCreateGls { IsNew = false, FilePath = file, ProjectName = "retail" };
            reopened.Show();
            Assert.Equal(new[] { "Overlay", "   Original Series", "future", "   ab", "   cd", "Overlay Comparison", "   Original Series", " Second Series Items:", "   Trend" },
                reopened.lstListView.Items.Cast<string>());
            // Removing the line after it removes that line's rows, not the unknown line's.
            reopened.tabChooseView.SelectedTab = reopened.tbpGlsView;
            // Row 2 in the output view is the overlay2 line, which comes third after overlay and
            // future.
            reopened.lstGlsView.SetSelected(2, true);
            reopened.btnRemove.PerformClick();
            Assert.Equal(new[] { "Overlay", "   Original Series", "future", "   ab", "   cd" }, reopened.lstListView.Items.Cast<string>());

            // Clear List forgets the rows selected before it.
            reopened.tabChooseView.SelectedTab = reopened.tbpListView;
            reopened.lstListView.SetSelected(2, true);
            reopened.btnRemoveAll.PerformClick();
            Assert.Empty(reopened.lstGlsView.Items);
            Assert.Empty(reopened.lstListView.Items);
            reopened.cbxKey.SelectedItem = "Overlay Graphs (original scale)";
            Pick(reopened.lstNames, "Trend");
            reopened.btnAdd.PerformClick();
            reopened.lstListView.SetSelected(1, true);
            Assert.Equal(2, reopened.lstListView.SelectedItems.Count);
            reopened.Close();
        }

        [Fact]
        public void OverlayComparisonTakesSeveralElementsAfterASeasonalComparison()
        {
            var gls = new frmCreateGls { IsNew = true, FilePath = Ui.NewFolder() + "\\retail.gls", ProjectName = "retail" };
            gls.Show();
            gls.cbxKey.SelectedItem = "Seasonal Overlay Graphs for Comparing Two Adjustments";
            // The seasonal comparison allows one element only, so the next type must switch the
            // list back to multiple selection for both picks below to stay selected.
            Assert.Equal(SelectionMode.One, gls.lstNames.SelectionMode);
            gls.cbxKey.SelectedItem = "Overlay Graphs for Comparing Two Series";
            Pick(gls.lstNames, "Original Series", "Trend");
            Pick(gls.lstOvNames, "Original Series", "Trend");
            gls.btnAdd.PerformClick();
            // Both sides keep two elements each, in the order they were picked.
            Assert.Equal("overlay2: ori trn : ori trn", gls.lstGlsView.Items[0].ToString().Trim());
            gls.Close();
        }
    }
}
