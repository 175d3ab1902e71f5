/*
 * Wraps Active Directory access over LDAP for looking up users, resetting passwords and listing a
 * user's groups. The search root comes from LDAP_Path, which reads the domain and OU values
 * through RegKey on every call, so changed settings apply to the next search. Every user-supplied
 * name goes through EscapeLdapFilter before it enters a filter. GetUserGroups builds on
 * Search_User, while ChangePassword takes its own root path. The two search methods and
 * GetUserGroups catch every failure, show a message box and return null, but ChangePassword lets
 * exceptions reach its caller.
 */
#region

using System;
using System.Collections;
using System.Collections.Specialized;
using System.DirectoryServices;
using System.Text;
using System.Windows.Forms;

#endregion

namespace TsPowerAdmin
{
    internal class ActiveDirectoryConnection
    {
        /// <summary>
        /// Supplies the domain and OU strings that LDAP_Path reads on each call.
        /// </summary>
        private RW_Registry RegKey = new RW_Registry();

        //userAccountControl constanst defined. We will need them later on.
        [FlagsAttribute]
        public enum AdsUserFlags
        {
            /// <summary>
            /// Members are bits of the userAccountControl attribute, so they combine with | and are
            /// tested with &amp;; for example, a normal account that is disabled is 0x0200 | 0x0002
            /// = 0x0202.
            /// </summary>
            Script = UF_SCRIPT,
            AccountDisabled = UF_ACCOUNTDISABLE,
            HomeDirectoryRequired = UF_HOMEDIR_REQUIRED,
            AccountLockedOut = UF_LOCKOUT,
            PasswordNotRequired = UF_PASSWD_NOTREQD,
            PasswordCannotChange = UF_PASSWD_CANT_CHANGE,
            /// <summary>
            /// 0x0040 * 2 gives 0x0080, the bit between PasswordCannotChange and
            /// TempDuplicateAccount.
            /// </summary>
            EncryptedTextPasswordAllowed = UF_PASSWD_CANT_CHANGE * 2,
            TempDuplicateAccount = UF_TEMP_DUPLICATE_ACCOUNT,
            NormalAccount = UF_NORMAL_ACCOUNT,
            InterDomainTrustAccount = UF_INTERDOMAIN_TRUST_ACCOUNT,
            WorkstationTrustAccount = UF_WORKSTATION_TRUST_ACCOUNT,
            ServerTrustAccount = UF_SERVER_TRUST_ACCOUNT,
            PasswordDoesNotExpire = UF_DONT_EXPIRE_PASSWD,
            MnsLogonAccount = UF_MNS_LOGON_ACCOUNT,
            SmartCardRequired = UF_SMARTCART_REQ,
            /// <summary>
            /// The members from here down are successive doublings of 0x40000: *2 is 0x80000, *4 is
            /// 0x100000, and so on up to *128, which is 0x2000000 for NoAuthDataRequired.
            /// </summary>
            TrustedForDelegation = UF_SMARTCART_REQ * 2,
            AccountNotDelegated = UF_SMARTCART_REQ * 4,
            UseDesKeyOnly = UF_SMARTCART_REQ * 8,
            DontRequirePreauth = UF_SMARTCART_REQ * 16,
            PasswordExpired = UF_SMARTCART_REQ * 32,
            TrustedToAuthenticateForDelegation = UF_SMARTCART_REQ * 64,
            NoAuthDataRequired = UF_SMARTCART_REQ * 128
        } 

        /// <summary>
        /// Raw bit values behind AdsUserFlags; 0x0004 and 0x0400 have neither a constant nor an
        /// enum member.
        /// </summary>
        private const int UF_SCRIPT = 0x0001;
        private const int UF_ACCOUNTDISABLE = 0x0002;
        private const int UF_HOMEDIR_REQUIRED = 0x0008;
        private const int UF_LOCKOUT = 0x0010;
        private const int UF_PASSWD_NOTREQD = 0x0020;
        private const int UF_PASSWD_CANT_CHANGE = 0x0040;
        private const int UF_TEMP_DUPLICATE_ACCOUNT = 0x0100;
        private const int UF_NORMAL_ACCOUNT = 0x0200;
        private const int UF_INTERDOMAIN_TRUST_ACCOUNT = 0x0800;
        private const int UF_WORKSTATION_TRUST_ACCOUNT = 0x1000;
        private const int UF_SERVER_TRUST_ACCOUNT = 0x2000;
        private const int UF_DONT_EXPIRE_PASSWD = 0x10000;
        private const int UF_MNS_LOGON_ACCOUNT = 0x20000;
        private const int UF_SMARTCART_REQ = 0x40000;

        private String LDAP_Path()
        {
            return "LDAP://" + RegKey.Get_Domain_Value() + "/" + RegKey.Get_Domain_OU_Search_Value();
        }

