/*
 * Keeps one window over the shared DataLt778.Instance, with a File menu that reads and writes it
 * and a Language menu that sets LanguageNum. Opening reads the file into a TempData778 first. Only
 * a non-null result is copied into the instance, after which the path is recorded and the loaded
 * notice is raised. Saving reuses currentFilePath778, or goes through Save As when no path is
 * recorded. The constructor, every successful open and every save rebuild the title from
 * currentFilePath778, so the title follows the instance's path and the form keeps no copy of it.
 */
using System;
using System.Windows.Forms;
using LT778;

namespace EvneRia
{
    /// <summary>
    /// 主界面: the program's main window. It works on DataLt778.Instance.
    /// </summary>
    public class MainForm : Form
    {
        //语言: 0 中文, 1 English
        public static int LanguageNum = 0;

        /// <summary>
        /// Built once in InitializeComponent. The tests find these items by their exact captions,
        /// so changing a caption breaks them.
        /// </summary>
        private MenuStrip menuStrip778;
        private ToolStripMenuItem fileMenu778;
        private ToolStripMenuItem openMenu778;
        private ToolStripMenuItem saveMenu778;
        private ToolStripMenuItem saveAsMenu778;
        private ToolStripMenuItem languageMenu778;
        private ToolStripMenuItem chineseMenu778;
        private ToolStripMenuItem englishMenu778;

        public MainForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so a path the shared instance already holds shows in
            // the title of a newly created form.
            UpdateTitle778();
        }

        /// <summary>
        /// Each item is wired to its handler through the (text, image, onClick) constructor.
        /// Setting MainMenuStrip makes this strip the form's menu, and the tests reach the items
        /// through it.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip778 = new MenuStrip();
            this.fileMenu778 = new ToolStripMenuItem("文件/File");
            this.openMenu778 = new ToolStripMenuItem("打开/Open...", null, OpenMenu778_Click);
            this.saveMenu778 = new ToolStripMenuItem("保存/Save", null, SaveMenu778_Click);
            this.saveAsMenu778 = new ToolStripMenuItem("另存为/Save As...", null, SaveAsMenu778_Click);
            this.languageMenu778 = new ToolStripMenuItem("语言/Language");
            this.chineseMenu778 = new ToolStripMenuItem("中文", null, ChineseMenu778_Click);
            this.englishMenu778 = new ToolStripMenuItem("English", null, EnglishMenu778_Click);

            this.fileMenu778.DropDownItems.AddRange(new ToolStripItem[] { openMenu778, saveMenu778, saveAsMenu778 });
            this.languageMenu778.DropDownItems.AddRange(new ToolStripItem[] { chineseMenu778, englishMenu778 });
            this.menuStrip778.Items.AddRange(new ToolStripItem[] { fileMenu778, languageMenu778 });

            this.Controls.Add(this.menuStrip778);
            this.MainMenuStrip = this.menuStrip778;
            this.ClientSize = new System.Drawing.Size(480, 320);
        }

        //文件部分
        private void OpenMenu778_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog whether or not a file was chosen.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFile778(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 打开文件: a file of another layout reads as null and nothing is applied.
        /// </summary>
        public void OpenFile778(string path)
        {
            // Reading into a separate TempData778 means a read that fails leaves every value and
            // the path of the instance as they were.
            TempData778 tempData = DataLt778.ReadFileToTemp778(path);
            if (tempData == null)
            {
                // A null result returns before the path or the title is touched, and no loaded
                // notice is raised.
                return;
            }
            // The order matters: values first, then the path, then the notice, so handlers of the
            // notice see the new values and the new path.
            DataLt778.Instance.UpdateData778(tempData);
            DataLt778.Instance.currentFilePath778 = path;
            DataLt778.Instance.OnDataLoaded778(DataLt778.Instance);
            UpdateTitle778();
        }

        private void SaveMenu778_Click(object sender, EventArgs e)
        {
            // Both null and "" count as "never saved", and Save then behaves exactly like Save As.
            if (string.IsNullOrEmpty(DataLt778.Instance.currentFilePath778))
            {
                SaveAsMenu778_Click(sender, e);
                return;
            }
            SaveFile778(DataLt778.Instance.currentFilePath778);
        }

        private void SaveAsMenu778_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveFile778(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 保存文件: SaveToFile778 shows its own success or error box, and records the path.
        /// </summary>
        public void SaveFile778(string path)
        {
            DataLt778.Instance.SaveToFile778(path);
            // Runs even when the save fails. The path is left as it was in that case, so the title
            // keeps showing the earlier file.
            UpdateTitle778();
        }

        private void UpdateTitle778()
        {
            string path = DataLt778.Instance.currentFilePath778;
            // For example, a null path gives "LT778", and a path of "d.bin" gives "LT778 - d.bin".
            this.Text = string.IsNullOrEmpty(path) ? "LT778" : "LT778 - " + path;
        }

        //语言部分
        private void ChineseMenu778_Click(object sender, EventArgs e)
        {
            // Only the field changes, and the bilingual menu captions stay as they are. The tests
            // show that later message box titles follow this value.
            LanguageNum = 0;
        }

        private void EnglishMenu778_Click(object sender, EventArgs e)
        {
            LanguageNum = 1;
        }
    }
}
