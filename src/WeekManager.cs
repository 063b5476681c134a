/*
 * Counts whole weeks elapsed since a fixed first game day. When that count differs from the week
 * stored in Settings, the stored week is updated and saved. The single instance is created when
 * the class is first used, and it reads Settings then.
 */
using UnityEngine;
using System.Globalization;

public sealed class WeekManager
{
		Settings settings;

		private WeekManager ()
		{
			Init ();		
		}

		static System.DateTime firstGameDay = new System.DateTime (2013, 7, 1);


		private static readonly
				WeekManager instance = new WeekManager ();

		public static	WeekManager Instance {
				get{ 
						return instance;
				}
		}
	
		private void Init ()
		{
				settings = Settings.Instance;
		}




		public void CheckForNewGameWeek ()
		{
				if (settings.CurrentGameWeek != GameWeekNumberAbsolute) {
						settings.CurrentGameWeek = GameWeekNumberAbsolute;
						settings.SaveCurrentGameWeekAttributes ();
				}
		}

		public static int WeekOfYear {
				get {
						// The week number follows the de-CH culture's week rule and first weekday,
						// whatever the device's culture is.
						CultureInfo cul = new CultureInfo ("de-CH");
						Calendar cal = cul.Calendar;
						CalendarWeekRule rule = cul.DateTimeFormat.CalendarWeekRule;
						System.DayOfWeek firstDay = cul.DateTimeFormat.FirstDayOfWeek;
						return cal.GetWeekOfYear (System.DateTime.Now, rule, firstDay);
				}
		}

		public static int GameWeekNumberAbsolute {
				get {
					
						// Days counts whole days only, and integer division drops partial weeks,
						// so 13 days after the first game day gives week 1.
						return (System.DateTime.Now - firstGameDay).Days / 7;
				}
		}

		public static int GameWeekNumberPerYear {
				get {
						// Wraps every 52 weeks, so absolute week 53 gives 1.
						return GameWeekNumberAbsolute % 52;
				}
		}
}