        /// <summary>
        /// Replaces each character that is special in an LDAP search filter with a backslash and
        /// two hex digits, so input cannot add wildcards or close the filter early; for example,
        /// a*(b becomes a\2a\28b. A null input returns null, and string concatenation then treats
        /// it as empty, giving (samaccountname=).
        /// </summary>
        private static String EscapeLdapFilter(String value)
        {
            if (value == null)
            {
                return null;
            }
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\':
                        escaped.Append("\\5c");
                        break;
                    case '*':
                        escaped.Append("\\2a");
                        break;
                    case '(':
                        escaped.Append("\\28");
                        break;
                    case ')':
                        escaped.Append("\\29");
                        break;
                    case '\0':
                        escaped.Append("\\00");
                        break;
                    default:
                        escaped.Append(c);
                        break;
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Finds an exact sAMAccountName match under LDAP_Path; LDAP attribute names ignore case,
        /// so samaccountname matches that attribute. Any failure, such as an unreachable domain or
        /// a wrong OU, shows a message box and returns null, so callers must check for null.
        /// </summary>
        public SearchResultCollection Search_User(String User)
        {
            try
            {
                //Create DirectoryEntry object for search root
                using DirectoryEntry RootEntry = new DirectoryEntry(LDAP_Path());

                //Create new DirectorySearcher
                using DirectorySearcher Searcher = new DirectorySearcher();
                Searcher.SearchRoot = RootEntry;

                //Set search filter
                Searcher.Filter = ("(samaccountname=" + EscapeLdapFilter(User) + ")");

                //Execute the search and return all results.
                SearchResultCollection Results = Searcher.FindAll();

                return Results;
            }
            catch
            {
                MessageBox.Show("Error reading Active Directory, check if you have FQDN or OU correct");
                return null;
            }
        }

        /// <summary>
        /// Ambiguous name resolution (anr) matches the text against several naming attributes at
        /// once, which allows partial-name searches, and objectClass=user keeps only user objects
        /// in the results. On failure it behaves like Search_User and returns null.
        /// </summary>
        public SearchResultCollection Search_Users(String User)
        {
            try
            {
                //Create DirectoryEntry object for search root
                using DirectoryEntry RootEntry = new DirectoryEntry(LDAP_Path());

                //Create new DirectorySearcher
                using DirectorySearcher Searcher = new DirectorySearcher();
                Searcher.SearchRoot = RootEntry;

                //Set search filter
                Searcher.Filter = ("(&(objectClass=user)(anr= " + EscapeLdapFilter(User) + "))");

                //Execute the search and return all results.
                SearchResultCollection Results = Searcher.FindAll();
                return Results;
            }
            catch
            {
                MessageBox.Show("Error reading Active Directory, check if you have FQDN or OU correct");
                return null;
            }
        }

        /// <summary>
        /// Sets a new password through the ADSI SetPassword method, which does not need the old
        /// password. The ou argument is a full ADsPath used directly as the search root instead of
        /// LDAP_Path. Returns true if at least one entry was updated and false if none matched.
        /// Exceptions from the search, SetPassword or CommitChanges are not caught here.
        /// </summary>
        public bool ChangePassword(String ou, string username, string password)
        {
            bool Passwordresult = false;
            using DirectoryEntry RootEntry = new DirectoryEntry(ou);
            using DirectorySearcher Searcher = new DirectorySearcher();
            Searcher.SearchRoot = RootEntry;
            Searcher.Filter = ("(samaccountname=" + EscapeLdapFilter(username) + ")");

            //Execute the search and return all results.
            using SearchResultCollection Results = Searcher.FindAll();

            foreach (SearchResult result in Results)
            {
                using DirectoryEntry DomainEntry = result.GetDirectoryEntry();
                // Checks that the attribute exists before its Value is read below; an entry
                // without it is skipped.
                if (DomainEntry.Properties["samaccountname"].Count != 0)
                {
                    // Only an entry whose stored name equals username exactly, including case,
                    // gets the new password.
                    if (DomainEntry.Properties["samaccountname"].Value.ToString() == username)
                    {
                        DomainEntry.Invoke("SetPassword", new object[] {password});
                        DomainEntry.CommitChanges();
                        Passwordresult = true;
                    }
                }
            }
            return Passwordresult;
        }

        /// <summary>
        /// Returns the groups of the account that Search_User finds, each as a "name;description"
        /// string, for example "Staff;All employees", or "Staff;" when the group has no
        /// description. Any error shows a message box and returns null.
        /// </summary>
        public StringCollection GetUserGroups(string username)
        {
            using SearchResultCollection Results = Search_User(username);
            StringCollection Groups = new StringCollection();
            string Description = "";
            try
            {
                foreach (SearchResult result in Results)
                {
                    using DirectoryEntry DomainEntry = result.GetDirectoryEntry();
                    int DomainResult = DomainEntry.Properties["samaccountname"].Count;
                    if (DomainResult != 0)
                    {
                        //Get Groups
                        object Grps = DomainEntry.Invoke("Groups", new object[] { });
                        foreach (object Group in (IEnumerable)Grps)
                        {
                            using DirectoryEntry GroupDirectoryEntry = new DirectoryEntry(Group);
                            int getGroupDirectoryEntryCount = GroupDirectoryEntry.Properties["name"].Count;
                            if (getGroupDirectoryEntryCount != 0)
                            {
                                // Reset for each group so one group's description does not carry
                                // over to the next.
                                Description = "";
                                if (GroupDirectoryEntry.Properties["description"].Count != 0)
                                {
                                    Description = GroupDirectoryEntry.Properties["description"].Value.ToString();
                                }
                                Groups.Add(GroupDirectoryEntry.Properties["name"].Value.ToString() + ";" + Description);
                            }
                        }
                    }
                }
                return Groups;
            }
            catch
            {
                MessageBox.Show("Error reading Active Directory, check if you have FQDN or OU correct");
                return null;
            }
        }
    }
}
