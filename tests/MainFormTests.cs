/*
 * Drives MainForm against the shared DataLt778.Instance the way a user would. Menu items are
 * clicked through PerformClick, message boxes are closed from a timer, and each test works on its
 * own temporary file. The tests cover the menu layout, a save, reset and reopen round trip, a file
 * of another layout, truncated files, and a failed save. Message box titles are checked for both
 * values of LanguageNum.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvneRia;
using LT778;
using Xunit;

namespace LT778.Tests
{
    // DataLt778.Instance and MainForm.LanguageNum are shared: these tests run one at a time.
    [Collection("Instance778")]
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own form and
        /// temporary path. The values of Instance, though, carry over between tests.
        /// </summary>
        private readonly MainForm form = new MainForm();
        private readonly DataLt778 data = DataLt778.Instance;
        private readonly string path = Path.GetTempFileName();

        public void Dispose()
        {
            form.Dispose();
            File.Delete(path);
            // Resetting to Chinese stops a test that picks English from changing the titles
            // another test expects.
            MainForm.LanguageNum = 0;
        }

        // Runs the action and closes each message box it shows; returns the boxes' titles.
        private static List<string> Boxes778(Action action)
        {
            List<string> titles = new List<string>();
            // A Windows Forms timer ticks only while a message loop runs, which is the case while
            // a modal box is open inside the action. Every 50 ms it records and closes the boxes
            // it finds.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Boxes are picked out by the name of their type. ToList copies the matches so
                    // that closing them does not change OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        titles.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return titles;
        }

        private void Menu778(string menu, string item)
        {
            // Single throws if a caption is missing or appears twice, which makes a wrong name
            // fail loudly.
            ToolStripMenuItem top = form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == menu);
            top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        [Fact]
        public void StartShowsTheMainWindowWithItsMenus()
        {
            form.Show();
            Assert.True(form.Visible);
            Assert.Equal(new[] { "文件/File", "语言/Language" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(new[] { "打开/Open...", "保存/Save", "另存为/Save As..." },
                ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void SavedFileOpensWithItsValuesAndAnnouncesThem()
        {
            Menu778("语言/Language", "中文");
            // The edits hit edge indices: HFTSQ 399 is the last of 400, EU 239 lies in IN's empty
            // tail, and EUREPEnable 319 is the last EU entry.
            data.M10Frequencytable[1] = "28.00500";
            data.HFTSQ[399] = 7;
            data.EUFrequencytable[239] = "27.99000";
            data.EUAMFM[0] = 0;
            data.EUAMFMLock[0] = 2;
            data.EUREPEnable[319] = 1;
            data.EUFMHigh[160] = 0;
            data.Beep[0] = 0;
            data.EmbeddedInformation3 = "LT778";
            data.SetRBAudioRate778Data2(Enumerable.Repeat((byte)9, 16).ToArray());
            // In Chinese a successful save shows exactly one box, titled 提示.
            Assert.Equal(new[] { "提示" }, Boxes778(() => form.SaveFile778(path)));

            // Resetting the tables and clearing the path means that every value asserted after the
            // open can only have come from the file.
            data.Initialize778gxsysj();
            data.Initialize778Frequency();
            data.currentFilePath778 = null;
            List<DataLt778LoadedEventArgs> loaded = new List<DataLt778LoadedEventArgs>();
            // DataLoaded778 is static and is raised with a null sender. The handler is removed in
            // finally so it cannot outlive this test.
            EventHandler<DataLt778LoadedEventArgs> handler = (s, e) => { Assert.Null(s); loaded.Add(e); };
            DataLt778.DataLoaded778 += handler;
            try
            {
                form.OpenFile778(path);
            }
            finally
            {
                DataLt778.DataLoaded778 -= handler;
            }

            Assert.Equal("28.00500", data.M10Frequencytable[1]);
            Assert.Equal(7, data.HFTSQ[399]);
            Assert.Equal("27.99000", data.EUFrequencytable[239]);
            Assert.Equal(new byte[] { 0, 2, 1, 0 }, new[] { data.EUAMFM[0], data.EUAMFMLock[0], data.EUREPEnable[319], data.EUFMHigh[160] });
            Assert.Equal(0, data.Beep[0]);
            Assert.Equal("LT778", data.EmbeddedInformation3);
            Assert.All(data.GetRBAudioRate778Data2(), b => Assert.Equal(9, b));
            // An entry that was never edited comes back as its default, 1.
            Assert.Equal(1, data.EUAMFMLock[40]);
            Assert.Equal(path, data.currentFilePath778);
            Assert.Contains(path, form.Text);
            // Exactly one notice is raised, and it carries the shared instance itself.
            Assert.Same(data, Assert.Single(loaded).DataLt778);

            Menu778("语言/Language", "English");
            // After switching to English, the same save is titled Prompt.
            Assert.Equal(new[] { "Prompt" }, Boxes778(() => form.SaveFile778(path)));
        }

        [Fact]
        public void FileOfAnotherLayoutChangesNothing()
        {
            using (BinaryWriter writer = new BinaryWriter(File.Open(path, FileMode.Create)))
            {
                // A file holding only the length-prefixed string "OtherTable" counts as another
                // layout.
                writer.Write("OtherTable");
            }
            data.currentFilePath778 = "earlier";
            data.HFTSQ[0] = 3;
            int loaded = 0;
            EventHandler<DataLt778LoadedEventArgs> handler = (s, e) => loaded++;
            DataLt778.DataLoaded778 += handler;
            try
            {
                // Such a file shows no box, and the values, the path and the event count all stay
                // as they were.
                Assert.Empty(Boxes778(() => form.OpenFile778(path)));
            }
            finally
            {
                DataLt778.DataLoaded778 -= handler;
            }
            Assert.Equal(3, data.HFTSQ[0]);
            Assert.Equal("earlier", data.currentFilePath778);
            Assert.Equal(0, loaded);
        }

        [Fact]
        public void TruncatedFileShowsTheReadersErrorBox()
        {
            // A new DataLt778 is saved here rather than the shared instance, and Boxes778 closes
            // its success box.
            Boxes778(() => new DataLt778().SaveToFile778(path));
            byte[] bytes = File.ReadAllBytes(path);
            // a file saved without the eleven trailing EU arrays still opens
            File.WriteAllBytes(path, bytes.Take(bytes.Length - 11 * 320).ToArray());
            Assert.Empty(Boxes778(() => form.OpenFile778(path)));
            Assert.Equal(path, data.currentFilePath778);

            File.WriteAllBytes(path, bytes.Take(bytes.Length / 2).ToArray());

            // A file cut in half makes the reader show an error box, titled 错误 because Dispose
            // left LanguageNum at 0.
            Assert.Equal(new[] { "错误" }, Boxes778(() => form.OpenFile778(path)));
        }

        [Fact]
        public void SaveToADirectoryShowsTheErrorBoxInTheChosenLanguage()
        {
            data.currentFilePath778 = "earlier";
            // The temporary folder is a directory, so a save to it fails.
            string directory = Path.GetTempPath();

            Assert.Equal(new[] { "错误" }, Boxes778(() => form.SaveFile778(directory)));
            Menu778("语言/Language", "English");
            Assert.Equal(new[] { "Error" }, Boxes778(() => form.SaveFile778(directory)));
            // Neither failed save changes the recorded path.
            Assert.Equal("earlier", data.currentFilePath778);
        }
    }
}
