/*
 * Helpers for device key/value rows and for database setup. Settings and tag details are stored as
 * KEY1/VALUESTRING text pairs: CreateDeviceSettings turns a typed value into such a row, and the
 * Get methods take the first row with a matching key and convert its text back. GetInstanceId maps
 * an instance name to its ID or ends the process. CheckAndCreateDBAsync lets EF Core create the
 * schema, then runs a MySQL script that adds version and last-update tables, indexes and a marker
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.EntityFrameworkCore;

namespace DeviceManagerDB
{
	public static class Util
	{

		/// <summary>
		/// T chooses the conversion, not the runtime type of value. For a T other than string, long
		/// or float, or for a null value, VALUESTRING is never assigned. The casts unbox, so with T
		/// = float a boxed double throws InvalidCastException.
		/// </summary>
		public static DeviceSetting CreateDeviceSettings<T>(string key, object value, long idDevice)
		{

			var m = new DeviceSetting();

			m.ID_DEVICE = idDevice;

			m.KEY1 = key;

			if (value != null)
			{

				if (typeof(T) == typeof(string))
					m.VALUESTRING = (string)value;

				if (typeof(T) == typeof(long))
					m.VALUESTRING = Convert.ToInt64(value).ToString();

				// Going through decimal gives the shortest decimal text, e.g. 1.5f becomes "1.5";
				// decimal.ToString uses the current culture, so the separator can differ.
				if (typeof(T) == typeof(float))
					m.VALUESTRING = Convert.ToDecimal((float)value).ToString();
			}
			return m;

		}
		/// <summary>
		/// Only string, long? and float are matched; for any other T, result stays a plain object
		/// and the final cast throws InvalidCastException. A missing key gives null for string, but
		/// 0 for long? and 0f for float, because the conversions turn a null string into zero. Text
		/// that is not a number throws FormatException.
		/// </summary>
		public static T GetDeviceSettingsKeyValue<T>(string key, ICollection<DeviceSetting> dev)
		{

			var result = new object();

			if (typeof(T) == typeof(string))
				result = dev.Where(b => b.KEY1 == key).Select(k => k.VALUESTRING).FirstOrDefault();

			if (typeof(T) == typeof(long?))
				result = Convert.ToInt64(dev.Where(b => b.KEY1 == key).Select(k => k.VALUESTRING).FirstOrDefault());

			if (typeof(T) == typeof(float))
				result = (float)Convert.ToDecimal(dev.Where(b => b.KEY1 == key).Select(k => k.VALUESTRING).FirstOrDefault());

			return (T)result;
		}

		public static long GetDeviceTagDetailAsLong(string key, IGrouping<long, DeviceTagDetail> dev)
		{
			return GetDeviceTagDetailAsLong(key, dev, 0);
		}
		/// <summary>
		/// Never throws on bad data. A missing key (TryParse on null) or text such as "abc" gives
		/// def, while "12" gives 12. With duplicate keys only the first row in group order is read.
		/// </summary>
		public static long GetDeviceTagDetailAsLong(string key, IGrouping<long, DeviceTagDetail> dev, long def)
		{
			if (!long.TryParse(dev.Where(b => b.KEY1 == key).Select(k => k.VALUESTRING).FirstOrDefault(), out long r))
				r = def;
			return r;
		}
		/// <summary>
		/// Same rules as its twin for settings, GetDeviceSettingsKeyValue: only string, long? and
		/// float are handled.
		/// </summary>
		public static T GetDeviceTagDetailKeyValue<T>(string key, IGrouping<long, DeviceTagDetail> dev)
		{

			var result = new object();

			if (typeof(T) == typeof(string))
				result = dev.Where(b => b.KEY1 == key).Select(k => k.VALUESTRING).FirstOrDefault();

			// Unlike GetDeviceTagDetailAsLong, a missing key yields 0 instead of a caller-chosen
			// default, and non-numeric text throws.
			if (typeof(T) == typeof(long?))
				result = Convert.ToInt64(dev.Where(b => b.KEY1 == key).Select(k => k.VALUESTRING).FirstOrDefault());

			if (typeof(T) == typeof(float))
				result = (float)Convert.ToDecimal(dev.Where(b => b.KEY1 == key).Select(k => k.VALUESTRING).FirstOrDefault());

			return (T)result;
		}

		public static long GetInstanceId(string instanceName, DeviceManagerContext db)
		{

			// EF Core translates the comparer call to NAME = @name, so the column's collation
			// (case-insensitive by default) decides the match.
			var instance = db.Instances.FirstOrDefault(b => StringComparer.OrdinalIgnoreCase.Compare(b.NAME, instanceName) == 0);

			if (instance == null)
			{
				// A missing instance is fatal: the message is printed and the process ends with
				// exit code -1.
				Console.WriteLine($"instance was null for the settings value {instanceName}");
				Environment.Exit(-1);
				// Environment.Exit does not return, but the compiler requires a value on every
				// path.
				return 0;
			}
			else
			{
				return instance.ID;
			}

		}

		/// <summary>
		/// Runs synchronously despite its name; a failure of EnsureCreated is swallowed, one of the
		/// setup script is thrown to the caller.
		/// </summary>
		public static void CheckAndCreateDBAsync(DbContext db)
		{

			// EnsureCreated builds the context's tables only when the database has none. Its
			// exceptions are discarded so that the script below still runs.
			try
			{
				db.Database.EnsureCreated();
			}
			catch (Exception)
			{ }

			try
			{
				// Each step of the batch can be rerun: tables use IF NOT EXISTS, and each index
				// first counts matches in information_schema for the current schema. A prepared
				// statement then runs either the CREATE INDEX or a SELECT that has no effect, so
				// an existing index causes no error.
				StringBuilder builder = new StringBuilder("CREATE TABLE IF NOT EXISTS `table_last_update` (");
				builder.AppendLine();
				builder.AppendLine("  `ID` int(11) NOT NULL AUTO_INCREMENT,");
				builder.AppendLine("  `TABLE_NAME` varchar(100) DEFAULT NULL,");
				builder.AppendLine("  `UPDATE_NAME` varchar(100) DEFAULT NULL,");
				builder.AppendLine("  `UPDATE_TIME` datetime DEFAULT NULL,");
				builder.AppendLine("  PRIMARY KEY (`ID`)");
				builder.AppendLine(") ENGINE=InnoDB DEFAULT CHARSET=latin1 COLLATE=latin1_swedish_ci;");
				builder.AppendLine();
				builder.AppendLine();
				builder.AppendLine("CREATE TABLE IF NOT EXISTS `table_version` (");
				builder.AppendLine("  `ID` int(11) NOT NULL AUTO_INCREMENT,");
				builder.AppendLine("  `NAME` varchar(100) DEFAULT NULL,");
				builder.AppendLine("  `VERSION` varchar(100) CHARACTER SET utf8mb4 COLLATE utf8mb4_german2_ci DEFAULT NULL,");
				builder.AppendLine("  `UPDATE_TIME` datetime DEFAULT NULL,");
				builder.AppendLine("  PRIMARY KEY (`ID`)");
				builder.AppendLine(") ENGINE=InnoDB DEFAULT CHARSET=latin1 COLLATE=latin1_swedish_ci;");
				builder.AppendLine();
				builder.AppendLine();
				// Adds the 'Database' row only when none exists, so an existing row keeps its
				// stored version.
				builder.AppendLine("insert into table_version (NAME, VERSION) SELECT 'Database', '2.0.0' where 0=(select COUNT(*) from table_version where NAME= 'Database');");
				builder.AppendLine();
				builder.AppendLine();
				builder.AppendLine("set @exist := (select count(*) from information_schema.statistics where table_name = 'mobile_tasks' and index_name = 'IX_Mobile_Tasks_CreatedOn' and table_schema = database());");
				builder.AppendLine("set @sqlstmt := if(@exist > 0, 'select ''INFO: Index already exists''', 'CREATE INDEX IX_Mobile_Tasks_CreatedOn ON mobile_tasks (CREATED_ON)');");
				builder.AppendLine("PREPARE stmt FROM @sqlstmt;");
				builder.AppendLine("EXECUTE stmt;");
				builder.AppendLine();
				builder.AppendLine();
				builder.AppendLine("set @exist := (select count(*) from information_schema.statistics where table_name = 'mobile_tasks' and index_name = 'IX_Mobile_Task_DeviceID' and table_schema = database());");
				builder.AppendLine("set @sqlstmt := if(@exist > 0, 'select ''INFO: Index already exists''', 'CREATE INDEX IX_Mobile_Task_DeviceID ON mobile_tasks (ID_DEVICE)');");
				builder.AppendLine("PREPARE stmt FROM @sqlstmt;");
				builder.AppendLine("EXECUTE stmt;");
				builder.AppendLine();
				builder.AppendLine();
				builder.AppendLine("set @exist := (select count(*) from information_schema.statistics where table_name = 'mobile_tasks_history' and index_name = 'IX_Mobile_TaskHistory_DeviceID' and table_schema = database());");
				builder.AppendLine("set @sqlstmt := if(@exist > 0, 'select ''INFO: Index already exists''', 'CREATE INDEX IX_Mobile_TaskHistory_DeviceID ON mobile_tasks_history (ID_DEVICE)');");
				builder.AppendLine("PREPARE stmt FROM @sqlstmt;");
				builder.AppendLine("EXECUTE stmt;");
				builder.AppendLine();
				builder.AppendLine();
				builder.AppendLine("set @exist := (select count(*) from information_schema.statistics where table_name = 'mobile_tasks_history' and index_name = 'IX_Mobile_TaskHistory_CreatedOn' and table_schema = database());");
				builder.AppendLine("set @sqlstmt := if(@exist > 0, 'select ''INFO: Index already exists''', 'CREATE INDEX IX_Mobile_TaskHistory_CreatedOn ON mobile_tasks_history (CREATED_ON)');");
				builder.AppendLine("PREPARE stmt FROM @sqlstmt;");
				builder.AppendLine("EXECUTE stmt;");
				builder.AppendLine();
				builder.AppendLine();
				builder.AppendLine("set @exist := (select count(*) from information_schema.statistics where table_name = 'events' and index_name = 'IX_Event_DeviceID' and table_schema = database());");
				builder.AppendLine("set @sqlstmt := if(@exist > 0, 'select ''INFO: Index already exists''', 'CREATE INDEX IX_Event_DeviceID ON events (DEVICE_ID)');");
				builder.AppendLine("PREPARE stmt FROM @sqlstmt;");
				builder.AppendLine("EXECUTE stmt;");
				builder.AppendLine();
				builder.AppendLine();
				builder.AppendLine("set @exist := (select count(*) from information_schema.statistics where table_name = 'events' and index_name = 'IX_Event_CreatedOn' and table_schema = database());");
				builder.AppendLine("set @sqlstmt := if(@exist > 0, 'select ''INFO: Index already exists''', 'CREATE INDEX IX_Event_CreatedOn ON events (CREATED_ON)');");
				builder.AppendLine("PREPARE stmt FROM @sqlstmt;");
				builder.AppendLine("EXECUTE stmt;");
				builder.AppendLine();
				builder.AppendLine();
				// Not guarded, so each call appends a new SYSTEM/CACHE_CONTENT_LOADING row stamped
				// with the server's current time.
				builder.AppendLine("INSERT INTO `table_last_update` (`TABLE_NAME`, `UPDATE_NAME`, `UPDATE_TIME`) VALUES('SYSTEM', 'CACHE_CONTENT_LOADING', current_timestamp());");

				db.Database.ExecuteSqlRaw(builder.ToString());
			}
			catch (Exception ex)
			{
				// Any failure of the script reaches the caller as this exception, with the
				// database error as its inner exception.
				throw new InvalidOperationException("The database setup script failed.", ex);
			}
		}
	}
}
