/*
 * Stores and reads the program's settings as string values under one key in the current user's
 * registry hive. Each public setter or getter passes a fixed value name to one shared writer or
 * reader, which opens the key, acts, closes it again and shows any exception in a message box
 * instead of throwing. Check_Registry is the setup entry point: when the key is missing it creates
 * the parent key, then the key, then writes empty domain entries. The key must exist before any
 * setter runs, because the writer only opens it and never creates it.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace TsPowerAdmin
{
    class RW_Registry
    {
        /// <summary>
        /// Holds the last key opened by a check, create or read. Each call closes it when done.
        /// </summary>
        RegistryKey RegKey;
        /// <summary>
        /// Path under HKEY_CURRENT_USER that holds every value this class reads or writes.
        /// </summary>
        string Key = "Software\\pelrarix.net\\TsPowerAdmin 1.0";
        /// <summary>
        /// Parent of Key, created first during setup.
        /// </summary>
        string SubKey = "Software\\pelrarix.net";
         
        /// <summary>
        /// Reports only whether Key exists. It opens it read-only into RegKey and closes it again.
        /// </summary>
        private bool Check_Reg_Keys()
        {
            RegKey = Registry.CurrentUser.OpenSubKey(Key);
            // The key is closed before returning, so only the existence result leaves this method.
            if (RegKey != null) { RegKey.Close(); return true; } else { return false; }
        }
        
        /// <summary>
        /// The parameter hides the Key field, so the argument alone decides which path is created.
        /// </summary>
        private void Global_Create_Key(String Key)
        {
            try
            {
               // CreateSubKey opens the key if it already exists and otherwise creates it together
               // with any missing parent keys.
               RegKey = Registry.CurrentUser.CreateSubKey(Key);
               RegKey.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
        
        private void Global_Set_Value(String String_Value, String Value)
        {
            try
            {
                RegistryKey reg = null;
                // Opened writable because SetValue on a read-only key throws; if Key is missing
                // this returns null and the next line throws, which the catch turns into a message
                // with nothing written.
                reg = Registry.CurrentUser.OpenSubKey(Key, true);
                // A string argument is stored as a registry string value, which is what the cast
                // in Global_Get_Value expects.
                reg.SetValue(String_Value, Value);
                reg.Close();
            }
            catch (Exception err)
            {
                // The value name is appended straight after the exception text, with no separator.
                MessageBox.Show(err.ToString() + "Writing registry " + String_Value);
            }
        }

        private String Global_Get_Value(String Value)
        {
            try
            {
                // Opened read-only, since this path only reads; a failure to open falls to the
                // outer catch and yields null.
                RegKey = Registry.CurrentUser.OpenSubKey(Key);
                // A missing key gives null here; the message then names the requested value, not
                // the key.
                if (RegKey != null)
                {
                    // The name is read as the setters write it: not every registry matches value
                    // names regardless of case. The cast throws if the stored value is not a string.
                    try { return (String)RegKey.GetValue(Value);} 
                    catch (Exception err) { MessageBox.Show(err + "Reading registry " + Value); return null; }
                    finally { RegKey.Close(); }
                }
                else { MessageBox.Show(Value + " Does not exist"); return null; }
            }
            catch (Exception err) { MessageBox.Show(err.ToString()); return null; }
        }

        private void Create_PelraRix_Key()
        {
            Global_Create_Key(SubKey);
        }

        private void Create_PelraRix_TsPowerAdmin_Key()
        {
            Global_Create_Key(Key);
        }

        public void Set_Domain_Value(String Value)
        {
            Global_Set_Value("domain", Value);
        }

        public void Set_Domain_OU_Search_Value(String Value)
        {
            Global_Set_Value("domainou", Value);
        }

        public void Set_Domain_AuthenticationMethod_Value(String Value)
        {
            Global_Set_Value("domainauthenticationmethod", Value);
        }

        public void Set_TerminalFarm_Settings(String Value)
        {
            Global_Set_Value("terminalfarm_settings", Value);
        }

        public void Set_Shadow_Path(String Value)
        {
            Global_Set_Value("shadowpath", Value);
        }

        public void Set_Tskill_Path(String Value)
        {
            Global_Set_Value("tskillpath", Value);
        }

        public void Set_Session_Message_Title(String Value)
        {
            Global_Set_Value("sessiontitle", Value);
        }

        public void Set_Session_Message_Value(String Value)
        {
            Global_Set_Value("sessionmessage", Value);
        }

        public void Set_SQL_Enabled_Value(String Value)
        {
            Global_Set_Value("sqlenabled", Value);
        }

        public void Set_SQL_Server_Value(String Value)
        {
            Global_Set_Value("sqlserver", Value);
        }

        public void Set_SQL_Instance_Value(String Value)
        {
            Global_Set_Value("sqlinstance", Value);
        }

        public void Set_SQL_AuthenticationMethod_Value(String Value)
        {
            Global_Set_Value("sqlauthenticationmethod", Value);
        }

        public void Set_SQL_Username_Value(String Value)
        {
            Global_Set_Value("sqlusername", Value);
        }

        public void Set_SQL_Password_Value(String Value)
        {
            Global_Set_Value("sqlpassword", Value);
        }

        public String Get_Domain_Value()
        {
            // Each getter reads the value name its matching setter writes, so the two strings must
            // change together.
            return Global_Get_Value("domain"); 
        }

        public String Get_Domain_OU_Search_Value()
        {
            return Global_Get_Value("domainou"); 
        }

        public String Get_Domain_AuthenticationMethod()
        {
            return Global_Get_Value("domainauthenticationmethod");
        }

        public String Get_TerminalFarm_Settings()
        {
            return Global_Get_Value("terminalfarm_settings"); 
        }

        public String Get_Shadow_Path()
        {
            return Global_Get_Value("shadowpath"); 
        }

        public String Get_Tskill_Path()
        {
            return Global_Get_Value("tskillpath"); 
        }

        public String Get_Session_Message_Title()
        {
            return Global_Get_Value("sessiontitle");
        }

        public String Get_Session_Message_Value()
        {
            return Global_Get_Value("sessionmessage");
        }

        public String Get_SQL_Enabled_Value()
        {
            return Global_Get_Value("sqlenabled"); 
        }

        public String Get_SQL_Server_Value()
        {
            return Global_Get_Value("sqlserver");
        }

        public String Get_SQL_Server_Instance()
        {
            // Reads the same name that Set_SQL_Instance_Value writes.
            return Global_Get_Value("sqlinstance"); 
        }

        public String Get_SQL_AuthenticationMethod_Value()
        {
            return Global_Get_Value("sqlauthenticationmethod"); 
        }

        public String Get_SQL_Username_Value()
        {
            return Global_Get_Value("sqlusername"); 
        }

        public String Get_SQL_Password_Value()
        {
            return Global_Get_Value("sqlpassword"); 
        }
        
        /// <summary>
        /// Parent and child are created in that order, then the two domain values are written as
        /// empty strings. For example, right after this runs, Get_Domain_Value returns "" while
        /// Get_SQL_Server_Value returns null, because that name was never written.
        /// </summary>
        public void Create_Registry_Config()
        {
            // Each helper catches and shows its own errors, so failures inside them do not reach
            // this catch.
            try
            {
                Create_PelraRix_Key();
                Create_PelraRix_TsPowerAdmin_Key();
                Set_Domain_Value("");
                Set_Domain_OU_Search_Value("");
            }
            catch (Exception err) { MessageBox.Show("There was an error \n " + err); }
        }

        public void Check_Registry()
        {
            // Setup runs only when Key is absent; an existing key keeps its values untouched.
            if (!Check_Reg_Keys()) { Create_Registry_Config(); }
        }

        public void Write_Registry(String Key)
        {

        }

        public void Delete_Registry()
        {

        }
    }
 }
