/*
 * Checks a typed license number once, then stores the path of a CSV file in the working directory
 * under a current-user registry key. On later starts, Form1_Load finds that key and skips the
 * check. Both routes derive the save-file path from the data path, enable button5 and turn button3
 * into a close button. button5 opens Form6 once at a time, guarded by the static EibunTyoValue flag.
 */
using Microsoft.Win32;

namespace DorsaRix
{

    public partial class Form1 : Form
    {
        RegistryKey regkey;

        public Form1()
        {
            InitializeComponent();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // button3 has two jobs, chosen by its caption: after a successful check or load, it
            // closes the form instead of checking.
            if (button3.Text == "終了")
            {
                this.Close();
            }
            else
            {
                if (textBox1.Text == "&K6(z%9R<2m#0\\S1")
                {
                    string Current1 = Directory.GetCurrentDirectory();

                    regkey = Registry.CurrentUser.CreateSubKey(@"Software\\Belbevan\\EibunTyo");
                    EibunTyoFile = Current1 + @"\EibunTyo.csv";
                    EibunTyoFileSave = EibunTyoFile;
                    // Replace changes every ".csv" in the path, so C:\Work\EibunTyo.csv becomes
                    // C:\Work\EibunTyoSave.csv.
                    EibunTyoFileSave = EibunTyoFileSave.Replace(".csv", "Save.csv");

                    // Only the data path is stored, and Form1_Load derives the save path again on
                    // each start.
                    regkey.SetValue("EibunTyoFile", EibunTyoFile);

                    button5.Enabled = true;
                    button3.Text = "終了";
                    textBox1.Visible = false;
                    regkey.Close();
                    System.Windows.Forms.MessageBox.Show("ライセンスNoの確認が完了しました。", "英文帳", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    System.Windows.Forms.MessageBox.Show("ライセンスNoが正しくありません。再入力をしてください。", "英文帳", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public static int EibunTyoValue = 0;
        private void button5_Click(object sender, EventArgs e)
        {
            Form6 f6 = new Form6();
            // The flag is set after Show, and Form6 resets it when it closes, so clicks while the
            // notebook is open only show the error.
            if (EibunTyoValue == 0)
            {
                f6.Show();
                EibunTyoValue = 1;
            }
            else
                System.Windows.Forms.MessageBox.Show("英文帳は既に起動されています。", "英文帳", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static String EibunTyoFile = "";
        public static String EibunTyoFileSave = "";
        public static String OutputCSVSaveFile = "";

        private void Form1_Load(object sender, EventArgs e)
        {
            // OpenSubKey returns null before the first successful check, which leaves button5
            // disabled and the license box visible.
            regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\\Belbevan\\EibunTyo");

            if (regkey != null)
            {
                EibunTyoFile = (string)regkey.GetValue("EibunTyoFile");
                EibunTyoFileSave = EibunTyoFile;
                EibunTyoFileSave = EibunTyoFileSave.Replace(".csv", "Save.csv");

                button5.Enabled = true;
                button3.Text = "終了";
                textBox1.Visible = false;
                regkey.Close();
            }
        }
    }

}
