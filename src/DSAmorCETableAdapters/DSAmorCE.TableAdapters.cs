/*
 * Three table adapters move rows between typed tables of the DSAmorCE dataset and a SQL Server
 * Compact database. ArkInwWspolnyTableAdapter builds its connection, data adapter and select
 * command lazily on first use, and all of its commands share one connection. Fill and GetData load
 * rows through the select command. The Update overloads that take tables or rows push pending
 * changes through the data adapter, while Insert and the scalar Update run their commands directly
 * and open the connection only for that call. The other two adapters read and append count records
 * or read a lookup list, and DesignerUtil checks which runtime library defines int.
 */
using DSAmorCEUtil;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Inwentaryzacja.DSAmorCETableAdapters
{
	/// <summary>
	/// Reads and writes the ArkInwWspolny table, keyed for updates by the pair KodKreskowy and LP;
	/// the Adapter, Connection and CommandCollection members each create their object on first
	/// read, so members can be touched in any order.
	/// </summary>
	[System.ComponentModel.DataObjectAttribute(true), System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ArkInwWspolnyTableAdapter : System.ComponentModel.Component
	{
		/// <summary>
		/// Built by InitAdapter with the table mapping and the insert and update commands; the
		/// select command is assigned later by Fill or GetData.
		/// </summary>
		private SqlCeDataAdapter _adapter;

		/// <summary>
		/// Shared by every command of this adapter; replacing it through the Connection setter
		/// retargets them all.
		/// </summary>
		private SqlCeConnection _connection;

		/// <summary>
		/// Holds the queries for Fill and GetData; slot 0 is the full-table SELECT.
		/// </summary>
		private SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Decides whether Fill empties the target table first; it is true from the constructor on.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Lazily builds the data adapter, so the insert and update commands exist before any
		/// caller reads Adapter.InsertCommand or Adapter.UpdateCommand.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private SqlCeDataAdapter Adapter
		{
			get
			{
				if (this._adapter == null)
				{
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		/// <summary>
		/// Creates the default file-based connection on first read unless a caller has already
		/// assigned one.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		internal SqlCeConnection Connection
		{
			get
			{
				if (this._connection == null)
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// The field is set before Adapter is touched, because building the adapter reads
				// Connection; if the order were swapped, InitAdapter would create a default
				// connection first and only then be overwritten.
				this._connection = value;
				// Every command that already exists is moved to the new connection, so later Fill,
				// Insert or Update calls do not keep using the old one.
				if (this.Adapter.InsertCommand != null)
				{
					this.Adapter.InsertCommand.Connection = value;
				}
				if (this.Adapter.DeleteCommand != null)
				{
					this.Adapter.DeleteCommand.Connection = value;
				}
				if (this.Adapter.UpdateCommand != null)
				{
					this.Adapter.UpdateCommand.Connection = value;
				}
				// Reading CommandCollection here builds the select command if needed, and that
				// command also picks up the new connection.
				for (int i = 0; i < this.CommandCollection.Length; i++)
				{
					if (this.CommandCollection[i] != null)
					{
						this.CommandCollection[i].Connection = value;
					}
				}
			}
		}

		/// <summary>
		/// Built on first read by InitCommandCollection.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected SqlCeCommand[] CommandCollection
		{
			get
			{
				if ((this._commandCollection == null))
				{
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public bool ClearBeforeFill
		{
			get
			{
				return this._clearBeforeFill;
			}
			set
			{
				this._clearBeforeFill = value;
			}
		}

		/// <summary>
		/// Starts with ClearBeforeFill set to true, so by default Fill replaces the table contents
		/// instead of adding to them.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ArkInwWspolnyTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Builds the data adapter that saves changed rows. The mapping links the default result
		/// name "Table" to the ArkInwWspolny dataset table with identical column names, and the
		/// insert and update commands bind their parameters to row columns by name.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void InitAdapter()
		{
			this._adapter = new SqlCeDataAdapter();
			System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
			// "Table" is the name a data adapter gives its first result set, so this mapping
			// applies to every fill and update done through this adapter.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "ArkInwWspolny";
			tableMapping.ColumnMappings.Add("Rok", "Rok");
			tableMapping.ColumnMappings.Add("KodKreskowy", "KodKreskowy");
			tableMapping.ColumnMappings.Add("KodInwMob", "KodInwMob");
			tableMapping.ColumnMappings.Add("KRST", "KRST");
			tableMapping.ColumnMappings.Add("NrInw", "NrInw");
			tableMapping.ColumnMappings.Add("Nazwa", "Nazwa");
			tableMapping.ColumnMappings.Add("ZakOld", "ZakOld");
			tableMapping.ColumnMappings.Add("ZakNew", "ZakNew");
			tableMapping.ColumnMappings.Add("Uwagi", "Uwagi");
			tableMapping.ColumnMappings.Add("WskEdycji", "WskEdycji");
			tableMapping.ColumnMappings.Add("SyMod", "SyMod");
			tableMapping.ColumnMappings.Add("Lokalizacja", "Lokalizacja");
			tableMapping.ColumnMappings.Add("LokalizacjaOld", "LokalizacjaOld");
			tableMapping.ColumnMappings.Add("LP", "LP");
			tableMapping.ColumnMappings.Add("Ilosc", "Ilosc");
			this._adapter.TableMappings.Add(tableMapping);
			// The insert lists Ilosc before LP, so @p14 carries Ilosc and @p15 carries LP; the
			// SELECT lists them the other way round, which has no effect because columns are
			// matched by name.
			this._adapter.InsertCommand = new SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO ArkInwWspolny
                      (Rok, KodKreskowy, KodInwMob, KRST, NrInw, Nazwa, ZakOld, ZakNew, Uwagi, WskEdycji, SyMod, Lokalizacja, LokalizacjaOld, Ilosc, LP)
VALUES     (@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15)";
			this._adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
			// Each parameter takes its value from the Current version of the named column; the
			// size argument caps the length, for example 40 characters for KodKreskowy and 3 for
			// KodInwMob.
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "Rok", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p2", System.Data.SqlDbType.NVarChar, 40, System.Data.ParameterDirection.Input, true, 0, 0, "KodKreskowy", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p3", System.Data.SqlDbType.NVarChar, 3, System.Data.ParameterDirection.Input, true, 0, 0, "KodInwMob", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p4", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "KRST", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p5", System.Data.SqlDbType.NVarChar, 10, System.Data.ParameterDirection.Input, true, 0, 0, "NrInw", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p6", System.Data.SqlDbType.NVarChar, 40, System.Data.ParameterDirection.Input, true, 0, 0, "Nazwa", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p7", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "ZakOld", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p8", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "ZakNew", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p9", System.Data.SqlDbType.NVarChar, 60, System.Data.ParameterDirection.Input, true, 0, 0, "Uwagi", System.Data.DataRowVersion.Current, null));
			// WskEdycji is sent as a Bit value, so it maps to a bool column.
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p10", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, true, 0, 0, "WskEdycji", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p11", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "SyMod", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p12", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "Lokalizacja", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p13", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "LokalizacjaOld", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p14", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "Ilosc", System.Data.DataRowVersion.Current, null));
			this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p15", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "LP", System.Data.DataRowVersion.Current, null));
			// The update rewrites all fifteen columns and finds the row by its old key.
			this._adapter.UpdateCommand = new SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE    ArkInwWspolny
SET              Rok = @p1, KodKreskowy = @p2, KodInwMob = @p3, KRST = @p4, NrInw = @p5, Nazwa = @p6, ZakOld = @p7, ZakNew = @p8, Uwagi = @p9, WskEdycji = @p10, 
                      SyMod = @p11, Lokalizacja = @p12, LokalizacjaOld = @p13, Ilosc = @p14, LP = @p15
WHERE     (KodKreskowy = @p16) AND (LP = @p17)";
			this._adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "Rok", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p2", System.Data.SqlDbType.NVarChar, 40, System.Data.ParameterDirection.Input, true, 0, 0, "KodKreskowy", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p3", System.Data.SqlDbType.NVarChar, 3, System.Data.ParameterDirection.Input, true, 0, 0, "KodInwMob", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p4", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "KRST", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p5", System.Data.SqlDbType.NVarChar, 10, System.Data.ParameterDirection.Input, true, 0, 0, "NrInw", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p6", System.Data.SqlDbType.NVarChar, 40, System.Data.ParameterDirection.Input, true, 0, 0, "Nazwa", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p7", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "ZakOld", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p8", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "ZakNew", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p9", System.Data.SqlDbType.NVarChar, 60, System.Data.ParameterDirection.Input, true, 0, 0, "Uwagi", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p10", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, true, 0, 0, "WskEdycji", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p11", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "SyMod", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p12", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "Lokalizacja", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p13", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "LokalizacjaOld", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p14", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "Ilosc", System.Data.DataRowVersion.Current, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p15", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "LP", System.Data.DataRowVersion.Current, null));
			// @p16 and @p17 read the Original version of the key columns. If a row had KodKreskowy
			// "A" and LP 1 and both were edited, the WHERE clause still looks for "A" and 1, while
			// the SET clause writes the new values. A statement that matches no row affects zero
			// rows, which DataAdapter.Update treats as a concurrency violation.
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p16", System.Data.SqlDbType.NVarChar, 40, System.Data.ParameterDirection.Input, true, 0, 0, "KodKreskowy", System.Data.DataRowVersion.Original, null));
			this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p17", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "LP", System.Data.DataRowVersion.Original, null));
		}

		/// <summary>
		/// Points the connection at Amor_CE.sdf in the directory that holds the running assembly.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void InitConnection()
		{
			this._connection = new SqlCeConnection();
			// GetDirectoryName drops the file name from the assembly location. For an assembly at
			// \App\Prog.exe this gives "Data Source =\App\Amor_CE.sdf;".
			this._connection.ConnectionString = ("Data Source =" + Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\Amor_CE.sdf;");
		}

		/// <summary>
		/// Creates a single SELECT that returns every row and all fifteen mapped columns, bound to
		/// the shared connection.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void InitCommandCollection()
		{
			this._commandCollection = new SqlCeCommand[1];
			this._commandCollection[0] = new SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			this._commandCollection[0].CommandText = @"SELECT     Rok, KodKreskowy, KodInwMob, KRST, NrInw, Nazwa, ZakOld, ZakNew, Uwagi, WskEdycji, SyMod, Lokalizacja, LokalizacjaOld, LP, Ilosc
FROM         ArkInwWspolny";
			this._commandCollection[0].CommandType = System.Data.CommandType.Text;
		}

		/// <summary>
		/// Loads every ArkInwWspolny row into the given table and returns the number of rows added.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode, System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int Fill(DSAmorCE.ArkInwWspolnyDataTable dataTable)
		{
			// InitAdapter sets no select command, so it has to be assigned here before each fill.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// When ClearBeforeFill is false, rows with a matching primary key are refreshed and
			// the others are added next to rows already in the table.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			return this.Adapter.Fill(dataTable);
		}

		/// <summary>
		/// Returns a new table filled with every row; the new table starts empty, so
		/// ClearBeforeFill plays no part here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode, System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
		public virtual DSAmorCE.ArkInwWspolnyDataTable GetData()
		{
			this.Adapter.SelectCommand = this.CommandCollection[0];
			DSAmorCE.ArkInwWspolnyDataTable dataTable = new DSAmorCE.ArkInwWspolnyDataTable();
			this.Adapter.Fill(dataTable);
			return dataTable;
		}

		/// <summary>
		/// Saves added and modified rows of the table through the insert and update commands; the
		/// return value is the number of rows the database reports as changed.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public virtual int Update(DSAmorCE.ArkInwWspolnyDataTable dataTable)
		{
			return this.Adapter.Update(dataTable);
		}

		/// <summary>
		/// Uses the name ArkInwWspolny, which matches the DataSetTable of the mapping, so only that
		/// table of the dataset is saved.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public virtual int Update(DSAmorCE dataSet)
		{
			return this.Adapter.Update(dataSet, "ArkInwWspolny");
		}

		/// <summary>
		/// Wraps the single row in an array so it goes through the same path as the array overload.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public virtual int Update(System.Data.DataRow dataRow)
		{
			return this.Adapter.Update(new System.Data.DataRow[] {
						dataRow});
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public virtual int Update(System.Data.DataRow[] dataRows)
		{
			return this.Adapter.Update(dataRows);
		}

		/// <summary>
		/// Inserts one row from separate values in column order, with p14 as Ilosc and p15 as LP,
		/// and returns the number of rows inserted.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode, System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
		public virtual int Insert(int p1, string p2, string p3, int p4, string p5, string p6, int p7, int p8, string p9, bool p10, int p11, int p12, int p13, int p14, int p15)
		{
			// The values are written into the shared insert command. If a later string argument is
			// null, the exception is thrown after the earlier parameters have already been
			// changed, and nothing is sent to the database.
			this.Adapter.InsertCommand.Parameters[0].Value = p1;
			// String columns reject null here with ArgumentNullException instead of writing a
			// database NULL; integer and bool arguments cannot be null.
			if ((p2 == null))
			{
				throw new System.ArgumentNullException("p2");
			}
			else
			{
				this.Adapter.InsertCommand.Parameters[1].Value = p2;
			}
			if ((p3 == null))
			{
				throw new System.ArgumentNullException("p3");
			}
			else
			{
				this.Adapter.InsertCommand.Parameters[2].Value = p3;
			}
			this.Adapter.InsertCommand.Parameters[3].Value = p4;
			if ((p5 == null))
			{
				throw new System.ArgumentNullException("p5");
			}
			else
			{
				this.Adapter.InsertCommand.Parameters[4].Value = p5;
			}
			if ((p6 == null))
			{
				throw new System.ArgumentNullException("p6");
			}
			else
			{
				this.Adapter.InsertCommand.Parameters[5].Value = p6;
			}
			this.Adapter.InsertCommand.Parameters[6].Value = p7;
			this.Adapter.InsertCommand.Parameters[7].Value = p8;
			if ((p9 == null))
			{
				throw new System.ArgumentNullException("p9");
			}
			else
			{
				this.Adapter.InsertCommand.Parameters[8].Value = p9;
			}
			this.Adapter.InsertCommand.Parameters[9].Value = p10;
			this.Adapter.InsertCommand.Parameters[10].Value = p11;
			this.Adapter.InsertCommand.Parameters[11].Value = p12;
			this.Adapter.InsertCommand.Parameters[12].Value = p13;
			this.Adapter.InsertCommand.Parameters[13].Value = p14;
			this.Adapter.InsertCommand.Parameters[14].Value = p15;
			// The earlier state is saved so that the finally block can restore it.
			System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			// Checking the Open flag opens the connection only when it is not already open, so a
			// connection opened by the caller is reused as it is.
			if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
						!= System.Data.ConnectionState.Open))
			{
				this.Adapter.InsertCommand.Connection.Open();
			}
			try
			{
				return this.Adapter.InsertCommand.ExecuteNonQuery();
			}
			finally
			{
				// The connection is closed only if this method opened it. A caller that opened it
				// beforehand still finds it open afterwards, even if the command threw.
				if ((previousConnectionState == System.Data.ConnectionState.Closed))
				{
					this.Adapter.InsertCommand.Connection.Close();
				}
			}
		}

		/// <summary>
		/// Runs the update command directly with all seventeen values. p1 to p15 become the new
		/// column values, and p16 and p17 are the KodKreskowy and LP of the row to change. The
		/// method returns the number of rows updated, which is 0 when no row has that key.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode, System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(int p1, string p2, string p3, int p4, string p5, string p6, int p7, int p8, string p9, bool p10, int p11, int p12, int p13, int p14, int p15, string p16, int p17)
		{
			this.Adapter.UpdateCommand.Parameters[0].Value = p1;
			if ((p2 == null))
			{
				throw new System.ArgumentNullException("p2");
			}
			else
			{
				this.Adapter.UpdateCommand.Parameters[1].Value = p2;
			}
			if ((p3 == null))
			{
				throw new System.ArgumentNullException("p3");
			}
			else
			{
				this.Adapter.UpdateCommand.Parameters[2].Value = p3;
			}
			this.Adapter.UpdateCommand.Parameters[3].Value = p4;
			if ((p5 == null))
			{
				throw new System.ArgumentNullException("p5");
			}
			else
			{
				this.Adapter.UpdateCommand.Parameters[4].Value = p5;
			}
			if ((p6 == null))
			{
				throw new System.ArgumentNullException("p6");
			}
			else
			{
				this.Adapter.UpdateCommand.Parameters[5].Value = p6;
			}
			this.Adapter.UpdateCommand.Parameters[6].Value = p7;
			this.Adapter.UpdateCommand.Parameters[7].Value = p8;
			if ((p9 == null))
			{
				throw new System.ArgumentNullException("p9");
			}
			else
			{
				this.Adapter.UpdateCommand.Parameters[8].Value = p9;
			}
			this.Adapter.UpdateCommand.Parameters[9].Value = p10;
			this.Adapter.UpdateCommand.Parameters[10].Value = p11;
			this.Adapter.UpdateCommand.Parameters[11].Value = p12;
			this.Adapter.UpdateCommand.Parameters[12].Value = p13;
			this.Adapter.UpdateCommand.Parameters[13].Value = p14;
			this.Adapter.UpdateCommand.Parameters[14].Value = p15;
			// p16 is checked last among the strings, so a null here comes after all fifteen new
			// values are already in the command.
			if ((p16 == null))
			{
				throw new System.ArgumentNullException("p16");
			}
			else
			{
				this.Adapter.UpdateCommand.Parameters[15].Value = p16;
			}
			this.Adapter.UpdateCommand.Parameters[16].Value = p17;
			// The connection is handled the same way as in Insert: it is opened only if needed and
			// closed only if it was closed before.
			System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
			if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
						!= System.Data.ConnectionState.Open))
			{
				this.Adapter.UpdateCommand.Connection.Open();
			}
			try
			{
				return this.Adapter.UpdateCommand.ExecuteNonQuery();
			}
			finally
			{
				if ((previousConnectionState == System.Data.ConnectionState.Closed))
				{
					this.Adapter.UpdateCommand.Connection.Close();
				}
			}
		}

		/// <summary>
		/// Updates a row without changing its key. p16 and p17 are passed both as the new
		/// KodKreskowy and LP and as the WHERE key. For example, p16 "X1" and p17 3 rewrite the row
		/// whose key is "X1" and 3 and leave that key unchanged.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode, System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(int p1, string p3, int p4, string p5, string p6, int p7, int p8, string p9, bool p10, int p11, int p12, int p13, int p14, string p16, int p17)
		{
			return this.Update(p1, p16, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p17, p16, p17);
		}
	}

	/// <summary>
	/// Reads count records from ArkInwSpisane and adds new ones; its connection is a separate
	/// object from the one in ArkInwWspolnyTableAdapter.
	/// </summary>
	[System.ComponentModel.DataObjectAttribute(true), System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ArkInwSpisaneTableAdapter : System.ComponentModel.Component
	{
		private SqlCeDataAdapter _adapter;

		/// <summary>
		/// Created along with the adapter object and never replaced, since Connection has no
		/// setter.
		/// </summary>
		private SqlCeConnection _connection = new SqlCeConnection();

		internal SqlCeConnection Connection
		{
			get
			{
				return this._connection;
			}
		}

		/// <summary>
		/// Builds the data adapter once with a select command and an insert command, both bound to
		/// this adapter's connection.
		/// </summary>
		private SqlCeDataAdapter Adapter
		{
			get
			{
				if (this._adapter == null)
				{
					this._adapter = new SqlCeDataAdapter();
					this._adapter.SelectCommand = new SqlCeCommand();
					this._adapter.SelectCommand.Connection = this.Connection;
					// Reads five columns; DataSpis is the only date column handled by these
					// adapters.
					this._adapter.SelectCommand.CommandText = "SELECT KodKreskowy, Nazwa, ZakNew, Uwagi, DataSpis FROM ArkInwSpisane";
					// Each count record is only inserted, with its values taken from the row.
					this._adapter.InsertCommand = new SqlCeCommand();
					this._adapter.InsertCommand.Connection = this.Connection;
					this._adapter.InsertCommand.CommandText = "INSERT INTO ArkInwSpisane (KodKreskowy, Nazwa, ZakNew, Uwagi, DataSpis) VALUES (@p1, @p2, @p3, @p4, @p5)";
					// Parameters bind to row columns by name from the Current version, as in the
					// shared inventory adapter.
					this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p1", System.Data.SqlDbType.NVarChar, 40, System.Data.ParameterDirection.Input, true, 0, 0, "KodKreskowy", System.Data.DataRowVersion.Current, null));
					this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p2", System.Data.SqlDbType.NVarChar, 40, System.Data.ParameterDirection.Input, true, 0, 0, "Nazwa", System.Data.DataRowVersion.Current, null));
					this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p3", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, 0, 0, "ZakNew", System.Data.DataRowVersion.Current, null));
					this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p4", System.Data.SqlDbType.NVarChar, 60, System.Data.ParameterDirection.Input, true, 0, 0, "Uwagi", System.Data.DataRowVersion.Current, null));
					// DataSpis is sent as DateTime with size 8.
					this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p5", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, true, 0, 0, "DataSpis", System.Data.DataRowVersion.Current, null));
				}
				return this._adapter;
			}
		}

		/// <summary>
		/// Always empties the table before loading, so the result holds only what is in the
		/// database now; returns the number of rows loaded.
		/// </summary>
		public virtual int Fill(DSAmorCE.ArkInwSpisaneDataTable dataTable)
		{
			dataTable.Clear();
			return this.Adapter.Fill(dataTable);
		}

		/// <summary>
		/// Only a row in the Added state can be saved here; a modified or deleted row has no update
		/// or delete command, so the data adapter throws InvalidOperationException for it.
		/// </summary>
		public virtual int Update(System.Data.DataRow dataRow)
		{
			return this.Adapter.Update(new System.Data.DataRow[] {
						dataRow});
		}
	}

	/// <summary>
	/// Reads the SZaklWspolny lookup table into its typed table; it has no way of writing back.
	/// </summary>
	[System.ComponentModel.DataObjectAttribute(true), System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SZaklWspolnyTableAdapter : System.ComponentModel.Component
	{
		private SqlCeConnection _connection = new SqlCeConnection();

		internal SqlCeConnection Connection
		{
			get
			{
				return this._connection;
			}
		}

		/// <summary>
		/// Builds a new data adapter and select command on every call, so nothing is cached between
		/// fills; it clears the target table and returns the number of rows loaded.
		/// </summary>
		public virtual int Fill(DSAmorCE.SZaklWspolnyDataTable dataTable)
		{
			SqlCeDataAdapter adapter = new SqlCeDataAdapter();
			adapter.SelectCommand = new SqlCeCommand();
			adapter.SelectCommand.Connection = this.Connection;
			// The first column has the same name as its table, so the SELECT lists SZaklWspolny
			// twice in different roles.
			adapter.SelectCommand.CommandText = "SELECT SZaklWspolny, Nazwa FROM SZaklWspolny";
			dataTable.Clear();
			return adapter.Fill(dataTable);
		}
	}
}

namespace DSAmorCEUtil
{

	/// <summary>
	/// Runtime checks based on the assembly that defines System.Int32.
	/// </summary>
	public class DesignerUtil
	{
		/// <summary>
		/// Gets the full name of the assembly that defines int and returns true only when its
		/// uppercased form ends with the fixed token. Uppercasing makes the match case-insensitive.
		/// </summary>
		public static bool IsDesignTime()
		{
			// typeof(int).Assembly always gives the core library of the running runtime, so the
			// result depends on which runtime is running and not on this program.
			System.Reflection.Assembly assembly = typeof(int).Assembly;
			if (((assembly != null) 
						&& assembly.FullName.ToUpper().EndsWith("B77A5C561934E089")))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Works like IsDesignTime but checks for a different fixed token. At most one of the two
		/// methods can return true for a given runtime, and both return false when neither token
		/// matches.
		/// </summary>
		public static bool IsRunTime()
		{
			System.Reflection.Assembly assembly = typeof(int).Assembly;
			if (((assembly != null) 
						&& assembly.FullName.ToUpper().EndsWith("969DB8053D3322AC")))
			{
				return true;
			}
			return false;
		}
	}
}
