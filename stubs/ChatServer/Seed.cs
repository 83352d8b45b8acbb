// Stand-in for the chat service (the PHP SOAP server services/chatv4/server.php), not the real
// thing. This file reads seed.json, the data the stand-in starts with.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace ChatServer
{
    /// <summary>
    /// The shape of seed.json. Every value that looks like "now", "now+N" or "now-N" (N in
    /// minutes) is turned into a date "yyyy-MM-dd HH:mm:ss" relative to the start of the
    /// stand-in, so documents are "new" and reminders "due" on whatever day it runs.
    /// </summary>
    public class SeedFile
    {
        public List<Dictionary<string, object>> departments = new List<Dictionary<string, object>>();
        public List<SeedUser> users = new List<SeedUser>();
        public List<SeedGroup> groups = new List<SeedGroup>();
        // username -> operation name (HSCVmoi, VBDmoi, VBDImoi, NhanTraodoi, AlarmLCT) -> rows
        public Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>> alerts =
            new Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>();
        // file name -> Base64 of the file's bytes
        public Dictionary<string, string> updates = new Dictionary<string, string>();
    }

    public class SeedUser
    {
        public string USERNAME;
        public string PASSWORD_MD5;
        public string FULLNAME;
        public string ID_DEP;
        public string VISIBLE;
        public string STATUS;
        public string LASTACTIVITY;
        public string UPDATE_AVATAR_DATE;
        public string UPDATE_STATUS_DATE;
    }

    public class SeedGroup
    {
        public string ID_R;
        public string NAME;
        public List<string> MEMBERS = new List<string>();
    }

    public static class Seed
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        static readonly Regex Relative = new Regex(@"^now\s*(?:([+-])\s*(\d+))?$");

        public static SeedFile Load(string path)
        {
            string json = File.ReadAllText(path, Encoding.UTF8);
            var serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            SeedFile seed = serializer.Deserialize<SeedFile>(json) ?? new SeedFile();
            if (seed.departments == null) seed.departments = new List<Dictionary<string, object>>();
            if (seed.users == null) seed.users = new List<SeedUser>();
            if (seed.groups == null) seed.groups = new List<SeedGroup>();
            if (seed.alerts == null) seed.alerts = new Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>();
            if (seed.updates == null) seed.updates = new Dictionary<string, string>();
            return seed;
        }

        /// <summary>"now-30" -> the date 30 minutes before start; other values are kept as text.</summary>
        public static string Value(object value, DateTime start)
        {
            if (value == null) return "";
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            Match m = Relative.Match(text.Trim());
            if (!m.Success) return text;
            int minutes = m.Groups[2].Success ? int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) : 0;
            if (m.Groups[1].Value == "-") minutes = -minutes;
            return start.AddMinutes(minutes).ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>A seed row with every value made a string and relative dates resolved.</summary>
        public static Dictionary<string, string> Row(Dictionary<string, object> row, DateTime start)
        {
            var result = new Dictionary<string, string>();
            foreach (var pair in row)
                result[pair.Key] = Value(pair.Value, start);
            return result;
        }
    }
}
