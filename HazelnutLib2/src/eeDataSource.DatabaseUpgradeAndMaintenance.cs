/*
 * Upgrades and maintains the SQL Server database behind eeDataSource. The two upgrade methods
 * reshape HAZELNUT_DATA_POOL and DEVICE_REGISTRY, make sure the E3service schema exists and
 * convert timestamp columns to datetime2. The remaining methods probe catalogs, list databases,
 * tables and columns, report index fragmentation, shrink the log and rebuild indexes. Every public
 * method except isIndexPresent first requires both the _conn flag and _dbtExt.isConnected();
 * otherwise it logs through addError and returns false, -1 or null. All SQL goes through _dbtExt:
 * SelectTable for queries and some DDL, createTable for statements whose bool outcome is wanted,
 * and exceptions are mostly caught, logged and turned into the failure value.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;


namespace HazelnutLib2
{
	public partial class eeDataSource
	{
		/// <summary>
		/// Rebuilds the current database in steps. It creates a uniquely named copy, fills the
		/// copy's HAZELNUT_DATA_POOL from the old one, drops the old database and renames the copy
		/// to the old name. It then ensures the E3service schema and a DEVICE_REGISTRY table with a
		/// datetime2 DRG_TIMESTAMP. Returns true only when both the copy phase and the registry
		/// phase succeed; any thrown exception is logged with the prefix "Could not add columns: "
		/// and yields false.
		/// </summary>
		public bool upgradeDatabaseVersionTo121()
		{
			string sql = "";
			bool result = true;

			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					sql = "";

					result = true;

					pririVan.DBTools.SelectResultTable rtabExt = new pririVan.DBTools.SelectResultTable();
					int dbTargetVersion = 0;
					// The version read here decides which column list is copied below: 110 or
					// above also carries HDP_SD_RAM_BLOCKNUMBER and HDP_TIMESTAMP_VALIDITY_FLAGS.
					dbTargetVersion = checkDatabaseVersion(true);
					bool copied = true;

					if (result)
					{
						if (result)
						{
							bool resExt;

							// db_name() gives the database the connection is on; that name is the
							// one dropped and later given to the copy, so an empty or missing
							// value ends the copy phase with result false.
							sql = "SELECT db_name() AS DBNAME";
							rtabExt = _dbtExt.SelectTable(sql);
							if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
							{
								string targetDatabase = pririVan.Misc.NotNull(rtabExt.Results.Rows[0][0]);
								if (targetDatabase.Trim() != "")
								{
									// 1. check for TMP db name

									bool conflictNames = true;
									// Up to five candidate names built from DateTime.Now.Ticks are
									// tried. A name counts as free only when sys.databases returns
									// a result table with zero rows, so a null result keeps
									// conflictNames true and uses up a try. After five failed
									// tries the plain Exception below is caught at the end of the
									// method and reported as false.
									int loopsLeft = 5;
									string newDatabaseName = "";
									while (conflictNames && loopsLeft > 0)
									{
										newDatabaseName = targetDatabase + "_TMP_" + DateTime.Now.Ticks.ToString();
										sql = "SELECT * FROM sys.databases WHERE name = '" + newDatabaseName + "'";
										rtabExt = _dbtExt.SelectTable(sql);
										if (rtabExt != null && rtabExt.Results != null)
										{
											if (rtabExt.Results.Rows.Count > 0)
											{
												conflictNames = true;
											}
											else
											{
												conflictNames = false;
											}
										}
										loopsLeft--;
									}
									if (conflictNames)
									{
										// error
										throw new Exception();
									}
									else
									{
										// 2. create new db

										resExt = createDatabase(newDatabaseName);
										
										// The new database must be current when
										// createDataPoolTable runs so the table is created inside
										// it. resExt is overwritten by each step, so the value
										// tested below is the outcome of switching back to
										// targetDatabase.
										sql = "USE [" + newDatabaseName + "]";
										resExt = _dbtExt.createTable(sql);
										
										// create new table

										resExt = createDataPoolTable("HAZELNUT_DATA_POOL");

										// 3. switch connection to current db

										sql = "USE [" + targetDatabase + "]";
										resExt = _dbtExt.createTable(sql);

										if (resExt)
										{
											// 4. copy old data to new table

											if (dbTargetVersion >= 110)
											{
												// Three-part names [db]..[table] let one
												// INSERT...SELECT move rows across databases while
												// the connection sits on targetDatabase.
												sql = "INSERT INTO [" + newDatabaseName + "]..[HAZELNUT_DATA_POOL]([HDP_SERIAL],[HDP_TIMESTAMP],[HDP_SIGNAL_ID],[HDP_SIGNAL_VALUE],[HDP_SIGNAL_TYPE],[HDP_GROUP],[HDP_GROUP_IDX],[HDP_SIGNAL_SOURCE],[HDP_SD_RAM_BLOCKNUMBER],[HDP_TIMESTAMP_VALIDITY_FLAGS]) SELECT [HDP_SERIAL],[HDP_TIMESTAMP],[HDP_SIGNAL_ID],[HDP_SIGNAL_VALUE],[HDP_SIGNAL_TYPE],[HDP_GROUP],[HDP_GROUP_IDX],[HDP_SIGNAL_SOURCE],[HDP_SD_RAM_BLOCKNUMBER],[HDP_TIMESTAMP_VALIDITY_FLAGS] FROM [" + targetDatabase + "]..[HAZELNUT_DATA_POOL]";
											}
											else
											{
												// Example: a database at version 100 copies these
												// eight columns, leaving the two newer columns to
												// whatever the new table's definition gives them.
												sql = "INSERT INTO [" + newDatabaseName + "]..[HAZELNUT_DATA_POOL]([HDP_SERIAL],[HDP_TIMESTAMP],[HDP_SIGNAL_ID],[HDP_SIGNAL_VALUE],[HDP_SIGNAL_TYPE],[HDP_GROUP],[HDP_GROUP_IDX],[HDP_SIGNAL_SOURCE]) SELECT [HDP_SERIAL],[HDP_TIMESTAMP],[HDP_SIGNAL_ID],[HDP_SIGNAL_VALUE],[HDP_SIGNAL_TYPE],[HDP_GROUP],[HDP_GROUP_IDX],[HDP_SIGNAL_SOURCE] FROM [" + targetDatabase + "]..[HAZELNUT_DATA_POOL]";
											}
											resExt = _dbtExt.createTable(sql);

											if (resExt)
											{
												result = true;
											}
											else
											{
												// Any failed copy stops the drop and rename below;
												// its error goes to this object's own list, where
												// the database manager looks for SQLSTATE 23000.
												ArrayList errorsExt = _dbtExt.getErrorLog();
												// Only the newest entry of _dbtExt's error log is
												// copied into this object's errors.
												if (errorsExt != null && errorsExt.Count > 0)
												{
													addError(errorsExt[errorsExt.Count - 1].ToString());
												}
												result = false;
											}

											if (result)
											{
												// 5. drop/rename db

												sql = "USE [master]";
												// Leaving targetDatabase for master is needed before
												// it can be dropped, and SET single_user WITH
												// ROLLBACK IMMEDIATE ends other sessions and rolls
												// back their open work so DROP DATABASE is not
												// blocked. The copy is then renamed to the old name
												// and made current, so callers keep the same
												// database name. The bool results of these
												// statements are assigned but not tested; result
												// keeps the copy's outcome.
												resExt = _dbtExt.createTable(sql);

												sql = "ALTER DATABASE [" + targetDatabase + "] SET single_user WITH rollback immediate";
												resExt = _dbtExt.createTable(sql);

												sql = "DROP DATABASE [" + targetDatabase + "]";
												resExt = _dbtExt.createTable(sql);

												sql = "ALTER DATABASE [" + newDatabaseName + "] MODIFY NAME = [" + targetDatabase + "]";
												resExt = _dbtExt.createTable(sql);

												sql = "USE [" + targetDatabase + "]";
												resExt = _dbtExt.createTable(sql);
											}
										}
										else
										{
											result = false;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}

						// copied holds the outcome of the copy phase because result is reused by
						// the schema and registry steps below; the two are combined before
						// returning.
						copied = result;

						// 2013-04-23: create schema separately since SQL Server 2012 changed the behavior
						sql = "SELECT schema_id('E3service') AS schema_exists";
						rtabExt = _dbtExt.SelectTable(sql);
						// schema_id returns NULL for an unknown schema, so a NULL value and an
						// empty or failed lookup both lead to creating E3service, which is run
						// through SelectTable.
						if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
						{
							if (rtabExt.Results.Rows[0][0] == null || Convert.IsDBNull(rtabExt.Results.Rows[0][0]))
							{
								sql = "create schema[E3service]authorization[dbo]";
								rtabExt = _dbtExt.SelectTable(sql);
							}
						}
						else
						{
							sql = "create schema[E3service]authorization[dbo]";
							rtabExt = _dbtExt.SelectTable(sql);
						}

						// 2015-10-13: sysobjects is obsolete, use sys.objects instead if available
						sql = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'DEVICE_REGISTRY') AND type like N'U[\t ]'";
						// The type pattern matches 'U' followed by a space or tab because
						// sys.objects.type is a two-character column. Only when this query yields
						// no result table and reports Error 0 is the older sysobjects view tried.
						rtabExt = _dbtExt.SelectTable(sql);
						if (rtabExt.Results == null && rtabExt.Error == 0)
						{
							sql = "SELECT * FROM sysobjects WHERE name = 'DEVICE_REGISTRY' AND type in (N'U')";
							rtabExt = _dbtExt.SelectTable(sql);
						}
						if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
						{
							result = true;
						}
						else
						{
							sql = "CREATE TABLE [DEVICE_REGISTRY]([DRG_ID] [bigint] IDENTITY(1,1) NOT NULL,[DRG_TIMESTAMP] [datetime] NOT NULL,[DRG_GROUP] [int] NOT NULL,[DRG_POSITION] [int] NOT NULL,[DRG_SERIAL] [varchar](16) NOT NULL,[DRG_NICKNAME] [varchar](32) NULL,CONSTRAINT [PK_DEVICE_REGISTRY] PRIMARY KEY CLUSTERED ([DRG_GROUP] ASC, [DRG_POSITION] ASC, [DRG_SERIAL] ASC, [DRG_ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
							// When no registry table is found it is created with a datetime column
							// and a getdate() default. result ends as the outcome of the
							// default-constraint statement, and because the new column is
							// datetime, the block below converts it in the same call.
							result = _dbtExt.createTable(sql);
							sql = "ALTER TABLE DEVICE_REGISTRY ADD CONSTRAINT[DF_device_registry_data__DRG_TIMESTAMP] default(getdate())for[DRG_TIMESTAMP]";
							result = _dbtExt.createTable(sql);

						}

						if (result)
						{
							// verify table columns: DRG_TIMESTAMP datetime2
							sql = "SELECT data_type FROM information_schema.columns WHERE table_schema = 'dbo' AND table_name = 'DEVICE_REGISTRY' AND column_name = 'DRG_TIMESTAMP'";
							rtabExt = _dbtExt.SelectTable(sql);
							if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
							{
								// Example: a table just created above reports "datetime", so the
								// else branch converts it; "datetime2" leaves the table untouched.
								if (Convert.ToString(rtabExt.Results.Rows[0][0]) == "datetime2")
								{
									result = true;
								}
								else
								{
									sql = "SELECT * FROM dbo.sysobjects WHERE name='DEVICE_REGISTRY'";
									rtabExt = _dbtExt.SelectTable(sql);
									if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
									{
										// The table's object id locates its default constraints
										// (type 'D' with parent_obj equal to that id). Each one is
										// dropped because SQL Server refuses ALTER COLUMN on a
										// column that a default depends on, and the getdate()
										// default is re-added after the type change. The outcomes
										// of the drop, alter and re-add statements do not change
										// result.
										int objID = Convert.ToInt32(rtabExt.Results.Rows[0]["id"]);
										// drop constraints if necessary
										sql = "SELECT * FROM dbo.sysobjects WHERE parent_obj=" + objID.ToString() + " AND type='D'";
										rtabExt = _dbtExt.SelectTable(sql);
										if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
										{
											foreach (DataRow dr in rtabExt.Results.Rows)
											{
												sql = "ALTER TABLE DEVICE_REGISTRY DROP CONSTRAINT " + dr["name"];
												_dbtExt.createTable(sql);
											}
										}
									}

									sql = "ALTER TABLE DEVICE_REGISTRY ALTER COLUMN DRG_TIMESTAMP datetime2";
									rtabExt = _dbtExt.SelectTable(sql);

									sql = "ALTER TABLE DEVICE_REGISTRY ADD CONSTRAINT[DF_device_registry_data__DRG_TIMESTAMP] default(getdate())for[DRG_TIMESTAMP]";
									rtabExt = _dbtExt.SelectTable(sql);
								}
							}
							else
							{
								result = false;
							}
						}

					}
					else if (dbTargetVersion < 120)
					{
						// error
						throw new Exception();
					}
					// A failed copy or registry step set above is reported as false.
					result = result && copied;
				}
				catch (Exception ex)
				{
					addError("Could not add columns: " + ex);
					result = false;
				}
			}
			else
			{
				addError("Could not add columns: not connected to DataSource.");

				return false;
			}

			return result;
		}
		
		/// <summary>
		/// Brings HAZELNUT_DATA_POOL to the layout used from version 120. Below 110,
		/// addAdditionalColumns adds columns first. At 110, HDP_TIMESTAMP becomes datetime2 under a
		/// rebuilt unique clustered index, then schema and DEVICE_REGISTRY are handled as in
		/// upgradeDatabaseVersionTo121. Versions of 120 or more skip that block, and any other
		/// version throws into the catch and returns false. With v121 set, UQ__PAYLOAD_INDEX is
		/// also switched to ignore duplicate keys.
		/// </summary>
		public bool upgradeDatabaseVersionTo120(bool v121)
		{
			string sql = "";
			bool result = true;

			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					sql = "";

					result = true;

					pririVan.DBTools.SelectResultTable rtabExt = new pririVan.DBTools.SelectResultTable();
					int dbTargetVersion = 0;
					dbTargetVersion = checkDatabaseVersion(true);

					bool columnsOk = true;
					// After addAdditionalColumns succeeds the database has the version-110
					// columns, so the version-110 block below runs in this call.
					if (dbTargetVersion < 110)
					{
						result = addAdditionalColumns("HAZELNUT_DATA_POOL");
						if (result)
						{
							dbTargetVersion = 110;
						}
					}

					// Example: version 100 with addAdditionalColumns failing keeps dbTargetVersion
					// at 100, skips this block and reaches the throw in the else-if, so the call
					// logs and returns false; version 115 takes the same throw.
					if (result && dbTargetVersion == 110)
					{
						if (result)
						{
							// verify table columns: HDP_TIMESTAMP datetime2
							sql = "SELECT data_type FROM information_schema.columns WHERE table_schema = 'dbo' AND table_name = 'HAZELNUT_DATA_POOL' AND column_name = 'HDP_TIMESTAMP'";
							rtabExt = _dbtExt.SelectTable(sql);
							if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
							{
								if (Convert.ToString(rtabExt.Results.Rows[0][0]) == "datetime2")
								{
									result = true;
								}
								else
								{
									// create clustered index on raw pool
									bool expressVer = false;

									// The edition string only selects the fill factor of the
									// recreated index; if the query returns no row, expressVer
									// stays false.
									sql = "SELECT @@version AS Server,serverproperty('productversion') AS Version, serverproperty ('productlevel') AS Level, serverproperty ('edition') AS Edition";
									rtabExt = new pririVan.DBTools.SelectResultTable();
									rtabExt = _dbtExt.SelectTable(sql);
									if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
									{
										if ((rtabExt.Results.Rows[0]["Edition"].ToString().Contains("Express")))
										{
											expressVer = true;
										}
										else
										{
											expressVer = false;
										}
									}

									// Constraints on HDP_TIMESTAMP and every index that
									// sys.indexes lists for the table are removed before the type
									// change, because ALTER COLUMN fails while they depend on the
									// column. The unique clustered index is recreated afterwards
									// and includes HDP_TIMESTAMP.
									dropAllConstraints("HAZELNUT_DATA_POOL", "HDP_TIMESTAMP");

									sql = "SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[HAZELNUT_DATA_POOL]')";
									rtabExt = _dbtExt.SelectTable(sql);
								
									if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
									{
										foreach (DataRow dr in rtabExt.Results.Rows)
										{
											string indexName = Convert.ToString(dr["name"]);
											
											sql = "DROP INDEX " + indexName + " ON HAZELNUT_DATA_POOL WITH ( ONLINE = OFF )";
											_dbtExt.createTable(sql);
										}
									}

									sql = "ALTER TABLE HAZELNUT_DATA_POOL ALTER COLUMN HDP_TIMESTAMP datetime2";
									rtabExt = _dbtExt.SelectTable(sql);
									
									// FILLFACTOR sets how full each leaf page is made when the
									// index is built: 90 percent on Express editions, 10 percent
									// otherwise.
									if (expressVer)
									{
										sql = "CREATE UNIQUE CLUSTERED INDEX[UQ__PAYLOAD_INDEX] ON [HAZELNUT_DATA_POOL]([HDP_SIGNAL_ID]asc,[HDP_GROUP]asc,[HDP_GROUP_IDX]asc,[HDP_SIGNAL_SOURCE]asc,[HDP_TIMESTAMP]asc,[HDP_SERIAL]asc,[HDP_SD_RAM_BLOCKNUMBER]asc,[HDP_TIMESTAMP_VALIDITY_FLAGS]asc) WITH (FILLFACTOR = 90)";
									}
									else
									{
										sql = "CREATE UNIQUE CLUSTERED INDEX[UQ__PAYLOAD_INDEX] ON [HAZELNUT_DATA_POOL]([HDP_SIGNAL_ID]asc,[HDP_GROUP]asc,[HDP_GROUP_IDX]asc,[HDP_SIGNAL_SOURCE]asc,[HDP_TIMESTAMP]asc,[HDP_SERIAL]asc,[HDP_SD_RAM_BLOCKNUMBER]asc,[HDP_TIMESTAMP_VALIDITY_FLAGS]asc) WITH (FILLFACTOR = 10)";
									}
									_dbtExt.createTable(sql);
								}
							}
							else
							{
								result = false;
							}
						}

						// columnsOk holds the HDP_TIMESTAMP outcome because result is reused by
						// the schema and registry steps; both are combined at the end.
						columnsOk = result;

						// create schema separately since SQL Server 2012 changed the behavior
						sql = "SELECT schema_id('E3service') AS schema_exists";
						rtabExt = _dbtExt.SelectTable(sql);
						if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
						{
							if (rtabExt.Results.Rows[0][0] == null || Convert.IsDBNull(rtabExt.Results.Rows[0][0]))
							{
								sql = "create schema[E3service]authorization[dbo]";
								rtabExt = _dbtExt.SelectTable(sql);
							}
						}
						else
						{
							sql = "create schema[E3service]authorization[dbo]";
							rtabExt = _dbtExt.SelectTable(sql);
						}

						// 2015-10-13: sysobjects is obsolete, use sys.objects instead if available
						sql = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'DEVICE_REGISTRY') AND type like N'U[\t ]'";
						rtabExt = _dbtExt.SelectTable(sql);
						if (rtabExt.Results == null && rtabExt.Error == 0)
						{
							sql = "SELECT * FROM sysobjects WHERE name = 'DEVICE_REGISTRY' AND type in (N'U')";
							rtabExt = _dbtExt.SelectTable(sql);
						}
						if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
						{
							result = true;
						}
						else
						{
							sql = "CREATE TABLE [DEVICE_REGISTRY]([DRG_ID] [bigint] IDENTITY(1,1) NOT NULL,[DRG_TIMESTAMP] [datetime] NOT NULL,[DRG_GROUP] [int] NOT NULL,[DRG_POSITION] [int] NOT NULL,[DRG_SERIAL] [varchar](16) NOT NULL,[DRG_NICKNAME] [varchar](32) NULL,CONSTRAINT [PK_DEVICE_REGISTRY] PRIMARY KEY CLUSTERED ([DRG_GROUP] ASC, [DRG_POSITION] ASC, [DRG_SERIAL] ASC, [DRG_ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
							result = _dbtExt.createTable(sql);
							sql = "ALTER TABLE DEVICE_REGISTRY ADD CONSTRAINT[DF_device_registry_data__DRG_TIMESTAMP] default(getdate())for[DRG_TIMESTAMP]";
							result = _dbtExt.createTable(sql);

						}

						if (result)
						{
							// verify table columns: DRG_TIMESTAMP datetime2
							sql = "SELECT data_type FROM information_schema.columns WHERE table_schema = 'dbo' AND table_name = 'DEVICE_REGISTRY' AND column_name = 'DRG_TIMESTAMP'";
							rtabExt = _dbtExt.SelectTable(sql);
							if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
							{
								if (Convert.ToString(rtabExt.Results.Rows[0][0]) == "datetime2")
								{
									result = true;
								}
								else
								{
									// Same default-constraint drop, type change and default re-add
									// as in upgradeDatabaseVersionTo121.
									sql = "SELECT * FROM dbo.sysobjects WHERE name='DEVICE_REGISTRY'";
									rtabExt = _dbtExt.SelectTable(sql);
									if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
									{
										int objID = Convert.ToInt32(rtabExt.Results.Rows[0]["id"]);
										// drop constraints if necessary
										sql = "SELECT * FROM dbo.sysobjects WHERE parent_obj=" + objID.ToString() + " AND type='D'";
										rtabExt = _dbtExt.SelectTable(sql);
										if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
										{
											foreach (DataRow dr in rtabExt.Results.Rows)
											{
												sql = "ALTER TABLE DEVICE_REGISTRY DROP CONSTRAINT " + dr["name"];
												_dbtExt.createTable(sql);
											}
										}
									}

									sql = "ALTER TABLE DEVICE_REGISTRY ALTER COLUMN DRG_TIMESTAMP datetime2";
									rtabExt = _dbtExt.SelectTable(sql);

									sql = "ALTER TABLE DEVICE_REGISTRY ADD CONSTRAINT[DF_device_registry_data__DRG_TIMESTAMP] default(getdate())for[DRG_TIMESTAMP]";
									rtabExt = _dbtExt.SelectTable(sql);
								}
							}
							else
							{
								result = false;
							}
						}

					}
					else if (dbTargetVersion < 120)
					{
						// error
						throw new Exception();
					}
					if (v121)
					{
						// With IGNORE_DUP_KEY on, an insert carrying a key already in the unique
						// index discards that row with a warning instead of failing the statement.
						// A value of 0 means it is off. A missing index throws, so with v121 the
						// call returns false unless UQ__PAYLOAD_INDEX exists.
						sql = "select ignore_dup_key from sys.indexes where name='UQ__PAYLOAD_INDEX'";
						rtabExt = _dbtExt.SelectTable(sql);
						if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
						{
							if(Convert.ToInt32(rtabExt.Results.Rows[0][0]) == 0)
							{
								sql = "alter index[UQ__Payload_index]on[dbo].[Hazelnut_Data_pool]set(ignore_dup_key=on)";
								rtabExt = _dbtExt.SelectTable(sql);
							}
						}
						else
						{
							throw new Exception();
						}
					}
					result = result && columnsOk;
				}
				catch (Exception ex)
				{
					addError("Could not add columns: " + ex);
					result = false;
				}
			}
			else
			{
				addError("Could not add columns: not connected to DataSource.");

				return false;
			}

			return result;
		}

		/// <summary>
		/// Reports whether HAZELNUT_DATA_POOL in the current database has a clustered index
		/// (index_id 1), using the 'limited' scan mode of sys.dm_db_index_physical_stats. A missing
		/// or empty result gives false. This method does not check the connection first.
		/// </summary>
		public bool isIndexPresent()
		{
			string sql = "";
			pririVan.DBTools.SelectResultTable rtabExt = new pririVan.DBTools.SelectResultTable();

			sql = "SELECT * FROM sys.dm_db_index_physical_stats(db_id(DB_NAME()), object_id(DB_NAME() + '.[dbo].[hazelnut_data_pool]'),null,null,'limited') WHERE(index_id=1)";
			rtabExt = _dbtExt.SelectTable(sql);
			if (rtabExt != null && rtabExt.Results != null && rtabExt.Results.Rows.Count > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns 1 if sys.databases has a row with this name, and 0 if not or if no result table
		/// comes back. It returns -1 only on an exception or a lost connection. Single quotes are
		/// doubled, so a name like ab'c matches literally, and null is searched as the empty
		/// string.
		/// </summary>
		public int checkForDatabase(string databaseName)
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					string sql = "SELECT * FROM sys.databases WHERE name = '" + (databaseName ?? "").Replace("'", "''") + "'";
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results != null)
					{
						if (rtabExt.Results.Rows.Count > 0)
						{
							// at least one row found
							return 1;
						}
						else
						{
							// no rows found
							return 0;
						}
					}
					else
					{
						return 0;
					}
				}
				catch (Exception ex)
				{
					addError("Could not check for database: " + ex);

					return -1;
				}
			}
			else
			{
				addError("Could not check for database: not connected to DataSource.");

				return -1;
			}
		}

		/// <summary>
		/// Same 1/0/-1 contract as checkForDatabase, for the user table HAZELNUT_EVENT_POOL; the
		/// sysobjects query is the fallback when sys.objects yields no result table.
		/// </summary>
		public int checkForEventPoolTable()
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					// 2015-10-13: sysobjects is obsolete, use sys.objects instead if available
					string sql = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'HAZELNUT_EVENT_POOL') AND type in (N'U')";
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results == null)
					{
						sql = "SELECT * FROM sysobjects WHERE name = 'HAZELNUT_EVENT_POOL' AND type in (N'U')";
						rtabExt = _dbtExt.SelectTable(sql);
					}
					if (rtabExt.Results != null)
					{
						if (rtabExt.Results.Rows.Count > 0)
						{
							// at least one row found
							return 1;
						}
						else
						{
							// no rows found
							return 0;
						}
					}
					else
					{
						return 0;
					}
				}
				catch (Exception ex)
				{
					addError("Could not check for event pool table: " + ex);

					return -1;
				}
			}
			else
			{
				addError("Could not check for event pool table: not connected to DataSource.");

				return -1;
			}
		}

		/// <summary>
		/// Same 1/0/-1 contract, checking only for the view HAZELNUT_DATA_POOL_DECIMAL_VALUES (type
		/// 'V').
		/// </summary>
		public int checkForDataPoolViews()
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					// 2015-10-13: sysobjects is obsolete, use sys.objects instead if available
					string sql = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID('HAZELNUT_DATA_POOL_DECIMAL_VALUES') AND type in (N'V')";
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results == null)
					{
						sql = "SELECT * FROM sysobjects WHERE name = 'HAZELNUT_DATA_POOL_DECIMAL_VALUES' AND type in (N'V')";
						rtabExt = _dbtExt.SelectTable(sql);
					}
					if (rtabExt.Results != null)
					{
						if (rtabExt.Results.Rows.Count > 0)
						{
							// at least one row found
							return 1;
						}
						else
						{
							// no rows found
							return 0;
						}
					}
					else
					{
						return 0;
					}
				}
				catch (Exception ex)
				{
					addError("Could not check for data pool table: " + ex);

					return -1;
				}
			}
			else
			{
				addError("Could not check for data pool table: not connected to DataSource.");

				return -1;
			}
		}

		/// <summary>
		/// Returns user database names sorted ascending. It returns null when no catalog query
		/// returns rows, on an error, or when disconnected. sys.databases, sysdatabases and
		/// sys_databases are tried in turn until one gives a result table.
		/// </summary>
		public object[] listDatabases()
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					string sql = "SELECT name FROM sys.databases";
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results == null)
					{
						sql = "SELECT name FROM sysdatabases";
						rtabExt = _dbtExt.SelectTable(sql);
					}
					if (rtabExt.Results == null)
					{
						sql = "SELECT name FROM sys_databases";
						rtabExt = _dbtExt.SelectTable(sql);
					}

					if (rtabExt.Results != null)
					{
						int maxRows = rtabExt.Results.Rows.Count;
						
						if (maxRows > 0)
						{
							ArrayList records = new ArrayList();
							System.Data.DataTable sTab = new System.Data.DataTable("SortedDBs");
							sTab.Columns.Add("DBName", typeof(string));
						
							string dbName = "";
							for (int i = 0; i < maxRows; i++)
							{
								dbName = pririVan.Misc.NotNull(rtabExt.Results.Rows[i][0]);
								// System databases and any name starting with ReportServer are
								// skipped. Example: master, Zeta, alpha and ReportServerTempDB
								// yield alpha then Zeta, since DataTable sorting ignores case by
								// default. If every row is skipped, the result is an empty array,
								// not null.
								if (dbName != "master" && dbName != "model" && dbName != "msdb" && dbName != "tempdb" && !(dbName.StartsWith("ReportServer")))
								{
									// add to sortable table
									sTab.Rows.Add(new object[] { dbName });
								}
							}

							DataRow[] dr = sTab.Select("", "DBName ASC");
							if (dr != null && dr.Length > 0)
							{
								foreach (DataRow r in dr)
								{
									records.Add(Convert.ToString(r["DBName"]));
								}
							}
							return (object[]) records.ToArray(typeof(object));
						}
						else
						{
							// no rows found
							return null;
						}
					}
					else
					{
						return null;
					}
				}
				catch (Exception ex)
				{
					addError("Error trying to list databases: " + ex);

					return null;
				}
			}
			else
			{
				addError("Error trying to list databases: Not connected to DataSource.");

				return null;
			}
		}
		
		/// <summary>
		/// Returns user table names sorted ascending, or null when nothing is found. Unlike
		/// listDatabases, the next catalog is also tried when the previous query returned zero
		/// rows, and no names are filtered out.
		/// </summary>
		public object[] listDatabaseTables()
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					string sql = "SELECT name FROM sys.objects WHERE sys.objects.type = 'U'";
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results == null || rtabExt.Results.Rows.Count == 0)
					{
						sql = "SELECT name FROM sysobjects WHERE sysobjects.type = 'U'";
						rtabExt = _dbtExt.SelectTable(sql);
					}
					if (rtabExt.Results == null || rtabExt.Results.Rows.Count == 0)
					{
						sql = "SELECT name FROM sys_objects WHERE sys_objects.xtype = 'U'";
						rtabExt = _dbtExt.SelectTable(sql);
					}
					if (rtabExt.Results != null)
					{
						int maxRows = rtabExt.Results.Rows.Count;
						
						if (maxRows > 0)
						{
							ArrayList records = new ArrayList();
							System.Data.DataTable sTab = new System.Data.DataTable("SortedTabless");
							sTab.Columns.Add("Name", typeof(string));
						
							string name = "";
							for (int i = 0; i < maxRows; i++)
							{
								name = pririVan.Misc.NotNull(rtabExt.Results.Rows[i][0]);
								// add to sortable table
								sTab.Rows.Add(new object[] { name });
							}

							DataRow[] dr = sTab.Select("", "Name ASC");
							if (dr != null && dr.Length > 0)
							{
								foreach (DataRow r in dr)
								{
									records.Add(Convert.ToString(r["Name"]));
								}
							}

							return (object[]) records.ToArray(typeof(object));
						}
						else
						{
							// no rows found
							return null;
						}
					}
					else
					{
						return null;
					}
				}
				catch (Exception ex)
				{
					addError("Error trying to list database tables: " + ex);

					return null;
				}
			}
			else
			{
				addError("Error trying to list database tables: Not connected to DataSource.");

				return null;
			}
		}
		
		/// <summary>
		/// Returns the names of the table's datetime and datetime2 columns in catalog order, or
		/// null when there are none. TABLE_NAME is matched without a schema, so same-named tables
		/// in different schemas contribute together; quotes are doubled as in checkForDatabase.
		/// </summary>
		public Object[] listDatabaseTableTimestampColumns(String table)
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					String sql = "SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = N'" + (table ?? "").Replace("'", "''") + "' AND (DATA_TYPE='datetime' OR DATA_TYPE='datetime2')";
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results != null)
					{
						int maxRows = rtabExt.Results.Rows.Count;
						
						if (maxRows > 0)
						{
							ArrayList records = new ArrayList();
						
							String name = "";
							for (int i = 0; i < maxRows; i++)
							{
								name = pririVan.Misc.NotNull(rtabExt.Results.Rows[i][0]);
								records.Add(name);
							}

							return (Object[]) records.ToArray(typeof(Object));
						}
						else
						{
							// no rows found
							return null;
						}
					}
					else
					{
						return null;
					}
				}
				catch (Exception ex)
				{
					addError("Error trying to list timestamp columns: " + ex);

					return null;
				}
			}
			else
			{
				addError("Error trying to list timestamp columns: Not connected to DataSource.");

				return null;
			}
		}

		/// <summary>
		/// Returns one row per non-computed column of HAZELNUT_DATA_POOL, with IS_COMPUTED and
		/// IS_IDENTITY from COLUMNPROPERTY ahead of every INFORMATION_SCHEMA.COLUMNS field. A
		/// result with zero rows is returned as is; null means no result table came back.
		/// </summary>
		public System.Data.DataTable listColumns(String table)
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					String sql = "SELECT COLUMNPROPERTY(OBJECT_ID(TABLE_SCHEMA+'.'+TABLE_NAME),COLUMN_NAME,'IsComputed') AS IS_COMPUTED, COLUMNPROPERTY(OBJECT_ID(TABLE_SCHEMA+'.'+TABLE_NAME),COLUMN_NAME,'IsIdentity') AS IS_IDENTITY, * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME  = 'HAZELNUT_DATA_POOL' AND COLUMNPROPERTY(OBJECT_ID(TABLE_SCHEMA+'.'+TABLE_NAME),COLUMN_NAME,'IsComputed') = 0";
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results != null)
					{
						return rtabExt.Results;
					}
					else
					{
						return null;
					}
				}
				catch (Exception ex)
				{
					addError("Error trying to list columns: " + ex);

					return null;
				}
			}
			else
			{
				addError("Error trying to list columns: Not connected to DataSource.");

				return null;
			}
		}
		
		/// <summary>
		/// Gives the column layout of a table with no rows: TOP 1 limits the fetch to at most one
		/// row, which is then cleared. A name not starting with '[' is bracketed with any inner ']'
		/// doubled, so my]tab becomes [my]]tab]; a name that already starts with '[' is used
		/// verbatim. A null name throws inside the try and returns null with an error logged.
		/// </summary>
		public System.Data.DataTable getEmptyTable(String table)
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					String sql = "SELECT TOP 1 * FROM ";
					if (!table.StartsWith("["))
					{
						sql += "[" + table.Replace("]", "]]") + "]";
					}
					else
					{
						sql += table;
					}
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results != null)
					{
						if (rtabExt.Results.Rows.Count > 0)
						{
							rtabExt.Results.Rows.Clear();
						}
						return rtabExt.Results;
					}
					else
					{
						return null;
					}
				}
				catch (Exception ex)
				{
					addError("Error trying to list columns: " + ex);

					return null;
				}
			}
			else
			{
				addError("Error trying to list columns: Not connected to DataSource.");

				return null;
			}
		}
		
		/// <summary>
		/// Returns one row for the clustered index of hazelnut_data_pool, or null. PK_INDEX_SIZE is
		/// page_count times 8192 bytes, so 1000 pages give 8192000, and DB_SIZE sums the same
		/// product over all indexes of the database. LOG_SIZE multiplies the log file's size by
		/// 8000. Casting to bigint before multiplying keeps large page counts from overflowing int.
		/// </summary>
		public System.Data.DataTable determineTableFragmentation()
		{
			// eg. SELECT avg_fragmentation_in_percent AS [FRAGMENTATION PERCENTAGE] FROM sys.dm_db_index_physical_stats(db_id(DB_NAME()), object_id(DB_NAME() + '.[dbo].[hazelnut_data_pool]'),null,null,'limited')  WHERE (index_id=1)
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					String sql = "SELECT avg_fragmentation_in_percent AS [FRAGMENTATION_PERCENTAGE], cast(page_count as bigint)*cast(8192 as bigint) as[PK_INDEX_SIZE], (SELECT cast(size as bigint) * cast(8000 as bigint) AS size_in_mb FROM sys.database_files WHERE type=1) as LOG_SIZE, (select sum(cast(page_count as bigint)*cast(8192 as bigint)) as [DBGröße.] from sys.dm_db_index_physical_stats(db_id(DB_NAME()),null,null,null,null)as Statistik)as[DB_SIZE] FROM sys.dm_db_index_physical_stats(db_id(DB_NAME()), object_id(DB_NAME() + '.[dbo].[hazelnut_data_pool]'),null,null,'limited')as Statistik WHERE(index_id=1)";
					pririVan.DBTools.SelectResultTable rtabExt = _dbtExt.SelectTable(sql);
					if (rtabExt.Results != null)
					{
						if (rtabExt.Results.Rows.Count > 0)
						{
							return rtabExt.Results;
						}
						else
						{
							return null;
						}
					}
					else
					{
						return null;
					}
				}
				catch (Exception ex)
				{
					addError("Could not determine table fragmentation: " + ex);

					return null;
				}
			}
			else
			{
				addError("Could not determine table fragmentation: not connected to DataSource.");

				return null;
			}
		}
		
		public bool shrinkLogFile(long newSizeInMb)
		{
			// eg. DECLARE @filename nvarchar(128); SET @filename = (SELECT name FROM sys.database_files WHERE type=1); DBCC SHRINKFILE(@filename, 20);
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					String sql = "DECLARE @filename nvarchar(128); SET @filename = (SELECT name FROM sys.database_files WHERE type=1); DBCC SHRINKFILE(@filename, " + newSizeInMb.ToString() + ");";
					return _dbtExt.createTable(sql);
				}
				catch (Exception ex)
				{
					addError("Could not shrink logfile: " + ex);

					return false;
				}
			}
			else
			{
				addError("Could not shrink logfile: not connected to DataSource.");

				return false;
			}
		}

		/// <summary>
		/// sp_MSforeachtable runs the command once per user table with ? replaced by the table
		/// name, printing the name and rebuilding all of that table's indexes with DBCC DBREINDEX.
		/// </summary>
		public bool rebuildDatabaseIndicesOld()
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					String sql = "sp_MSforeachtable @command1=\"print '?' DBCC DBREINDEX ('?')\"";
					return _dbtExt.createTable(sql);
				}
				catch (Exception ex)
				{
					addError("Could not rebuild indices: " + ex);

					return false;
				}
			}
			else
			{
				addError("Could not rebuild indices: not connected to DataSource.");

				return false;
			}
		}
		
		/// <summary>
		/// Rebuilds by running upgradeDatabaseVersionTo121. When that copy succeeds, the data pool
		/// moves into a new database that replaces the current one under the same name, so the
		/// current database is dropped during this call.
		/// </summary>
		public bool rebuildDatabaseIndices()
		{
			if (_conn && _dbtExt.isConnected())
			{
				try
				{
					return upgradeDatabaseVersionTo121();
				}
				catch (Exception ex)
				{
					addError("Could not rebuild indices: " + ex);

					return false;
				}
			}
			else
			{
				addError("Could not rebuild indices: not connected to DataSource.");

				return false;
			}
		}
	}
}
