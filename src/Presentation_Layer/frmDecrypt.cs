using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace SolvaVex.Presentation_Layer
{
    public partial class frmDecrypt : Form
    {
        public frmDecrypt()
        {
            InitializeComponent();
        }

        private string FilePath = "";
        private string folder;
        private string folderPath;
        private string file;
        private string fileName;
        string[] str = new string[] { };

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Directory.GetCurrentDirectory();
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                FilePath = fileDialog.FileName;
                try
                {
                    str = File.ReadAllLines(FilePath);
                    textBox1.Text = FilePath;
                    string[] folderPath_Split = FilePath.Split('\\');
                    folder = folderPath_Split[folderPath_Split.Length - 2];
                    file = folderPath_Split[folderPath_Split.Length - 1];
                    string[] file_Split = file.Split('.');
                    fileName = file_Split[0];
                    folderPath_Split = folderPath_Split.Take(folderPath_Split.Count() - 1).ToArray();
                    folderPath = "";
                    for (int i = 0; i < folderPath_Split.Length; i++)
                    {
                        folderPath = folderPath + folderPath_Split[i] + "\\";
                    }
                }
                catch (IOException) { }
            }
        }

        private void btnDecryptAndSave_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {                                      
                    string logEvents = Decrypt(str[i]);
                    WriteDecLogs(logEvents);
                }

                MessageBox.Show("File Decryption Completed and Saved in " + folder + " Folder", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private string Decrypt(string textToDecrypt)
        {
            try
            {
                string stringToDecrypt = "";
                string sEncryptionKey = "<DESKEY>";
                string sInitVector = "<DES_IV>";
                byte[] rgbKey = new byte[] { };
                rgbKey = System.Text.Encoding.UTF8.GetBytes(sInitVector);
                byte[] rgbIV = new byte[] { };
                rgbIV = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey);
                // Initialize the Decryption objects
                MemoryStream decMemoryStream = null;
                byte[] inputByteArray = new byte[textToDecrypt.Replace(" ", "+").Length];
                inputByteArray = Convert.FromBase64String(textToDecrypt.Replace(" ", "+"));
                using (DESCryptoServiceProvider aesMemoryStream = new DESCryptoServiceProvider())
                {
                    decMemoryStream = new MemoryStream();
                    CryptoStream decryStream = new CryptoStream(decMemoryStream, aesMemoryStream.CreateDecryptor(rgbIV,
                    rgbKey), CryptoStreamMode.Write);
                    decryStream.Write(inputByteArray, 0, inputByteArray.Length);
                    decryStream.FlushFinalBlock();
                    stringToDecrypt = Encoding.UTF8.GetString(decMemoryStream.ToArray());
                }
                return stringToDecrypt;
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message, ex.InnerException));
            }
        }

        private void WriteDecLogs(string decMessage)
        {
            try
            {
                string dirPath = Directory.GetCurrentDirectory() + "\\" + folder+ "\\";
                string path = folderPath + fileName + "_dec.txt";
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                StreamWriter writer = new StreamWriter(path, true);
                writer.WriteLine(decMessage);
                writer.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: " + e.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }
    }
}
