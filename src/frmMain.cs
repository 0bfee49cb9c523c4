/*
 * Keeps a list of memos in memory and in a ListView, and saves the whole list to memos.xml in the
 * user's application data folder after each add, remove, rename or recolour. On load, the form
 * reads the file if it exists and adds one list row per memo, with that memo's background colour.
 * Each toolbar handler that acts on a memo first requires exactly one selected row. It then uses
 * that row's index for the memo list, which works only while the two collections stay in the same
 * order. The count label is refreshed only when the number of memos changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace MellaVio
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Item i in lstMemos always matches currentMemos[i]. Add appends to both, and
        /// Remove deletes the same index from both, so the handlers can use the ListView index into
        /// this list.
        /// </summary>
        List<cMemoObj> currentMemos = new List<cMemoObj>();

        /// <summary>
        /// Built once, when the class is first used. Every read and write goes to this one file.
        /// </summary>
        private static string memoLocation = String.Format("{0}/{1}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "memos.xml");

        /// <summary>
        /// Creating the StreamWriter with a path creates the file or truncates it, so each save
        /// replaces the whole file with the current list.
        /// </summary>
        private static void writeToXml(List<cMemoObj> memos)
        {
                TextWriter tw = new StreamWriter(memoLocation);
                XmlSerializer s = new XmlSerializer(typeof(List<cMemoObj>));
                s.Serialize(tw, memos);
                tw.Flush();
                tw.Close();
        }
        /// <summary>
        /// Called only after File.Exists has been checked. With DTD processing prohibited, a file
        /// that contains a DTD makes the reader throw, and that exception reaches the catch in
        /// frmMain_Load.
        /// </summary>
        private static List<cMemoObj> readFromXml()
        {
                TextReader tr = new StreamReader(memoLocation);
                List<cMemoObj> curr;
                XmlSerializer deserializer = new XmlSerializer(typeof(List<cMemoObj>));
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                XmlReader reader = XmlReader.Create(tr, settings);
                try
                {
                    curr = (List<cMemoObj>)deserializer.Deserialize(reader);
                }
                finally
                {
                    // Closed even when Deserialize throws, so the next write can open the file.
                    reader.Close();
                    tr.Close();
                }
                return curr;
        }

        /// <summary>
        /// Returns memos.Count by counting. The loop runs Count + 1 times and one is taken off, so
        /// 3 memos give 4 increments and a result of 3, and an empty list gives 1 - 1 = 0.
        /// </summary>
        private static int updateMemoCount(List<cMemoObj> memos)
        {
            int returnValue = 0;
            for (int i = 0; i <= memos.Count; i++)
            {
                returnValue++;
            }
            return returnValue - 1;
        }

        /// <summary>
        /// Shows the welcome message on first run, then restores the saved memos. If loading fails,
        /// the list stays empty.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            if (IntPtr.Size == 8)
                this.Text += " (64-bit)";

            //Show welcome popup dialog
            if (Properties.Settings.Default.firstTime == true)
            {
                MessageBox.Show("Welcome to MellaVio.\n\nThank you for choosing Velvitec!\n\nwww.memoapp.example", "Welcome to Memos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Saving the cleared flag means the welcome message appears on the first run only.
                Properties.Settings.Default.firstTime = false;
                Properties.Settings.Default.Save();
            }
            
            //Load memos.xml if exists
            if (File.Exists(memoLocation))
            {
                try
                {
                    // The list is replaced only if deserialization succeeds. Otherwise
                    // currentMemos keeps its empty starting list.
                    currentMemos = readFromXml();
                    foreach (cMemoObj item in currentMemos)
                    {
                        ListViewItem memoItem = lstMemos.Items.Add(item.Name);
                        // FromArgb with the stored integer brings back alpha as well as the red,
                        // green and blue parts, so the colour matches what ToArgb saved.
                        memoItem.BackColor = Color.FromArgb(item.Colour);
                    }

                    int memoCount = updateMemoCount(currentMemos);
                    lblMemoCount.Text = String.Format("You currently have {0} memos.", memoCount.ToString());
                }
                catch
                {
                    // The list stays empty and the next save rewrites memos.xml, so the unread file
                    // is first kept beside it.
                    File.Copy(memoLocation, memoLocation + ".bak", true);
                    MessageBox.Show("MellaVio could not load your memos correctly. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #region Main Tool Strip

        private void stripMain_btnAdd_Click(object sender, EventArgs e)
        {
            //Add a memo to our memo XML file
            string input = Microsoft.VisualBasic.Interaction.InputBox("Please enter a new memo.", "New Memo");

            //If the above is empty, abort the op
            if (String.IsNullOrEmpty(input) == false)
            {
                cMemoObj newMemo = new cMemoObj();
                newMemo.Name = input;
                // New memos start white, saved in the same ARGB form that the colour handler
                // writes.
                newMemo.Colour = Color.White.ToArgb();
                // Adding to the list and to the ListView one after the other keeps the two at the
                // same index.
                currentMemos.Add(newMemo);
                ListViewItem memoItem = lstMemos.Items.Add(newMemo.Name);
                memoItem.BackColor = Color.FromArgb(newMemo.Colour);
                writeToXml(currentMemos);
                int memoCount = updateMemoCount(currentMemos);
                lblMemoCount.Text = String.Format("You currently have {0} memos.", memoCount.ToString());
            }
        }

        /// <summary>
        /// Removes the selected memo after a Yes/No confirmation, then rewrites the file and
        /// updates the count.
        /// </summary>
        private void stripMain_btnRemove_Click(object sender, EventArgs e)
        {
            //Remove selected memo from memo file
            if(lstMemos.SelectedItems.Count != 1)
            {
                MessageBox.Show("You must select a memo to remove.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // MultiSelect is off and exactly one item must be selected, so that item is acted on.
            int itemIndex = lstMemos.SelectedItems[0].Index;
            if (itemIndex >= 0)
            {
                if (MessageBox.Show(String.Format("Are you sure you want to remove the memo: '{0}'?", currentMemos[itemIndex].Name), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removing the same index from both collections keeps row i matched to
                    // currentMemos[i] for the memos after it.
                    currentMemos.RemoveAt(itemIndex);
                    lstMemos.Items[itemIndex].BackColor = Color.White;
                    lstMemos.Items.RemoveAt(itemIndex);
                    writeToXml(currentMemos);
                    int memoCount = updateMemoCount(currentMemos);
                    lblMemoCount.Text = String.Format("You currently have {0} memos.", memoCount.ToString());
                }
            }
        }

        private void stripMain_btnEdit_Click(object sender, EventArgs e)
        {
            if (lstMemos.SelectedItems.Count != 1)
            {
                MessageBox.Show("You must select a memo to edit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int itemIndex = lstMemos.SelectedItems[0].Index;
            if (itemIndex >= 0)
            {
                string input = Microsoft.VisualBasic.Interaction.InputBox("Please re-name the memo.", "New Memo");
                if (String.IsNullOrEmpty(input) == false)
                {
                    // Only the name changes, and the colour stays as it was. The count is
                    // unchanged, so the label is not refreshed.
                    currentMemos[itemIndex].Name = input;
                    lstMemos.Items[itemIndex].Text = input;
                    writeToXml(currentMemos);
                }
            }
        }

        private void stripMain_btnAbout_Click(object sender, EventArgs e)
        {
            Form f = new frmAbout();
            f.ShowDialog();
        }

        /// <summary>
        /// Lets the user pick a background colour for the selected memo, shows it on the row and
        /// saves it.
        /// </summary>
        private void stripMain_btnColour_Click(object sender, EventArgs e)
        {
            if (lstMemos.SelectedItems.Count != 1)
            {
                MessageBox.Show("You must select a memo to colourise.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int itemIndex = lstMemos.SelectedItems[0].Index;
            if (itemIndex >= 0)
            {
                // The same ColorDialog object is used each time, so it opens on the last colour
                // chosen, starting from white.
                if (itemColour.ShowDialog() == DialogResult.OK)
                {
                    Color applyColour = this.itemColour.Color;
                    // ToArgb packs the colour, including alpha, into the int that is saved.
                    // Color.FromArgb turns it back into a colour when the memos load.
                    currentMemos[itemIndex].Colour = applyColour.ToArgb();
                    lstMemos.Items[itemIndex].BackColor = applyColour;
                    writeToXml(currentMemos);
                }
            }
        }

        #endregion

        private void stripMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
