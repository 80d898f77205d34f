/*
 * Drives the main window end to end through reflection: private designer fields are read by name,
 * protected click handlers are invoked directly, and Answer deals with any modal window by polling
 * Application.OpenForms from a timer while the opening call blocks. Each test gets its own form
 * and temporary folder, made in the constructor and removed by Dispose. AddFiles creates empty
 * files and picks them in the dialog, and SetRule fills the rule controls. Assertions then read
 * the grid's cells as strings by column name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace RenroVio.Tests
{
    /// <summary>
    /// Drives the real main window as a user does: clicks raise the controls' own Click events,
    /// files are picked in the real Add files dialog, and the files live in a fresh temporary folder.
    /// </summary>
    public class InterfaceTests : IDisposable
    {
        /// <summary>
        /// NonPublic also matches protected members, so these flags find both the private designer
        /// fields and the protected OnClick and OnCellMouseClick methods.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Interface form = new Interface();
        /// <summary>
        /// A random name under the temp path keeps each test's files apart from those of every
        /// other test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public InterfaceTests()
        {
            Directory.CreateDirectory(dir);
            // Showing the form adds it to Application.OpenForms, so Answer's snapshot already
            // holds it and never hands the main window to an answer.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            // The recursive delete also removes files that a test renamed or created.
            Directory.Delete(dir, true);
        }

        static T Field<T>(object owner, string name)
        {
            // An unknown name makes GetField return null and fails here with a
            // NullReferenceException, and a wrong T fails the cast.
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        T Get<T>(string name)
        {
            return Field<T>(form, name);
        }

        /// <summary>
        /// The grid is fetched again on each use, so the property always reads the current field
        /// value.
        /// </summary>
        DataGridView Grid { get { return Get<DataGridView>("dgv"); } }

        string Cell(int row, string column)
        {
            // ToString runs on the cell's value, so every cell a test reads must hold a value; an
            // empty string works, but null throws.
            return Grid.Rows[row].Cells[column].Value.ToString();
        }

        void Click(string control)
        {
            // Calling the protected OnClick raises the control's Click handlers just as a user
            // click does, and it works for picture boxes and labels as well as buttons.
            typeof(Control).GetMethod("OnClick", Private).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });
        }

        void CellClick(int column, int row)
        {
            var mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // The event takes the column index first and the row index second, so CellClick(1, 2)
            // hits the second column of the third row, as one left click at the cell's origin.
            typeof(DataGridView).GetMethod("OnCellMouseClick", Private).Invoke(Grid, new object[] { new DataGridViewCellMouseEventArgs(column, row, 0, 0, mouse) });
        }

        /// <summary>
        /// Runs open, which shows a window and waits on it, and hands that window to answer.
        /// </summary>
        static void Answer(System.Action open, Action<Form> answer)
        {
            // Every form open before the call is recorded, so the first form missing from this
            // list is the one that open() showed.
            var before = Application.OpenForms.Cast<Form>().ToList();
            Exception failed = null;
            // A Windows Forms timer ticks on the UI thread, and a modal window's message loop
            // keeps dispatching its ticks while open() blocks.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                var shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f));
                if (shown == null) return;
                // The timer stops before answer runs, so a slow answer can't be entered a second
                // time by the next tick.
                timer.Stop();
                // On failure the window is closed so that open() returns instead of waiting
                // forever; the exception is kept and raised after.
                try { answer(shown); } catch (Exception ex) { failed = ex; shown.Close(); }
            };
            timer.Start();
            open();
            // If open() returns without showing any window, the timer is simply discarded and
            // answer never runs.
            timer.Dispose();
            // Capture and Throw rethrow the answer's exception with its original stack trace.
            if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
        }

        /// <summary>
        /// Picks the files in the Add files dialog, typing the folder, then the quoted names. No
        /// test file is a picture: Mono's dialog makes thumbnails of pictures on a thread that can
        /// deadlock with the dialog closing.
        /// </summary>
        void AddFiles(params string[] names)
        {
            // The files are empty, since only their names matter to renaming.
            foreach (string name in names) File.WriteAllText(Path.Combine(dir, name), "");
            Answer(() => Click("AddFile"), dialog => {
                // The exact type check skips subclasses of ComboBox, and the DropDown style picks
                // the editable box for the file name.
                var fileName = dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                var open = dialog.Controls.OfType<Button>().First(b => b.Text == "Open");
                fileName.Text = dir;
                // Pressing Open on a folder path moves the dialog into that folder, so a second
                // Open is needed to choose the files.
                open.PerformClick();
                // With quoted names joined by spaces, for example "a.txt" "b.txt", several files
                // are chosen in one go.
                fileName.Text = string.Join(" ", names.Select(n => "\"" + n + "\""));
                open.PerformClick();
            });
        }

        void SetRule(string rule, string txt1, string txt2 = "")
        {
            Get<ComboBox>("ChangeAction").SelectedItem = rule;
            Get<TextBox>("txt2").Text = txt2;
            // The rule is set first and txt1 last, so the NextName a test reads is the preview
            // made after all three are in place.
            Get<TextBox>("txt1").Text = txt1;
        }

        void AddMarker(string item)
        {
            Get<ComboBox>("add").SelectedItem = item;
            Click("addarrow");
        }

        [Fact]
        public void Start_OpensMainWindowWithTooltipsAndAddFilesHint()
        {
            // Invoking the entry point runs Main, whose Application.Run blocks until its window
            // closes; the answer closes it after the checks.
            Answer(() => typeof(Interface).Assembly.EntryPoint.Invoke(null, null), main => {
                Assert.IsType<Interface>(main);
                Assert.Equal("Rename files", ((Interface)main).infobulle.GetToolTip(Field<Control>(main, "Action")));
                Assert.True(Field<Label>(main, "lbl_addfiles").Visible);
                Assert.Equal(0, Field<DataGridView>(main, "dgv").Rows.Count);
                main.Close();
            });
        }

        [Fact]
        public void AddFiles_MakesRowsAndAsksForARuleOrPreviews()
        {
            AddFiles("a.txt", "b.txt");
            Assert.Equal(2, Grid.Rows.Count);
            Assert.Equal("b.txt", Cell(1, "CurrentName"));
            // The Path column holds the folder with a trailing separator.
            Assert.Equal(dir + Path.DirectorySeparatorChar, Cell(1, "Path"));
            Assert.Equal("true", Cell(1, "Enable"));
            Assert.False(Get<Label>("lbl_addfiles").Visible);
            Assert.True(Get<Label>("lbl_SetChange").Visible);

            SetRule("Prefix", "n_");
            AddFiles("c.txt");
            // A file added after a rule is already set gets its preview at once.
            Assert.Equal("n_c.txt", Cell(2, "NextName"));
        }

        [Theory]
        [InlineData("Remove", "_x", "", "a_x.txt", "a.txt")]
        [InlineData("Replace", " ", "_", "a b.txt", "a_b.txt")]
        [InlineData("Prefix", "x_", "", "a.txt", "x_a.txt")]
        [InlineData("Prefix", "x_", "", "a~b.txt", "x_a~b.txt")]
        [InlineData("Suffix", "_x", "", "a.txt", "a.txt_x")]
        [InlineData("Suffix before .ext", "_x", "", "notes.txt", "notes_x.txt")]
        [InlineData("Insert before [characters]", "X", "cd", "abcd.txt", "abXcd.txt")]
        [InlineData("Insert before [characters]", "X", "zz", "abcd.txt", "")]
        [InlineData("Insert after [characters]", "X", "cd", "abcd.txt", "abcdX.txt")]
        [InlineData("Insert after [characters]", "X", "zz", "abcd.txt", "")]
        [InlineData("Insert at position", "X", "1", "abc.txt", "aXbc.txt")]
        [InlineData("Delete current name & add", "new", "", "abc.txt", "new")]
        [InlineData("Lower Case", "", "", "AbC.TXT", "abc.txt")]
        [InlineData("Upper Case", "", "", "AbC.txt", "ABC.TXT")]
        [InlineData("Upper case 1st then lower case", "", "", "mY FILE.TXT", "My file.txt")]
        public void Preview_GivesEachRulesName(string rule, string txt1, string txt2, string name, string expected)
        {
            AddFiles(name);
            SetRule(rule, txt1, txt2);
            Assert.Equal(expected, Cell(0, "NextName"));
        }

        [Fact]
        public void Preview_MarksUnchangedRowsAndClearsIncompleteRules()
        {
            AddFiles("a.txt", "b_x.txt");
            SetRule("Remove", "_x");
            // A row whose name the rule leaves unchanged is marked "disable", and its preview
            // stays empty.
            Assert.Equal("disable", Cell(0, "Enable"));
            Assert.Equal("", Cell(0, "NextName"));
            Assert.Equal("b.txt", Cell(1, "NextName"));

            // A blank txt1 makes the rule incomplete, and the preview empties.
            Get<TextBox>("txt1").Text = "";
            Assert.Equal("", Cell(1, "NextName"));

            // A position that isn't a number is cleared from txt2, which leaves the rule
            // incomplete.
            SetRule("Insert at position", "X", "a");
            Assert.Equal("", Get<TextBox>("txt2").Text);
            Assert.Equal("", Cell(1, "NextName"));
        }

        [Fact]
        public void Markers_AppendCounterAndNumberRowsFromZero()
        {
            AddFiles("a.txt", "b.txt", "c.txt");
            SetRule("Delete current name & add", "img");
            AddMarker("Iteration (00?)");
            // The iteration marker is written into txt1 as ~3~.
            Assert.Equal("img~3~", Get<TextBox>("txt1").Text);

            // Changing the marker to ~2~ pads the counter to two digits, and numbering starts at
            // zero with the first row.
            Get<TextBox>("txt1").Text = "img~2~";
            Assert.Equal(new[] { "img00", "img01", "img02" }, Enumerable.Range(0, 3).Select(r => Cell(r, "NextName")));
        }

        [Fact]
        public void Markers_TimeUsesHyphens()
        {
            // The rule is set with no files added, since only txt1's text is checked.
            SetRule("Prefix", "");
            AddMarker("Time (hh-mm-ss)");
            Assert.Matches(new Regex(@"^\d\d-\d\d-\d\d$"), Get<TextBox>("txt1").Text);
            // txt1 is cleared between markers so the second check sees only the second marker.
            Get<TextBox>("txt1").Text = "";
            AddMarker("Time (hh-mm)");
            Assert.Matches(new Regex(@"^\d\d-\d\d$"), Get<TextBox>("txt1").Text);
        }

        [Fact]
        public void Rename_MovesEnabledRowsAndReportsFailures()
        {
            AddFiles("a.txt", "b.txt", "c.txt");
            string title = null;
            // With no rule set, renaming shows a box titled "Oo error", which the answer reads and
            // closes.
            Answer(() => Click("Action"), box => { title = box.Text; box.Close(); });
            Assert.Equal("Oo error", title);

            SetRule("Prefix", "n_");
            // An existing n_b.txt makes b.txt's rename fail.
            File.WriteAllText(Path.Combine(dir, "n_b.txt"), "");
            // Clicking the second column of row 2 disables c.txt, so Action must skip it.
            CellClick(1, 2);
            Click("Action");

            Assert.True(File.Exists(Path.Combine(dir, "n_a.txt")));
            Assert.Equal("n_a.txt", Cell(0, "CurrentName"));
            Assert.Equal("a.txt", Cell(0, "OldName"));
            // After a rename the row holds its new name, keeps the old one for undo and clears its
            // preview.
            Assert.Equal("", Cell(0, "NextName"));
            Assert.True(File.Exists(Path.Combine(dir, "b.txt")));
            Assert.Equal("b.txt", Cell(1, "CurrentName"));
            Assert.NotEqual("n_b.txt", Cell(1, "NextName"));
            // A failed row keeps its current name and shows the error text in NextName.
            string error = Cell(1, "NextName");
            Assert.NotEqual("", error);
            Assert.True(File.Exists(Path.Combine(dir, "c.txt")));

            Click("Action");
            // A second Action leaves the failed row's error as it was and shows refreshAC.
            Assert.Equal(error, Cell(1, "NextName"));
            Assert.True(Get<PictureBox>("refreshAC").Visible);
        }

        [Fact]
        public void Undo_RestoresOldNamesAndPreviewsAgain()
        {
            AddFiles("a.txt");
            SetRule("Prefix", "n_");
            Click("Action");
            Click("Cancel");
            Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
            Assert.Equal("a.txt", Cell(0, "CurrentName"));
            // Cancel renames the file back, empties OldName and previews the rule again.
            Assert.Equal("", Cell(0, "OldName"));
            Assert.Equal("n_a.txt", Cell(0, "NextName"));
        }

        [Fact]
        public void NextChange_ClearsBothTexts()
        {
            SetRule("Replace", "a", "b");
            Click("refreshAC");
            Assert.Equal("", Get<TextBox>("txt1").Text);
            Assert.Equal("", Get<TextBox>("txt2").Text);
        }

        [Fact]
        public void RowCells_RemoveAndToggleRows()
        {
            AddFiles("a.txt", "b.txt");
            SetRule("Prefix", "n_");
            // Clicking the second column switches the row between "true" and "false", and a
            // disabled row loses its preview.
            CellClick(1, 0);
            Assert.Equal("false", Cell(0, "Enable"));
            Assert.Equal("", Cell(0, "NextName"));
            CellClick(1, 0);
            Assert.Equal("true", Cell(0, "Enable"));
            Assert.Equal("n_a.txt", Cell(0, "NextName"));

            // Clicking the first column removes the row, so b.txt moves up to row 0; once the last
            // row goes, the add-files hint shows again.
            CellClick(0, 0);
            Assert.Equal("b.txt", Cell(0, "CurrentName"));
            CellClick(0, 0);
            Assert.Equal(0, Grid.Rows.Count);
            Assert.True(Get<Label>("lbl_addfiles").Visible);
        }

        [Fact]
        public void ListPictures_DisableEnableAndClearAll()
        {
            AddFiles("a.txt", "b.txt");
            SetRule("Prefix", "n_");
            Click("unactive");
            // unactive disables every row and Activatea enables every row again, and previews
            // follow the enabled state.
            Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("false", r.Cells["Enable"].Value));
            Assert.Equal("", Cell(1, "NextName"));
            Click("Activatea");
            Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("true", r.Cells["Enable"].Value));
            Assert.Equal("n_b.txt", Cell(1, "NextName"));
            // resetpan removes every row and also empties txt1.
            Click("resetpan");
            Assert.Equal(0, Grid.Rows.Count);
            Assert.True(Get<Label>("lbl_addfiles").Visible);
            Assert.Equal("", Get<TextBox>("txt1").Text);
        }

        [Theory]
        [InlineData("iconsCreditsToolStripMenuItem", "Icons Credits", 2)]
        [InlineData("garlerelDorlabexToolStripMenuItem", "© Garlerel Dorlabex", 1)]
        public void Menu_OpensItsWindow(string item, string title, int pictures)
        {
            // The window is found right after PerformClick returns, which the test relies on to
            // show the window is opened without blocking.
            Get<ToolStripMenuItem>(item).PerformClick();
            Form window = Application.OpenForms.Cast<Form>().Single(f => f.Text == title);
            // Only pictures that hold an image are counted, and the window must have exactly one
            // label with text.
            Assert.Equal(pictures, window.Controls.OfType<PictureBox>().Count(p => p.Image != null));
            Assert.NotEqual("", window.Controls.OfType<Label>().Single().Text);
            window.Close();
        }
    }
}
