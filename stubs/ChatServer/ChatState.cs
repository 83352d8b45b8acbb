// Stand-in for the chat service (the PHP SOAP server services/chatv4/server.php), not the real
// thing. This file holds the in-memory state and answers the operations.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace ChatServer
{
    public class ChatState
    {
        class User
        {
            public string Username, PasswordMd5, FullName, IdDep, Visible, Status;
            public string LastActivity, UpdateAvatarDate, UpdateStatusDate;
            public byte[] Avatar;
            public DateTime IdleSince;
        }

        class Room
        {
            public string Id, Name = "", User1 = "", User2 = "";
            public bool IsPublic;
            public List<string> Members = new List<string>();
        }

        class Transfer
        {
            public string Id, RoomId, FileName, From;
            public int PartCount;
            public bool Ended;
            public Dictionary<int, byte[]> Parts = new Dictionary<int, byte[]>();
            public List<string> AcceptedBy = new List<string>();
        }

        // How long ReceiveFile waits for a part that has not been uploaded yet.
        public static TimeSpan PartWait = TimeSpan.FromSeconds(30);

        static readonly string EmptyRows = Convert.ToBase64String(Encoding.UTF8.GetBytes("{}"));
        static readonly string[] AlertOperations = { "HSCVmoi", "VBDmoi", "VBDImoi", "NhanTraodoi", "AlarmLCT" };
        static readonly string[] RowOperations = AlertOperations.Concat(new[] { "GetDepartments", "ReceiveAllUser",
            "ReceiveUserOnline", "ReceiveUserInformation", "GetGroupPublic", "GetRoom", "ReceiveMessage", "ReceiveRequestFile" }).ToArray();
        static readonly string[] ScalarOperations = { "Logout", "SendInformation", "UpdateIDLE", "ChangeNameRoom", "RemoveUser",
            "AddUserToRoom", "SendMessage", "BeginSendFile", "SendFile", "AcceptSendFile", "ReceiveFile", "EndSendFile" };
        // Declared by the client proxy but not served by the stand-in: they answer "".
        static readonly string[] Unserved = { "Auth", "BaoTri", "UpdateAlarmLCT", "HuyLCT" };

        readonly object gate = new object();
        readonly DateTime start = DateTime.Now;
        readonly List<Dictionary<string, string>> departments = new List<Dictionary<string, string>>();
        readonly List<User> users = new List<User>();
        readonly Dictionary<string, Room> rooms = new Dictionary<string, Room>();
        readonly Dictionary<string, string> sessions = new Dictionary<string, string>();       // sid -> username
        readonly Dictionary<string, string> pairRooms = new Dictionary<string, string>();      // "a|b" -> room id
        readonly Dictionary<string, Transfer> transfers = new Dictionary<string, Transfer>();
        readonly Dictionary<string, List<Dictionary<string, string>>> queues =
            new Dictionary<string, List<Dictionary<string, string>>>();                      // "user|kind" -> rows
        readonly Dictionary<string, byte[]> updates = new Dictionary<string, byte[]>();
        int nextRoom = 100, nextFile = 1;
        bool stopping;

        public ChatState(SeedFile seed)
        {
            foreach (var d in seed.departments)
                departments.Add(Seed.Row(d, start));
            foreach (var u in seed.users)
            {
                users.Add(new User
                {
                    Username = u.USERNAME, PasswordMd5 = (u.PASSWORD_MD5 ?? "").ToLowerInvariant(),
                    FullName = u.FULLNAME ?? "", IdDep = u.ID_DEP ?? "", Visible = u.VISIBLE ?? "-0",
                    Status = u.STATUS ?? "", LastActivity = Seed.Value(u.LASTACTIVITY, start),
                    UpdateAvatarDate = Seed.Value(u.UPDATE_AVATAR_DATE, start),
                    UpdateStatusDate = Seed.Value(u.UPDATE_STATUS_DATE, start), IdleSince = start
                });
            }
            foreach (var g in seed.groups)
            {
                var room = new Room { Id = g.ID_R, Name = g.NAME ?? "", IsPublic = true };
                room.Members.AddRange(g.MEMBERS ?? new List<string>());
                rooms[room.Id] = room;
            }
            foreach (var perUser in seed.alerts)
                foreach (var perOperation in perUser.Value)
                    foreach (var row in perOperation.Value)
                        Queue(perUser.Key, perOperation.Key, Seed.Row(row, start));
            foreach (var file in seed.updates)
                updates[file.Key] = Convert.FromBase64String(file.Value ?? "");
        }

        /// <summary>Answers one operation. Returns null when the operation is unknown.</summary>
        public string Call(string operation, string[] args)
        {
            string a0 = args.Length > 0 ? args[0] ?? "" : "";
            string a1 = args.Length > 1 ? args[1] ?? "" : "";
            lock (gate)
            {
                switch (operation)
                {
                    case "Login": return Login(a0, a1);
                    case "Test": return Md5(Encoding.UTF8.GetBytes(a0));
                    case "Update": return Update(a0, a1);
                }
                if (Array.IndexOf(Unserved, operation) >= 0) return "";
                bool rows = Array.IndexOf(RowOperations, operation) >= 0;
                string me = Who(a0);
                if (me == null)
                    return rows ? EmptyRows : Array.IndexOf(ScalarOperations, operation) >= 0 ? "" : null;
                if (Array.IndexOf(AlertOperations, operation) >= 0)
                    return Rows(Take(me, operation));

                switch (operation)
                {
                    case "Logout": return Logout(me);
                    case "GetDepartments": return Rows(departments);
                    case "ReceiveAllUser": return Rows(users.Select(AllUserRow));
                    case "ReceiveUserOnline": return Rows(users.Where(u => IsOnline(u) && u.Visible != "1").Select(OnlineRow));
                    case "ReceiveUserInformation": return ReceiveUserInformation(a1);
                    case "SendInformation": return SendInformation(me, a1);
                    case "UpdateIDLE": Touch(FindUser(me)); return "1";
                    case "GetGroupPublic":
                        return Rows(rooms.Values.Where(r => r.IsPublic).Select(r => Fields("ID_R", r.Id, "NAME", r.Name)));
                    case "GetRoom": return GetRoom(me, a1);
                    case "ChangeNameRoom": return ChangeNameRoom(a1);
                    case "RemoveUser": return RemoveUser(a1);
                    case "AddUserToRoom": return AddUserToRoom(a1);
                    case "SendMessage": return SendMessage(me, a1);
                    case "ReceiveMessage": return Rows(Take(me, "message"));
                    case "BeginSendFile": return BeginSendFile(me, a1);
                    case "SendFile": return SendFile(a1);
                    case "ReceiveRequestFile": return Rows(Take(me, "file"));
                    case "AcceptSendFile": return AcceptSendFile(me, a1);
                    case "ReceiveFile": return ReceiveFile(a1);
                    case "EndSendFile": return EndSendFile(a1);
                }
                return null;
            }
        }

        /// <summary>The bytes of an offered update file, or null.</summary>
        public byte[] UpdateFile(string name)
        {
            lock (gate)
                return updates.TryGetValue(name, out byte[] bytes) ? bytes : null;
        }

        /// <summary>Wakes every ReceiveFile that is waiting, so the server can stop.</summary>
        public void Stop()
        {
            lock (gate)
            {
                stopping = true;
                Monitor.PulseAll(gate);
            }
        }

        // ---- users and sessions ----

        string Login(string username, string passwordMd5)
        {
            User user = FindUser(username);
            if (user == null || user.PasswordMd5 == "" || user.PasswordMd5 != passwordMd5.Trim().ToLowerInvariant())
                return "";
            string sid = Guid.NewGuid().ToString("N");
            sessions[sid] = user.Username;
            Touch(user);
            return sid;
        }

        /// <summary>Ends every session of the user, so the user is offline.</summary>
        string Logout(string username)
        {
            foreach (string sid in sessions.Where(s => s.Value == username).Select(s => s.Key).ToList())
                sessions.Remove(sid);
            return "1";
        }

        string Who(string sid)
        {
            return sid != null && sessions.TryGetValue(sid, out string username) ? username : null;
        }

        User FindUser(string username)
        {
            return users.FirstOrDefault(u => u.Username == username);
        }

        bool IsOnline(User user)
        {
            return sessions.ContainsValue(user.Username);
        }

        void Touch(User user)
        {
            user.IdleSince = DateTime.Now;
            user.LastActivity = Now();
        }

        Dictionary<string, string> AllUserRow(User u)
        {
            return Fields("USERNAME", u.Username, "FULLNAME", u.FullName, "LASTACTIVITY", u.LastActivity,
                "VISIBLE", u.Visible, "UPDATE_AVATAR_DATE", u.UpdateAvatarDate, "STATUS", u.Status,
                "UPDATE_STATUS_DATE", u.UpdateStatusDate, "ID_DEP", u.IdDep);
        }

        Dictionary<string, string> OnlineRow(User u)
        {
            int idle = (int)Math.Max(0, (DateTime.Now - u.IdleSince).TotalSeconds);
            return Fields("USERNAME", u.Username, "VISIBLE", u.Visible, "IDLE", idle.ToString(CultureInfo.InvariantCulture),
                "STATUS", u.Status, "UPDATE_AVATAR_DATE", u.UpdateAvatarDate);
        }

        string ReceiveUserInformation(string username)
        {
            User u = FindUser(username);
            if (u == null) return EmptyRows;
            var row = Fields("USERNAME", u.Username, "FULLNAME", u.FullName, "STATUS", u.Status, "VISIBLE", u.Visible,
                "UPDATE_AVATAR_DATE", u.UpdateAvatarDate, "AVATAR", u.Avatar == null ? "" : Convert.ToBase64String(u.Avatar));
            return Rows(new[] { row });
        }

        // "visible~avatarBase64~avatarFileName~statusBase64~fullNameBase64~typing"; empty = unchanged.
        string SendInformation(string me, string parameters)
        {
            string[] p = Split(parameters, 6);
            User u = FindUser(me);
            if (p[0] != "") u.Visible = p[0];
            if (p[1] != "")
            {
                u.Avatar = Convert.FromBase64String(p[1]);
                u.UpdateAvatarDate = Now();
            }
            if (p[3] != "")
            {
                u.Status = Text(p[3]);
                u.UpdateStatusDate = Now();
            }
            if (p[4] != "") u.FullName = Text(p[4]);
            return "1";
        }

        // ---- rooms and messages ----

        string GetRoom(string me, string p)
        {
            if (FindUser(p) != null)
            {
                string key = string.CompareOrdinal(me, p) < 0 ? me + "|" + p : p + "|" + me;
                if (!pairRooms.TryGetValue(key, out string id))
                {
                    var made = new Room { Id = NewRoomId(), User1 = me, User2 = p };
                    made.Members.Add(me);
                    if (p != me) made.Members.Add(p);
                    rooms[made.Id] = made;
                    pairRooms[key] = id = made.Id;
                }
                Room pair = rooms[id];
                return Rows(new[] { Fields("ID_R", pair.Id, "USER1", pair.User1, "USER2", pair.User2) });
            }
            if (rooms.TryGetValue(p, out Room room))
                return Rows(room.Members.Select(m => Fields("ID_R", room.Id, "NAME", room.Name, "USER", m)));
            return EmptyRows;
        }

        string NewRoomId()
        {
            while (rooms.ContainsKey(nextRoom.ToString(CultureInfo.InvariantCulture))) nextRoom++;
            return (nextRoom++).ToString(CultureInfo.InvariantCulture);
        }

        string ChangeNameRoom(string parameters)
        {
            string[] p = Split(parameters, 2);
            if (!rooms.TryGetValue(p[0], out Room room)) return "0";
            room.Name = Text(p[1]);
            return "1";
        }

        string RemoveUser(string parameters)
        {
            string[] p = Split(parameters, 2);
            return rooms.TryGetValue(p[0], out Room room) && room.Members.Remove(p[1]) ? "1" : "0";
        }

        string AddUserToRoom(string parameters)
        {
            string[] p = Split(parameters, 2);
            if (!rooms.TryGetValue(p[0], out Room room) || FindUser(p[1]) == null) return "0";
            if (!room.Members.Contains(p[1])) room.Members.Add(p[1]);
            return "1";
        }

        string SendMessage(string me, string parameters)
        {
            string[] p = Split(parameters, 2);
            if (!rooms.TryGetValue(p[0], out Room room)) return "0";
            string text = Text(p[1]), date = Now();
            foreach (string member in room.Members.Where(m => m != me))
                Queue(member, "message", Fields("ID_R", room.Id, "USER", me, "MESSAGE", text, "DATE_SEND", date));
            return "1";
        }

        // ---- file transfer ----

        // "ID_R~fileNameBase64~partCount"
        string BeginSendFile(string me, string parameters)
        {
            string[] p = Split(parameters, 3);
            if (!rooms.TryGetValue(p[0], out Room room) || !int.TryParse(p[2], out int parts) || parts < 0) return "";
            var t = new Transfer { Id = "f" + nextFile++, RoomId = room.Id, FileName = Text(p[1]), From = me, PartCount = parts };
            transfers[t.Id] = t;
            string date = Now();
            foreach (string member in room.Members.Where(m => m != me))
                Queue(member, "file", Fields("ID_FILE", t.Id, "ID_R", t.RoomId, "FILE_NAME", t.FileName,
                    "PART", parts.ToString(CultureInfo.InvariantCulture), "DATE_SEND", date, "FROM_USER", me));
            return t.Id;
        }

        // "ID_FILE~partIndex~dataBase64"
        string SendFile(string parameters)
        {
            string[] p = Split(parameters, 3);
            if (!transfers.TryGetValue(p[0], out Transfer t) || t.Ended) return "0";
            if (!int.TryParse(p[1], out int index) || index < 0 || index >= t.PartCount) return "0";
            t.Parts[index] = Convert.FromBase64String(p[2]);
            Monitor.PulseAll(gate);
            return "1";
        }

        string AcceptSendFile(string me, string fileId)
        {
            if (!transfers.TryGetValue(fileId, out Transfer t)) return "0";
            if (!t.AcceptedBy.Contains(me)) t.AcceptedBy.Add(me);
            return "1";
        }

        // "ID_FILE~i": waits (the lock is released meanwhile) for a part not uploaded yet.
        string ReceiveFile(string parameters)
        {
            string[] p = Split(parameters, 2);
            if (!transfers.TryGetValue(p[0], out Transfer t) || !int.TryParse(p[1], out int index)) return "";
            if (index < 0 || index >= t.PartCount) return "";
            DateTime deadline = DateTime.UtcNow + PartWait;
            while (!t.Parts.ContainsKey(index) && !t.Ended && !stopping)
            {
                TimeSpan left = deadline - DateTime.UtcNow;
                if (left <= TimeSpan.Zero) break;
                Monitor.Wait(gate, left);
            }
            return t.Parts.TryGetValue(index, out byte[] data) ? Convert.ToBase64String(data) : "";
        }

        string EndSendFile(string fileId)
        {
            if (!transfers.TryGetValue(fileId, out Transfer t)) return "0";
            t.Ended = true;
            Monitor.PulseAll(gate);
            return "1";
        }

        // ---- updates ----

        string Update(string fileName, string md5)
        {
            return updates.TryGetValue(fileName, out byte[] bytes) && Md5(bytes) != (md5 ?? "").Trim().ToLowerInvariant() ? "1" : "0";
        }

        // ---- helpers ----

        void Queue(string username, string kind, Dictionary<string, string> row)
        {
            string key = username + "|" + kind;
            if (!queues.TryGetValue(key, out var list)) queues[key] = list = new List<Dictionary<string, string>>();
            list.Add(row);
        }

        /// <summary>Hands out (and forgets) everything queued for a user under one kind.</summary>
        List<Dictionary<string, string>> Take(string username, string kind)
        {
            string key = username + "|" + kind;
            if (!queues.TryGetValue(key, out var list)) return new List<Dictionary<string, string>>();
            queues.Remove(key);
            return list;
        }

        /// <summary>Rows as {"0": {...}, "1": {...}}, JSON, then Base64 of its UTF-8 bytes.</summary>
        static string Rows(IEnumerable<Dictionary<string, string>> rows)
        {
            var table = new Dictionary<string, Dictionary<string, string>>();
            foreach (var row in rows)
                table[table.Count.ToString(CultureInfo.InvariantCulture)] = row;
            string json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(table);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json));
        }

        static Dictionary<string, string> Fields(params string[] namesAndValues)
        {
            var row = new Dictionary<string, string>();
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
                row[namesAndValues[i]] = namesAndValues[i + 1] ?? "";
            return row;
        }

        /// <summary>Splits on '~' into exactly count fields; the last one keeps any further '~'.</summary>
        static string[] Split(string parameters, int count)
        {
            string[] parts = (parameters ?? "").Split(new[] { '~' }, count);
            Array.Resize(ref parts, count);
            for (int i = 0; i < count; i++) parts[i] = parts[i] ?? "";
            return parts;
        }

        static string Text(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }

        static string Now()
        {
            return DateTime.Now.ToString(Seed.DateFormat, CultureInfo.InvariantCulture);
        }

        public static string Md5(byte[] bytes)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(bytes).Select(b => b.ToString("x2")));
        }
    }
}
