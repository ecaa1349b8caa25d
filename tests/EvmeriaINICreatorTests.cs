/*
 * NUnit tests that open the practice-details window, fill or read its text boxes, press its
 * buttons and check what lands in the ini file under the working directory. Answer pumps any
 * message boxes a click raises and returns their titles, which lets each test assert both the
 * dialogs shown and the file written. SetUp and TearDown give every test its own empty directory,
 * restoring the previous one afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Evmeria.ini.Creator.Tests
{
    /// <summary>
    /// Drives the window as Program.Main creates it. Each test runs in a fresh working directory,
    /// which stands in for drive C: (under Mono the code's paths are literal names there).
    /// </summary>
    [TestFixture]
    public class EvmeriaINICreatorTests
    {
        /// <summary>
        /// The paths are used as given, so on Mono they resolve under the working directory that
        /// SetUp chooses.
        /// </summary>
        private const string IniFolder = @"C:\EvmeriaShared\SelvoTo";
        private const string IniFile = @"C:\EvmeriaShared\SelvoTo\Evmeria.ini";
        /// <summary>
        /// Four lines of a previously saved file, used to seed tests that need existing content.
        /// </summary>
        private static readonly string[] Saved = { "[Practice Details]", "Practice Code=B54321", "Practice Name=Old Surgery", "Practice Address=Mill Lane,Upton,,,Kent,CT1 1AA" };

        private string startDirectory;
        private string driveC;
        private EvmeriaINICreator form;

        [SetUp]
        public void UseFreshDrive()
        {
            // Recorded so TearDown can leave the temp directory before deleting it.
            startDirectory = Environment.CurrentDirectory;
            driveC = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(driveC);
            Environment.CurrentDirectory = driveC;
        }

        [TearDown]
        public void RemoveDrive()
        {
            // Save and Cancel dispose the form themselves, so it is disposed here only when a test
            // leaves it open.
            if (form != null && !form.IsDisposed)
            {
                form.Dispose();
            }
            // The working directory is moved back first so the current directory is not the one
            // being deleted.
            Environment.CurrentDirectory = startDirectory;
            Directory.Delete(driveC, true);
        }

        private void Open()
        {
            // The form reads the ini file while opening, so tests seed the file before calling
            // this.
            form = new EvmeriaINICreator();
            // Show rather than ShowDialog, so control returns to the test at once.
            form.Show();
        }

        private TextBox Box(string name)
        {
            // Searches nested controls too; a missing name throws on the [0] index instead of
            // returning null.
            return (TextBox)form.Controls.Find(name, true)[0];
        }

        private void Type(string code, string name, string street, string postcode)
        {
            Box("txtPracticeCode").Text = code;
            Box("txtPracticeName").Text = name;
            Box("txtPracticeAddress1").Text = street;
            Box("txtPracticePostcode").Text = postcode;
        }

        private List<string> Press(string button, params DialogResult[] answers)
        {
            return Answer(() => ((Button)form.Controls.Find(button, true)[0]).PerformClick(), answers);
        }

        /// <summary>
        /// Runs the action and answers each MessageBox it shows with the next answer (Cancel once
        /// they run out). A MessageBox is an open Form under Mono. Returns the boxes' titles.
        /// </summary>
        private List<string> Answer(Action action, params DialogResult[] answers)
        {
            var titles = new List<string>();
            var answered = new List<Form>();
            // A Windows Forms timer ticks only while a message loop runs, which the modal loop of
            // each shown box provides.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Each tick answers at most one new form and then returns, so the answer index
                // follows the order the boxes appear: the second box gets answers[1].
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form && !answered.Contains(open))
                    {
                        answered.Add(open);
                        titles.Add(open.Text);
                        // Setting DialogResult closes the modal box and returns that value to the
                        // code that showed it.
                        open.DialogResult = titles.Count <= answers.Length ? answers[titles.Count - 1] : DialogResult.Cancel;
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed even when the action throws, so the timer never fires into a later
                // test.
                timer.Dispose();
            }
            return titles;
        }

        [Test]
        public void StartOpensPracticeDetailsWithExampleCode()
        {
            Open();

            Assert.AreEqual("Practice Details", form.Text);
            Assert.IsTrue(form.Visible);
            foreach (string name in new[] { "txtPracticeName", "txtPracticeAddress1", "txtPracticePostcode", "btnSave", "cancelButton", "picCodeHelp" })
            {
                Assert.AreEqual(1, form.Controls.Find(name, true).Length, name);
            }
            Assert.AreEqual("Example: X12345", Box("txtPracticeCode").Text);
        }

        /// <summary>
        /// Each case lists the six expected boxes: five address lines, then the postcode. A comma
        /// followed by a space stays inside the first field, and a single part fills only the first
        /// box.
        /// </summary>
        [TestCase("Mill Lane,Upton,,,Kent,CT1 1AA", "Mill Lane", "Upton", "", "", "Kent", "CT1 1AA")]
        [TestCase("Unit 4, Mill Lane,Upton,,,Kent,CT1 1AA", "Unit 4, Mill Lane", "Upton", "", "", "Kent", "CT1 1AA")]
        [TestCase("Mill Lane", "Mill Lane", "", "", "", "", "")]
        public void OpenReadsBackTheSavedFile(string address, params string[] fields)
        {
            Directory.CreateDirectory(IniFolder);
            File.WriteAllLines(IniFile, new[] { Saved[0], Saved[1], Saved[2], "Practice Address=" + address });

            Open();

            Assert.AreEqual("B54321", Box("txtPracticeCode").Text);
            Assert.AreEqual("Old Surgery", Box("txtPracticeName").Text);
            Assert.AreEqual(fields,
                new[] { "txtPracticeAddress1", "txtPracticeAddress2", "txtPracticeAddress3", "txtPracticeAddress4", "txtPracticeAddress5", "txtPracticePostcode" }.Select(Box).Select(b => b.Text).ToArray());
        }

        [Test]
        public void SaveWritesTheFileWithTheCodeUpperCasedAndCloses()
        {
            Open();
            Type("a12345", "Main Surgery", "High Street", "AB1 2CD");

            Assert.IsEmpty(Press("btnSave"));

            Assert.IsTrue(Directory.Exists(IniFolder));
            // Empty boxes 2 to 5 still write their commas, giving six fields: High Street, four
            // empty ones and the postcode.
            Assert.AreEqual(new[] { "[Practice Details]", "Practice Code=A12345", "Practice Name=Main Surgery", "Practice Address=High Street,,,,,AB1 2CD" }, File.ReadAllLines(IniFile));
            Assert.IsTrue(form.IsDisposed);
        }

        [TestCase(DialogResult.Yes)]
        [TestCase(DialogResult.No)]
        public void SaveOverAnExistingFileAsksFirstAndCloses(DialogResult answer)
        {
            Directory.CreateDirectory(IniFolder);
            File.WriteAllLines(IniFile, Saved);
            Open();
            Type("a12345", "New Surgery", "Mill Road", "CT2 2BB");

            Assert.AreEqual(new[] { "Overwrite file?" }, Press("btnSave", answer));

            // Upton and Kent survive because Open loaded them into boxes 2 and 5, which Type
            // leaves alone.
            string[] rewritten = { "[Practice Details]", "Practice Code=A12345", "Practice Name=New Surgery", "Practice Address=Mill Road,Upton,,,Kent,CT2 2BB" };
            // Both answers close the form; only Yes replaces the seeded lines.
            Assert.AreEqual(answer == DialogResult.Yes ? rewritten : Saved, File.ReadAllLines(IniFile));
            Assert.IsTrue(form.IsDisposed);
        }

        [TestCase("x1234")]
        [TestCase("x1234b")]
        [TestCase("123456")]
        public void CodeInAnotherFormatIsSavedOnlyWhenConfirmed(string code)
        {
            Open();
            Type(code, "Night Service", "Station Road", "ZZ9 9ZZ");

            // Cancel keeps the form open and writes nothing, so the same form can be saved again.
            Assert.AreEqual(new[] { "Invalid National code" }, Press("btnSave", DialogResult.Cancel));
            Assert.IsFalse(File.Exists(IniFile));
            Assert.IsFalse(form.IsDisposed);

            // A second Press starts a new Answer, so its single answer, OK, goes to the first box
            // again.
            Assert.AreEqual(new[] { "Invalid National code" }, Press("btnSave", DialogResult.OK));
            Assert.AreEqual("Practice Code=" + code.ToUpper(), File.ReadAllLines(IniFile)[1]);
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void EmptyCodeAsksForOneAndWritesNothing()
        {
            Open();
            Type("   ", "Main Surgery", "High Street", "AB1 2CD");

            // Whitespace alone counts as no code; the box it shows has an empty title.
            Assert.AreEqual(new[] { "" }, Press("btnSave", DialogResult.OK));

            Assert.IsFalse(Directory.Exists(IniFolder));
            Assert.IsFalse(form.IsDisposed);
        }

        [Test]
        public void CancelClosesWithoutWriting()
        {
            Open();
            Type("A12345", "Main Surgery", "High Street", "AB1 2CD");

            Assert.IsEmpty(Press("cancelButton"));

            Assert.IsFalse(Directory.Exists(IniFolder));
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void HelpPictureExplainsTheCode()
        {
            Open();
            Control picture = form.Controls.Find("picCodeHelp", true)[0];
            // A picture box has no PerformClick, so the protected OnClick is invoked through
            // reflection to raise its Click event.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

            Assert.AreEqual(new[] { "Practice National Code" }, Answer(() => onClick.Invoke(picture, new object[] { EventArgs.Empty }), DialogResult.OK));
            Assert.IsFalse(form.IsDisposed);
        }
    }
}
