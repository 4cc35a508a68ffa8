using System;
using	System.Data;

namespace EVDARIA.Base
{
	// Time Zone issues generally occur when someone in one "time zone"
	// does something with an application that will store it in the database
	// and then a user in a different time zone will see data is not "current"
	// For example - current time in Germany is already tomorrow if it's today
	// in Chicago.
	// If the time zone offset is stored with an element when it is written into
	// the database and then reports compare that with the local offset, it's possible
	// to normalize the time zone to something other than that used in the original.
	// 
	// This library is the .Net side to handle the loading of the stored offset and
	// then use it in comparisons to the current system's offset to modify the data.


	public class TimeZoneTools
	{
		public static void Adjust(
			ref DataSet dataSet)
		{
			
			// adjust columns and tables
			Adjust(ref dataSet, new ExcludeList());
		}

		/// <summary>
		/// Shifts every DateTime value in the set by the saved offset minus the local one. Columns
		/// in excludeList are skipped, and row states are kept as they were.
		/// </summary>
		public static void Adjust(
			ref DataSet	   dataSet,
			ExcludeList	   excludeList
			)
		{
			//get the ticks for the TZ in the dataSet
			long sourceTicks = SourceTicks(ref dataSet);
			// Nothing is shifted when the offset is missing, unparsable, or saved as zero.
			if (sourceTicks == 0)
				return;

			long destinationTicks = UtcOffsetTicks;

			// A source of +1h and a local offset of -6h gives +7h added to each value.
			long deltaTicks = sourceTicks - destinationTicks;				//the difference between the two times
			TimeSpan ts = new TimeSpan(deltaTicks);							//create a timespan based on the difference between the server time and the client time


			foreach (DataTable table in dataSet.Tables)						//cycle through all tables in the dataset 
			{
				DataColumnCollection columns = table.Columns;			//get all columns in the table
				// Sized for every column, but only the first columnIndex entries are filled.
				int[] columnNumbers = new int[columns.Count];			//create a temporary array of ints the size of the column count
				int columnIndex = 0;									//index for the column numbers

				for(int i = 0; i < columns.Count; i++)					//cycle through the columns
				{
					DataColumn dataColumn = columns[i];				//get the column at the specific index
					if(dataColumn.DataType == typeof(DateTime) &&		//if the data type is a date time, and it is not in the exclude list 
						!excludeList.Contains( new Exclude(table.TableName, dataColumn.ColumnName) ) )	
					{				
						columnNumbers[columnIndex] = i;					//store the column index in the temporary array
						columnIndex++;									//increment the column count
					}
				}

				foreach(DataRow row in table.Rows)			//cycle through all rows in the table
				{
#pragma warning disable 612,618
					switch(row.RowState)							//check the row's state
					{
						// AcceptChanges keeps the shift from showing as a user edit.
						case DataRowState.Unchanged:	//if it's unchanged, adjust its values and accept the changes so it stays unchanged

							AdjustDateTimeValues(row, columnNumbers, columnIndex, ts);
							row.AcceptChanges();
							break;

						// The shift merges into the pending change and the state stays Added.
						case DataRowState.Added:		//if it's added then we're just going to adjust the values, AcceptChanges will be called from the dialog
							AdjustDateTimeValues(row, columnNumbers, columnIndex, ts);
							break;

						case DataRowState.Modified:		//if it's Modified then we're just going to adjust the values, AcceptChanges will be called from the dialog
							AdjustDateTimeValues(row, columnNumbers, columnIndex, ts);
							break;

						// Deleted rows cannot be read or written. The row is restored, shifted,
						// committed, then deleted again so its original values carry the shift.
						case DataRowState.Deleted:	
							/* first you need to adjest the date times, then accept changes so the row state 
								               is unchanged (so it can be deleted) then delete */

							row.RejectChanges();
							AdjustDateTimeValues(row, columnNumbers, columnIndex, ts);
							row.AcceptChanges();
							row.Delete();
							break;

						// Any other state, such as Detached, stops the whole adjustment part way.
						default:
							throw new ApplicationException("You must add a case statement that handles the new version of the dataset.");
					}
#pragma warning restore 612,618
				}
			}
		}
		#region General: TimeZoneInfo - GetSourceTimeZoneInfo
		/// <summary>
		/// Reads the UTCDifference extended property as ticks. It returns 0 when the property is
		/// absent or not a valid Int64.
		/// </summary>
		public static long SourceTicks(
			ref DataSet	   dataSet
			)
		{
			/* See if it exists in the dataset. Note that it is an INT256!!! but as long as the
			 * time difference is less than a day it is OK as a Long.
			 * 
			 * When this time zone value is loaded then it should be kept unchanged from when
			 * it was originally saved. So, if time zone changes happen in the dataset then 
			 * it must remain unchanged through the design.		  */
			long result = (long)0;
			try
			{
				// A missing property makes ToString throw, which lands in the catch.
				result = Int64.Parse (dataSet.ExtendedProperties["UTCDifference"].ToString());
			}
			catch
			{
				// ignore conversion errors
			}
			return result;
		}
		#endregion General: TimeZoneInfo - GetSourceTimeZoneInfo

		public static long UtcOffsetTicks 
		{
			// Uses the offset in force now, not the one for each stored value's date.
			get {return TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Ticks;}
		}
		private TimeZoneTools() {}
		/// <summary>
		/// Null values are left unchanged; each other value in the listed columns gets timespan
		/// added.
		/// </summary>
		private static void AdjustDateTimeValues(DataRow row, int[] ColumnNumbers, int columnCount, TimeSpan timespan)
		{
			for(int i = 0; i < columnCount; i++)
			{
				int columnNumber = ColumnNumbers[i];
				if(row[columnNumber] != System.DBNull.Value)
				{
					DateTime modifiedDateTime = (DateTime)row[columnNumber];
					DateTime addedDateTime = modifiedDateTime.Add(timespan);
					row[columnNumber] = addedDateTime;
				}
			}
		}
	}
}
