/*
 * Drives the main memo window through reflection and checks both the window and the memos.xml file
 * it writes. A static constructor points the config and data folders at a fresh temp folder, and
 * each test's constructor deletes memos.xml and clears the welcome flag. Start writes the optional
 * XML and shows the window, and Click invokes a private toolbar handler by name. Both go through
 * Answering, whose timer closes each modal dialog with a set result and records its text through
 * Words. Saved reads the file back, and parallel runs are off because every test shares that one
 * file and the settings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MellaVio.Tests
{
    public class MemoTests : IDisposable
    {
        /// <summary>
        /// A random name gives each test run its own folder; being static, it is shared by every
        /// test in the class.
        /// </summary>
        static readonly string home = Path.Combine(Path.GetTempPath(), "MellaVio.Tests." + Path.GetRandomFileName());
        static readonly string memos = Path.Combine(home, "config", "memos.xml");
        /// <summary>
        /// Colours are ARGB integers: -1 is 0xFFFFFFFF (white) and -65536 is 0xFFFF0000 (red),
        /// matching the Color.White and Color.Red checks.
        /// </summary>
        const string twoMemos = "<ArrayOfCMemoObj><cMemoObj><MemoName xmlns=\"MellaVio\">A</MemoName><MemoColour xmlns=\"MellaVio\">-1</MemoColour></cMemoObj>"
            + "<cMemoObj><MemoName xmlns=\"MellaVio\">B</MemoName><MemoColour xmlns=\"MellaVio\">-65536</MemoColour></cMemoObj></ArrayOfCMemoObj>";

        static MemoTests()
        {
            // Under Mono these give the application-data folder (memos.xml) and the user settings;
            // set before frmMain is first used, so the real user's files are never touched.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
            // File.Delete ignores a missing file but throws DirectoryNotFoundException for a
            // missing folder, so the folder must exist before any test runs.
            Directory.CreateDirectory(Path.Combine(home, "config"));
        }

        /// <summary>
        /// Settings is internal to the application assembly, so it is reached by reflection;
        /// Default is the same instance the window reads and writes.
        /// </summary>
        static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("MellaVio.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        frmMain main;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; with
        /// firstTime false, no welcome box opens unless a test sets it.
        /// </summary>
        public MemoTests()
        {
            File.Delete(memos);
            Settings["firstTime"] = false;
        }

        public void Dispose()
        {
            // main is only assigned in Start, so each test must call Start.
            main.Dispose();
        }

        /// <summary>
        /// Starts the main window as Program.Main does, with memos.xml holding xml (none if null).
        /// </summary>
        List<string> Start(string xml)
        {
            if (xml != null)
                File.WriteAllText(memos, xml);
            main = new frmMain();
            // Show runs under Answering, so any dialog the window opens while loading is answered
            // OK and its text returned.
            return Answering(DialogResult.OK, null, main.Show);
        }

        T Field<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        }

        ListView List { get { return Field<ListView>("lstMemos"); } }

        string Count { get { return Field<Label>("lblMemoCount").Text; } }

        void Select(int index)
        {
            // Both are set so the handler finds the item whether it reads the selected or the
            // focused item.
            List.Items[index].Selected = true;
            List.Items[index].Focused = true;
        }

        List<string> Click(string handler, DialogResult result = DialogResult.OK, string text = null)
        {
            MethodInfo method = typeof(frmMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            // Handlers take (object, EventArgs); a null sender and EventArgs.Empty stand in for a
            // toolbar click.
            return Answering(result, text, () => method.Invoke(main, new object[] { null, EventArgs.Empty }));
        }

        static List<cMemoObj> Saved()
        {
            // Assertions read the persisted file, not the list view, to prove the handler actually
            // saved.
            using (var reader = new StreamReader(memos))
                return (List<cMemoObj>)new XmlSerializer(typeof(List<cMemoObj>)).Deserialize(reader);
        }

        /// <summary>
        /// Runs act, answering each modal dialog it opens with result, after typing text into its
        /// TextBox when text is given; returns what those dialogs said.
        /// </summary>
        static List<string> Answering(DialogResult result, string text, Action act)
        {
            var said = new List<string>();
            // A Forms timer ticks on the UI thread; the modal loop inside ShowDialog pumps those
            // ticks while act is blocked.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Skips the main window and any dialog already given a result but not yet
                        // closed, so no dialog is recorded twice.
                        if (!f.Modal || f.DialogResult != DialogResult.None)
                            continue;
                        // Text is recorded before typing, so it holds the dialog's own words.
                        said.Add(Words(f));
                        foreach (Control c in f.Controls)
                            if (c is TextBox && text != null)
                                c.Text = text;
                        // Setting DialogResult on a modal form closes it, and ShowDialog returns
                        // this value.
                        f.DialogResult = result;
                        // One dialog per tick; a dialog opened after this one is answered on a
                        // later tick, 100 ms on.
                        return;
                    }
                };
                timer.Start();
                // act runs synchronously, and the timer is disposed afterwards, so dialogs opened
                // after act returns get no answer.
                act();
            }
            return said;
        }

        /// <summary>
        /// The text of a control and its children, and of its own string fields (where a message box
        /// keeps its message).
        /// </summary>
        static string Words(Control c)
        {
            string words = c.Text;
            // DeclaredOnly keeps to the control's own class, leaving out fields inherited from
            // Control.
            foreach (FieldInfo field in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (field.FieldType == typeof(string))
                    words += "\n" + field.GetValue(c);
            // Recursing into children collects labels and buttons, such as an input box's prompt.
            foreach (Control child in c.Controls)
                words += "\n" + Words(child);
            return words;
        }

        [Fact]
        public void StartShowsTheMainWindowWithItsToolbar()
        {
            Start(null);
            Assert.True(main.Visible);
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one.
            Assert.Equal(IntPtr.Size == 8 ? "MellaVio (64-bit)" : "MellaVio", main.Text);
            foreach (ToolStripItem item in Field<ToolStrip>("stripMain").Items)
                Assert.True(item is ToolStripSeparator || item.Image != null, item.Text);
            Assert.Equal("You currently have 0 memos.", Count);
        }

        [Fact]
        public void WelcomeShowsOnlyOnTheFirstStart()
        {
            Settings["firstTime"] = true;
            // Saved so the flag is read back as true when the window starts.
            Settings.Save();
            Assert.Contains(Start(null), s => s.Contains("Welcome to MellaVio."));
            // Reload reads the stored value, proving the window persisted false rather than only
            // changing it in memory.
            Settings.Reload();
            Assert.False((bool)Settings["firstTime"]);
            main.Dispose();
            // The second start must open no dialog at all.
            Assert.Empty(Start(null));
        }

        [Fact]
        public void LoadFillsTheListInItsColours()
        {
            Start(twoMemos);
            Assert.Equal(new[] { "A", "B" }, new[] { List.Items[0].Text, List.Items[1].Text });
            Assert.Equal(Color.White.ToArgb(), List.Items[0].BackColor.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), List.Items[1].BackColor.ToArgb());
            Assert.Equal("You currently have 2 memos.", Count);
        }

        [Fact]
        public void MalformedFileShowsTheErrorIsKeptAndAddStillSaves()
        {
            // A non-numeric colour makes the load fail; the .bak check expects the malformed text
            // to be kept byte for byte.
            string malformed = twoMemos.Replace("-65536", "notanumber");
            List<string> said = Start(malformed);
            Assert.Contains(said, s => s.Contains("MellaVio could not load your memos correctly. Please try again."));
            Assert.Empty(List.Items);
            // After a failed load, Add starts from an empty list, so only the new memo is saved.
            Click("stripMain_btnAdd_Click", DialogResult.OK, "After error");
            Assert.Equal("After error", Assert.Single(Saved()).Name);
            Assert.Equal("You currently have 1 memos.", Count);
            Assert.Equal(malformed, File.ReadAllText(memos + ".bak"));
        }

        [Fact]
        public void AddSavesAWhiteMemoAndEmptyAddsNothing()
        {
            Start(null);
            Click("stripMain_btnAdd_Click", DialogResult.OK, "First");
            cMemoObj saved = Assert.Single(Saved());
            Assert.Equal("First", saved.Name);
            Assert.Equal(Color.White.ToArgb(), saved.Colour);
            Assert.Equal("First", List.Items[0].Text);
            Assert.Equal("You currently have 1 memos.", Count);
            // An empty name must add nothing to the file or to the list.
            Click("stripMain_btnAdd_Click", DialogResult.OK, "");
            Assert.Single(Saved());
            Assert.Single(List.Items);
        }

        [Fact]
        public void RemoveAsksFirstAndNoKeepsTheMemo()
        {
            Start(twoMemos);
            Select(0);
            // Answering No must leave both memos.
            Click("stripMain_btnRemove_Click", DialogResult.No);
            Assert.Equal(2, List.Items.Count);
            List<string> said = Click("stripMain_btnRemove_Click", DialogResult.Yes);
            // Item 0 is 'A', so the question names it.
            Assert.Contains(said, s => s.Contains("Are you sure you want to remove the memo: 'A'?"));
            Assert.Equal("B", List.Items[0].Text);
            Assert.Equal("B", Assert.Single(Saved()).Name);
            Assert.Equal("You currently have 1 memos.", Count);
        }

        [Fact]
        public void EditRenamesTheSelectedMemo()
        {
            Start(twoMemos);
            Select(1);
            Click("stripMain_btnEdit_Click", DialogResult.OK, "Renamed");
            Assert.Equal("Renamed", List.Items[1].Text);
            Assert.Equal("Renamed", Saved()[1].Name);
        }

        [Fact]
        public void ColourSavesTheChosenColour()
        {
            Start(twoMemos);
            Select(0);
            // Answering only closes the colour dialog with OK, so the colour is preset on the
            // dialog for the handler to read.
            Field<ColorDialog>("itemColour").Color = Color.Blue;
            Click("stripMain_btnColour_Click");
            Assert.Equal(Color.Blue.ToArgb(), Saved()[0].Colour);
            Assert.Equal(Color.Blue.ToArgb(), List.Items[0].BackColor.ToArgb());
        }

        [Fact]
        public void RemoveEditAndColourNeedASelection()
        {
            Start(twoMemos);
            // Nothing is selected after Start, so each handler shows its message and the file
            // keeps both memos.
            Assert.Contains(Click("stripMain_btnRemove_Click"), s => s.Contains("You must select a memo to remove."));
            Assert.Contains(Click("stripMain_btnEdit_Click"), s => s.Contains("You must select a memo to edit."));
            Assert.Contains(Click("stripMain_btnColour_Click"), s => s.Contains("You must select a memo to colourise."));
            Assert.Equal(2, Saved().Count);
        }

        [Fact]
        public void AboutShowsTheVersionAndBitness()
        {
            Start(null);
            string said = string.Join("\n", Click("stripMain_btnAbout_Click"));
            // The version is the application assembly's version.
            Assert.Contains("Application Version: 1.0.0.0", said);
            Assert.Contains(IntPtr.Size == 8 ? "64-bit" : "32-bit", said);
        }
    }
}
