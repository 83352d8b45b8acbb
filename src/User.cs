/*
 * Holds one contact's profile and presence data, most of it as raw strings copied from the
 * constructor. Only the last-activity time is parsed. ToString returns the full name, so lists and
 * tree nodes showing a User display that name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QLVBDHChat
{
	public class User
	{
        public string USERNAME = "";
		public string FULLNAME = "";
		public string TYPING = "";
		public DateTime LASTACTIVITY;
		public string VISIBLE;
		public string ROOM_ID = "";
		public string UPDATE_AVATAR_DATE;
		public string STATUS;
		public string UPDATE_STATUS_DATE;
		/// <summary>
		/// Each instance loads this default image from disk when it is created, so a missing file
		/// makes the constructor throw.
		/// </summary>
		public Image AVATAR = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/avatar/null.png");
		
		public string ID_DEP;
		public bool IS_ONLINE;
		public int IdleTime;
		public TreeNode Node;

        public User(string userName, string fullName, string last, string visible, string updateAvatarDate, string status, string updateStatusDate, string idDep)
		{
			USERNAME = userName;
			FULLNAME = fullName;
			// If the text does not parse, the error is swallowed and LASTACTIVITY keeps its
			// default, DateTime.MinValue.
			try
			{
				LASTACTIVITY = DateTime.Parse(last);
			}
			catch (Exception) {}
			VISIBLE = visible;
			UPDATE_AVATAR_DATE = updateAvatarDate;
			STATUS = status;
			UPDATE_STATUS_DATE = updateStatusDate;
			ID_DEP = idDep;
		}
	
		public override string ToString()
		{
			return FULLNAME;
		}
	}
}
