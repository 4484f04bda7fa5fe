/*
 * Wraps one registry path under HKEY_LOCAL_MACHINE. It reads a named value as text, writes a
 * string value, and shows a message box when the key or value is absent.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Taldavan.Utils
{
    class Registr
    {
        string m_regPath = "";

        public Registr(string RegistrPath)
        {
            if (RegistrPath != null)
                m_regPath = RegistrPath;
            else {
                // Only null is rejected here; an empty string is stored as the path.
                throw (new Exception("Nenastavil jsi cestu do Registru"));
            }
        }

        public string RegPath
        {
            set
            {
                // The old path is opened before the new value is assigned, so the message names
                // the path being replaced, and the new value is stored whether or not that key
                // exists.
                RegistryKey reg = Registry.LocalMachine.OpenSubKey(m_regPath, true);

                if (reg == null)
                {
                   MessageBox.Show("error_poskozeni_registru" + m_regPath);
                }

                m_regPath = value;
            }
            get { return m_regPath; }
        }

        public string readFromReg( string key)
        {
           
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(m_regPath, true);
            
            // A missing key and a missing value both lead to the message and a null result; a
            // value of any type is returned through ToString.
            if (reg != null && reg.GetValue(key) != null)
            {
                return reg.GetValue(key).ToString();
            }
            else
            {
                MessageBox.Show(
                    String.Format("error_poskozeni_registru " + m_regPath));
                return null;
            }           
        }

        public void writeToReg(string valueStr, string subValue)
        {
            // Opens the key writable, and creates it first if it is absent.
            RegistryKey reg = Registry.LocalMachine.CreateSubKey(m_regPath);
            reg.SetValue(subValue, valueStr);
            reg.Close();
        }
    }
}
