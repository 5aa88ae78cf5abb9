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

        public MainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Text = "LT778";
        }
    }
}
