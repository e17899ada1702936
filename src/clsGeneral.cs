/*
 * Static helpers that append timestamped lines to text, CSV and byte log files, encrypt strings
 * with DES, convert between hex, bytes and bits, and save form screenshots. Most writers choose a
 * folder from Bussiness_Layer.GlobalVariable.systemName, create it if needed, and append to a file
 * whose name holds the current date and, for several writers, a static counter. After each append,
 * those counted writers compare the file's size in whole megabytes with LogFileSize from app
 * settings and advance the counter when it is exceeded, so the next call opens a new file. CSV
 * writers add a header line when a shared GlobalVariable flag is set, then clear it. All log
 * writers catch any exception and print its message to the console.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace SolvaVex
{
    public class clsGeneral
    {
        /// <summary>
        /// Counters shown in file names as "(n)". Each starts at 1, is only ever increased, and is
        /// shared by every caller in the process. A change of date keeps the current value, and a
        /// restart goes back to 1 and appends to the existing "(1)" file.
        /// </summary>
        public static int fileCounterOnlineLogsCSV = 1;
        public static int fileCounterWriteOnlineDashboardLogsCSV = 1;
        public static int fileCounterWriteLogs = 1;
        public static int fileCounterWriteOnlineLogs = 1;
        public static int fileCounterWriteEventLogs = 1;
        public static int fileCounterWriteByteLogs = 1;
        /// <summary>
        /// Read once when the class is first used. With LogFileSize of 5, a 5.9 MB file gives 5 and
        /// is kept, while a 6 MB file gives 6 and triggers a new file. If the key is absent,
        /// Convert.ToInt32 of null gives 0, so a file rotates once it reaches 1 MB.
        /// </summary>
        private static int fileSize = Convert.ToInt32(ConfigurationManager.AppSettings["LogFileSize"]);

        /// <summary>
        /// This method is used to write logs. 
        /// If log files exceed to configutrable size then new log file will be created automatically.
        /// </summary>
        /// <param name="strMessage">Log message to be written.</param>
        public static void WriteLogs( string strMessage)
        {
            try
            {
                string fileSystemName = "";

                // TLS, AUX and TMS, compared after trimming and upper-casing, select the folder
                // name. Any other value leaves the folder segment empty. A null systemName throws
                // here, and the exception is caught below.
                if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    fileSystemName = "Line Side";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    fileSystemName = "Auxiliary";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    fileSystemName = "Motor Side";
                }
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\Log\\";
                // Gives names like DataLog_ddMMyyyy(n).txt, so each day and each counter value
                // gets its own file.
                string strLogFile = strLogFilepath + "DataLog_" + System.DateTime.Now.ToString("ddMMyyyy") + "(" + fileCounterWriteLogs.ToString() + ").txt";
                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }

                // The second argument opens the file for appending and creates it if it does not
                // exist.
                StreamWriter sw = new StreamWriter(strLogFile, true);
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss fff") + " - " + strMessage);
                sw.Close();

                // Integer division drops the fraction, so only whole megabytes count. The check
                // runs after the write, so the line that crosses the limit still goes into the old
                // file.
                if (((new System.IO.FileInfo(strLogFile).Length) / (1024 * 1024)) > fileSize)
                {
                    fileCounterWriteLogs = fileCounterWriteLogs + 1;
                }
            }
            catch (System.Exception ex)
            {
                // Errors stay inside this method. The caller gets no signal that the line was not
                // written.
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                // Runs on every call, whether or not the write succeeded.
                Console.WriteLine("Executing finally block.");
            }
        }

        /// <summary>
        /// Follows the same path as WriteLogs, but puts a direction label between the timestamp and
        /// the message and uses its own counter.
        /// </summary>
        public static void WriteOnlineLogs(string strDataInOut, string strMessage)
        {
            try
            {
                string fileSystemName = "";

                if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    fileSystemName = "Line Side";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    fileSystemName = "Auxiliary";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    fileSystemName = "Motor Side";
                }
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\Log\\";
                string strLogFile = strLogFilepath + "OnlineDataLog_" + System.DateTime.Now.ToString("ddMMyyyy") + "(" + fileCounterWriteOnlineLogs.ToString() + ").txt";
                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }

                StreamWriter sw = new StreamWriter(strLogFile, true);
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss fff") + " - " + strDataInOut + " - " + strMessage);
                sw.Close();

                if (((new System.IO.FileInfo(strLogFile).Length) / (1024 * 1024)) > fileSize)
                {
                    fileCounterWriteOnlineLogs = fileCounterWriteOnlineLogs + 1;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }

        /// <summary>
        /// The caller supplies the whole file name, so no date or counter is added to it.
        /// </summary>
        public static void WriteOnlineTraceLogs(string strFileName, string strDataInOut, string strMessage)
        {
            try
            {
                string fileSystemName = "";

                if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    fileSystemName = "Line Side";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    fileSystemName = "Auxiliary";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    fileSystemName = "Motor Side";
                }
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\Log\\";
                string strLogFile = strLogFilepath + strFileName;
                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }

                StreamWriter sw = new StreamWriter(strLogFile, true);
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss fff") + " - " + strDataInOut + " - " + strMessage);
                sw.Close();

                // This advances fileCounterWriteOnlineLogs, the counter WriteOnlineLogs puts in
                // its own file names. The file named by the caller keeps being appended to.
                if (((new System.IO.FileInfo(strLogFile).Length) / (1024 * 1024)) > fileSize)
                {
                    fileCounterWriteOnlineLogs = fileCounterWriteOnlineLogs + 1;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }

        /// <summary>
        /// Writes comma-separated rows of date, time and the caller's already comma-joined values
        /// into a dated, counted CSV file.
        /// </summary>
        public static void WriteOnlineDashboardLogsCSV(string strMessage, string paramNameLog)
        {
            try
            {
                string fileSystemName = "";

                if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    fileSystemName = "Line Side";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    fileSystemName = "Auxiliary";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    fileSystemName = "Motor Side";
                }
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\Log\\";
                string strLogFile = strLogFilepath + "OnlineDashboardDataLogExcel_" + System.DateTime.Now.ToString("ddMMyyyy") + "(" + fileCounterWriteOnlineDashboardLogsCSV.ToString() + ").csv";
                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }
                // The header goes out only while GlobalVariable.firstEntry is true. This method
                // never sets the flag, and WriteOnlineLogsCSV both sets and clears it, so which
                // file receives the header depends on the order in which the two are called.
                if (Bussiness_Layer.GlobalVariable.firstEntry)
                {
                    StreamWriter swr = new StreamWriter(strLogFile, true);
                    swr.WriteLine("Date,Time," + paramNameLog);
                    swr.Close();
                    Bussiness_Layer.GlobalVariable.firstEntry = false;
                }

                StreamWriter sw = new StreamWriter(strLogFile, true);
                // The time column holds milliseconds after a space, for example "14:03:07 250".
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy") + "," + DateTime.Now.ToString("HH:mm:ss fff") + "," + strMessage);
                sw.Close();

                if (((new System.IO.FileInfo(strLogFile).Length) / (1024 * 1024)) > fileSize)
                {
                    fileCounterWriteOnlineDashboardLogsCSV = fileCounterWriteOnlineDashboardLogsCSV + 1;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }

        public static void WriteOnlineLogsCSV(string strMessage, string paramNameLog)
        {
            try
            {
                string fileSystemName = "";

                if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    fileSystemName = "Line Side";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    fileSystemName = "Auxiliary";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    fileSystemName = "Motor Side";
                }
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\Log\\";
                string strLogFile = strLogFilepath + "OnlineDataLogExcel_" + System.DateTime.Now.ToString("ddMMyyyy") + "(" + fileCounterOnlineLogsCSV.ToString() + ").csv";
                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }

                // A missing file means a new day or a freshly advanced counter, so the flag is
                // raised to give the new file a header before its first row.
                if (!File.Exists(strLogFile))
                {
                    Bussiness_Layer.GlobalVariable.firstEntry = true;
                }
                // The header's column names come from paramNameLog. Clearing the flag afterwards
                // keeps later rows from repeating the header.
                if (Bussiness_Layer.GlobalVariable.firstEntry)
                {
                    StreamWriter swr = new StreamWriter(strLogFile, true);
                    swr.WriteLine("Date,Time," + paramNameLog);
                    swr.Close();
                    Bussiness_Layer.GlobalVariable.firstEntry = false;
                }

                StreamWriter sw = new StreamWriter(strLogFile, true);
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy") + "," + DateTime.Now.ToString("HH:mm:ss fff") + "," + strMessage);
                sw.Close();

                if (((new System.IO.FileInfo(strLogFile).Length) / (1024 * 1024)) > fileSize)
                {
                    fileCounterOnlineLogsCSV = fileCounterOnlineLogsCSV + 1;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }


        /// <summary>
        /// A tracenumber of 1000 prepends the message as the file's first line. Any other value
        /// appends: a header line on the first call, and data rows after that.
        /// </summary>
        public static void WriteTraceLogsCSV(string strFileName,int tracenumber, string strMessage)
        {
            try
            {
                string fileSystemName = "";

                if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    fileSystemName = "Line Side";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    fileSystemName = "Auxiliary";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    fileSystemName = "Motor Side";
                }
                // Trace files go in a TraceLogs folder rather than Log, and no size check or
                // counter applies to them.
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\TraceLogs\\";
                string strLogFile = strLogFilepath + strFileName;
                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }
               
                if (tracenumber!=1000)
                {
                    // While firstEntryForTrace is set, the message is taken as column names and
                    // written after "Date,Time,". It is not also written as a data row.
                    if (Bussiness_Layer.GlobalVariable.firstEntryForTrace)
                    {
                        StreamWriter swr = new StreamWriter(strLogFile, true);
                        swr.WriteLine("Date,Time,"+strMessage);
                        swr.Close();
                        Bussiness_Layer.GlobalVariable.firstEntryForTrace = false;
                    }
                    else
                    {
                        StreamWriter sw = new StreamWriter(strLogFile, true);
                        // "T" is the culture's long time pattern, so unlike the other CSV writers
                        // this has no milliseconds.
                        sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy") + "," + DateTime.Now.ToString("T") + "," + strMessage);
                        sw.Close();
                    }
                }
                else
                {
                    ArrayList list = new ArrayList();
                    // If the file does not exist yet, opening it throws, the exception is caught,
                    // and nothing is written.
                    StreamReader reader = new StreamReader(strLogFile);
                    string line;

                    while ((line = reader.ReadLine()) != null)
                    {
                        list.Add(line);
                    }
                    reader.Close();
                    // Whether or not the file had lines, the message ends up as the first line,
                    // followed by the previous lines in order.
                    if (list.Count>0)
                    {
                        list.Insert(0, strMessage);
                    }
                    else
                    {
                        list.Add(strMessage);
                    }
                    // Without the append flag the file is truncated, then rewritten in full from
                    // the list.
                    StreamWriter sw = new StreamWriter(strLogFile);
                    foreach (string entry in list)
                    {
                        sw.WriteLine(entry);
                    }
                    sw.Close();
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }

        public static void WriteEventLogs(string formName, string functionName, string strMessage)
        {
            try
            {
                string fileSystemName = "";

                if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    fileSystemName = "Line Side";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    fileSystemName = "Auxiliary";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    fileSystemName = "Motor Side";
                }
                // Event logs go in an Event_Log folder with their own counter.
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\" + "Event_Log" + "\\";
                string strLogFile = strLogFilepath + "EventLog_" + System.DateTime.Now.ToString("ddMMyyyy") + "(" + fileCounterWriteEventLogs.ToString() + ").txt";
                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }

                StreamWriter sw = new StreamWriter(strLogFile, true);
                string strDateTime = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss fff");

                // Each line reads timestamp, form name, function name and message, separated by "
                // - ".
                string message = strDateTime + " - " + formName + " - " + functionName + " - " + strMessage;
                sw.WriteLine(message);
                sw.Close();

                if (((new System.IO.FileInfo(strLogFile).Length) / (1024 * 1024)) > fileSize)
                {
                    fileCounterWriteEventLogs = fileCounterWriteEventLogs + 1;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }

        /// <summary>
        /// Returns a Base64 string of the DES-encrypted UTF-8 bytes of the input, using a fixed
        /// 8-character key and IV, since DES takes 8-byte keys. DES works in 8-byte blocks with
        /// padding, so a 3-byte input gives 8 bytes and 12 Base64 characters. An 8-byte input gains
        /// a full padding block, giving 16 bytes and 24 characters.
        /// </summary>
        public static string Encrypt(string textToEncrypt)
        {
            try
            {
                string ToReturn = "";
                string publicKey = "KEY_8CHR";
                string secretKey = "IV__8CHR";
                byte[] iv = new byte[0];
                iv = Encoding.UTF8.GetBytes(secretKey);
                byte[] publicKeyByte = new byte[0];
                publicKeyByte = Encoding.UTF8.GetBytes(publicKey);
                byte[] inputBytes = Encoding.UTF8.GetBytes(textToEncrypt);

                using (DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider())
                {
                    MemoryStream ms = new MemoryStream();
                    CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateEncryptor(publicKeyByte, iv),
                       CryptoStreamMode.Write);
                    cs.Write(inputBytes, 0, inputBytes.Length);
                    // Writes the final padded block. Without this call the last block would never
                    // reach the memory stream.
                    cs.FlushFinalBlock();
                    ToReturn = Convert.ToBase64String(ms.ToArray());
                }
                return ToReturn;
            }
            catch (Exception ex)
            {
                // Any failure is raised again as a plain Exception with the same message.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Despite the .bin extension, each call appends one text line listing the bytes.
        /// </summary>
        public static void WriteByteLogs(byte[] arr)
        {
            try
            {
                string fileSystemName = "";

                if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    fileSystemName = "Line Side";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    fileSystemName = "Auxiliary";
                }
                else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    fileSystemName = "Motor Side";
                }
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\Log\\";
                string strLogFile = strLogFilepath + "OnlineRecievedByteLog_" + System.DateTime.Now.ToString("ddMMyyyy") + "(" + fileCounterWriteByteLogs.ToString() + ").bin";

                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }

                StreamWriter sw = new StreamWriter(strLogFile, true);
                // Joins the bytes as decimal numbers, so { 1, 255 } becomes "1 - 255".
                String hexConvString = string.Join(" - ", arr);
                sw.WriteLine(hexConvString);
             
                sw.Close();

                if (((new System.IO.FileInfo(strLogFile).Length) / (1024 * 1024)) > fileSize)
                {
                    fileCounterWriteByteLogs = fileCounterWriteByteLogs + 1;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }

        public static int HexToInt(string hex)
        {
            // Parses hex digits with no "0x" prefix. "FF" gives 255, and "FFFFFFFF" gives -1
            // because eight digits fill all 32 bits. Invalid characters throw FormatException.
            return Int32.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }

        public static int Hex1ToInt(string hex)
        {
            // Behaves exactly like HexToInt.
            return Int32.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }

        public static string IntToHex(int intValue)
        {
            // Upper-case hex with no padding or prefix: 255 gives "FF" and -1 gives "FFFFFFFF".
            return intValue.ToString("X");
        }

        public static byte[] stringToByteArray(string strValue)
        {
            // Encodes as ASCII, one byte per character. Characters above 127 become '?' (63).
            return System.Text.Encoding.ASCII.GetBytes(strValue);
        }

        /// <summary>
        /// Reads pairs of hex digits into bytes after removing spaces, so "0A 1B" gives { 10, 27 }.
        /// With an odd number of digits, the last Substring call throws.
        /// </summary>
        public static byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = (byte)Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Writes each byte in decimal, at least two digits wide, separated by single spaces: { 5,
        /// 255 } gives "05 255". The trailing space is trimmed.
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:00} ", b);
            return hex.ToString().TrimEnd(' ');
        }

        /// <summary>
        /// Returns the low 8 binary digits of number, most significant first. 5 becomes "101",
        /// which is read as the decimal 101, and its digits are peeled off from the right to give
        /// [0,0,0,0,0,1,0,1]. Values from 256 up lose their higher bits. From 1024 up, or for
        /// negative values, the binary string is too long for Int32 and ToInt32 throws.
        /// </summary>
        public static int[] numberToBitArray(int number)
        {
            int[] bits = new int[8];

            int bcounter = System.Convert.ToInt32(System.Convert.ToString(number, 2));
            for (int i = 7; i >= 0; i--)
            {
                int temp = bcounter % 10;
                bits[i] = temp;
                bcounter = bcounter / 10;
            }

            return bits;
        }

        /// <summary>
        /// Renders the form into a bitmap at its outer size and saves it under a ScreenShot folder.
        /// This method has no try block, so any failure reaches the caller.
        /// </summary>
        public static void SaveScreenShot(Form objCurrentForm)
        {
            string fileSystemName = "";

            if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TLS")
            {
                fileSystemName = "Line Side";
            }
            else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "AUX")
            {
                fileSystemName = "Auxiliary";
            }
            else if (Bussiness_Layer.GlobalVariable.systemName.Trim().ToUpper() == "TMS")
            {
                fileSystemName = "Motor Side";
            }
            string screenFile = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\ScreenShot\\";
            // "hh" is a 12-hour clock with no AM/PM marker, so shots taken at 1 a.m. and 1 p.m.
            // get the same name. Two shots in the same second also share a name.
            string file = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\ScreenShot\\" + "Screenshot_" + System.DateTime.Now.ToString("dd-MM-yyyy_hhmmss") + ".jpg";

            if (!Directory.Exists(screenFile))
            {
                Directory.CreateDirectory(screenFile);
            }

            using (var bitmap = new Bitmap(objCurrentForm.Width, objCurrentForm.Height))
            {
                objCurrentForm.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(file);
            }
        }

        /// <summary>
        /// Appends the message unchanged as a line to a caller-named file in a fixed CriticalParam
        /// folder, whatever the system name. A tracenumber of 1000 writes nothing.
        /// </summary>
        public static void WriteCriticalParamLogsCSV(string strFileName, int tracenumber, string strMessage)
        {
            try
            {
                string fileSystemName = "";

                fileSystemName = "CriticalParam";
                string strLogFilepath = Directory.GetCurrentDirectory() + "\\" + fileSystemName + "\\";
                string strLogFile = strLogFilepath + strFileName;
                if (!Directory.Exists(strLogFilepath))
                {
                    Directory.CreateDirectory(strLogFilepath);
                }
               
                if (tracenumber!=1000)
                {
                    // Both branches write the same line, so the only effect of the branch is to
                    // clear firstEntryForTrace. WriteTraceLogsCSV reads that same flag, so a call
                    // here first takes its header turn.
                    if (Bussiness_Layer.GlobalVariable.firstEntryForTrace)
                    {
                        StreamWriter swr = new StreamWriter(strLogFile, true);
                        swr.WriteLine(strMessage);
                        swr.Close();
                        Bussiness_Layer.GlobalVariable.firstEntryForTrace = false;
                    }
                    else
                    {
                        StreamWriter sw = new StreamWriter(strLogFile, true);
                        sw.WriteLine(strMessage);
                        sw.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }


        /// <summary>
        /// Appends one line to a file in a folder given by the caller, creating the folder first if
        /// needed.
        /// </summary>
        public static void WriteDataInCSV(string strFilePath, string strFileName, string strMessage)
        {
            try
            {
                // The path and name are joined as they are, so strFilePath needs its own trailing
                // separator, as in "C:\\Data\\" plus "a.csv".
                string strLogFile = strFilePath + strFileName;
                if (!Directory.Exists(strFilePath))
                {
                    Directory.CreateDirectory(strFilePath);
                }              
             
                    StreamWriter sw = new StreamWriter(strLogFile, true);
                    sw.WriteLine(strMessage);
                    sw.Close();
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }
    }
}
