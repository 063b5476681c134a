/*
 * Checks WeekManager's week counters and that CheckForNewGameWeek saves only a changed week.
 */
using System;
using System.Globalization;
using UnityEngine;
using Xunit;

public class WeekManagerTests
{
		[Fact]
		public void WeekNumbers ()
		{
				int w = WeekManager.GameWeekNumberAbsolute;
				// Week w covers the seven days starting 7*w days after 1 July 2013; for w = 3 that
				// is 22 July.
				DateTime start = new DateTime (2013, 7, 1).AddDays (7 * w);
				Assert.InRange (DateTime.Now, start, start.AddDays (7));
				Assert.Equal (w % 52, WeekManager.GameWeekNumberPerYear);
				Assert.Equal (new GregorianCalendar ().GetWeekOfYear (DateTime.Now, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday), WeekManager.WeekOfYear);
		}

		[Fact]
		public void CheckForNewGameWeekSavesOnlyANewWeek ()
		{
				Settings.Instance.CurrentGameWeek = -1;
				WeekManager.Instance.CheckForNewGameWeek ();
				Assert.Equal (WeekManager.GameWeekNumberAbsolute, PlayerPrefs.GetInt ("CurrentGameWeek"));
				// Settings now holds the current week, so the second call is expected to leave
				// this stored value alone.
				PlayerPrefs.SetInt ("CurrentGameWeek", -2);
				WeekManager.Instance.CheckForNewGameWeek ();
				Assert.Equal (-2, PlayerPrefs.GetInt ("CurrentGameWeek"));
		}
}
