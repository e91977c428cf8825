/*
 * Appends a timestamped line to a log file for the current day, and returns false instead of
 * throwing when any step of the write fails.
 */
using System;
using System.IO;

namespace DrasaZa.controller
{
    public sealed class clsFile
    {
        public static bool WriteLog(string strPath, string strWrite)
        {
            // The file name is the current date formatted as ddMMyyyy plus ".log" inside strPath,
            // so every call on the same day appends to one file.
            strPath = strPath + "\\" + System.DateTime.Now.ToString("ddMMyyyy") + ".log";

            StreamWriter objWrite;
            {
                try
                {
                    if (File.Exists(strPath))
                    {
                        objWrite = File.AppendText(strPath);
                    }
                    else
                    {
                        objWrite = File.CreateText(strPath);
                    }

                    // Each entry is the local time as dd/MM/yyyy hh:mm:ss, followed by " -> " and
                    // the text. The hh pattern gives the 12-hour clock.
                    objWrite.Write(System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss"));
                    objWrite.WriteLine(" -> " + strWrite);
                    objWrite.Close();
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
    }
}
