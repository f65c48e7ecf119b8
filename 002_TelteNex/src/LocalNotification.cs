/*
 * Plain data holder for one notification's ID, text, time and badge count.
 */
using System;

namespace TelteNex
{
	public class LocalNotification
	{
		public string ID;
		public string Header;
		public string Text;
	    public DateTime? DateTime;
        public int BadgeCounter;

	}
}
