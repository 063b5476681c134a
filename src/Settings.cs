/*
 * Keeps the current game week in one shared instance, loaded from PlayerPrefs on creation and
 * written back only by SaveCurrentGameWeekAttributes.
 */
using UnityEngine;

public sealed class Settings
{
		public int CurrentGameWeek;

		private Settings ()
		{
			CurrentGameWeek = PlayerPrefs.GetInt ("CurrentGameWeek");
		}

		private static readonly
				Settings instance = new Settings ();

		public static	Settings Instance {
				get{
						return instance;
				}
		}

		public void SaveCurrentGameWeekAttributes ()
		{
				PlayerPrefs.SetInt ("CurrentGameWeek", CurrentGameWeek);
		}
}
