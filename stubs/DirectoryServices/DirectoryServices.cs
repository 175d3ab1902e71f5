// Stand-in for System.DirectoryServices together with Active Directory and ADSI behind it, neither
// of which is to be had here (Mono's own leaves DirectoryEntry.Invoke unimplemented). The
// directory of a domain is an LDIF file, <domain>.ldif, beside this assembly: the path
// LDAP://<domain>/<dn> names the file and the entry <dn> in it. Only the members the snap-in calls
// are here.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace System.DirectoryServices
{
    public class DirectoryEntry : IDisposable
    {
        private readonly string domain;
        private readonly string dn;
        private LdifDirectory directory;
        private LdifDirectory.Entry entry;
        private bool disposed;

        public DirectoryEntry(string path)
        {
            string rest = path.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase) ? path.Substring(7) : path;
            int slash = rest.IndexOf('/');
            domain = slash < 0 ? rest : rest.Substring(0, slash);
            dn = slash < 0 ? "" : rest.Substring(slash + 1);
        }

        /// <summary>
        /// Wraps an object that Invoke("Groups") yields.
        /// </summary>
        public DirectoryEntry(object adsObject)
            : this(((DirectoryEntry)adsObject).Path)
        {
        }

        public string Path
        {
            get { return "LDAP://" + domain + "/" + dn; }
        }

        public DirectoryEntry Parent
        {
            get { return new DirectoryEntry("LDAP://" + domain + "/" + LdifDirectory.ParentDn(dn)); }
        }

        public PropertyCollection Properties
        {
            get { return new PropertyCollection(Bind()); }
        }

        internal string Domain
        {
            get { return domain; }
        }

        internal string Dn
        {
            get { return dn; }
        }

        /// <summary>
        /// Reads the domain's file at the first use, failing as an unreachable domain or a wrong
        /// object name would. The whole directory stands behind an empty dn.
        /// </summary>
        internal LdifDirectory.Entry Bind()
        {
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
            if (directory == null)
            {
                directory = LdifDirectory.Load(domain);
                entry = dn == "" ? new LdifDirectory.Entry("") : directory.Find(dn);
                if (entry == null)
                {
                    directory = null;
                    throw new COMException("There is no such object on the server.", unchecked((int)0x80072030));
                }
            }
            return entry;
        }

        internal LdifDirectory Directory
        {
            get { Bind(); return directory; }
        }

        /// <summary>
        /// The ADSI methods the snap-in calls: Groups, the groups the entry's memberOf names, and
        /// SetPassword, which takes effect with CommitChanges.
        /// </summary>
        public object Invoke(string methodName, params object[] args)
        {
            LdifDirectory.Entry user = Bind();
            switch (methodName.ToLowerInvariant())
            {
                case "groups":
                    List<DirectoryEntry> groups = new List<DirectoryEntry>();
                    foreach (string group in user.Values("memberOf"))
                    {
                        if (directory.Find(group) != null)
                        {
                            groups.Add(new DirectoryEntry("LDAP://" + domain + "/" + group));
                        }
                    }
                    return groups;
                case "setpassword":
                    user.Set("userPassword", (string)args[0]);
                    return null;
                default:
                    throw new COMException("Unknown name.", unchecked((int)0x80020006));
            }
        }

        public void CommitChanges()
        {
            Directory.Save();
        }

        /// <summary>
        /// Lets go of the domain's file as read at the bind; the entry can't be used after.
        /// </summary>
        public void Dispose()
        {
            directory = null;
            entry = null;
            disposed = true;
        }
    }

    public class PropertyCollection
    {
        private readonly LdifDirectory.Entry entry;

        internal PropertyCollection(LdifDirectory.Entry entry)
        {
            this.entry = entry;
        }

        public PropertyValueCollection this[string propertyName]
        {
            get { return new PropertyValueCollection(propertyName, entry.Values(propertyName)); }
        }
    }

    /// <summary>
    /// An attribute's values; Value is the first. userAccountControl is an integer, the others
    /// strings.
    /// </summary>
    public class PropertyValueCollection
    {
        private readonly string name;
        private readonly List<string> values;

        internal PropertyValueCollection(string name, List<string> values)
        {
            this.name = name;
            this.values = values;
        }

        public int Count
        {
            get { return values.Count; }
        }

        public object Value
        {
            get
            {
                if (values.Count == 0)
                {
                    return null;
                }
                if (string.Equals(name, "userAccountControl", StringComparison.OrdinalIgnoreCase))
                {
                    return int.Parse(values[0]);
                }
                return values[0];
            }
        }
    }

    /// <summary>
    /// The searcher and its results hold no handle here, so Dispose has nothing to let go of.
    /// </summary>
    public class DirectorySearcher : IDisposable
    {
        public DirectoryEntry SearchRoot { get; set; }
        public string Filter { get; set; }

        /// <summary>
        /// The entries at or under the search root that match the filter.
        /// </summary>
        public SearchResultCollection FindAll()
        {
            LdifFilter filter = LdifFilter.Parse(Filter);
            LdifDirectory directory = SearchRoot.Directory;
            List<SearchResult> results = new List<SearchResult>();
            foreach (LdifDirectory.Entry entry in directory.Entries)
            {
                if (LdifDirectory.IsUnder(entry.Dn, SearchRoot.Dn) && filter.Matches(entry))
                {
                    results.Add(new SearchResult("LDAP://" + SearchRoot.Domain + "/" + entry.Dn));
                }
            }
            return new SearchResultCollection(results);
        }

        public void Dispose()
        {
        }
    }

    public class SearchResultCollection : IEnumerable, IDisposable
    {
        private readonly List<SearchResult> results;

        internal SearchResultCollection(List<SearchResult> results)
        {
            this.results = results;
        }

        public IEnumerator GetEnumerator()
        {
            return results.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class SearchResult
    {
        private readonly string path;

        internal SearchResult(string path)
        {
            this.path = path;
        }

        public DirectoryEntry GetDirectoryEntry()
        {
            return new DirectoryEntry(path);
        }
    }
}
