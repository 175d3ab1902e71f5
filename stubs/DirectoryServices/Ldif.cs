// Part of the Active Directory stand-in (see DirectoryServices.cs): the LDIF file that holds a
// domain's directory, and the search filters the snap-in sends.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace System.DirectoryServices
{
    /// <summary>
    /// A domain's directory: the entries of &lt;domain&gt;.ldif beside this assembly, each a block of
    /// "attribute: value" lines that starts with its dn, blocks parted by an empty line. A line
    /// that starts with a space goes on from the one before; '#' starts a comment.
    /// </summary>
    internal class LdifDirectory
    {
        internal class Entry
        {
            public readonly string Dn;
            private readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();

            public Entry(string dn)
            {
                Dn = dn;
            }

            public IEnumerable<KeyValuePair<string, string>> Attributes
            {
                get { return attributes; }
            }

            public void Add(string name, string value)
            {
                attributes.Add(new KeyValuePair<string, string>(name, value));
            }

            /// <summary>
            /// Attribute names match regardless of case, as in Active Directory.
            /// </summary>
            public List<string> Values(string name)
            {
                List<string> values = new List<string>();
                foreach (KeyValuePair<string, string> attribute in attributes)
                {
                    if (string.Equals(attribute.Key, name, StringComparison.OrdinalIgnoreCase))
                    {
                        values.Add(attribute.Value);
                    }
                }
                return values;
            }

            public void Set(string name, string value)
            {
                attributes.RemoveAll(attribute => string.Equals(attribute.Key, name, StringComparison.OrdinalIgnoreCase));
                Add(name, value);
            }
        }

        private readonly string file;
        public readonly List<Entry> Entries = new List<Entry>();

        private LdifDirectory(string file)
        {
            this.file = file;
        }

        public static LdifDirectory Load(string domain)
        {
            string folder = Path.GetDirectoryName(typeof(LdifDirectory).Assembly.Location);
            string file = Path.Combine(folder, domain + ".ldif");
            if (!File.Exists(file))
            {
                throw new COMException("The server is not operational.", unchecked((int)0x8007203A));
            }

            LdifDirectory directory = new LdifDirectory(file);
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.StartsWith(" ") && lines.Count > 0 && lines[lines.Count - 1] != "")
                {
                    lines[lines.Count - 1] += line.Substring(1);
                }
                else if (!line.StartsWith("#"))
                {
                    lines.Add(line.TrimEnd());
                }
            }

            Entry entry = null;
            foreach (string line in lines)
            {
                int colon = line.IndexOf(':');
                if (colon <= 0)
                {
                    entry = null;
                    continue;
                }
                string name = line.Substring(0, colon);
                string value = line.Substring(colon + 1);
                value = value.StartsWith(" ") ? value.Substring(1) : value;
                if (entry == null)
                {
                    // The first line of each block is taken as the dn whatever its name, so a
                    // leading "version: 1" line would become an entry. Base64 values written as
                    // "name:: value" are kept undecoded, with the extra colon, which LDIF readers
                    // decode.
                    entry = new Entry(value);
                    directory.Entries.Add(entry);
                }
                else
                {
                    entry.Add(name, value);
                }
            }
            return directory;
        }

        public void Save()
        {
            StringBuilder text = new StringBuilder();
            foreach (Entry entry in Entries)
            {
                text.Append("dn: ").Append(entry.Dn).Append('\n');
                foreach (KeyValuePair<string, string> attribute in entry.Attributes)
                {
                    text.Append(attribute.Key).Append(": ").Append(attribute.Value).Append('\n');
                }
                text.Append('\n');
            }
            File.WriteAllText(file, text.ToString());
        }

        public Entry Find(string dn)
        {
            return Entries.Find(entry => Normalize(entry.Dn) == Normalize(dn));
        }

        /// <summary>
        /// Distinguished names compare regardless of case and of the spaces around their commas.
        /// </summary>
        private static string Normalize(string dn)
        {
            string[] parts = dn.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = parts[i].Trim();
            }
            return string.Join(",", parts).ToUpperInvariant();
        }

        public static bool IsUnder(string dn, string root)
        {
            string entry = Normalize(dn);
            string top = Normalize(root);
            return top == "" || entry == top || entry.EndsWith("," + top);
        }

        public static string ParentDn(string dn)
        {
            int comma = dn.IndexOf(',');
            return comma < 0 ? "" : dn.Substring(comma + 1).Trim();
        }
    }

    /// <summary>
    /// The search filters the snap-in sends: (attribute=value) with its \XX escapes, (&amp;...) and
    /// anr=, ambiguous name resolution.
    /// </summary>
    internal class LdifFilter
    {
        private static readonly string[] AnrAttributes = { "displayName", "givenName", "sn", "sAMAccountName", "cn", "mail" };

        private string attribute;
        private string value;
        private readonly List<LdifFilter> all = new List<LdifFilter>();

        public static LdifFilter Parse(string text)
        {
            int position = 0;
            LdifFilter filter = Parse(text, ref position);
            if (position != text.Length)
            {
                throw Invalid(text);
            }
            return filter;
        }

        private static LdifFilter Parse(string text, ref int position)
        {
            if (position >= text.Length || text[position] != '(')
            {
                throw Invalid(text);
            }
            position++;
            LdifFilter filter = new LdifFilter();
            // Only (&...) and simple equality parse here, whereas LDAP filters also allow (|...),
            // (!...) and >=, <= and ~= tests.
            if (position < text.Length && text[position] == '&')
            {
                position++;
                while (position < text.Length && text[position] == '(')
                {
                    filter.all.Add(Parse(text, ref position));
                }
            }
            else
            {
                int close = text.IndexOf(')', position);
                int equals = text.IndexOf('=', position);
                if (close < 0 || equals <= position || equals > close)
                {
                    throw Invalid(text);
                }
                filter.attribute = text.Substring(position, equals - position).Trim();
                filter.value = Unescape(text.Substring(equals + 1, close - equals - 1));
                position = close;
            }
            if (position >= text.Length || text[position] != ')')
            {
                throw Invalid(text);
            }
            position++;
            return filter;
        }

        private static ArgumentException Invalid(string text)
        {
            return new ArgumentException("The (" + text + ") search filter is invalid.");
        }

        /// <summary>
        /// Turns each \XX back into the byte it stands for; the bytes are UTF-8.
        /// </summary>
        private static string Unescape(string text)
        {
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 2 < text.Length && Uri.IsHexDigit(text[i + 1]) && Uri.IsHexDigit(text[i + 2]))
                {
                    bytes.Add(Convert.ToByte(text.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    bytes.AddRange(Encoding.UTF8.GetBytes(text[i].ToString()));
                }
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        public bool Matches(LdifDirectory.Entry entry)
        {
            if (attribute == null)
            {
                return all.TrueForAll(filter => filter.Matches(entry));
            }
            if (string.Equals(attribute, "anr", StringComparison.OrdinalIgnoreCase))
            {
                string prefix = value.Trim();
                foreach (string name in AnrAttributes)
                {
                    if (entry.Values(name).Exists(candidate => candidate.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)))
                    {
                        return true;
                    }
                }
                return false;
            }
            // The whole value is compared ignoring case, so "*" matches only a literal asterisk,
            // whereas LDAP reads an unescaped "*" as a presence or substring test.
            return entry.Values(attribute).Exists(candidate => string.Equals(candidate, value, StringComparison.OrdinalIgnoreCase));
        }
    }
}
