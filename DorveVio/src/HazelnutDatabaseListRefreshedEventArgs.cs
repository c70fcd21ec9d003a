/*
 * Event data that hands a HazelnutDatabaseConnectionPlus to handlers through a public field.
 */
using System;

namespace DorveVio {
	public class HazelnutDatabaseListRefreshedEventArgs : EventArgs {
		public HazelnutLib2.HazelnutDatabaseConnectionPlus DatabaseConnection;
		public HazelnutDatabaseListRefreshedEventArgs() {
			// Built from empty strings and false so the field is never null by default.
			DatabaseConnection = new HazelnutLib2.HazelnutDatabaseConnectionPlus("", "", "", "", "", false);
		}
		public HazelnutDatabaseListRefreshedEventArgs(HazelnutLib2.HazelnutDatabaseConnectionPlus dbc) {
			DatabaseConnection = dbc;
		}
	}
}
