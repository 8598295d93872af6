/*
 * Stores and reads string values under a current-user registry key, masking them with a
 * repeating-key XOR, and reads a profile ID from a second registry key. Each public read or write
 * catches its own exceptions, logs them through Trace to a file under %TEMP%, and returns an empty
 * string or false instead of throwing. The same Encrypt call masks on write and unmasks on read,
 * because XOR with the same key restores the input.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;


namespace DorsaNor
{
    public class UpsTokenInfo
    {
        private const string REG_INFO_KEY    = @"Software\OZ_OLT\RegInfo";
        private const string OAUTH_INFO_KEY  = @"Software\OZ_OLT\OAuthInfo";
        private const string ENCRYPT_KEY_USER = @"ENCRYPT_KEY_PLACEHOLDER";
        
    

        private const string tracePath = "%TEMP%\\DorsaNor.log";

        public string m_strLogFile;
        public UpsTokenInfo()
        {
             // Expands %TEMP% once, so every Trace call writes to the same file.
             m_strLogFile = Environment.ExpandEnvironmentVariables(tracePath);
        }

        /// <summary>
        /// Returns the unmasked value stored under the given name. It returns an empty string when
        /// the key or value is missing or reading fails, and an empty result is also logged.
        /// </summary>
        public string GetTokenData(string value)
        {
            string FinalData = "";
            byte[] originalData = null;

            try
            {
                using var regKey = Registry.CurrentUser.OpenSubKey(OAUTH_INFO_KEY);

                if (regKey != null)
                {
                    // Throws InvalidCastException, caught below, if the stored value is not
                    // binary.
                    originalData = (byte[])regKey.GetValue(value);

                    if (originalData != null)
                    {
                        char[] toChars = Encoding.UTF8.GetChars(originalData);

                        // Applying the XOR again with the same key undoes the masking applied in
                        // SetTokenData.
                        Encrypt(toChars, originalData.Length, ENCRYPT_KEY_USER);

                        FinalData = new String(toChars);
                    }
                }
            }
            catch (Exception ex)
            {
                string err = "Following error occurs: " + ex.Message;
                int line = new StackFrame(0, true).GetFileLineNumber();
                Trace(err, MethodBase.GetCurrentMethod().Name, line);
            }

            if (String.IsNullOrEmpty(FinalData))
            {
                int line = new StackFrame(0, true).GetFileLineNumber();
                Trace("OAuthInfo does not contain value for " + value + ".", MethodBase.GetCurrentMethod().Name, line);
            }

            return FinalData;
        }

        /// <summary>
        /// Returns true only after the value is written. A null value or a registry failure is
        /// logged and yields false.
        /// </summary>
        public bool SetTokenData(string value, string name)
        {
            bool Saved = false;

            try
            {
                var strData = value.ToCharArray();

                Encrypt(strData, strData.Length, ENCRYPT_KEY_USER);

                byte[] encryptedData = System.Text.Encoding.Default.GetBytes(strData);

                // Opens the key for writing and creates it if it does not exist.
                using var oAuthKey = Registry.CurrentUser.CreateSubKey(OAUTH_INFO_KEY, true);
                oAuthKey.SetValue(name, encryptedData);
                Saved = true;
            }
            catch (Exception ex)
            {
                var err = "Error occurs. " + ex.Message;
                int line = new StackFrame(0, true).GetFileLineNumber();
                Trace(err, MethodBase.GetCurrentMethod().Name, line);
            }

            return Saved;
        }

        public string GetObviRixProfileId()
        {
            string ObviRixProfileId         = "";
            string RegObviRixProfileId      = "";
            try
            { 
                using var regInfoKey = Registry.CurrentUser.OpenSubKey(REG_INFO_KEY);
                // If the key is absent, OpenSubKey returns null and this line throws into the
                // catch, leaving the result empty. A non-string value throws InvalidCastException
                // the same way.
                RegObviRixProfileId = (string)regInfoKey.GetValue("ObviRixProfileId");
                if (!String.IsNullOrEmpty(RegObviRixProfileId))
                {
                    ObviRixProfileId = RegObviRixProfileId;
                }
            }
            catch (Exception ex)
            {
                var err = "Error occurs. " + ex.Message;
                int line = new StackFrame(0, true).GetFileLineNumber();
                Trace(err, MethodBase.GetCurrentMethod().Name, line);
            }

            if (String.IsNullOrEmpty(ObviRixProfileId))
            {
                int line = new StackFrame(0, true).GetFileLineNumber();
                Trace("ObviRix Profile ID is empty.", MethodBase.GetCurrentMethod().Name, line);
            }

            return ObviRixProfileId;
        }

        /// <summary>
        /// Encrypt the Registry data using XOR
        /// </summary>
        private void Encrypt(char[] pString, int StringLength, string pKey)
        {
            // The key repeats: with a 3-character key and 5 characters, the key indexes run
            // 0,1,2,0,1. Characters are changed in place in the caller's array.
            int keyIndex = 0;

            for (int i = 0; i < StringLength; i++)
            {
                if (keyIndex == pKey.Length)
                {
                    keyIndex = 0;
                }
                pString[i] = (char)(pKey[keyIndex] ^ pString[i]);
                keyIndex++;
            }
        }

        /// <summary>
        /// Log the error to temp folder
        /// </summary>
        public void Trace(string traceMsg, string funcName, int line)
        {
            // Timestamps are UTC, to the minute. The line number comes from the caller's
            // StackFrame, which gives 0 when no debug symbols are available, and it is printed
            // with one added. File I/O exceptions are not caught here, so they reach the caller,
            // even from its catch block.
            DateTime dtTime = DateTime.UtcNow;
            string timestamp = dtTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            string logText = $"[{timestamp}] {funcName}.{line + 1}: {traceMsg}{Environment.NewLine}";

            // Appends to an existing log, or creates the log on first use.
            if (File.Exists(m_strLogFile))
            {
                File.AppendAllText(m_strLogFile, logText);
            }
            else
            {
                File.WriteAllText(m_strLogFile, logText);
            }
        }
    }


}
