/*
 * Previews and applies bulk file renames in a Windows Forms window. Each grid row holds a file's
 * current name, a previewed next name, the name it had before the last rename, its folder, and a
 * hidden Enable flag that is "true", "false" (turned off by the user) or "disable" (set by the
 * code when a row has nothing to rename or its rename failed). Changing the rule combo box or
 * either text box runs ChangeAvailable, then either MAJ, which fills NextName through GetNewName,
 * or InitNextName, which blanks it. GoForIt moves each enabled file to its NextName and keeps the
 * prior name, which GetBack uses to move it back once. The shared iteration counter numbers "~n~"
 * markers in row order during these passes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;

namespace RenroVio
{
    /// <summary>
    /// Every row.Cells["..."] lookup uses a column Name set in InitializeComponent, so renaming a
    /// column there makes those lookups throw.
    /// </summary>
    public class Interface : Form
    {
        /// <summary>
        /// Built in Interface_Load to give the picture-box buttons hover text, since they show only
        /// images.
        /// </summary>
        public ToolTip infobulle;
        /// <summary>
        /// The counter substituted for "~n~" markers. MAJ, Activate_Click and GetBack reset it to 0.
        /// </summary>
        public int iteration;
        /// <summary>
        /// InitializeComponent creates every control and wires its event handlers, so it must run
        /// before any handler can fire.
        /// </summary>
        public Interface()
        {
            InitializeComponent();
        }

        private void Interface_Load(object sender, EventArgs e)
        {
           infobulle = new ToolTip();
           infobulle.SetToolTip(Action, "Rename files");
           infobulle.SetToolTip(Cancel, "Cancel renaming");
           infobulle.SetToolTip(AddFile, "Add files");
           infobulle.SetToolTip(refreshAC, "next change");
           infobulle.SetToolTip(Activatea, "Activate all files");
           infobulle.SetToolTip(unactive, "Disable all files");
           infobulle.SetToolTip(resetpan, "Delete all files");
        }
        /// <summary>
        /// A row is renamed only when its NextName is non-empty and its flag is exactly "true".
        /// Each file path is Path + name, which works because Path keeps its trailing separator
        /// from AddFile_Click. After a move the names shift: NextName becomes CurrentName, the
        /// prior name goes to OldName for GetBack, and NextName is cleared, so a second click does
        /// nothing for that row.
        /// </summary>
        private void GoForIt() {
            if (ChangeAvailable()) {
                string CurName = "", NextName = "", PathAndFileName = "", PathAndNextFileName = "";
                foreach (DataGridViewRow row in dgv.Rows) {
                    try {
                        if (row.Cells["NextName"].Value.ToString() != "" && row.Cells["Enable"].Value.ToString() == "true") {
                            CurName = row.Cells["CurrentName"].Value.ToString();
                            // The rename uses the previewed NextName rather than a fresh
                            // GetNewName call, so the counter values applied are the ones shown.
                            NextName = row.Cells["NextName"].Value.ToString();
                            PathAndFileName = row.Cells["Path"].Value.ToString() + CurName;
                            PathAndNextFileName = row.Cells["Path"].Value.ToString() + NextName;
                            // File.Move throws when the source is gone or the target already
                            // exists; the catch below handles that for this row only.
                            File.Move(PathAndFileName, PathAndNextFileName);
                            row.Cells["CurrentName"].Value = NextName;
                            row.Cells["OldName"].Value = CurName;
                            row.Cells["NextName"].Value = "";
                            row.Cells["CurrentName"].Style.BackColor = Color.LightGreen;
                            row.Cells["NextName"].Style.BackColor = Color.LightGreen;
                            row.Cells["OldName"].Style.BackColor = Color.LightGreen;
                            row.Cells["Path"].Style.BackColor = Color.LightGreen;
                            // Lets the window repaint between moves, so rows turn green one by one
                            // on a long list.
                            Application.DoEvents();
                        }
                    } catch (Exception ee) {
                        // The error text goes into the NextName cell so the user sees why this row
                        // was not renamed, and "disable" keeps a next run from renaming the file to
                        // that text. The loop then carries on with the next row.
                        row.Cells["NextName"].Value = ee.Message; 
                        row.Cells["Enable"].Value = "disable";
                    }
                }
                // Shows the button whose click empties both text boxes, which resets the preview
                // for the next rule.
                refreshAC.Visible = true;
            } else {
                MessageBox.Show("inappropriate settings, no action", "Oo error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Undoes the last rename for rows whose OldName is set and whose flag is "true". Rows that
        /// failed in GoForIt were set to "disable" and their files never moved, so they are
        /// skipped. OldName is cleared afterwards, so only one step can be undone. The rule check
        /// is taken once and the counter reset, so rebuilt previews number from 0 in row order.
        /// </summary>
        private void GetBack()
        {
            bool change = ChangeAvailable();
            iteration = 0;
            string CurName, OldName, PathAndFileName, PathAndOldName, newName;
            foreach (DataGridViewRow row in dgv.Rows) {
                if (row.Cells["OldName"].Value.ToString() != "" && row.Cells["Enable"].Value.ToString() == "true") {
                    try {
                        CurName = row.Cells["CurrentName"].Value.ToString();
                        OldName = row.Cells["OldName"].Value.ToString();
                        PathAndFileName = row.Cells["Path"].Value.ToString() + CurName;
                        PathAndOldName = row.Cells["Path"].Value.ToString() + OldName;
                        // If this move throws, the empty catch skips the rest, so the row keeps
                        // its names and green colour and a later Cancel click tries it again.
                        File.Move(PathAndFileName, PathAndOldName);
                        row.Cells["CurrentName"].Style.BackColor = Color.White;
                        row.Cells["NextName"].Style.BackColor = Color.White;
                        row.Cells["OldName"].Style.BackColor = Color.White;
                        row.Cells["Path"].Style.BackColor = Color.White;
                        row.Cells["CurrentName"].Value = OldName;
                        row.Cells["OldName"].Value = "";
                        // When the rule gives a different name the preview is rebuilt; when it
                        // gives the same name NextName keeps its value, which GoForIt had already
                        // cleared.
                        if (change) {
                            newName = GetNewName(OldName);
                            if (OldName != newName) {
                                row.Cells["NextName"].Value = newName;
                            }
                        }
                        else {
                            row.Cells["NextName"].Value = "";
                        }
                        Application.DoEvents();
                    } catch { }
                }
            }

        }
        /// <summary>
        /// With no rows it shows the add-files arrow and caption and hides the column headers; with
        /// rows it shows the action hint only while the current rule is usable.
        /// </summary>
        private void SetVisible() {
            if (dgv.Rows.Count == 0) {
                lblp_addfiles.Visible = true;
                lbl_addfiles.Visible = true;
                lbl_action.Visible = false;
                lblp_action.Visible = false;
                dgv.ColumnHeadersVisible = false;
            } else {
                lblp_addfiles.Visible = false;
                lbl_addfiles.Visible = false;
                dgv.ColumnHeadersVisible = true;
                if (ChangeAvailable()) {
                    lbl_action.Visible = true;
                    lblp_action.Visible = true;
                } else {
                    lbl_action.Visible = false;
                    lblp_action.Visible = false;
                }
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Every preview and rename path calls this first to learn whether the chosen rule has the
        /// input it reads.
        /// </summary>
        private bool ChangeAvailable() {
            // Every action but the three case changes, which hide txt1, needs a non-empty txt1.
            if (txt1.Text == "" && ChangeAction.Text != "Lower Case" && ChangeAction.Text != "Upper Case" && ChangeAction.Text != "Upper case 1st then lower case") return false;
            // No rule is chosen yet, as at startup.
            if (ChangeAction.Text == "") return false;
            if (ChangeAction.Text == "Insert before [characters]" && txt2.Text == "") return false;
            if (ChangeAction.Text == "Insert after [characters]" && txt2.Text == "") return false;
            // Insert at position also needs txt2 to parse as a 16-bit number, the same conversion
            // GetNewName uses.
            if (ChangeAction.Text == "Insert at position" && !IsNumTxt2()) return false;
            return true;
        }
        /// <summary>
        /// Besides testing, it empties txt2 when the text does not convert, such as "abc", or
        /// "70000", which is outside Int16. Clearing the box raises txt2_TextChanged, which reruns
        /// ChangeAvailable on the empty text. ChangeAvailable reaches this only for Insert at
        /// position.
        /// </summary>
        private bool IsNumTxt2() {
            try {
                Convert.ToInt16(txt2.Text);
                return true;
            } catch {
                txt2.Text = ""; return false;
            
            }
        }
        /// <summary>
        /// Rows the user turned off ("false") are only greyed. Any other row goes through
        /// GetNewName: if its name would change it gets the preview, white cells and flag "true",
        /// which re-enables a row earlier set to "disable"; if not, it is greyed and set to
        /// "disable" so GoForIt skips it. The counter restarts at 0 each pass, so numbering follows
        /// row order. A row whose cells throw, such as on a null value, is left as it was.
        /// </summary>
        private void MAJ() {
            iteration = 0;
            foreach (DataGridViewRow row in dgv.Rows) {
                try {
                    if (row.Cells["Enable"].Value.ToString() != "false") {
                        string CurName = row.Cells["CurrentName"].Value.ToString();
                        string newName = GetNewName(row.Cells["CurrentName"].Value.ToString());
                        if (newName != CurName) {
                            row.Cells["NextName"].Value = newName;
                            row.Cells["CurrentName"].Style.BackColor = Color.White;
                            row.Cells["NextName"].Style.BackColor = Color.White;
                            row.Cells["OldName"].Style.BackColor = Color.White;
                            row.Cells["Path"].Style.BackColor = Color.White;
                            row.Cells["Enable"].Value = "true";

                        } else {
                            row.Cells["NextName"].Value = "";
                            row.Cells["CurrentName"].Style.BackColor = Color.LightGray;
                            row.Cells["NextName"].Style.BackColor = Color.LightGray;
                            row.Cells["OldName"].Style.BackColor = Color.LightGray;
                            row.Cells["Path"].Style.BackColor = Color.LightGray;
                            row.Cells["Enable"].Value = "disable";
                        }
                    } else {
                        row.Cells["NextName"].Value = "";
                        row.Cells["CurrentName"].Style.BackColor = Color.LightGray;
                        row.Cells["NextName"].Style.BackColor = Color.LightGray;
                        row.Cells["OldName"].Style.BackColor = Color.LightGray;
                        row.Cells["Path"].Style.BackColor = Color.LightGray;
                    
                    }
                }catch{}

            }
        }
        /// <summary>
        /// Applies the rule named by ChangeAction.Text to one name, with txt1 as the text to
        /// remove, add or find and txt2 as the second operand. It only returns the string; callers
        /// compare and store it. Each call that finds a marker advances the shared counter, so each
        /// extra call for a row uses up a number.
        /// </summary>
        private string GetNewName(string name)
        {
            try {
                string returns = "";
                if (ChangeAction.Text == "Remove") {
                    returns = name.Replace(txt1.Text, "");
                } else if (ChangeAction.Text == "Replace") {
                    returns = name.Replace(txt1.Text, txt2.Text);
                } else if (ChangeAction.Text == "Prefix") {
                    returns = txt1.Text + name;
                } else if (ChangeAction.Text == "Suffix") {
                    returns = name + txt1.Text;
                } else if (ChangeAction.Text == "Suffix before .ext") {
                    // The last four characters count as the extension: "photo.jpg" with txt1 "_v2"
                    // gives "photo_v2.jpg". A name shorter than four characters throws and comes
                    // back unchanged.
                    returns = name.Substring(0, (name.Length - 4)) + txt1.Text + name.Substring((name.Length - 4), 4);
                } else if (ChangeAction.Text == "Insert before [characters]") {
                    // Only the first occurrence of txt2 is used. When txt2 is absent, IndexOf
                    // gives -1, Insert throws, and the catch returns the name unchanged.
                    returns = name.Insert(name.IndexOf(txt2.Text), txt1.Text);
                } else if (ChangeAction.Text == "Insert after [characters]") {
                    // Text that is not in the name leaves it unchanged.
                    returns = name.IndexOf(txt2.Text) < 0 ? name : name.Insert((name.IndexOf(txt2.Text) + txt2.Text.Length), txt1.Text);
                } else if (ChangeAction.Text == "Insert at position") {
                    // Position 0 acts like Prefix; a position below zero or past the end throws,
                    // so the name stays as it is.
                    returns = name.Insert(Convert.ToInt16(txt2.Text), txt1.Text);
                } else if (ChangeAction.Text == "Delete current name & add") {
                    // Every row gets the same text, so names differ only through a "~n~" marker in
                    // txt1, which this rule's caption asks for.
                    returns = txt1.Text;
                } else if (ChangeAction.Text == "Lower Case") {
                    returns = name.ToLower();
                } else if (ChangeAction.Text == "Upper Case") {
                    returns = name.ToUpper();
                } else if (ChangeAction.Text == "Upper case 1st then lower case") {
                    // "mY fILE.txt" becomes "My file.txt". An empty name makes Substring throw,
                    // and the catch returns it unchanged.
                    returns = name.Substring(0, 1).ToUpper() + name.Substring(1, name.Length - 1).ToLower();
                }
                // A "~n~" marker stands for the counter. The first run of digits between two tildes
                // is the marker, so other tildes in a name stay, and Replace swaps every copy of
                // it. The counter then advances once per name that held a marker. With "Delete
                // current name & add" and txt1 "img~2~", three rows preview as img00, img01 and img02.
                Match marker = Regex.Match(returns, "~([0-9]+)~");
                if (marker.Success) {
                    returns = returns.Replace(marker.Value, GetIteration(marker.Groups[1].Value));
                    iteration++;
                }
                return returns;
            } catch {
                // A rule that cannot apply to this name leaves it unchanged.
                return name;
            }
        }
        /// <summary>
        /// Pads the counter with leading zeros up to the width in the marker. A counter that is
        /// already that long stays as it is: iteration 7 with width "3" gives "007", and iteration 123
        /// with width "2" gives "123". If width does not parse as Int32, the call throws into
        /// GetNewName.
        /// </summary>
        private string GetIteration(string width) { 
            string it = iteration.ToString();
            int i = Convert.ToInt32(width);
            while(it.Length < i){
                it = "0" + it;
            }
            return it;}
        /// <summary>
        /// Used when the rule cannot run yet. Flags and OldName are left alone, so a later valid
        /// rule brings the previews back through MAJ.
        /// </summary>
        private void InitNextName() {
            foreach (DataGridViewRow row in dgv.Rows) {
                row.Cells["NextName"].Value = "";
                row.Cells["CurrentName"].Style.BackColor = Color.LightGray;
                row.Cells["NextName"].Style.BackColor = Color.LightGray;
                row.Cells["OldName"].Style.BackColor = Color.LightGray;
                row.Cells["Path"].Style.BackColor = Color.LightGray;
            }
        }
        /// <summary>
        /// Each edit hides the refresh button and rebuilds or clears the whole preview, so the grid
        /// follows txt1 as it is typed. Code that sets txt1.Text, such as addarrow_Click and
        /// refreshAC_Click, runs through here too.
        /// </summary>
        private void txt1_TextChanged(object sender, EventArgs e)
        {
            refreshAC.Visible = false;
            SetVisible();
            if (ChangeAvailable()) {
                MAJ();
                        }
            else{InitNextName();}
            
        }
        /// <summary>
        /// Same flow as txt1_TextChanged, for the second operand.
        /// </summary>
        private void txt2_TextChanged(object sender, EventArgs e)
        {
            refreshAC.Visible = false;
            SetVisible();
            if (ChangeAvailable())
            {
                MAJ();
            }
            else { InitNextName(); }
        }
        /// <summary>
        /// Shows only the inputs the chosen rule reads: txt2 for Replace and the three Insert
        /// rules, the add list and arrow for rules that add text, and neither box for the three
        /// case changes. Text already in the boxes stays and is used by the new rule at once.
        /// </summary>
        private  void ChangeAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblp_setchange.Visible = false;
            lbl_SetChange.Visible = false;
            if (ChangeAction.Text == "Remove") {
                lbl1.Text = "text to remove";
                txt1.Visible = true;
                Changelbl.Text = "";
                txt2.Visible = false;
                addarrow.Visible = false;
                add.Visible = false;
            } else if (ChangeAction.Text == "Replace") {
                lbl1.Text = "Replace this";
                txt1.Visible = true;
                Changelbl.Text = "Replaced by";
                txt2.Visible = true;
                addarrow.Visible = false;
                add.Visible = false;
            } else if (ChangeAction.Text == "Prefix") {
                lbl1.Text = "Add this";
                txt1.Visible = true;
                Changelbl.Text = "";
                txt2.Visible = false;
                addarrow.Visible = true;
                add.Visible = true;
            } else if (ChangeAction.Text == "Suffix") {
                lbl1.Text = "Add this";
                txt1.Visible = true;
                Changelbl.Text = "";
                txt2.Visible = false;
                addarrow.Visible = true;
                add.Visible = true;
            } else if (ChangeAction.Text == "Suffix before .ext") {
                lbl1.Text = "Add this";
                txt1.Visible = true;
                Changelbl.Text = "";
                txt2.Visible = false;
                addarrow.Visible = true;
                add.Visible = true;
            } else if (ChangeAction.Text == "Insert before [characters]") {
                lbl1.Text = "Insert this";
                txt1.Visible = true;
                Changelbl.Text = "before this word";
                txt2.Visible = true;
                addarrow.Visible = true;
                add.Visible = true;
            } else if (ChangeAction.Text == "Insert after [characters]") {
                lbl1.Text = "Insert this";
                txt1.Visible = true;
                Changelbl.Text = "after this word";
                txt2.Visible = true;
                addarrow.Visible = true;
                add.Visible = true;
            } else if (ChangeAction.Text == "Insert at position") {
                lbl1.Text = "Insert this";
                txt1.Visible = true;
                Changelbl.Text = "at position (numeric)";
                txt2.Visible = true;
                addarrow.Visible = true;
                add.Visible = true;
            } else if (ChangeAction.Text == "Delete current name & add") {
                lbl1.Text = "Replace by (iteration needed)";
                txt1.Visible = true;
                Changelbl.Text = "";
                txt2.Visible = false;
                addarrow.Visible = true;
                add.Visible = true;
            } else if (ChangeAction.Text == "Lower Case") {
                lbl1.Text = "";
                txt1.Visible = false;
                Changelbl.Text = "";
                txt2.Visible = false;
                addarrow.Visible = false;
                add.Visible = false;
            } else if (ChangeAction.Text == "Upper Case") {
                lbl1.Text = "";
                txt1.Visible = false;
                Changelbl.Text = "";
                txt2.Visible = false;
                addarrow.Visible = false;
                add.Visible = false;
            } else if (ChangeAction.Text == "Upper case 1st then lower case") {
                lbl1.Text = "";
                txt1.Visible = false;
                Changelbl.Text = "";
                txt2.Visible = false;
                addarrow.Visible = false;
                add.Visible = false;
            }
            SetVisible();
            if (ChangeAvailable())
            {
                MAJ();
            }
            else { InitNextName(); }
            
        }
        /// <summary>
        /// Appending to txt1 raises txt1_TextChanged, which refreshes the preview. Date and time
        /// tokens are fixed when the arrow is clicked, not when files are renamed.
        /// </summary>
        private void addarrow_Click(object sender, EventArgs e)
        {
            if (add.Text != "") {
                txt1.Text = txt1.Text + GiveMeText(add.Text); 
            }
        }
        /// <summary>
        /// Iteration entries become a marker whose width is the entry length minus 12, which counts
        /// its digit places: "Iteration (?)" has 13 characters and gives "~1~", "Iteration (00?)"
        /// has 15 and gives "~3~". Any other entry gives null, which the concatenation in
        /// addarrow_Click treats as empty.
        /// </summary>
        private string GiveMeText(string txt)
        {
            if (txt == "Time (hh-mm-ss)") { return DateTime.Now.ToString("HH-mm-ss");}
            if (txt == "Time (hh-mm)") { return DateTime.Now.ToString("HH-mm"); }
            if (txt == "Date (dd-mm-yyyy)") { return DateTime.Now.ToString("dd-MM-yyyy"); }
            if (txt == "Date (dd-mm-yy)") { return DateTime.Now.ToString("dd-MM-yy"); }
            if (txt == "Date (yyyy-mm-dd)") { return DateTime.Now.ToString("yyyy-MM-dd"); }
            if (txt == "Date (yy-mm-dd)") { return DateTime.Now.ToString("yy-MM-dd"); }
            if (txt == "Date (mm-dd-yyyy)") { return DateTime.Now.ToString("MM-dd-yyyy"); }
            if (txt == "Date (mm-dd-yy)") { return DateTime.Now.ToString("MM-dd-yy"); }
            if (txt.StartsWith("Iteration")) { return "~" + (txt.Length - 12) + "~"; }
            return null;
        }

        /// <summary>
        /// Adds one row per selected file: Remove and Disable icons, the name, empty NextName and
        /// OldName, the folder and flag "true", in the column order set in InitializeComponent.
        /// </summary>
        private void AddFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Multiselect = true;
            op.Title = "Select FilessS";
            if (op.ShowDialog() == DialogResult.OK) {
                // The folder is the first full path minus its file name, so it keeps its trailing
                // separator: "C:\pics\a.jpg" minus "a.jpg" gives "C:\pics\". That one folder is
                // stored for every selected file.
                String path = op.FileNames[0].Substring(0, op.FileNames[0].Length - op.SafeFileNames[0].Length);
                foreach (string FileName in op.SafeFileNames) {
                    dgv.Rows.Add(RenroVio.Properties.Resources.cancelp_16, RenroVio.Properties.Resources.disableP_16, FileName, "", "", path, "true");    
                }

            }
            
            // Runs even when the dialog is cancelled. New rows are previewed at once; with no rule
            // chosen, the hint pointing at the rule box appears.
            SetVisible();
            if (ChangeAvailable())
            {
                MAJ();
            }
            else {
                if (ChangeAction.Text == ""){
                    lblp_setchange.Visible = true;
                    lbl_SetChange.Visible = true;
                }
            }
        }

        /// <summary>
        /// Column 0 is the Remove image column and column 1 the Disable one. A header click has
        /// RowIndex -1, so Rows[-1] throws and the catch ignores it.
        /// </summary>
        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0) {
                try
                {
                    // Only the grid row is dropped; the file on disk is not touched.
                    dgv.Rows.Remove(dgv.Rows[e.RowIndex]);
                    if (dgv.Rows.Count == 0)
                    {
                        lblp_addfiles.Visible = true;
                        lbl_addfiles.Visible = true;
                        dgv.ColumnHeadersVisible =  false;
                    }
                } catch { }
            }
            if (e.ColumnIndex == 1) {
                try
                {
                    // Toggles only between "true" and "false"; a row the code set to "disable"
                    // matches neither branch and this click leaves it as it is.
                    if (dgv.Rows[e.RowIndex].Cells["Enable"].Value.ToString() == "true")
                    {
                        dgv.Rows[e.RowIndex].Cells["Enable"].Value = "false";
                        dgv.Rows[e.RowIndex].Cells["Disable"].Value = RenroVio.Properties.Resources.Addp_16;
                        dgv.Rows[e.RowIndex].Cells["CurrentName"].Style.BackColor = Color.LightGray;
                        dgv.Rows[e.RowIndex].Cells["NextName"].Style.BackColor = Color.LightGray;
                        dgv.Rows[e.RowIndex].Cells["OldName"].Style.BackColor = Color.LightGray;
                        dgv.Rows[e.RowIndex].Cells["Path"].Style.BackColor = Color.LightGray;
                        dgv.Rows[e.RowIndex].Cells["NextName"].Value = "";
                    }
                    else if (dgv.Rows[e.RowIndex].Cells["Enable"].Value.ToString() == "false")
                    {
                        dgv.Rows[e.RowIndex].Cells["Enable"].Value = "true";
                        dgv.Rows[e.RowIndex].Cells["Disable"].Value = RenroVio.Properties.Resources.disableP_16;
                        dgv.Rows[e.RowIndex].Cells["CurrentName"].Style.BackColor = Color.White;
                        dgv.Rows[e.RowIndex].Cells["NextName"].Style.BackColor = Color.White;
                        dgv.Rows[e.RowIndex].Cells["OldName"].Style.BackColor = Color.White;
                        dgv.Rows[e.RowIndex].Cells["Path"].Style.BackColor = Color.White;
                        if (ChangeAvailable())
                        {
                            // The counter is not reset here, so a marker takes the value the last
                            // pass left and advances it.
                            dgv.Rows[e.RowIndex].Cells["NextName"].Value = GetNewName(dgv.Rows[e.RowIndex].Cells["CurrentName"].Value.ToString());
                        }
                    }
                }
                catch { }
            }
        }

        private void Action_Click(object sender, EventArgs e)
        {
            lbl_action.Visible = false;
            lblp_action.Visible = false;
            GoForIt();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            GetBack();
        }

        /// <summary>
        /// Emptying a box that held text raises its TextChanged handler, which rebuilds or clears
        /// the previews.
        /// </summary>
        private void refreshAC_Click(object sender, EventArgs e)
        {
            refreshAC.Visible = false;
            txt1.Text = "";
            txt2.Text = "";
            SetVisible();
        }

        /// <summary>
        /// Turns every row on, including rows set to "disable", and restarts the counter. Unlike
        /// MAJ, it keeps the flag "true" even when the rule leaves a name unchanged, and that name
        /// becomes NextName. With no usable rule, NextName keeps what it held.
        /// </summary>
        private void Activate_Click(object sender, EventArgs e)
        {
            bool ChangeAvail = ChangeAvailable();
            iteration = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {

                row.Cells["Enable"].Value = "true";
                row.Cells["Disable"].Value = RenroVio.Properties.Resources.disableP_16;
                row.Cells["CurrentName"].Style.BackColor = Color.White;
                row.Cells["NextName"].Style.BackColor = Color.White;
                row.Cells["OldName"].Style.BackColor = Color.White;
                row.Cells["Path"].Style.BackColor = Color.White;
                if (ChangeAvail)
                {
                    row.Cells["NextName"].Value = GetNewName(row.Cells["CurrentName"].Value.ToString());
                }

            }
        }

        /// <summary>
        /// Sets the user flag "false" on every row, which MAJ keeps greyed until a row is turned on
        /// again.
        /// </summary>
        private void unactive_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {

                row.Cells["Enable"].Value = "false";
                row.Cells["Disable"].Value = RenroVio.Properties.Resources.Addp_16;
                row.Cells["CurrentName"].Style.BackColor = Color.LightGray;
                row.Cells["NextName"].Style.BackColor = Color.LightGray;
                row.Cells["OldName"].Style.BackColor = Color.LightGray;
                row.Cells["Path"].Style.BackColor = Color.LightGray;
                row.Cells["NextName"].Value = "";

            }
        }

        /// <summary>
        /// Emptying a box that held text runs its TextChanged handler against the now empty grid.
        /// </summary>
        private void resetpan_Click(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            lblp_addfiles.Visible = true;
            lbl_addfiles.Visible = true;
            lbl_action.Visible = false;
            lblp_action.Visible = false;
            dgv.ColumnHeadersVisible = false;
            txt1.Text = "";
            txt2.Text = "";
        }

        /// <summary>
        /// Opens a new non-modal window centred on the screen on each click.
        /// </summary>
        private void garlerelDorlabexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GarlerelDorlabex a = new GarlerelDorlabex();
            a.StartPosition = FormStartPosition.CenterScreen;
            a.Show();
        }

        /// <summary>
        /// Opens a new non-modal credits window centred on the screen on each click.
        /// </summary>
        private void iconsCreditsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IconsCredits a = new IconsCredits();
            a.StartPosition = FormStartPosition.CenterScreen;
            a.Show();
        }

        /// <summary>
        /// Releases the components container, then lets the base form dispose itself and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three things elsewhere depend on this layout: the column order, since dgv_CellMouseClick
        /// tests indexes 0 and 1 and AddFile_Click adds values by position; the ChangeAction
        /// entries, whose exact text GetNewName, ChangeAvailable and
        /// ChangeAction_SelectedIndexChanged compare; and the add entries, whose text GiveMeText
        /// matches. The Enable column is hidden, so the flag never shows.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interface));
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Remove = new System.Windows.Forms.DataGridViewImageColumn();
            this.Disable = new System.Windows.Forms.DataGridViewImageColumn();
            this.CurrentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NextName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Enable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangeAction = new System.Windows.Forms.ComboBox();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.copyright = new System.Windows.Forms.Label();
            this.lbl_addfiles = new System.Windows.Forms.Label();
            this.lbl_SetChange = new System.Windows.Forms.Label();
            this.lbl_action = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.iconsCreditsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.garlerelDorlabexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.Changelbl = new System.Windows.Forms.Label();
            this.add = new System.Windows.Forms.ComboBox();
            this.addarrow = new System.Windows.Forms.PictureBox();
            this.resetpan = new System.Windows.Forms.PictureBox();
            this.unactive = new System.Windows.Forms.PictureBox();
            this.Activatea = new System.Windows.Forms.PictureBox();
            this.refreshAC = new System.Windows.Forms.PictureBox();
            this.lblp_action = new System.Windows.Forms.PictureBox();
            this.lblp_setchange = new System.Windows.Forms.PictureBox();
            this.lblp_addfiles = new System.Windows.Forms.PictureBox();
            this.Cancel = new System.Windows.Forms.PictureBox();
            this.Action = new System.Windows.Forms.PictureBox();
            this.AddFile = new System.Windows.Forms.PictureBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.lbl1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addarrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resetpan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Activatea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblp_action)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblp_setchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblp_addfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Action)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddFile)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.ColumnHeadersVisible = false;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Remove,
            this.Disable,
            this.CurrentName,
            this.NextName,
            this.OldName,
            this.Path,
            this.Enable});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Location = new System.Drawing.Point(12, 27);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.Size = new System.Drawing.Size(669, 342);
            this.dgv.TabIndex = 0;
            this.dgv.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseClick);
            // 
            // Remove
            // 
            this.Remove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Remove.HeaderText = "R";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Remove.Width = 30;
            // 
            // Disable
            // 
            this.Disable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Disable.HeaderText = "D";
            this.Disable.Name = "Disable";
            this.Disable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Disable.Width = 30;
            // 
            // CurrentName
            // 
            this.CurrentName.HeaderText = "Current Name";
            this.CurrentName.Name = "CurrentName";
            this.CurrentName.Width = 5;
            // 
            // NextName
            // 
            this.NextName.HeaderText = "Next Name";
            this.NextName.Name = "NextName";
            this.NextName.Width = 5;
            // 
            // OldName
            // 
            this.OldName.HeaderText = "Old Name";
            this.OldName.Name = "OldName";
            this.OldName.Width = 5;
            // 
            // Path
            // 
            this.Path.HeaderText = "Path";
            this.Path.Name = "Path";
            this.Path.Width = 5;
            // 
            // Enable
            // 
            this.Enable.HeaderText = "Enable";
            this.Enable.Name = "Enable";
            this.Enable.Visible = false;
            this.Enable.Width = 5;
            // 
            // ChangeAction
            // 
            this.ChangeAction.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ChangeAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChangeAction.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChangeAction.FormattingEnabled = true;
            this.ChangeAction.Items.AddRange(new object[] {
            "Remove",
            "Replace",
            "Prefix",
            "Suffix",
            "Suffix before .ext",
            "Insert before [characters]",
            "Insert after [characters]",
            "Insert at position",
            "Delete current name & add",
            "Lower Case",
            "Upper Case",
            "Upper case 1st then lower case"});
            this.ChangeAction.Location = new System.Drawing.Point(12, 382);
            this.ChangeAction.Name = "ChangeAction";
            this.ChangeAction.Size = new System.Drawing.Size(172, 26);
            this.ChangeAction.TabIndex = 2;
            this.ChangeAction.SelectedIndexChanged += new System.EventHandler(this.ChangeAction_SelectedIndexChanged);
            // 
            // txt1
            // 
            this.txt1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1.Location = new System.Drawing.Point(12, 435);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(172, 23);
            this.txt1.TabIndex = 4;
            this.txt1.Visible = false;
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            // 
            // copyright
            // 
            this.copyright.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.copyright.AutoSize = true;
            this.copyright.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyright.Location = new System.Drawing.Point(651, 477);
            this.copyright.Name = "copyright";
            this.copyright.Size = new System.Drawing.Size(40, 22);
            this.copyright.TabIndex = 10;
            this.copyright.Text = "Talvilix";
            // 
            // lbl_addfiles
            // 
            this.lbl_addfiles.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_addfiles.AutoSize = true;
            this.lbl_addfiles.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbl_addfiles.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_addfiles.Location = new System.Drawing.Point(564, 270);
            this.lbl_addfiles.Name = "lbl_addfiles";
            this.lbl_addfiles.Size = new System.Drawing.Size(110, 29);
            this.lbl_addfiles.TabIndex = 12;
            this.lbl_addfiles.Text = "Add Files";
            // 
            // lbl_SetChange
            // 
            this.lbl_SetChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbl_SetChange.AutoSize = true;
            this.lbl_SetChange.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetChange.Location = new System.Drawing.Point(183, 438);
            this.lbl_SetChange.Name = "lbl_SetChange";
            this.lbl_SetChange.Size = new System.Drawing.Size(70, 18);
            this.lbl_SetChange.TabIndex = 14;
            this.lbl_SetChange.Text = "Set Change";
            this.lbl_SetChange.Visible = false;
            // 
            // lbl_action
            // 
            this.lbl_action.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_action.AutoSize = true;
            this.lbl_action.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_action.Location = new System.Drawing.Point(480, 468);
            this.lbl_action.Name = "lbl_action";
            this.lbl_action.Size = new System.Drawing.Size(45, 18);
            this.lbl_action.TabIndex = 16;
            this.lbl_action.Text = "Action";
            this.lbl_action.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iconsCreditsToolStripMenuItem,
            this.garlerelDorlabexToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(686, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // iconsCreditsToolStripMenuItem
            // 
            this.iconsCreditsToolStripMenuItem.Name = "iconsCreditsToolStripMenuItem";
            this.iconsCreditsToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.iconsCreditsToolStripMenuItem.Text = "Icons Credits";
            this.iconsCreditsToolStripMenuItem.Click += new System.EventHandler(this.iconsCreditsToolStripMenuItem_Click);
            // 
            // garlerelDorlabexToolStripMenuItem
            // 
            this.garlerelDorlabexToolStripMenuItem.Name = "garlerelDorlabexToolStripMenuItem";
            this.garlerelDorlabexToolStripMenuItem.Size = new System.Drawing.Size(114, 20);
            this.garlerelDorlabexToolStripMenuItem.Text = "© Garlerel Dorlabex";
            this.garlerelDorlabexToolStripMenuItem.Click += new System.EventHandler(this.garlerelDorlabexToolStripMenuItem_Click);
            // 
            // txt2
            // 
            this.txt2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2.Location = new System.Drawing.Point(188, 435);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(172, 23);
            this.txt2.TabIndex = 5;
            this.txt2.Visible = false;
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            // 
            // Changelbl
            // 
            this.Changelbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Changelbl.AutoSize = true;
            this.Changelbl.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Changelbl.Location = new System.Drawing.Point(187, 414);
            this.Changelbl.Name = "Changelbl";
            this.Changelbl.Size = new System.Drawing.Size(0, 18);
            this.Changelbl.TabIndex = 18;
            // 
            // add
            // 
            this.add.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.add.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.add.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.add.FormattingEnabled = true;
            this.add.Items.AddRange(new object[] {
            "Time (hh-mm-ss)",
            "Time (hh-mm)",
            "Date (dd-mm-yyyy)",
            "Date (dd-mm-yy)",
            "Date (yyyy-mm-dd)",
            "Date (yy-mm-dd)",
            "Date (mm-dd-yyyy)",
            "Date (mm-dd-yy)",
            "Iteration (?)",
            "Iteration (0?)",
            "Iteration (00?)",
            "Iteration (000?)",
            "Iteration (0000?)"});
            this.add.Location = new System.Drawing.Point(227, 382);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(133, 26);
            this.add.TabIndex = 23;
            this.add.Visible = false;
            // 
            // addarrow
            // 
            this.addarrow.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.addarrow.Image = global::RenroVio.Properties.Resources.add_24;
            this.addarrow.Location = new System.Drawing.Point(190, 382);
            this.addarrow.Name = "addarrow";
            this.addarrow.Size = new System.Drawing.Size(33, 26);
            this.addarrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.addarrow.TabIndex = 24;
            this.addarrow.TabStop = false;
            this.addarrow.Visible = false;
            this.addarrow.Click += new System.EventHandler(this.addarrow_Click);
            // 
            // resetpan
            // 
            this.resetpan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.resetpan.BackColor = System.Drawing.SystemColors.Window;
            this.resetpan.Image = global::RenroVio.Properties.Resources.cancelp_16;
            this.resetpan.Location = new System.Drawing.Point(651, 2);
            this.resetpan.Name = "resetpan";
            this.resetpan.Size = new System.Drawing.Size(30, 22);
            this.resetpan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.resetpan.TabIndex = 22;
            this.resetpan.TabStop = false;
            this.resetpan.Click += new System.EventHandler(this.resetpan_Click);
            // 
            // unactive
            // 
            this.unactive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.unactive.BackColor = System.Drawing.SystemColors.Window;
            this.unactive.Image = global::RenroVio.Properties.Resources.disableP_16;
            this.unactive.Location = new System.Drawing.Point(615, 2);
            this.unactive.Name = "unactive";
            this.unactive.Size = new System.Drawing.Size(30, 22);
            this.unactive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.unactive.TabIndex = 21;
            this.unactive.TabStop = false;
            this.unactive.Click += new System.EventHandler(this.unactive_Click);
            // 
            // Activatea
            // 
            this.Activatea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Activatea.BackColor = System.Drawing.SystemColors.Window;
            this.Activatea.Image = global::RenroVio.Properties.Resources.Addp_16;
            this.Activatea.Location = new System.Drawing.Point(579, 2);
            this.Activatea.Name = "Activatea";
            this.Activatea.Size = new System.Drawing.Size(30, 22);
            this.Activatea.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Activatea.TabIndex = 20;
            this.Activatea.TabStop = false;
            this.Activatea.Click += new System.EventHandler(this.Activate_Click);
            // 
            // refreshAC
            // 
            this.refreshAC.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.refreshAC.Image = global::RenroVio.Properties.Resources.Synchronize_24x24;
            this.refreshAC.Location = new System.Drawing.Point(397, 382);
            this.refreshAC.Name = "refreshAC";
            this.refreshAC.Size = new System.Drawing.Size(47, 37);
            this.refreshAC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.refreshAC.TabIndex = 19;
            this.refreshAC.TabStop = false;
            this.refreshAC.Visible = false;
            this.refreshAC.Click += new System.EventHandler(this.refreshAC_Click);
            // 
            // lblp_action
            // 
            this.lblp_action.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblp_action.Image = global::RenroVio.Properties.Resources.ArrowUBF_32;
            this.lblp_action.Location = new System.Drawing.Point(450, 453);
            this.lblp_action.Name = "lblp_action";
            this.lblp_action.Size = new System.Drawing.Size(37, 33);
            this.lblp_action.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.lblp_action.TabIndex = 15;
            this.lblp_action.TabStop = false;
            this.lblp_action.Visible = false;
            // 
            // lblp_setchange
            // 
            this.lblp_setchange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblp_setchange.Image = global::RenroVio.Properties.Resources.ArrowUB_32;
            this.lblp_setchange.Location = new System.Drawing.Point(150, 422);
            this.lblp_setchange.Name = "lblp_setchange";
            this.lblp_setchange.Size = new System.Drawing.Size(37, 36);
            this.lblp_setchange.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.lblp_setchange.TabIndex = 13;
            this.lblp_setchange.TabStop = false;
            this.lblp_setchange.Visible = false;
            // 
            // lblp_addfiles
            // 
            this.lblp_addfiles.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblp_addfiles.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblp_addfiles.Image = global::RenroVio.Properties.Resources.ArrowDB_64;
            this.lblp_addfiles.Location = new System.Drawing.Point(613, 302);
            this.lblp_addfiles.Name = "lblp_addfiles";
            this.lblp_addfiles.Size = new System.Drawing.Size(64, 64);
            this.lblp_addfiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lblp_addfiles.TabIndex = 11;
            this.lblp_addfiles.TabStop = false;
            // 
            // Cancel
            // 
            this.Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Cancel.Image = global::RenroVio.Properties.Resources.undo_64;
            this.Cancel.Location = new System.Drawing.Point(531, 382);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(76, 74);
            this.Cancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Cancel.TabIndex = 9;
            this.Cancel.TabStop = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Action
            // 
            this.Action.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Action.Image = global::RenroVio.Properties.Resources.buttongreen_64;
            this.Action.Location = new System.Drawing.Point(450, 382);
            this.Action.Name = "Action";
            this.Action.Size = new System.Drawing.Size(75, 74);
            this.Action.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Action.TabIndex = 8;
            this.Action.TabStop = false;
            this.Action.Click += new System.EventHandler(this.Action_Click);
            // 
            // AddFile
            // 
            this.AddFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.AddFile.Image = global::RenroVio.Properties.Resources.addfiles_64;
            this.AddFile.Location = new System.Drawing.Point(613, 382);
            this.AddFile.Name = "AddFile";
            this.AddFile.Size = new System.Drawing.Size(68, 74);
            this.AddFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.AddFile.TabIndex = 7;
            this.AddFile.TabStop = false;
            this.AddFile.Click += new System.EventHandler(this.AddFile_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Remove";
            this.dataGridViewImageColumn1.Image = global::RenroVio.Properties.Resources.cancelp_16;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 53;
            // 
            // lbl1
            // 
            this.lbl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(12, 414);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(0, 18);
            this.lbl1.TabIndex = 25;
            // 
            // Interface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 495);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.addarrow);
            this.Controls.Add(this.add);
            this.Controls.Add(this.resetpan);
            this.Controls.Add(this.unactive);
            this.Controls.Add(this.Activatea);
            this.Controls.Add(this.refreshAC);
            this.Controls.Add(this.Changelbl);
            this.Controls.Add(this.lbl_action);
            this.Controls.Add(this.lblp_action);
            this.Controls.Add(this.lbl_SetChange);
            this.Controls.Add(this.lblp_setchange);
            this.Controls.Add(this.lbl_addfiles);
            this.Controls.Add(this.lblp_addfiles);
            this.Controls.Add(this.copyright);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Action);
            this.Controls.Add(this.AddFile);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.ChangeAction);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Interface";
            this.Text = "RenroVio";
            this.Load += new System.EventHandler(this.Interface_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addarrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resetpan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Activatea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblp_action)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblp_setchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblp_addfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Action)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each row is one file; its cells are read by column name throughout the class.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv;
        /// <summary>
        /// Its selected text, not its index, picks the rule everywhere.
        /// </summary>
        private System.Windows.Forms.ComboBox ChangeAction;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.PictureBox AddFile;
        private System.Windows.Forms.PictureBox Action;
        private System.Windows.Forms.PictureBox Cancel;
        private System.Windows.Forms.Label copyright;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn Remove;
        private System.Windows.Forms.DataGridViewImageColumn Disable;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NextName;
        /// <summary>
        /// Holds the name before the last rename; GetBack acts only when it is non-empty.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn OldName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Path;
        /// <summary>
        /// Holds "true", "false" or "disable" as strings, compared as text throughout.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Enable;
        /// <summary>
        /// The lblp_ and lbl_ pairs are hint arrows with captions, shown and hidden by SetVisible
        /// and the click handlers.
        /// </summary>
        private System.Windows.Forms.PictureBox lblp_addfiles;
        private System.Windows.Forms.Label lbl_addfiles;
        private System.Windows.Forms.PictureBox lblp_setchange;
        private System.Windows.Forms.Label lbl_SetChange;
        private System.Windows.Forms.PictureBox lblp_action;
        private System.Windows.Forms.Label lbl_action;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem garlerelDorlabexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iconsCreditsToolStripMenuItem;
        /// <summary>
        /// Replacement text, anchor text or numeric position, depending on the rule.
        /// </summary>
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label Changelbl;
        /// <summary>
        /// Shown after a rename pass and hidden again by any edit of txt1 or txt2.
        /// </summary>
        private System.Windows.Forms.PictureBox refreshAC;
        private System.Windows.Forms.PictureBox Activatea;
        private System.Windows.Forms.PictureBox unactive;
        private System.Windows.Forms.PictureBox resetpan;
        /// <summary>
        /// Tokens that addarrow_Click appends to txt1.
        /// </summary>
        private System.Windows.Forms.ComboBox add;
        private System.Windows.Forms.PictureBox addarrow;
        private System.Windows.Forms.Label lbl1;
    }
}
