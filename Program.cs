// Updates the stored game week, then prints the week counters.
WeekManager.Instance.CheckForNewGameWeek ();
System.Console.WriteLine ($"Game week {Settings.Instance.CurrentGameWeek}, of the year {WeekManager.GameWeekNumberPerYear}, calendar week {WeekManager.WeekOfYear}");
