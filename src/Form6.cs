/*
 * The notebook: English sentences with their Japanese, one CSV line a row. Rows are read from the
 * save file once one exists, else from EibunTyo.csv; 保存 always writes the save file.
 */
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace DorsaRix
{

    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            string file = File.Exists(Form1.EibunTyoFileSave) ? Form1.EibunTyoFileSave : Form1.EibunTyoFile;
            if (!File.Exists(file))
                return;

            using (TextFieldParser parser = new TextFieldParser(file, Encoding.UTF8))
            {
                parser.SetDelimiters(",");
                while (!parser.EndOfData)
                    dataGridView1.Rows.Add(parser.ReadFields());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            StringBuilder csv = new StringBuilder();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (!row.IsNewRow)
                    csv.AppendLine(CsvField(row.Cells[0].Value) + "," + CsvField(row.Cells[1].Value));
            }
            File.WriteAllText(Form1.EibunTyoFileSave, csv.ToString(), Encoding.UTF8);
            System.Windows.Forms.MessageBox.Show("保存しました。", "英文帳", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // A field with a comma or a quote goes in quotes, with its quotes doubled.
        private static string CsvField(object value)
        {
            string text = Convert.ToString(value);
            if (text.Contains(",") || text.Contains("\""))
                text = "\"" + text.Replace("\"", "\"\"") + "\"";
            return text;
        }

        // Form1 refuses a second notebook only while this one is open.
        private void Form6_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.EibunTyoValue = 0;
        }
    }

}
